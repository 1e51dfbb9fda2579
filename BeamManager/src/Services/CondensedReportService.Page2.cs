/*
 * Draws one page of the condensed beam report on the printer graphics. It prints tables of shear,
 * bending moment, torsion and deflection values per load combination, each beside an image from
 * Graph16, then the list of load combinations and the combinations code. The support count and the
 * combination count decide which tables appear and where. Every block draws at fixed coordinates
 * and moves the shared origin with TranslateTransform, so each offset builds on all earlier ones
 * until ResetTransform clears them before the footer. The method also rewrites the model's
 * DeflectionCondensed flag and GraphImage16, and reports the next page through HasMorePages and
 * the ref page argument.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using BeamManager.Models;

namespace BeamManager.Services
{
    /// <summary>
    /// Stores methods to display and print the condensed data report.
    /// </summary>
    public partial class CondensedReportService : ReportService

    {
        /// <summary>
        /// Third page of condensed report
        /// </summary>
        /// <param name="_beamModel"></param>
        /// <param name="e"></param>
        public void Page2(BeamModel _beamModel, PrintPageEventArgs e, int currentDPI, ref int page, StringFormat sf)
        {
            // With centred alignment, the x passed together with NumFormat is the middle of the
            // text, not its left edge. Each table title is placed at the midpoint of its
            // underline, and each combination number at the centre of its circle.
            StringFormat NumFormat = new StringFormat();
            // Only the horizontal alignment is set. Vertical placement still uses the given y as
            // the top of the text, which is why numbers are drawn a few units below the top of
            // their circles.
            NumFormat.Alignment = StringAlignment.Center;

            // comboNumFont is the 10-point face used for every table value, the "Comb" headers and
            // the deflection row labels. ArialBold carries every green section title on the page.
            Font comboNumFont = new Font("Arial", 10);
            Font ArialBold = new Font("Arial", 10, FontStyle.Bold);
            Font Arial_Italic = new Font("Arial", 10, FontStyle.Italic);
            Font SignatureFont = new Font("Wingdings", 12);
            Font underlineFont = new Font("Arial", 10, FontStyle.Underline);

            // commonFont and commonFont2 are both 7-point and are used only for the numbers inside
            // the combination circles. The 8-point commonFont3 prints the combination strings in
            // the load combinations list.
            Font commonFont = new Font("Microsoft Sans Serif", 7);
            Font commonFont2 = new Font("Microsoft Sans Serif", 7);
            Font commonFont3 = new Font("Microsoft Sans Serif", 8);

            // blackPen outlines every combination circle. The ruled lines under titles use the
            // stock Pens.Black and Pens.LightGray instead.
            Pen blackPen = new Pen(Color.Black);

            // maxWidth and maxHeight are recomputed before every DrawImage and give the
            // destination size of the graph. The width is 1.19 times the image width and the
            // height is the full image height, each floored at 1 by Math.Max and truncated by the
            // cast. A 400 by 250 pixel image therefore lands in a 476 by 250 rectangle.
            int maxWidth;
            int maxHeight;

            //si el numero de apoyos es mayor a 3 hacemos lo siguiente
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs > 3)
            {
                // The shear table is drawn only when there are more than 3 supports and more than
                // 3 combinations; otherwise this whole block is skipped and the origin stays at
                // the page origin. The origin first moves down 200, so the title drawn at y 0
                // lands 200 below the top of the page coordinates.
                e.Graphics.TranslateTransform(0, +200);

                //Recoridos, segun la cantidad, y se imprime la informacion que corresponda en el third report
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // The title and its rules widen with the support count. The double black rule
                    // ends at 400, 516, 632 or 748, adding 116 per support. The title x is the
                    // midpoint of the rule, for example (100 + 400) / 2 = 250.
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBold, Brushes.Green, 250, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    // The light gray rule at y 37 separates the header from the first data row.
                    // Data rows are drawn at y 40, so the first row sits just below it.
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // Four supports: (100 + 516) / 2 = 308, so the centred title sits over the
                    // middle of the 416-unit rule.
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBold, Brushes.Green, 308, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // Five supports: the rule runs from 100 to 632 and the title is centred at
                    // 366.
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBold, Brushes.Green, 366, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // Six supports: the rule ends at 748, and the title is placed at 425, one unit
                    // right of the exact midpoint of 424.
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBold, Brushes.Green, 425, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }

                // The flag is written before Graph16 runs, so the new image is built while it is
                // 1. It stays 1 through the torsion block until the deflection block sets it back
                // to 0.
                _beamModel.OutputVariables.DeflectionCondensed = 1; //To change SHEAR Graph to DEFLECTIONS GRAPH

                // The target size is read from the image GraphImage16 holds at this point, before
                // the next line replaces it. The newly generated graph is therefore scaled into a
                // rectangle measured from the previous image.
                maxWidth = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
                // Only the width is stretched. The height factor of 1 keeps the image's own pixel
                // height.
                maxHeight = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Height * 1, 1);
                // Graph16 receives the printer DPI, and its result replaces the model's stored
                // image. The moment block below draws this same stored image without calling
                // Graph16 again.
                _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);

                //Imprimimos grafico
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, maxWidth, maxHeight), new Rectangle(0, 0,
                    _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

                //Imprimimos "Comb"
                e.Graphics.DrawString("Comb", comboNumFont, Brushes.DarkRed, 107, 22);

                // The four branches cover LeftCantExists and RightCantExists each being "y" or
                // "n". Any other value draws no rows and leaves the origin where the header left
                // it. Each branch prints one row per combination k from 1 to NumberOfCombs, so
                // with zero combinations only the header and graph appear.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {
                    //recoremos los combos en caso de no existir ningun voladizo
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        // Each row draws its circle at y 39 to 55 and then moves the origin down
                        // 20, so row k lands 20 * (k - 1) below the first. After the loop the
                        // origin sits 20 * NumberOfCombs lower, for example 100 units for 5
                        // combinations. The circle spans x 120 to 136, and its centre 128 is where
                        // the centred number goes.
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        // k is 1-based and serves as both the printed combination number and the
                        // combination index into every value array in the row.
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);

                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Each span j contributes two values. _Vu[60, k, j] goes at the left
                            // of its column with the default format, and _Vu[61, k, j] goes at the
                            // right with the caller's sf, all with one decimal ("F1"). With
                            // exactly two supports the single span stretches its right value out
                            // to x 385.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 190, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            // With three or more supports, span 1 ends at 272. The next spans
                            // start at 302, 412, 522 and 632 and end at 385, 497, 607 and 717.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 190, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 272, 40, sf);
                        }

                        // Columns are added cumulatively, each guarded by NumberOfSupports > j. A
                        // beam with n supports therefore gets span indices 1 to n - 1; six
                        // supports fill spans 1 to 5.
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 302, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 497, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 607, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 717, 40, sf);
                        }

                        // Without this translate every row would overprint the first at y 40,
                        // because all row coordinates inside the loop are fixed.
                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {
                    //recoremos los combos en caso de existir el voladizo izquierdo
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        // With a left cantilever, an extra value _Vu[61, k, 6] is printed first
                        // with sf, and span 1's left value moves to x 210. Index 6 appears only in
                        // branches where LeftCantExists is "y".
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);

                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Two supports put the cantilever value at 190 and stretch span 1 to
                            // 385. With more supports the cantilever value is at 192 and span 1
                            // ends at 292.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 6].ToString("F1"), comboNumFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 6].ToString("F1"), comboNumFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 292, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            // From span 2 on, the columns match the no-cantilever layout, except
                            // that span 2's left value starts at 307 instead of 302.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 307, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 497, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 607, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 717, 40, sf);
                        }

                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //recoremos los combos en caso de existir el voladizo derecho
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        // With a right cantilever, every span column moves left of the
                        // no-cantilever layout by 10 to 40 units: span 1 starts at 180 and span 5
                        // at 592. This leaves room for _Vu[60, k, 7], which follows the spans.
                        // Index 7 appears only where RightCantExists is "y".
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);
                        // A single support prints only the cantilever value at x 180 and skips
                        // every span column. The trailing block below prints nothing further for
                        // it, because it only handles 2 to 6 supports.
                        if (_beamModel.Geometry.NumberOfSupports == 1)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 180, 40);
                        }
                        else
                        {
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 180, 40);
                                // Two supports stretch the only span to a right edge of 365. With
                                // more supports, span 1 ends at 262 and later spans end at 365,
                                // 467, 572 and 677.
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                            }
                            else
                            {
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 180, 40);
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 262, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 282, 40);
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 382, 40);
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 467, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 572, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 592, 40);
                                e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 677, 40, sf);
                            }
                        }

                        // The cantilever value is drawn just right of the last span's right edge.
                        // It goes at 385 for 2 or 3 supports, then at 487, 592 and 697 for 4, 5
                        // and 6. Any other support count prints no trailing value.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 592, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 697, 40);
                        }

                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //recoremos los combos en caso de existir ambos voladizoss
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        // Both cantilevers combine the two single-cantilever layouts. The left
                        // value _Vu[61, k, 6] and the shifted span 1 come first, and _Vu[60, k, 7]
                        // closes the row.
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 6].ToString("F1"), comboNumFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 6].ToString("F1"), comboNumFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            // With both cantilevers, span 1 ends at 282 and the span right edges
                            // are 365, 467, 577 and 687. They differ by 5 or 10 units from the
                            // right-cantilever-only layout.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 1].ToString("F1"), comboNumFont, Brushes.Black, 282, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 292, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 2].ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 3].ToString("F1"), comboNumFont, Brushes.Black, 467, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 4].ToString("F1"), comboNumFont, Brushes.Black, 577, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, k, 5].ToString("F1"), comboNumFont, Brushes.Black, 687, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // The trailing cantilever positions match the right-cantilever case
                            // for 2 to 4 supports, but sit at 597 and 707 for 5 and 6 supports.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 597, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 707, 40);
                        }

                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
            }

            // The bending moment table is drawn only for more than 8 combinations. With more than
            // 3 supports the shear table has already run, and only a 60-unit gap is added below
            // its last row. Otherwise nothing was drawn yet and the table starts 200 down.
            if (_beamModel.Calculations.NumberOfCombs > 8)
            {
                //Recorrido para ubicador de tabla, segun las combinaciones dentro del report
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    // Example: with 4 supports and 10 combinations, the shear block left the
                    // origin at 200 + 10 * 20 = 400, so this header starts at 460.
                    e.Graphics.TranslateTransform(0, +60);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, +200);
                }

                // No Graph16 call is made in this block. The image drawn at x 160 is whatever
                // GraphImage16 already holds, sized the same way as in the shear block.
                maxWidth = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
                maxHeight = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Height * 1, 1);
                //Imprimimos grafico
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(160, 20, maxWidth, maxHeight), new Rectangle(0, 0,
                    _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

                //Recoridos, segun la cantidad, y se imprime la informacion que corresponda en el third report
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // The titles and rule widths follow the same per-support pattern as the shear
                    // table, with K_ft as the unit text.
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 250, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 308, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 366, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 425, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }

                //Imprimimos "Comb"
                e.Graphics.DrawString("Comb", comboNumFont, Brushes.DarkRed, 107, 22);

                //Recoremos los combos y segun el numero de apoyos se imprimen los valores correspondientes en el third page
                for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                {
                    // Rows alternate support and span values. _Mu_SupportUse[i, k] gives support i
                    // and Mu_MaxPos[k, j] gives span j, both printed with no decimals ("F0"),
                    // where shear and torsion use one. The index order differs: the support array
                    // takes the support first and the combination second, and the span array takes
                    // them the other way round.
                    e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                    e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);
                    // One support prints _Mu[0, k, 7] alone at x 180. The support and span columns
                    // only start at two supports.
                    if (_beamModel.Geometry.NumberOfSupports == 1)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Mu[0, k, 7].ToString("F1"), comboNumFont, Brushes.Black, 180, 40);
                    }
                    else
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // With two supports, the three values are spread 110 apart at 187, 297
                            // and 407.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[1, k].ToString("F0"), comboNumFont, Brushes.Black, 187, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[k, 1].ToString("F0"), comboNumFont, Brushes.Black, 297, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[2, k].ToString("F0"), comboNumFont, Brushes.Black, 407, 40, sf);
                        }
                        else
                        {
                            // With more supports, values are 55 apart. Each further span adds its
                            // value and the next support's value 55 units on each, so support 6
                            // ends at 737.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[1, k].ToString("F0"), comboNumFont, Brushes.Black, 187, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[k, 1].ToString("F0"), comboNumFont, Brushes.Black, 242, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[2, k].ToString("F0"), comboNumFont, Brushes.Black, 297, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[k, 2].ToString("F0"), comboNumFont, Brushes.Black, 352, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[3, k].ToString("F0"), comboNumFont, Brushes.Black, 407, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[k, 3].ToString("F0"), comboNumFont, Brushes.Black, 462, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[4, k].ToString("F0"), comboNumFont, Brushes.Black, 517, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[k, 4].ToString("F0"), comboNumFont, Brushes.Black, 572, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[5, k].ToString("F0"), comboNumFont, Brushes.Black, 627, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[k, 5].ToString("F0"), comboNumFont, Brushes.Black, 682, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[6, k].ToString("F0"), comboNumFont, Brushes.Black, 737, 40, sf);
                        }
                    }

                    // Each row moves the origin down 20, as in the shear table. After the loop the
                    // origin is 20 * NumberOfCombs below this table's header.
                    e.Graphics.TranslateTransform(0, +20);
                }
            }

            // The torsion table is printed in one of two layouts. It sits beside the moment table
            // when there are fewer than 4 supports and more than 8 combinations. It sits below the
            // shear table when there are more than 3 supports and 4 to 8 combinations. All other
            // cases skip it, so the deflection positioning below depends on which earlier tables
            // ran.
            if ((_beamModel.Geometry.NumberOfSupports < 4 && _beamModel.Calculations.NumberOfCombs > 8) ||
                    (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs < 9 && _beamModel.Calculations.NumberOfCombs > 3))
            {
                if (_beamModel.Geometry.NumberOfSupports < 4 && _beamModel.Calculations.NumberOfCombs > 8)
                {
                    // This moves right 350 and back up to the moment table's header. The y term
                    // equals -20 * NumberOfCombs, exactly undoing the moment loop's rows. For 10
                    // combinations, -240 + 20 * (12 - 10) = -200 cancels ten rows of 20, so both
                    // headers share y 200.
                    e.Graphics.TranslateTransform(350, -240 + (20 * (12 - _beamModel.Calculations.NumberOfCombs)));
                }
                else if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs < 9)
                {
                    // Here the table goes below the shear table, with a 60-unit gap after its last
                    // row.
                    e.Graphics.TranslateTransform(0, +60);
                }
                //Recorridos, segun la cantidad, y se imprime la informacion que corresponda en el third page
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 250, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 308, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 366, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBold, Brushes.Green, 425, 0, NumFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }

                // The flag is set and the image regenerated as in the shear block. When the shear
                // table also ran, this is the second Graph16 call on the page.
                _beamModel.OutputVariables.DeflectionCondensed = 1; //To change SHEAR Graph to DEFLECTIONS GRAPH

                // As in the shear block, the size comes from the stored image before Graph16
                // replaces it.
                maxWidth = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
                maxHeight = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Height * 1, 1);
                _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
                //Imprimimos grafico
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, maxWidth, maxHeight), new Rectangle(0, 0,
                    _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

                //Imprimimos "Comb"
                e.Graphics.DrawString("Comb", comboNumFont, Brushes.DarkRed, 107, 22);

                // The torsion rows reuse the shear table's column positions in every cantilever
                // case. Values come from Calculations rather than OutputVariables: Tu_Use_Left[k,
                // j] is printed as stored, and Tu_Use_Right[k, j] is negated before formatting.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {
                    //recoremos los combos en caso de no existir ningun voladizo
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 190, 40);
                            // Negation happens before ToString, so a stored right value of 3.4
                            // prints as "-3.4" and a stored -2.0 prints as "2.0".
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 190, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 272, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 2].ToString("F1"), comboNumFont, Brushes.Black, 302, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 2]).ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 3].ToString("F1"), comboNumFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 3]).ToString("F1"), comboNumFont, Brushes.Black, 497, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 4].ToString("F1"), comboNumFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 4]).ToString("F1"), comboNumFont, Brushes.Black, 607, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 5].ToString("F1"), comboNumFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 5]).ToString("F1"), comboNumFont, Brushes.Black, 717, 40, sf);
                        }

                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {
                    //recoremos los combos en caso de existir solo voladizo izquierdo
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);

                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // With a left cantilever, the negated Tu_Use_Right[k, 6] takes the
                            // place of _Vu[61, k, 6] at x 190 or 192.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 6]).ToString("F1"), comboNumFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 6]).ToString("F1"), comboNumFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 292, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 2].ToString("F1"), comboNumFont, Brushes.Black, 307, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 2]).ToString("F1"), comboNumFont, Brushes.Black, 385, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 3].ToString("F1"), comboNumFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 3]).ToString("F1"), comboNumFont, Brushes.Black, 497, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 4].ToString("F1"), comboNumFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 4]).ToString("F1"), comboNumFont, Brushes.Black, 607, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 5].ToString("F1"), comboNumFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 5]).ToString("F1"), comboNumFont, Brushes.Black, 717, 40, sf);
                        }

                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //recoremos los combos en caso de existir solo voladizo derecho
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);
                        if (_beamModel.Geometry.NumberOfSupports == 1)
                        {
                            // A single support with a right cantilever prints only Tu_Use_Left[k,
                            // 7] at x 180.
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 180, 40);
                        }
                        else
                        {
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 180, 40);
                                e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                            }
                            else
                            {
                                e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 180, 40);
                                e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 262, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 2].ToString("F1"), comboNumFont, Brushes.Black, 282, 40);
                                e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 2]).ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 3].ToString("F1"), comboNumFont, Brushes.Black, 382, 40);
                                e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 3]).ToString("F1"), comboNumFont, Brushes.Black, 467, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 4].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                                e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 4]).ToString("F1"), comboNumFont, Brushes.Black, 572, 40, sf);
                            }

                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 5].ToString("F1"), comboNumFont, Brushes.Black, 592, 40);
                                e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 5]).ToString("F1"), comboNumFont, Brushes.Black, 677, 40, sf);
                            }
                        }
                        // The right-cantilever torsion value Tu_Use_Left[k, 7] is printed
                        // unnegated at the same x positions as the shear table's trailing value.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 592, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 697, 40);
                        }

                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //recoremos los combos en caso de existir los dos voladizos
                    for (int k = 1; k < _beamModel.Calculations.NumberOfCombs + 1; k++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 120, 39, 16, 16);
                        e.Graphics.DrawString((k).ToString(), commonFont2, Brushes.Black, 128, 42, NumFormat);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // With both cantilevers, the negated right value at index 6 opens the
                            // row, and Tu_Use_Left[k, 7] closes it after the spans.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 6]).ToString("F1"), comboNumFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 6]).ToString("F1"), comboNumFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 1].ToString("F1"), comboNumFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 1]).ToString("F1"), comboNumFont, Brushes.Black, 282, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 2].ToString("F1"), comboNumFont, Brushes.Black, 292, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 2]).ToString("F1"), comboNumFont, Brushes.Black, 365, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 3].ToString("F1"), comboNumFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 3]).ToString("F1"), comboNumFont, Brushes.Black, 467, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 4].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 4]).ToString("F1"), comboNumFont, Brushes.Black, 577, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 5].ToString("F1"), comboNumFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[k, 5]).ToString("F1"), comboNumFont, Brushes.Black, 687, 40, sf);
                        }

                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 597, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[k, 7].ToString("F1"), comboNumFont, Brushes.Black, 707, 40);
                        }

                        e.Graphics.TranslateTransform(0, +20);
                    }
                }
            }

            // This positions the deflection table. With more than 3 supports: fewer than 4
            // combinations means nothing was drawn above, so it starts 200 down; 4 to 8 means it
            // follows the torsion rows with a 60 gap; more than 8 moves it 1200 down. With 3 or
            // fewer supports, under 9 combinations also means nothing was drawn, so it starts 200
            // down.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                if (_beamModel.Calculations.NumberOfCombs < 4)
                {
                    e.Graphics.TranslateTransform(0, +200);
                }
                else if (_beamModel.Calculations.NumberOfCombs < 9)
                {
                    e.Graphics.TranslateTransform(0, +60);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, +1200);
                }
            }
            else
            {
                if (_beamModel.Calculations.NumberOfCombs < 9)
                {
                    e.Graphics.TranslateTransform(0, +200);
                }
                else
                {
                    // This undoes the torsion table's 350 sideways shift. For 10 combinations the
                    // torsion rows left the origin at (350, 400), and this moves it to (0, 460).
                    e.Graphics.TranslateTransform(-350, +60);
                }
            }

            // Here Graph16 runs before the size is measured. Unlike the earlier blocks, the target
            // rectangle comes from the newly generated image.
            _beamModel.OutputVariables.DeflectionCondensed = 1; //To change ShearGraph to DeflectionsGraph
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            maxWidth = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
            maxHeight = (Int32)Math.Max(_beamModel.GraphImages.GraphImage16.Height * 1, 1);

            //Imprimimos grafico
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, maxWidth, maxHeight), new Rectangle(0, 0,
                _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

            // This is the only assignment of 0 on the page, and it runs on every path, so the
            // model leaves this method with the flag at 0.
            _beamModel.OutputVariables.DeflectionCondensed = 0; //To avoid shear graph to change into deflection graph

            //Recorridos, segun la cantidad, y se imprime la informacion que corresponda en el third page
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("DEFLECTIONS  \u03b4 (" + _beamModel.UnitsVariables.Inches + ")", ArialBold, Brushes.Green, 250, 0, NumFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("DEFLECTIONS  \u03b4 (" + _beamModel.UnitsVariables.Inches + ")", ArialBold, Brushes.Green, 308, 0, NumFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("DEFLECTIONS  \u03b4 (" + _beamModel.UnitsVariables.Inches + ")", ArialBold, Brushes.Green, 366, 0, NumFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("DEFLECTIONS  \u03b4 (" + _beamModel.UnitsVariables.Inches + ")", ArialBold, Brushes.Green, 425, 0, NumFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
            }

            //Imprimimos "Comb"
            e.Graphics.DrawString("Comb", comboNumFont, Brushes.DarkRed, 103, 22);

            //Imprimimos "D","L","Lr, S, W" (fijos)
            e.Graphics.DrawString("D", comboNumFont, Brushes.Black, 114, 40);
            // The three row labels D, L and "Lr, S, W" sit 20 apart at y 40, 60 and 80. Unlike the
            // other tables, these labels are drawn once at fixed positions, with no per-row
            // translate here. "Comb" above starts at 103 rather than 107.
            e.Graphics.DrawString("L", comboNumFont, Brushes.Black, 114, 60);
            e.Graphics.DrawString("Lr, S, W", comboNumFont, Brushes.Black, 114, 80);

            //Recoremos los combos y segun el numero de apoyos se imprimen los valores correspondientes en el third page
            for (int m = 1; m < 3; m++)
            {
                // DeflectionCombsReport is called with m = 1 and 2 from this loop and with m = 6
                // from the next one. That makes three calls, the same count as the row labels
                // above. The method receives the same graphics, font and caller's sf.
                DeflectionCombsReport(_beamModel, e, comboNumFont, m, sf);
            }

            // A loop from 6 to below 7 runs exactly once, with m = 6.
            for (int m = 6; m < 7; m++)
            {
                DeflectionCombsReport(_beamModel, e, comboNumFont, m, sf);
            }

            //Recorrido para ubicador de tabla, segun el numero de apoyos
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                // This moves to the load combinations block: straight up 140 with more than 3
                // supports, or 370 right and 260 up otherwise. Both offsets start from wherever
                // the deflection drawing left the origin.
                e.Graphics.TranslateTransform(0, -140);
            }
            else
            {
                e.Graphics.TranslateTransform(370, -260);
            }

            //Imprimimos "LOAD COMBINATIONS"
            e.Graphics.DrawString("LOAD COMBINATIONS", ArialBold, Brushes.Green, 240, 200, NumFormat);
            // The block header sits at y 200 relative to the origin. Its double rule runs from 100
            // to 380, and the heading x of 240 is the rule's midpoint.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(380, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(380, 217));

            // Circle 1 is drawn for any combination count, including zero. Circle n needs
            // NumberOfCombs greater than n - 1, and sits at y 238 + 20 * (n - 1); for example,
            // circle 5 is at 318.
            e.Graphics.DrawEllipse(blackPen, 103, 238, 16, 16);
            e.Graphics.DrawString("1", commonFont, Brushes.Black, 107, 241);

            if (_beamModel.Calculations.NumberOfCombs > 1)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 258, 16, 16);
                e.Graphics.DrawString("2", commonFont2, Brushes.Black, 107, 261);
            }

            if (_beamModel.Calculations.NumberOfCombs > 2)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 278, 16, 16);
                e.Graphics.DrawString("3", commonFont2, Brushes.Black, 107, 281);
            }

            if (_beamModel.Calculations.NumberOfCombs > 3)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 298, 16, 16);
                e.Graphics.DrawString("4", commonFont2, Brushes.Black, 107, 301);
            }

            if (_beamModel.Calculations.NumberOfCombs > 4)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 318, 16, 16);
                e.Graphics.DrawString("5", commonFont2, Brushes.Black, 107, 321);
            }

            if (_beamModel.Calculations.NumberOfCombs > 5)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 338, 16, 16);
                e.Graphics.DrawString("6", commonFont2, Brushes.Black, 107, 341);
            }

            if (_beamModel.Calculations.NumberOfCombs > 6)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 358, 16, 16);
                e.Graphics.DrawString("7", commonFont2, Brushes.Black, 107, 361);
            }

            if (_beamModel.Calculations.NumberOfCombs > 7)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 378, 16, 16);
                e.Graphics.DrawString("8", commonFont2, Brushes.Black, 107, 381);
            }

            if (_beamModel.Calculations.NumberOfCombs > 8)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 398, 16, 16);
                e.Graphics.DrawString("9", commonFont2, Brushes.Black, 107, 401);
            }

            if (_beamModel.Calculations.NumberOfCombs > 9)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 418, 16, 16);
                // Two-digit labels start at 104 instead of 107, so they stay inside the circle
                // spanning x 103 to 119.
                e.Graphics.DrawString("10", commonFont2, Brushes.Black, 104, 421);
            }

            if (_beamModel.Calculations.NumberOfCombs > 10)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 438, 16, 16);
                e.Graphics.DrawString("11", commonFont2, Brushes.Black, 104, 441);
            }

            if (_beamModel.Calculations.NumberOfCombs > 11)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 458, 16, 16);
                e.Graphics.DrawString("12", commonFont2, Brushes.Black, 104, 461);
            }

            // Circle 13 is the last one; more than 13 combinations draw no further circles.
            if (_beamModel.Calculations.NumberOfCombs > 12)
            {
                e.Graphics.DrawEllipse(blackPen, 103, 478, 16, 16);
                e.Graphics.DrawString("13", commonFont2, Brushes.Black, 104, 481);
            }

            // The text column depends on two flags. PreCombined "n" prints the stored combination
            // strings, and any other value prints "Pre-combined". Asd "y" heads the column
            // SERVICE, and any other value heads it FACTORED.
            if (_beamModel.Loads.PreCombined == "n")
            {
                //Imprimimos "SERVICE"
                if (_beamModel.Loads.Asd == "y")
                {
                    e.Graphics.DrawString(" SERVICE", comboNumFont, Brushes.DarkRed, 135, 220);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));

                    // Every branch of this choice shifts x by 10 before its text. The single -10
                    // after the choice restores the origin, so every branch must keep this shift.
                    e.Graphics.TranslateTransform(10, 0);
                    // ComboService entries 1 to 13 are drawn whatever NumberOfCombs is, one per
                    // 20-unit row from y 240, level with the circles at 238 and below.
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[1], commonFont3, Brushes.Black, 127, 240);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[2], commonFont3, Brushes.Black, 127, 260);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[3], commonFont3, Brushes.Black, 127, 280);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[4], commonFont3, Brushes.Black, 127, 300);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[5], commonFont3, Brushes.Black, 127, 320);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[6], commonFont3, Brushes.Black, 127, 340);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[7], commonFont3, Brushes.Black, 127, 360);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[8], commonFont3, Brushes.Black, 127, 380);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[9], commonFont3, Brushes.Black, 127, 400);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[10], commonFont3, Brushes.Black, 127, 420);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[11], commonFont3, Brushes.Black, 127, 440);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[12], commonFont3, Brushes.Black, 127, 460);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[13], commonFont3, Brushes.Black, 127, 480);
                }
                else
                {
                    e.Graphics.DrawString("FACTORED", comboNumFont, Brushes.DarkRed, 135, 220);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));

                    e.Graphics.TranslateTransform(10, 0);
                    // Combo entries 1 to 12 are drawn on the same rows as the service list, again
                    // regardless of NumberOfCombs.
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[1], commonFont3, Brushes.Black, 127, 240);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[2], commonFont3, Brushes.Black, 127, 260);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[3], commonFont3, Brushes.Black, 127, 280);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[4], commonFont3, Brushes.Black, 127, 300);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[5], commonFont3, Brushes.Black, 127, 320);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[6], commonFont3, Brushes.Black, 127, 340);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[7], commonFont3, Brushes.Black, 127, 360);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[8], commonFont3, Brushes.Black, 127, 380);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[9], commonFont3, Brushes.Black, 127, 400);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[10], commonFont3, Brushes.Black, 127, 420);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[11], commonFont3, Brushes.Black, 127, 440);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[12], commonFont3, Brushes.Black, 127, 460);
                }
            }
            else
            {
                if (_beamModel.Loads.Asd == "y")
                {
                    e.Graphics.DrawString(" SERVICE", comboNumFont, Brushes.DarkRed, 135, 220);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));
                }
                else
                {
                    e.Graphics.DrawString("FACTORED", comboNumFont, Brushes.DarkRed, 135, 220);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(300, 235));
                }

                e.Graphics.TranslateTransform(10, 0);
                // A single "Pre-combined" line replaces the list of combination strings.
                e.Graphics.DrawString("Pre-combined", comboNumFont, Brushes.Black, 127, 240);
            }

            // This undoes the 10-unit x shift made in every branch above.
            e.Graphics.TranslateTransform(-10, 0);
            //Recorrido para ubicador de tabla, segun las combinaciones dentro del report
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                // This moves to the design codes block: 340 right and 180 down with more than 3
                // supports, or 370 left and 300 down otherwise. The -370 cancels the 370 moved
                // right before the load combinations block.
                e.Graphics.TranslateTransform(340, +180);
            }
            else
            {
                e.Graphics.TranslateTransform(-370, +300);
            }

            //Imprimimos "DESIGN CODES"
            e.Graphics.DrawString("DESIGN CODES", ArialBold, Brushes.Green, 250, 20, NumFormat);
            // The heading at x 250 is centred over this 100 to 400 double rule at y 35 and 37.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

            e.Graphics.DrawString("Load Combinations  ..............", comboNumFont, Brushes.Black, 100, 40);
            if (_beamModel.Loads.PreCombined == "n")
            {
                // The value goes in blue at x 300 after the dotted label. The same column shows
                // "Pre-combined" when loads are pre-combined.
                e.Graphics.DrawString(_beamModel.CriteriaVariables.CombinationsCode, comboNumFont, Brushes.Blue, 300, 40);
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", comboNumFont, Brushes.Blue, 300, 40);
            }

            // This clears every offset accumulated above, so Footer draws in plain page
            // coordinates whichever tables were printed.
            e.Graphics.ResetTransform();

            // Footer receives page as it was passed in, because the ref argument is updated only
            // afterwards.
            Footer(_beamModel, e, page);

            // This asks the print system for another page. The caller reads page 3 back through
            // the ref argument.
            e.HasMorePages = true;
            page = 3;

            e.Graphics.Dispose();

        }

    }
}
