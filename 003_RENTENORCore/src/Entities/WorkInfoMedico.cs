namespace RENTENOR.Core.Entities
{
    /// <summary>
    /// Entity class to contain a Medico
    /// </summary>
    public class WorkInfoMedico
    {
        public Medico Medico;

        /// <summary>
        /// constructor with association of the medico
        /// </summary>
        /// <param name="medico"></param>
        public WorkInfoMedico(Medico medico)
        {
            Medico = medico;
        }
    }
}
