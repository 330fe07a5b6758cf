// Stand-in for DevExpress.XtraEditors.Mask (MaskType, AutoCompleteType, MaskProperties): the mask settings the
// code sets; they are kept and do not restrict the typing.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }

        public string EditMask { get; set; }

        public bool ShowPlaceHolders { get; set; } = true;

        public bool SaveLiteral { get; set; } = true;

        public AutoCompleteType AutoComplete { get; set; }
    }
}
