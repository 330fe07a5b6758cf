// Stand-in for the namespace DevExpress.Skins, which the code only imports: no skins are drawn.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
    }
}
