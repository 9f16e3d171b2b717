using System.Windows;
using System.Windows.Media;

namespace utils
{
    public static class TransformExtensions
    {
        public static Rect Transform(this Transform transform, Rect rect)
        {
            // Rect(Point, Point) normalizes the corners, so mirroring transforms still yield
            // non-negative sizes.
            return new Rect(transform.Transform(rect.TopLeft), transform.Transform(rect.BottomRight));
        }
    }
}
