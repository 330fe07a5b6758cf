// Stand-in for the enumerations of DevExpress.Utils (DefaultBoolean, HorzAlignment, VertAlignment, WordWrap,
// FormatType, Locations, ToolTipIconType, ToolTipType) that the code sets.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum Locations { Default, Left, Top, Right, Bottom }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public enum ToolTipType { Default, Standard, SuperTip }
}
