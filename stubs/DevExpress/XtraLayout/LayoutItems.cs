// Stand-in for the items of DevExpress.XtraLayout (BaseLayoutItem, LayoutControlItem, LayoutControlGroup,
// EmptySpaceItem, SimpleLabelItem, SizeConstraintsType, TextAlignModeItem): where the designer placed each
// control and its caption. The controls themselves carry their own place; a LayoutControl draws the
// captions (see LayoutControl).
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public BaseLayoutItem()
        {
            TextVisible = true;
            AppearanceItemCaption = new AppearanceObject();
            OptionsToolTip = new BaseLayoutItemOptionsToolTip();
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public bool TextVisible { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public Size TextSize { get; set; }

        public Locations TextLocation { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Utils.Padding Padding { get; set; }

        public Utils.Padding Spacing { get; set; }

        private LayoutVisibility visibility;

        // An item that is never visible hides its control.
        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                var item = this as LayoutControlItem;
                if (item != null && item.Control != null) item.Control.Visible = value != LayoutVisibility.Never;
            }
        }

        public AppearanceObject AppearanceItemCaption { get; private set; }

        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }

        public string ToolTipTitle { get; set; }

        public ToolTipIconType ToolTipIconType { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        public ContentAlignment ControlAlignment { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public int TextToControlDistance { get; set; } = 5;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection();
        }

        public LayoutGroupItemCollection Items { get; private set; }

        public bool GroupBordersVisible { get; set; } = true;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
    }
}
