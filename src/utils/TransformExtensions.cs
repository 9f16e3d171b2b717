using System.Windows;
using System.Windows.Media;

namespace utils
{
    public static class TransformExtensions
    {
        public static Rect Transform(this Transform transform, Rect rect)
        {
            // Rect(Point, Point) normalizes the corners, so mirroring transforms still yield
            // non-negative sizes; the other two corners are joined in, as under a rotation or
            // skew any of the four may bound the result.
            Rect bounds = new Rect(transform.Transform(rect.TopLeft), transform.Transform(rect.BottomRight));
            bounds.Union(transform.Transform(rect.TopRight));
            bounds.Union(transform.Transform(rect.BottomLeft));
            return bounds;
        }
    }
}
