// Stand-in for DevExpress.XtraEditors.MemoEdit: a TextEdit of several lines.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Caja.Multiline = true;
            Caja.AcceptsReturn = true;
            Caja.WordWrap = true;
            Caja.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override RepositoryItemTextEdit CrearPropiedades()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override void AplicarPropiedades()
        {
            base.AplicarPropiedades();
            Caja.ScrollBars = Properties.ScrollBars;
        }
    }
}
