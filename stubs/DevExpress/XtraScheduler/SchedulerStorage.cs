// Stand-in for DevExpress.XtraScheduler.SchedulerStorage: holds a scheduler's appointments and resources,
// each bound to a data source through its mappings.
using System.ComponentModel;

namespace DevExpress.XtraScheduler
{
    public class SchedulerStorage : Component, ISupportInitialize
    {
        private readonly AppointmentStorage _appointments = new AppointmentStorage();
        private readonly ResourceStorage _resources = new ResourceStorage();

        public SchedulerStorage()
        {
        }

        public SchedulerStorage(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public AppointmentStorage Appointments
        {
            get { return _appointments; }
        }

        public ResourceStorage Resources
        {
            get { return _resources; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
