// Stand-in for DevExpress.XtraEditors.CalcEdit: a number editor (no calculator pop-up).
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CalcEdit : SpinEdit
    {
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }

        protected override RepositoryItemTextEdit CrearPropiedades()
        {
            return new RepositoryItemCalcEdit();
        }
    }
}
