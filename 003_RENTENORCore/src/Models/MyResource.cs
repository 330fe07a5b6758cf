/*
 * Holds an integer ID, a caption and an integer color.
 */
namespace RENTENOR.Core.Models
{
    public class MyResource
    {
        public int ID { get; set; }
        public string Caption { get; set; }
        public int Color { get; set; }
    }
}
