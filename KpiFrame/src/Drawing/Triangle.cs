namespace KpiFrame.Drawing {
	#region Using Directives

	using System.Drawing;
	using System.Drawing.Drawing2D;

	#endregion

	/// <summary>
	/// Represents the triangle shape
	/// </summary>
	public class Triangle : Polygon {
		#region Constructors

		public Triangle(Graphics graphics, int x, int y, int width, int height)
			: base(graphics, x, y, width, height) {
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets the shape path.
		/// </summary>
		/// <returns></returns>
		protected override GraphicsPath GetShapePath() {
			var path = new GraphicsPath();
			// The apex is at the top middle and the base runs along the bottom edge; with width 16
			// at x 300 the apex is at x 308.
			path.AddPolygon(new[] { new Point(X + Width / 2, Y), new Point(X, Y + Height), new Point(X + Width, Y + Height) });
			return path;
		}

		/// <summary>
		/// Gets the gradient path.
		/// </summary>
		/// <returns></returns>
		protected override GraphicsPath GetGradientPath() {
			var path = new GraphicsPath();
			// The ellipse is shifted left by 30% and down by 10%, which puts the bright gradient
			// centre off-centre inside the triangle.
			path.AddEllipse(X - Width * 0.3f, Y + Height * 0.1f,
									 Width,
									 Height);
			return path;
		}
		#endregion
	}
}
