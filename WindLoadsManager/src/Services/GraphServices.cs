/*
 * Draws small dimensioned building sketches as GDI+ bitmaps: a plan view (a rectangle split by a
 * centre line, dimensioned L and B) and an elevation (a gable outline, dimensioned hr, he and B).
 * Each public method works on its own. It allocates a 24-bit bitmap, clears it to a background
 * colour, and draws outlines, dimension lines with slash ticks and letter labels at fixed pixel
 * positions, then returns the bitmap. Shapes and positions are fixed numbers, so currentDPI
 * changes only the font sizes. The _White variants repeat the same drawing on Color.White instead
 * of WhiteSmoke.
 */
using System;
using System.Drawing;
using WindLoadsManager.Models;

namespace WindLoadsManager.Services
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; each method creates its own
    /// Graphics, pens, fonts and formats.
    /// </summary>
    public class GraphServices
    {
        #region Graph_Plan
        /// <summary>
        /// Returns a 165×165 plan sketch on WhiteSmoke. The outline is 120×96 pixels at (40,10), so
        /// its edges sit at x=40..160 and y=10..106. The L dimension uses x=10..30 on the left, the
        /// B dimension uses y=116..136 below, and the title starts at y=151.
        /// </summary>
        public Image Graph_Plan(WindLoadsModel _windLoadsModel, int currentDPI)
        {
            // Format24bppRgb has no alpha channel, and the Clear that follows paints every pixel,
            // so the returned image is fully opaque.
            var _image = new Bitmap(165, 165, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics _g = Graphics.FromImage(_image);
            _g.Clear(Color.WhiteSmoke);
            // HighQuality smoothing antialiases the 1-pixel lines and the diagonal tick slashes.
            _g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            _g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            // With a point origin, Center alignment makes x the horizontal centre of the text;
            // this is how "B" and "PLAN" are centred under the outline's midpoint.
            StringFormat drawFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            StringFormat drawFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            Pen bpen = new Pen(Color.Black);
            Pen bpen2 = new Pen(Color.Black, 2);
            Pen bpen3 = new Pen(Color.Black, 3);

            Pen bpenBlue = new Pen(Color.Blue, 3);

            // Point sizes shrink as currentDPI rises above 96, and this one uses integer
            // arithmetic: at 120 DPI it is 672/120 = 5, not 5.6. A currentDPI of 0 throws
            // DivideByZeroException here before any later font is made. Above 672 DPI the size
            // becomes 0, which the Font constructor rejects.
            Font numberFont = new Font("Microsoft Sans Serif", 7 * 96 / currentDPI);

            // Computed in double, so at 120 DPI the size is 8.25*96/120 = 6.6 points, and at 96
            // DPI it stays 8.25.
            Font letterFont = new Font("Microsoft Sans Serif", (float)(8.25 * 96 / currentDPI));

            // Integer division again: 864/120 = 7 (7.2 truncated) and 864/144 = 6.
            Font headerFont = new Font("Arial", 9 * 96 / currentDPI, FontStyle.Underline | FontStyle.Bold);

            SolidBrush _redBrush = new SolidBrush(Color.Khaki);
            SolidBrush _greenBrush = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush _blueBrush = new SolidBrush(Color.SpringGreen);
            SolidBrush _yellowBrush = new SolidBrush(Color.DarkTurquoise);
            SolidBrush _blackBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush _skyBlueBrush = new SolidBrush(Color.Red);
            SolidBrush _graybrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush _brownBrush = new SolidBrush(Color.White);

            SolidBrush _darkOrangeBrush = new SolidBrush(Color.DarkOrange);

            // Maps the larger of the two sketch dimensions, 50 and 40, onto 120 pixels, giving
            // 120/50 = 2.4 pixels per unit; both inputs are constants, so the scale is always 2.4.
            double GraphScale = 120.0 / (Math.Max(50.0, 40.0));

            // 50×2.4 = 120 wide and 40×2.4 = 96 tall at (40,10). The 40-pixel left margin holds
            // the L dimension, and the space below y=106 holds the B dimension and the title.
            Rectangle _rectangle = new Rectangle(40, 10, Convert.ToInt32(50 * GraphScale), Convert.ToInt32(40 * GraphScale));

            _g.DrawRectangle(bpen, _rectangle);

            // Centre line at x = 40 + 120/2 = 100, running the full height of the outline.
            _g.DrawLine(bpen, _rectangle.Left + _rectangle.Width / 2, _rectangle.Top, _rectangle.Left + _rectangle.Width / 2, _rectangle.Bottom);

            // Extension lines for L at the top (y=10) and bottom (y=106) edges, from x=30 out to
            // x=10, leaving a 10-pixel gap next to the outline.
            _g.DrawLine(bpen, _rectangle.Left - 10, _rectangle.Top, _rectangle.Left - 30, _rectangle.Top);
            _g.DrawLine(bpen, _rectangle.Left - 10, _rectangle.Bottom, _rectangle.Left - 30, _rectangle.Bottom);
            // Dimension line at x=15 from y=5 to 111, overshooting each extension line by 5
            // pixels.
            _g.DrawLine(bpen, _rectangle.Left - 25, _rectangle.Top - 5, _rectangle.Left - 25, _rectangle.Bottom + 5);

            // Slash ticks are 6-pixel diagonals centred where the dimension line meets each
            // extension line, e.g. (12,13) to (18,7) at the top and (12,109) to (18,103) at the
            // bottom.
            _g.DrawLine(bpen, _rectangle.Left - 25 - 3, _rectangle.Top + 3, _rectangle.Left - 25 + 3, _rectangle.Top - 3);
            _g.DrawLine(bpen, _rectangle.Left - 25 - 3, _rectangle.Bottom + 3, _rectangle.Left - 25 + 3, _rectangle.Bottom - 3);

            // Placed just right of the dimension line. The text box's top is at 10 + 96/2 - 6 =
            // 52, which puts the letter around the outline's mid-height of 58.
            _g.DrawString("L", letterFont, System.Drawing.Brushes.Black, _rectangle.Left - 22, _rectangle.Top + _rectangle.Height / 2 - 6);

            // B dimension line at y = 106 + 25 = 131, from x=35 to x=165, 5 pixels past each
            // extension line; 165 equals the bitmap width, so the right end runs to the edge.
            _g.DrawLine(bpen, _rectangle.Left - 5, _rectangle.Bottom + 25, _rectangle.Right + 5, _rectangle.Bottom + 25);

            // Extension lines for B at the outline's left and right edges, x=40 and x=160, from
            // y=116 to 136.
            _g.DrawLine(bpen, _rectangle.Left, _rectangle.Bottom + 10, _rectangle.Left, _rectangle.Bottom + 30);
            _g.DrawLine(bpen, _rectangle.Right, _rectangle.Bottom + 10, _rectangle.Right, _rectangle.Bottom + 30);

            // These ticks slope the opposite way to the L ticks, e.g. (37,128) to (43,134) at the
            // left end and (157,128) to (163,134) at the right.
            _g.DrawLine(bpen, _rectangle.Left - 3, _rectangle.Bottom + 25 - 3, _rectangle.Left + 3, _rectangle.Bottom + 25 + 3);
            _g.DrawLine(bpen, _rectangle.Right - 3, _rectangle.Bottom + 25 - 3, _rectangle.Right + 3, _rectangle.Bottom + 25 + 3);

            // Text top at y=116, centred on x=100, so it sits between the outline bottom (106) and
            // the dimension line (131).
            _g.DrawString("B", letterFont, System.Drawing.Brushes.Black, _rectangle.Left + _rectangle.Width / 2, _rectangle.Bottom + 10, drawFormatCenter);


            // Title top at y = 106 + 45 = 151, leaving 14 pixels of bitmap height below it.
            _g.DrawString("PLAN", headerFont, System.Drawing.Brushes.Black, _rectangle.Left + _rectangle.Width / 2, _rectangle.Bottom + 45, drawFormatCenter);


            // The caller owns the returned bitmap and is responsible for disposing it.
            return _image;
        }
        #endregion

        #region Graph_Elevation
        /// <summary>
        /// Returns a 200×165 elevation sketch on WhiteSmoke: a gable whose walls run from y=56 to
        /// 104 at x=40 and x=160, with the ridge point at (100,20). The total height hr is
        /// dimensioned on the left, the wall height he on the right and the width B below. The
        /// bitmap is 35 pixels wider than the plan because the right-hand dimension reaches x=190.
        /// </summary>
        public Image Graph_Elevation(WindLoadsModel _windLoadsModel, int currentDPI)
        {
            Image _image = new Bitmap(200, 165, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics _g = Graphics.FromImage(_image);
            _g.Clear(Color.WhiteSmoke);
            _g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            _g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;


            StringFormat drawFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            StringFormat drawFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            Pen bpen = new Pen(Color.Black);
            Pen bpen2 = new Pen(Color.Black, 2);
            Pen bpen3 = new Pen(Color.Black, 3);

            Pen bpenBlue = new Pen(Color.Blue, 3);

            Font numberFont = new Font("Microsoft Sans Serif", 7 * 96 / currentDPI);

            Font letterFont = new Font("Microsoft Sans Serif", (float)(8.25 * 96 / currentDPI));

            Font headerFont = new Font("Arial", 9 * 96 / currentDPI, FontStyle.Underline | FontStyle.Bold);

            SolidBrush _redBrush = new SolidBrush(Color.Khaki);
            SolidBrush _greenBrush = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush _blueBrush = new SolidBrush(Color.SpringGreen);
            SolidBrush _yellowBrush = new SolidBrush(Color.DarkTurquoise);
            SolidBrush _blackBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush _skyBlueBrush = new SolidBrush(Color.Red);
            SolidBrush _graybrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush _brownBrush = new SolidBrush(Color.White);

            SolidBrush _darkOrangeBrush = new SolidBrush(Color.DarkOrange);

            // Both arguments are 50, so the scale is 120/50 = 2.4, the same as the plan, and both
            // sketches are 120 pixels wide.
            double GraphScale = 120.0 / (Math.Max(50.0, 50.0));

            // Full building box: 120 wide and 35×2.4 = 84 tall at (40,20), spanning y=20 (ridge)
            // to y=104 (base).
            Rectangle _rectangleTop = new Rectangle(40, 20, Convert.ToInt32(50 * GraphScale), Convert.ToInt32(35 * GraphScale));
            // Wall box, 20×2.4 = 48 tall, positioned so its bottom coincides with the full box's
            // bottom: top = 104 - 48 = 56. Neither rectangle is drawn; both only supply
            // coordinates for the path and the dimensions.
            Rectangle _rectangleBottom = new Rectangle(40, _rectangleTop.Bottom - Convert.ToInt32(20 * GraphScale), Convert.ToInt32(50 * GraphScale), Convert.ToInt32(20 * GraphScale));

            // Traces base-left (40,104), eaves-left (40,56), ridge (100,20), eaves-right (160,56),
            // base-right (160,104) and back to the start. Type 0 starts the figure and each 1 is a
            // straight segment, so repeating the first point closes the outline. The point and
            // type arrays must stay the same length.
            System.Drawing.Drawing2D.GraphicsPath path1 = new System.Drawing.Drawing2D.GraphicsPath(
                new[]
            {
                 new PointF(_rectangleTop.Left, _rectangleBottom.Bottom),
                 new PointF(_rectangleTop.Left, _rectangleBottom.Top),
                 new PointF(_rectangleTop.Left+_rectangleTop.Width/2, _rectangleTop.Top),
                 new PointF(_rectangleTop.Right, _rectangleBottom.Top),
                 new PointF(_rectangleTop.Right, _rectangleBottom.Bottom),
                 new PointF(_rectangleTop.Left, _rectangleBottom.Bottom)
            }, new byte[] { 0, 1, 1, 1, 1, 1 });

            _g.DrawPath(bpen, path1);

    

            // Ridge-level extension line at y=20, drawn from x=70 out to x=10.
            _g.DrawLine(bpen, _rectangleTop.Left+30, _rectangleTop.Top, _rectangleTop.Left - 30, _rectangleTop.Top);
            // Base-level extension line at y=104, from x=30 out to x=10.
            _g.DrawLine(bpen, _rectangleTop.Left - 10, _rectangleTop.Bottom, _rectangleTop.Left - 30, _rectangleTop.Bottom);
            // hr dimension line at x=15 from y=15 to 109, overshooting both extension lines by 5.
            _g.DrawLine(bpen, _rectangleTop.Left - 25, _rectangleTop.Top - 5, _rectangleTop.Left - 25, _rectangleTop.Bottom + 5);

            _g.DrawLine(bpen, _rectangleTop.Left - 25 - 3, _rectangleTop.Top + 3, _rectangleTop.Left - 25 + 3, _rectangleTop.Top - 3);
            _g.DrawLine(bpen, _rectangleTop.Left - 25 - 3, _rectangleTop.Bottom + 3, _rectangleTop.Left - 25 + 3, _rectangleTop.Bottom - 3);

            // Text top at 20 + 84/2 - 6 = 56.
            _g.DrawString("hr", letterFont, System.Drawing.Brushes.Black, _rectangleTop.Left - 22, _rectangleTop.Top + _rectangleTop.Height / 2 - 6);

            // Extension lines for he at the eaves (y=56) and the base (y=104), on the right side
            // from x=170 to 190.
            _g.DrawLine(bpen, _rectangleBottom.Right + 10, _rectangleBottom.Top, _rectangleBottom.Right + 30, _rectangleBottom.Top);
            _g.DrawLine(bpen, _rectangleBottom.Right + 10, _rectangleBottom.Bottom, _rectangleBottom.Right + 30, _rectangleBottom.Bottom);
            // he dimension line at x=185 from y=51 to 109.
            _g.DrawLine(bpen, _rectangleBottom.Right + 25, _rectangleBottom.Top - 5, _rectangleBottom.Right + 25, _rectangleBottom.Bottom + 5);

            // Ticks run (182,59) to (188,53) at the eaves and (182,107) to (188,101) at the base.
            _g.DrawLine(bpen, _rectangleBottom.Right + 25 - 3, _rectangleBottom.Top+3, _rectangleBottom.Right + 25 + 3, _rectangleBottom.Top-3);
            _g.DrawLine(bpen, _rectangleBottom.Right + 25 - 3, _rectangleBottom.Bottom+3, _rectangleBottom.Right + 25 + 3, _rectangleBottom.Bottom-3);

            // Label starts at x=168, left of the dimension line at 185, with its top at 56 + 48/2
            // - 6 = 74.
            _g.DrawString("he", letterFont, System.Drawing.Brushes.Black, _rectangleBottom.Right + 8, _rectangleBottom.Top + _rectangleBottom.Height / 2 - 6);

            // B dimension line at y = 104 + 25 = 129, from x=35 to 165, with extension lines from
            // y=114 to 134 below.
            _g.DrawLine(bpen, _rectangleTop.Left - 5, _rectangleTop.Bottom + 25, _rectangleTop.Right + 5, _rectangleTop.Bottom + 25);

            _g.DrawLine(bpen, _rectangleTop.Left, _rectangleTop.Bottom + 10, _rectangleTop.Left, _rectangleTop.Bottom + 30);
            _g.DrawLine(bpen, _rectangleTop.Right, _rectangleTop.Bottom + 10, _rectangleTop.Right, _rectangleTop.Bottom + 30);

            _g.DrawLine(bpen, _rectangleTop.Left - 3, _rectangleTop.Bottom + 25 - 3, _rectangleTop.Left + 3, _rectangleTop.Bottom + 25 + 3);
            _g.DrawLine(bpen, _rectangleTop.Right - 3, _rectangleTop.Bottom + 25 - 3, _rectangleTop.Right + 3, _rectangleTop.Bottom + 25 + 3);

            // Text top at y=114, centred on x=100.
            _g.DrawString("B", letterFont, System.Drawing.Brushes.Black, _rectangleTop.Left + _rectangleTop.Width / 2, _rectangleTop.Bottom + 10, drawFormatCenter);


            // Title top at y = 104 + 45 = 149.
            _g.DrawString("ELEVATION", headerFont, System.Drawing.Brushes.Black, _rectangleTop.Left + _rectangleTop.Width / 2, _rectangleTop.Bottom + 45, drawFormatCenter);
            return _image;
        }
        #endregion

        #region Graph_Plan_White
        /// <summary>
        /// Same plan sketch and coordinates as Graph_Plan, cleared to Color.White instead of
        /// WhiteSmoke.
        /// </summary>
        public Image Graph_Plan_White(WindLoadsModel _windLoadsModel, int currentDPI)
        {
            var _image = new Bitmap(165, 165, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics _g = Graphics.FromImage(_image);
            _g.Clear(Color.White);
            _g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            _g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            StringFormat drawFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            StringFormat drawFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            Pen bpen = new Pen(Color.Black);
            Pen bpen2 = new Pen(Color.Black, 2);
            Pen bpen3 = new Pen(Color.Black, 3);

            Pen bpenBlue = new Pen(Color.Blue, 3);

            Font numberFont = new Font("Microsoft Sans Serif", 7 * 96 / currentDPI);

            Font letterFont = new Font("Microsoft Sans Serif", (float)(8.25 * 96 / currentDPI));

            Font headerFont = new Font("Arial", 9 * 96 / currentDPI, FontStyle.Underline | FontStyle.Bold);

            SolidBrush _redBrush = new SolidBrush(Color.Khaki);
            SolidBrush _greenBrush = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush _blueBrush = new SolidBrush(Color.SpringGreen);
            SolidBrush _yellowBrush = new SolidBrush(Color.DarkTurquoise);
            SolidBrush _blackBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush _skyBlueBrush = new SolidBrush(Color.Red);
            SolidBrush _graybrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush _brownBrush = new SolidBrush(Color.White);

            SolidBrush _darkOrangeBrush = new SolidBrush(Color.DarkOrange);

            // The same fixed 2.4 scale as Graph_Plan. Any change to the plan's proportions has to
            // be made in both methods to keep the two images identical apart from the background.
            double GraphScale = 120.0 / (Math.Max(50.0, 40.0));

            Rectangle _rectangle = new Rectangle(40, 10, Convert.ToInt32(50 * GraphScale), Convert.ToInt32(40 * GraphScale));

            _g.DrawRectangle(bpen, _rectangle);

            _g.DrawLine(bpen, _rectangle.Left + _rectangle.Width / 2, _rectangle.Top, _rectangle.Left + _rectangle.Width / 2, _rectangle.Bottom);

            _g.DrawLine(bpen, _rectangle.Left - 10, _rectangle.Top, _rectangle.Left - 30, _rectangle.Top);
            _g.DrawLine(bpen, _rectangle.Left - 10, _rectangle.Bottom, _rectangle.Left - 30, _rectangle.Bottom);
            _g.DrawLine(bpen, _rectangle.Left - 25, _rectangle.Top - 5, _rectangle.Left - 25, _rectangle.Bottom + 5);

            _g.DrawLine(bpen, _rectangle.Left - 25 - 3, _rectangle.Top + 3, _rectangle.Left - 25 + 3, _rectangle.Top - 3);
            _g.DrawLine(bpen, _rectangle.Left - 25 - 3, _rectangle.Bottom + 3, _rectangle.Left - 25 + 3, _rectangle.Bottom - 3);

            _g.DrawString("L", letterFont, System.Drawing.Brushes.Black, _rectangle.Left - 22, _rectangle.Top + _rectangle.Height / 2 - 6);

            _g.DrawLine(bpen, _rectangle.Left - 5, _rectangle.Bottom + 25, _rectangle.Right + 5, _rectangle.Bottom + 25);

            _g.DrawLine(bpen, _rectangle.Left, _rectangle.Bottom + 10, _rectangle.Left, _rectangle.Bottom + 30);
            _g.DrawLine(bpen, _rectangle.Right, _rectangle.Bottom + 10, _rectangle.Right, _rectangle.Bottom + 30);

            _g.DrawLine(bpen, _rectangle.Left - 3, _rectangle.Bottom + 25 - 3, _rectangle.Left + 3, _rectangle.Bottom + 25 + 3);
            _g.DrawLine(bpen, _rectangle.Right - 3, _rectangle.Bottom + 25 - 3, _rectangle.Right + 3, _rectangle.Bottom + 25 + 3);

            _g.DrawString("B", letterFont, System.Drawing.Brushes.Black, _rectangle.Left + _rectangle.Width / 2, _rectangle.Bottom + 10, drawFormatCenter);


            _g.DrawString("PLAN", headerFont, System.Drawing.Brushes.Black, _rectangle.Left + _rectangle.Width / 2, _rectangle.Bottom + 45, drawFormatCenter);


            return _image;
        }
        #endregion

        #region Graph_Elevation_White
        /// <summary>
        /// Same elevation and coordinates as Graph_Elevation, cleared to Color.White instead of
        /// WhiteSmoke.
        /// </summary>
        public Image Graph_Elevation_White(WindLoadsModel _windLoadsModel, int currentDPI)
        {
            Image _image = new Bitmap(200, 165, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics _g = Graphics.FromImage(_image);
            _g.Clear(Color.White);
            _g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            _g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;


            StringFormat drawFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            StringFormat drawFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            Pen bpen = new Pen(Color.Black);
            Pen bpen2 = new Pen(Color.Black, 2);
            Pen bpen3 = new Pen(Color.Black, 3);

            Pen bpenBlue = new Pen(Color.Blue, 3);

            Font numberFont = new Font("Microsoft Sans Serif", 7 * 96 / currentDPI);

            Font letterFont = new Font("Microsoft Sans Serif", (float)(8.25 * 96 / currentDPI));

            Font headerFont = new Font("Arial", 9 * 96 / currentDPI, FontStyle.Underline | FontStyle.Bold);

            SolidBrush _redBrush = new SolidBrush(Color.Khaki);
            SolidBrush _greenBrush = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush _blueBrush = new SolidBrush(Color.SpringGreen);
            SolidBrush _yellowBrush = new SolidBrush(Color.DarkTurquoise);
            SolidBrush _blackBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush _skyBlueBrush = new SolidBrush(Color.Red);
            SolidBrush _graybrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush _brownBrush = new SolidBrush(Color.White);

            SolidBrush _darkOrangeBrush = new SolidBrush(Color.DarkOrange);

            double GraphScale = 120.0 / (Math.Max(50.0, 50.0));

            Rectangle _rectangleTop = new Rectangle(40, 20, Convert.ToInt32(50 * GraphScale), Convert.ToInt32(35 * GraphScale));
            Rectangle _rectangleBottom = new Rectangle(40, _rectangleTop.Bottom - Convert.ToInt32(20 * GraphScale), Convert.ToInt32(50 * GraphScale), Convert.ToInt32(20 * GraphScale));

            // This gable path matches Graph_Elevation point for point, so a change to the outline
            // must be repeated there.
            System.Drawing.Drawing2D.GraphicsPath path1 = new System.Drawing.Drawing2D.GraphicsPath(
                new[]
            {
                 new PointF(_rectangleTop.Left, _rectangleBottom.Bottom),
                 new PointF(_rectangleTop.Left, _rectangleBottom.Top),
                 new PointF(_rectangleTop.Left+_rectangleTop.Width/2, _rectangleTop.Top),
                 new PointF(_rectangleTop.Right, _rectangleBottom.Top),
                 new PointF(_rectangleTop.Right, _rectangleBottom.Bottom),
                 new PointF(_rectangleTop.Left, _rectangleBottom.Bottom)
            }, new byte[] { 0, 1, 1, 1, 1, 1 });

            _g.DrawPath(bpen, path1);

    

            _g.DrawLine(bpen, _rectangleTop.Left+30, _rectangleTop.Top, _rectangleTop.Left - 30, _rectangleTop.Top);
            _g.DrawLine(bpen, _rectangleTop.Left - 10, _rectangleTop.Bottom, _rectangleTop.Left - 30, _rectangleTop.Bottom);
            _g.DrawLine(bpen, _rectangleTop.Left - 25, _rectangleTop.Top - 5, _rectangleTop.Left - 25, _rectangleTop.Bottom + 5);

            _g.DrawLine(bpen, _rectangleTop.Left - 25 - 3, _rectangleTop.Top + 3, _rectangleTop.Left - 25 + 3, _rectangleTop.Top - 3);
            _g.DrawLine(bpen, _rectangleTop.Left - 25 - 3, _rectangleTop.Bottom + 3, _rectangleTop.Left - 25 + 3, _rectangleTop.Bottom - 3);

            _g.DrawString("hr", letterFont, System.Drawing.Brushes.Black, _rectangleTop.Left - 22, _rectangleTop.Top + _rectangleTop.Height / 2 - 6);

            _g.DrawLine(bpen, _rectangleBottom.Right + 10, _rectangleBottom.Top, _rectangleBottom.Right + 30, _rectangleBottom.Top);
            _g.DrawLine(bpen, _rectangleBottom.Right + 10, _rectangleBottom.Bottom, _rectangleBottom.Right + 30, _rectangleBottom.Bottom);
            _g.DrawLine(bpen, _rectangleBottom.Right + 25, _rectangleBottom.Top - 5, _rectangleBottom.Right + 25, _rectangleBottom.Bottom + 5);

            _g.DrawLine(bpen, _rectangleBottom.Right + 25 - 3, _rectangleBottom.Top+3, _rectangleBottom.Right + 25 + 3, _rectangleBottom.Top-3);
            _g.DrawLine(bpen, _rectangleBottom.Right + 25 - 3, _rectangleBottom.Bottom+3, _rectangleBottom.Right + 25 + 3, _rectangleBottom.Bottom-3);

            _g.DrawString("he", letterFont, System.Drawing.Brushes.Black, _rectangleBottom.Right + 8, _rectangleBottom.Top + _rectangleBottom.Height / 2 - 6);

            _g.DrawLine(bpen, _rectangleTop.Left - 5, _rectangleTop.Bottom + 25, _rectangleTop.Right + 5, _rectangleTop.Bottom + 25);

            _g.DrawLine(bpen, _rectangleTop.Left, _rectangleTop.Bottom + 10, _rectangleTop.Left, _rectangleTop.Bottom + 30);
            _g.DrawLine(bpen, _rectangleTop.Right, _rectangleTop.Bottom + 10, _rectangleTop.Right, _rectangleTop.Bottom + 30);

            _g.DrawLine(bpen, _rectangleTop.Left - 3, _rectangleTop.Bottom + 25 - 3, _rectangleTop.Left + 3, _rectangleTop.Bottom + 25 + 3);
            _g.DrawLine(bpen, _rectangleTop.Right - 3, _rectangleTop.Bottom + 25 - 3, _rectangleTop.Right + 3, _rectangleTop.Bottom + 25 + 3);

            _g.DrawString("B", letterFont, System.Drawing.Brushes.Black, _rectangleTop.Left + _rectangleTop.Width / 2, _rectangleTop.Bottom + 10, drawFormatCenter);


            _g.DrawString("ELEVATION", headerFont, System.Drawing.Brushes.Black, _rectangleTop.Left + _rectangleTop.Width / 2, _rectangleTop.Bottom + 45, drawFormatCenter);

            return _image;
        }
        #endregion
    }
}
