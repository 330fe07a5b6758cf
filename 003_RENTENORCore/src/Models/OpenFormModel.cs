namespace RENTENOR.Core.Models
{
    /// <summary>
    /// The model containing the result of the form Search
    /// </summary>
    public class OpenFormModel
    {
        /// <summary>
        /// Whose Form Is Already Open?
        /// </summary>
        public bool IsFormAlreadyOpen { get; set; }
        /// <summary>
        /// Index of the opened form (if the form was already opened)
        /// </summary>
        public int IndexOfOpenedForm { get; set; }
    }
}
