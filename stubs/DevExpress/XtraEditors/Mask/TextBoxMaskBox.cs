// Stand-in for DevExpress.XtraEditors.Mask.TextBoxMaskBox: the text box inside a TextEdit, where the user types.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Mask
{
    public class TextBoxMaskBox : TextBox
    {
        public void MaskBoxSelectAll()
        {
            SelectAll();
        }

        public void MaskBoxUndo()
        {
            Undo();
        }
    }
}
