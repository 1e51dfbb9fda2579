/*
 * Draws fixed-size schematic pictures with System.Drawing and returns each as a new bitmap. Graph4
 * and Graph5 draw a sectioned steel shape with dimension lines and labels: a symmetric inverted T
 * and an L-shaped section. Graph4a and Graph5a draw the same two outlines small and without
 * annotations. Graph6 draws a long member on six supports, with two cantilevers and five spans.
 * Each method takes no input, keeps no state between calls and builds its own Bitmap and Graphics,
 * so every call returns an identical picture that the caller owns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Analysis;

namespace BeamManager.Services
{
  public partial class GraphServices
  {
    /// <summary>
    /// Returns a 160x120 drawing of a symmetric inverted T section. It is outlined, filled sandy
    /// brown and dimensioned on its top, left and right sides.
    /// </summary>
    public Image Graph4()
    {
      // Sizes are pixels: bw is the stem width, dw is the total height, tf is the flange thickness
      // and bf is the flange width. With these values the shape sits centred on x=80 and y=70.
      int bw = 40;
      int dw = 80;
      int tf = 24;
      int bf = 100;

      // A 24bpp format has no alpha channel, so Clear paints an opaque WhiteSmoke background under
      // everything that follows.
      Image GraphImage = new Bitmap(160, 120, PixelFormat.Format24bppRgb);
      Graphics g = System.Drawing.Graphics.FromImage(GraphImage);
      g.Clear(Color.WhiteSmoke);
      Pen BlackPen1 = new Pen(Color.Black, 1);
      Pen BluePen2 = new Pen(Color.Blue, 2);
      Pen BlackPen3 = new Pen(Color.Black, 3);
      Pen BluePen3 = new Pen(Color.Blue, 3);
      Font FontA = new Font("Microsoft Sans Serif", 8);
      StringFormat SF = new StringFormat();
      SolidBrush BlueBrush = new SolidBrush(Color.LightBlue);
      SolidBrush GreenBrush = new SolidBrush(Color.LightGreen);
      SolidBrush YellowBrush = new SolidBrush(Color.Khaki);
      SolidBrush RedBrush = new SolidBrush(Color.Red);
      SolidBrush SandBrush = new SolidBrush(Color.SandyBrown);

      // The stem is centred on (80,70): left 80-20=60, top 70-40=30, right 100, bottom 110.
      Rectangle web = new Rectangle((int)(80 - bw / 2), (int)(70 - dw / 2), bw, dw);
      // The flange shares the stem's bottom edge: top 70+40-24=86, bottom 110, left 80-50=30,
      // right 130. This is how the two rectangles form one T.
      Rectangle bottomFlange = new Rectangle(80 - bf / 2, 70 + dw / 2 - tf, bf, tf);

      // The outline is traced from the flange's bottom-right corner (130,110) anticlockwise around
      // the T and back to the same point. In the type array, 0 starts the figure and each 1 draws
      // a straight line to the next point, so repeating the first point closes the outline.
      GraphicsPath SteelBeam = new GraphicsPath(new Point[] {
                                               new Point(bottomFlange.Right,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Top),

                                               new Point(web.Left,bottomFlange.Top),
                                               new Point(web.Left,web.Top),
                                               new Point(web.Right,web.Top),
                                               new Point(web.Right,bottomFlange.Top),

                                               new Point(bottomFlange.Right,bottomFlange.Top),
                                               new Point(bottomFlange.Right,bottomFlange.Bottom) },
                                               new Byte[] { 0, 1, 1,
                                                            1, 1, 1, 1,
                                                            1, 1 });
      // The path is filled before its outline is stroked, so the 1-pixel black edge stays on top
      // of the fill.
      g.FillPath(SandBrush, SteelBeam);
      g.DrawPath(BlackPen1, SteelBeam);

      // The top dimension line runs at y=web.Top-15=15 from x=26 to x=134, 4 pixels past the outer
      // extension lines. The next four lines are extension lines at x=30, 60, 100 and 130, each
      // running from y=25 up to y=10.
      g.DrawLine(BlackPen1, bottomFlange.Left - 4, web.Top - 15, bottomFlange.Right + 4, web.Top - 15);
      g.DrawLine(BlackPen1, bottomFlange.Left, web.Top - 5, bottomFlange.Left, web.Top - 20);
      g.DrawLine(BlackPen1, web.Left, web.Top - 5, web.Left, web.Top - 20);
      g.DrawLine(BlackPen1, web.Right, web.Top - 5, web.Right, web.Top - 20);
      g.DrawLine(BlackPen1, bottomFlange.Right, web.Top - 5, bottomFlange.Right, web.Top - 20);
      // Each tick is a 6-pixel diagonal crossing the dimension line at an extension line, in the
      // same spot as the x values above.
      g.DrawLine(BlackPen1, bottomFlange.Left - 3, web.Top - 15 + 3, bottomFlange.Left + 3, web.Top - 15 - 3);
      g.DrawLine(BlackPen1, web.Left - 3, web.Top - 15 + 3, web.Left + 3, web.Top - 15 - 3);
      g.DrawLine(BlackPen1, web.Right - 3, web.Top - 15 + 3, web.Right + 3, web.Top - 15 - 3);
      g.DrawLine(BlackPen1, bottomFlange.Right - 3, web.Top - 15 + 3, bottomFlange.Right + 3, web.Top - 15 - 3);

      // The left vertical dimension at x=15 spans the stem's top and bottom (y=30 to 110), so it
      // measures the full height. Short horizontal extension lines reach from x=11 to x=25.
      g.DrawLine(BlackPen1, bottomFlange.Left - 15, web.Top - 4, bottomFlange.Left - 15, web.Bottom + 4);
      g.DrawLine(BlackPen1, bottomFlange.Left - 15 - 4, web.Top, bottomFlange.Left - 5, web.Top);
      g.DrawLine(BlackPen1, bottomFlange.Left - 15 - 4, web.Bottom, bottomFlange.Left - 5, web.Bottom);
      g.DrawLine(BlackPen1, bottomFlange.Left - 15 - 3, web.Top + 3, bottomFlange.Left - 15 + 3, web.Top - 3);
      g.DrawLine(BlackPen1, bottomFlange.Left - 15 - 3, web.Bottom + 3, bottomFlange.Left - 15 + 3, web.Bottom - 3);

      // The right vertical dimension at x=145 spans only the flange, from y=86 to y=110, so it
      // measures the flange thickness.
      g.DrawLine(BlackPen1, bottomFlange.Right + 15, bottomFlange.Top - 4, bottomFlange.Right + 15, bottomFlange.Bottom + 4);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 + 4, bottomFlange.Top, bottomFlange.Right + 5, bottomFlange.Top);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 + 4, bottomFlange.Bottom, bottomFlange.Right + 5, bottomFlange.Bottom);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 - 3, bottomFlange.Top + 3, bottomFlange.Right + 15 + 3, bottomFlange.Top - 3);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 - 3, bottomFlange.Bottom + 3, bottomFlange.Right + 15 + 3, bottomFlange.Bottom - 3);

      // Labels go at y=web.Top-30=0, above the dimension line, one inside each of the three
      // measured bays: x=38, 75 and 108.
      g.DrawString("bfl", FontA, Brushes.Black, bottomFlange.Left + 8, web.Top - 30);
      g.DrawString("b", FontA, Brushes.Black, web.Left + 15, web.Top - 30);
      g.DrawString("bfr", FontA, Brushes.Black, web.Right + 8, web.Top - 30);

      // After a -90 degree rotation, a world point (x,y) lands on the bitmap at (y,-x). Text drawn
      // in this frame therefore reads upward, and the positions that follow use negated y values
      // as their x arguments.
      g.RotateTransform(-90);

      // World (-75,2) maps to device (2,75), which puts the upward-reading "h" just left of the
      // height dimension at x=15.
      g.DrawString("h", FontA, Brushes.Black, -75, 2);

      // World (-110+5, 130+18) maps to device (148,105). The text sits right of the thickness
      // dimension at x=145 and rises from just above the flange bottom.
      g.DrawString("tf", FontA, Brushes.Black, -bottomFlange.Bottom + 5, bottomFlange.Right + 18);

      g.ResetTransform();

      // Disposing the Graphics doesn't affect the pixels already drawn into the bitmap. Any later
      // drawing needs a new Graphics from the returned image.
      g.Dispose();
      BlackPen1.Dispose();
      BluePen2.Dispose();
      BlackPen3.Dispose();
      BluePen3.Dispose();
      FontA.Dispose();
      BlueBrush.Dispose();
      GreenBrush.Dispose();
      YellowBrush.Dispose();
      RedBrush.Dispose();

      return GraphImage;
    }

    /// <summary>
    /// Returns a 50x45 small version of the Graph4 outline with the same proportions, roughly
    /// scaled down, and no dimensions or labels.
    /// </summary>
    public Image Graph4a()
    {
      int bw = 12;
      int dw = 24;
      int tf = 7;
      int bf = 30;

      Image GraphImage = new Bitmap(50, 45, PixelFormat.Format24bppRgb);
      Graphics g = System.Drawing.Graphics.FromImage(GraphImage);
      g.Clear(Color.WhiteSmoke);
      Pen BlackPen1 = new Pen(Color.Black, 1);
      Pen BluePen2 = new Pen(Color.Blue, 2);
      Pen BlackPen3 = new Pen(Color.Black, 3);
      Pen BluePen3 = new Pen(Color.Blue, 3);
      Font FontA = new Font("Microsoft Sans Serif", 8);
      StringFormat SF = new StringFormat();
      SolidBrush BlueBrush = new SolidBrush(Color.LightBlue);
      SolidBrush GreenBrush = new SolidBrush(Color.LightGreen);
      SolidBrush YellowBrush = new SolidBrush(Color.Khaki);
      SolidBrush RedBrush = new SolidBrush(Color.Red);
      SolidBrush SandBrush = new SolidBrush(Color.SandyBrown);

      // Centred on (25,22): the stem spans x 19 to 31 and y 10 to 34, and the flange spans x 10 to
      // 40 and y 27 to 34. The bottom edges are shared as in Graph4.
      Rectangle web = new Rectangle((int)(25 - bw / 2), (int)(22 - dw / 2), bw, dw);
      Rectangle bottomFlange = new Rectangle(25 - bf / 2, 22 + dw / 2 - tf, bf, tf);

      GraphicsPath SteelBeam = new GraphicsPath(new Point[] {
                                               new Point(bottomFlange.Right,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Top),

                                               new Point(web.Left,bottomFlange.Top),
                                               new Point(web.Left,web.Top),
                                               new Point(web.Right,web.Top),
                                               new Point(web.Right,bottomFlange.Top),

                                               new Point(bottomFlange.Right,bottomFlange.Top),
                                               new Point(bottomFlange.Right,bottomFlange.Bottom) },
                                               new Byte[] { 0, 1, 1,
                                                            1, 1, 1, 1,
                                                            1, 1 });
      g.FillPath(SandBrush, SteelBeam);
      g.DrawPath(BlackPen1, SteelBeam);

      g.Dispose();
      BlackPen1.Dispose();
      BluePen2.Dispose();
      BlackPen3.Dispose();
      BluePen3.Dispose();
      FontA.Dispose();
      BlueBrush.Dispose();
      GreenBrush.Dispose();
      YellowBrush.Dispose();
      RedBrush.Dispose();

      return GraphImage;
    }

    /// <summary>
    /// Returns a 160x120 drawing of an L-shaped section. The flange starts flush with the stem's
    /// left face and extends only to the right, and the piece is dimensioned like Graph4.
    /// </summary>
    public Image Graph5()
    {
      int bw = 40;
      int dw = 80;
      int tf = 24;
      int bf = 70;

      Image GraphImage = new Bitmap(160, 120, PixelFormat.Format24bppRgb);
      Graphics g = System.Drawing.Graphics.FromImage(GraphImage);
      g.Clear(Color.WhiteSmoke);
      Pen BlackPen1 = new Pen(Color.Black, 1);
      Pen BluePen2 = new Pen(Color.Blue, 2);
      Pen BlackPen3 = new Pen(Color.Black, 3);
      Pen BluePen3 = new Pen(Color.Blue, 3);
      Font FontA = new Font("Microsoft Sans Serif", 8);
      StringFormat SF = new StringFormat();
      SolidBrush BlueBrush = new SolidBrush(Color.LightBlue);
      SolidBrush GreenBrush = new SolidBrush(Color.LightGreen);
      SolidBrush YellowBrush = new SolidBrush(Color.Khaki);
      SolidBrush RedBrush = new SolidBrush(Color.Red);
      SolidBrush SandBrush = new SolidBrush(Color.SandyBrown);

      Rectangle web = new Rectangle((int)(70 - bw / 2), (int)(70 - dw / 2), bw, dw);
      // The flange's left edge uses the stem's left edge (70-20=50) instead of centring on the
      // stem. It spans x 50 to 120 and y 86 to 110, while the stem spans x 50 to 90 and y 30 to
      // 110.
      Rectangle bottomFlange = new Rectangle((int)(70 - bw / 2), 70 + dw / 2 - tf, bf, tf);

      // The point list is the one used for the T. Because the flange's left edge equals the stem's
      // left edge, the third and fourth points are both (50,86), which leaves a zero-length
      // segment and an L outline.
      GraphicsPath SteelBeam = new GraphicsPath(new Point[] {
                                               new Point(bottomFlange.Right,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Top),

                                               new Point(web.Left,bottomFlange.Top),
                                               new Point(web.Left,web.Top),
                                               new Point(web.Right,web.Top),
                                               new Point(web.Right,bottomFlange.Top),

                                               new Point(bottomFlange.Right,bottomFlange.Top),
                                               new Point(bottomFlange.Right,bottomFlange.Bottom) },
                                               new Byte[] { 0, 1, 1,
                                                            1, 1, 1, 1,
                                                            1, 1 });
      g.FillPath(SandBrush, SteelBeam);
      g.DrawPath(BlackPen1, SteelBeam);

      // The top dimension runs at y=15 from x=46 to x=124. The first two extension lines and ticks
      // both fall at x=50, so there are three visible marks: 50, 90 and 120.
      g.DrawLine(BlackPen1, bottomFlange.Left - 4, web.Top - 15, bottomFlange.Right + 4, web.Top - 15);
      g.DrawLine(BlackPen1, bottomFlange.Left, web.Top - 5, bottomFlange.Left, web.Top - 20);
      g.DrawLine(BlackPen1, web.Left, web.Top - 5, web.Left, web.Top - 20);
      g.DrawLine(BlackPen1, web.Right, web.Top - 5, web.Right, web.Top - 20);
      g.DrawLine(BlackPen1, bottomFlange.Right, web.Top - 5, bottomFlange.Right, web.Top - 20);
      g.DrawLine(BlackPen1, bottomFlange.Left - 3, web.Top - 15 + 3, bottomFlange.Left + 3, web.Top - 15 - 3);
      g.DrawLine(BlackPen1, web.Left - 3, web.Top - 15 + 3, web.Left + 3, web.Top - 15 - 3);
      g.DrawLine(BlackPen1, web.Right - 3, web.Top - 15 + 3, web.Right + 3, web.Top - 15 - 3);
      g.DrawLine(BlackPen1, bottomFlange.Right - 3, web.Top - 15 + 3, bottomFlange.Right + 3, web.Top - 15 - 3);

      // The height dimension sits 20 pixels left of the section at x=30 instead of 15. Its
      // extension lines reach from x=26 to x=45.
      g.DrawLine(BlackPen1, bottomFlange.Left - 20, web.Top - 4, bottomFlange.Left - 20, web.Bottom + 4);
      g.DrawLine(BlackPen1, bottomFlange.Left - 20 - 4, web.Top, bottomFlange.Left - 5, web.Top);
      g.DrawLine(BlackPen1, bottomFlange.Left - 20 - 4, web.Bottom, bottomFlange.Left - 5, web.Bottom);
      g.DrawLine(BlackPen1, bottomFlange.Left - 20 - 3, web.Top + 3, bottomFlange.Left - 20 + 3, web.Top - 3);
      g.DrawLine(BlackPen1, bottomFlange.Left - 20 - 3, web.Bottom + 3, bottomFlange.Left - 20 + 3, web.Bottom - 3);

      g.DrawLine(BlackPen1, bottomFlange.Right + 15, bottomFlange.Top - 4, bottomFlange.Right + 15, bottomFlange.Bottom + 4);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 + 4, bottomFlange.Top, bottomFlange.Right + 5, bottomFlange.Top);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 + 4, bottomFlange.Bottom, bottomFlange.Right + 5, bottomFlange.Bottom);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 - 3, bottomFlange.Top + 3, bottomFlange.Right + 15 + 3, bottomFlange.Top - 3);
      g.DrawLine(BlackPen1, bottomFlange.Right + 15 - 3, bottomFlange.Bottom + 3, bottomFlange.Right + 15 + 3, bottomFlange.Bottom - 3);

      // "b" labels the stem bay from x=50 to 90. "bf" is placed at x=98, inside the bay from 90 to
      // 120, which is the part of the flange that sticks out past the stem.
      g.DrawString("b", FontA, Brushes.Black, web.Left + 15, web.Top - 30);
      g.DrawString("bf", FontA, Brushes.Black, web.Right + 8, web.Top - 30);

      g.RotateTransform(-90);

      // World (-75, 50-33) maps to device (17,75), which is left of the height dimension at x=30.
      g.DrawString("h", FontA, Brushes.Black, -75, web.Left - 33);

      // World (-105,138) maps to device (138,105), which is right of the thickness dimension at
      // x=135.
      g.DrawString("tf", FontA, Brushes.Black, -bottomFlange.Bottom + 5, bottomFlange.Right + 18);

      g.ResetTransform();

      g.Dispose();
      BlackPen1.Dispose();
      BluePen2.Dispose();
      BlackPen3.Dispose();
      BluePen3.Dispose();
      FontA.Dispose();
      BlueBrush.Dispose();
      GreenBrush.Dispose();
      YellowBrush.Dispose();
      RedBrush.Dispose();

      return GraphImage;
    }

    /// <summary>
    /// Returns a 50x45 small version of the Graph5 L outline with no dimensions or labels.
    /// </summary>
    public Image Graph5a()
    {
      int bw = 12;
      int dw = 24;
      int tf = 7;
      int bf = 21;

      Image GraphImage = new Bitmap(50, 45, PixelFormat.Format24bppRgb);
      Graphics g = System.Drawing.Graphics.FromImage(GraphImage);
      g.Clear(Color.WhiteSmoke);
      Pen BlackPen1 = new Pen(Color.Black, 1);
      Pen BluePen2 = new Pen(Color.Blue, 2);
      Pen BlackPen3 = new Pen(Color.Black, 3);
      Pen BluePen3 = new Pen(Color.Blue, 3);
      Font FontA = new Font("Microsoft Sans Serif", 8);
      StringFormat SF = new StringFormat();
      SolidBrush BlueBrush = new SolidBrush(Color.LightBlue);
      SolidBrush GreenBrush = new SolidBrush(Color.LightGreen);
      SolidBrush YellowBrush = new SolidBrush(Color.Khaki);
      SolidBrush RedBrush = new SolidBrush(Color.Red);
      SolidBrush SandBrush = new SolidBrush(Color.SandyBrown);

      // Centred horizontally on x=22 rather than the 25 used by Graph4a. The stem spans x 16 to 28
      // and y 10 to 34, and the flange spans x 16 to 37 and y 27 to 34, flush with the stem's left
      // face.
      Rectangle web = new Rectangle((int)(22 - bw / 2), (int)(22 - dw / 2), bw, dw);
      Rectangle bottomFlange = new Rectangle((int)(22 - bw / 2), (int)(22 + dw / 2 - tf), bf, tf);

      GraphicsPath SteelBeam = new GraphicsPath(new Point[] {
                                               new Point(bottomFlange.Right,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Bottom),
                                               new Point(bottomFlange.Left,bottomFlange.Top),

                                               new Point(web.Left,bottomFlange.Top),
                                               new Point(web.Left,web.Top),
                                               new Point(web.Right,web.Top),
                                               new Point(web.Right,bottomFlange.Top),

                                               new Point(bottomFlange.Right,bottomFlange.Top),
                                               new Point(bottomFlange.Right,bottomFlange.Bottom) },
                                               new Byte[] { 0, 1, 1,
                                                            1, 1, 1, 1,
                                                            1, 1 });
      g.FillPath(SandBrush, SteelBeam);
      g.DrawPath(BlackPen1, SteelBeam);

      g.Dispose();
      BlackPen1.Dispose();
      BluePen2.Dispose();
      BlackPen3.Dispose();
      BluePen3.Dispose();
      FontA.Dispose();
      BlueBrush.Dispose();
      GreenBrush.Dispose();
      YellowBrush.Dispose();
      RedBrush.Dispose();

      return GraphImage;
    }

    /// <summary>
    /// Returns a 430x75 diagram of a member on six supports. It has a 40-pixel cantilever at each
    /// end and five 68-pixel spans, with a bay dimension line, bay names, five circles in the name
    /// row and a numbered hexagon under each support.
    /// </summary>
    public Image Graph6()
    {
      // yLoc is the rod's top edge. Everything else in this method is placed relative to it or
      // with fixed offsets.
      int yLoc = 42;

      Image GraphImage = new Bitmap(430, 75, PixelFormat.Format24bppRgb);
      Graphics g = System.Drawing.Graphics.FromImage(GraphImage);
      g.Clear(Color.WhiteSmoke);
      Pen BlackPen1 = new Pen(Color.Black, 1);
      Pen BlackPen2 = new Pen(Color.Black, 2);
      Pen BlackPen3 = new Pen(Color.Black, 3);
      Pen BluePen3 = new Pen(Color.Blue, 3);
      Font FontA = new Font("Microsoft Sans Serif", 8);
      StringFormat SF = new StringFormat();
      SF.Alignment = StringAlignment.Center;
      SolidBrush BlueBrush = new SolidBrush(Color.LightBlue);
      SolidBrush GreenBrush = new SolidBrush(Color.LightGreen);
      SolidBrush WhiteBrush = new SolidBrush(Color.White);
      SolidBrush BlackBrush = new SolidBrush(Color.Black);
      SolidBrush RedBrush = new SolidBrush(Color.Red);
      SolidBrush SandBrush = new SolidBrush(Color.SandyBrown);

      // The rod runs from x=5 to x=425 and from y=42 to y=50. The supports sit at x=45, 113, 181,
      // 249, 317 and 385, leaving 40 pixels at each end.
      Rectangle rod = new Rectangle(5, yLoc, 420, 8);
      g.FillRectangle(SandBrush, rod);
      g.DrawRectangle(BlackPen1, rod);
      // The circle is defined at the origin and placed later by TranslateTransform calls.
      Rectangle pin = new Rectangle(0, 0, 14, 14);

      // A triangle with its tip at (35,yLoc) and its base 7 pixels above. It is flipped and moved
      // under the rod by the transforms below.
      GraphicsPath gp = new GraphicsPath(new Point[] { new Point(29, yLoc - 7),
                                                  new Point(35, yLoc),
                                                  new Point(41, yLoc - 7),
                                                  new Point(29, yLoc - 7) }, new byte[] { 0, 1, 1, 1 });
      // Transforms are prepended, so each point is rotated first and then translated: (x,y)
      // becomes (81-x, 92-y). The tip (35,42) lands at (46,50), on the rod's bottom edge, and the
      // base lands at y=57.
      g.TranslateTransform(81, yLoc + 50);
      g.RotateTransform(180);
      g.DrawPath(BlackPen1, gp);
      // Each extra -68 shift is applied before the 180 degree rotation, so it moves the triangle
      // 68 pixels to the right on the bitmap. The six tips land at x=46, 114, 182, 250, 318 and
      // 386.
      g.TranslateTransform(-68, 0);
      g.DrawPath(BlackPen1, gp);
      g.TranslateTransform(-68, 0);
      g.DrawPath(BlackPen1, gp);
      g.TranslateTransform(-68, 0);
      g.DrawPath(BlackPen1, gp);
      g.TranslateTransform(-68, 0);
      g.DrawPath(BlackPen1, gp);
      g.TranslateTransform(-68, 0);
      g.DrawPath(BlackPen1, gp);
      g.ResetTransform();

      // Extension lines go at the rod's ends and at each support: x=5, 45, 113, 181, 249, 317, 385
      // and 425, from y=32 up to y=12.
      g.DrawLine(BlackPen1, 5, yLoc - 10, 5, yLoc - 30);
      g.DrawLine(BlackPen1, 5 + 40, yLoc - 10, 5 + 40, yLoc - 30);
      g.DrawLine(BlackPen1, 5 + 40 + 68, yLoc - 10, 5 + 40 + 68, yLoc - 30);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68, yLoc - 10, 5 + 40 + 68 + 68, yLoc - 30);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68 + 68, yLoc - 10, 5 + 40 + 68 + 68 + 68, yLoc - 30);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68 + 68 + 68, yLoc - 10, 5 + 40 + 68 + 68 + 68 + 68, yLoc - 30);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68 + 68 + 68 + 68, yLoc - 10, 5 + 40 + 68 + 68 + 68 + 68 + 68, yLoc - 30);
      g.DrawLine(BlackPen1, rod.Right, yLoc - 10, rod.Right, yLoc - 30);

      // The dimension line runs at y=17 across the whole bitmap width. Each following tick crosses
      // it at one of the extension-line x values.
      g.DrawLine(BlackPen1, 0, yLoc - 25, 430, yLoc - 25);
      g.DrawLine(BlackPen1, 5 - 3, yLoc - 25 + 3, 5 + 3, yLoc - 25 - 3);
      g.DrawLine(BlackPen1, 5 + 40 - 3, yLoc - 25 + 3, 5 + 40 + 3, yLoc - 25 - 3);
      g.DrawLine(BlackPen1, 5 + 40 + 68 - 3, yLoc - 25 + 3, 5 + 40 + 68 + 3, yLoc - 25 - 3);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68 - 3, yLoc - 25 + 3, 5 + 40 + 68 + 68 + 3, yLoc - 25 - 3);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68 + 68 - 3, yLoc - 25 + 3, 5 + 40 + 68 + 68 + 68 + 3, yLoc - 25 - 3);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68 + 68 + 68 - 3, yLoc - 25 + 3, 5 + 40 + 68 + 68 + 68 + 68 + 3, yLoc - 25 - 3);
      g.DrawLine(BlackPen1, 5 + 40 + 68 + 68 + 68 + 68 + 68 - 3, yLoc - 25 + 3, 5 + 40 + 68 + 68 + 68 + 68 + 68 + 3, yLoc - 25 - 3);
      g.DrawLine(BlackPen1, rod.Right - 3, yLoc - 25 + 3, rod.Right + 3, yLoc - 25 - 3);

      // SF centres each name on its x value, and these values are close to the middle of each bay.
      // For example, the left cantilever's middle is (5+45)/2=25, and Span 1 is placed at 78
      // between 45 and 113.
      g.DrawString("L Cant", FontA, Brushes.Black, 5 + 20, 2, SF);
      g.DrawString("Span  1", FontA, Brushes.Black, 5 + 40 + 33, 2, SF);
      g.DrawString("Span  2", FontA, Brushes.Black, 5 + 40 + 33 + 68, 2, SF);
      g.DrawString("Span  3", FontA, Brushes.Black, 5 + 40 + 33 + 68 + 68, 2, SF);
      g.DrawString("Span  4", FontA, Brushes.Black, 5 + 40 + 33 + 68 + 68 + 68, 2, SF);
      g.DrawString("Span  5", FontA, Brushes.Black, 5 + 40 + 33 + 68 + 68 + 68 + 68, 2, SF);
      g.DrawString("R Cant", FontA, Brushes.Black, rod.Right - 20, 2, SF);

      // The transforms add up, so the five 14x14 circles have left edges at x=87, 155, 223, 291
      // and 359 and span y 1 to 15, the same row as the bay names.
      g.TranslateTransform(81 + 6, 1);
      g.DrawEllipse(BlackPen1, pin);
      g.TranslateTransform(68, 0);
      g.DrawEllipse(BlackPen1, pin);
      g.TranslateTransform(68, 0);
      g.DrawEllipse(BlackPen1, pin);
      g.TranslateTransform(68, 0);
      g.DrawEllipse(BlackPen1, pin);
      g.TranslateTransform(68, 0);
      g.DrawEllipse(BlackPen1, pin);
      g.ResetTransform();

      // Support numbers are centred at x=57+68k with their tops at y=60, below the support
      // triangles.
      g.DrawString("1", FontA, Brushes.Black, 5 + 37 + 15, yLoc + 8 + 10, SF);
      g.DrawString("2", FontA, Brushes.Black, 5 + 37 + 15 + 68, yLoc + 8 + 10, SF);
      g.DrawString("3", FontA, Brushes.Black, 5 + 37 + 15 + 68 + 68, yLoc + 8 + 10, SF);
      g.DrawString("4", FontA, Brushes.Black, 5 + 37 + 15 + 68 + 68 + 68, yLoc + 8 + 10, SF);
      g.DrawString("5", FontA, Brushes.Black, 5 + 37 + 15 + 68 + 68 + 68 + 68, yLoc + 8 + 10, SF);
      g.DrawString("6", FontA, Brushes.Black, 5 + 37 + 15 + 68 + 68 + 68 + 68 + 68, yLoc + 8 + 10, SF);

      // cos(1.0467) and sin(1.0467) are about 0.5 and 0.866. Convert.ToInt16 rounds to the nearest
      // whole number, so the points become (-8,0), (-4,-7), (4,-7), (8,0), (4,7), (-4,7), which is
      // a closed hexagon around the origin.
      double aw = 8;
      GraphicsPath gp_arrow = new GraphicsPath(new Point[]{
        new Point(Convert.ToInt16(0-aw), 0),
        new Point(Convert.ToInt16(-aw*Math.Cos(1.0466666666666666)),Convert.ToInt16(-aw*Math.Sin(1.0466666666666666))),
        new Point(Convert.ToInt16(aw*Math.Cos(1.0466666666666666)),Convert.ToInt16(-aw*Math.Sin(1.0466666666666666))),
        new Point(Convert.ToInt16(aw), 0),
        new Point(Convert.ToInt16(aw*Math.Cos(1.0466666666666666)),Convert.ToInt16(aw*Math.Sin(1.0466666666666666))),
        new Point(Convert.ToInt16(-aw*Math.Cos(1.0466666666666666)),Convert.ToInt16(aw*Math.Sin(1.0466666666666666))),
        new Point(Convert.ToInt16(0-aw), 0) }, new byte[] { 0, 1, 1, 1, 1, 1, 1 });

      // The hexagons are centred at (57,66) and then every 68 pixels to the right, one for each
      // support number, so each number sits inside its hexagon.
      g.TranslateTransform(5 + 15 + 37, 66);
      g.DrawPath(BlackPen1, gp_arrow);
      g.TranslateTransform(68, 0);
      g.DrawPath(BlackPen1, gp_arrow);
      g.TranslateTransform(68, 0);
      g.DrawPath(BlackPen1, gp_arrow);
      g.TranslateTransform(68, 0);
      g.DrawPath(BlackPen1, gp_arrow);
      g.TranslateTransform(68, 0);
      g.DrawPath(BlackPen1, gp_arrow);
      g.TranslateTransform(68, 0);
      g.DrawPath(BlackPen1, gp_arrow);

      // The last translation is never reset, but that has no effect because the Graphics is
      // disposed here and the bitmap keeps the drawn pixels.
      g.Dispose();
      BlackPen1.Dispose();
      BlackPen2.Dispose();
      BlackPen3.Dispose();
      BluePen3.Dispose();
      FontA.Dispose();
      BlueBrush.Dispose();
      GreenBrush.Dispose();
      WhiteBrush.Dispose();
      RedBrush.Dispose();
      BlackBrush.Dispose();

      return GraphImage;
    }
  }

}
