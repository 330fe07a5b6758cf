// Stand-in for the enumerations of DevExpress.XtraEditors.Controls (BorderStyles, ButtonPredefines,
// PictureSizeMode, ProgressViewStyle, SearchMode, TextEditStyles) and DevExpress.XtraEditors.ImageLocation.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, Delete, Plus, Minus, Combo, OK, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Search, Clear }

    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public enum ProgressViewStyle { Solid, Broken }

    public enum SearchMode { None, OnlyInPopup, AutoComplete, AutoFilter }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
}
