/*
 * Renders snow-drift diagrams as new GDI+ bitmaps from the values held in a SnowLoadsModel. Four
 * 600 x 130 diagrams (roof step, parapet, projection, adjacent structure) draw the roof outline,
 * the balanced snow layer and the drift triangles, with numeric dimensions and loads. Four 316 x
 * 94 sketches show the same geometry labelled with symbols, and an 80 x 50 image shows only the
 * step shapes. Every method follows the same path: build a bitmap and drawing tools, derive one
 * pixels-per-unit ratio from the drift height and drift length, lay out rectangles and triangle
 * paths from it, paint them back to front and return the image. No state is kept between calls,
 * and currentDPI only sizes the fonts.
 */
using SnowLoadsManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace SnowLoadsManager.Services
{
    /// <summary>
    /// Holds no fields, so the drawing methods are independent and may be called in any order; each
    /// returns a fresh Image that nothing here keeps a reference to.
    /// </summary>
    public class GraphServices
    {
        /// <summary>
        /// Draws the roof-step diagram on a 600 x 130 bitmap: a low roof slab meeting a taller
        /// block at x 420, the balanced snow layer on the slab, the triangular drift against the
        /// step, and dimensioned values read from the model, which is only read. Rectangles are
        /// computed first from the scale ratio and then painted back to front, so later fills cover
        /// earlier ones; reordering the fills changes which shapes show.
        /// </summary>
        public Image Graph_Step(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            // The canvas is 24-bit RGB with no alpha, and Clear paints every pixel white, so any
            // area nothing draws on stays white.
            Image postImage = new Bitmap(600, 130, PixelFormat.Format24bppRgb);
            // All drawing below goes through this Graphics. Translate and rotate calls on it stay
            // in force until ResetTransform, so each rotated label below is followed by a reset;
            // dropping one would rotate every later shape.
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.White);
            // HighQuality smoothing antialiases the 1 px outlines and the sloped triangle edges,
            // so they blend into the fills instead of showing stair steps.
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            // With Far alignment the x passed to DrawString becomes the right end of the text, and
            // with Center it becomes the midpoint; calls without a format start the text at x.
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            // This 1 px pen draws every outline, extension line, dimension line and tick in this
            // method.
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            // The size is computed with integer division before Convert.ToInt32, so the fraction
            // is dropped: 672 / 96 gives 7 points and 672 / 120 gives 5 rather than 5.6. A
            // currentDPI of 0 throws DivideByZeroException, and any DPI above 672 gives size 0,
            // which the Font constructor rejects with ArgumentException.
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            // This size is computed in floating point, so the fraction survives: 11.0 * 72 / 96
            // gives 8.25 points.
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            // 12 * 72 is 864, divided as integers: 864 / 96 gives a 9 point bold underlined title
            // font, and 864 / 120 gives 7 rather than 7.2.
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            // Khaki fills the roof structure, GhostWhite fills both snow shapes, and plain White
            // is used further down to paint over one side of an outline.
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            // ContourTop is the y of the bottom of the low roof slab. The slab is 15 px tall, so
            // its top, the surface the snow sits on, is y 85. The title at y 115 and the parameter
            // lines at y 15, 30 and 45 are all offsets from this value.
            int ContourTop = 100;

            #region ==驅動值==
            // The pixels-per-unit ratio is the smaller of two fits: total drift height into 50 px
            // and drift length into 180 px. For Hdtotal_Step 5 and DriftLength_Step 20 the
            // candidates are 10 and 9, so the ratio is 9, the drift is 180 px long and the total
            // height 45 px. A zero Hdtotal_Step makes its candidate positive infinity under double
            // division, and Math.Min keeps the length fit; if both are zero the ratio is infinite
            // and the first Convert.ToInt32 below throws OverflowException.
            double _gx1_ratio = Math.Min(50.0 / _snowLoadsModel.Calculations.Hdtotal_Step, 180.0 / _snowLoadsModel.Calculations.DriftLength_Step);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(40, ContourTop - 15
                                                        , 380, 15);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.Ho * _gx1_ratio)
                , 140, _gx1RoofLowClip.Height + Convert.ToInt32(_snowLoadsModel.Building.Ho * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, with ratio r, the slab covers x 40 to 420 and y 85 to 100. The step block
            // starts at x 420, is 140 px wide and 15 + ho*r tall, so its bottom lines up with the
            // slab's at y 100 and its top sits ho*r above the roof surface. The balanced layer
            // spans the slab's width, Hb_Drift*r tall with its bottom on y 85. Convert.ToInt32
            // rounds halves to even, so 22.5 px becomes 22. This 2 px strip straddles the layer's
            // left edge at x 40.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height);
            //RoofSnow
            Rectangle _gx1RoofSnowClip = new Rectangle(_gx1BaseClip.Right - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Step * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Step * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Step * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Step * _gx1_ratio));

            // The drift's box is right-aligned to the layer's right edge, x 420, the step face,
            // with width DriftLength_Step*r and its bottom on the layer's top, so the drift sits
            // on the balanced snow. The path walks bottom-right, bottom-left, top-right and back
            // to bottom-right, giving a right triangle whose vertical side is against the step and
            // whose slope falls away to the left; the repeated first point closes the outline
            // without CloseFigure.
            GraphicsPath _g1triangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Left,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Top),
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            #endregion

            // The structure is painted first so the snow drawn later covers it. For ho 10 and r 9
            // the step block spans y -5 to 100, and the part above y 0 is simply clipped by the
            // bitmap.
            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);

            // This vertical line is the exposed part of the step's face, from the low roof top at
            // y 85 up to the step top.
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofLowClip.Top, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top);
            // Only the top edge of the step block gets an outline besides its face; its right and
            // bottom sides are left unlined.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);

            // The balanced layer is filled and outlined after the structure so it covers the slab
            // top; its outline's bottom lies on y 85 and its right side on the step face line.
            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            // Painting white over x 39 to 41 removes the left side of the layer's outline, leaving
            // the layer open at the diagram's left. It must come after DrawRectangle, or the
            // outline would be drawn back over it.
            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);


            // The drift is filled and outlined last among the shapes, so its base line is drawn
            // over the layer's top edge and the triangle covers whatever lies beneath it.
            postVisualization.FillPath(mySGhostWhiteBrush, _g1triangle);
            postVisualization.DrawPath(blackPen05, _g1triangle);


            //==Hd==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 10, _gx1RoofSnowClip.Top, _gx1RoofSnowClip.Right + 30, _gx1RoofSnowClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 10, _gx1BaseClip.Bottom, _gx1RoofSnowClip.Right + 30, _gx1BaseClip.Bottom);
            // The dimension line overshoots each extension by 5 px; the next two lines draw slash
            // ticks reaching 3 px each way from the points where it meets the extensions.
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25, _gx1RoofSnowClip.Top - 5, _gx1RoofSnowClip.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25 - 3, _gx1RoofSnowClip.Top + 3, _gx1RoofSnowClip.Right + 25 + 3, _gx1RoofSnowClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofSnowClip.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            // The origin moves 30 px right of the face to the span's vertical midpoint and the
            // axes turn -90 degrees, so text drawn at (0, 0) with centre alignment reads bottom to
            // top, centred on the span. For a drift top at y 10 and the roof at y 85 the midpoint
            // is 95 / 2 = 47 by integer division.
            postVisualization.TranslateTransform(_gx1RoofSnowClip.Right + 30, (_gx1RoofSnowClip.Top + _gx1BaseClip.Bottom) / 2);
            postVisualization.RotateTransform(-90);
            // The label is Hdtotal_Step, while the bar runs from the roof surface to the drift
            // peak, which is the layer height plus the drift height in pixels. F2 gives two
            // decimals in the current culture, and the unit text comes from UnitsVariables.Feet.
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hdtotal_Step.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            // Without this reset the next dimension and every later shape would be drawn in the
            // rotated frame.
            postVisualization.ResetTransform();

            //==Hb==
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Top, _gx1BaseClip.Left - 25, _gx1BaseClip.Top);
            // The layer height is dimensioned left of the slab: extensions from x 30 back to 15 at
            // the layer's top and bottom, and the dimension line at x 20.
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Bottom, _gx1BaseClip.Left - 25, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20, _gx1BaseClip.Top - 5, _gx1BaseClip.Left - 20, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Top + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Bottom + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Bottom - 3);
            // The origin lands at x 3, 37 px left of the layer, at its vertical midpoint; after
            // the -90 degree turn the text's height extends to the right of the origin, so the
            // label fills the margin before the dimension line at x 20.
            postVisualization.TranslateTransform(_gx1BaseClip.Left - 37, (_gx1BaseClip.Top + _gx1BaseClip.Bottom) / 2);
            postVisualization.RotateTransform(-90);
            // This is the same Hb_Drift that set the layer's pixel height, so bar and number
            // agree.
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            postVisualization.ResetTransform();


            //==LDrift==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClip.Left, _gx1BaseClip.Bottom + 30);
            // The drift length is dimensioned below the roof surface: vertical extensions from y
            // 95 to 115 at both drift ends, crossing the slab's lower edge, and the horizontal
            // dimension line at y 110.
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClip.Right, _gx1BaseClip.Bottom + 30);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left - 5, _gx1BaseClip.Bottom + 25, _gx1RoofSnowClip.Right + 5, _gx1BaseClip.Bottom + 25);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClip.Left + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClip.Right + 3, _gx1BaseClip.Bottom + 25 - 3);
            // The length label is centred over the drift at y 97, above the dimension line; Width
            // / 2 is integer division, so a 181 px drift puts the centre 90 px from its left end.
            postVisualization.DrawString(_snowLoadsModel.Calculations.DriftLength_Step.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofSnowClip.Left + _gx1RoofSnowClip.Width / 2, _gx1BaseClip.Bottom + 12, sfCenter);



            // The three input parameters are stacked at the slab's left edge, 15 px apart at y 15,
            // 30 and 45, left-aligned because no StringFormat is passed.
            postVisualization.DrawString("Lu = " + _snowLoadsModel.Building.Lu.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 70);
            postVisualization.DrawString("Ll = " + _snowLoadsModel.Building.Ll.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 55);
            postVisualization.DrawString("ho = " + _snowLoadsModel.Building.Ho.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 40);
            // Ptotal_Step, with one decimal, is right-aligned to end 10 px left of the drift peak
            // and 14 px above it, so it sits beside the peak.
            postVisualization.DrawString(_snowLoadsModel.Calculations.Ptotal_Step.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClip.Right - 10, _gx1RoofSnowClip.Top - 14, sfRight);
            // The product Cs * Pf is computed at draw time rather than read from a stored field,
            // and is right-aligned to end 10 px left of the drift toe, 14 px above the layer top,
            // labelling the layer just before the drift begins.
            postVisualization.DrawString((_snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf).ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClip.Left - 10, _gx1RoofSnowClip.Bottom - 14, sfRight);
            // The underlined title starts at x 0, y 115, in the last 15 px of the 130 px canvas,
            // below the drift-length dimension.
            postVisualization.DrawString("SNOW DRIFT AT ROOF STEP", _g0Font, Brushes.Black, 0, ContourTop + 15);

            return postImage;
        }
        /// <summary>
        /// Draws the parapet diagram on the same 600 x 130 layout as Graph_Step, replacing the step
        /// block with a 10 px wide parapet of height hp and using the _Parapet drift values.
        /// Shapes, dimensions and labels follow the step diagram's construction and order; the
        /// differences are the closed parapet outline, the wider clearance of the height dimension
        /// and the two-line parameter list.
        /// </summary>
        public Image Graph_Parapet(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(600, 130, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.White);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            int ContourTop = 100;

            #region ==驅動值==
            // Same fit as the step diagram with the parapet values: for Hdtotal_Parapet 4 and
            // DriftLength_Parapet 30 the candidates are 12.5 and 6, so the ratio is 6 and the
            // drift spans 180 px.
            double _gx1_ratio = Math.Min(50.0 / _snowLoadsModel.Calculations.Hdtotal_Parapet, 180.0 / _snowLoadsModel.Calculations.DriftLength_Parapet);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(40, ContourTop - 15
                                                        , 380, 15);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.Hp * _gx1_ratio)
                , 10, _gx1RoofLowClip.Height + Convert.ToInt32(_snowLoadsModel.Building.Hp * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // The parapet rectangle above starts at the slab's right end, x 420, is 10 px wide and
            // 15 + hp*r tall, so its bottom matches the slab bottom at y 100 while its top is hp*r
            // above the roof surface. The balanced layer and this strip are built with the same
            // code as in the step diagram.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height);
            //RoofSnow
            Rectangle _gx1RoofSnowClip = new Rectangle(_gx1BaseClip.Right - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Parapet * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Parapet * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Parapet * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Parapet * _gx1_ratio));

            // The drift box is right-aligned to x 420, the parapet's inner face, so the triangle's
            // peak stands against the parapet.
            GraphicsPath _g1triangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Left,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Top),
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            #endregion

            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);

            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofLowClip.Top, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);
            // Unlike the step block, the parapet's outer face is outlined from its top down to y
            // 100, so the inner face, top and outer face together draw it as a thin wall.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Bottom);

            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);


            postVisualization.FillPath(mySGhostWhiteBrush, _g1triangle);
            postVisualization.DrawPath(blackPen05, _g1triangle);


            //==Hd==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 15, _gx1RoofSnowClip.Top, _gx1RoofSnowClip.Right + 30, _gx1RoofSnowClip.Top);
            // The height extensions start 15 px right of the drift instead of 10: the drift ends
            // at the parapet's inner face, x 420, and its outer face is at 430, so they begin 5 px
            // clear of the wall.
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 15, _gx1BaseClip.Bottom, _gx1RoofSnowClip.Right + 30, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25, _gx1RoofSnowClip.Top - 5, _gx1RoofSnowClip.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25 - 3, _gx1RoofSnowClip.Top + 3, _gx1RoofSnowClip.Right + 25 + 3, _gx1RoofSnowClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofSnowClip.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            // For a drift ending at x 420 the rotated label's origin is x 450, 20 px outside the
            // parapet.
            postVisualization.TranslateTransform(_gx1RoofSnowClip.Right + 30, (_gx1RoofSnowClip.Top + _gx1BaseClip.Bottom) / 2);
            postVisualization.RotateTransform(-90);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hdtotal_Parapet.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            postVisualization.ResetTransform();

            //==Hb==
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Top, _gx1BaseClip.Left - 25, _gx1BaseClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Bottom, _gx1BaseClip.Left - 25, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20, _gx1BaseClip.Top - 5, _gx1BaseClip.Left - 20, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Top + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Bottom + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Bottom - 3);
            postVisualization.TranslateTransform(_gx1BaseClip.Left - 37, (_gx1BaseClip.Top + _gx1BaseClip.Bottom) / 2);
            postVisualization.RotateTransform(-90);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            postVisualization.ResetTransform();


            //==LDrift==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClip.Left, _gx1BaseClip.Bottom + 30);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClip.Right, _gx1BaseClip.Bottom + 30);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left - 5, _gx1BaseClip.Bottom + 25, _gx1RoofSnowClip.Right + 5, _gx1BaseClip.Bottom + 25);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClip.Left + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClip.Right + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawString(_snowLoadsModel.Calculations.DriftLength_Parapet.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofSnowClip.Left + _gx1RoofSnowClip.Width / 2, _gx1BaseClip.Bottom + 12, sfCenter);

            // Only two parameters are listed, at y 30 and 45, leaving the y 15 line of the step
            // diagram empty.
            postVisualization.DrawString("L = " + _snowLoadsModel.Building.L.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 55);
            postVisualization.DrawString("hp = " + _snowLoadsModel.Building.Hp.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 40);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Ptotal_Parapet.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClip.Right - 10, _gx1RoofSnowClip.Top - 14, sfRight);
            postVisualization.DrawString((_snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf).ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClip.Left - 10, _gx1RoofSnowClip.Bottom - 14, sfRight);
            // The title is placed at y 115, as in the step diagram.
            postVisualization.DrawString("SNOW DRIFT AT ROOF PARAPET", _g0Font, Brushes.Black, 0, ContourTop + 15);

            return postImage;
        }
        /// <summary>
        /// Draws the roof projection diagram: a 10 px projection at x 295 to 305 with a drift on
        /// each side, both Hd_Projection tall. The slab is sized from Lleft and Lright so both roof
        /// lengths appear to scale around the fixed projection, and each drift's length is cut back
        /// to the roof length on its side before it is drawn and labelled.
        /// </summary>
        public Image Graph_Projection(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(600, 130, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.White);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            int ContourTop = 100;

            #region ==驅動值==
            // Same height-and-length fit as the other wide diagrams, using the _Projection values.
            double _gx1_ratio = Math.Min(50.0 / _snowLoadsModel.Calculations.Hdtotal_Projection, 180.0 / _snowLoadsModel.Calculations.DriftLength_Projection);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(Math.Max(40, 295 - Convert.ToInt32(_snowLoadsModel.Building.Lleft * _gx1_ratio)), ContourTop - 15
                                                         ,Math.Min(Math.Min(520,265 + Convert.ToInt32(_snowLoadsModel.Building.Lright * _gx1_ratio)),Convert.ToInt32((_snowLoadsModel.Building.Lleft + _snowLoadsModel.Building.Lright) * _gx1_ratio + 10)), 15);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(295, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.Hpr * _gx1_ratio)
                , 10, Convert.ToInt32(_snowLoadsModel.Building.Hpr * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, the slab's left edge is 295 - Lleft*r, held at 40 or more, and its width is
            // the least of 520, 265 + Lright*r and (Lleft + Lright)*r + 10, the 10 covering the
            // projection. For Lleft 10, Lright 10, r 9 this gives left 205 and width 190, so 90 px
            // lie on each side of the projection. When the left edge is held at 40, 40 + 265 is
            // 305, the projection's right face, so the middle term still leaves Lright*r to its
            // right, and 520 keeps the right end at or before x 560.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height + 1);
            //RoofSnow
            Rectangle _gx1RoofSnowClipLower = new Rectangle(_gx1RoofStepClip.Left - Convert.ToInt32(Math.Min(_snowLoadsModel.Calculations.DriftLength_Projection, _snowLoadsModel.Building.Lleft) * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio)
                , Convert.ToInt32(Math.Min(_snowLoadsModel.Calculations.DriftLength_Projection, _snowLoadsModel.Building.Lleft) * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio));
            // The box above ends at the projection's left face, x 295, and this one starts at its
            // right face, x 305; both are Hd_Projection*r tall on top of the layer. Their widths
            // use the smaller of DriftLength_Projection and Lleft or Lright, so a drift never runs
            // past its roof: with DriftLength_Projection 15, Lleft 10 and Lright 20 at r 9, the
            // left drift is 90 px and the right one 135 px.
            Rectangle _gx1RoofSnowClipUpper = new Rectangle(_gx1RoofStepClip.Right, _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio)
                , Convert.ToInt32(Math.Min(_snowLoadsModel.Calculations.DriftLength_Projection, _snowLoadsModel.Building.Lright) * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio));

            // The projection rectangle is 10 px wide at x 295 and Hpr*r tall, and unlike the step
            // block its bottom is the roof surface, y 85, not the slab bottom. This left path puts
            // its vertical side at the box's right end, against the projection, and slopes down to
            // the left.
            GraphicsPath _g1LowerWindwardtriangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClipLower.Right,_gx1RoofSnowClipLower.Bottom), 
            new Point(_gx1RoofSnowClipLower.Left,_gx1RoofSnowClipLower.Bottom), 
            new Point(_gx1RoofSnowClipLower.Right,_gx1RoofSnowClipLower.Top),
            new Point(_gx1RoofSnowClipLower.Right,_gx1RoofSnowClipLower.Bottom)}, new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            });
            // The right path mirrors the left one: vertical side at the box's left end, against
            // the projection's right face, sloping down to the right.
            GraphicsPath _g1UpperLeewardtriangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClipUpper.Left,_gx1RoofSnowClipUpper.Bottom), 
            new Point(_gx1RoofSnowClipUpper.Right,_gx1RoofSnowClipUpper.Bottom), 
            new Point(_gx1RoofSnowClipUpper.Left,_gx1RoofSnowClipUpper.Top),
            new Point(_gx1RoofSnowClipUpper.Left,_gx1RoofSnowClipUpper.Bottom)}, new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            });
            #endregion

            // Here the slab is filled, then the layer, and only afterwards the projection, so the
            // projection covers the layer where they overlap and rises from the roof through the
            // snow.
            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);

            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            // The strip, one pixel taller than the layer so it also reaches the outline's bottom
            // row, is painted at the left edge; then the origin shifts right by the layer width so
            // the same rectangle covers the right edge, leaving the layer open at both ends.
            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);
            postVisualization.TranslateTransform(_gx1BaseClip.Width, 0);
            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);
            // The shift must be undone before the projection is drawn at its absolute x.
            postVisualization.ResetTransform();

            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);

            // The projection is outlined on both faces and the top, from the roof surface up,
            // leaving its bottom open where it meets the roof.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Bottom, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Bottom);

            // Both drifts are drawn after the projection, so their vertical sides lie on its
            // faces.
            postVisualization.FillPath(mySGhostWhiteBrush, _g1LowerWindwardtriangle);
            postVisualization.DrawPath(blackPen05, _g1LowerWindwardtriangle);
            postVisualization.FillPath(mySGhostWhiteBrush, _g1UpperLeewardtriangle);
            postVisualization.DrawPath(blackPen05, _g1UpperLeewardtriangle);

            //==Hd==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Right + 10, _gx1RoofSnowClipLower.Top, _gx1RoofSnowClipLower.Right + 30, _gx1RoofSnowClipLower.Top);
            // Only the left drift's height is dimensioned. Its extensions begin 10 px right of
            // that drift's peak, which is the projection's right face at x 305, so the bar at x
            // 320 stands over the right drift's slope; both boxes share the same top, so the upper
            // extension also touches the right drift's peak.
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Right + 10, _gx1BaseClip.Bottom, _gx1RoofSnowClipLower.Right + 30, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Right + 25, _gx1RoofSnowClipLower.Top - 5, _gx1RoofSnowClipLower.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Right + 25 - 3, _gx1RoofSnowClipLower.Top + 3, _gx1RoofSnowClipLower.Right + 25 + 3, _gx1RoofSnowClipLower.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofSnowClipLower.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            postVisualization.TranslateTransform(_gx1RoofSnowClipLower.Right + 30, (_gx1RoofSnowClipLower.Top + _gx1BaseClip.Bottom) / 2);
            postVisualization.RotateTransform(-90);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hdtotal_Projection.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            postVisualization.ResetTransform();

            //==Hb==
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Top, _gx1BaseClip.Left - 25, _gx1BaseClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Bottom, _gx1BaseClip.Left - 25, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20, _gx1BaseClip.Top - 5, _gx1BaseClip.Left - 20, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Top + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Bottom + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Bottom - 3);
            // The rotated layer-height label is placed 6 px lower than in the other wide diagrams.
            postVisualization.TranslateTransform(_gx1BaseClip.Left - 37, (_gx1BaseClip.Top + _gx1BaseClip.Bottom) / 2 + 6);
            postVisualization.RotateTransform(-90);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            postVisualization.ResetTransform();


            //==LDrift==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Left, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClipLower.Left, _gx1BaseClip.Bottom + 30);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Right, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClipLower.Right, _gx1BaseClip.Bottom + 30);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Left - 5, _gx1BaseClip.Bottom + 25, _gx1RoofSnowClipLower.Right + 5, _gx1BaseClip.Bottom + 25);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Left - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClipLower.Left + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipLower.Right - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClipLower.Right + 3, _gx1BaseClip.Bottom + 25 - 3);
            // The label shows the clamped length, the smaller of DriftLength_Projection and Lleft,
            // the same value that set the drawn width, so the number matches the bar rather than
            // the computed drift length.
            postVisualization.DrawString(Math.Min(_snowLoadsModel.Calculations.DriftLength_Projection, _snowLoadsModel.Building.Lleft).ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofSnowClipLower.Left + _gx1RoofSnowClipLower.Width / 2, _gx1BaseClip.Bottom + 12, sfCenter);

            //==RDrift==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipUpper.Left, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClipUpper.Left, _gx1BaseClip.Bottom + 30);
            // The right drift gets its own dimension on the same y 110 line. The left bar
            // overshoots to x 300 and this one starts 5 px before the right face at 305, so the
            // two bars meet at x 300.
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipUpper.Right, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClipUpper.Right, _gx1BaseClip.Bottom + 30);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipUpper.Left - 5, _gx1BaseClip.Bottom + 25, _gx1RoofSnowClipUpper.Right + 5, _gx1BaseClip.Bottom + 25);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipUpper.Left - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClipUpper.Left + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClipUpper.Right - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClipUpper.Right + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawString(Math.Min(_snowLoadsModel.Calculations.DriftLength_Projection, _snowLoadsModel.Building.Lright).ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofSnowClipUpper.Left + _gx1RoofSnowClipUpper.Width / 2, _gx1BaseClip.Bottom + 12, sfCenter);

            //==其他文字==
            postVisualization.DrawString("Lleft = " + _snowLoadsModel.Building.Lleft.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 80);
            postVisualization.DrawString("Lright = " + _snowLoadsModel.Building.Lright.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 65);
            postVisualization.DrawString("hpr = " + _snowLoadsModel.Building.Hpr.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 50);
            // The peak load Ptotal_Projection is written only beside the left drift's peak.
            postVisualization.DrawString(_snowLoadsModel.Calculations.Ptotal_Projection.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClipLower.Right - 10, _gx1RoofSnowClipLower.Top - 14, sfRight);
            postVisualization.DrawString((_snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf).ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClipLower.Left - 10, _gx1RoofSnowClipLower.Bottom - 14, sfRight);
            // For the right drift the Cs * Pf label has no StringFormat, so it starts 10 px past
            // that drift's far end, mirroring the right-aligned label at the left drift's toe.
            postVisualization.DrawString((_snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf).ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClipUpper.Right + 10, _gx1RoofSnowClipUpper.Bottom - 14);

            postVisualization.DrawString("SNOW DRIFT AT ROOF PROJECTION", _g0Font, Brushes.Black, 0, ContourTop + 15);

            return postImage;
        }
        /// <summary>
        /// Draws the adjacent-structure diagram: the low roof slab ends at x 420, a separate upper
        /// building 140 px wide starts S*r further right and rises H*r above the roof surface, and
        /// the drift lies on the low roof against the slab's end. Besides drift height, layer
        /// height and drift length, it dimensions the gap S between the two buildings.
        /// </summary>
        public Image Graph_Adjacent(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(600, 130, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.White);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            int ContourTop = 100;

            #region ==驅動值==
            double _gx1_ratio = Math.Min(50.0 / _snowLoadsModel.Calculations.Hdtotal_Adjacent, 180.0 / _snowLoadsModel.Calculations.DriftLength_Adjacent);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(40, ContourTop - 15
                                                        , 380, 15);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right + Convert.ToInt32(_snowLoadsModel.Building.S * _gx1_ratio), _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.H * _gx1_ratio)
                , 140, _gx1RoofLowClip.Height + Convert.ToInt32(_snowLoadsModel.Building.H * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, the upper building's left face is 420 + S*r; for S 5 and r 9 the gap is 45 px
            // and the building spans 465 to 605, its last 5 px outside the 600 px canvas. Its
            // height is 15 + H*r so its bottom aligns with the slab's at y 100. The drift box is
            // right-aligned to the slab end at 420, not to the upper building.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height);
            //RoofSnow
            Rectangle _gx1RoofSnowClip = new Rectangle(_gx1BaseClip.Right - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Adjacent * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Adjacent * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Adjacent * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Adjacent * _gx1_ratio));

            GraphicsPath _g1triangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Left,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Top),
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            #endregion

            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            // The slab's right end is outlined here, since no block stands against it.
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofLowClip.Top, _gx1RoofLowClip.Right, _gx1RoofLowClip.Bottom);

            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);
            // The upper building is outlined on its top and its left face only.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Left, _gx1RoofStepClip.Bottom);

            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);


            postVisualization.FillPath(mySGhostWhiteBrush, _g1triangle);
            postVisualization.DrawPath(blackPen05, _g1triangle);


            //==Hd==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 10, _gx1RoofSnowClip.Top, _gx1RoofSnowClip.Right + 30, _gx1RoofSnowClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 10, _gx1BaseClip.Bottom, _gx1RoofSnowClip.Right + 30, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25, _gx1RoofSnowClip.Top - 5, _gx1RoofSnowClip.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25 - 3, _gx1RoofSnowClip.Top + 3, _gx1RoofSnowClip.Right + 25 + 3, _gx1RoofSnowClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofSnowClip.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            postVisualization.TranslateTransform(_gx1RoofSnowClip.Right + 30, (_gx1RoofSnowClip.Top + _gx1BaseClip.Bottom) / 2);
            postVisualization.RotateTransform(-90);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hdtotal_Adjacent.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            postVisualization.ResetTransform();

            //==Hb==
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Top, _gx1BaseClip.Left - 25, _gx1BaseClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 10, _gx1BaseClip.Bottom, _gx1BaseClip.Left - 25, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20, _gx1BaseClip.Top - 5, _gx1BaseClip.Left - 20, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Top + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1BaseClip.Left - 20 - 3, _gx1BaseClip.Bottom + 3, _gx1BaseClip.Left - 20 + 3, _gx1BaseClip.Bottom - 3);
            postVisualization.TranslateTransform(_gx1BaseClip.Left - 37, (_gx1BaseClip.Top + _gx1BaseClip.Bottom) / 2);
            postVisualization.RotateTransform(-90);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, 0, 0, sfCenter);
            postVisualization.ResetTransform();


            //==LDrift==
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left, _gx1BaseClip.Bottom + 10, _gx1RoofSnowClip.Left, _gx1BaseClip.Bottom + 30);
            // This short extension at the drift's right end, y 105 to 115, is at the slab end and
            // also marks the left end of the gap dimension drawn next; the left extension keeps
            // the usual y 95 to 115.
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right, _gx1RoofLowClip.Bottom + 5, _gx1RoofSnowClip.Right, _gx1RoofLowClip.Bottom + 15);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left - 5, _gx1BaseClip.Bottom + 25, _gx1RoofSnowClip.Right + 5, _gx1BaseClip.Bottom + 25);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Left - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClip.Left + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofSnowClip.Right - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofSnowClip.Right + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawString(_snowLoadsModel.Calculations.DriftLength_Adjacent.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofSnowClip.Left + _gx1RoofSnowClip.Width / 2, _gx1BaseClip.Bottom + 12, sfCenter);

            // The gap S is dimensioned on the same y 110 line: a short extension under the upper
            // building's face, a bar from 5 px inside the slab end to 5 px past that face, and
            // ticks at both. For S 5 and r 9 the bar runs from 415 to 470 and the label is centred
            // at (420 + 465) / 2 = 442.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Bottom + 5, _gx1RoofStepClip.Left, _gx1RoofStepClip.Bottom + 15);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right - 5, _gx1BaseClip.Bottom + 25, _gx1RoofStepClip.Left + 5, _gx1BaseClip.Bottom + 25);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofLowClip.Right + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left - 3, _gx1BaseClip.Bottom + 25 + 3, _gx1RoofStepClip.Left + 3, _gx1BaseClip.Bottom + 25 - 3);
            postVisualization.DrawString(_snowLoadsModel.Building.S.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, (_gx1RoofLowClip.Right + _gx1RoofStepClip.Left) / 2, _gx1BaseClip.Bottom + 12, sfCenter);

            // The three parameters are stacked at y 15, 30 and 45 from the slab's left edge, as in
            // the step diagram.
            postVisualization.DrawString("Lup = " + _snowLoadsModel.Building.Lup.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 70);
            postVisualization.DrawString("Llow = " + _snowLoadsModel.Building.Llow.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 55);
            postVisualization.DrawString("H = " + _snowLoadsModel.Building.H.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet, myFont, Brushes.Black, _gx1RoofLowClip.Left, _gx1RoofLowClip.Top - 40);
            postVisualization.DrawString(_snowLoadsModel.Calculations.Ptotal_Adjacent.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClip.Right - 10, _gx1RoofSnowClip.Top - 14, sfRight);
            postVisualization.DrawString((_snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf).ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf, myFont, Brushes.Black, _gx1RoofSnowClip.Left - 10, _gx1RoofSnowClip.Bottom - 14, sfRight);

            // The title is placed at y 115 like the other wide diagrams.
            postVisualization.DrawString("SNOW DRIFT AT ADJACENT STRUCTURE", _g0Font, Brushes.Black, 0, ContourTop + 15);

            return postImage;
        }

        /// <summary>
        /// Draws a 316 x 94 symbolic sketch of the roof step on a WhiteSmoke background: the same
        /// slab, step, layer and drift shapes as Graph_Step, scaled with a 25 px height budget,
        /// with the step height marked ho and the two roof lengths marked Lu and Ll by arrows on a
        /// line above the step instead of numbers.
        /// </summary>
        public Image Graph_AtStep(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(316, 94, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.WhiteSmoke);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            // ContourTop is the top of the slab here, y 80, not its bottom: the slab is 50 px tall
            // and runs past the 94 px canvas, so only 14 px of it show.
            int ContourTop = 80;

            #region ==驅動值==
            // Height is fitted into 25 px instead of 50: for Hdtotal_Step 5 and DriftLength_Step
            // 20 the candidates are 5 and 9, so r is 5, the drift box is 100 px long and the total
            // height 25 px.
            double _gx1_ratio = Math.Min(25.0 / _snowLoadsModel.Calculations.Hdtotal_Step, 180.0 / _snowLoadsModel.Calculations.DriftLength_Step);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(0, ContourTop
                                                        , 178, 50);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.Ho * _gx1_ratio)
                , 138, _gx1RoofLowClip.Height + Convert.ToInt32(_snowLoadsModel.Building.Ho * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, the slab spans x 0 to 178 and the step block starts at 178 with width 138,
            // ending at 316, the canvas width. The layer starts at x 0, so this strip at x -1 to 1
            // erases the outline's left side at the canvas edge.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height);
            //RoofSnow
            Rectangle _gx1RoofSnowClip = new Rectangle(_gx1BaseClip.Right - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Step * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Step * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Step * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Step * _gx1_ratio));

            // The drift box is right-aligned to the step face at x 178, so the triangle's peak
            // stands against it.
            GraphicsPath _g1triangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Left,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Top),
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            GraphicsPath _g2myArrow_Top = new GraphicsPath(new Point[] {new Point(_gx1RoofLowClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofLowClip.Right + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofLowClip.Right + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            // The mirror image: a left-pointing head 50 px left of the step face on the same line.
            GraphicsPath _g2myArrow_Down = new GraphicsPath(new Point[] {new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line ,(byte)PathPointType.Line });
            #endregion

            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);

            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofLowClip.Top, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);

            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);

            postVisualization.FillPath(mySGhostWhiteBrush, _g1triangle);
            postVisualization.DrawPath(blackPen05, _g1triangle);

            // The arrowheads are drawn after the shapes so nothing painted later covers them.
            postVisualization.DrawPath(blackPen05, _g2myArrow_Top);
            postVisualization.DrawPath(blackPen05, _g2myArrow_Down);


            //==Ho==
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 10, _gx1BaseClip.Bottom, _gx1RoofLowClip.Right + 30, _gx1BaseClip.Bottom);
            // The ho dimension has one extension, at the roof surface from 10 to 30 px right of
            // the step face, lying over the step block; the step top is the upper limit. The bar
            // at x 203 runs from 5 px above the step top to 5 px below the roof surface.
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 25, _gx1RoofStepClip.Top - 5, _gx1RoofLowClip.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 25 - 3, _gx1RoofStepClip.Top + 3, _gx1RoofLowClip.Right + 25 + 3, _gx1RoofStepClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofLowClip.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            // The ho text starts at x 208, upright rather than rotated, midway between the slab
            // top and the step top and raised 5 px.
            postVisualization.DrawString("ho", myFont, Brushes.Black, _gx1RoofLowClip.Right + 30, (_gx1RoofLowClip.Top + _gx1RoofStepClip.Top) / 2 - 5);

            //==L==
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top - 5, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top - 20);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right - 50, _gx1RoofStepClip.Top - 15
                                                 , _gx1RoofLowClip.Right + 50, _gx1RoofStepClip.Top - 15);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right - 3, _gx1RoofStepClip.Top - 15 + 3, _gx1RoofLowClip.Right + 3, _gx1RoofStepClip.Top - 15 - 3);
            // Lu starts 5 px past the right arrow tip, and Ll is right-aligned to end 5 px before
            // the left tip, so each label sits beyond its own arrow.
            postVisualization.DrawString("Lu", myFont, Brushes.Black, _gx1RoofLowClip.Right + 55, _gx1RoofStepClip.Top - 15 - 6);
            postVisualization.DrawString("Ll", myFont, Brushes.Black, _gx1RoofLowClip.Right - 55, _gx1RoofStepClip.Top - 15 - 6, sfRight);

            return postImage;
        }
        /// <summary>
        /// Draws a 316 x 94 symbolic parapet sketch: a 250 px slab, an 8 px parapet at x 250 to
        /// 258, the balanced layer and drift, the parapet height marked hp on its outer side, and
        /// the roof length marked L by a single left-pointing arrow.
        /// </summary>
        public Image Graph_AtParapet(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(316, 94, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.WhiteSmoke);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            int ContourTop = 80;

            #region ==驅動值==
            // Same 25 px height fit as the step sketch, using the parapet values.
            double _gx1_ratio = Math.Min(25.0 / _snowLoadsModel.Calculations.Hdtotal_Parapet, 180.0 / _snowLoadsModel.Calculations.DriftLength_Parapet);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(0, ContourTop
                                                        , 250, 50);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.Hp * _gx1_ratio)
                , 8, _gx1RoofLowClip.Height + Convert.ToInt32(_snowLoadsModel.Building.Hp * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, the slab runs from x 0 to 250 starting at y 80, and the parapet is 8 px wide
            // with its top hp*r above the roof surface and its bottom at the slab bottom, y 130,
            // off the canvas.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height);
            //RoofSnow
            Rectangle _gx1RoofSnowClip = new Rectangle(_gx1BaseClip.Right - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Parapet * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Parapet * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Parapet * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Parapet * _gx1_ratio));

            GraphicsPath _g1triangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Left,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Top),
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // Only the left-pointing head is built here; it sits at 250 - 50 = 200, which is also
            // 50 px left of the parapet's inner face, where the L line ends.
            GraphicsPath _g2myArrow_Down = new GraphicsPath(new Point[] {new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line ,(byte)PathPointType.Line });
            #endregion

            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);

            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofLowClip.Top, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);
            // The parapet's outer face is outlined down to its bottom, so it reads as a closed
            // wall.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Bottom);

            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);

            postVisualization.FillPath(mySGhostWhiteBrush, _g1triangle);
            postVisualization.DrawPath(blackPen05, _g1triangle);

            postVisualization.DrawPath(blackPen05, _g2myArrow_Down);


            //==Hp==
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 10, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right + 30, _gx1RoofStepClip.Top);
            // The hp extensions lie outside the parapet, 10 to 30 px beyond its outer face at x
            // 258, one at its top and this one at the roof surface, with the bar at x 283.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 10, _gx1BaseClip.Bottom, _gx1RoofStepClip.Right + 30, _gx1BaseClip.Bottom);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 25, _gx1RoofStepClip.Top - 5, _gx1RoofStepClip.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 25 - 3, _gx1RoofStepClip.Top + 3, _gx1RoofStepClip.Right + 25 + 3, _gx1RoofStepClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofStepClip.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            // The hp text starts at x 288, halfway between the roof surface and the parapet top,
            // raised 6 px.
            postVisualization.DrawString("hp", myFont, Brushes.Black, _gx1RoofStepClip.Right + 30, (_gx1RoofLowClip.Top + _gx1RoofStepClip.Top) / 2 - 6);

            //==L==
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top - 5, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top - 20);
            // The L line runs from 5 px right of the parapet's inner face to 50 px left of it,
            // where the arrowhead sits; the label below is right-aligned 5 px beyond the tip.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left + 5, _gx1RoofStepClip.Top - 15
                                                 , _gx1RoofStepClip.Left - 50, _gx1RoofStepClip.Top - 15);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left - 3, _gx1RoofStepClip.Top - 15 + 3, _gx1RoofStepClip.Left + 3, _gx1RoofStepClip.Top - 15 - 3);
            postVisualization.DrawString("L", myFont, Brushes.Black, _gx1RoofStepClip.Left - 55, _gx1RoofStepClip.Top - 15 - 6, sfRight);

            return postImage;
        }
        /// <summary>
        /// Draws a 316 x 94 symbolic sketch of the projection: the slab fills the canvas width, an
        /// 8 px projection stands at its middle, x 158 to 166, with a drift on each side, and
        /// arrows mark Lleft and Lright outward from it, with hpr marked on its right.
        /// </summary>
        public Image Graph_AtProjection(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(316, 94, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.WhiteSmoke);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            int ContourTop = 80;

            #region ==驅動值==
            // This sketch fits the total height into 20 px: for Hdtotal_Projection 4 and
            // DriftLength_Projection 30 the candidates are 5 and 6, so r is 5 and each drift is
            // 150 px long.
            double _gx1_ratio = Math.Min(20.0 / _snowLoadsModel.Calculations.Hdtotal_Projection, 180.0 / _snowLoadsModel.Calculations.DriftLength_Projection);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(0, ContourTop
                                                        , 316, 50);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right - _gx1RoofLowClip.Width / 2, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.Hpr * _gx1_ratio)
                , 8, Convert.ToInt32(_snowLoadsModel.Building.Hpr * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, the projection's left edge is 316 - 316 / 2 = 158; it is 8 px wide and Hpr*r
            // tall, with its bottom on the roof surface at y 80. The strip is one pixel taller
            // than the layer, as in the wide projection diagram.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height + 1);
            //RoofSnow
            Rectangle _gx1RoofSnowClipLower = new Rectangle(_gx1RoofStepClip.Left - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Projection * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Projection * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio));
            // Unlike Graph_Projection, both drift boxes here take the full
            // DriftLength_Projection*r, not limited by Lleft or Lright; with r 5 and length 30 the
            // left box starts at x 8 and this one ends at x 316.
            Rectangle _gx1RoofSnowClipUpper = new Rectangle(_gx1RoofStepClip.Right, _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Projection * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Projection * _gx1_ratio));

            GraphicsPath _g1LowerWindwardtriangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClipLower.Right,_gx1RoofSnowClipLower.Bottom), 
            new Point(_gx1RoofSnowClipLower.Left,_gx1RoofSnowClipLower.Bottom), 
            new Point(_gx1RoofSnowClipLower.Right,_gx1RoofSnowClipLower.Top),
            new Point(_gx1RoofSnowClipLower.Right,_gx1RoofSnowClipLower.Bottom)}, new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            });
            GraphicsPath _g1UpperLeewardtriangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClipUpper.Left,_gx1RoofSnowClipUpper.Bottom), 
            new Point(_gx1RoofSnowClipUpper.Right,_gx1RoofSnowClipUpper.Bottom), 
            new Point(_gx1RoofSnowClipUpper.Left,_gx1RoofSnowClipUpper.Top),
            new Point(_gx1RoofSnowClipUpper.Left,_gx1RoofSnowClipUpper.Bottom)}, new byte[] {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            });


            GraphicsPath _g2myArrow_Top = new GraphicsPath(new Point[] {new Point(_gx1RoofStepClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofStepClip.Right + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofStepClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofStepClip.Right + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofStepClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            GraphicsPath _g2myArrow_Down = new GraphicsPath(new Point[] {new Point(_gx1RoofStepClip.Left - 50 + 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofStepClip.Left - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofStepClip.Left - 50 + 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofStepClip.Left - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofStepClip.Left - 50 + 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            #endregion

            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);
            // Shifting by the layer width, 316, moves the second strip to x 315 to 317, over the
            // layer's right outline.
            postVisualization.TranslateTransform(_gx1BaseClip.Width, 0);
            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);
            postVisualization.ResetTransform();

            // The projection is filled after the layer and outlined on both faces and the top,
            // leaving its bottom open, as in the wide diagram.
            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);

            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Bottom, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Bottom);

            postVisualization.FillPath(mySGhostWhiteBrush, _g1LowerWindwardtriangle);
            postVisualization.DrawPath(blackPen05, _g1LowerWindwardtriangle);
            postVisualization.FillPath(mySGhostWhiteBrush, _g1UpperLeewardtriangle);
            postVisualization.DrawPath(blackPen05, _g1UpperLeewardtriangle);

            postVisualization.DrawPath(blackPen05, _g2myArrow_Top);
            postVisualization.DrawPath(blackPen05, _g2myArrow_Down);


            //==Hp==
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 10, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right + 30, _gx1RoofStepClip.Top);
            // The hpr dimension has only a top extension, 10 to 30 px right of the projection at
            // its top; the bar at x 191 runs down to 5 px below the roof surface, where the slab
            // top is the lower limit.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 25, _gx1RoofStepClip.Top - 5, _gx1RoofStepClip.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 25 - 3, _gx1RoofStepClip.Top + 3, _gx1RoofStepClip.Right + 25 + 3, _gx1RoofStepClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofStepClip.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            // The hpr text starts at x 196, centred vertically on the projection and raised 8 px.
            postVisualization.DrawString("hpr", myFont, Brushes.Black, _gx1RoofStepClip.Right + 30, (_gx1RoofStepClip.Top + _gx1RoofStepClip.Bottom) / 2 - 8);

            //==Lright==
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top - 5, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top - 20);
            // The Lright line runs from 5 px inside the projection's right face to the arrow tip
            // 50 px beyond it; the label starts 5 px past the tip.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right - 5, _gx1RoofStepClip.Top - 15
                                                 , _gx1RoofStepClip.Right + 50, _gx1RoofStepClip.Top - 15);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Right - 3, _gx1RoofStepClip.Top - 15 + 3, _gx1RoofStepClip.Right + 3, _gx1RoofStepClip.Top - 15 - 3);
            postVisualization.DrawString("Lright", myFont, Brushes.Black, _gx1RoofStepClip.Right + 55, _gx1RoofStepClip.Top - 15 - 6);

            //==Lleft==
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top - 5, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top - 20);
            // The Lleft line mirrors it from the projection's left face.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left + 5, _gx1RoofStepClip.Top - 15
                                                 , _gx1RoofStepClip.Left - 50, _gx1RoofStepClip.Top - 15);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left - 3, _gx1RoofStepClip.Top - 15 + 3, _gx1RoofStepClip.Left + 3, _gx1RoofStepClip.Top - 15 - 3);
            // Lleft is right-aligned at the projection's right face minus 60, which for the 8 px
            // width is its left face minus 52, 2 px beyond the left arrow tip at minus 50.
            postVisualization.DrawString("Lleft", myFont, Brushes.Black, _gx1RoofStepClip.Right - 60, _gx1RoofStepClip.Top - 15 - 6, sfRight);

            return postImage;
        }
        /// <summary>
        /// Draws a 316 x 94 symbolic sketch of adjacent structures: a 200 px low roof, an upper
        /// building 140 px wide starting S*r further right, the drift against the low roof's end,
        /// the height difference marked h, and the low roof, gap and upper roof marked Llow, S and
        /// Lup along one line above.
        /// </summary>
        public Image Graph_AtAdjacent(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(316, 94, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.WhiteSmoke);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            int ContourTop = 80;

            #region ==驅動值==
            // Same 25 px height fit as the other sketches, using the _Adjacent values.
            double _gx1_ratio = Math.Min(25.0 / _snowLoadsModel.Calculations.Hdtotal_Adjacent, 180.0 / _snowLoadsModel.Calculations.DriftLength_Adjacent);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(0, ContourTop
                                                        , 200, 50);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right + Convert.ToInt32(_snowLoadsModel.Building.S * _gx1_ratio), _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.H * _gx1_ratio)
                , 140, _gx1RoofLowClip.Height + Convert.ToInt32(_snowLoadsModel.Building.H * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, the upper building's left face is 200 + S*r; even with no gap it would end at
            // 340, past the 316 px canvas, and with S 5 and r 5 it spans 225 to 365, so only 91 px
            // show. Its top is H*r above the roof surface and its bottom at y 130.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height);
            //RoofSnow
            Rectangle _gx1RoofSnowClip = new Rectangle(_gx1BaseClip.Right - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Adjacent * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Adjacent * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Adjacent * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Adjacent * _gx1_ratio));

            GraphicsPath _g1triangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Left,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Top),
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            GraphicsPath _g2myArrow_Top = new GraphicsPath(new Point[] {new Point(_gx1RoofStepClip.Left + 50 - 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofStepClip.Left + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofStepClip.Left + 50 - 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofStepClip.Left + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofStepClip.Left + 50 - 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            GraphicsPath _g2myArrow_Down = new GraphicsPath(new Point[] {new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line ,(byte)PathPointType.Line });
            #endregion

            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            // The low roof's end is outlined, then the upper building gets its top and left face.
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofLowClip.Top, _gx1RoofLowClip.Right, _gx1RoofLowClip.Bottom);
            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Left, _gx1RoofStepClip.Bottom);

            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);

            postVisualization.FillPath(mySGhostWhiteBrush, _g1triangle);
            postVisualization.DrawPath(blackPen05, _g1triangle);

            postVisualization.DrawPath(blackPen05, _g2myArrow_Top);
            postVisualization.DrawPath(blackPen05, _g2myArrow_Down);


            //==H==
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 10, _gx1BaseClip.Bottom, _gx1RoofLowClip.Right + 30, _gx1BaseClip.Bottom);
            // The h dimension takes its lower extension at the roof surface in the gap, 10 to 30
            // px right of the low roof end, and its upper extension at the building top, 10 to 30
            // px left of the building face; the bar at x 225 joins them. With a gap under 30 px
            // the upper extension starts left of x 200, over the low roof.
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left - 10, _gx1RoofStepClip.Top, _gx1RoofStepClip.Left - 30, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 25, _gx1RoofStepClip.Top - 5, _gx1RoofLowClip.Right + 25, _gx1BaseClip.Bottom + 5);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 25 - 3, _gx1RoofStepClip.Top + 3, _gx1RoofLowClip.Right + 25 + 3, _gx1RoofStepClip.Top - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right + 25 - 3, _gx1BaseClip.Bottom + 3, _gx1RoofLowClip.Right + 25 + 3, _gx1BaseClip.Bottom - 3);
            // The h text starts at x 230, midway between the roof surface and the building top,
            // raised 6 px.
            postVisualization.DrawString("h", myFont, Brushes.Black, _gx1RoofLowClip.Right + 30, (_gx1RoofLowClip.Top + _gx1RoofStepClip.Top) / 2 - 6);

            //==L==
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top - 5, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top - 20);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top - 5, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top - 20);
            // One line runs from 50 px left of the low roof end to 50 px into the upper building,
            // with ticks at the roof end and the building face, so its three segments stand for
            // Llow, S and Lup.
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right - 50, _gx1RoofStepClip.Top - 15
                                                 , _gx1RoofStepClip.Left + 50, _gx1RoofStepClip.Top - 15);
            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right - 3, _gx1RoofStepClip.Top - 15 + 3, _gx1RoofLowClip.Right + 3, _gx1RoofStepClip.Top - 15 - 3);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left - 3, _gx1RoofStepClip.Top - 15 + 3, _gx1RoofStepClip.Left + 3, _gx1RoofStepClip.Top - 15 - 3);
            // The labels are right-aligned 13 px above that line: Lup ends 30 px into the
            // building, Llow 30 px before the roof end, and S at x 225, 25 px past the roof end.
            postVisualization.DrawString("Lup", myFont, Brushes.Black, _gx1RoofStepClip.Left + 30, _gx1RoofStepClip.Top - 22 - 6, sfRight);
            postVisualization.DrawString("Llow", myFont, Brushes.Black, _gx1RoofLowClip.Right - 30, _gx1RoofStepClip.Top - 22 - 6, sfRight);
            postVisualization.DrawString("S", myFont, Brushes.Black, _gx1RoofLowClip.Right + 25, _gx1RoofStepClip.Top - 22 - 6, sfRight);

            return postImage;
        }

        /// <summary>
        /// Draws an 80 x 50 image of the step shapes only, with no text or dimensions: the slab
        /// from x 0 to 60, the step block from x 60 running off the canvas, the balanced layer and
        /// the drift, with the height fitted into 15 px.
        /// </summary>
        public Image Graph_PM(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            #region --Create paint--
            Image postImage = new Bitmap(80, 50, PixelFormat.Format24bppRgb);
            Graphics postVisualization = Graphics.FromImage(postImage);
            postVisualization.Clear(Color.WhiteSmoke);
            postVisualization.SmoothingMode = SmoothingMode.HighQuality;
            postVisualization.CompositingQuality = CompositingQuality.HighQuality;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            #region    --Pen--
            Pen blackPen05 = new Pen(Color.Black, 1.0f);
            Pen blackPen1 = new Pen(Color.Black, 2.0f);
            Pen blackPen15 = new Pen(Color.Black, 3.0f);
            Pen bluePen = new Pen(Color.Blue, 3.0f);
            #endregion

            #region    --Font--
            Font myFont = new Font("Microsoft Sans Serif", Convert.ToInt32(672 / currentDPI));
            Font _g0FontA = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font _g0Font = new Font("Arial", Convert.ToInt32(12 * 72 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            #endregion

            #region    --Brush--
            SolidBrush mySBrush = new SolidBrush(Color.Khaki);
            SolidBrush mySFreeColorBrushA = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush mySFreeColorBrushB = new SolidBrush(Color.SpringGreen);
            SolidBrush mySFreeColorBrushD = new SolidBrush(Color.DarkTurquoise);
            SolidBrush mySGhostWhiteBrush = new SolidBrush(Color.GhostWhite);
            SolidBrush mySRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySBlueWhiteBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush mySWhiteBrush = new SolidBrush(Color.White);
            SolidBrush mySOrangeBrush = new SolidBrush(Color.DarkOrange);
            #endregion

            #endregion

            // ContourTop 36 is the slab top; the slab is 30 px tall, so its lower 16 px lie below
            // the 50 px canvas.
            int ContourTop = 36;

            #region ==驅動值==
            // For Hdtotal_Step 5 and DriftLength_Step 20 the candidates are 3 and 9, so r is 3 and
            // the drift box is 60 px long, the slab's full width.
            double _gx1_ratio = Math.Min(15.0 / _snowLoadsModel.Calculations.Hdtotal_Step, 180.0 / _snowLoadsModel.Calculations.DriftLength_Step);//==比例==
            #endregion

            #region 宣告座標組
            //==LowRoof_10
            Rectangle _gx1RoofLowClip = new Rectangle(0, ContourTop
                                                        , 60, 30);
            //==ParapetRoof_10
            Rectangle _gx1RoofStepClip = new Rectangle(_gx1RoofLowClip.Right, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Building.Ho * _gx1_ratio)
                , 138, _gx1RoofLowClip.Height + Convert.ToInt32(_snowLoadsModel.Building.Ho * _gx1_ratio));
            //==_gx1Base==
            Rectangle _gx1BaseClip = new Rectangle(_gx1RoofLowClip.Left, _gx1RoofLowClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio)
                , _gx1RoofLowClip.Width, Convert.ToInt32(_snowLoadsModel.Calculations.Hb_Drift * _gx1_ratio));
            // Above, the step block starts at x 60 with width 138, so only its first 20 px fit on
            // the canvas; its top is ho*r above the slab top. The strip erases the layer's left
            // outline at x 0.
            Rectangle _gx1BaseClipHollow = new Rectangle(_gx1BaseClip.Left - 1, _gx1BaseClip.Top
                , 2, _gx1BaseClip.Height);
            //RoofSnow
            Rectangle _gx1RoofSnowClip = new Rectangle(_gx1BaseClip.Right - Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Step * _gx1_ratio), _gx1BaseClip.Top - Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Step * _gx1_ratio)
                , Convert.ToInt32(_snowLoadsModel.Calculations.DriftLength_Step * _gx1_ratio), Convert.ToInt32(_snowLoadsModel.Calculations.Hd_Step * _gx1_ratio));

            // A drift longer than 60 px makes its box start left of x 0, and the toe is clipped by
            // the canvas.
            GraphicsPath _g1triangle = new GraphicsPath(new Point[] {new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Left,_gx1RoofSnowClip.Bottom), 
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Top),
            new Point(_gx1RoofSnowClip.Right,_gx1RoofSnowClip.Bottom)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            GraphicsPath _g2myArrow_Top = new GraphicsPath(new Point[] {new Point(_gx1RoofLowClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofLowClip.Right + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofLowClip.Right + 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right + 50 - 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            GraphicsPath _g2myArrow_Down = new GraphicsPath(new Point[] {new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 - 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15 + 3),
                new Point(_gx1RoofLowClip.Right - 50,_gx1RoofStepClip.Top - 15),
                new Point(_gx1RoofLowClip.Right - 50 + 5,_gx1RoofStepClip.Top - 15)}
                , new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line ,(byte)PathPointType.Line });
            #endregion

            // Same back-to-front order as Graph_Step: structure, layer, white strip, then the
            // drift.
            postVisualization.FillRectangle(mySBrush, _gx1RoofLowClip);
            postVisualization.FillRectangle(mySBrush, _gx1RoofStepClip);

            postVisualization.DrawLine(blackPen05, _gx1RoofLowClip.Right, _gx1RoofLowClip.Top, _gx1RoofLowClip.Right, _gx1RoofStepClip.Top);
            postVisualization.DrawLine(blackPen05, _gx1RoofStepClip.Left, _gx1RoofStepClip.Top, _gx1RoofStepClip.Right, _gx1RoofStepClip.Top);

            postVisualization.FillRectangle(mySGhostWhiteBrush, _gx1BaseClip);
            postVisualization.DrawRectangle(blackPen05, _gx1BaseClip);

            postVisualization.FillRectangle(mySWhiteBrush, _gx1BaseClipHollow);

            postVisualization.FillPath(mySGhostWhiteBrush, _g1triangle);
            postVisualization.DrawPath(blackPen05, _g1triangle);

            return postImage;
        }
    }
}
