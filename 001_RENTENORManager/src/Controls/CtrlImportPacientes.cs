/*
 * Patient import page. FrmConfiguracion only declares two fields of this type and never creates
 * or places them, so the type exists for those fields and holds nothing.
 */
using DevExpress.XtraEditors;

namespace RENTENOR.Manager.Controls
{
  public class CtrlImportPacientes : XtraUserControl
  {
  }
}
