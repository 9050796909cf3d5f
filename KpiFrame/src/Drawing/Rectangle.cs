/*
 * Describes an axis-aligned rectangle as a Polygon, supplying its outline and an elliptical
 * gradient region to the base class.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace KpiFrame.Drawing
{
    public class Rectangle : Polygon
    {
        public Rectangle(Graphics graphics, int x, int y, int width, int height)
            : base(graphics, x, y, width, height)
        {
        }
        protected override GraphicsPath GetGradientPath()
        {
            GraphicsPath path = new GraphicsPath();
            // The ellipse has the rectangle's size, shifted left by 30% of width and down by 10%
            // of height. At 0,0 with size 100 by 50 it spans -30..70 and 5..55.
            path.AddEllipse(X - (Width * .3f), Y + (Height * .1f), Width, Height);

            return path;
        }

        protected override GraphicsPath GetShapePath()
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(new System.Drawing.Rectangle(X, Y, Width, Height));

            return path;
        }
    }
}
