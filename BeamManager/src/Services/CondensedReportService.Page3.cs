/*
 * Renders the third page of a condensed beam report onto the Graphics of a PrintPageEventArgs. It
 * reads geometry, torsion results, load arrays, combination text and unit labels from a BeamModel.
 * In the first layout it also writes back to the model: GraphImage16 is replaced with an image
 * from _graphServices.Graph16, and OutputVariables.DeflectionCondensed is raised for that call and
 * later cleared. Every table uses fixed local coordinates, and TranslateTransform carries the
 * origin from row to row and from section to section. The transform is reset only once, just
 * before Footer. Both layouts end by setting HasMorePages and the by-reference page counter to 4.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws page 3 of the condensed report. The two layouts are mutually exclusive. With more
        /// than 3 supports and more than 8 combinations it shows torsion moments, the deflection
        /// diagram and values, the load combinations and the design code. Otherwise it shows the
        /// load tables. Every section places its rows by shifting e.Graphics with
        /// TranslateTransform, and those shifts add up. Moving or removing any translate therefore
        /// shifts everything drawn after it.
        /// </summary>
        public void Page3(BeamModel _beamModel, PrintPageEventArgs e, int currentDPI, ref int page, StringFormat sf)
        {
            // sf2 centres text on the x given. Headings are centred over their underline by
            // passing the midpoint of that line, for example (100 + 400) / 2 = 250.
            StringFormat sf2 = new StringFormat()
            {
                Alignment = StringAlignment.Center,
            };

            // Each call creates these fonts at fixed point sizes. The first layout uses them as
            // created. The load-table layout replaces the Arial ones and MsSansSerif7b with sizes
            // scaled by currentDPI.
            Font ArialFont = new Font("Arial", 10);
            Font ArialBoldFont = new Font("Arial", 10, FontStyle.Bold);
            Font ArialItalicFont = new Font("Arial", 10, FontStyle.Italic);
            // MsSansSerif7b and MsSansSerif7 start with the same family, size and style. Only the
            // load-table layout later gives MsSansSerif7b a different size.
            Font MsSansSerif7b = new Font("Microsoft Sans Serif", 7);
            Font MsSansSerif7 = new Font("Microsoft Sans Serif", 7);
            Font MsSansSerif8 = new Font("Microsoft Sans Serif", 8);
            // This pen keeps the default width of 1. It outlines every numbered combination circle
            // in the torsion and load-combination sections.
            Pen blackOutline = new Pen(Color.Black);
            // J is shared by the combination loops, the deflection loops and the load column
            // loops, so it is reset at the start of each loop.
            int J;
            //----------------- Torsion reactions - only for more than 3 supports
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs > 8)
            {
                // Moves the origin 200 units down, where the torsion table starts. The sections
                // below take their positions from the offset left after this one.
                e.Graphics.TranslateTransform(0, 200);
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // The heading is built by appending the moment unit label from
                    // UnitsVariables.K_ft. sf2 centres it at x = 250, the midpoint of the 100 to
                    // 400 rules below it.
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 250, 0, sf2);
                    // Two black rules at y 15 and 17 form a double underline. A light grey rule at
                    // y 37 separates the "Comb" caption row, drawn at y 22, from the first data
                    // row at y 40.
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // The heading x is the midpoint of the underline and grows with the number of
                    // supports. For 4 supports, (100 + 516) / 2 = 308, and each extra support adds
                    // about 116 to the line end.
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 308, 0, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 366, 0, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 425, 0, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }
                // Graph16 reads this flag, so it must be set before the graph is regenerated.
                _beamModel.OutputVariables.DeflectionCondensed = 1;
                // The image is stretched to 1.19 times its width while its height is kept. A
                // 500-pixel-wide graph is drawn 595 wide. Math.Max keeps the destination at least
                // 1 pixel wide and high.
                int newWidth = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
                // Scaling the height by 1.0 leaves it unchanged. The multiplication only turns it
                // into a double for Math.Max before the cast back to int.
                int newHeight = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Height * 1.0, 1);

                // newWidth and newHeight above are measured from the GraphImage16 held before this
                // call, so that field must already hold an image when Page3 runs. The deflection
                // section measures after regenerating instead.
                _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
                // The source rectangle covers the whole bitmap in pixels, so only the destination
                // rectangle sets the size drawn.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16,
                  new Rectangle(150, 20, newWidth, newHeight),
                  new Rectangle(0, 0, _beamModel.GraphImages.GraphImage16.Width,
                  _beamModel.GraphImages.GraphImage16.Height),
                  GraphicsUnit.Pixel);
                // The "Comb" caption sits at x 107, just left of the combination circles that
                // start at x 120. That places it above the column of row numbers.
                e.Graphics.DrawString("Comb", ArialFont, Brushes.DarkRed, 107, 22);
                // The column x positions depend on which cantilevers exist. The four branches
                // cover every "y"/"n" pair. Any other flag value prints no torsion rows.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {
                    // Combinations are numbered from 1 to NumberOfCombs inclusive, matching the
                    // 1-based first index of Tu_Use_Left and Tu_Use_Right.
                    for (J = 1; J < _beamModel.Calculations.NumberOfCombs + 1; J++)
                    {
                        // Each row is drawn at the same fixed y of 40. The TranslateTransform(0,
                        // 20) at the end of the loop body moves every later row 20 units down.
                        e.Graphics.DrawEllipse(blackOutline, 120, 39, 16, 16);
                        // The ellipse spans x 120 to 136 and y 39 to 55, so its centre is x 128.
                        // sf2 centres the combination number on that x, and y 42 keeps the 7-point
                        // text inside the circle.
                        e.Graphics.DrawString(J.ToString(), MsSansSerif7, Brushes.Black, 128, 42, sf2);
                        // With 2 supports there is only one span. Its right-end value is pushed
                        // out to 385, near the end of the 400-wide rule. With more spans, span 1's
                        // right value moves in to 272 to make room for the next span.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Left-end values are drawn with the default StringFormat, so they
                            // start at the given x. "F1" rounds to one decimal, for example 12.345
                            // prints as 12.3, using the current culture's decimal separator.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 190, 40);
                            // Right-end values are negated before printing, so both ends of a span
                            // appear with the same sign convention.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 190, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 272, 40, sf);
                        }
                        // The second index is the span number. Span n is printed only when there
                        // are more than n supports, so a beam with k supports fills spans 1 to k -
                        // 1.
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            // Span 2 pairs start at 302 and 385. With 3 supports the last right
                            // value therefore ends at 385, the same place as the single span when
                            // there are 2 supports.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 2].ToString("F1"), ArialFont, Brushes.Black, 302, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 2]).ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            // Each further span moves both columns about 110 to the right: left
                            // values at 412, 522 and 632, right values at 497, 607 and 717.
                            // Tu_Use_Left and Tu_Use_Right need a second dimension large enough
                            // for index 5.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 3].ToString("F1"), ArialFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 3]).ToString("F1"), ArialFont, Brushes.Black, 497, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 4].ToString("F1"), ArialFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 4]).ToString("F1"), ArialFont, Brushes.Black, 607, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 5].ToString("F1"), ArialFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 5]).ToString("F1"), ArialFont, Brushes.Black, 717, 40, sf);
                        }
                        // This shift is what separates the combination rows. Without it every row
                        // would be drawn over the first one at y 40.
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {
                    // With a left cantilever, span 1's left value moves from 190 to 210. The slot
                    // just before it then holds the cantilever value from column 6.
                    for (J = 1; J < _beamModel.Calculations.NumberOfCombs + 1; J++)
                    {
                        e.Graphics.DrawEllipse(blackOutline, 120, 39, 16, 16);
                        e.Graphics.DrawString(J.ToString(), MsSansSerif7, Brushes.Black, 128, 42, sf2);
                        // The 2-support case keeps span 1's right value at 385. With more supports
                        // it moves in to 292, close to the next span's left value at 307.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Column 6 is printed to the left of span 1's values, in the slot for
                            // the left cantilever. It uses right-aligned sf, so its number ends at
                            // x = 190.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 6]).ToString("F1"), ArialFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            // Outside the 2-support case the column 6 value ends at 192 rather
                            // than 190. The span values that follow are positioned as in the
                            // 2-support case.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 6]).ToString("F1"), ArialFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 292, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            // With a left cantilever, span 2's left value starts at 307 instead of
                            // 302. Spans 3 to 5 keep the same x positions as in the branch without
                            // cantilevers.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 2].ToString("F1"), ArialFont, Brushes.Black, 307, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 2]).ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 3].ToString("F1"), ArialFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 3]).ToString("F1"), ArialFont, Brushes.Black, 497, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 4].ToString("F1"), ArialFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 4]).ToString("F1"), ArialFont, Brushes.Black, 607, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 5].ToString("F1"), ArialFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 5]).ToString("F1"), ArialFont, Brushes.Black, 717, 40, sf);
                        }
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    // With only a right cantilever, every span column sits 10 to 35 units further
                    // left than in the branch without cantilevers (180 instead of 190, 282 instead
                    // of 302). This frees space for column 7 after the last span.
                    for (J = 1; J < _beamModel.Calculations.NumberOfCombs + 1; J++)
                    {
                        e.Graphics.DrawEllipse(blackOutline, 120, 39, 16, 16);
                        e.Graphics.DrawString(J.ToString(), MsSansSerif7, Brushes.Black, 128, 42, sf2);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // The 2-support case places span 1's right value at 365, leaving 20
                            // units before column 7 at 385.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 180, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                        }
                        else
                        {
                            // Span 1's right value ends at 262 here, and span 2 starts at 282, 20
                            // units later.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 180, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 262, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 2].ToString("F1"), ArialFont, Brushes.Black, 282, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 2]).ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 3].ToString("F1"), ArialFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 3]).ToString("F1"), ArialFont, Brushes.Black, 467, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 4].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 4]).ToString("F1"), ArialFont, Brushes.Black, 572, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 5].ToString("F1"), ArialFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 5]).ToString("F1"), ArialFont, Brushes.Black, 677, 40, sf);
                        }

                        // Column 7 is printed after the last span, so its x depends on the number
                        // of supports.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // 2 and 3 supports both print column 7 at x = 385.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            // Column 7 starts 20 units after the end of the last right-aligned
                            // span value: 467 to 487 for 4 supports, 572 to 592 for 5, and 677 to
                            // 697 for 6. Only the Left entry of column 7 is printed, without
                            // negation.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 592, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 697, 40);
                        }
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    // With both cantilevers, the row combines both layouts. Column 6's Right entry
                    // comes before span 1 and column 7's Left entry comes after the last span,
                    // with span columns between them.
                    for (J = 1; J < _beamModel.Calculations.NumberOfCombs + 1; J++)
                    {
                        e.Graphics.DrawEllipse(blackOutline, 120, 39, 16, 16);
                        e.Graphics.DrawString(J.ToString(), MsSansSerif7, Brushes.Black, 128, 42, sf2);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 6]).ToString("F1"), ArialFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                        }
                        else
                        {
                            // Column 6 ends at 192 and span 1 starts at 210, as in the
                            // left-cantilever-only branch. Span 1's right value then ends at 282,
                            // before span 2 starts at 292.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 6]).ToString("F1"), ArialFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 1]).ToString("F1"), ArialFont, Brushes.Black, 282, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 2].ToString("F1"), ArialFont, Brushes.Black, 292, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 2]).ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 3].ToString("F1"), ArialFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 3]).ToString("F1"), ArialFont, Brushes.Black, 467, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 4].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                            // In this branch the right values of spans 4 and 5 end at 577 and 687,
                            // where the right-cantilever-only branch uses 572 and 677. The column
                            // 7 positions below follow these ends.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 4]).ToString("F1"), ArialFont, Brushes.Black, 577, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 5].ToString("F1"), ArialFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[J, 5]).ToString("F1"), ArialFont, Brushes.Black, 687, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // 5 supports put column 7 at 597, 20 after span 4's right value at
                            // 577. 6 supports put it at 707, 20 after 687.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 597, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[J, 7].ToString("F1"), ArialFont, Brushes.Black, 707, 40);
                        }
                        // After whichever branch ran, the origin sits 200 + 20 × NumberOfCombs
                        // below the origin at entry. For example, 12 combinations give 200 + 240 =
                        // 440, and the deflection section adds its 60 to that.
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
            }

            //----------------------------------- Only for more than 3 supports
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs > 8)
            {
                //-------- Deflection diagram
                e.Graphics.TranslateTransform(0, 60);
                // The flag is set before Graph16 and cleared to 0 after the image is drawn. Later
                // Graph16 calls then see the default value.
                _beamModel.OutputVariables.DeflectionCondensed = 1;
                // Here the image is regenerated first, so the size computed next comes from the
                // new bitmap.
                _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
                int newWidth = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
                int newHeight = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Height * 1.0, 1);

                // The graph goes at (150, 20) in this section's frame, the same offset used for
                // the image in the torsion section. The destination rectangle alone fixes its
                // printed size.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16,
                  new Rectangle(150, 20, newWidth, newHeight),
                  new Rectangle(0, 0, _beamModel.GraphImages.GraphImage16.Width,
                  _beamModel.GraphImages.GraphImage16.Height),
                  GraphicsUnit.Pixel);
                // Clearing the flag here affects any later Graph16 call that reads it.
                _beamModel.OutputVariables.DeflectionCondensed = 0;
                //-------- Deflections
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    e.Graphics.DrawString("DEFLECTIONS", ArialBoldFont, Brushes.Green, 250, 0, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("DEFLECTIONS", ArialBoldFont, Brushes.Green, 308, 0, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("DEFLECTIONS", ArialBoldFont, Brushes.Green, 366, 0, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("DEFLECTIONS", ArialBoldFont, Brushes.Green, 425, 0, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }

                // The row labels D, L and "Lr, S, W" match the three DeflectionCombsReport calls
                // below, for J = 1, 2 and 6.
                e.Graphics.DrawString("Comb", ArialFont, Brushes.DarkRed, 103, 22);
                // The three labels are at y 40, 60 and 80, the same 20-unit pitch and starting y
                // as the combination rows. Their x of 114 places them under the "Comb" caption at
                // 103.
                e.Graphics.DrawString("D", ArialFont, Brushes.Black, 114, 40);
                e.Graphics.DrawString("L", ArialFont, Brushes.Black, 114, 60);
                e.Graphics.DrawString("Lr, S, W", ArialFont, Brushes.Black, 114, 80);

                // Only deflection sets 1 and 2 are drawn here. Set 6 is drawn by the separate loop
                // below, as the third row.
                for (J = 1; J < 3; J++)
                {
                    // DeflectionCombsReport draws with e.Graphics under the current transform. Any
                    // transform it leaves behind carries into the load-combination section,
                    // because nothing is reset between them. J is passed by value, so the loop
                    // counter is not affected by the call.
                    DeflectionCombsReport(_beamModel, e, ArialFont, J, sf);
                }
                // This loop runs once, with J = 6, so it is a single call for the third row.
                for (J = 6; J < 7; J++)
                {
                    DeflectionCombsReport(_beamModel, e, ArialFont, J, sf);
                }
            }
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs > 8)
            {
                //-------- Load combinations
                e.Graphics.TranslateTransform(0, -140);
                // The heading is centred at 240, the midpoint of the 100 to 380 rules drawn at y
                // 215 and 217.
                e.Graphics.DrawString("LOAD COMBINATIONS", ArialBoldFont, Brushes.Green, 240, 200, sf2);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(380, 215));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(380, 217));
                // Combination 1 uses MsSansSerif7b. In this file it is created with the same
                // family and size as MsSansSerif7.
                e.Graphics.DrawEllipse(blackOutline, 103, 238, 16, 16); e.Graphics.DrawString("1", MsSansSerif7b, Brushes.Black, 107, 241);
                // Each numbered circle is drawn only when that many combinations exist, up to 13.
                // Circles are 20 units apart, starting at y = 238.
                if (_beamModel.Calculations.NumberOfCombs > 1)
                {
                    // NumberOfCombs is above 8 throughout this section, so this check and the ones
                    // for circles 3 to 9 always pass. Only circles 10 to 13 depend on the count.
                    e.Graphics.DrawEllipse(blackOutline, 103, 258, 16, 16); e.Graphics.DrawString("2", MsSansSerif7, Brushes.Black, 107, 261);
                }
                if (_beamModel.Calculations.NumberOfCombs > 2)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 278, 16, 16); e.Graphics.DrawString("3", MsSansSerif7, Brushes.Black, 107, 281);
                }
                if (_beamModel.Calculations.NumberOfCombs > 3)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 298, 16, 16); e.Graphics.DrawString("4", MsSansSerif7, Brushes.Black, 107, 301);
                }
                if (_beamModel.Calculations.NumberOfCombs > 4)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 318, 16, 16); e.Graphics.DrawString("5", MsSansSerif7, Brushes.Black, 107, 321);
                }
                if (_beamModel.Calculations.NumberOfCombs > 5)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 338, 16, 16); e.Graphics.DrawString("6", MsSansSerif7, Brushes.Black, 107, 341);
                }
                if (_beamModel.Calculations.NumberOfCombs > 6)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 358, 16, 16); e.Graphics.DrawString("7", MsSansSerif7, Brushes.Black, 107, 361);
                }
                if (_beamModel.Calculations.NumberOfCombs > 7)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 378, 16, 16); e.Graphics.DrawString("8", MsSansSerif7, Brushes.Black, 107, 381);
                }
                if (_beamModel.Calculations.NumberOfCombs > 8)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 398, 16, 16); e.Graphics.DrawString("9", MsSansSerif7, Brushes.Black, 107, 401);
                }
                if (_beamModel.Calculations.NumberOfCombs > 9)
                {
                    // Two-digit numbers start at x = 104 instead of 107, so they stay inside the
                    // 16-unit circle.
                    e.Graphics.DrawEllipse(blackOutline, 103, 418, 16, 16); e.Graphics.DrawString("10", MsSansSerif7, Brushes.Black, 104, 421);
                }
                if (_beamModel.Calculations.NumberOfCombs > 10)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 438, 16, 16); e.Graphics.DrawString("11", MsSansSerif7, Brushes.Black, 104, 441);
                }
                if (_beamModel.Calculations.NumberOfCombs > 11)
                {
                    e.Graphics.DrawEllipse(blackOutline, 103, 458, 16, 16); e.Graphics.DrawString("12", MsSansSerif7, Brushes.Black, 104, 461);
                }
                if (_beamModel.Calculations.NumberOfCombs > 12)
                {
                    // No circle is drawn past 13, so combinations beyond 13 get no numbered circle
                    // here.
                    e.Graphics.DrawEllipse(blackOutline, 103, 478, 16, 16); e.Graphics.DrawString("13", MsSansSerif7, Brushes.Black, 104, 481);
                }

                // PreCombined == "n" lists each combination formula. Otherwise only the word
                // "Pre-combined" is printed.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // Asd == "y" selects the service list. Any other value prints the factored
                    // list.
                    if (_beamModel.Loads.Asd == "y")
                    {
                        e.Graphics.DrawString(" SERVICE", ArialFont, Brushes.DarkRed, 135, 220);
                        // A single rule at y 235 underlines the SERVICE or FACTORED subheading. It
                        // lies just above the first circle, which starts at y 238.
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));

                        // Moves the formulas 10 units right of the circles. The
                        // TranslateTransform(-10, 0) after this block undoes it on every path.
                        e.Graphics.TranslateTransform(10, 0);
                        // ComboService is read at indices 1 to 13 whatever NumberOfCombs is, so
                        // the array must have at least 14 entries.
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[1], MsSansSerif8, Brushes.Black, 127, 240);
                        // Each formula row is at y = 240 + 20 × (n − 1), two units below the top
                        // of circle n. After the 10-unit shift its x of 127 falls at 137, clear of
                        // the circles that end at x 119.
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[2], MsSansSerif8, Brushes.Black, 127, 260);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[3], MsSansSerif8, Brushes.Black, 127, 280);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[4], MsSansSerif8, Brushes.Black, 127, 300);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[5], MsSansSerif8, Brushes.Black, 127, 320);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[6], MsSansSerif8, Brushes.Black, 127, 340);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[7], MsSansSerif8, Brushes.Black, 127, 360);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[8], MsSansSerif8, Brushes.Black, 127, 380);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[9], MsSansSerif8, Brushes.Black, 127, 400);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[10], MsSansSerif8, Brushes.Black, 127, 420);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[11], MsSansSerif8, Brushes.Black, 127, 440);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[12], MsSansSerif8, Brushes.Black, 127, 460);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[13], MsSansSerif8, Brushes.Black, 127, 480);
                    }
                    else
                    {
                        e.Graphics.DrawString("FACTORED", ArialFont, Brushes.DarkRed, 135, 220);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));

                        // The factored list gets the same +10 x shift as the service list. This
                        // keeps the single −10 after the branches balanced.
                        e.Graphics.TranslateTransform(10, 0);
                        // Combo is read at indices 1 to 12.
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[1], MsSansSerif8, Brushes.Black, 127, 240);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[2], MsSansSerif8, Brushes.Black, 127, 260);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[3], MsSansSerif8, Brushes.Black, 127, 280);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[4], MsSansSerif8, Brushes.Black, 127, 300);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[5], MsSansSerif8, Brushes.Black, 127, 320);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[6], MsSansSerif8, Brushes.Black, 127, 340);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[7], MsSansSerif8, Brushes.Black, 127, 360);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[8], MsSansSerif8, Brushes.Black, 127, 380);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[9], MsSansSerif8, Brushes.Black, 127, 400);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[10], MsSansSerif8, Brushes.Black, 127, 420);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[11], MsSansSerif8, Brushes.Black, 127, 440);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[12], MsSansSerif8, Brushes.Black, 127, 460);
                    }
                }
                else
                {
                    if (_beamModel.Loads.Asd == "y")
                    {
                        e.Graphics.DrawString(" SERVICE", ArialFont, Brushes.DarkRed, 135, 220);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));
                    }
                    else
                    {
                        e.Graphics.DrawString("FACTORED", ArialFont, Brushes.DarkRed, 135, 220);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));
                    }
                    // The pre-combined branch also shifts by +10. Every path through this section
                    // therefore adds exactly 10, which the −10 below removes.
                    e.Graphics.TranslateTransform(10, 0);
                    // "Pre-combined" takes the place of the formula for combination 1, on the row
                    // of the first circle at y 240.
                    e.Graphics.DrawString("Pre-combined", ArialFont, Brushes.Black, 127, 240);
                }
                // Undoes the +10 x shift applied in both branches above.
                e.Graphics.TranslateTransform(-10, 0);
            }
            //-------- Code annotation
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs > 8)
            {
                // Moves the design-code box 350 right and 180 down from the combination list, so
                // it sits beside it.
                e.Graphics.TranslateTransform(350, 180);
                // In the frame of the load-combination section, this heading lands at (250 + 350,
                // 20 + 180) = (600, 200). That is level with the "LOAD COMBINATIONS" heading drawn
                // at y 200.
                e.Graphics.DrawString("DESIGN CODES", ArialBoldFont, Brushes.Green, 250, 20, sf2);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
                // The label starts at x 100 and its value is drawn at x 300 on the same row, y 40.
                // The dotted run fills the gap between them.
                e.Graphics.DrawString("Load Combinations  " + "..............", ArialFont, Brushes.Black, 100, 40);

                if (_beamModel.Loads.PreCombined == "n")
                {
                    // Prints the code name taken from the criteria. Pre-combined loads print the
                    // fixed text below instead.
                    e.Graphics.DrawString(_beamModel.CriteriaVariables.CombinationsCode, ArialFont, Brushes.Blue, 300, 40);
                }
                else
                {
                    // The blue text at x 300 matches the colour and position of the code name
                    // printed when PreCombined is "n".
                    e.Graphics.DrawString("Pre-combined", ArialFont, Brushes.Blue, 300, 40);
                }
            }


            // This condition is the exact complement of the one above, so exactly one of the two
            // layouts is printed.
            if ((_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs < 9) || _beamModel.Geometry.NumberOfSupports < 4)
            {
                // Fonts are re-created with sizes scaled by DPI: 11 * 72 / currentDPI points. At
                // 96 DPI this gives 8.25 points, and at 300 DPI 2.64 points.
                ArialFont = new Font("Microsoft Sans Serif", (float)(11 * 72.0 / currentDPI));
                // The bold and italic fonts get the same scaled size. Despite their variable
                // names, all three scaled fonts use the Microsoft Sans Serif family.
                ArialBoldFont = new Font("Microsoft Sans Serif", (float)(11 * 72.0 / currentDPI), FontStyle.Bold);
                ArialItalicFont = new Font("Microsoft Sans Serif", (float)(11 * 72.0 / currentDPI), FontStyle.Italic);
                // 672 / currentDPI points: 7 at 96 DPI and 2.24 at 300 DPI. A currentDPI of 0
                // throws.
                MsSansSerif7b = new Font("Microsoft Sans Serif", (float)(672d / currentDPI));

                // Shifts the load tables 80 right and 20 up from the page origin. All row y values
                // below are fixed, 240 to 295, and only the transform advances them.
                e.Graphics.TranslateTransform(80, -20);

                int I = 0;          //-------- Rows printed for the current loadset
                int J2 = 0;          //-------- Load number within the loadset
                // In the pre-combined layout, K is the total height in rows used to move back up
                // to the top for the second table.
                int K = 0;          //-------- Rows printed in total
                int L = 0;          //-------- Loadset identifier
                // Only the exact value "n" selects the full unfactored table with six load-type
                // columns. Any other value prints the single-value pre-combined table.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // The title is centred at 295, the midpoint of the rules from 20 to 570: (20 +
                    // 570) / 2 = 295. It lists the force, length, moment and pressure unit labels
                    // in that order.
                    e.Graphics.DrawString("UNFACTORED LOADS  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", ArialBoldFont, Brushes.Green, 295, 220, sf2);
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                    // The column captions are single strings spaced out with blanks. Their
                    // alignment over the values depends on the spaces and the font, while the
                    // values themselves use fixed x positions.
                    e.Graphics.DrawString("Start          End", ArialFont, Brushes.DarkRed, 80, 240);
                    e.Graphics.DrawString("Width         Dead           Live           RLive          Snow          Wind        Seismic", ArialFont, Brushes.DarkRed, 180, 240);
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(570, 255));
                    // These grey dividers at x 70, 170 and 225 separate the label, position, width
                    // and load-type columns. Each data row redraws them for its own height.
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                    // L is 1 to 5 for spans, 6 for the left cantilever and 7 for the right
                    // cantilever, matching the labels printed after each group.
                    for (L = 1; L < 8; L++)
                    {
                        I = 0;
                        // Each loadset has six uniform loads, labelled w1 to w6. The first index
                        // of StartEnd, TribWidth and Uniform selects the load, and the last index
                        // selects the loadset L.
                        for (J2 = 1; J2 < 7; J2++)
                        {
                            // A load is listed only when end > start. A load with zero or reversed
                            // length is skipped even if it has values.
                            if (_beamModel.Loads.StartEnd[J2, 2, L] > _beamModel.Loads.StartEnd[J2, 1, L])
                            {
                                // Only positive components make a row appear. A load whose values
                                // are all zero or negative is not listed.
                                if (_beamModel.Loads.Uniform[J2, 1, L] > 0 || _beamModel.Loads.Uniform[J2, 2, L] > 0 ||
                                    _beamModel.Loads.Uniform[J2, 3, L] > 0 || _beamModel.Loads.Uniform[J2, 4, L] > 0 ||
                                    _beamModel.Loads.Uniform[J2, 5, L] > 0 || _beamModel.Loads.Uniform[J2, 6, L] > 0)
                                {
                                    // These dividers run from y 255 to 275, covering the single
                                    // 20-unit row whose text is drawn at y 260.
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                    e.Graphics.DrawString("w" + J2.ToString(), ArialFont, Brushes.Black, 30, 260);
                                    // Start and end positions are right-aligned at 110 and 160
                                    // with "F2", so 3.5 prints as 3.50.
                                    e.Graphics.DrawString(_beamModel.Loads.StartEnd[J2, 1, L].ToString("F2"), ArialFont, Brushes.Blue, 110, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.StartEnd[J2, 2, L].ToString("F2"), ArialFont, Brushes.Blue, 160, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.TribWidth[J2, L].ToString("F2"), ArialFont, Brushes.Blue, 210, 260, sf);
                                    // Six load types are drawn in six columns 60 units apart. The
                                    // -360 that follows restores x and advances 20 units for the
                                    // next row.
                                    for (J = 1; J < 7; J++)
                                    {
                                        // The six values are drawn at 270, 330, 390, 450, 510 and
                                        // 570. The last one ends at the right end of the 570 rule.
                                        // Index J of Uniform is the J-th load type in the caption
                                        // order.
                                        e.Graphics.DrawString(_beamModel.Loads.Uniform[J2, J, L].ToString("F2"), ArialFont, Brushes.Blue, 270, 260, sf);
                                        e.Graphics.TranslateTransform(60, 0);
                                    }
                                    I++;
                                    K++;
                                    // The −360 equals six 60-unit column shifts. It returns x to
                                    // the table's left edge while the 20 moves down one row.
                                    e.Graphics.TranslateTransform(-360, 20);
                                }
                            }
                        }
                        // Each loadset has three variable loads, labelled s1 to s3. These are
                        // listed after all of that loadset's uniform loads.
                        for (J2 = 1; J2 < 4; J2++)
                        {
                            // The second index of StartEndVariable is 1 for the start and 2 for
                            // the end position, as with StartEnd. A load of zero or reversed
                            // length is skipped.
                            if (_beamModel.Loads.StartEndVariable[J2, 2, L] > _beamModel.Loads.StartEndVariable[J2, 1, L])
                            {
                                // The second index of Variable picks the start (1) or end (2)
                                // intensity and the third picks the load type. The load is listed
                                // if any of these 12 values is positive.
                                if (_beamModel.Loads.Variable[J2, 1, 1, L] > 0 || _beamModel.Loads.Variable[J2, 1, 2, L] > 0 ||
                                    _beamModel.Loads.Variable[J2, 1, 3, L] > 0 || _beamModel.Loads.Variable[J2, 1, 4, L] > 0 ||
                                    _beamModel.Loads.Variable[J2, 1, 5, L] > 0 || _beamModel.Loads.Variable[J2, 1, 6, L] > 0 ||
                                    _beamModel.Loads.Variable[J2, 2, 1, L] > 0 || _beamModel.Loads.Variable[J2, 2, 2, L] > 0 ||
                                    _beamModel.Loads.Variable[J2, 2, 3, L] > 0 || _beamModel.Loads.Variable[J2, 2, 4, L] > 0 ||
                                    _beamModel.Loads.Variable[J2, 2, 5, L] > 0 || _beamModel.Loads.Variable[J2, 2, 6, L] > 0)
                                {
                                    // A variable load takes two rows, so its dividers run from 255
                                    // to 295, twice the height of a uniform row.
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                    // The label sits at y = 270, midway between the two rows at
                                    // 260 and 280.
                                    e.Graphics.DrawString("s" + J2.ToString(), ArialFont, Brushes.Black, 30, 270);
                                    // The start position and tributary width are on the first row,
                                    // y 260.
                                    e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[J2, 1, L].ToString("F2"), ArialFont, Brushes.Blue, 110, 260, sf);
                                    // The end position is printed on the second row, beside the
                                    // end intensities.
                                    e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[J2, 2, L].ToString("F2"), ArialFont, Brushes.Blue, 160, 280, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.TribWidthVariable[J2, L].ToString("F2"), ArialFont, Brushes.Blue, 210, 260, sf);
                                    for (J = 1; J < 7; J++)
                                    {
                                        // For each load type, the start intensity is drawn on the
                                        // first row and the end intensity on the second. Both are
                                        // at the same x, so each column pairs the two ends.
                                        e.Graphics.DrawString(_beamModel.Loads.Variable[J2, 1, J, L].ToString("F2"), ArialFont, Brushes.Blue, 270, 260, sf);
                                        e.Graphics.DrawString(_beamModel.Loads.Variable[J2, 2, J, L].ToString("F2"), ArialFont, Brushes.Blue, 270, 280, sf);
                                        e.Graphics.TranslateTransform(60, 0);
                                    }
                                    I += 2;
                                    K += 2;
                                    e.Graphics.TranslateTransform(-360, 40);
                                }
                            }
                        }
                        // A loadset with no listed loads prints no label and adds no blank row, so
                        // empty spans and cantilevers take no space.
                        if (I > 0)
                        {
                            if (L < 6)
                            {
                                // Worked example: with I = 3 the origin has moved down 60, so y =
                                // 240 − 60 = 180 places the label at 240 in the group's starting
                                // frame. That is one row above its first data row, on the caption
                                // row for the first group and on the blank row left by the
                                // previous group otherwise.
                                e.Graphics.DrawString("Span " + L, ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 6)
                            {
                                e.Graphics.DrawString("L Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 7)
                            {
                                e.Graphics.DrawString("R Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            // The separator is drawn at y = 255, below the last row of the group.
                            // The TranslateTransform(0, 20) leaves a blank row before the next
                            // group.
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(570, 255));
                            // These dividers span y 235 to 255 in the group's starting frame,
                            // which is the label row. The column lines then run through the label
                            // row as well as the data rows.
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - I * 20), new Point(70, 255 - I * 20));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - I * 20), new Point(170, 255 - I * 20));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - I * 20), new Point(225, 255 - I * 20));
                            // K also counts the blank row after each group. This row is where the
                            // next group's label or the point-load captions are drawn.
                            K++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    // With no distributed loads at all, one blank row is added before the
                    // point-load heading.
                    if (K == 0)
                    {
                        e.Graphics.TranslateTransform(0, 20);
                    }
                    // The point-and-moment table starts directly below the last distributed group,
                    // in the same column.
                    e.Graphics.DrawString("Dist           Dead           Live           RLive          Snow          Wind        Seismic", ArialFont, Brushes.DarkRed, 90, 240);
                    // The point-and-moment table is narrower. Its rule ends at 480, just past its
                    // last value column, which is right-aligned at 470.
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(480, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    // Dividers at x 70 and 130 frame the distance column, whose values are
                    // right-aligned at 115.
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                    // The loadsets are visited again in the same order, 1 to 7, so span and
                    // cantilever groups appear in the same sequence as in the distributed table.
                    for (L = 1; L < 8; L++)
                    {
                        I = 0;
                        // There are six point loads per loadset, labelled P1 to P6. Here J is the
                        // load number and J2 the load type, the reverse of the roles they had in
                        // the distributed table.
                        for (J = 1; J < 7; J++)
                        {
                            // Point loads and moments are listed when any component is non-zero.
                            // Unlike distributed loads, negative values are shown.
                            if (_beamModel.Loads.Concentrated[J, 1, L] != 0 || _beamModel.Loads.Concentrated[J, 2, L] != 0 ||
                                _beamModel.Loads.Concentrated[J, 3, L] != 0 || _beamModel.Loads.Concentrated[J, 4, L] != 0 ||
                                _beamModel.Loads.Concentrated[J, 5, L] != 0 || _beamModel.Loads.Concentrated[J, 6, L] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("P" + J.ToString(), ArialFont, Brushes.Black, 30, 260);
                                // Distances use two decimals, while load values use one.
                                e.Graphics.DrawString(_beamModel.Loads.Dist[J, L].ToString("F2"), ArialFont, Brushes.Blue, 115, 260, sf);
                                for (J2 = 1; J2 < 7; J2++)
                                {
                                    // Values are right-aligned at 170, 230, 290, 350, 410 and 470,
                                    // one column per load type. The 60-unit steps match the
                                    // distributed table.
                                    e.Graphics.DrawString(_beamModel.Loads.Concentrated[J, J2, L].ToString("F1"), ArialFont, Brushes.Blue, 170, 260, sf);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                I++;
                                K++;
                                // Restores x after the six 60-unit column shifts and moves down
                                // one row.
                                e.Graphics.TranslateTransform(-360, 20);
                            }
                        }
                        for (J = 1; J < 7; J++)
                        {
                            // Moments M1 to M6 follow all point loads of the same loadset and
                            // count toward the same I, so they share one group label.
                            if (_beamModel.Loads.Moment[J, 1, L] != 0 || _beamModel.Loads.Moment[J, 2, L] != 0 ||
                                _beamModel.Loads.Moment[J, 3, L] != 0 || _beamModel.Loads.Moment[J, 4, L] != 0 ||
                                _beamModel.Loads.Moment[J, 5, L] != 0 || _beamModel.Loads.Moment[J, 6, L] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("M" + J.ToString(), ArialFont, Brushes.Black, 30, 260);
                                // DistMoment holds the position of moment J in loadset L. It is
                                // printed with two decimals, like point-load distances.
                                e.Graphics.DrawString(_beamModel.Loads.DistMoment[J, L].ToString("F2"), ArialFont, Brushes.Blue, 115, 260, sf);
                                for (J2 = 1; J2 < 7; J2++)
                                {
                                    e.Graphics.DrawString(_beamModel.Loads.Moment[J, J2, L].ToString("F1"), ArialFont, Brushes.Blue, 170, 260, sf);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                I++;
                                K++;
                                e.Graphics.TranslateTransform(-360, 20);
                            }
                        }
                        if (I > 0)
                        {
                            if (L < 6)
                            {
                                e.Graphics.DrawString("Span " + L, ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 6)
                            {
                                e.Graphics.DrawString("L Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 7)
                            {
                                e.Graphics.DrawString("R Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(480, 255));
                            // As in the distributed table, these dividers fall on the label row
                            // above the group, at x 70 and 130.
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - I * 20), new Point(70, 255 - I * 20));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - I * 20), new Point(130, 255 - I * 20));
                            K++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                }
                else
                {
                    // Pre-combined loads have a single value per load, so the table has one Load
                    // column. The title depends on Asd.
                    if (_beamModel.Loads.Asd == "y")
                    {
                        // Only Asd == "y" gives the SERVICE title. Any other value gives FACTORED.
                        // Both are centred at 295, over the 20 to 570 rules.
                        e.Graphics.DrawString("SERVICE LOADS  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", ArialBoldFont, Brushes.Green, 295, 220, sf2);
                    }
                    else
                    {
                        e.Graphics.DrawString("FACTORED LOADS  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", ArialBoldFont, Brushes.Green, 295, 220, sf2);
                    }
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                    e.Graphics.DrawString("Start          End", ArialFont, Brushes.DarkRed, 80, 240);
                    // The pre-combined table has just Width and Load captions. Its single value
                    // column is at 270, where the Dead column sits in the unfactored table.
                    e.Graphics.DrawString("Width           Load", ArialFont, Brushes.DarkRed, 180, 240);
                    // The rule under the captions ends at 280, just past the Load values that are
                    // right-aligned at 270. The title rules above still span 20 to 570.
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                    for (L = 1; L < 8; L++)
                    {
                        I = 0;
                        // Up to six pre-combined uniform loads per loadset, w1 to w6. Each is read
                        // from the _Precomb arrays, which have no load-type index.
                        for (J2 = 1; J2 < 7; J2++)
                        {
                            // A pre-combined uniform load needs a positive length and a positive
                            // value to be listed.
                            if (_beamModel.Loads.StartEnd_Precomb[J2, 2, L] > _beamModel.Loads.StartEnd_Precomb[J2, 1, L] && _beamModel.Loads.Uniform_Precomb[J2, L] > 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                e.Graphics.DrawString("w" + J2.ToString(), ArialFont, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[J2, 1, L].ToString("F2"), ArialFont, Brushes.Blue, 110, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[J2, 2, L].ToString("F2"), ArialFont, Brushes.Blue, 160, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.TribWidth_Precomb[J2, L].ToString("F2"), ArialFont, Brushes.Blue, 210, 260, sf);
                                // Only one value is drawn, with no column shifts, so the row ends
                                // with a purely vertical translation and no −360.
                                e.Graphics.DrawString(_beamModel.Loads.Uniform_Precomb[J2, L].ToString("F2"), ArialFont, Brushes.Blue, 270, 260, sf);
                                I++;
                                K++;
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                        // Variable loads again take two rows: the start value at y 260 and the end
                        // value at y 280.
                        for (J2 = 1; J2 < 4; J2++)
                        {
                            if (_beamModel.Loads.StartEndVariable_Precomb[J2, 2, L] > _beamModel.Loads.StartEndVariable_Precomb[J2, 1, L])
                            {
                                // Variable_Precomb's second index picks the start (1) or end (2)
                                // intensity. The load is listed if either is positive.
                                if (_beamModel.Loads.Variable_Precomb[J2, 1, L] > 0 || _beamModel.Loads.Variable_Precomb[J2, 2, L] > 0)
                                {
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                    e.Graphics.DrawString("s" + J2.ToString(), ArialFont, Brushes.Black, 30, 270);
                                    e.Graphics.DrawString(_beamModel.Loads.StartEndVariable_Precomb[J2, 1, L].ToString("F2"), ArialFont, Brushes.Blue, 110, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.StartEndVariable_Precomb[J2, 2, L].ToString("F2"), ArialFont, Brushes.Blue, 160, 280, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.TribWidthVariable_Precomb[J2, L].ToString("F2"), ArialFont, Brushes.Blue, 210, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.Variable_Precomb[J2, 1, L].ToString("F2"), ArialFont, Brushes.Blue, 270, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.Variable_Precomb[J2, 2, L].ToString("F2"), ArialFont, Brushes.Blue, 270, 280, sf);
                                    I += 2;
                                    K += 2;
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                        if (I > 0)
                        {
                            if (L < 6)
                            {
                                e.Graphics.DrawString("Span " + L, ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 6)
                            {
                                e.Graphics.DrawString("L Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 7)
                            {
                                e.Graphics.DrawString("R Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            // Group separators here end at 280 to match the narrower pre-combined
                            // table.
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - I * 20), new Point(70, 255 - I * 20));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - I * 20), new Point(170, 255 - I * 20));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - I * 20), new Point(225, 255 - I * 20));
                            K++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    // Moves back up K rows and 380 units right, so the point-and-moment table
                    // starts beside the distributed table at the same height. K must count every
                    // translated row, including the blank row after each group.
                    e.Graphics.TranslateTransform(380, -K * 20);
                    // After the 380 shift, this caption's x of 90 lands at 470 in the distributed
                    // table's frame. Its y of 240 is level with the distributed captions.
                    e.Graphics.DrawString("Dist           Load", ArialFont, Brushes.DarkRed, 90, 240);
                    // The rule from 20 to 180 falls at 400 to 560 in the distributed table's
                    // frame, so the two tables sit side by side without overlapping their rules.
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                    for (L = 1; L < 8; L++)
                    {
                        I = 0;
                        // Up to six pre-combined point loads per loadset, P1 to P6, each with one
                        // value and one distance.
                        for (J = 1; J < 7; J++)
                        {
                            // A load is listed only when its value is non-zero. Its distance is
                            // printed whatever its value.
                            if (_beamModel.Loads.Concentrated_Precomb[J, L] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("P" + J.ToString(), ArialFont, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.Dist_Precomb[J, L].ToString("F2"), ArialFont, Brushes.Blue, 115, 260, sf);
                                // The value is right-aligned at 170 with one decimal. This is the
                                // only value column of this table.
                                e.Graphics.DrawString(_beamModel.Loads.Concentrated_Precomb[J, L].ToString("F1"), ArialFont, Brushes.Blue, 170, 260, sf);
                                I++;
                                K++;
                                // Rows here shift only downward, since no column translations were
                                // applied.
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                        for (J = 1; J < 7; J++)
                        {
                            // Pre-combined moments are listed if non-zero, so negative moments
                            // appear too. They come after the point loads of the same loadset.
                            if (_beamModel.Loads.Moment_Precomb[J, L] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("M" + J.ToString(), ArialFont, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.DistMoment_Precomb[J, L].ToString("F2"), ArialFont, Brushes.Blue, 115, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.Moment_Precomb[J, L].ToString("F1"), ArialFont, Brushes.Blue, 170, 260, sf);
                                I++;
                                K++;
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                        if (I > 0)
                        {
                            if (L < 6)
                            {
                                e.Graphics.DrawString("Span " + L, ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 6)
                            {
                                e.Graphics.DrawString("L Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            else if (L == 7)
                            {
                                e.Graphics.DrawString("R Cant", ArialFont, Brushes.DarkRed, 20, 240 - (I * 20));
                            }
                            // The separator ends at 180, matching the caption rule of this table.
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - I * 20), new Point(70, 255 - I * 20));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - I * 20), new Point(130, 255 - I * 20));
                            K++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                }
            }
            // Clears all accumulated translations, so the footer is drawn in page coordinates.
            e.Graphics.ResetTransform();
            // Footer receives the current page value, which Page3 has not changed yet, and draws
            // after the reset in untransformed coordinates.
            Footer(_beamModel, e, page);
            // Asks for another page. The caller uses page = 4 to print the next page.
            e.HasMorePages = true;
            // page is passed by reference, so the caller sees 4 after this call, whichever layout
            // was printed.
            page = 4;
            // This disposes the Graphics taken from the event arguments, so nothing may draw on
            // e.Graphics after this point in the same print event.
            e.Graphics.Dispose();
        }
    }
}
