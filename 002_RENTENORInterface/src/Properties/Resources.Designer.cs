namespace RENTENOR.Interface.Properties
{
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]

[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]

internal class Resources {

private static global::System.Resources.ResourceManager resourceMan;

private static global::System.Globalization.CultureInfo resourceCulture;

[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]

internal Resources() {

}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]

internal static global::System.Resources.ResourceManager ResourceManager {

get {

if (object.ReferenceEquals(resourceMan, null)) {

global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RENTENOR.Interface.Properties.Resources", typeof(Resources).Assembly);

resourceMan = temp;

}

return resourceMan;

}

}

[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]

internal static global::System.Globalization.CultureInfo Culture {

get {

return resourceCulture;

}

set {

resourceCulture = value;

}

}

internal static System.Drawing.Bitmap About {

get {

object obj = ResourceManager.GetObject("About", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Add_16x16 {

get {

object obj = ResourceManager.GetObject("Add_16x16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Add_Expediente {

get {

object obj = ResourceManager.GetObject("Add_Expediente", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap arrow_left_red_16 {

get {

object obj = ResourceManager.GetObject("arrow_left_red_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap arrow_right {

get {

object obj = ResourceManager.GetObject("arrow_right", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap arrow_right_16 {

get {

object obj = ResourceManager.GetObject("arrow_right_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Calendar {

get {

object obj = ResourceManager.GetObject("Calendar", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Cancel_16x16 {

get {

object obj = ResourceManager.GetObject("Cancel_16x16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Cancel_24x24 {

get {

object obj = ResourceManager.GetObject("Cancel_24x24", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Cancel_24x241 {

get {

object obj = ResourceManager.GetObject("Cancel_24x241", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap cancel_icon_16 {

get {

object obj = ResourceManager.GetObject("cancel-icon-16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap cancel_icon_24 {

get {

object obj = ResourceManager.GetObject("cancel_icon_24", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap coins_add_16 {

get {

object obj = ResourceManager.GetObject("coins_add_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Copy {

get {

object obj = ResourceManager.GetObject("Copy", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static string CrearPacienteError {

get {

return ResourceManager.GetString("CrearPacienteError", resourceCulture);

}

}

internal static string CrearPacienteSuccess {

get {

return ResourceManager.GetString("CrearPacienteSuccess", resourceCulture);

}

}

internal static System.Drawing.Bitmap Cut {

get {

object obj = ResourceManager.GetObject("Cut", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap CV_About01 {

get {

object obj = ResourceManager.GetObject("CV_About01", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Icon cvIcon {

get {

object obj = ResourceManager.GetObject("cvIcon", resourceCulture);

return ((System.Drawing.Icon)(obj));

}

}

internal static System.Drawing.Icon CvIcon96 {

get {

object obj = ResourceManager.GetObject("CvIcon96", resourceCulture);

return ((System.Drawing.Icon)(obj));

}

}

internal static System.Drawing.Bitmap dashboard_icon {

get {

object obj = ResourceManager.GetObject("dashboard-icon", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap delete {

get {

object obj = ResourceManager.GetObject("delete", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap delete_16 {

get {

object obj = ResourceManager.GetObject("delete_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Delete_16x16 {

get {

object obj = ResourceManager.GetObject("Delete_16x16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap delete_24 {

get {

object obj = ResourceManager.GetObject("delete_24", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Delete_24x24 {

get {

object obj = ResourceManager.GetObject("Delete_24x24", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap dialog_ok_ico_24 {

get {

object obj = ResourceManager.GetObject("dialog_ok_ico_24", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap dialog_ok_icon_16 {

get {

object obj = ResourceManager.GetObject("dialog-ok-icon-16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Download {

get {

object obj = ResourceManager.GetObject("Download", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Edit_16x16 {

get {

object obj = ResourceManager.GetObject("Edit_16x16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap EL_Login {

get {

object obj = ResourceManager.GetObject("EL_Login", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Icon ELIcon256 {

get {

object obj = ResourceManager.GetObject("ELIcon256", resourceCulture);

return ((System.Drawing.Icon)(obj));

}

}

internal static System.Drawing.Bitmap error {

get {

object obj = ResourceManager.GetObject("error", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static string ErrorTitle {

get {

return ResourceManager.GetString("ErrorTitle", resourceCulture);

}

}

internal static System.Drawing.Bitmap financial_management {

get {

object obj = ResourceManager.GetObject("financial_management", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Find {

get {

object obj = ResourceManager.GetObject("Find", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap find_16 {

get {

object obj = ResourceManager.GetObject("find_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap folder_explore_16 {

get {

object obj = ResourceManager.GetObject("folder_explore_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Foto_NotFound {

get {

object obj = ResourceManager.GetObject("Foto_NotFound", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap garradorLogo {

get {

object obj = ResourceManager.GetObject("garradorLogo", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap green_checkmark {

get {

object obj = ResourceManager.GetObject("green_checkmark", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Group_Doctors {

get {

object obj = ResourceManager.GetObject("Group_Doctors", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Group_Doctors1 {

get {

object obj = ResourceManager.GetObject("Group_Doctors1", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Group_Patients_Add {

get {

object obj = ResourceManager.GetObject("Group_Patients_Add", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Group_Patients_Add1 {

get {

object obj = ResourceManager.GetObject("Group_Patients_Add1", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Group_Patients_Delete {

get {

object obj = ResourceManager.GetObject("Group_Patients_Delete", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Group_Patients_Search {

get {

object obj = ResourceManager.GetObject("Group_Patients_Search", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Help {

get {

object obj = ResourceManager.GetObject("Help", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Hospital {

get {

object obj = ResourceManager.GetObject("Hospital", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Hospital1 {

get {

object obj = ResourceManager.GetObject("Hospital1", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap information_help {

get {

object obj = ResourceManager.GetObject("information_help", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Labs {

get {

object obj = ResourceManager.GetObject("Labs", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap login_header {

get {

object obj = ResourceManager.GetObject("login_header", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Logo {

get {

object obj = ResourceManager.GetObject("Logo", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap LogOut {

get {

object obj = ResourceManager.GetObject("LogOut", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Invoice {

get {

object obj = ResourceManager.GetObject("Medical_Invoice", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Invoice_Add {

get {

object obj = ResourceManager.GetObject("Medical_Invoice_Add", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Invoice_Delete {

get {

object obj = ResourceManager.GetObject("Medical_Invoice_Delete", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Invoice_Edit {

get {

object obj = ResourceManager.GetObject("Medical_Invoice_Edit", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Office {

get {

object obj = ResourceManager.GetObject("Medical_Office", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Report {

get {

object obj = ResourceManager.GetObject("Medical_Report", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Report1 {

get {

object obj = ResourceManager.GetObject("Medical_Report1", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Medical_Symbol {

get {

object obj = ResourceManager.GetObject("Medical_Symbol", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static string MensajeDelSistema {

get {

return ResourceManager.GetString("MensajeDelSistema", resourceCulture);

}

}

internal static System.Drawing.Bitmap New {

get {

object obj = ResourceManager.GetObject("New", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Open_16x16 {

get {

object obj = ResourceManager.GetObject("Open_16x16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap other {

get {

object obj = ResourceManager.GetObject("other", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap page_save {

get {

object obj = ResourceManager.GetObject("page_save", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap page_white_edit_16 {

get {

object obj = ResourceManager.GetObject("page_white_edit_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Paste {

get {

object obj = ResourceManager.GetObject("Paste", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap pdf {

get {

object obj = ResourceManager.GetObject("pdf", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap pencil_add_16 {

get {

object obj = ResourceManager.GetObject("pencil_add_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap pencil_delete_16 {

get {

object obj = ResourceManager.GetObject("pencil_delete_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Picture {

get {

object obj = ResourceManager.GetObject("Picture", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap picture_16 {

get {

object obj = ResourceManager.GetObject("picture_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap picture_add_16 {

get {

object obj = ResourceManager.GetObject("picture_add_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap picture_delete_16 {

get {

object obj = ResourceManager.GetObject("picture_delete_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap pill_add_16 {

get {

object obj = ResourceManager.GetObject("pill_add_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap pill_delete_16 {

get {

object obj = ResourceManager.GetObject("pill_delete_16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Prescription {

get {

object obj = ResourceManager.GetObject("Prescription", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Print {

get {

object obj = ResourceManager.GetObject("Print", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Print_24x24 {

get {

object obj = ResourceManager.GetObject("Print_24x24", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Print_32x32 {

get {

object obj = ResourceManager.GetObject("Print_32x32", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Properties {

get {

object obj = ResourceManager.GetObject("Properties", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Properties_48x48 {

get {

object obj = ResourceManager.GetObject("Properties_48x48", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Properties1 {

get {

object obj = ResourceManager.GetObject("Properties1", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Recyclebin_Empty {

get {

object obj = ResourceManager.GetObject("Recyclebin-Empty", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Redo {

get {

object obj = ResourceManager.GetObject("Redo", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Refresh {

get {

object obj = ResourceManager.GetObject("Refresh", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Refresh_16x16 {

get {

object obj = ResourceManager.GetObject("Refresh_16x16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap report {

get {

object obj = ResourceManager.GetObject("report", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap report_delete_32 {

get {

object obj = ResourceManager.GetObject("report_delete_32", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap report_word_32 {

get {

object obj = ResourceManager.GetObject("report_word_32", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap reports_icon {

get {

object obj = ResourceManager.GetObject("reports-icon", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap reports_icon_48 {

get {

object obj = ResourceManager.GetObject("reports-icon-48", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap reports_icon1 {

get {

object obj = ResourceManager.GetObject("reports-icon1", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Save {

get {

object obj = ResourceManager.GetObject("Save", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Save_24x24 {

get {

object obj = ResourceManager.GetObject("Save_24x24", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Save_32x32 {

get {

object obj = ResourceManager.GetObject("Save_32x32", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Search_16x16 {

get {

object obj = ResourceManager.GetObject("Search_16x16", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Settings {

get {

object obj = ResourceManager.GetObject("Settings", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap SplashScreen2 {

get {

object obj = ResourceManager.GetObject("SplashScreen2", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap SplashScreenExpedienteLite {

get {

object obj = ResourceManager.GetObject("SplashScreenExpedienteLite", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap table {

get {

object obj = ResourceManager.GetObject("table", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap table_presion_arterial {

get {

object obj = ResourceManager.GetObject("table_presion_arterial", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap TextDocument {

get {

object obj = ResourceManager.GetObject("TextDocument", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap trash_icon {

get {

object obj = ResourceManager.GetObject("trash_icon", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap Undo {

get {

object obj = ResourceManager.GetObject("Undo", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap User {

get {

object obj = ResourceManager.GetObject("User", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap user_icon {

get {

object obj = ResourceManager.GetObject("user_icon", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap User_Nurse_Female {

get {

object obj = ResourceManager.GetObject("User_Nurse_Female", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap User_Nurse_Female_Add {

get {

object obj = ResourceManager.GetObject("User_Nurse_Female_Add", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap User_Nurse_Female1 {

get {

object obj = ResourceManager.GetObject("User_Nurse_Female1", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap User_Patient_Male {

get {

object obj = ResourceManager.GetObject("User_Patient_Male", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap user_woman_icon {

get {

object obj = ResourceManager.GetObject("user_woman_icon", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap ZoomIn {

get {

object obj = ResourceManager.GetObject("ZoomIn", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

internal static System.Drawing.Bitmap ZoomOut {

get {

object obj = ResourceManager.GetObject("ZoomOut", resourceCulture);

return ((System.Drawing.Bitmap)(obj));

}

}

}

}
