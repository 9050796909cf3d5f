/*
 * Draws a collection of Kpi values into an 800 by 480 PNG, one 30-pixel row per item: a striped
 * background, the item's name in blue, and a status symbol. Create first calls InitailizeImage,
 * which sets the bitmap, graphics and rowPoint fields that every drawing helper then shares. Each
 * loop pass draws one row, moves rowPoint down by rowSpacing and increments currentRow. currentRow
 * picks both the stripe colour and the background's top edge.
 */
namespace KpiFrame.Model {
    #region Using Directives

    using System.Collections.Generic;
    using System.IO;
    using KpiFrame.Drawing;
    using KpiFrame.Model;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    #endregion

    public class ImageGenerator {
        /// <summary>
        /// Status symbols sit at image width minus this value, so at x = 300 on the 800-pixel
        /// image.
        /// </summary>
        private const int rightMargin = 500;
        /// <summary>
        /// Vertical offset inside a row, added to rowPoint.Y for both the text and the symbols.
        /// </summary>
        private const int rowMargin = 8;
        private const int rowSpacing = 30;
        private const int fontSize = 8;
        private const string fontName = "Arial";
        private const int leftMargin = 100;
        private const int topMargin = 100;
        private const int imageWidth = 800;
        /// <summary>
        /// Below the 100-pixel top margin, (480 − 100) / 30 leaves room for twelve full rows. A
        /// thirteenth row would start at y = 460 and be cut off at the image's bottom edge.
        /// </summary>
        private const int imageHeight = 480;

        /// <summary>
        /// currentRow % 2 chooses between these, so rows 1, 3, 5 get the light grey and rows 0, 2,
        /// 4 get white.
        /// </summary>
        private readonly Color OddBackgroundColor = Color.FromArgb(249, 249, 249);
        private readonly Color EvenBackgroundColor = Color.FromArgb(255, 255, 255);

        private readonly ICollection<Kpi> list;
        /// <summary>
        /// Null until InitailizeImage runs, so every drawing helper depends on Create having called
        /// it first.
        /// </summary>
        private Bitmap image;
        private Graphics graphics;
        /// <summary>
        /// Top-left of the current row's text. X stays at leftMargin while Y grows by rowSpacing
        /// for each item.
        /// </summary>
        private PointF rowPoint;
        private int currentRow;

        public ImageGenerator(ICollection<Kpi> list) {
            this.list = list;
        }

        public ICollection<Kpi> List {
            get { return list; }
        }

        /// <summary>
        /// The inner using disposes the shared graphics before Save, so all drawing is finished
        /// when the PNG is written. The local image and this.image are the same bitmap, which is
        /// disposed after saving.
        /// </summary>
        public void Create(Stream stream) {
            using (Image image = InitailizeImage()) {
                using (Graphics graphics = this.graphics) {
                    // InitailizeImage resets rowPoint and this line resets currentRow, so a second
                    // call to Create starts again at the first row.
                    currentRow = 0;
                    foreach (var kpi in list) {
                        DrawRowBackground();
                        DrawLabel(kpi);
                        DrawSymbol(kpi);
                        // Row n's text starts at y = 100 + 30n, the same top edge
                        // DrawRowBackground computes from currentRow. For example, the third item
                        // (n = 2) sits at y = 160.
                        RowPoint = new PointF(RowPoint.X, RowPoint.Y + rowSpacing);

                        currentRow++;
                    }
                }

                this.image.Save(stream, ImageFormat.Png);
            }
        }

        /// <summary>
        /// Scans the installed GDI+ encoders for one whose FormatID equals format.Guid, and returns
        /// null when none matches.
        /// </summary>
        public static ImageCodecInfo FindEncoder(ImageFormat format) {
            if (format == null) {
                throw new System.ArgumentNullException("format");
            }

            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int index = 0; index < encoders.Length; index++) {
                ImageCodecInfo info = encoders[index];
                if (info.FormatID.Equals(format.Guid)) {
                    return info;
                }
            }

            return null;
        }

