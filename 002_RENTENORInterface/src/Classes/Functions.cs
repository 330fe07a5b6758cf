/*
 * Helpers for the DevExpress MDI interface: finding an already-open child form by name and
 * caption, launching the configuration executable and exiting, opening a URL, and turning editor
 * values or nullable properties into nullable dates and positive ints. OpenNewForm calls MdiIsOpen
 * first and MdiGetChildId only after a match, so both scan MdiChildren with the same
 * name-and-caption test.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using DevExpress.XtraEditors;
using RENTENOR.Core.Models;
using RENTENOR.Services;

namespace RENTENOR.Interface.Classes
{
    class Functions
    {
        public static string DefaultDate { get; private set; }

        /// <summary>
        /// The text holds 1 January 1900 at midnight; IsDefaultDate below hands the check to the
        /// data layer's Functions rather than comparing against this string.
        /// </summary>
        static Functions() { DefaultDate = "01/01/1900 12:00:00 AM"; }

        public static bool IsDefaultDate(DateTime date)
        {
            return RENTENOR.Data.Functions.IsDefaultDate(date);
        }
        
        /// <summary>
        /// IndexOfOpenedForm is set only when a match exists and is the child's position in
        /// mdiParent.MdiChildren at the time of the call.
        /// </summary>
        public OpenFormModel OpenNewForm(XtraForm mdiParent, string mdiChildName, string formCaption)
        {
            var model = new OpenFormModel();

            // MDI Child not open yet
            if (!MdiIsOpen(mdiParent, mdiChildName, formCaption))
            {            
                model.IsFormAlreadyOpen = false;
                return model;
            }

            //Mdi Child Already is open
            int formId = MdiGetChildId(mdiParent, mdiChildName, formCaption);

            model.IsFormAlreadyOpen = true;
            model.IndexOfOpenedForm = formId;

            return model;
        }

        private bool MdiIsOpen(XtraForm mdiParent, string mdiChild, string formCaption)
        {
            if (mdiParent.MdiChildren.Length == 0) return false;            

            foreach (Form frm in mdiParent.MdiChildren)
            {                
                var mdiChildName = frm.Name;
                var mdiChildCaption = frm.Text;

                // Name and caption must both match exactly, so two children of the same form with
                // different captions count as separate forms.
                if (mdiChildName == mdiChild && mdiChildCaption == formCaption)
                {
                    return true;                    
                }  
            }

            return false;
        }

        private int MdiGetChildId(XtraForm mdiParent, string mdiChild, string formCaption)
        {
            for (int i = 0; i < mdiParent.MdiChildren.Length; i++)
            {
                if (mdiParent.MdiChildren[i].Name == mdiChild && mdiParent.MdiChildren[i].Text == formCaption) return i;
            }

            // -1 means no match; OpenNewForm never gets it because MdiIsOpen has already confirmed
            // one.
            return -1;
        }

        public void ConfigurationManagerOpen()
        {
            var service = new SecurityService();

            //Configuracion.exe
            string path = service.GetApplicationPath(RENTENOR.Data.CvSecurity.WorkMode.Local) + "\\Configuracion.exe";
            // Every "RENTENOR.Interface" in the path is replaced, so Configuracion.exe is looked
            // for in the matching RENTENOR.Manager folder.
            path = path.Replace("RENTENOR.Interface", "RENTENOR.Manager");
            path = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);

            Process process = new Process { StartInfo = { FileName = path } };
            process.Start();
            // The application exits right after starting the process, without waiting for it.
            Application.Exit();
        }
        
        public static void GoToUrl(string url)
        {
            try
            {
                // Exceptions from Process.Start are caught and ignored, so the call returns
                // normally whether or not the URL opened.
                Process.Start(url);
            }
            catch { }
        }

        public static DateTime? GetDateFromDateTimeEdit(DateEdit dateEdit)
        {   
            DateTime? date = null;
            DateTime valueOut;

            // EditValue is turned into text and parsed again under the current culture; null or
            // unparsable values give null.
            if (dateEdit.EditValue != null && DateTime.TryParse(dateEdit.EditValue.ToString(), out valueOut))
            {   
                 date = valueOut;                
            }

            return date;
        }

        public static DateTime? GetDateFromProperty(DateTime? datetimeInput)
        {   
            if (datetimeInput == null) return null;

            DateTime valueOut;

            if (DateTime.TryParse(datetimeInput.ToString(), out valueOut))
            {
                return valueOut;
            }

            return null;
        }

        public static int? GetIntFromSpinEdit(SpinEdit spinEdit)
        {
            if (spinEdit.EditValue == null) return null;

            // Zero and negatives give null; Convert.ToInt32 rounds the decimal to the nearest
            // integer, so 3.6 becomes 4 and 2.5 becomes 2.
            return spinEdit.Value > 0 ?  Convert.ToInt32(spinEdit.Value) : (int?) null;
        }

        public static int? GetIntFromProperty(int? intInput)
        {   
            // Same rule for a nullable int: null, 0 or -5 give null, 7 gives 7.
            return intInput == null ? null : intInput <= 0 ? (int?) null : Convert.ToInt32(intInput);
        }
    }
}
