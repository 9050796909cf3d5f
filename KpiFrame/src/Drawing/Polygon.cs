/*
 * Base for shapes sized by a bounding box. It passes the position on to Shape and stores the width
 * and height.
 */
namespace KpiFrame.Drawing {
	#region Using Directives

	using System.Drawing;
	using System.Drawing.Drawing2D;

	#endregion

	/// <summary>
	/// Base class for polygonal shapes.
	/// </summary>
	public abstract class Polygon : Shape {
		#region Constructors

		protected Polygon(Graphics graphics, int x, int y, int width, int height)
			: base(graphics, x, y) {
			Width = width;
			Height = height;
		}
		#endregion
	}
}
