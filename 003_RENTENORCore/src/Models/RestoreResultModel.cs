/*
 * Pairs a success flag with a message describing the outcome.
 */
namespace RENTENOR.Core.Models
{
    public class RestoreResultModel
    {
        public bool Result { get; set; }
        public string Message { get; set; }
    }
}
