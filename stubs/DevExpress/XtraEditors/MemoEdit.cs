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

        // Mono's multi-line text box goes back, when its window is made, to the last height it was given by hand (one
        // line), not to the one its dock gives it: the memo gives it its height by hand.
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Caja.Height = ClientSize.Height;
        }
    }
}
