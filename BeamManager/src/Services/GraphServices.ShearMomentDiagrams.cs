/*
 * Renders a beam's shear and moment diagrams into fixed 690 by 185 pixel bitmaps. Both methods run
 * the same sequence. They pick the positive and negative extremes for the selected load
 * combination and segment, may widen them with design strength, and derive pixel scales from a 620
 * by 120 plot area. Then they draw vertical grid lines, horizontal grid lines, the zero line, the
 * diagram paths, axis labels and a title. In all-spans mode each segment is drawn by setting
 * OutputVariables.SpanTest and shifting the Graphics origin by the preceding segment's scaled
 * length, so VerticalGridLines, ShearDiagram and MomentDiagram read the segment from the model at
 * call time and draw from the shifted origin. SpanTest is left holding the last segment drawn.
 */
using Analysis;
using Bending;
using BeamManager.Models;
using CoreModel;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns a new bitmap with the shear diagram for OutputVariables.CombInDiagramsIndex.
        /// SegmentInDiagramsIndex 0 draws every span and cantilever side by side, and any other
        /// value draws that one segment across the full plot width. The caller owns the returned
        /// image; currentDPI only affects font sizes.
        /// </summary>
        public Image Graph12(BeamModel _beamModel, int currentDPI)
        {
            // Pixels per unit length: the selected SpanLength entry is stretched across the
            // 620-pixel plot width, floored at 0.001 so a zero length does not divide by zero. For
            // a length of 20 this gives 31 px per unit.
            double v_span = (620) / Math.Max(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SegmentInDiagramsIndex], 0.001);
            double v_maxPos = 1;
            // v_maxLeft starts at 1, so in all-spans mode the strength maximum found by the loop
            // below is never less than 1.
            double v_maxLeft = 1;
            double v_maxPos_Mod = 1;
            double v_maxNeg = 1;
            double v_maxPos2 = 1;
            double v_maxNeg2 = 1;
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // All-spans mode takes the extremes over every span for this combination; the
                // negative extreme is made positive so both are distances from the zero line.
                v_maxPos = _beamModel.OutputVariables.Vu_MaxPosAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex];

                v_maxNeg = Math.Abs(_beamModel.OutputVariables.Vu_MaxNegAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex]);
            }
            
            else
            {
                // Single segment: these 2D arrays are indexed by combination first and segment
                // second.
                v_maxPos = _beamModel.OutputVariables.Vu_MaxPos[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex];
                v_maxNeg = Math.Abs(_beamModel.OutputVariables.Vu_MaxNeg[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex]);
            }

      
            // Strength bound used to widen the scale: the largest design shear capacity over the
            // counted segments, or over the one selected segment.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // Indices 1 to 7 are scanned, but only those passing the test below count: spans
                // numbered below NumberOfSupports, index 6 when a left cantilever exists, and
                // index 7 when a right one exists.
                for (int i = 1; i < 8; i++)
                {
                    // Only the exact string "CSA A23.3-19" selects this branch, which factors Vc
                    // by 0.65 and Vs by 0.85 and sums them separately at left, centre and right;
                    // any other code value uses PhiV times the largest Vn.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // Example: if Vc is 40 and Vs is 20 at the worst of the three locations,
                        // the capacity is 26 + 17 = 43.
                        v_maxPos_Mod = Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Vc_Left[i] * 0.65 + _beamModel.OutputVariables.Vs_Left[i] * 0.85, (_beamModel.OutputVariables.Vc_Center[i] * 0.65 + _beamModel.OutputVariables.Vs_Center[i] * 0.85)), _beamModel.OutputVariables.Vc_Right[i] * 0.65 + _beamModel.OutputVariables.Vs_Right[i] * 0.85), 0.001);
                    }
                    else
                    {
                        // Here the 0.001 floor sits inside the PhiV product, so the result scales
                        // with PhiV.
                        v_maxPos_Mod = _beamModel.OutputVariables.PhiV * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Vn_Left[i], _beamModel.OutputVariables.Vn_Center[i]), _beamModel.OutputVariables.Vn_Right[i]), 0.001);
                    }
                    if (i < (_beamModel.Geometry.NumberOfSupports) 
              || (_beamModel.Geometry.LeftCantExists == "y" && i == 6) 
              || (_beamModel.Geometry.RightCantExists == "y" && i == 7) )
                    {
                        // Running maximum over the counted indices; uncounted indices are computed
                        // but ignored.
                        if ( v_maxLeft < v_maxPos_Mod)
                        {
                            v_maxLeft = v_maxPos_Mod;
                        }
                    }
                    // v_maxPos2 ends equal to v_maxLeft and is the bound applied below the zero
                    // line, so the shear strength range is symmetric.
                    v_maxPos2 = v_maxLeft;
                }
            }
            else
            {
                // Single segment: capacity of that segment only. It has just the 0.001 floor and
                // not the floor of 1 from the all-spans loop.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    v_maxLeft = Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SegmentInDiagramsIndex] * 0.65 + _beamModel.OutputVariables.Vs_Left[_beamModel.OutputVariables.SegmentInDiagramsIndex] * 0.85, (_beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SegmentInDiagramsIndex] * 0.65 + _beamModel.OutputVariables.Vs_Center[_beamModel.OutputVariables.SegmentInDiagramsIndex] * 0.85)), _beamModel.OutputVariables.Vc_Right[_beamModel.OutputVariables.SegmentInDiagramsIndex] * 0.65 + _beamModel.OutputVariables.Vs_Right[_beamModel.OutputVariables.SegmentInDiagramsIndex] * 0.85), 0.001);
                }
                else
                {
                    v_maxLeft = _beamModel.OutputVariables.PhiV * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Vn_Left[_beamModel.OutputVariables.SegmentInDiagramsIndex], _beamModel.OutputVariables.Vn_Center[_beamModel.OutputVariables.SegmentInDiagramsIndex]), _beamModel.OutputVariables.Vn_Right[_beamModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);
                }
                v_maxPos2 = v_maxLeft;
            }

            // Any value other than "n" widens both ends of the scale by the capacity so the
            // strength band fits. Only "y" actually paints the band and legend. With extremes 30
            // and 10 and capacity 43, both ends become 43. v_maxNeg2 is the value the scale uses
            // below zero.
            if (_beamModel.GraphVariables.ShowShearStrength == "n")
            {
                v_maxPos = v_maxPos;
                v_maxNeg2 = v_maxNeg;
            }
            else
            {
                v_maxPos = Math.Max(v_maxPos, v_maxLeft);
                v_maxNeg2 = Math.Max(v_maxNeg, v_maxPos2);
            }



            // Pixels per force unit across the 120-pixel plot height. Example: v_maxPos 30 and
            // v_maxNeg2 10 give 3 px per unit.
            double v_h = (120) / Math.Max(v_maxPos + v_maxNeg2, 0.001);
 


            //SHEAR GRAPH/////////////////////////////////////////////////
            Bitmap ssc = new Bitmap(690, 185, PixelFormat.Format24bppRgb);           
            // All drawing goes through this Graphics; it is disposed before the bitmap is
            // returned.
            Graphics ssd = Graphics.FromImage(ssc);
            ssd.Clear(Color.White);

            Pen p = new Pen(Color.Black, 1f);
            Pen p2 = new Pen(Color.Black, 2f);
            Pen p3 = new Pen(Color.Black, 3f);
            Pen p4 = new Pen(Color.Blue, 3f);
            Pen p5 = new Pen(Color.LightGray, 1f);
            Pen p6 = new Pen(Color.Gray, 1f);
            // 672 and 864 divided by the int currentDPI use integer division. At 96 DPI the fonts
            // are 7 and 9 points; at 120 DPI they are 5 and 7.
            Font f = new Font("Microsoft Sans Serif", (int)(672 / currentDPI));
            Font f2 = new Font("Arial", (int)(864 / currentDPI), FontStyle.Bold);


            // Centred format for the title; sf2 right-aligns the axis labels so they end just left
            // of the plot.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;

            StringFormat sf2 = new StringFormat();
            sf2.Alignment = StringAlignment.Far;

            // Alpha values 160 and 130 blend these fills with whatever is already painted beneath
            // them.
            SolidBrush myBrush2L = new SolidBrush(Color.FromArgb(160, Color.LightBlue));
            SolidBrush myBrush3M = new SolidBrush(Color.FromArgb(130, Color.LightGreen));
            SolidBrush myBrush4W = new SolidBrush(Color.White);
            SolidBrush myBrush5B = new SolidBrush(Color.Black);
            SolidBrush myBrush6R = new SolidBrush(Color.Red);

            // Plot area runs from x 40 to 660 and y 20 to 140, leaving room on the left for axis
            // labels and below for the title and legend.
            Rectangle myRectangle = new Rectangle(40, 20, 620, 120);

            // Pixel row of zero shear; positive values lie above it. In the example, 20 + 30 × 3 =
            // 110. Convert.ToInt16 rounds to the nearest integer, with halves going to even.
            int zeroline = myRectangle.Top + Convert.ToInt16(v_maxPos * v_h);

            // Band of PhiV × Vc centred on the zero line, with a height of twice that value in
            // pixels. It is painted first so the grid lines and diagram lie on top of it.
            Rectangle myRectangle3M = new Rectangle(myRectangle.Left, zeroline - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc * v_h), myRectangle.Width, Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc * v_h * 2));
            if (_beamModel.GraphVariables.ShowShearStrength == "y")
            {
                ssd.FillRectangle(myBrush3M, myRectangle3M);
            }

            // First of two passes over the segments. This pass draws only vertical grid lines so
            // the horizontal lines and diagrams can be painted over them. Each block sets SpanTest
            // before the call because the helper reads from the model which segment to draw.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0) //all spans
            {
                //PAINT FIRST CANT SHEAR
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    // The left cantilever is drawn at the untranslated origin.
                    _beamModel.OutputVariables.SpanTest = 6;
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT FIRST DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 1)
                {
                    _beamModel.OutputVariables.SpanTest = 1;                    
                    // Translations accumulate. Span 1 starts after the length stored at index 6
                    // (the slot used for the left cantilever), span 2 after that plus
                    // SpanLength[1], and so on. Each offset is rounded to whole pixels separately,
                    // so rounding adds up across spans.
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT SECOND DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT THIRD DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT FOURTH DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT FIFTH DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    // Each further span is drawn only when there are more supports than its
                    // number; the chain stops at span 5.
                    _beamModel.OutputVariables.SpanTest = 5;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT SECOND CANT SHEAR
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    // The right cantilever is shifted by the last interior span,
                    // SpanLength[NumberOfSupports - 1]. With a single support there is no interior
                    // span and no shift is added.
                    if (_beamModel.Geometry.NumberOfSupports > 1)
                    {
                        ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * v_span), 0);
                    }
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                // Clears the accumulated offset so the horizontal grid and zero line are drawn in
                // plot coordinates.
                ssd.ResetTransform();
            }
            else //individual span
            {
                // Single segment: drawn once at the origin, filling the width set by v_span.
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
            }

            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top, myRectangle.Right, myRectangle.Top);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 20, myRectangle.Right, myRectangle.Top + 20);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 40, myRectangle.Right, myRectangle.Top + 40);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 60, myRectangle.Right, myRectangle.Top + 60);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 80, myRectangle.Right, myRectangle.Top + 80);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 100, myRectangle.Right, myRectangle.Top + 100);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 120, myRectangle.Right, myRectangle.Top + 120);

            // The black zero line is drawn after the grid so it stays visible.
            ssd.DrawLine(p, myRectangle.Left, zeroline, myRectangle.Right, zeroline);

            // The second pass repeats the first pass's SpanTest values and translation sequence so
            // each diagram lines up with its grid lines. Any change to the offsets must be made in
            // both passes.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)//all spans
            {
                //PAINT FIRST CANT SHEAR
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    // ShearDiagram builds a path for the current SpanTest in local coordinates,
                    // which is filled red and outlined black. Because myRectangle is passed by
                    // ref, whatever ShearDiagram assigns to it is what the masking and labels
                    // below use.
                    GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT FIRST DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 1)
                {
                    _beamModel.OutputVariables.SpanTest = 1;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * v_span), 0);
                    GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);

                }
                //PAINT SECOND DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * v_span), 0);
                    GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT THIRD DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * v_span), 0);
                    GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT FOURTH DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * v_span), 0);
                    GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT FIFTH DOUBLE SPAN SHEAR
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * v_span), 0);
                    GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT SECOND CANT SHEAR
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    if (_beamModel.Geometry.NumberOfSupports > 1)
                    {
                        ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * v_span), 0);
                    }
                    GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                // Reset before masking so the white strips are placed in plot coordinates.
                ssd.ResetTransform();
            }
            else //single span
            {
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                GraphicsPath gPath = ShearDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                ssd.FillPath(myBrush6R, gPath);
                ssd.DrawPath(p, gPath);
            }

            // White strip from y -40 to 20 covers the area above the plot and erases any part of
            // the diagrams drawn past the top edge.
            Rectangle myRectangle2 = new Rectangle(myRectangle.Left, myRectangle.Top - 60, myRectangle.Width, 60);
            ssd.FillRectangle(myBrush4W, myRectangle2);

            // Shifted down by 181 px, the same strip covers y 141 to 201, just below the bottom
            // grid line at 140. It must be painted before the title and legend, which are drawn in
            // that area.
            ssd.TranslateTransform(0, myRectangle.Height + 61);
            ssd.FillRectangle(myBrush4W, myRectangle2);
            ssd.ResetTransform();


            // Axis labels step down from v_maxPos by one sixth of the full range per row. They are
            // right-aligned 10 px left of the plot and raised 6 px to sit on their line. With 30
            // and 10 they read 30.0, 23.3, 16.7, 10.0, 3.3, -3.3, -10.0.
            ssd.DrawString((v_maxPos).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top - 6, sf2);
            ssd.DrawString(((v_maxPos) - (v_maxPos + v_maxNeg2) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 20 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg2) * 2) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 40 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg2) * 3) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 60 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg2) * 4) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 80 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg2) * 5) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 100 - 6, sf2);
            // The bottom label is minus v_maxNeg2, which equals v_maxPos minus the full range.
            ssd.DrawString((-v_maxNeg2).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 120 - 6, sf2);

            // Title centred at x 345 (plot centre 350, minus 40, plus 35), 13 px below the plot,
            // with the force unit text from UnitsVariables.Kip.
            ssd.DrawString("SHEAR DIAGRAM (" + _beamModel.UnitsVariables.Kip + ")", f2, Brushes.Black, myRectangle.Left + myRectangle.Width / 2 - 40 + 35, myRectangle.Bottom + 13, sf);
            //LEGEND
            if (_beamModel.GraphVariables.ShowShearStrength == "y")
            {
                // Legend swatches sit at x 510, stacked at y 150 and 165. The green swatch uses
                // the same brush as the Vc band painted earlier.
                Rectangle myRectangle2R = new Rectangle(myRectangle.Left + myRectangle.Width / 2 + 160, myRectangle.Bottom + 10, 15, 8);
                ssd.FillRectangle(myBrush2L, myRectangle2R);
                ssd.DrawRectangle(p6, myRectangle2R);
                ssd.DrawString("ϕVs", f, Brushes.Black, myRectangle2R.Left + 20, myRectangle.Bottom + 7);
                Rectangle myRectangle3R = new Rectangle(myRectangle.Left + myRectangle.Width / 2 + 160, myRectangle.Bottom + 25, 15, 8);
                ssd.FillRectangle(myBrush3M, myRectangle3R);
                ssd.DrawRectangle(p6, myRectangle3R);
                ssd.DrawString("ϕVc", f, Brushes.Black, myRectangle3R.Left + 20, myRectangle.Bottom + 22);
            }

            // Drawing is finished, so the Graphics and the drawing resources are released; the
            // bitmap itself stays alive for the caller.
            ssd.Dispose();
            p.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            p5.Dispose();
            f.Dispose();
            myBrush2L.Dispose();
            myBrush3M.Dispose();
            myBrush4W.Dispose();
            myBrush6R.Dispose();
            myBrush5B.Dispose();

            return (ssc);
        }

        /// <summary>
        /// Returns a new bitmap with the bending moment diagram, laid out like the shear graph. It
        /// differs in having separate positive and negative strength bounds, no strength band, no
        /// white masking strips and no legend.
        /// </summary>
        public Image Graph13(BeamModel _beamModel, int currentDPI)
        {

            // Same horizontal scale as the shear graph: the selected SpanLength is stretched over
            // 620 px.
            double v_span = (620) / Math.Max(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SegmentInDiagramsIndex], 0.001);
            double v_maxPos = 1;
            double v_maxLeft = 1;
            double v_maxPos_Mod = 1;
            double v_maxNeg = 1;
            double v_maxPos_Mod2 = 1;
            double v_maxPos2 = 1;
            double v_maxNeg2 = 1;

            // Moment extremes for the combination, taken over all spans or for the one segment;
            // the negative extreme is made positive.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                v_maxPos = _beamModel.OutputVariables.Mu_MaxPosAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex];

                v_maxNeg = Math.Abs(_beamModel.OutputVariables.Mu_MaxNegAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex]);
            }
            else
            {
                v_maxPos = _beamModel.OutputVariables.Mu_MaxPos[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex];
                v_maxNeg = Math.Abs(_beamModel.OutputVariables.Mu_MaxNeg[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex]);
            }

            // Strength bounds: rows 1 to 3 of Mn_P0 feed the positive side and rows 4 to 6 the
            // negative side, each multiplied by PhiM, with columns indexed by segment.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // Every segment from 1 to NumberOfSegments counts here, unlike the shear loop,
                // which filters by supports and cantilevers. Both running maxima start at 1.
                for (int j = 1; j < _beamModel.OutputVariables.NumberOfSegments + 1; j++)
                    {
                    v_maxPos_Mod = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[1, j], _beamModel.OutputVariables.Mn_P0[2, j]), _beamModel.OutputVariables.Mn_P0[3, j]), 0.001);

                    if ( v_maxLeft < v_maxPos_Mod)
                    {
                        v_maxLeft = v_maxPos_Mod;
                    }
                    v_maxPos2 = v_maxLeft;

                    // Example: PhiM 0.9 with row values 100, 120 and 80 gives 108 for this
                    // segment, which is kept if it exceeds every earlier segment.
                    v_maxPos_Mod2 = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[4, j], _beamModel.OutputVariables.Mn_P0[5, j]), _beamModel.OutputVariables.Mn_P0[6, j]), 0.001);
                    if (v_maxPos_Mod2 > v_maxNeg2)
                    {
                        v_maxNeg2 = v_maxPos_Mod2;
                    }
                }
            }
            else
            {
                // Single segment: bounds come from that column only, with just the 0.001 floor.
                v_maxLeft = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[1, _beamModel.OutputVariables.SegmentInDiagramsIndex], _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.SegmentInDiagramsIndex]), _beamModel.OutputVariables.Mn_P0[3, _beamModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);

                v_maxPos2 = v_maxLeft;

                v_maxNeg2 = _beamModel.OutputVariables.PhiM * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mn_P0[4, _beamModel.OutputVariables.SegmentInDiagramsIndex], _beamModel.OutputVariables.Mn_P0[5, _beamModel.OutputVariables.SegmentInDiagramsIndex]), _beamModel.OutputVariables.Mn_P0[6, _beamModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);

            }
            // Any value other than "n" stretches each side of the axis to its own capacity, so
            // unlike shear the scale can be asymmetric. This overwrites v_maxNeg, which the scale
            // and the bottom label then use.
            if (_beamModel.GraphVariables.ShowMomentStrength == "n")
            {
                v_maxPos = v_maxPos;
                v_maxNeg = v_maxNeg;
            }
            else
            {
                v_maxPos = Math.Max(v_maxPos, v_maxPos2);
                v_maxNeg = Math.Max(v_maxNeg, v_maxNeg2);
            }

            // Pixels per moment unit over the 120 px height. For example, 80 above and 40 below
            // give 1 px per unit and a zero line at 20 + 80 = 100.
            double v_h = (120) / Math.Max(v_maxPos + v_maxNeg, 0.001);
       
            //MOMENT GRAPH////////////////////////////////////////////
            Bitmap ssc = new Bitmap(690, 185, PixelFormat.Format24bppRgb);
            // All drawing goes through this Graphics, which is disposed before the bitmap is
            // returned.
            Graphics ssd = Graphics.FromImage(ssc);
            ssd.Clear(Color.White);

            Pen p = new Pen(Color.Black, 1f);
            Pen p2 = new Pen(Color.Black, 2f);
            Pen p3 = new Pen(Color.Black, 3f);
            Pen p4 = new Pen(Color.Blue, 3f);
            Pen p5 = new Pen(Color.LightGray, 1f);
            Pen p6 = new Pen(Color.Gray, 1f);
            // Same integer-division font sizing as the shear graph.
            Font f = new Font("Microsoft Sans Serif", (int)(672 / currentDPI));
            Font f2 = new Font("Arial", (int)(864 / currentDPI), FontStyle.Bold);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;

            StringFormat sf2 = new StringFormat();
            sf2.Alignment = StringAlignment.Far;

            // These brushes are opaque; the red one fills the diagram paths.
            SolidBrush myBrush2L = new SolidBrush(Color.LightBlue);
            SolidBrush myBrush3M = new SolidBrush(Color.LightGreen);
            SolidBrush myBrush4W = new SolidBrush(Color.White);
            SolidBrush myBrush5B = new SolidBrush(Color.Black);
            SolidBrush myBrush6R = new SolidBrush(Color.Red);

            Rectangle myRectangle = new Rectangle(40, 20, 620, 120);
            // Zero-line pixel row, rounded by Convert.ToInt16 as in the shear graph.
            int zeroline = myRectangle.Top + Convert.ToInt16(v_maxPos * v_h);


            // Grid pass with the same per-segment SpanTest values and cumulative translation
            // sequence as the shear graph; the diagram pass below must repeat it exactly.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0) //all spans
            {
                //PAINT FIRST CANT DIAGRAM
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT FIRST DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 1)
                {
                    _beamModel.OutputVariables.SpanTest = 1;
                    // Span 1 begins after the length stored at index 6, and each later span adds
                    // the previous span's rounded pixel length.
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);

                }
                //PAINT SECOND DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT THIRD DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT FOURTH DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT FIFTH DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * v_span), 0);
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                //PAINT SECOND CANT DIAGRAM
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    if (_beamModel.Geometry.NumberOfSupports > 1)
                    {
                        // The right cantilever is shifted by the last interior span, and only when
                        // an interior span exists.
                        ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * v_span), 0);
                    }
                    VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
                }
                // Clears the accumulated offset before the horizontal grid is drawn.
                ssd.ResetTransform();
            }
            else //individual span
            {
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                VerticalGridLines(_beamModel, v_span, ssd, p5, myRectangle);
            }

            // Same seven grid rows, 20 px apart, as the shear graph, each with a 5 px tick left of
            // the plot.
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top, myRectangle.Right, myRectangle.Top);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 20, myRectangle.Right, myRectangle.Top + 20);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 40, myRectangle.Right, myRectangle.Top + 40);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 60, myRectangle.Right, myRectangle.Top + 60);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 80, myRectangle.Right, myRectangle.Top + 80);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 100, myRectangle.Right, myRectangle.Top + 100);
            ssd.DrawLine(p5, myRectangle.Left - 5, myRectangle.Top + 120, myRectangle.Right, myRectangle.Top + 120);

            // Zero line drawn over the grid.
            ssd.DrawLine(p, myRectangle.Left, zeroline, myRectangle.Right, zeroline);

            // Diagram pass that must mirror the grid pass's SpanTest values and offsets.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)//all spans
            {
                //PAINT FIRST CANT DIAGRAM
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    // MomentDiagram receives the same scales, zero line and ref rectangle and
                    // draws the segment chosen by SpanTest; the path is filled red and outlined
                    // black.
                    GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT FIRST DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 1)
                {
                    _beamModel.OutputVariables.SpanTest = 1;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * v_span), 0);
                    GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT SECOND DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * v_span), 0);
                    GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT THIRD DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * v_span), 0);
                    GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT FOURTH DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * v_span), 0);
                    GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT FIFTH DOUBLE SPAN DIAGRAM
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * v_span), 0);
                    GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                //PAINT SECOND CANT DIAGRAM
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    if (_beamModel.Geometry.NumberOfSupports > 1)
                    {
                        ssd.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * v_span), 0);
                    }
                    GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                    ssd.FillPath(myBrush6R, gPath);
                    ssd.DrawPath(p, gPath);
                }
                // Reset so the labels are placed in plot coordinates.
                ssd.ResetTransform();
            }
            else //segment
            {
                // Single segment drawn once at the origin.
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                GraphicsPath gPath = MomentDiagram(_beamModel, v_span, v_h, ref myRectangle, zeroline);
                ssd.FillPath(myBrush6R, gPath);
                ssd.DrawPath(p, gPath);
            }
        
            // Labels step from v_maxPos down to minus v_maxNeg in sixths of the range. With 80 and
            // 40 they read 80.0, 60.0, 40.0, 20.0, 0.0, -20.0, -40.0.
            ssd.DrawString((v_maxPos).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top - 6, sf2);
            ssd.DrawString(((v_maxPos) - (v_maxPos + v_maxNeg) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 20 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg) * 2) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 40 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg) * 3) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 60 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg) * 4) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 80 - 6, sf2);
            ssd.DrawString(((v_maxPos) - ((v_maxPos + v_maxNeg) * 5) / 6).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 100 - 6, sf2);
            ssd.DrawString((-v_maxNeg).ToString("F1"), f, Brushes.Black, myRectangle.Left - 10, myRectangle.Top + 120 - 6, sf2);

            // Title centred at x 340, five pixels left of the shear title, 13 px under the plot,
            // with the moment unit text from UnitsVariables.K_ft.
            ssd.DrawString("MOMENT DIAGRAM (" + _beamModel.UnitsVariables.K_ft + ")", f2, Brushes.Black, myRectangle.Left + myRectangle.Width / 2 - 45 + 35, myRectangle.Bottom + 13, sf);

            // Releases the Graphics and drawing resources; the bitmap is returned to the caller.
            ssd.Dispose();
            p.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            p5.Dispose();
            f.Dispose();
            myBrush2L.Dispose();
            myBrush3M.Dispose();
            myBrush4W.Dispose();
            myBrush6R.Dispose();
            myBrush5B.Dispose();

            return (ssc);
        }
    }
}
