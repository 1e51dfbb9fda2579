/*
 * Draws small bitmap sketches of a beam cross-section built from two overlapping rectangles, in
 * three shape families: a centred T, a plain rectangle, and an L with a shared left edge. Each
 * shape comes in a large annotated size and a small plain size. Every method builds its own Bitmap
 * and Graphics and derives two Rectangle values from hard-coded pixel sizes. It traces their
 * combined outline as one GraphicsPath, fills it sandy brown and outlines it in black, and in the
 * larger variants adds dimension lines with oblique tick marks and short text labels. Calls share
 * no state, and each call returns a new Image that the caller owns.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Renders a 160×120 T-shaped section. The wide bar rectWeb sits across the top, and the
        /// narrower, taller rectBottomFlange hangs below its centre. Dimension chains label the top
        /// widths bfl, b and bfr, the overall height h on the left, and the bar thickness tf on the
        /// right.
        /// </summary>
        public Image Graph1()
        {
            int w1, h1, w2;
            int x, x1, x2;
            int x0, y;

            // Pixel sizes: w1 is the stem width, h1 the total height from bar top to stem bottom,
            // w2 the bar thickness and x the bar width.
            w1 = 40;
            h1 = 80;
            w2 = 20;
            x = 100;

            // Format24bppRgb has no alpha channel, and Clear paints the whole surface, so the
            // background is opaque before anything else is drawn.
            Image image = new Bitmap(160, 120, PixelFormat.Format24bppRgb);
            Graphics _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.WhiteSmoke);

            x0 = 160 / 2;
            y = 120 / 2;

            Pen pen = new Pen(Color.Black, 1);
             Pen penBlue = new Pen(Color.Blue, 2);
             Pen pen3 = new Pen(Color.Black, 3);
             Pen pen3Blue = new Pen(Color.Blue, 3);

            Font font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            StringFormat format = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
             SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
             SolidBrush brushYellow = new SolidBrush(Color.Khaki);
             SolidBrush brushRed = new SolidBrush(Color.Red);
             SolidBrush brushBrown = new SolidBrush(Color.SandyBrown);

            // Both rectangles share the top edge 140/2 - h1/2 = 30 and are centred on x = 80. The
            // stem spans x 60..100, y 30..110, and the bar spans x 30..130, y 30..50. Because the
            // vertical centre uses 140 instead of the bitmap height, the shape starts 30 px down,
            // which leaves room for the top dimension chain and 10 px below the stem.
            Rectangle rectBottomFlange = new Rectangle(160 / 2 - w1 / 2, 140 / 2 - h1 / 2, w1, h1);
            Rectangle rectWeb = new Rectangle(160 / 2 - x / 2, 140 / 2 - h1 / 2, x, w2);

            // The outline runs clockwise on screen from the bar's top-left corner: across the bar,
            // down its right end, in to the stem, down and across the stem bottom, back up, out
            // along the bar's underside and back to the start. Type byte 0 starts the figure and
            // each 1 is a straight segment. Repeating the first point closes the outline. The
            // point and type arrays must have the same length, nine here.
            GraphicsPath path2 = new GraphicsPath(new Point[]
              {
                    new Point(rectWeb.Left,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Top),
              },
              new byte[]
              {
                 0,
                 1,1,1,1,1,1,1,1
              });
            // The fill comes before the outline, so the 1 px black border lies on top of the brown
            // fill instead of being half painted over by it.
            _graphics.FillPath(brushBrown, path2);
            _graphics.DrawPath(pen, path2);

            // The top dimension chain sits at y = bar top - 15 = 15. The horizontal line overruns
            // the bar ends by 4 px, and extension lines run from y 25 up to 10 at the four break
            // points x = 30, 60, 100 and 130.
            _graphics.DrawLine(pen, rectWeb.Left - 4, rectWeb.Top - 15, rectWeb.Right + 4, rectWeb.Top - 15);
             _graphics.DrawLine(pen, rectWeb.Left, rectWeb.Top - 5, rectWeb.Left, rectWeb.Top - 20);
             _graphics.DrawLine(pen, rectBottomFlange.Left, rectWeb.Top - 5, rectBottomFlange.Left, rectWeb.Top - 20);
             _graphics.DrawLine(pen, rectBottomFlange.Right, rectWeb.Top - 5, rectBottomFlange.Right, rectWeb.Top - 20);
             _graphics.DrawLine(pen, rectWeb.Right, rectWeb.Top - 5, rectWeb.Right, rectWeb.Top - 20);

             // Each 6 px diagonal runs from (x-3, y+3) to (x+3, y-3) and crosses the dimension
             // line at an extension line as an oblique tick mark. With the bar at 30..130 and the
             // stem at 60..100, the chain shows segments of 30, 40 and 30 px.
             _graphics.DrawLine(pen, rectWeb.Left - 3, rectWeb.Top - 15 + 3, rectWeb.Left + 3, rectWeb.Top - 15 - 3);
             _graphics.DrawLine(pen, rectBottomFlange.Left - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Left + 3, rectWeb.Top - 15 - 3);
             _graphics.DrawLine(pen, rectBottomFlange.Right - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Right + 3, rectWeb.Top - 15 - 3);
             _graphics.DrawLine(pen, rectWeb.Right - 3, rectWeb.Top - 15 + 3, rectWeb.Right + 3, rectWeb.Top - 15 - 3);

             // The overall height dimension sits 15 px left of the bar at x = 15. Its vertical
             // line runs from 4 px above the bar top to 4 px below the stem bottom (y 26..114),
             // and its extension lines at y = 30 and y = 110 stop 5 px short of the shape.
             _graphics.DrawLine(pen, rectWeb.Left - 15, rectWeb.Top - 4, rectWeb.Left - 15, rectBottomFlange.Bottom + 4);
             _graphics.DrawLine(pen, rectWeb.Left - 15 - 4, rectWeb.Top, rectWeb.Left - 5, rectWeb.Top);
             _graphics.DrawLine(pen, rectWeb.Left - 15 - 4, rectBottomFlange.Bottom, rectWeb.Left - 5, rectBottomFlange.Bottom);
             _graphics.DrawLine(pen, rectWeb.Left - 15 - 3, rectWeb.Top + 3, rectWeb.Left - 15 + 3, rectWeb.Top - 3);
             _graphics.DrawLine(pen, rectWeb.Left - 15 - 3, rectBottomFlange.Bottom + 3, rectWeb.Left - 15 + 3, rectBottomFlange.Bottom - 3);

             // The bar thickness dimension sits 15 px right of the bar at x = 145 and spans only y
             // 30..50, which equals w2. Its extension lines are drawn from x 149 back to 135.
             _graphics.DrawLine(pen, rectWeb.Right + 15, rectWeb.Top - 4, rectWeb.Right + 15, rectWeb.Bottom + 4);
             _graphics.DrawLine(pen, rectWeb.Right + 15 + 4, rectWeb.Top, rectWeb.Right + 5, rectWeb.Top);
             _graphics.DrawLine(pen, rectWeb.Right + 15 + 4, rectWeb.Bottom, rectWeb.Right + 5, rectWeb.Bottom);
             _graphics.DrawLine(pen, rectWeb.Right + 15 - 3, rectWeb.Top + 3, rectWeb.Right + 15 + 3, rectWeb.Top - 3);
             _graphics.DrawLine(pen, rectWeb.Right + 15 - 3, rectWeb.Bottom + 3, rectWeb.Right + 15 + 3, rectWeb.Bottom - 3);

             // Label y is stem bottom - h1 - 30 = 110 - 80 - 30 = 0, the top edge of the bitmap,
             // above the dimension line at y = 15. The x offsets place bfl at 38, b at 75 and bfr
             // at 108, one label inside each segment of the chain.
             _graphics.DrawString("bfl", font, Brushes.Black, rectWeb.Left + 8, rectBottomFlange.Bottom - h1 - 20 * 1.5f);
             _graphics.DrawString("b", font, Brushes.Black, rectWeb.Left + x / 2 - 5, rectBottomFlange.Bottom - h1 - 20 * 1.5f);
             _graphics.DrawString("bfr", font, Brushes.Black, rectBottomFlange.Right + 16 - 8, rectBottomFlange.Bottom - h1 - 20 * 1.5f);

            // RotateTransform(-90) maps a world point (px, py) to device (py, -px), so text reads
            // bottom-to-top and a negative world x gives a positive screen y. For example, h at
            // (-75, 2) lands at device (2, 75), left of the height line at x = 15. tf at (-45,
            // 148) lands at (148, 45), beside the thickness line at x = 145.
            _graphics.RotateTransform(-90);
             _graphics.DrawString("h", font, Brushes.Black, -75, 2);
             _graphics.DrawString("tf", font, Brushes.Black, -45, rectWeb.Right + 18);
            // Anything drawn after this point needs the identity matrix again, and ResetTransform
            // restores it.
            _graphics.ResetTransform();

            // Disposing the Graphics leaves the pixels already drawn in the Bitmap. The Bitmap
            // itself is returned and belongs to the caller.
            _graphics.Dispose();
            pen.Dispose();
             penBlue.Dispose();
             pen3.Dispose();
             pen3Blue.Dispose();
            font.Dispose();
         
          
             brushBlue.Dispose();
             brushGreen.Dispose();
             brushYellow.Dispose();
             brushRed.Dispose();

            return image;
        }
        /// <summary>
        /// Renders a small 50×45 version of the Graph1 T-shape with no dimensions or labels,
        /// centred through x0 = 25 and y = 22 (the integer result of 45/2).
        /// </summary>
        public Image Graph1a()
        {
            int w1, h1, w2;
            int x, x1, x2;
            int x0, y;

            // These are the same proportions at reduced size: a 12×24 stem and a bar 30 wide and 6
            // thick.
            w1 = 12;
            h1 = 24;
            w2 = 6;
            x = 30;

            Image image = new Bitmap(50, 45, PixelFormat.Format24bppRgb);
            Graphics _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.WhiteSmoke);

            x0 = 50 / 2;
            y = 45 / 2;

            Pen pen = new Pen(Color.Black, 1);
            Pen penBlue = new Pen(Color.Blue, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen3Blue = new Pen(Color.Blue, 3);

            Font font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            StringFormat format = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushYellow = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushBrown = new SolidBrush(Color.SandyBrown);

            // Both rectangles start at y - h1/2 = 10. The stem spans x 19..31, y 10..34, and the
            // bar spans x 10..40, y 10..16, leaving 10 px above and 11 px below the shape.
            Rectangle rectBottomFlange = new Rectangle(x0 - (w1 / 2), y - h1 / 2, w1, h1);
            Rectangle rectWeb = new Rectangle(x0 - x / 2, y - h1 / 2, x, w2);

            // This is the same nine-point outline as Graph1, traced clockwise from the bar's
            // top-left corner.
            GraphicsPath path2 = new GraphicsPath(new Point[]
              {
                    new Point(rectWeb.Left,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Top),
              },
              new byte[]
              {
                 0,
                 1,1,1,1,1,1,1,1
              });

            _graphics.FillPath(brushBrown, path2);
            _graphics.DrawPath(pen, path2);

            _graphics.Dispose();
            pen.Dispose();
            penBlue.Dispose();
            pen3.Dispose();
            pen3Blue.Dispose();
            font.Dispose();


            brushBlue.Dispose();
            brushGreen.Dispose();
            brushYellow.Dispose();
            brushRed.Dispose();

            return image;
        }
        /// <summary>
        /// Renders a 160×120 section where stem and bar have the same width (55), so the outline
        /// collapses to one rectangle. It carries only the overall width b on top and the height h
        /// on the left.
        /// </summary>
        public Image Graph2()
        {
            int w1, h1, w2;
            int x, x1, x2;
            int x0, y;

            w1 = 55;
            h1 = 80;
            w2 = 20;
            x = 55;

            Image image = new Bitmap(160, 120, PixelFormat.Format24bppRgb);
            Graphics _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.WhiteSmoke);

            x0 = 160 / 2;
            y = 120 / 2;

            Pen pen = new Pen(Color.Black, 1);
            Pen penBlue = new Pen(Color.Blue, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen3Blue = new Pen(Color.Blue, 3);

            Font font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            StringFormat format = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushYellow = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushBrown = new SolidBrush(Color.SandyBrown);

           // Centring on 170/2 = 85 instead of the bitmap's 80 shifts the shape right. With
           // integer division 55/2 = 27, both rectangles start at x = 58, so the section spans x
           // 58..113 and y 30..110, which leaves space on the left for the height dimension at x =
           // 38 and its label at x = 25.
           Rectangle rectBottomFlange = new Rectangle(170 / 2 - w1 / 2, 140 / 2 - h1 / 2, w1, h1);
            Rectangle rectWeb = new Rectangle(170 / 2 - x / 2, 140 / 2 - h1 / 2, x, w2);

            // Because both rectangles share their left and right edges, the underside points
            // (113,50) and (58,50) are collinear with their neighbours, and the path traces a
            // plain rectangle.
            GraphicsPath path2 = new GraphicsPath(new Point[]
              {
                    new Point(rectWeb.Left,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Top),
              },
              new byte[]
              {
                 0,
                 1,1,1,1,1,1,1,1
              });
            _graphics.FillPath(brushBrown, path2);
            _graphics.DrawPath(pen, path2);

            // The chain keeps the four extension lines and ticks of Graph1. The bar and stem edges
            // coincide, so each pair is drawn twice at x = 58 and x = 113, and only one 55 px
            // segment shows.
            _graphics.DrawLine(pen, rectWeb.Left - 4, rectWeb.Top - 15, rectWeb.Right + 4, rectWeb.Top - 15);
            _graphics.DrawLine(pen, rectWeb.Left, rectWeb.Top - 5, rectWeb.Left, rectWeb.Top - 20);
            _graphics.DrawLine(pen, rectBottomFlange.Left, rectWeb.Top - 5, rectBottomFlange.Left, rectWeb.Top - 20);
            _graphics.DrawLine(pen, rectBottomFlange.Right, rectWeb.Top - 5, rectBottomFlange.Right, rectWeb.Top - 20);
            _graphics.DrawLine(pen, rectWeb.Right, rectWeb.Top - 5, rectWeb.Right, rectWeb.Top - 20);

            _graphics.DrawLine(pen, rectWeb.Left - 3, rectWeb.Top - 15 + 3, rectWeb.Left + 3, rectWeb.Top - 15 - 3);
            _graphics.DrawLine(pen, rectBottomFlange.Left - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Left + 3, rectWeb.Top - 15 - 3);
            _graphics.DrawLine(pen, rectBottomFlange.Right - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Right + 3, rectWeb.Top - 15 - 3);
            _graphics.DrawLine(pen, rectWeb.Right - 3, rectWeb.Top - 15 + 3, rectWeb.Right + 3, rectWeb.Top - 15 - 3);

            // The height dimension sits 20 px left of the section at x = 38, spanning y 26..114
            // with extension lines at y = 30 and 110.
            _graphics.DrawLine(pen, rectWeb.Left - 20, rectWeb.Top - 4, rectWeb.Left - 20, rectBottomFlange.Bottom + 4);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 4, rectWeb.Top, rectWeb.Left - 5, rectWeb.Top);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 4, rectBottomFlange.Bottom, rectWeb.Left - 5, rectBottomFlange.Bottom);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 3, rectWeb.Top + 3, rectWeb.Left - 20 + 3, rectWeb.Top - 3);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 3, rectBottomFlange.Bottom + 3, rectWeb.Left - 20 + 3, rectBottomFlange.Bottom - 3);

            // The label is centred over the section at x = 58 + 27 - 5 = 80 and y = 0, above the
            // dimension line at y = 15.
            _graphics.DrawString("b", font, Brushes.Black, rectWeb.Left + x / 2 - 5, rectBottomFlange.Bottom - h1 - 20 * 1.5f);

            // Under the -90° rotation, (-75, 58 - 33) becomes device (25, 75), just left of the
            // height line at x = 38.
            _graphics.RotateTransform(-90);
            _graphics.DrawString("h", font, Brushes.Black, -75, rectBottomFlange.Left - 33);
            _graphics.ResetTransform();

            _graphics.Dispose();
            pen.Dispose();
            penBlue.Dispose();
            pen3.Dispose();
            pen3Blue.Dispose();
            font.Dispose();


            brushBlue.Dispose();
            brushGreen.Dispose();
            brushYellow.Dispose();
            brushRed.Dispose();

            return image;
        }
        /// <summary>
        /// Renders a small 50×45 thumbnail of the Graph2 rectangle with no annotations. With equal
        /// widths of 17, the outline covers x 17..34 and y 10..34.
        /// </summary>
        public Image Graph2a()
        {
            int w1, h1, w2;
            int x, x1, x2;
            int x0, y;

            w1 = 17;
            h1 = 24;
            w2 = 6;
            x = 17;

            Image image = new Bitmap(50, 45, PixelFormat.Format24bppRgb);
            Graphics _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.WhiteSmoke);

            x0 = 50 / 2;
            y = 45 / 2;

            Pen pen = new Pen(Color.Black, 1);
            Pen penBlue = new Pen(Color.Blue, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen3Blue = new Pen(Color.Blue, 3);

            Font font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            StringFormat format = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushYellow = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushBrown = new SolidBrush(Color.SandyBrown);

            // x0 - 17/2 truncates to 25 - 8 = 17, so the 17 px wide shape ends at 34 and is
            // centred on 25.5 rather than exactly on 25.
            Rectangle rectBottomFlange = new Rectangle(x0 - (w1 / 2), y - h1 / 2, w1, h1);
            Rectangle rectWeb = new Rectangle(x0 - x / 2, y - h1 / 2, x, w2);

            GraphicsPath path2 = new GraphicsPath(new Point[]
              {
                    new Point(rectWeb.Left,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Top),
              },
              new byte[]
              {
                 0,
                 1,1,1,1,1,1,1,1
              });
            _graphics.FillPath(brushBrown, path2);
            _graphics.DrawPath(pen, path2);

            _graphics.Dispose();
            pen.Dispose();
            penBlue.Dispose();
            pen3.Dispose();
            pen3Blue.Dispose();
            font.Dispose();


            brushBlue.Dispose();
            brushGreen.Dispose();
            brushYellow.Dispose();
            brushRed.Dispose();

            return image;
        }
        /// <summary>
        /// Renders a 160×120 L-shaped section in which stem and bar share their left edge, so the
        /// bar reaches out only to the right. Labels give the stem width b and the overhang bf on
        /// top, h on the left and tf on the right.
        /// </summary>
        public Image Graph3()
        {
            int w1, h1, w2;
            int x, x1, x2;
            int x0, y;

            w1 = 40;
            h1 = 80;
            w2 = 20;
            x = 70;

            Image image = new Bitmap(160, 120, PixelFormat.Format24bppRgb);
            Graphics _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.WhiteSmoke);

            x0 = 160 / 2;
            y = 120 / 2;

            Pen pen = new Pen(Color.Black, 1);
            Pen penBlue = new Pen(Color.Blue, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen3Blue = new Pen(Color.Blue, 3);

            Font font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            StringFormat format = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushYellow = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushBrown = new SolidBrush(Color.SandyBrown);

            // Both rectangles start at x = 140/2 - w1/2 = 50 and y = 30. The stem spans x 50..90,
            // y 30..110, and the bar spans x 50..120, y 30..50. Computing the bar's left edge from
            // w1 rather than x is what makes the two left edges line up.
            Rectangle rectBottomFlange = new Rectangle(140 / 2 - w1 / 2, 140 / 2 - h1 / 2, w1, h1);
            Rectangle rectWeb = new Rectangle(140 / 2 - w1 / 2, 140 / 2 - h1 / 2, x, w2);

            // The last three points, (50,50) twice and then (50,30), lie on the shared left edge,
            // so the stem's left side and the bar's left end merge into one straight line from y
            // 110 up to 30.
            GraphicsPath path2 = new GraphicsPath(new Point[]
              {
                    new Point(rectWeb.Left,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Top),
              },
              new byte[]
              {
                 0,
                 1,1,1,1,1,1,1,1
              });
            _graphics.FillPath(brushBrown, path2);
            _graphics.DrawPath(pen, path2);

            // Extension lines at x = 50 (drawn twice because both left edges coincide), 90 and 120
            // split the top chain into b = 40 and bf = 30.
            _graphics.DrawLine(pen, rectWeb.Left - 4, rectWeb.Top - 15, rectWeb.Right + 4, rectWeb.Top - 15);
            _graphics.DrawLine(pen, rectWeb.Left, rectWeb.Top - 5, rectWeb.Left, rectWeb.Top - 20);
            _graphics.DrawLine(pen, rectBottomFlange.Left, rectWeb.Top - 5, rectBottomFlange.Left, rectWeb.Top - 20);
            _graphics.DrawLine(pen, rectBottomFlange.Right, rectWeb.Top - 5, rectBottomFlange.Right, rectWeb.Top - 20);
            _graphics.DrawLine(pen, rectWeb.Right, rectWeb.Top - 5, rectWeb.Right, rectWeb.Top - 20);

            _graphics.DrawLine(pen, rectWeb.Left - 3, rectWeb.Top - 15 + 3, rectWeb.Left + 3, rectWeb.Top - 15 - 3);
            _graphics.DrawLine(pen, rectBottomFlange.Left - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Left + 3, rectWeb.Top - 15 - 3);
            _graphics.DrawLine(pen, rectBottomFlange.Right - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Right + 3, rectWeb.Top - 15 - 3);
            _graphics.DrawLine(pen, rectWeb.Right - 3, rectWeb.Top - 15 + 3, rectWeb.Right + 3, rectWeb.Top - 15 - 3);

            // The height dimension sits 20 px left of the shared edge at x = 30 and spans y
            // 26..114.
            _graphics.DrawLine(pen, rectWeb.Left - 20, rectWeb.Top - 4, rectWeb.Left - 20, rectBottomFlange.Bottom + 4);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 4, rectWeb.Top, rectWeb.Left - 5, rectWeb.Top);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 4, rectBottomFlange.Bottom, rectWeb.Left - 5, rectBottomFlange.Bottom);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 3, rectWeb.Top + 3, rectWeb.Left - 20 + 3, rectWeb.Top - 3);
            _graphics.DrawLine(pen, rectWeb.Left - 20 - 3, rectBottomFlange.Bottom + 3, rectWeb.Left - 20 + 3, rectBottomFlange.Bottom - 3);

            // The thickness dimension sits at x = 120 + 15 = 135 and covers the bar's 20 px from y
            // 30 to 50.
            _graphics.DrawLine(pen, rectWeb.Right + 15, rectWeb.Top - 4, rectWeb.Right + 15, rectWeb.Bottom + 4);
            _graphics.DrawLine(pen, rectWeb.Right + 15 + 4, rectWeb.Top, rectWeb.Right + 5, rectWeb.Top);
            _graphics.DrawLine(pen, rectWeb.Right + 15 + 4, rectWeb.Bottom, rectWeb.Right + 5, rectWeb.Bottom);
            _graphics.DrawLine(pen, rectWeb.Right + 15 - 3, rectWeb.Top + 3, rectWeb.Right + 15 + 3, rectWeb.Top - 3);
            _graphics.DrawLine(pen, rectWeb.Right + 15 - 3, rectWeb.Bottom + 3, rectWeb.Right + 15 + 3, rectWeb.Bottom - 3);

            // Both labels sit at y = 110 - 80 - 30 = 0. b at x = 65 falls inside 50..90, and bf at
            // x = 98 falls inside 90..120.
            _graphics.DrawString("b", font, Brushes.Black, rectBottomFlange.Left + 15, rectBottomFlange.Bottom - h1 - 20 * 1.5f);
            _graphics.DrawString("bf", font, Brushes.Black, rectBottomFlange.Right + 8, rectBottomFlange.Bottom - h1 - 20 * 1.5f);

            // With the rotation mapping (px, py) to (py, -px), h at (-75, 17) appears at device
            // (17, 75), and tf at (-45, 138) appears at (138, 45).
            _graphics.RotateTransform(-90);
            _graphics.DrawString("h", font, Brushes.Black, -75, rectBottomFlange.Left - 33);
            _graphics.DrawString("tf", font, Brushes.Black, -45, rectWeb.Right + 18);
            _graphics.ResetTransform();

            _graphics.Dispose();
            pen.Dispose();
            penBlue.Dispose();
            pen3.Dispose();
            pen3Blue.Dispose();
            font.Dispose();


            brushBlue.Dispose();
            brushGreen.Dispose();
            brushYellow.Dispose();
            brushRed.Dispose();

            return image;
        }
        /// <summary>
        /// Renders a small 50×45 L-shape like Graph3 with no annotations. The horizontal centre
        /// uses 44/2 = 22, which gives a stem at x 16..28, y 10..34 and a bar at x 16..37, y
        /// 10..16.
        /// </summary>
        public Image Graph3a()
        {
            int w1, h1, w2;
            int x, x1, x2;
            int x0, y;

            w1 = 12;
            h1 = 24;
            w2 = 6;
            x = 21;

            Image image = new Bitmap(50, 45, PixelFormat.Format24bppRgb);
            Graphics _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.WhiteSmoke);

            x0 = 44 / 2;
            y = 45 / 2;

            Pen pen = new Pen(Color.Black, 1);
            Pen penBlue = new Pen(Color.Blue, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen3Blue = new Pen(Color.Blue, 3);

            Font font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            StringFormat format = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushYellow = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushBrown = new SolidBrush(Color.SandyBrown);

            Rectangle rectBottomFlange = new Rectangle(x0 - (w1 / 2), y - h1 / 2, w1, h1);
            // Taking the left edge from w1 rather than x keeps the bar flush with the stem's left
            // side, as in Graph3.
            Rectangle rectWeb = new Rectangle(x0 - w1 / 2, y - h1 / 2, x, w2);

            GraphicsPath path2 = new GraphicsPath(new Point[]
              {
                    new Point(rectWeb.Left,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Top),
              },
              new byte[]
              {
                 0,
                 1,1,1,1,1,1,1,1
              });
            _graphics.FillPath(brushBrown, path2);
            _graphics.DrawPath(pen, path2);

            _graphics.Dispose();
            pen.Dispose();
            penBlue.Dispose();
            pen3.Dispose();
            pen3Blue.Dispose();
            font.Dispose();


            brushBlue.Dispose();
            brushGreen.Dispose();
            brushYellow.Dispose();
            brushRed.Dispose();

            return image;
        }
        /// <summary>
        /// Renders a 65×65 L-shape with a blue downward arrow on the bar's top face, plus a
        /// dimension labelled et that measures the arrow's horizontal distance from the stem
        /// centreline.
        /// </summary>
        public Image Graph3b()
        {
            int w1, h1, w2;
            int x, x1, x2;
            int x0, y;

            w1 = 24;
            h1 = 36;
            w2 = 8;
            x = 60;

            Image image = new Bitmap(65, 65, PixelFormat.Format24bppRgb);
            Graphics _graphics = Graphics.FromImage(image);
            _graphics.Clear(Color.WhiteSmoke);

            x0 = 50/2;
            y = 60/2;

            Pen pen = new Pen(Color.Black, 1);
            Pen penBlue = new Pen(Color.Blue, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen3Blue = new Pen(Color.Blue, 3);

            Font font = new System.Drawing.Font("Microsoft Sans Serif", 8);
            StringFormat format = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushYellow = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushBrown = new SolidBrush(Color.SandyBrown);

            // The rectangles use different vertical centres: the stem spans x 10..34, y 26..62,
            // and the bar spans x 10..70, y 22..30, so the stem top lies inside the bar. The
            // outline reads only the bar's top and bottom and the stem's sides and bottom, so the
            // figure runs from y 22 to 62 and the stem's own top edge never appears.
            Rectangle rectBottomFlange = new Rectangle(44 / 2 - w1 / 2, 88/2  - h1 / 2, w1, h1);
            Rectangle rectWeb = new Rectangle(44 / 2 - w1 / 2, 80/2 - h1 / 2, x, w2);

            GraphicsPath path2 = new GraphicsPath(new Point[]
              {
                    new Point(rectWeb.Left,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Top),
                    new Point(rectWeb.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectWeb.Bottom),
                    new Point(rectBottomFlange.Right,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectBottomFlange.Bottom),
                    new Point(rectBottomFlange.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Bottom),
                    new Point(rectWeb.Left,rectWeb.Top),
              },
              new byte[]
              {
                 0,
                 1,1,1,1,1,1,1,1
              });
            _graphics.FillPath(brushBrown, path2);
            _graphics.DrawPath(pen, path2);

            // etiqueta et
            _graphics.DrawLine(penBlue, rectBottomFlange.Right + 10, rectWeb.Top - 25, rectBottomFlange.Right + 10, rectWeb.Top);
            // The shaft sits at x = stem right + 10 = 44 and starts at y = -3, just above the
            // bitmap edge. These two 7 px diagonals meet at (44, 22) on the bar top to form the
            // arrowhead.
            _graphics.DrawLine(penBlue, rectBottomFlange.Right + 10 - 7, rectWeb.Top - 7, rectBottomFlange.Right + 10, rectWeb.Top);
            _graphics.DrawLine(penBlue, rectBottomFlange.Right + 10, rectWeb.Top, rectBottomFlange.Right + 10 + 7, rectWeb.Top - 7);

            // This extension line passes through the stem centre x = 10 + 24/2 = 22, from y 42 up
            // to 2, and marks the reference end of the et dimension.
            _graphics.DrawLine(pen, rectBottomFlange.Left + rectBottomFlange.Width / 2, rectWeb.Top + 20, rectBottomFlange.Left + rectBottomFlange.Width / 2, rectWeb.Top - 20);
            // The dimension line runs at y = 7 from x 17 to 49, with oblique ticks at x = 22 and x
            // = 44, so et spans 44 - 22 = 22 px from the stem centreline to the arrow.
            _graphics.DrawLine(pen, rectBottomFlange.Left + rectBottomFlange.Width / 2 - 5, rectWeb.Top - 15, rectBottomFlange.Right + 10 + 5, rectWeb.Top - 15);
            _graphics.DrawLine(pen, rectBottomFlange.Left + rectBottomFlange.Width / 2 - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Left + rectBottomFlange.Width / 2 + 3, rectWeb.Top - 15 - 3);
            _graphics.DrawLine(pen, rectBottomFlange.Right + 10 - 3, rectWeb.Top - 15 + 3, rectBottomFlange.Right + 10 + 3, rectWeb.Top - 15 - 3);
            // The label is drawn unrotated at (2, -3), above and to the left of the dimension line
            // at the bitmap's top-left corner.
            _graphics.DrawString("et", font, Brushes.Black, rectWeb.Left - 8, rectWeb.Top - 15 - 10);

            _graphics.Dispose();
            pen.Dispose();
            penBlue.Dispose();
            pen3.Dispose();
            pen3Blue.Dispose();
            font.Dispose();


            brushBlue.Dispose();
            brushGreen.Dispose();
            brushYellow.Dispose();
            brushRed.Dispose();

            return image;
        }
    }
}
