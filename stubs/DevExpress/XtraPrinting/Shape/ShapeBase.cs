// Stand-in for DevExpress.XtraPrinting.Shape.ShapeBase (the figure an XRShape draws).
namespace DevExpress.XtraPrinting.Shape
{
    public abstract class ShapeBase
    {
    }
}
