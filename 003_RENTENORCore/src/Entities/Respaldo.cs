/*
 * Records a file, whether the operation succeeded and a recommended date; Result maps No to 0, so
 * Exitoso defaults to No.
 */
using System;

namespace RENTENOR.Core.Entities
{
    public class Respaldo : BaseEntity
    {
        public string Archivo { get; set; }
        public Result Exitoso { get; set; }
        public DateTime FechaRecomendada { get; set; }

        public enum Result
        {
            No = 0,
            Si = 1
        }
    }
}
