/*
 * DataSet for the agenda: dt_tbl_appointment holds the appointments with the columns the scheduler
 * maps (CtrlConsultas), dt_tbl_resource the scheduler resources (one per user). Filled by
 * AgendaDataProvider.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace RENTENOR.Data.DataSets
{
    /// <summary>
    /// Both tables are built in the constructor with fixed names and column types, and code that
    /// fills or reads them depends on those exact names. DesignerCategory("code") makes Visual
    /// Studio open the class as code instead of in a designer.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public class ds_agenda : DataSet
    {
        public ds_agenda()
        {
            DataSetName = "ds_agenda";

            var appointment = new DataTable("dt_tbl_appointment");
            appointment.Columns.Add("APPOINTMENTID", typeof(int));
            appointment.Columns.Add("USUARIOID", typeof(int));
            appointment.Columns.Add("PACIENTEID", typeof(int));
            appointment.Columns.Add("SUBJECT", typeof(string));
            appointment.Columns.Add("DESCRIPTION", typeof(string));
            appointment.Columns.Add("LOCATION", typeof(string));
            appointment.Columns.Add("STARTTIME", typeof(DateTime));
            appointment.Columns.Add("ENDTIME", typeof(DateTime));
            // ALLDAY is a short, not a bool, so the all-day flag travels as a number.
            appointment.Columns.Add("ALLDAY", typeof(short));
            appointment.Columns.Add("LABEL", typeof(int));
            appointment.Columns.Add("STATUS", typeof(int));
            appointment.Columns.Add("EVENTTYPE", typeof(int));
            appointment.Columns.Add("RECURRENCEINFO", typeof(string));
            appointment.Columns.Add("REMINDERINFO", typeof(string));
            Tables.Add(appointment);

            // Resource table: COLOR is an int, while IMAGE and CUSTOMERFIELD1 are shorts.
            var resource = new DataTable("dt_tbl_resource");
            resource.Columns.Add("UNIQUEID", typeof(int));
            resource.Columns.Add("USUARIOID", typeof(int));
            resource.Columns.Add("RESOURCENAME", typeof(string));
            resource.Columns.Add("COLOR", typeof(int));
            resource.Columns.Add("IMAGE", typeof(short));
            resource.Columns.Add("CUSTOMERFIELD1", typeof(short));
            Tables.Add(resource);
        }

        /// <summary>
        /// Looks the table up by name on every access, so once no table of that name remains in the
        /// set, the result is null.
        /// </summary>
        public DataTable dt_tbl_appointment
        {
            get { return Tables["dt_tbl_appointment"]; }
        }

        public DataTable dt_tbl_resource
        {
            get { return Tables["dt_tbl_resource"]; }
        }
    }
}
