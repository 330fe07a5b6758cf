// Stand-in for DevExpress.XtraScheduler.ResourceStorage (the resources, e.g. the doctors, appointments
// belong to, one per row of its data source), its mappings and a resource.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
    public class ResourceStorage
    {
        private readonly ResourceMappingInfo _mappings = new ResourceMappingInfo();

        public object DataSource { get; set; }

        public ResourceMappingInfo Mappings
        {
            get { return _mappings; }
        }

        /// <summary>
        /// Each read builds a new collection from the rows of DataSource, so the source's current
        /// values show at once; DevExpress keeps a resource collection of its own instead.
        /// </summary>
        public ResourceCollection Items
        {
            get
            {
                var recursos = new List<Resource>();
                foreach (object elemento in EnlaceDeDatos.Lista(DataSource, null))
                {
                    object fila = EnlaceDeDatos.Fila(elemento);
                    recursos.Add(new Resource(EnlaceDeDatos.Leer(fila, _mappings.Id), Convert.ToString(EnlaceDeDatos.Leer(fila, _mappings.Caption))));
                }
                return new ResourceCollection(recursos);
            }
        }
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
    }

    public class Resource
    {
        internal Resource(object id, string caption)
        {
            Id = id;
            Caption = caption;
        }

        public object Id { get; private set; }
        public string Caption { get; private set; }
    }

    public class ResourceCollection : ReadOnlyCollection<Resource>
    {
        internal ResourceCollection(IList<Resource> resources)
            : base(resources)
        {
        }
    }
}
