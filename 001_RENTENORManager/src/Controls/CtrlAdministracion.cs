/*
 * Page of the "Administración" tab. Nothing in the program says what it holds, so it is an empty
 * page that FrmConfiguracion places on its tab.
 */
using DevExpress.XtraEditors;

namespace RENTENOR.Manager.Controls
{
  public class CtrlAdministracion : XtraUserControl
  {
  }
}
