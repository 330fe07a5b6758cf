// Stand-in for DevExpress.XtraEditors.CheckedComboBoxEdit: a list editor (the code sets only its buttons).
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override RepositoryItemPopupBase CrearPropiedades()
        {
            return new RepositoryItemCheckedComboBoxEdit();
        }
    }
}
