namespace KpiFrame.Drawing {
    #region Using Directives

    using System.Drawing;
    using System.Drawing.Drawing2D;

    #endregion

    /// <summary>
	/// Represents the base class for shapes used in graphics.
	/// </summary>
	public abstract class Shape : Point2d
    {
		#region Fields

		private Color _borderColor;
		private Color _fillEndColor;
		private Color _fillStartColor;
		private Color _fillColor;
		private float _borderWidth;
		private int _angle;
		private int _width;
		private int _height;

		private Graphics _graphics;

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="Shape"/> class.
		/// </summary>
		/// <param name="graphics">The graphics.</param>
		protected Shape(Graphics graphics)
			: this(graphics, 0, 0)
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="Shape"/> class.
		/// </summary>
		/// <param name="graphics">The graphics.</param>
		/// <param name="x">The x coordinate.</param>
		/// <param name="y">The y coordinate.</param>
		protected Shape(Graphics graphics, int x, int y)
			: base(x, y)
		{
			this.Graphics = graphics;

            BorderColor = Color.Empty;
            FillEndColor = Color.Empty;
            FillStartColor = Color.Empty;
            FillColor = Color.Empty;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the color of the border.
		/// </summary>
		/// <value>The color of the border.</value>
		public Color BorderColor
		{
			get
			{
				return _borderColor;
			}
			set
			{
				_borderColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the color of the fill end.
		/// </summary>
		/// <value>The color of the fill end.</value>
		public Color FillEndColor
		{
			get
			{
				return _fillEndColor;
			}
			set
			{
				_fillEndColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the color of the fill start.
		/// </summary>
		/// <value>The color of the fill start.</value>
		public Color FillStartColor
		{
			get
			{
				return _fillStartColor;
			}
			set
			{
				_fillStartColor = value;
			}
		}

		/// <summary>
		/// Gets or sets the color of the fill.
		/// </summary>
		/// <value>The color of the fill.</value>
		public Color FillColor
		{
			get
			{
				return _fillColor;
			}
			set
			{
				_fillColor = value;
			}
		}

		public float BorderWidth
		{
			get
			{
				return _borderWidth;
			}
			set
			{
				_borderWidth = value;
			}
		}


		/// <summary>
		/// Gets or sets the angle.
		/// </summary>
		/// <value>The angle.</value>
		public int Angle
		{
			get
			{
				return _angle;
			}
			set
			{
				_angle = value;
			}
		}

		/// <summary>
		/// Gets or sets the width.
		/// </summary>
		/// <value>The width.</value>
		public int Width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
			}
		}

		/// <summary>
		/// Gets or sets the height.
		/// </summary>
		/// <value>The height.</value>
		public int Height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		#endregion

		#region Protected Properties

	    /// <summary>
	    /// Gets or sets the graphics.
	    /// </summary>
	    /// <value>The graphics.</value>
	    protected Graphics Graphics
	    {
	        get
	        {
	            return _graphics;
	        }
	        set
	        {
	            _graphics = value;
	        }
	    }

		/// <summary>
		/// Gets the center.
		/// </summary>
		/// <value>The center.</value>
		protected PointF Center
		{
			get
			{
				return new PointF(X + Width / 2f, Y + Height / 2f);
			}
		}

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Gets the shape path.
		/// </summary>
		/// <returns></returns>
		protected abstract GraphicsPath GetShapePath();

		/// <summary>
		/// Gets the gradient path.
		/// </summary>
		/// <returns></returns>
		protected abstract GraphicsPath GetGradientPath();
	
		#endregion
	
		#region Public Methods

		/// <summary>
		/// Draws this instance.
		/// </summary>
		public void Draw()
		{
			// Sets smoothing on the shared Graphics before the save, so the setting remains after
			// Restore.
			Graphics.SmoothingMode = SmoothingMode.HighQuality;
			// Saving and then restoring keeps the rotation from affecting shapes drawn later on
			// the same Graphics.
			GraphicsState originalState = Graphics.Save();
			if (Angle != 0)
			{
				using var matrix = new Matrix();
				// Rotates about the centre so the shape turns in place; a 45-degree square becomes
				// a diamond.
				matrix.RotateAt(Angle, Center);
				Graphics.Transform = matrix;
			}

			Fill();

			// The border is drawn after the fill so the fill does not cover it.
			DrawBorder();
			Graphics.Restore(originalState);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Called when [draw border].
		/// </summary>
		protected virtual void DrawBorder()
		{
			if (BorderColor.IsEmpty) return;
			using (var pen = new Pen(BorderColor, BorderWidth))
			using (GraphicsPath path = GetShapePath())
			{
				Graphics.DrawPath(pen, path);
			}
		}

		/// <summary>
		/// Called when [fill].
		/// </summary>
		protected virtual void Fill()
		{
			// FillColor defaults to Color.Empty, which is transparent, so an unset fill paints
			// nothing.
			using (Brush brush = new SolidBrush(FillColor))
			using (GraphicsPath path = GetShapePath())
			{
				Graphics.FillPath(brush, path);
			}

			FillGradient();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Fills the gradient.
		/// </summary>
		private void FillGradient()
		{
			// The gradient is drawn only when both end colours are set.
			if (FillStartColor.IsEmpty || FillEndColor.IsEmpty) return;
			using GraphicsPath path = GetGradientPath();
			using GraphicsPath shapePath = GetShapePath();
			using (var brush = new PathGradientBrush(path))
			{
				brush.CenterColor = FillStartColor;
				brush.SurroundColors = new[] { FillEndColor };

				using var region = new Region(shapePath);
				// Clipping to the shape path keeps the gradient ellipse from spilling outside the
				// outline.
				region.Intersect(path);

				Graphics.FillRegion(brush, region);
			}
		}

		#endregion
	}
}
