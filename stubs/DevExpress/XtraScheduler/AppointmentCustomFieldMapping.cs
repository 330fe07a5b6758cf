// Stand-in for DevExpress.XtraScheduler.AppointmentCustomFieldMapping (binds a named custom field of an
// appointment to a data source field) and the storage's list of them.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member)
        {
            Name = name;
            Member = member;
        }

        public string Name { get; private set; }
        public string Member { get; private set; }
    }

    public class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping>
    {
        internal string Campo(string nombre)
        {
            AppointmentCustomFieldMapping mapeo = this.FirstOrDefault(m => m.Name == nombre);
            return mapeo == null ? null : mapeo.Member;
        }
    }
}
