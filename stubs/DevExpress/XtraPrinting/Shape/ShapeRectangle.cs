// Stand-in for DevExpress.XtraPrinting.Shape.ShapeRectangle (a rectangle figure of an XRShape).
namespace DevExpress.XtraPrinting.Shape
{
    public class ShapeRectangle : ShapeBase
    {
    }
}
