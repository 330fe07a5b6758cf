// Stand-in for DevExpress.XtraScheduler.UI.TimeZoneEdit: a list of this machine's time zones to pick from;
// TimeZoneId is the id of the one picked.
using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace DevExpress.XtraScheduler.UI
{
    public class TimeZoneEdit : ComboBoxEdit
    {
        public TimeZoneEdit()
        {
            Properties.Items.AddRange(TimeZoneInfo.GetSystemTimeZones().Cast<object>().ToArray());
        }

        public string TimeZoneId
        {
            get
            {
                var zona = EditValue as TimeZoneInfo;
                return zona == null ? null : zona.Id;
            }
        }

        protected override bool PermiteEscribir
        {
            get { return false; }
        }
    }
}
