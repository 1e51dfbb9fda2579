/*
 * Renders a 690 by 145 px elevation picture of a beam with its supports, loads, dimension lines,
 * support reactions and, for non-precombined loads, a combination caption. Graph14 either lays out
 * every span side by side (segment 0) or stretches one span across the same 620 px bar, with
 * indexes 6 and 7 standing for the left and right cantilevers. Positions along the beam come from
 * cumulative Graphics translations added by ShiftBySpan and cleared by ResetTransform, so each
 * helper draws at its local origin. Before each load or dimension call the code writes the span
 * number into OutputVariables.SpanTest on the shared model, and that value stays there after the
 * method returns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BeamManager.Models;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns a new bitmap that the caller must dispose, and leaves SpanTest set to the last
        /// span drawn.
        /// </summary>
        public Image Graph14(BeamModel _beamModel, int currentDPI)
        {
            // Index 0 draws the whole beam, 1 to 5 draw one interior span, 6 draws the left
            // cantilever and 7 draws the right cantilever.
            int segment = _beamModel.OutputVariables.SegmentInDiagramsIndex;
            // The beam always fills 620 px, so the pixels per length unit come from the shown
            // segment's length. For example, a length of 12.4 gives 50 px per unit. Segment 0
            // divides by SpanLength[0] and still draws every span across the same 620 px. The
            // 0.001 floor keeps a zero length from dividing by zero.
            double scale = 620d / Math.Max(_beamModel.Geometry.SpanLength[segment], 0.001);

            // The bitmap has a fixed size whatever the DPI; only the font sizes below follow
            // currentDPI.
            Image image = new Bitmap(690, 145, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.White);

            Pen thinPen = new Pen(Color.Black, 1f);
            Pen mediumPen = new Pen(Color.Black, 2f);
            Pen thickPen = new Pen(Color.Black, 3f);
            Pen bluePen = new Pen(Color.Blue, 3f);
            // The font size in points shrinks as DPI grows, so text keeps roughly the same pixel
            // height. At 96 DPI these are 7, 8 and 5 points, and at 120 DPI 5.6, 6.4 and 4.
            Font labelFont = new Font("Microsoft Sans Serif", (float)(672d / currentDPI));
            Font titleFont = new Font("Microsoft Sans Serif", (float)(768d / currentDPI));
            Font smallFont = new Font("Microsoft Sans Serif", (float)(480d / currentDPI));
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush yellowBrush = new SolidBrush(Color.Yellow);
            SolidBrush beamBrush = new SolidBrush(Color.SandyBrown);

            // The beam bar runs from x 40 to 660 and y 75 to 83. Supports hang below y 83, the
            // dimension line sits at y 118 and the caption at y 128.
            Rectangle beamRect = new Rectangle(40, 75, 620, 8);
            graphics.FillRectangle(beamBrush, beamRect);
            graphics.DrawRectangle(thinPen, beamRect);

            // A closed triangle whose apex touches the beam's bottom-left corner, 12 px wide and 7
            // px tall. It is drawn at the current origin, so each translation moves it to the next
            // support.
            GraphicsPath pinnedSupport = new GraphicsPath(
                new Point[]
                {
                    new Point(beamRect.Left, beamRect.Bottom),
                    new Point(beamRect.Left - 6, beamRect.Bottom + 7),
                    new Point(beamRect.Left + 6, beamRect.Bottom + 7),
                    new Point(beamRect.Left, beamRect.Bottom)
                },
                new byte[]
                {
                    (byte)PathPointType.Start,
                    (byte)PathPointType.Line,
                    (byte)PathPointType.Line,
                    (byte)PathPointType.Line
                });

            // Supports
            if (segment == 0)
            {
                // A single support means a cantilever clamped at the left end, so no pinned
                // triangles are drawn.
                if (_beamModel.Geometry.NumberOfSupports == 1)
                {
                    DrawFixedSupport(graphics, thinPen, beamRect, beamRect.Left, -1);
                }
                if (_beamModel.Geometry.NumberOfSupports > 1)
                {
                    // With a left cantilever, the first support sits one cantilever length
                    // (SpanLength[6]) in from the bar's left end and is always drawn pinned.
                    if (_beamModel.Geometry.LeftCantExists == "n")
                    {
                        if (_beamModel.Geometry.LeftSupport == "Pinned")
                        {
                            graphics.DrawPath(thinPen, pinnedSupport);
                        }
                        else
                        {
                            DrawFixedSupport(graphics, thinPen, beamRect, beamRect.Left, -1);
                        }
                    }
                    else
                    {
                        // Translations add up, so after this call the origin stays at the first
                        // support for the shifts that follow.
                        ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[6], scale);
                        graphics.DrawPath(thinPen, pinnedSupport);
                    }
                    // Spans are numbered so that support k+1 lies SpanLength[k] past support k.
                    // This call moves to support 2.
                    ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[1], scale);
                    graphics.DrawPath(thinPen, pinnedSupport);
                }
                // Each pass moves on by SpanLength[support] to support support+1. The passes run
                // only while that support exists, so four supports stop after support 4.
                for (int support = 2; support <= 5; support++)
                {
                    if (_beamModel.Geometry.NumberOfSupports > support)
                    {
                        ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[support], scale);
                        graphics.DrawPath(thinPen, pinnedSupport);
                    }
                }
                // The fixed right end is drawn in absolute coordinates, so the accumulated shift
                // must be cleared first.
                graphics.ResetTransform();
                if (_beamModel.Geometry.RightSupport == "Fixed" && _beamModel.Geometry.NumberOfSupports > 1)
                {
                    // Paints white over the pinned triangle the loop has just drawn at the right
                    // end (±6 px, 7 px down), so that only the fixed-support hatching shows.
                    graphics.FillRectangle(whiteBrush, beamRect.Right - 10, beamRect.Bottom + 1, 20, 10);
                    DrawFixedSupport(graphics, thinPen, beamRect, beamRect.Right, 1);
                }
            }
            else if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                DrawFixedSupport(graphics, thinPen, beamRect, beamRect.Left, -1);
            }
            else
            {
                // In the left-cantilever view (6) the bar's left end is the free tip, so no
                // support is drawn there.
                if (segment != 6)
                {
                    if (segment == 1 && _beamModel.Geometry.LeftSupport == "Fixed")
                    {
                        DrawFixedSupport(graphics, thinPen, beamRect, beamRect.Left, -1);
                    }
                    else
                    {
                        graphics.DrawPath(thinPen, pinnedSupport);
                    }
                }
                graphics.ResetTransform();
                // In the right-cantilever view (7) the bar's right end is the free tip.
                if (segment != 7)
                {
                    if (segment == _beamModel.Geometry.NumberOfSupports - 1 && _beamModel.Geometry.RightSupport == "Fixed")
                    {
                        DrawFixedSupport(graphics, thinPen, beamRect, beamRect.Right, 1);
                    }
                    else
                    {
                        // Since scale equals 620 / SpanLength[segment], this shift is about 620 px
                        // and puts the triangle at the bar's right end. For example, a length of 8
                        // with a scale of 77.5 gives 620.
                        ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[segment], scale);
                        graphics.DrawPath(thinPen, pinnedSupport);
                    }
                }
                graphics.ResetTransform();
            }

            // Loads
            if (segment == 0)
            {
                // The left cantilever is drawn at the untranslated origin, before any shift.
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    DrawLoads(_beamModel, scale, graphics, thinPen, mediumPen, smallFont, labelFont, lightBlueBrush, beamRect);
                }
                if (_beamModel.Geometry.NumberOfSupports > 1)
                {
                    _beamModel.OutputVariables.SpanTest = 1;
                    // This shift runs even when LeftCantExists is not "y", so span 1 always starts
                    // SpanLength[6] from the left.
                    ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[6], scale);
                    DrawLoads(_beamModel, scale, graphics, thinPen, mediumPen, smallFont, labelFont, lightBlueBrush, beamRect);
                }
                for (int span = 2; span <= 5; span++)
                {
                    if (_beamModel.Geometry.NumberOfSupports > span)
                    {
                        _beamModel.OutputVariables.SpanTest = span;
                        // Span k starts where span k-1 ends, so the shift uses the previous span's
                        // length, unlike the supports loop.
                        ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[span - 1], scale);
                        DrawLoads(_beamModel, scale, graphics, thinPen, mediumPen, smallFont, labelFont, lightBlueBrush, beamRect);
                    }
                }
                // Span 7 is the right cantilever, and the loop above stops at span 5, so it is
                // handled here.
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    graphics.ResetTransform();
                    if (_beamModel.Geometry.NumberOfSupports > 1)
                    {
                        double[] spans = _beamModel.Geometry.SpanLength;
                        // After the reset, one absolute shift by the left cantilever plus all five
                        // span lengths reaches the last support. It is skipped when there is one
                        // support, which sits at the bar's left end.
                        ShiftBySpan(graphics, spans[6] + spans[1] + spans[2] + spans[3] + spans[4] + spans[5], scale);
                    }
                    DrawLoads(_beamModel, scale, graphics, thinPen, mediumPen, smallFont, labelFont, lightBlueBrush, beamRect);
                }
                // Clears the offset so the dimension pass starts again from the bar's left end.
                graphics.ResetTransform();
            }
            else
            {
                // Single-segment views draw that segment's loads once at the origin, where the
                // scale maps its length onto the full bar.
                _beamModel.OutputVariables.SpanTest = segment;
                DrawLoads(_beamModel, scale, graphics, thinPen, mediumPen, smallFont, labelFont, lightBlueBrush, beamRect);
            }

            // Dimensions and reactions
            graphics.DrawLine(thinPen, beamRect.Left - 5, beamRect.Bottom + 35, beamRect.Right + 5, beamRect.Bottom + 35);
            // Reaction labels go 9 px under the beam's bottom edge, which is y 92.
            float reactionY = beamRect.Bottom + 9;
            if (segment == 0)
            {
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    Dimension(_beamModel, scale, graphics, thinPen, labelFont, centerFormat, beamRect);
                }
                if (_beamModel.Geometry.NumberOfSupports > 1)
                {
                    _beamModel.OutputVariables.SpanTest = 1;
                    ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[6], scale);
                    Dimension(_beamModel, scale, graphics, thinPen, labelFont, centerFormat, beamRect);
                    // The label's x is the local origin, which after the shift is support 1.
                    // SpanTest is 1 here, so the label shows the reaction of support 1.
                    DrawReaction(_beamModel, graphics, labelFont, centerFormat, _beamModel.OutputVariables.SpanTest, beamRect.Left, reactionY);
                }
                for (int span = 2; span <= 5; span++)
                {
                    if (_beamModel.Geometry.NumberOfSupports > span)
                    {
                        _beamModel.OutputVariables.SpanTest = span;
                        ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[span - 1], scale);
                        Dimension(_beamModel, scale, graphics, thinPen, labelFont, centerFormat, beamRect);
                        DrawReaction(_beamModel, graphics, labelFont, centerFormat, _beamModel.OutputVariables.SpanTest, beamRect.Left, reactionY);
                    }
                }
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    if (_beamModel.Geometry.NumberOfSupports > 1)
                    {
                        // Unlike the load pass, there is no reset before this shift. It adds the
                        // last interior span to an origin already at that span's start. With three
                        // supports, the origin goes from SpanLength[6]+SpanLength[1] on by
                        // SpanLength[2] to support 3.
                        ShiftBySpan(graphics, _beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1], scale);
                        Dimension(_beamModel, scale, graphics, thinPen, labelFont, centerFormat, beamRect);
                        DrawReaction(_beamModel, graphics, labelFont, centerFormat, _beamModel.Geometry.NumberOfSupports, beamRect.Left, reactionY);
                    }
                    else
                    {
                        Dimension(_beamModel, scale, graphics, thinPen, labelFont, centerFormat, beamRect);
                        // With one support and a right cantilever, reaction index 6 is labeled 10
                        // px inside the bar's left end.
                        DrawReaction(_beamModel, graphics, labelFont, centerFormat, 6, beamRect.Left + 10, reactionY);
                    }
                }
                else
                {
                    // Without a right cantilever, the last support is at the bar's right end.
                    // SpanTest still holds the last span set above, so SpanTest + 1 is the support
                    // closing that span.
                    graphics.ResetTransform();
                    DrawReaction(_beamModel, graphics, labelFont, centerFormat, _beamModel.OutputVariables.SpanTest + 1, beamRect.Right - 10, reactionY);
                }
                graphics.ResetTransform();
            }
            else
            {
                _beamModel.OutputVariables.SpanTest = segment;
                Dimension(_beamModel, scale, graphics, thinPen, labelFont, centerFormat, beamRect);
                if (segment == 6)
                {
                    DrawReaction(_beamModel, graphics, labelFont, centerFormat, 1, beamRect.Right - 10, reactionY);
                }
                else if (segment == 7)
                {
                    // A right-cantilever view shows its root support, reaction index
                    // NumberOfSupports, at its left end.
                    DrawReaction(_beamModel, graphics, labelFont, centerFormat, _beamModel.Geometry.NumberOfSupports, beamRect.Left + 10, reactionY);
                }
                else
                {
                    DrawReaction(_beamModel, graphics, labelFont, centerFormat, _beamModel.OutputVariables.SpanTest, beamRect.Left + 10, reactionY);
                    DrawReaction(_beamModel, graphics, labelFont, centerFormat, _beamModel.OutputVariables.SpanTest + 1, beamRect.Right - 10, reactionY);
                }
            }

            // The combination caption is drawn only when loads are not precombined, centered at x
            // 350.
            if (_beamModel.Loads.PreCombined == "n")
            {
                graphics.DrawString("Comb: " + _beamModel.GraphVariables.CombInDiagrams, titleFont, Brushes.Blue,
                    (float)(beamRect.Left + beamRect.Width / 2), (float)(beamRect.Bottom + 45), centerFormat);
            }

            // The Graphics is disposed before the image is returned, and the bitmap keeps what was
            // drawn.
            graphics.Dispose();
            thinPen.Dispose();
            mediumPen.Dispose();
            thickPen.Dispose();
            bluePen.Dispose();
            labelFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();
            yellowBrush.Dispose();
            return image;
        }

        private static void ShiftBySpan(Graphics graphics, double spanLength, double scale)
        {
            // Rounds the pixel distance to an int before translating, so each shift lands on a
            // whole pixel. Convert.ToInt32 rounds halves to even: 0.25 units at 50 px per unit
            // gives 12.5, which becomes 12, and 0.75 gives 37.5, which becomes 38. The translation
            // adds to any earlier one until ResetTransform.
            graphics.TranslateTransform((float)Convert.ToInt32(spanLength * scale), 0f);
        }

        // direction: -1 hatches to the left of the support line, 1 to the right
        private static void DrawFixedSupport(Graphics graphics, Pen pen, Rectangle beamRect, int x, int direction)
        {
            // The hatching has four strokes, each 5 px sideways and 5 px down, starting from the
            // support line at Top-5, Top, Top+5 and Top+10. The x value is in the current,
            // possibly translated, coordinates.
            int offset = 5 * direction;
            // The vertical stroke runs 5 px past the beam's top and bottom, from y 70 to 88.
            graphics.DrawLine(pen, x, beamRect.Top - 5, x, beamRect.Bottom + 5);
            graphics.DrawLine(pen, x, beamRect.Top - 5, x + offset, beamRect.Top);
            graphics.DrawLine(pen, x, beamRect.Top, x + offset, beamRect.Top + 5);
            graphics.DrawLine(pen, x, beamRect.Top + 5, x + offset, beamRect.Top + 10);
            graphics.DrawLine(pen, x, beamRect.Top + 10, x + offset, beamRect.Top + 15);
        }

        private void DrawLoads(BeamModel beamModel, double scale, Graphics graphics, Pen thinPen, Pen mediumPen,
            Font smallFont, Font labelFont, SolidBrush fillBrush, Rectangle beamRect)
        {
            // The uniform fill is painted first so that the concentrated and moment load marks
            // drawn next appear on top of it. All three helpers receive the same combination,
            // CombDlg.
            UniformLoad(beamModel, beamModel.Calculations.CombDlg, scale, graphics, thinPen, smallFont, fillBrush, beamRect);
            ConcentratedLoad(beamModel, beamModel.Calculations.CombDlg, scale, graphics, mediumPen, labelFont, beamRect);
            MomentLoad(beamModel, beamModel.Calculations.CombDlg, scale, graphics, mediumPen, labelFont, beamRect);
        }

        private static void DrawReaction(BeamModel beamModel, Graphics graphics, Font font, StringFormat format,
            int supportIndex, float x, float y)
        {
            // Looks up the reaction for the given support and the diagram's combination, formats
            // it to one decimal in the current culture and adds the force unit, for example "R =
            // 12.3 " followed by the Kip unit text. The label is centered on x because format
            // centers it.
            string text = "R = "
                + beamModel.OutputVariables.Ru[supportIndex, beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1")
                + " " + beamModel.UnitsVariables.Kip;
            graphics.DrawString(text, font, Brushes.Black, x, y, format);
        }
    }
}
