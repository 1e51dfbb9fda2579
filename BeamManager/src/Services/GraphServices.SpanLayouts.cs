/*
 * Draws fixed beam schematics as bitmaps, one method for each layout with two to five numbered
 * supports; the trailing digit of each method name equals the count of support triangles and
 * numbered hexagons it draws. Each method builds a new 430×75 bitmap. On it goes a sandy-brown
 * beam strip, triangles under the strip at the supports, and a dimension line with tick marks and
 * "L Cant", "Span n" and "R Cant" labels above it. Circles sit in the label row and numbered
 * hexagons below the beam. All positions are hard-coded pixel constants, and no method reads
 * parameters or fields, so they share no state and can be called in any order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Five supports: a 40 px cantilever, four 85 px spans and another 40 px cantilever fill
        /// the 420 px beam exactly, so every tick, triangle, circle and hexagon steps by 85.
        /// </summary>
        public Image Graph6_5()
        {
            // The beam strip, dimension rows and number labels are placed from this value through
            // rect. The triangles and hexagons use their own fixed y values, so changing it moves
            // only part of the picture.
            int baseline = 42;
            // The 24-bit RGB format has no alpha channel, so the WhiteSmoke clear below gives an
            // opaque background.
            Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);
            Font font = new Font("Microsoft Sans Serif", 8);
            // With centre alignment, the x passed to each DrawString is the horizontal centre of
            // the text, not its left edge.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            SolidBrush bl = new SolidBrush(Color.LightBlue);
            SolidBrush br = new SolidBrush(Color.LightGreen);
            SolidBrush wt = new SolidBrush(Color.White);
            SolidBrush bk = new SolidBrush(Color.Black);
            SolidBrush re = new SolidBrush(Color.Red);
            SolidBrush sn = new SolidBrush(Color.SandyBrown);
            // The beam occupies x 5 to 425 and y 42 to 50, so rect.Right is 425 and rect.Bottom is
            // 50. Every dimension tick, label and number below is measured from these edges.
            Rectangle rect = new Rectangle(5, baseline, 420, 8);
            // The circle is defined at the origin and moved into place only by TranslateTransform,
            // so its 14 px size is the only fixed part.
            Rectangle ellipse = new Rectangle(0, 0, 14, 14);

            // Filling before outlining keeps the one-pixel black border visible on top of the
            // fill.
            graphics.FillRectangle(sn, rect);
            graphics.DrawRectangle(pen1, rect);


            //beam
            GraphicsPath gradarrow = new GraphicsPath(
                new Point[] {
                new Point(29, baseline - 7),
                new Point(35, baseline),
                new Point(41, baseline - 7),
                new Point(29, baseline - 7)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // GDI+ prepends each new transform, so a path point (x, y) is rotated first and then
            // shifted, ending at (81 − x, 92 − y). The apex (35, 42) lands at (46, 50) on the
            // beam's lower edge, and the base corners land at (40, 57) and (52, 57), giving an
            // upward triangle under the beam. Because 92 is baseline + 50, the apex y works out to
            // 50 whatever baseline is.
            graphics.TranslateTransform(81, baseline + 50);
            graphics.RotateTransform(180);
            graphics.DrawPath(pen1, gradarrow);

            // This shift is prepended, so it acts before the rotation and moves the triangle +85
            // px on screen. Successive apexes fall at 46, 131, 216, 301 and 386, one pixel right
            // of the support ticks at 45, 130, 215, 300 and 385.
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(pen1, gradarrow);
            // Clears the accumulated rotation and shifts so the dimension lines below are drawn in
            // plain bitmap coordinates.
            graphics.ResetTransform();

            // 40 + 85 × 4 + 40 = 420, which equals rect.Width, so the last summed tick coincides
            // with rect.Right − right_cant.
            double span_left_cant = 40;
            double span1 = 85;
            double span2 = 85;
            double span3 = 85;
            double span4 = 85;
            double right_cant = 40;

            //Dimension lines
            graphics.DrawLine(pen1, rect.Left, rect.Top - 10, rect.Left, rect.Top - 30);
            // Every tick runs from y 32 up to y 12, ten to thirty pixels above the beam top. Its x
            // is the running sum of the widths to its left, here 5 + 40 = 45.
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant, rect.Top - 10, rect.Left + (float)span_left_cant, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span4, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4 + (float)span3, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span4 + (float)span3, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2, rect.Top - 30);
            // The sum here reaches 5 + 40 + 4 × 85 = 385, the start of the right cantilever.
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2 + (float)span1, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2 + (float)span1, rect.Top - 30);
            // The outer end tick uses rect.Right, 425, directly rather than a sum, so it stays on
            // the beam end even if the widths change.
            graphics.DrawLine(pen1, rect.Right, rect.Top - 10, rect.Right, rect.Top - 30);


            // The dimension line sits at y 17 and runs from x 0 to 430, the full bitmap width,
            // five pixels past each beam end.
            graphics.DrawLine(pen1, rect.Left - 5, rect.Top - 25, rect.Right + 5, rect.Top - 25);

            // Each mark is a 45° slash from (x − 3, 20) to (x + 3, 14) crossing the dimension line
            // at a tick position. The same offsets repeat for every tick that follows.
            graphics.DrawLine(pen1, rect.Left - 3, rect.Top - 25 + 3, rect.Left + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span4 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2 + (float)span1 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span4 + (float)span3 + (float)span2 + (float)span1 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Right - 3, rect.Top - 25 + 3, rect.Right + 3, rect.Top - 25 - 3);

            // Labels are drawn with their top at y 2, above the ticks. "L Cant" is centred at 5 +
            // 40 / 2 = 25, the middle of the left cantilever.
            graphics.DrawString("L Cant", font, Brushes.Black, (float)(rect.Left + span_left_cant / 2), 2f, sf);
            // Centred at 5 + 40 + 41 = 86, near the 87.5 midpoint of the first span (45 to 130).
            // Each following label adds 85, giving 171, 256 and 341. Since every span is 85, the
            // order in which the span widths are added does not change the result.
            graphics.DrawString("Span  1", font, Brushes.Black, (float)(rect.Left + span_left_cant + 41), 2f, sf);
            graphics.DrawString("Span  2", font, Brushes.Black, (float)(rect.Left + span_left_cant + 41 + span4), 2f, sf);
            graphics.DrawString("Span  3", font, Brushes.Black, (float)(rect.Left + span_left_cant + 41 + span4 + span3), 2f, sf);
            graphics.DrawString("Span  4", font, Brushes.Black, (float)(rect.Left + span_left_cant + 41 + span4 + span3 + span2), 2f, sf);
            // 425 − 40 / 2 = 405, the middle of the right cantilever.
            graphics.DrawString("R Cant", font, Brushes.Black, (float)(rect.Right - right_cant / 2), 2f, sf);


            //Supports
            graphics.TranslateTransform(95, 1);
            // TranslateTransform accumulates, so each later call moves the circle a further 85 px.
            // The circles cover y 1 to 15 in the label row, with left edges at 95, 180, 265 and
            // 350. That puts each left edge 9 px right of a span label centre (86, 171, 256, 341),
            // so one circle sits at the right end of each span label.
            graphics.DrawEllipse(pen1, ellipse);

            graphics.TranslateTransform(85, 0);
            graphics.DrawEllipse(pen1, ellipse);

            graphics.TranslateTransform(85, 0);
            graphics.DrawEllipse(pen1, ellipse);

            graphics.TranslateTransform(85, 0);
            graphics.DrawEllipse(pen1, ellipse);

            // Removes the accumulated circle offsets before the number labels, which use absolute
            // coordinates.
            graphics.ResetTransform();


            // Numbers are drawn with their top at rect.Bottom + 10 = 60. Their centres are 57,
            // 142, 227, 312 and 397, eleven pixels right of each triangle apex and equal to the
            // hexagon centres below.
            graphics.DrawString("1", font, Brushes.Black, (float)(rect.Left + (55 - 3)), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("2", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 85), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("3", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 85 + 85), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("4", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 85 + 85 + 85), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("5", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 85 + 85 + 85 + 85), (float)(rect.Bottom + 10), sf);

            // Load intensities
            double ell = 8;
            // The angle 1.0466666666666666 rad is close to π/3 (60°), so with ell = 8 the rounded
            // vertices are (±8, 0) and (±4, ±7). Convert.ToInt16 rounds to the nearest integer.
            // The result is a closed hexagon 16 px wide and 14 px tall with flat top and bottom,
            // centred on the local origin.
            GraphicsPath qarrow = new GraphicsPath(
                new Point[] {
                new Point(Convert.ToInt16(-ell), 0),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(ell), 0),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(-ell), 0)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // Centres the first hexagon at (57, 66), so it spans y 59 to 73 inside the 75 px
            // bitmap. Each later +85 translation accumulates, matching the x of the number labels
            // drawn above.
            graphics.TranslateTransform(57, 66);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(pen1, qarrow);


            // Resets the accumulated hexagon offsets; nothing else is drawn afterwards.
            graphics.ResetTransform();

            //Disposals
            graphics.Dispose();
            // The Graphics object is released first, then the pens, font and brushes created at
            // the top. The bitmap is not disposed because it is the return value.
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            bl.Dispose();
            br.Dispose();
            wt.Dispose();
            re.Dispose();
            bk.Dispose();
            sn.Dispose();

            // The caller receives the finished bitmap and is responsible for disposing it.
            return image;
        }

        /// <summary>
        /// Four supports: 40 px cantilevers on each side with three 113 px spans. 40 + 3 × 113 + 40
        /// = 419, so the layout falls one pixel short of the 420 px beam.
        /// </summary>
        public Image Graph6_4()
        {
            int baseline = 42;
            Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);
            Font font = new Font("Microsoft Sans Serif", 8);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            SolidBrush bl = new SolidBrush(Color.LightBlue);
            SolidBrush br = new SolidBrush(Color.LightGreen);
            SolidBrush wt = new SolidBrush(Color.White);
            SolidBrush bk = new SolidBrush(Color.Black);
            SolidBrush re = new SolidBrush(Color.Red);
            SolidBrush sn = new SolidBrush(Color.SandyBrown);
            Rectangle rect = new Rectangle(5, baseline, 420, 8);
            Rectangle ellipse = new Rectangle(0, 0, 14, 14);

            graphics.FillRectangle(sn, rect);
            graphics.DrawRectangle(pen1, rect);


            //beam
            GraphicsPath gradarrow = new GraphicsPath(
                new Point[] {
                new Point(29, baseline - 7),
                new Point(35, baseline),
                new Point(41, baseline - 7),
                new Point(29, baseline - 7)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // Using the same mapping as the five-support layout, (x, y) goes to (81 − x, 92 − y).
            // The first apex sits at (46, 50) and the base at y 57.
            graphics.TranslateTransform(81, baseline + 50);
            graphics.RotateTransform(180);
            graphics.DrawPath(pen1, gradarrow);

            // Each prepended −113 shift moves the triangle +113 px on screen, placing apexes at
            // 46, 159, 272 and 385, one pixel right of the support ticks.
            graphics.TranslateTransform(-113, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.TranslateTransform(-113, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.TranslateTransform(-113, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.ResetTransform();

            double span_left_cant = 40;
            // All three spans are equal, so every support-related step in this method is 113 px.
            double span1 = 113;
            double span2 = 113;
            double span3 = 113;
            double right_cant = 40;

            //Dimension lines
            graphics.DrawLine(pen1, rect.Left, rect.Top - 10, rect.Left, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant, rect.Top - 10, rect.Left + (float)span_left_cant, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span1, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 + (float)span2, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span1 + (float)span2, rect.Top - 30);
            // The running sum stops at 5 + 40 + 339 = 384. The right cantilever therefore spans
            // 384 to 425, 41 px, even though right_cant is 40.
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 + (float)span3, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 + (float)span3, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Right, rect.Top - 10, rect.Right, rect.Top - 30);


            // Same full-width dimension line at y 17, from x 0 to 430.
            graphics.DrawLine(pen1, rect.Left - 5, rect.Top - 25, rect.Right + 5, rect.Top - 25);

            graphics.DrawLine(pen1, rect.Left - 3, rect.Top - 25 + 3, rect.Left + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span1 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 + (float)span3 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 + (float)span3 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Right - 3, rect.Top - 25 + 3, rect.Right + 3, rect.Top - 25 - 3);

            graphics.DrawString("L Cant", font, Brushes.Black, (float)(rect.Left + span_left_cant / 2), 2f, sf);
            // Centred at 5 + 40 + 52 = 97, close to the 101.5 midpoint of the first span (45 to
            // 158). The next two labels add 113 each, giving 210 and 323.
            graphics.DrawString("Span  1", font, Brushes.Black, (float)(rect.Left + span_left_cant + 52), 2f, sf);
            graphics.DrawString("Span  2", font, Brushes.Black, (float)(rect.Left + span_left_cant + 52 + span1), 2f, sf);
            graphics.DrawString("Span  3", font, Brushes.Black, (float)(rect.Left + span_left_cant + 52 + span1 + span2), 2f, sf);
            // 425 − 20 = 405 for "R Cant", as in the five-support layout.
            graphics.DrawString("R Cant", font, Brushes.Black, (float)(rect.Right - right_cant / 2), 2f, sf);


            //Supports
            graphics.TranslateTransform(106, 1);
            // After the (106, 1) shift the first circle covers x 106 to 120 and y 1 to 15. The two
            // later +113 steps accumulate to 219 and 332. Each left edge is 9 px right of a span
            // label centre (97, 210, 323).
            graphics.DrawEllipse(pen1, ellipse);

            graphics.TranslateTransform(113, 0);
            graphics.DrawEllipse(pen1, ellipse);

            graphics.TranslateTransform(113, 0);
            graphics.DrawEllipse(pen1, ellipse);

            graphics.ResetTransform();

            // (5 − 1) + 53 = 57, then +113 each, giving 57, 170, 283 and 396. These are eleven
            // pixels right of each apex and match the hexagon centres.
            graphics.DrawString("1", font, Brushes.Black, (float)((rect.Left - 1) + 53), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("2", font, Brushes.Black, (float)((rect.Left - 1) + 53 + 113), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("3", font, Brushes.Black, (float)((rect.Left - 1) + 53 + 113 + 113), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("4", font, Brushes.Black, (float)((rect.Left - 1) + 53 + 113 + 113 + 113), (float)(rect.Bottom + 10), sf);


            // Load intensities
            double ell = 8;
            // Same 16 × 14 hexagon as in the other layouts, with vertices (±8, 0) and (±4, ±7)
            // around the origin.
            GraphicsPath qarrow = new GraphicsPath(
                new Point[] {
                new Point(Convert.ToInt16(-ell), 0),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(ell), 0),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(-ell), 0)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // Hexagon centres at (57, 66), (170, 66), (283, 66) and (396, 66), matching the
            // support numbers.
            graphics.TranslateTransform(57, 66);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(113, 0);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(113, 0);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(113, 0);
            graphics.DrawPath(pen1, qarrow);



            graphics.ResetTransform();

            //Disposals
            graphics.Dispose();
            // Releases the Graphics object's companions; the bitmap stays alive for the caller.
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            bl.Dispose();
            br.Dispose();
            wt.Dispose();
            re.Dispose();
            bk.Dispose();
            sn.Dispose();

            // The caller owns and must dispose the returned bitmap.
            return image;
        }

        /// <summary>
        /// Three supports: 50 px cantilevers and two 160 px spans. 50 + 2 × 160 + 50 = 420 fills
        /// the beam exactly.
        /// </summary>
        public Image Graph6_3()
        {
            int baseline = 42;
            Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);
            Font font = new Font("Microsoft Sans Serif", 8);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            SolidBrush bl = new SolidBrush(Color.LightBlue);
            SolidBrush br = new SolidBrush(Color.LightGreen);
            SolidBrush wt = new SolidBrush(Color.White);
            SolidBrush bk = new SolidBrush(Color.Black);
            SolidBrush re = new SolidBrush(Color.Red);
            SolidBrush sn = new SolidBrush(Color.SandyBrown);
            Rectangle rect = new Rectangle(5, baseline, 420, 8);
            Rectangle ellipse = new Rectangle(0, 0, 14, 14);

            graphics.FillRectangle(sn, rect);
            graphics.DrawRectangle(pen1, rect);


            //beam
            GraphicsPath gradarrow = new GraphicsPath(
                new Point[] {
                new Point(29, baseline - 7),
                new Point(35, baseline),
                new Point(41, baseline - 7),
                new Point(29, baseline - 7)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // With the shift at 90, the mapping is (x, y) → (90 − x, 92 − y). The first apex lands
            // at (55, 50), directly under the tick at 5 + 50.
            graphics.TranslateTransform(90, baseline + 50);
            graphics.RotateTransform(180);
            graphics.DrawPath(pen1, gradarrow);


            // The prepended −160 acts before the rotation, moving each triangle +160 on screen.
            // Apexes fall at 55, 215 and 375, matching the support ticks.
            graphics.TranslateTransform(-160, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.TranslateTransform(-160, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.ResetTransform();

            // These widths drive only the dimension ticks and slashes. The labels, circles,
            // numbers and hexagons in this method use literal pixel offsets, so they must be
            // edited separately if the widths change.
            double span_left_cant = 50;
            double span1 = 160;
            double span2 = 160;
            double right_cant = 50;

            //Dimension lines
            graphics.DrawLine(pen1, rect.Left, rect.Top - 10, rect.Left, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant, rect.Top - 10, rect.Left + (float)span_left_cant, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span1, rect.Top - 30);
            // 5 + 50 + 320 = 375, equal to rect.Right − right_cant, so this tick marks the start
            // of the right cantilever.
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 + (float)span2, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span1 + (float)span2, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Right, rect.Top - 10, rect.Right, rect.Top - 30);

            graphics.DrawLine(pen1, rect.Left - 5, rect.Top - 25, rect.Right + 5, rect.Top - 25);

            graphics.DrawLine(pen1, rect.Left - 3, rect.Top - 25 + 3, rect.Left + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span1 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span1 + (float)span2 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Right - 3, rect.Top - 25 + 3, rect.Right + 3, rect.Top - 25 - 3);

            // The label positions are literals: 5 + 25 = 30 for "L Cant", 5 + 60 + 66 = 131 for
            // "Span 1" (the span midpoint is 135), 291 for "Span 2", and 425 − 25 = 400 for "R
            // Cant".
            graphics.DrawString("L Cant", font, Brushes.Black, (float)(rect.Left + 25f), 2f, sf);
            graphics.DrawString("Span  1", font, Brushes.Black, (float)(rect.Left + 60 + 66), 2f, sf);
            graphics.DrawString("Span  2", font, Brushes.Black, (float)(rect.Left + 60 + 66 + 160), 2f, sf);
            graphics.DrawString("R Cant", font, Brushes.Black, (float)(rect.Right - 25f), 2f, sf);


            //Supports
            graphics.TranslateTransform(140, 1);
            // The circles start at x 140 and 300 and cover y 1 to 15. Each is 9 px right of its
            // span label centre (131, 291).
            graphics.DrawEllipse(pen1, ellipse);

            graphics.TranslateTransform(160, 0);
            graphics.DrawEllipse(pen1, ellipse);



            graphics.ResetTransform();

            // 5 + 52 + 10 = 67, then +160 each, giving 67, 227 and 387. These are twelve pixels
            // right of each apex and match the hexagon centres.
            graphics.DrawString("1", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 10), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("2", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 10 + 160), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("3", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 10 + 160 + 160), (float)(rect.Bottom + 10), sf);



            // Load intensities
            double ell = 8;
            // Same hexagon outline, with vertices (±8, 0) and (±4, ±7).
            GraphicsPath qarrow = new GraphicsPath(
                new Point[] {
                new Point(Convert.ToInt16(-ell), 0),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(ell), 0),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(-ell), 0)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // The first hexagon is centred at (67, 66). The accumulated +160 steps place the
            // others at 227 and 387.
            graphics.TranslateTransform(67, 66);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(160, 0);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(160, 0);
            graphics.DrawPath(pen1, qarrow);



            graphics.ResetTransform();

            //Disposals
            graphics.Dispose();
            // Releases the drawing resources; the returned bitmap is left open.
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            bl.Dispose();
            br.Dispose();
            wt.Dispose();
            re.Dispose();
            bk.Dispose();
            sn.Dispose();

            // The caller takes ownership of the bitmap and must dispose it.
            return image;
        }

        /// <summary>
        /// Two supports: 60 px cantilevers around a single 300 px span. 60 + 300 + 60 = 420 fills
        /// the beam exactly.
        /// </summary>
        public Image Graph6_2()
        {
            int baseline = 42;
            Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);
            Font font = new Font("Microsoft Sans Serif", 8);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            SolidBrush bl = new SolidBrush(Color.LightBlue);
            SolidBrush br = new SolidBrush(Color.LightGreen);
            SolidBrush wt = new SolidBrush(Color.White);
            SolidBrush bk = new SolidBrush(Color.Black);
            SolidBrush re = new SolidBrush(Color.Red);
            SolidBrush sn = new SolidBrush(Color.SandyBrown);
            Rectangle rect = new Rectangle(5, baseline, 420, 8);
            Rectangle ellipse = new Rectangle(0, 0, 14, 14);

            graphics.FillRectangle(sn, rect);
            graphics.DrawRectangle(pen1, rect);


            //beam
            GraphicsPath gradarrow = new GraphicsPath(
                new Point[] {
                new Point(29, baseline - 7),
                new Point(35, baseline),
                new Point(41, baseline - 7),
                new Point(29, baseline - 7)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // The mapping becomes (x, y) → (100 − x, 92 − y), so the first apex is at (65, 50),
            // under the tick at 5 + 60.
            graphics.TranslateTransform(100, baseline + 50);
            graphics.RotateTransform(180);
            graphics.DrawPath(pen1, gradarrow);


            // The −300 shift is prepended and appears as +300 on screen, putting the second apex
            // at 365, the start of the right cantilever.
            graphics.TranslateTransform(-300, 0);
            graphics.DrawPath(pen1, gradarrow);
            graphics.ResetTransform();

            // These widths feed only the ticks and slashes. The span label, circle, numbers and
            // hexagons below use literal offsets tied to these same values.
            double span_left_cant = 60;
            double span1 = 300;
            double right_cant = 60;

            //Dimension lines
            graphics.DrawLine(pen1, rect.Left, rect.Top - 10, rect.Left, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant, rect.Top - 10, rect.Left + (float)span_left_cant, rect.Top - 30);
            // 5 + 60 + 300 = 365, matching the second triangle apex.
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1, rect.Top - 10, rect.Left + (float)span_left_cant + (float)span1, rect.Top - 30);
            graphics.DrawLine(pen1, rect.Right, rect.Top - 10, rect.Right, rect.Top - 30);

            graphics.DrawLine(pen1, rect.Left - 5, rect.Top - 25, rect.Right + 5, rect.Top - 25);

            graphics.DrawLine(pen1, rect.Left - 3, rect.Top - 25 + 3, rect.Left + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Left + (float)span_left_cant + (float)span1 - 3, rect.Top - 25 + 3, rect.Left + (float)span_left_cant + (float)span1 + 3, rect.Top - 25 - 3);
            graphics.DrawLine(pen1, rect.Right - 3, rect.Top - 25 + 3, rect.Right + 3, rect.Top - 25 - 3);

            // "L Cant" is at 5 + 30 = 35, the middle of the left cantilever. "Span 1" is at 5 + 70
            // + 140 = 215, the exact midpoint of 65 to 365.
            graphics.DrawString("L Cant", font, Brushes.Black, (float)(rect.Left + span_left_cant / 2), 2f, sf);
            graphics.DrawString("Span  1", font, Brushes.Black, (float)(rect.Left + 70 + 140), 2f, sf);
            graphics.DrawString("R Cant", font, Brushes.Black, (float)(rect.Right - right_cant / 2), 2f, sf);


            //Supports
            graphics.TranslateTransform(224, 1);
            // The only circle sits at x 224 to 238 and y 1 to 15, 9 px right of the "Span 1"
            // centre at 215.
            graphics.DrawEllipse(pen1, ellipse);

            graphics.ResetTransform();

            // 5 + 52 + 20 = 77 and 77 + 300 = 377, twelve pixels right of each apex and matching
            // the hexagon centres.
            graphics.DrawString("1", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 20), (float)(rect.Bottom + 10), sf);
            graphics.DrawString("2", font, Brushes.Black, (float)(rect.Left + (55 - 3) + 20 + 300), (float)(rect.Bottom + 10), sf);



            // Load intensities
            double ell = 8;
            // Same hexagon outline, with vertices (±8, 0) and (±4, ±7).
            GraphicsPath qarrow = new GraphicsPath(
                new Point[] {
                new Point(Convert.ToInt16(-ell), 0),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(-ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(ell), 0),
                new Point(Convert.ToInt16(ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),
                new Point(Convert.ToInt16(-ell * Math.Cos(1.0466666666666666)), Convert.ToInt16(ell * Math.Sin(1.0466666666666666))),

                new Point(Convert.ToInt16(-ell), 0)
                },
                new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                });
            // Centres the first hexagon at (77, 66). The following +300 step accumulates to 377.
            graphics.TranslateTransform(67 + 10, 66);
            graphics.DrawPath(pen1, qarrow);

            graphics.TranslateTransform(300, 0);
            graphics.DrawPath(pen1, qarrow);



            graphics.ResetTransform();

            //Disposals
            graphics.Dispose();
            // Releases the pens, font and brushes after the Graphics object; the bitmap is
            // returned open.
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            font.Dispose();
            bl.Dispose();
            br.Dispose();
            wt.Dispose();
            re.Dispose();
            bk.Dispose();
            sn.Dispose();

            // The caller is responsible for disposing the returned bitmap.
            return image;
        }
    }
}
