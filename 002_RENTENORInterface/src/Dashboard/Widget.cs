/*
 * Holds a dashboard widget's id and loaded flag, set by the constructor and writable afterwards.
 */
namespace RENTENOR.Interface.Dashboard
{
    public class Widget
    {
        public int Id { get; set; }
        public bool Loaded { get; set; }

        public Widget(int id, bool loaded)
        {
            Id = id;
            Loaded = loaded;
        }
    }
}
