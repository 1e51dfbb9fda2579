/*
 * Renders fixed schematic pictures with System.Drawing for beam diagrams and load inputs, each
 * method building a new bitmap from scratch and returning it. Every method follows the same order:
 * create a 24-bit bitmap, get a Graphics for it, clear the background, create pens, a font and (in
 * the larger pictures) brushes, draw at hard-coded pixel positions, dispose the drawing objects,
 * then return the bitmap. In most methods every shape is an offset from one base rectangle. No
 * state is kept on the class, so each call yields an independent image that the caller owns and
 * must dispose.
 */
using BeamManager.Models;
using BeamManager.Views;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        #region Graphs for beam free body diagrams

        /// <summary>
        /// Draws a 430 by 75 picture: a filled bar from x 65 to 365 and y 42 to 50, a vertical line
        /// with four slanted hatch strokes at its left end, a dimension line spanning the bar above
        /// it, a caption centred over the bar, and a small hexagon holding the digit 2 below the
        /// bar's left end. beamw is both the bar's top edge and the base for the hexagon's offset.
        /// </summary>
        public Image Graph6_1()
        {
            //Draw the support symbol
            int beamw = 42;

            // Height 30 + 45 = 75 leaves room for the hexagon, whose lowest vertex lands at y 66 +
            // 7 = 73.
            Bitmap supportImage = new Bitmap(430, 30 + 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // The Graphics draws straight into the bitmap's pixels and has to be disposed before
            // the bitmap is handed out.
            Graphics graphics = Graphics.FromImage(supportImage);
            //clear the graphics surface 
            graphics.Clear(System.Drawing.Color.WhiteSmoke);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);
            // Center alignment makes the x passed to DrawString the horizontal middle of the text
            // rather than its left edge; only the two DrawString calls that pass format are
            // affected.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            SolidBrush lightBruskBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushWhite = new SolidBrush(Color.White);
            SolidBrush brushBlack = new SolidBrush(Color.Black);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushlightRed = new SolidBrush(Color.SandyBrown);

            // The lines and labels are offsets from this rectangle (Left 65, Top 42, Right 365,
            // Bottom 50), so moving it moves them too; the hexagon is placed from beamw instead
            // and will not follow a change to the rectangle's x.
            Rectangle rectangle = new Rectangle(65, beamw, 300, 8);
            Rectangle rectangle1 = new Rectangle(0, 0, 14, 14);

            // Fill comes before the outline so the 1-pixel border stays visible on top of the
            // fill.
            graphics.FillRectangle(brushlightRed, rectangle);
            graphics.DrawRectangle(pen, rectangle);

            //v axsis
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 5, rectangle.Left, rectangle.Bottom + 5);

            // Four parallel strokes, each running 5 pixels left and 5 down from a point on the
            // vertical line at x 65 (which itself spans y 37 to 55). The start point steps down by
            // 5 each time: y 37, 42, 47, 52. The last stroke therefore ends at y 57, below the
            // vertical line.
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 5, rectangle.Left - 5, rectangle.Top);
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top, rectangle.Left - 5, rectangle.Top + 5);
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top + 5, rectangle.Left - 5, rectangle.Top + 5 + 5);
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top + 5 + 5, rectangle.Left - 5, rectangle.Top + 5 + 5 + 5);

            //xps
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 10, rectangle.Left, rectangle.Top - 10 - 20);

            //star
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 10, rectangle.Left, rectangle.Top - 10 - 20);

            //end 
            graphics.DrawLine(pen, rectangle.Right, rectangle.Top - 10, rectangle.Right, rectangle.Top - 10 - 20);

            //distance arrow
            graphics.DrawLine(pen, rectangle.Left - 5, rectangle.Top - 10 - 15, rectangle.Right + 5, rectangle.Top - 10 - 15);
            // Slash ticks mark the ends of the dimension line, which runs at y 17 (Top - 25) from
            // x 60 to 370, 5 pixels past each extension line. Each tick runs from 3 pixels left
            // and below its crossing point to 3 right and above: around (65, 17) that is (62, 20)
            // to (68, 14).
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 10 - 15 + 3, rectangle.Left + 5 - 2, rectangle.Top - 10 - 15 - 3);
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 10 - 15 + 3, rectangle.Left + 5 - 2, rectangle.Top - 10 - 15 - 3);
            // The same tick at the right end, centred on (365, 17).
            graphics.DrawLine(pen, rectangle.Right - 5 + 2, rectangle.Top - 10 - 15 + 3, rectangle.Right + 5 - 2, rectangle.Top - 10 - 15 - 3);

            //text content
            graphics.DrawString("R Cant", font, System.Drawing.Brushes.Black, (rectangle.Right - rectangle.Width / 2), 2, format);
            // 2 + "" turns the integer into the string "2". Centred at x 77 and starting at y 60,
            // it sits inside the hexagon drawn below, whose centre is (77, 66).
            graphics.DrawString(2 + "", font, System.Drawing.Brushes.Black, rectangle.Left + 12, (rectangle.Bottom + 10), format);

            //point(heigth/2,heigth/2)
            double withr = 8;
            // The hexagon is built around the origin with circumradius withr, with vertices every
            // 60 degrees, using cos 60 = 0.5 and sin 60 ≈ 0.866. Convert.ToInt16 rounds to the
            // nearest integer, so with withr = 8 the offsets are 8, 4 and 6.93 → 7. That gives
            // (-8,0), (-4,-7), (4,-7), (8,0), (4,7), (-4,7). Negative y comes first, so the
            // outline goes upward first in screen coordinates.
            Point p1 = new Point(Convert.ToInt16(-withr), 0);
            Point p2 = new Point(Convert.ToInt16(-withr * Math.Cos(Math.PI * 1.0 / 3)), -Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p3 = new Point(Convert.ToInt16(withr * Math.Cos(Math.PI * 1.0 / 3)), -Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p4 = new Point(Convert.ToInt16(withr), 0);
            Point p5 = new Point(Convert.ToInt16(withr * Math.Cos(Math.PI * 1.0 / 3)), Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p6 = new Point(Convert.ToInt16(-withr * Math.Cos(Math.PI * 1.0 / 3)), Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            // p7 repeats p1, so the outline returns to its start and looks closed without a
            // CloseFigure call.
            Point p7 = new Point(Convert.ToInt16(-withr), 0);

            Point[] curvepoints = new Point[] { p1, p2, p3, p4, p5, p6, p7 };
            // Path point types: 0 starts a figure at that point and 1 joins it to the previous
            // point with a straight line. The array needs exactly one entry per point in
            // curvepoints.
            byte[] types = new byte[] { 0, 1, 1, 1, 1, 1, 1 };
            var path = new GraphicsPath(curvepoints, types);
            // Moves the origin to (77, 66) so the origin-centred hexagon lands under the bar's
            // left end. ResetTransform right after the draw keeps this offset from applying to
            // anything drawn later.
            graphics.TranslateTransform(beamw + 35, beamw + 4 + 20);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            //clean up
            graphics.Dispose();
            // The Graphics is already disposed here, so every draw is finished before the pens,
            // font and brushes it used are released.
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            lightBruskBlue.Dispose();
            brushGreen.Dispose();
            brushWhite.Dispose();
            brushRed.Dispose();
            brushBlack.Dispose();

            // The bitmap itself is not disposed; ownership passes to the caller.
            return supportImage;
        }

        /// <summary>
        /// Draws only a 14 by 14 circle outline on a white 15 by 15 bitmap. A 1-pixel outline
        /// around a 14-wide rectangle at the origin reaches pixel 14 in both directions, which is
        /// why the bitmap is one pixel larger than the rectangle.
        /// </summary>
        public Image Graph6a()
        {
            //Draw the support symbol
            Bitmap supportImage = new Bitmap(14 + 1, 14 + 1, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            //create graphic object
            Graphics graphics = Graphics.FromImage(supportImage);
            //clear the graphics surface 
            graphics.Clear(Color.White);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);

            //create a rectangle to place the image artwork in
            Rectangle rectangle1 = new Rectangle(0, 0, 14, 14);

            //point(heigth / 2,heigth/2)
            graphics.TranslateTransform(0, 0);
            // The TranslateTransform(0, 0) above leaves coordinates unchanged, so the circle is
            // drawn exactly in rectangle1.
            graphics.DrawEllipse(pen, rectangle1);
            graphics.ResetTransform();

            //clean up
            graphics.Dispose();
            // This picture creates no brushes, so only the pens and the font are released.
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            return supportImage;
        }

        /// <summary>
        /// Draws the same hexagon outline as Graph6_1 alone on a white 17 by 17 bitmap, with
        /// anti-aliasing turned on.
        /// </summary>
        public Image Graph6b()
        {
            //Draw the support symbol
            Bitmap supportImage = new Bitmap(17, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            //create graphic object
            Graphics graphics = Graphics.FromImage(supportImage);
            //clear the graphics surface 
            graphics.Clear(System.Drawing.Color.White);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.Black, 1);
            Pen pen2 = new Pen(System.Drawing.Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);
            // Both settings have to be set before DrawPath. HighQuality smoothing anti-aliases the
            // slanted edges, blending them into the white background.
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            //point(heigth/2,heigth/2)
            double withr = 8;
            Point p1 = new Point(Convert.ToInt16(-withr), 0);
            Point p2 = new Point(Convert.ToInt16(-withr * Math.Cos(Math.PI * 1.0 / 3)), -Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p3 = new Point(Convert.ToInt16(withr * Math.Cos(Math.PI * 1.0 / 3)), -Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p4 = new Point(Convert.ToInt16(withr), 0);
            Point p5 = new Point(Convert.ToInt16(withr * Math.Cos(Math.PI * 1.0 / 3)), Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p6 = new Point(Convert.ToInt16(-withr * Math.Cos(Math.PI * 1.0 / 3)), Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p7 = new Point(Convert.ToInt16(-withr), 0);

            Point[] curvepoints = new Point[] { p1, p2, p3, p4, p5, p6, p7 };
            byte[] types = new byte[] { 0, 1, 1, 1, 1, 1, 1 };

            var path = new GraphicsPath(curvepoints, types);
            // This shift centres the hexagon in the bitmap. x moves by withr = 8, and y by sin 60
            // * 8 + 1 = 7.93, rounded to 8. The vertices then span x 0 to 16 and y 1 to 15, inside
            // the 17-pixel square. Changing withr changes both the shape and this offset, but not
            // the bitmap size, which has to be at least 2 * withr + 1.
            graphics.TranslateTransform(Convert.ToInt16(withr), (float)Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3) + 1));
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            //clean up
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            return supportImage;
        }

        /// <summary>
        /// Same 17 by 17 hexagon as Graph6b, drawn with a 1-pixel dark red pen and without
        /// Graph6b's smoothing settings, so the slanted edges are not anti-aliased.
        /// </summary>
        public Image Graph6c()
        {
            //Draw the support symbol
            Bitmap supportImage = new Bitmap(17, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            //create graphic object
            Graphics graphics = Graphics.FromImage(supportImage);
            //clear the graphics surface 
            graphics.Clear(System.Drawing.Color.White);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.DarkRed, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);

            //point(heigth/2,heigth/2)
            double withr = 8;
            Point p1 = new Point(Convert.ToInt16(-withr), 0);
            Point p2 = new Point(Convert.ToInt16(-withr * Math.Cos(Math.PI * 1.0 / 3)), -Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p3 = new Point(Convert.ToInt16(withr * Math.Cos(Math.PI * 1.0 / 3)), -Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p4 = new Point(Convert.ToInt16(withr), 0);
            Point p5 = new Point(Convert.ToInt16(withr * Math.Cos(Math.PI * 1.0 / 3)), Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p6 = new Point(Convert.ToInt16(-withr * Math.Cos(Math.PI * 1.0 / 3)), Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3)));
            Point p7 = new Point(Convert.ToInt16(-withr), 0);

            Point[] curvepoints = new Point[] { p1, p2, p3, p4, p5, p6, p7 };
            byte[] types = new byte[] { 0, 1, 1, 1, 1, 1, 1 };

            var path = new GraphicsPath(curvepoints, types);
            // Same centring offset as Graph6b: (8, 8) for withr = 8.
            graphics.TranslateTransform(Convert.ToInt16(withr), (float)Convert.ToInt16(withr * Math.Sin(Math.PI * 1.0 / 3) + 1));
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            //clean up
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            return supportImage;
        }
        #endregion

        #region Graphs for beam load param inputs
        /// <summary>
        /// Draws a 360 by 74 sketch: a filled bar from x 5 to 355 resting on two triangle outlines,
        /// a light blue box on top of the bar from x 75 to 225, and two dimension lines above it.
        /// The dimension lines measure from the bar's left end to the box's left and right edges
        /// and are labelled Start and End, with the letter w over the box.
        /// </summary>
        public Image Graph9()
        {
            //Draw the support symbol
            Bitmap supportImage = new Bitmap(350 + 10, 64 + 10, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            //create graphic object
            Graphics graphics = Graphics.FromImage(supportImage);
            //clear the graphics surface 
            graphics.Clear(System.Drawing.Color.WhiteSmoke);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);
            SolidBrush lightBruskBlue = new SolidBrush(System.Drawing.Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(System.Drawing.Color.LightGreen);
            SolidBrush brushWhite = new SolidBrush(System.Drawing.Color.White);
            SolidBrush brushRed = new SolidBrush(System.Drawing.Color.Red);
            SolidBrush brushBlack = new SolidBrush(System.Drawing.Color.Black);
            SolidBrush brushlightRed = new SolidBrush(System.Drawing.Color.SandyBrown);

            // Base rectangle: Left 5, Top 55, Right 355, Bottom 63.
            Rectangle rectangle = new Rectangle(5, 55, 350, 8);
            graphics.FillRectangle(brushlightRed, rectangle);
            graphics.DrawRectangle(pen, rectangle);

            // One triangle outline with its apex at the bar's bottom-left corner (5, 63) and a
            // base 12 pixels wide at y 70. The same path is reused for both ends by translating
            // before each draw.
            GraphicsPath path = new GraphicsPath(
                new Point[] { new Point(rectangle.Left, rectangle.Bottom),
                              new Point(rectangle.Left - 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left + 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left, rectangle.Bottom) },
                new Byte[] { 0, 1, 1, 1 });

            // Shifting 1 pixel right puts the apex at x 6 and the base at x 0 to 12.
            graphics.TranslateTransform(1, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            // Shifting by Right - 6 = 349 puts the apex at x 354, one pixel inside the bar's right
            // edge. Each translation is reset right after its draw, so the next one starts from
            // the untranslated path.
            graphics.TranslateTransform(rectangle.Right - 6, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            //distance P selection box
            Rectangle rectangle1 = new Rectangle(rectangle.Left + 70, rectangle.Top - 14, 150, 14);

            // The box is 14 high with Top = 41, so its bottom edge sits on the bar's top at y 55.
            // Filling first keeps the outline drawn next visible.
            graphics.FillRectangle(lightBruskBlue, rectangle1);
            graphics.DrawRectangle(pen, rectangle1);
            // Extension line up from the bar's left end, from y 45 to 10; both dimension lines
            // start from it. The box's left-edge extension below it stops at y 25, so it only
            // reaches the lower dimension line.
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 10, rectangle.Left, rectangle.Top - 10 - 35);

            //arrow line2
            graphics.DrawLine(pen, rectangle.Left + 70, rectangle.Top - 14 - 6, rectangle.Left + 70, rectangle.Top - 14 - 6 - 10);
            // The right box-edge extension at x 225 runs from y 35 up to 10, so it reaches the
            // upper dimension line.
            graphics.DrawLine(pen, rectangle.Left + 220, rectangle.Top - 14 - 6, rectangle.Left + 220, rectangle.Top - 10 - 35);
            // Upper dimension line at y 15, from x 0 to 230, measuring to the box's right edge and
            // overshooting each extension line by 5.
            graphics.DrawLine(pen, rectangle.Left - 5, rectangle.Top - 14 - 6 - 20, rectangle.Left + 220 + 5, rectangle.Top - 14 - 6 - 20);
            // Lower dimension line at y 30, from x 0 to 80, measuring to the box's left edge.
            graphics.DrawLine(pen, rectangle.Left - 5, rectangle.Top - 14 - 6 - 5, rectangle.Left + 70 + 5, rectangle.Top - 14 - 6 - 5);
            // Each slash tick spans 3 pixels on either side of a crossing point. In order the
            // points are (5, 15), (5, 30), (75, 30) and (225, 15).
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 14 - 6 - 20 + 3, rectangle.Left + 5 - 2, rectangle.Top - 14 - 6 - 20 - 3);
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 14 - 6 - 5 + 3, rectangle.Left + 5 - 2, rectangle.Top - 14 - 6 - 5 - 3);
            graphics.DrawLine(pen, rectangle.Left + 70 - 5 + 2, rectangle.Top - 14 - 6 - 5 + 3, rectangle.Left + 70 + 5 - 2, rectangle.Top - 14 - 6 - 5 - 3);
            graphics.DrawLine(pen, rectangle.Left + 220 - 5 + 2, rectangle.Top - 14 - 6 - 20 + 3, rectangle.Left + 220 + 5 - 2, rectangle.Top - 14 - 6 - 20 - 3);

            //text1
            graphics.DrawString("Start", font, brushBlack, rectangle.Left + 20, rectangle.Top - 28 - 10);
            // End sits at (105, 2), above the upper dimension line. Start, on the line before, is
            // at (25, 17), between the two dimension lines. The w below lands at (140, 27), clear
            // of the box top at 41.
            graphics.DrawString("End", font, brushBlack, rectangle.Left + 100, rectangle.Top - 23 - 2 - 28);
            //text2
            graphics.DrawString("w", font, brushBlack, rectangle.Left + 135, rectangle.Top - 28);

            //clean up
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            lightBruskBlue.Dispose();
            brushGreen.Dispose();
            brushWhite.Dispose();
            brushRed.Dispose();
            brushBlack.Dispose();

            // The caller owns the returned bitmap.
            return supportImage;
        }

        /// <summary>
        /// Same size, bar, supports and dimension lines as Graph9, with anti-aliasing on. The flat
        /// box is replaced by a light blue shape that rises from 9 pixels high at its left to 22 at
        /// its right, and the label is s instead of w. The extension lines at the shape's edges are
        /// adjusted to end above its taller corners.
        /// </summary>
        public Image Graph9a()
        {
            //Draw the support symbol
            Bitmap supportImage = new Bitmap(350 + 10, 64 + 10, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            //create graphic object
            Graphics graphics = Graphics.FromImage(supportImage);
            // Both modes are set before any drawing. Smoothing anti-aliases the sloped top edge
            // and the triangles; InterpolationMode governs how images are scaled when drawn.
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            //clear the graphics surface 
            graphics.Clear(System.Drawing.Color.WhiteSmoke);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);
            SolidBrush lightBruskBlue = new SolidBrush(System.Drawing.Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(System.Drawing.Color.LightGreen);
            SolidBrush brushWhite = new SolidBrush(System.Drawing.Color.White);
            SolidBrush brushRed = new SolidBrush(System.Drawing.Color.Red);
            SolidBrush brushBlack = new SolidBrush(System.Drawing.Color.Black);
            SolidBrush brushlightRed = new SolidBrush(System.Drawing.Color.SandyBrown);

            // Same base rectangle as Graph9: Left 5, Top 55, Right 355, Bottom 63.
            Rectangle rectangle = new Rectangle(5, 55, 350, 8);
            graphics.FillRectangle(brushlightRed, rectangle);
            graphics.DrawRectangle(pen, rectangle);

            GraphicsPath path = new GraphicsPath(
                new Point[] { new Point(rectangle.Left, rectangle.Bottom),
                              new Point(rectangle.Left - 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left + 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left, rectangle.Bottom) },
                new Byte[] { 0, 1, 1, 1 });

            graphics.TranslateTransform(1, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            graphics.TranslateTransform(rectangle.Right - 6, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            //distance P selection box
            Rectangle rectangle1 = new Rectangle(rectangle.Left + 70, rectangle.Top - 22, 150, 22);
            // Closed outline built from rectangle1 (75, 33, 150, 22). It runs from bottom-left
            // (75, 55) up 9 to (75, 46), slopes to the top-right (225, 33), goes down to (225, 55)
            // and back. The left side is 9 pixels tall, the right side 22, and the bottom rests on
            // the bar's top edge.
            GraphicsPath path1 = new GraphicsPath(new Point[] { new Point(rectangle1.Left, rectangle1.Bottom),
                                                                new Point(rectangle1.Left, rectangle1.Bottom-9),
                                                                new Point(rectangle1.Right, rectangle1.Top),
                                                                new Point(rectangle1.Right, rectangle1.Bottom),
                                                                new Point(rectangle1.Left, rectangle1.Bottom) },
                                                new byte[] { 0, 1, 1, 1, 1 });
            // Fill before outline so the border stays visible.
            graphics.FillPath(lightBruskBlue, path1);
            graphics.DrawPath(pen, path1);
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 10, rectangle.Left, rectangle.Top - 10 - 35);

            //arrow line2
            graphics.DrawLine(pen, rectangle.Left + 70, rectangle.Top - 14 - 3, rectangle.Left + 70, rectangle.Top - 14 - 6 - 10);
            // The x 225 extension starts at y 23, 10 pixels above the shape's top corner at 33,
            // and rises to 10. The left-edge extension on the line before runs from y 38 (8 above
            // the corner at 46) to 25.
            graphics.DrawLine(pen, rectangle.Left + 220, rectangle.Top - 32, rectangle.Left + 220, rectangle.Top - 10 - 35);
            graphics.DrawLine(pen, rectangle.Left - 5, rectangle.Top - 14 - 6 - 20, rectangle.Left + 220 + 5, rectangle.Top - 14 - 6 - 20);
            graphics.DrawLine(pen, rectangle.Left - 5, rectangle.Top - 14 - 6 - 5, rectangle.Left + 70 + 5, rectangle.Top - 14 - 6 - 5);
            // Ticks are at the same crossing points as in Graph9: (5, 15), (5, 30), (75, 30) and
            // (225, 15).
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 14 - 6 - 20 + 3, rectangle.Left + 5 - 2, rectangle.Top - 14 - 6 - 20 - 3);
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 14 - 6 - 5 + 3, rectangle.Left + 5 - 2, rectangle.Top - 14 - 6 - 5 - 3);
            graphics.DrawLine(pen, rectangle.Left + 70 - 5 + 2, rectangle.Top - 14 - 6 - 5 + 3, rectangle.Left + 70 + 5 - 2, rectangle.Top - 14 - 6 - 5 - 3);
            graphics.DrawLine(pen, rectangle.Left + 220 - 5 + 2, rectangle.Top - 14 - 6 - 20 + 3, rectangle.Left + 220 + 5 - 2, rectangle.Top - 14 - 6 - 20 - 3);

            //text1
            graphics.DrawString("Start", font, brushBlack, rectangle.Left + 20, rectangle.Top - 28 - 10);
            // Label positions match Graph9.
            graphics.DrawString("End", font, brushBlack, rectangle.Left + 100, rectangle.Top - 23 - 2 - 28);
            //text2
            graphics.DrawString("s", font, brushBlack, rectangle.Left + 135, rectangle.Top - 28);

            //clean up
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            lightBruskBlue.Dispose();
            brushGreen.Dispose();
            brushWhite.Dispose();
            brushRed.Dispose();
            brushBlack.Dispose();

            return supportImage;
        }

        /// <summary>
        /// Draws a 360 by 64 sketch: the same supported bar as Graph9, raised 10 pixels (Top 45). A
        /// thick downward arrow labelled P hits the bar top at x 135, and a dimension line labelled
        /// Dist. runs from the bar's left end to the arrow.
        /// </summary>
        public Image Graph10()
        {
            //Draw the support symbol
            Bitmap supportImage = new Bitmap(350 + 10, 54 + 10, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            //create graphic object
            Graphics graphics = Graphics.FromImage(supportImage);
            //clear the graphics surface 
            graphics.Clear(System.Drawing.Color.WhiteSmoke);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);
            SolidBrush lightBruskBlue = new SolidBrush(System.Drawing.Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(System.Drawing.Color.LightGreen);
            SolidBrush brushWhite = new SolidBrush(System.Drawing.Color.White);
            SolidBrush brushRed = new SolidBrush(System.Drawing.Color.Red);
            SolidBrush brushBlack = new SolidBrush(System.Drawing.Color.Black);
            SolidBrush brushlightRed = new SolidBrush(System.Drawing.Color.SandyBrown);

            // Top 45 and Bottom 53, so the support triangles below reach y 60, within the 64-pixel
            // height.
            Rectangle rectangle = new Rectangle(5, 45, 350, 8);
            graphics.FillRectangle(brushlightRed, rectangle);
            graphics.DrawRectangle(pen, rectangle);

            GraphicsPath path = new GraphicsPath(
                new Point[] { new Point(rectangle.Left, rectangle.Bottom),
                              new Point(rectangle.Left - 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left + 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left, rectangle.Bottom) },
                new Byte[] { 0, 1, 1, 1 });

            graphics.TranslateTransform(1, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            // Right support placed as in Graph9, with its apex at x 354.
            graphics.TranslateTransform(rectangle.Right - 6, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            //Draw P arrow 
            graphics.DrawLine(pen2, rectangle.Left + 130, rectangle.Top - 35, rectangle.Left + 130, rectangle.Top - 0);
            // The 2-pixel shaft runs from y 10 down to the bar's top at 45. These two strokes run
            // 7 pixels up and out on each side of that tip, (128, 38) to (135, 45) and (135, 45)
            // to (142, 38), forming the head. Convert.ToInt16(7) is just 7.
            graphics.DrawLine(pen2, rectangle.Left + 130 - Convert.ToInt16(7), rectangle.Top - 0 - Convert.ToInt16(7), rectangle.Left + 130, rectangle.Top - 0);
            graphics.DrawLine(pen2, rectangle.Left + 130, rectangle.Top - 0, rectangle.Left + 130 + Convert.ToInt16(7), rectangle.Top - 0 - Convert.ToInt16(7));

            // Extension line at the bar's left end from y 35 to 10. The arrow shaft at x 135 acts
            // as the other extension.
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 10, rectangle.Left, rectangle.Top - 10 - 25);
            // Dimension line at y 20 from x 0 to 140, 5 pixels past the left end and the shaft.
            graphics.DrawLine(pen, rectangle.Left - 5, rectangle.Top - 10 - 15, rectangle.Left + 130 + 5, rectangle.Top - 10 - 15);
            // Ticks centred on (5, 20) and (135, 20).
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 10 - 15 + 3, rectangle.Left + 5 - 2, rectangle.Top - 10 - 15 - 3);
            graphics.DrawLine(pen, rectangle.Left + 130 - 5 + 2, rectangle.Top - 10 - 15 + 3, rectangle.Left + 130 + 5 - 2, rectangle.Top - 10 - 15 - 3);

            //text1
            graphics.DrawString("Dist.", font, brushBlack, rectangle.Left + 55, rectangle.Top - 38);
            // P is placed just right of the shaft top, at (140, 5). Dist., on the line before,
            // starts at (60, 7), over the middle of the dimension line.
            graphics.DrawString("P", font, brushBlack, rectangle.Left + 130 + 5, rectangle.Top - 38 - 2);

            //clean up
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            lightBruskBlue.Dispose();
            brushGreen.Dispose();
            brushWhite.Dispose();
            brushRed.Dispose();
            brushBlack.Dispose();

            return supportImage;
        }

        /// <summary>
        /// Same bar, supports and left dimension as Graph10 in an 80-pixel-high bitmap. The
        /// straight arrow is replaced by a half-circle arc with an arrowhead, labelled M, whose top
        /// is at x 135.
        /// </summary>
        public Image Graph10a()
        {
            //Draw the support symbol
            Bitmap supportImage = new Bitmap(350 + 10, 64 + 16, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            //create graphic object
            Graphics graphics = Graphics.FromImage(supportImage);
            //clear the graphics surface 
            graphics.Clear(System.Drawing.Color.WhiteSmoke);
            //create a pen object
            Pen pen = new Pen(System.Drawing.Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);

            //create a brush object
            var font = new Font("Microsoft Sans Serif", 8f);
            SolidBrush lightBruskBlue = new SolidBrush(System.Drawing.Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(System.Drawing.Color.LightGreen);
            SolidBrush brushWhite = new SolidBrush(System.Drawing.Color.White);
            SolidBrush brushRed = new SolidBrush(System.Drawing.Color.Red);
            SolidBrush brushBlack = new SolidBrush(System.Drawing.Color.Black);
            SolidBrush brushlightRed = new SolidBrush(System.Drawing.Color.SandyBrown);

            // Top 45 and Bottom 53, as in Graph10.
            Rectangle rectangle = new Rectangle(5, 45, 350, 8);
            graphics.FillRectangle(brushlightRed, rectangle);
            graphics.DrawRectangle(pen, rectangle);

            GraphicsPath path = new GraphicsPath(
                new Point[] { new Point(rectangle.Left, rectangle.Bottom),
                              new Point(rectangle.Left - 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left + 6, rectangle.Bottom + 7),
                              new Point(rectangle.Left, rectangle.Bottom) },
                new Byte[] { 0, 1, 1, 1 });

            graphics.TranslateTransform(1, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            graphics.TranslateTransform(rectangle.Right - 6, 0);
            graphics.DrawPath(pen, path);
            graphics.ResetTransform();

            //Draw P arrow 
            GraphicsPath path1 = new GraphicsPath(
                new Point[] { new Point(rectangle.Left - 8, rectangle.Top - 8),
                              new Point(rectangle.Left, rectangle.Top ),
                              new Point(rectangle.Left + 8, rectangle.Top - 8)},
                                               new Byte[] { 0, 1, 1 });

            // The chevron path built above is a V with its tip at (5, 45) and arms at (-3, 37) and
            // (13, 37). It is only drawn after the transform below. This 40-pixel square at (115,
            // 28) centres the arc's circle on (135, 48) with radius 20.
            Rectangle arcRec = new Rectangle(rectangle.Left + 110, rectangle.Top - 17, 40, 40);
            // Start angle -90 and sweep 180 degrees draw the right half of the circle clockwise on
            // screen, from the top (135, 28) through (155, 48) to the bottom (135, 68).
            graphics.DrawArc(pen2, arcRec, -90, 180);
            // With the default prepend order, each chevron point is first rotated 90 degrees, (x,
            // y) → (-y, x), then shifted by (179, 62). The tip (5, 45) becomes (134, 67) and the
            // arms (142, 59) and (142, 75), so the head points left at the arc's lower end. If the
            // arc rectangle changes, these offsets have to be recomputed by hand.
            graphics.TranslateTransform(179, 62);
            graphics.RotateTransform(90);
            graphics.DrawPath(pen2, path1);
            // Reset so the dimension lines below are drawn in untransformed coordinates.
            graphics.ResetTransform();

            // Extension line at the bar's left end from y 35 to 10.
            graphics.DrawLine(pen, rectangle.Left, rectangle.Top - 10, rectangle.Left, rectangle.Top - 10 - 25);
            // A short mark at x 135 from y 20 to 10 acts as the right extension, ending above the
            // arc's top at 28.
            graphics.DrawLine(pen, rectangle.Left + 130, rectangle.Top - 10 - 15, rectangle.Left + 130, rectangle.Top - 10 - 25);
            // Dimension line at y 15 from x 0 to 140. The ticks that follow are centred on (5, 15)
            // and (135, 15).
            graphics.DrawLine(pen, rectangle.Left - 5, rectangle.Top - 10 - 20, rectangle.Left + 130 + 5, rectangle.Top - 10 - 20);
            graphics.DrawLine(pen, rectangle.Left - 5 + 2, rectangle.Top - 10 - 20 + 3, rectangle.Left + 5 - 2, rectangle.Top - 10 - 20 - 3);
            graphics.DrawLine(pen, rectangle.Left + 130 - 5 + 2, rectangle.Top - 10 - 20 + 3, rectangle.Left + 130 + 5 - 2, rectangle.Top - 10 - 20 - 3);

            //text1
            graphics.DrawString("Dist.", font, brushBlack, rectangle.Left + 55, rectangle.Top - 45);
            // M sits at (155, 25), just right of the arc's rightmost point at x 155. Dist., on the
            // line before, is at y 0, above the dimension line.
            graphics.DrawString("M", font, brushBlack, rectangle.Left + 130 + 20, rectangle.Top - 20);

            //clean up
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            lightBruskBlue.Dispose();
            brushGreen.Dispose();
            brushWhite.Dispose();
            brushRed.Dispose();
            brushBlack.Dispose();

            // The caller owns the returned bitmap.
            return supportImage;
        }
        #endregion
    }
}
