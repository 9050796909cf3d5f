/*
 * Describes a circle as a Shape and gives the base class two paths built from the stored radius:
 * the outline, whose bounding square has its top-left corner at X, Y, and a larger gradient
 * region.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace KpiFrame.Drawing
{
    public class Circle : Shape
    {
        #region [==== Fields ====]
        private float radius;
        #endregion
        #region [==== Properties ====]

        public float Radius { get => radius; private set => radius = value; }

        public float Diameter
        {
            get
            {
                return Radius * 2;
            }
        }
        #endregion
        #region [==== Constructors ====]
        public Circle(Graphics graphics, int x, int y, float radius)
            : base(graphics, x, y)
        {
            // Radius is set first because Diameter derives from it. The int cast truncates, so
            // radius 2.75 gives 5 by 5 bounds while both paths use 5.5.
            Radius = radius;

            // Width and Height hold the diameter, the bounds of the drawn circle.
            Width = (int)Diameter;
            Height = (int)Diameter;
        }
        #endregion
        #region [==== Methods ====]

        protected override GraphicsPath GetGradientPath()
        {

            GraphicsPath path = new GraphicsPath();
            // Starts one radius up and left and spans 1.5 diameters, so for radius 10 it covers
            // X-10 to X+20, off-centre toward the circle's top-left.
            path.AddEllipse(X - Radius, Y - Radius, Diameter * 1.5f, Diameter * 1.5f);

            return path;
        }
        protected override GraphicsPath GetShapePath()
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(X, Y, Diameter, Diameter);

            return path;
        }

        #endregion
    }
}
