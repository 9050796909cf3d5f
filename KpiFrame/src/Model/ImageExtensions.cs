/*
 * Extension methods that return an image's bounds as an integer or float rectangle. Each rectangle
 * starts at the origin and takes its width and height from the image's Size.
 */
namespace KpiFrame.Model {
    #region Using Directives

    using System.Drawing;

    #endregion

    public static class ImageExtensions {
        #region Public Methods

        public static Rectangle ToRectangle(this Image value) {
            return new Rectangle(0, 0, value.Size.Width, value.Size.Height);
        }

        public static RectangleF ToRectangleF(this Image value) {
            return new RectangleF(0, 0, value.Size.Width, value.Size.Height);
        }

        #endregion
    }
}
