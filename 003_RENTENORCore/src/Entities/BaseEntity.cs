/*
 * Base for entities: an Id, a creation date and an integer IsDeleted marker.
 */
using System;
namespace RENTENOR.Core.Entities
{
    public abstract class BaseEntity
    {
        public int Id { get; set; }
        public DateTime FechaDeCreacion { get; set; }
        public int IsDeleted { get; set; }
        protected BaseEntity()
        {
        }
    }
}