        private void DrawRowBackground() {
            Color fillColor = currentRow % 2 > 0 ? OddBackgroundColor : EvenBackgroundColor;

            // Full-width band rowSpacing high. For row 3 it starts at y = 3 * 30 + 100 = 190 and
            // gets the odd colour.
            var rectangle = new KpiFrame.Drawing.Rectangle(graphics, 0, currentRow * rowSpacing + topMargin, imageWidth, rowSpacing) { FillColor = fillColor };

            rectangle.Draw();
        }

        private void DrawSymbol(Kpi kpi) {
            // Status 1, 0 and -1 draw a circle, a triangle or a rotated square. Any other status
            // draws no symbol.
            switch (kpi.Status) {
                case 1:
                    DrawSuccess();
                    break;
                case 0:
                    DrawWarning();
                    break;
                case -1:
                    DrawFailure();
                    break;
            }
        }

        private void DrawFailure() {
            // Angle 45 makes Shape.Draw rotate the 12-pixel square about its centre into a
            // diamond. It sits 2 pixels right of the other symbols.
            var rectangle = new KpiFrame.Drawing.Rectangle(graphics, image.Width - rightMargin + 2, (int)rowPoint.Y + rowMargin, 12, 12)
            {
                BorderColor = Color.FromArgb(144, 39, 27),
                BorderWidth = 2.5f,
                FillColor = Color.FromArgb(243, 102, 104),
                FillEndColor = Color.FromArgb(243, 102, 104),
                FillStartColor = Color.FromArgb(248, 167, 169),
                Angle = 45
            };
            rectangle.Draw();
        }

        private void DrawWarning() {
            // The 16-pixel triangle is raised 3 pixels. For row 0 its box starts at y = 100 − 3 +
            // 8 = 105.
            var triangle = new Triangle(graphics, image.Width - rightMargin, (int)rowPoint.Y - 3 + rowMargin, 16, 16)
            {
                BorderColor = Color.FromArgb(216, 113, 3),
                BorderWidth = 2.5f,
                FillColor = Color.FromArgb(253, 204, 30),
                FillEndColor = Color.FromArgb(253, 204, 30),
                FillStartColor = Color.FromArgb(254, 233, 157)
            };
            triangle.Draw();
        }

        private void DrawSuccess() {
            // Placed 1 pixel above the row's symbol line. For row 0 that is y = 107.
            var circle = new Circle(graphics, image.Width - rightMargin, (int)rowPoint.Y - 1 + rowMargin, 8f)
            {
                BorderColor = Color.FromArgb(40, 97, 31),
                BorderWidth = 2.5f,
                FillColor = Color.FromArgb(71, 179, 101),
                FillEndColor = Color.FromArgb(71, 179, 101),
                FillStartColor = Color.FromArgb(128, 202, 148)
            };
            circle.Draw();
        }

        private void DrawLabel(Kpi kpi) {
            DrawText(kpi.Name);
        }

        /// <summary>
        /// Creates the bitmap and its Graphics, paints it white and sets rowPoint to (100, 100).
        /// The returned image is the same object stored in the image field.
        /// </summary>
        private Image InitailizeImage() {
            image = new Bitmap(imageWidth, imageHeight);

            graphics = Graphics.FromImage(image);
            graphics.Clear(Color.White);

            rowPoint = new PointF(leftMargin, topMargin);
            return image;
        }

        private void DrawText(string text) {
            // Font, format and brush are created again for every row and disposed straight away.
            using (var font = new Font(fontName, fontSize, FontStyle.Regular)) {
                using var stringFormat = new StringFormat
                {
                    Alignment = StringAlignment.Near,
                    LineAlignment = StringAlignment.Near
                };

                // Set Anti-ailiasing
                graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                // These quality settings stay on the shared graphics after the text is drawn, so
                // they also apply to the shapes drawn next.
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
                graphics.CompositingQuality = CompositingQuality.HighQuality;

                using (Brush brush = new SolidBrush(Color.FromArgb(0, 51, 153))) {
                    // The text is drawn rowMargin pixels below the row point, in dark blue.
                    graphics.DrawString(text, font, brush, new PointF(RowPoint.X, RowPoint.Y + rowMargin), stringFormat);
                }
            }
        }

        private PointF RowPoint {
            get { return rowPoint; }
            set { rowPoint = value; }
        }
    }
}
