/*
 * Prints the snow drift load page of the detailed report during a PrintDocument page event,
 * drawing with System.Drawing onto the Graphics the event supplies. Page20 reads results that are
 * already in a SnowLoadsModel and writes them out as worked equations, one feature at a time, for
 * each of roof step, parapet, roof projection and adjacent structure whose flag is set. Each row
 * is drawn at a fixed local y of 40, with a second line at 60 when a formula spills over, while
 * TranslateTransform moves the origin down between rows, so the order of draws and shifts sets the
 * whole layout. Tests on DesignCode and Units only choose which formula text and constants appear;
 * the computed results come from the model rather than being evaluated here. The page ends with
 * the footer, a request for another page and an update of the shared page counter.
 */
using SnowLoadsManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace SnowLoadsManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws one report page onto e.Graphics from a model whose Calculations must already be
        /// filled, because this method only formats and never computes results. A null model, or a
        /// null Building, Calculations, Snow, UnitsVariables or CriteriaVariables section, throws
        /// when it is first read. page and totalPages are passed by reference so that Footer and
        /// the assignment at the end can change the caller's counters; totalPages is only forwarded
        /// to Footer.
        /// </summary>
        public void Page20(SnowLoadsModel _snowLoadsModel, PrintPageEventArgs e,
            ref int page, ref int totalPages)
        {
            // Far alignment makes left-to-right text end at the given x, so each code reference
            // drawn with this format at endCoord is right-aligned against the right end of the
            // heading rules, whatever the width of the label.
            StringFormat centerText = new StringFormat();
            centerText.Alignment = StringAlignment.Far;

            // Center alignment puts the middle of the string at the given x; the two section
            // headings use it so that each sits centred between the ends of the double rule drawn
            // under it.
            StringFormat distrubuted1n = new StringFormat();
            distrubuted1n.Alignment = StringAlignment.Center;

            // All text shares one 8.25-point face and the variants differ only in style: bold for
            // the section headings, italic for the symbolic formulas, underline for the feature
            // subtitles and regular for labels, inputs and evaluated results.
            Font f6 = new Font("Microsoft Sans Serif", 8.25f);
            Font f6B = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font f6I = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font f6UL = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font Symbol = new Font("Wingdings", 8.25f);

            Pen dashedLines = new Pen(Color.Black);

            // Counts how many of the four feature flags are set, so the value runs from 0 to 4. It
            // is read only by the two tests near the end that decide whether the
            // adjacent-structure subsection and the design code block appear on this page.
            int roofDetailsIncluded = 0;
            if(_snowLoadsModel.Building.AtStepIncluded)
            {
                roofDetailsIncluded = roofDetailsIncluded + 1;
            }
            if (_snowLoadsModel.Building.AtParapetIncluded)
            {
                roofDetailsIncluded = roofDetailsIncluded + 1;
            }
            if (_snowLoadsModel.Building.AtProjectionIncluded)
            {
                roofDetailsIncluded = roofDetailsIncluded + 1;
            }
            if (_snowLoadsModel.Building.AtAdjacentIncluded)
            {
                roofDetailsIncluded = roofDetailsIncluded + 1;
            }


            // The two shifts combine to move the origin 80 units right and 180 down.
            // TranslateTransform adds to the current transform, so a string drawn later at (20,
            // 40) lands at (100, 220) from the starting origin, and every later shift in the
            // method builds on this one.
            e.Graphics.TranslateTransform(0f, 0f + 180f);
            e.Graphics.TranslateTransform(0f + 80, 0f);

            // The title is centred at the midpoint of 20 and endCoord, the same span that the
            // double rule below covers; with endCoord at 560, for example, the centre falls at x
            // 290.
            e.Graphics.DrawString("SNOW DRIFT LOAD", f6B, Brushes.Green, (20 + endCoord) / 2, 20f, distrubuted1n);
            // Two lines two units apart, at local y 35 and 37, form a double rule between the
            // title at y 20 and the first text row at y 40.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));
            // The first row puts the label at x 20, the italic symbolic form at x 130 and the
            // evaluated form at x 225. Density is printed as γ, and lengths carry the model's Feet
            // label whatever the unit system.
            e.Graphics.DrawString("Uniform snow height ", f6, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString("hbd = Cs * Pf / γ = ", f6I, Brushes.Black, 130f, 40f);
            // Cs, Pf and Density print with one decimal and Hb_Drift with two. The result is read
            // from the model, not worked out from the rounded operands, so hand arithmetic on the
            // printed figures can differ from it in the last digit.
            e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                _snowLoadsModel.Calculations.Pf.ToString("F1") + " / " +
                _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " " +
                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 225f, 40f);
            // Every code reference on this page is drawn at local y 40 of the current row, so it
            // sits beside the label of the row just written; the test on the exact string "ASCE
            // 7-22" picks which DrawString call draws it.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 7.3.4", f6, Brushes.DarkRed, endCoord, 40f, centerText);
            }
            else
            {
                e.Graphics.DrawString("ASCE 7.3.4", f6, Brushes.DarkRed, endCoord, 40f, centerText);
            }


            // Roof step subsection, drawn only when AtStepIncluded is set. The total distance it
            // moves the origin depends on which comparisons hold below, and each later subsection
            // starts wherever this one leaves the origin.
            if (_snowLoadsModel.Building.AtStepIncluded)
            {
                // Each 20-unit shift starts a new row while text keeps being drawn at local y 40;
                // dropping or reordering one of these shifts makes the following rows print on top
                // of each other.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Feature subtitles use the underline font in dark red at the left margin, one row
                // above the inputs of that feature.
                e.Graphics.DrawString("- At Roof Step", f6UL, Brushes.DarkRed, 20f, 40f);
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Inputs Ho, Lu and Ll are drawn in blue right after their black labels, three
                // pairs across the row at x 20/110, 220/300 and 420/495, each formatted with two
                // decimals.
                e.Graphics.DrawString("Step height  ho = ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Ho.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 110f, 40f);
                e.Graphics.DrawString("High roof  Lu = ", f6, Brushes.Black, 220f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Lu.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 300f, 40f);
                e.Graphics.DrawString("Low roof  Ll = ", f6, Brushes.Black, 420f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Ll.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 495f, 40f);

                // Clear height row; Hc_Step comes from the model, so the printed subtraction Ho -
                // Hb_Drift only shows the relation and is not evaluated here.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Clear height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hc = ho - hbd = ", f6I, Brushes.Black, 90f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Ho.ToString("F2") + " - " +
                    _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 170f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // The ratio prints with one decimal, but the test below reads the unrounded
                // HcHbRatio_Step. A ratio of 0.19 therefore prints as 0.2 and still takes the NOT
                // required wording, and a ratio of exactly 0.2 takes the second wording.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Ratio hc / hbd = " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                    " / " + _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.HcHbRatio_Step.ToString("F1"), f6, Brushes.Black, 20f, 40f);
                // The verdict is written at x 200 on the same row as the ratio. It changes only
                // the sentence; the drift rows below are drawn in both cases.
                if (_snowLoadsModel.Calculations.HcHbRatio_Step < 0.2)
                {
                    e.Graphics.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                else
                {
                    e.Graphics.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the windward drift, which takes two lines: the symbolic form at y 40
                // and the substituted form at y 60.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The outer test picks the formula family: the exact string "ASCE 7-22" prints the
                // form with Pg^0.74, L^0.7 and W2^1.7 over γ, and any other value prints the older
                // form with (Is)^1/2 and cube and fourth roots. Inside each family the Units test
                // picks the constants; "us" and "si" must match exactly, and any other value,
                // including null, falls through to the last branch.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // In the ASCE 7-22 family only the leading factor changes with the units: 1.5
                    // for "us", 0.85 for "si" and 1.55 otherwise, each preceded by 0.75 for the
                    // windward case.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        // The symbolic form starts at x 100, after the label, and includes the Min
                        // with hc, so the cap is part of the printed equation for the step.
                        e.Graphics.DrawString("hdw = Min (0.75 * 1.5 * ((Pg)^0.74 * (Ll)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The substituted line is indented to x 30 at y 60 and ends with Hdw_Step
                        // from the model; the 40-unit shift after the leeward block accounts for
                        // both lines.
                        e.Graphics.DrawString("= Min (0.75 * 1.5 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Ll.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, hc) = " +
                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        // The "si" branch keeps the same exponents and only the factor becomes
                        // 0.85; the result is still followed by the Feet label string from the
                        // model.
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * 0.85 * ((Pg)^0.74 * (Ll)^0.7 * (W2)^1.7 / γ)^0.5, hc ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= Min (0.75 * 0.85 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Ll.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, hc) = " +
                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else
                    {
                        // Fallback branch for any Units value other than "us" or "si", using the
                        // factor 1.55.
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * 1.55 * ((Pg)^0.74 * (Ll)^0.7 * (W2)^1.7 / γ)^0.5, hc ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= Min (0.75 * 1.55 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Ll.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, hc) = " +
                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    // The ASCE 7-22 family cites the equation, while the other family cites the
                    // figure; both labels are right-aligned on the symbolic line.
                    e.Graphics.DrawString("ASCE Eq. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    // Older family: the "us" constants are 0.43, Pg + 10 and - 1.5 inside the root
                    // terms.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        // The symbolic text is the same whichever branch of the length test below
                        // runs; only the substituted length changes.
                        e.Graphics.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.43 * (Ll)^1/3 * (Pg + 10)^1/4 - 1.5), hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The printed length has a floor for display: Ll over 20 is printed as is,
                        // otherwise the literal 20.00 appears. Ll = 15 prints (20.00)^1/3, and Ll
                        // = 20 exactly also prints 20.00 because the test is strict.
                        if (_snowLoadsModel.Building.Ll > 20)
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Ll.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            // 20.ToString("F2") yields "20.00", matching the two-decimal format
                            // used for Ll in the other branch.
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        // The "si" constants in the older family are 0.414, Pg + 0.48 and - 0.45.
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.414 * (Ll)^1/3 * (Pg + 0.48)^1/4 - 0.45), hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The "si" and fallback branches use 6.1 as the floor instead of 20: Ll =
                        // 5 prints 6.10, Ll = 6.1 also prints 6.10, and Ll = 6.2 prints 6.20.
                        if (_snowLoadsModel.Building.Ll > 6.1)
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Ll.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else
                    {
                        // Fallback constants in the older family are 0.13, Pg + 48.9 and - 0.45.
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.13 * (Ll)^1/3 * (Pg + 48.9)^1/4 - 0.45), hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        if (_snowLoadsModel.Building.Ll > 6.1)
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Ll.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    // The figure reference for the older family, right-aligned on the symbolic
                    // line at y 40.
                    e.Graphics.DrawString("ASCE Fig. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // Moves past both lines of the windward block, the symbolic line at y 40 and the
                // substituted line at y 60, before the leeward row starts.
                e.Graphics.TranslateTransform(0f, 0f + 40);
                // The leeward row follows the same DesignCode and Units choice as the windward
                // row, but uses Lu, the high roof length, drops the 0.75 factor and caps the
                // printed Min at 0.6 * Ll.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        // The leeward symbolic form starts at x 90. The value shown at the end of
                        // the substituted line is Hdl_Step_Calculated, the one the comparison with
                        // hc below also reads.
                        e.Graphics.DrawString("hdl = Min (1.5 * ((Pg)^0.74 * (Lu)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Ll) ",
                            f6I, Brushes.Black, 90f, 40f);
                        e.Graphics.DrawString("= Min (1.5 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Lu.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                            _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        // "si" leeward factor is 0.85, the same factor the windward row uses
                        // without its 0.75.
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min (0.85 * ((Pg)^0.74 * (Lu)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Ll) ",
                            f6I, Brushes.Black, 90f, 40f);
                        e.Graphics.DrawString("= Min (0.85 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Lu.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                            _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else
                    {
                        // Fallback leeward factor 1.55 for any other Units value.
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min (1.55 * ((Pg)^0.74 * (Lu)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Ll) ",
                            f6I, Brushes.Black, 90f, 40f);
                        e.Graphics.DrawString("= Min (1.55 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Lu.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                            _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    // The equation reference for the ASCE 7-22 leeward row, on the symbolic line.
                    e.Graphics.DrawString("ASCE Eq. 7.6-1", f6, Brushes.DarkRed, 
                        endCoord, 40f, centerText);
                }
                else
                {
                    // Older leeward family; the terms match the windward ones with Lu in place of
                    // Ll and without the 0.75 factor.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min ((Is)^1/2 * (0.43 * (Lu)^1/3 * (Pg + 10)^1/4 - 1.5), 0.6 * Ll) ",
                            f6I, Brushes.Black, 90f, 40f);
                        // Lu is printed as is only above 20; Lu = 12 prints 20.00, mirroring the
                        // floor used for Ll in the windward row.
                        if (_snowLoadsModel.Building.Lu > 20)
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Lu.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min ((Is)^1/2 * (0.414 * (Lu)^1/3 * (Pg + 0.48)^1/4 - 0.45), 0.6 * Ll) ",
                            f6I, Brushes.Black, 90f, 40f);
                        // In "si" the floor is 6.1: Lu = 4.5 prints 6.10.
                        if (_snowLoadsModel.Building.Lu > 6.1)
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Lu.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ")= " +
                                _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else
                    {
                        // The fallback leeward branch uses the same 0.13 and 48.9 constants as its
                        // windward counterpart.
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min ((Is)^1/2 * (0.13 * (Lu)^1/3 * (Pg + 48.9)^1/4 - 0.45), 0.6 * Ll) ",
                            f6I, Brushes.Black, 90f, 40f);
                        if (_snowLoadsModel.Building.Lu > 6.1)
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Lu.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") + " " +
                                _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    // The figure reference for the older leeward family.
                    e.Graphics.DrawString("ASCE Fig. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // The comparison is written on the substituted line at x 500, y 60. With a strict
                // less-than, a calculated leeward height below hc adds only "<  hc". Otherwise,
                // equality included, ">  hc" is printed along with an extra line at y 80 stating
                // that hdl is taken as hc.
                if (_snowLoadsModel.Calculations.Hdl_Step_Calculated < _snowLoadsModel.Calculations.Hc_Step)
                {
                    e.Graphics.DrawString("<  hc = " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 500f, 60f);
                }
                else
                {
                    // The capped branch states the comparison and then names hc as the leeward
                    // height on a third line.
                    e.Graphics.DrawString(">  hc = " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 500f, 60f);
                    e.Graphics.DrawString("Leeward drift  hdl = hc = " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 20f, 80f);
                    // The extra line at y 80 needs one more row, so this shift happens only in the
                    // capped branch; without it the max drift row would print over the hdl = hc
                    // line.
                    e.Graphics.TranslateTransform(0f, 0f + 20);
                }
                // Skips the two formula lines. Together with the conditional shift above, the
                // leeward block takes 40 or 60 units.
                e.Graphics.TranslateTransform(0f, 0f + 40);

                // The max drift row shows Max (Hdw_Step, Hdl_Step) = Hd_Step, all read from the
                // model; Max (1.20, 2.35) = 2.35 for example.
                e.Graphics.DrawString("Max. drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hd max = Max (hdw, hdl) = ", f6I, Brushes.Black, 110f, 40f);
                e.Graphics.DrawString("Max (" + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + ", " +
                    _snowLoadsModel.Calculations.Hdl_Step.ToString("F2") + ") = " +
                    _snowLoadsModel.Calculations.Hd_Step.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 250f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the controlling side, so it does not share a line with the max
                // height.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Hd_Step_Controls is put into the sentence as is, so its text sets the wording. A
                // null value becomes an empty string in the concatenation and prints "-  drift
                // controls the design".
                e.Graphics.DrawString("- " + _snowLoadsModel.Calculations.Hd_Step_Controls +
                    " drift controls the design ", f6, Brushes.DarkGreen, 20f, 40f);
                e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                // New row for the drift load.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // Pd_Step prints with one decimal, the height with two and the density with one;
                // with Hd_Step 2.35 and Density 17.5 the line would read 2.35 * 17.5 = 41.1 if
                // Pd_Step holds 41.125, followed by the Psf label.
                e.Graphics.DrawString("Max. drift load ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("Pd = hd * γ = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hd_Step.ToString("F2") + " * " +
                    _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                    _snowLoadsModel.Calculations.Pd_Step.ToString("F1") + " " +
                    _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 175f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the drift lengths, whose layout differs by design code below.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // ASCE 7-22 prints separate leeward and windward lengths and then chooses one by
                // the controlling side. Other codes print a single length worked out from hd.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("Leeward drift length ", f6, Brushes.Black, 20f, 40f);
                    // The test uses <=, so the short form Min (4 * hdl, Ll) is printed when the
                    // calculated leeward height is at or below hc, and the nested hc-based form is
                    // printed above it.
                    if (_snowLoadsModel.Calculations.Hdl_Step_Calculated <= _snowLoadsModel.Calculations.Hc_Step)
                    {
                        e.Graphics.DrawString("wl = Min (4 * hdl, Ll) = ", f6I, Brushes.Black, 130f, 40f);
                        e.Graphics.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hdl_Step.ToString("F2") +
                            ", " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.DriftLength_Leeward_Step.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 240f, 40f);
                    }
                    else
                    {
                        // The nested form starts at x 130 on y 40 and its substituted line is
                        // written at x 30 on y 60.
                        e.Graphics.DrawString("wl = Min (Min (4 * hdl^2 / hc, 8 * hc), Ll) ", f6I, Brushes.Black, 130f, 40f);
                        e.Graphics.DrawString("= Min (Min (4 * " + _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                            "^2 / " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + "), 8 * " +
                            _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + "), " +
                            _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.DriftLength_Leeward_Step.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        // The nested form spills onto y 60, so one more row is added here; the
                        // reference label drawn next then lines up with that second line instead
                        // of the first.
                        e.Graphics.TranslateTransform(0f, 0f + 20);
                    }
                    if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                    {
                        e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                    }
                    else
                    {
                        e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                    }

                    // The windward length row ww = Min (8 * hdw, Ll) shows Hdw_Step, Ll and the
                    // model's DriftLength_Windward_Step.
                    e.Graphics.TranslateTransform(0f, 0f + 20);
                    e.Graphics.DrawString("Windward drift length ", f6, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString("ww = Min (8 * hdw, Ll) = ", f6I, Brushes.Black, 135f, 40f);
                    e.Graphics.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                        ", " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                        _snowLoadsModel.Calculations.DriftLength_Windward_Step.ToString("F2") + " " +
                        _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 260f, 40f);
                    // New row for the governing length.
                    e.Graphics.TranslateTransform(0f, 0f + 20);

                    // Only the exact string "Windward" selects ww; any other value of
                    // Hd_Step_Controls, null included, prints wl as the governing drift length.
                    if (_snowLoadsModel.Calculations.Hd_Step_Controls == "Windward")
                    {
                        e.Graphics.DrawString("Drift length  w = ww = " + _snowLoadsModel.Calculations.DriftLength_Windward_Step.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 20f, 40f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Drift length  w = wl = " + _snowLoadsModel.Calculations.DriftLength_Leeward_Step.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 20f, 40f);
                    }
                }
                else
                {
                    // For other codes a single length w is printed. The short form multiplies
                    // Hd_Step, the value shown as hd max above, by 4, while the test reads
                    // Hdl_Step_Calculated against hc to decide whether the nested form is printed.
                    e.Graphics.DrawString("Drift length ", f6, Brushes.Black, 20f, 40f);
                    if (_snowLoadsModel.Calculations.Hdl_Step_Calculated <= _snowLoadsModel.Calculations.Hc_Step)
                    {
                        e.Graphics.DrawString("w = Min (4 * hd, Ll) = ", f6I, Brushes.Black, 80f, 40f);
                        e.Graphics.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hd_Step.ToString("F2") +
                            ", " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.DriftLength_Step.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 190f, 40f);
                    }
                    else
                    {
                        // The nested form with hc in it; its substituted line goes to y 60 at x
                        // 30.
                        e.Graphics.DrawString("w = Min (Min (4 * hd^2 / hc, 8 * hc), Ll) ", f6I, Brushes.Black, 80f, 40f);
                        e.Graphics.DrawString("= Min (Min (4 * " + _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                            "^2 / " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + "), 8 * " +
                            _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") " +
                            _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.DriftLength_Step.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        // The same extra row as in the ASCE 7-22 branch, taken only when the
                        // nested form used the second line.
                        e.Graphics.TranslateTransform(0f, 0f + 20);
                    }
                }
                // This reference is drawn after whichever length rows were printed, so it sits on
                // the last of them.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // The total drift height adds Hb_Drift and Hd_Step; 1.45 + 2.35 = 3.80 as shown
                // from Hdtotal_Step.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Total drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hd total = hbd + hd = ", f6I, Brushes.Black, 110f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                    _snowLoadsModel.Calculations.Hd_Step.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.Hdtotal_Step.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 220f, 40f);

                // New row for the total load, the last row of the step subsection.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // The total load shows Cs * Pf + Pd with one decimal throughout, and the result
                // Ptotal_Step comes from the model.
                e.Graphics.DrawString("Total drift load ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("Ptotal = Cs * Pf + Pd = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                    _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                    _snowLoadsModel.Calculations.Pd_Step.ToString("F1") + " = " +
                    _snowLoadsModel.Calculations.Ptotal_Step.ToString("F1") +
                    " " + _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 220f, 40f);
            }

            // Parapet subsection, drawn when AtParapetIncluded is set and starting wherever the
            // step subsection or the first row left the origin. It has only a windward drift,
            // based on the roof length L, with no leeward row and no Max step.
            if (_snowLoadsModel.Building.AtParapetIncluded)
            {
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("- At Parapet", f6UL, Brushes.DarkRed, 20f, 40f);
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // Inputs Hp and L in blue at x 120 and x 305.
                e.Graphics.DrawString("Parapet height  hp = ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Hp.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 120f, 40f);
                e.Graphics.DrawString("Roof Length  L = ", f6, Brushes.Black, 220f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.L.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 305f, 40f);

                // Clear height hc = hp - hbd, with Hc_Parapet read from the model.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Clear height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hc = hp - hbd = ", f6I, Brushes.Black, 90f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Hp.ToString("F2") + " - " +
                    _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 170f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // The ratio row; the rounding note for the step ratio holds here too, since the
                // text shows one decimal and the test reads the full HcHbRatio_Parapet.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Ratio hc / hbd = " + _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") +
                    " / " + _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.HcHbRatio_Parapet.ToString("F1"), f6, Brushes.Black, 20f, 40f);
                // Below 0.2 the NOT required wording is printed; the parapet rows below are drawn
                // either way.
                if (_snowLoadsModel.Calculations.HcHbRatio_Parapet < 0.2)
                {
                    e.Graphics.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                else
                {
                    e.Graphics.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the two-line windward block of the parapet.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Unlike the step row, the parapet windward formula has no Min with hc; the cap
                // appears afterwards as a separate comparison and the Drift height row.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // The "us", "si" and fallback factors are 1.5, 0.85 and 1.55 as in the step
                    // block, each with the 0.75 windward factor.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * 1.5 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= 0.75 * 1.5 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.L.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                            _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * 0.85 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= 0.75 * 0.85 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.L.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                            _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * 1.55 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= 0.75 * 1.55 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.L.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                            _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    e.Graphics.DrawString("ASCE Eq. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    // Older family for the parapet, with L in place of Ll.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * (Is)^1/2 * (0.43 * (L)^1/3 * (Pg + 10)^1/4 - 1.5) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // L is printed as is above 20 for "us", otherwise 20.00; L = 18 prints
                        // 20.00.
                        if (_snowLoadsModel.Building.L > 20)
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.L.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * (Is)^1/2 * (0.414 * (L)^1/3 * (Pg + 0.48)^1/4 - 0.45) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The "si" and fallback branches floor L at 6.1 when printing.
                        if (_snowLoadsModel.Building.L > 6.1)
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.L.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * (Is)^1/2 * (0.13 * (L)^1/3 * (Pg + 48.9)^1/4 - 0.45) ",
                            f6I, Brushes.Black, 100f, 40f);
                        if (_snowLoadsModel.Building.L > 6.1)
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.L.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    e.Graphics.DrawString("ASCE Fig. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // Hd_Max_Parapet is compared with Hc_Parapet and the result written at x 430 on
                // the substituted line. Unlike the step block, the capped case adds no extra line,
                // because the Drift height row below shows the Min itself.
                if (_snowLoadsModel.Calculations.Hd_Max_Parapet < _snowLoadsModel.Calculations.Hc_Parapet)
                {
                    e.Graphics.DrawString("<  hc = " + _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 430f, 60f);
                }
                else
                {
                    e.Graphics.DrawString(">  hc = " + _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 430f, 60f);
                }
                // Skips both lines of the windward block.
                e.Graphics.TranslateTransform(0f, 0f + 40);

                // Drift height row showing Min (Hd_Max_Parapet, Hc_Parapet) = Hd_Parapet; Min
                // (3.10, 2.40) = 2.40 for example.
                e.Graphics.DrawString("Drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hdw = Min (hdw, hc) = ", f6I, Brushes.Black, 80f, 40f);
                e.Graphics.DrawString("Min (" + _snowLoadsModel.Calculations.Hd_Max_Parapet.ToString("F2") +
                    ", " + _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") +
                    ") = " + _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 200f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the parapet drift load.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Max. drift load ", f6, Brushes.Black, 20f, 40f);
                // The load row multiplies Hd_Parapet, the value from the Drift height row, by the
                // density.
                e.Graphics.DrawString("Pd = hdw * γ = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") + " * " +
                    _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                    _snowLoadsModel.Calculations.Pd_Parapet.ToString("F1") + " " +
                    _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 180f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // New row for the drift length.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // ASCE 7-22 prints w = Min (8 * hdw, L) using Hdw_Parapet from the windward row.
                // Other codes print 4 * hdw using Hd_Parapet from the Drift height row, and switch
                // to the nested form when Hd_Parapet is above hc.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("Drift length ", f6, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString("w = Min (8 * hdw, L) = ", f6I, Brushes.Black, 80f, 40f);
                    e.Graphics.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                        ", " + _snowLoadsModel.Building.L.ToString("F2") + ") = " +
                        _snowLoadsModel.Calculations.DriftLength_Parapet.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 200f, 40f);
                }
                else
                {
                    e.Graphics.DrawString("Drift length ", f6, Brushes.Black, 20f, 40f);
                    // Both forms here are written on the same row at y 40, the nested one at x
                    // 290, so no extra row shift follows either branch.
                    if (_snowLoadsModel.Calculations.Hd_Parapet <= _snowLoadsModel.Calculations.Hc_Parapet)
                    {
                        e.Graphics.DrawString("w = Min (4 * hdw, L) = ", f6I, Brushes.Black, 80f, 40f);
                        e.Graphics.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                            ", " + _snowLoadsModel.Building.L.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.DriftLength_Parapet.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 195f, 40f);
                    }
                    else
                    {
                        // The nested symbolic form starts at x 80 and its numbers follow on the
                        // same line.
                        e.Graphics.DrawString("w = Min (Min (4 * hdw^2 / hc, 8 * hc), L) = ", f6I, Brushes.Black, 80f, 40f);
                        e.Graphics.DrawString("Min (Min (4 * " + _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                            "^2 / " + _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                            "), " + _snowLoadsModel.Building.L.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.DriftLength_Parapet.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 290f, 40f);
                    }
                }

                // Length reference for the parapet, on the row just printed.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // New row for the total drift height.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The total height adds Hb_Drift and Hd_Parapet, both printed with two decimals.
                e.Graphics.DrawString("Total drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hd total = hbd + hdw = ", f6I, Brushes.Black, 110f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                        _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") + " = " +
                        _snowLoadsModel.Calculations.Hdtotal_Parapet.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 225f, 40f);
                // New row for the total load, the last row of the parapet subsection.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // Ptotal_Parapet is shown as Cs * Pf + Pd_Parapet with one decimal.
                e.Graphics.DrawString("Total drift load ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("Ptotal = Cs * Pf + Pd = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                        _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                        _snowLoadsModel.Calculations.Pd_Parapet.ToString("F1") + " = " +
                        _snowLoadsModel.Calculations.Ptotal_Parapet.ToString("F1") +
                        " " + _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 220f, 40f);
            }

            // Roof projection subsection, drawn when AtProjectionIncluded is set. Left and right
            // roof lengths are printed as inputs, and each formula that shows a length puts in the
            // larger of the two through Math.Max; with Lleft = 30 and Lright = 45, 45.00 is
            // printed.
            if (_snowLoadsModel.Building.AtProjectionIncluded)
            {
                // Same row pattern as the parapet subsection: a subtitle row, then inputs on the
                // next row.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("- At Roof Projection", f6UL, Brushes.DarkRed, 20f, 40f);
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // Inputs Hpr, Lleft and Lright in blue at x 140, 305 and 520.
                e.Graphics.DrawString("Projection height  hpr = ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Hpr.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 140f, 40f);
                e.Graphics.DrawString("Left roof  Lleft = ", f6, Brushes.Black, 220f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Lleft.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 305f, 40f);
                e.Graphics.DrawString("Right roof  Lright = ", f6, Brushes.Black, 420f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Lright.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 520f, 40f);

                // Clear height hc = hpr - hbd, with Hc_Projection from the model.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Clear height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hc = hpr - hbd = ", f6I, Brushes.Black, 90f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Hpr.ToString("F2") + " - " +
                    _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 170f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // The projection ratio row uses the same 0.2 limit and the same rounding note as
                // the other features.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Ratio hc / hbd = " + _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") +
                    " / " + _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.HcHbRatio_Projection.ToString("F1"), f6, Brushes.Black, 20f, 40f);
                // A strict comparison, so exactly 0.2 gives the required wording.
                if(_snowLoadsModel.Calculations.HcHbRatio_Projection < 0.2)
                {
                    e.Graphics.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                else
                {
                    e.Graphics.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the two-line windward block of the projection.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Same choice as the parapet windward row; the printed length is Math.Max(Lleft,
                // Lright) in place of L, while the symbolic text still names it L.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * 1.5 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The larger side is worked out here only for display; Hdw_Projection at
                        // the end of the line is read from the model.
                        e.Graphics.DrawString("= 0.75 * 1.5 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                            ")^0.7 * (" + _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                            _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * 0.85 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= 0.75 * 0.85 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                            ")^0.7 * (" + _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                            _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * 1.55 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= 0.75 * 1.55 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                            ")^0.7 * (" + _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                            _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    e.Graphics.DrawString("ASCE Eq. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    // Older family for the projection, with the larger side as the length.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * (Is)^1/2 * (0.43 * (L)^1/3 * (Pg + 10)^1/4 - 1.5) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The floor test is applied to the larger side: Max(12, 18) = 18 is not
                        // above 20, so 20.00 is printed for "us".
                        if (Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 20)
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * (Is)^1/2 * (0.414 * (L)^1/3 * (Pg + 0.48)^1/4 - 0.45) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The "si" and fallback branches floor the larger side at 6.1 the same
                        // way.
                        if (Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 6.1)
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = 0.75 * (Is)^1/2 * (0.13 * (L)^1/3 * (Pg + 48.9)^1/4 - 0.45) ",
                            f6I, Brushes.Black, 100f, 40f);
                        if (Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 6.1)
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    e.Graphics.DrawString("ASCE Fig. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // Capping comparison against Hc_Projection at x 430 on the substituted line, with
                // no extra line in either case.
                if (_snowLoadsModel.Calculations.Hd_Max_Projection < _snowLoadsModel.Calculations.Hc_Projection)
                {
                    e.Graphics.DrawString("<  hc = " + _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 430f, 60f);
                }
                else
                {
                    e.Graphics.DrawString(">  hc = " + _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 430f, 60f);
                }
                // Skips both lines of the windward block.
                e.Graphics.TranslateTransform(0f, 0f + 40);

                // Drift height row showing Min (Hd_Max_Projection, Hc_Projection) = Hd_Projection.
                e.Graphics.DrawString("Drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hdw = Min (hdw max, hc) = ", f6I, Brushes.Black, 80f, 40f);
                e.Graphics.DrawString("Min (" + _snowLoadsModel.Calculations.Hd_Max_Projection.ToString("F2") +
                    ", " + _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") +
                    ") = " + _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 215f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the projection drift load.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Max. drift load ", f6, Brushes.Black, 20f, 40f);
                // Pd_Projection is shown as Hd_Projection times the density.
                e.Graphics.DrawString("Pd = hdw * γ = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hd_Projection.ToString("F2") + " * " +
                    _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                    _snowLoadsModel.Calculations.Pd_Projection.ToString("F1") + " " +
                    _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 180f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // New row for the drift length.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The same code-dependent length rows as the parapet, with the larger side as L in
                // every branch.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("Drift length ", f6, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString("w = Min (8 * hdw, L) = ", f6I, Brushes.Black, 80f, 40f);
                    // ASCE 7-22 uses Hdw_Projection from the windward row in 8 * hdw.
                    e.Graphics.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                        ", " + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                        ") = " + _snowLoadsModel.Calculations.DriftLength_Projection.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 200f, 40f);
                }
                else
                {
                    e.Graphics.DrawString("Drift length ", f6, Brushes.Black, 20f, 40f);
                    // Other codes use Hd_Projection and pick the short or nested form by comparing
                    // it with Hc_Projection, using <=.
                    if (_snowLoadsModel.Calculations.Hd_Projection <= _snowLoadsModel.Calculations.Hc_Projection)
                    {
                        e.Graphics.DrawString("w = Min (4 * hdw, L) = ", f6I, Brushes.Black, 80f, 40f);
                        e.Graphics.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                            ", " + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                            ") = " + _snowLoadsModel.Calculations.DriftLength_Projection.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 195f, 40f);
                    }
                    else
                    {
                        e.Graphics.DrawString("w = Min (Min (4 * hdw^2 / hc, 8 * hc), L) = ", f6I, Brushes.Black, 80f, 40f);
                        e.Graphics.DrawString("Min (Min (4 * " + _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                            "^2 / " + _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                            "), " + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                            ") = " + _snowLoadsModel.Calculations.DriftLength_Projection.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 290f, 40f);
                    }
                }

                // Length reference for the projection, on the row just printed.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // New row for the total drift height.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The total height adds Hb_Drift and Hd_Projection.
                e.Graphics.DrawString("Total drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hd total = hbd + hdw = ", f6I, Brushes.Black, 110f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                        _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") + " = " +
                        _snowLoadsModel.Calculations.Hdtotal_Projection.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 225f, 40f);
                // New row for the total load, the last row of the projection subsection.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // Ptotal_Projection is shown as Cs * Pf + Pd_Projection with one decimal.
                e.Graphics.DrawString("Total drift load ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("Ptotal = Cs * Pf + Pd = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                        _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                        _snowLoadsModel.Calculations.Pd_Projection.ToString("F1") + " = " +
                        _snowLoadsModel.Calculations.Ptotal_Projection.ToString("F1") +
                        " " + _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 220f, 40f);
            }

            // The adjacent subsection needs AtAdjacentIncluded and a count below 3. The count
            // includes the adjacent flag itself, so the subsection is drawn here only when at most
            // one of step, parapet and projection is also set: step + adjacent gives 2 and prints,
            // while step + parapet + adjacent gives 3 and is left off this page.
            if (_snowLoadsModel.Building.AtAdjacentIncluded && roofDetailsIncluded < 3)
            {
                // Subtitle row, then the inputs row, as in the other subsections.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("- At Adjacent Structure", f6UL, Brushes.DarkRed, 20f, 40f);
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // Inputs H, Lup and Llow in blue at x 130, 305 and 510.
                e.Graphics.DrawString("Height difference  h = ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.H.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 130f, 40f);
                e.Graphics.DrawString("High roof  Lup = ", f6, Brushes.Black, 220f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Lup.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 305f, 40f);
                e.Graphics.DrawString("Low roof  Llow = ", f6, Brushes.Black, 420f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.Llow.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 510f, 40f);

                // Clear height hc = h - hbd, with Hc_Adjacent from the model.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Clear height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hc = h - hbd = ", f6I, Brushes.Black, 90f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Building.H.ToString("F2") + " - " +
                    _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 160f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.1.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // The ratio row for the adjacent structure, with the same 0.2 limit and rounding
                // note.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Ratio hc / hbd = " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                    " / " + _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.HcHbRatio_Adjacent.ToString("F1"), f6, Brushes.Black, 20f, 40f);
                // Only the wording changes; the rows for both the unseparated and the separated
                // case follow either way.
                if (_snowLoadsModel.Calculations.HcHbRatio_Adjacent < 0.2)
                {
                    e.Graphics.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                else
                {
                    e.Graphics.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                        f6, Brushes.Black, 200f, 40f);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // The first part assumes no separation: the noS values give the windward and
                // leeward heights and lengths, and the separation corrections follow them.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // The note is printed in dark green, the colour also used for the controlling side
                // sentence.
                e.Graphics.DrawString("- Assuming no building separation  S = 0,", f6, Brushes.DarkGreen, 20f, 40f);

                // New row for the two-line windward block without separation.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Windward drift uses the low roof length Llow and prints the Min with the numeric
                // Hc_Adjacent, ending with Hdw_Adjacent_noS.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * 1.5 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The factors 1.5, 0.85 and 1.55 follow the same Units choice as in the
                        // other features.
                        e.Graphics.DrawString("= Min (0.75 * 1.5 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Llow.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, " +
                            _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * 0.85 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= Min (0.75 * 0.85 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Llow.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, " +
                            _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * 1.55 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        e.Graphics.DrawString("= Min (0.75 * 1.55 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Llow.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, " +
                            _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") + " " +
                            _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    e.Graphics.DrawString("ASCE Eq. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    // Older family for the adjacent windward drift, with Llow as the length.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.43 * (Llow)^1/3 * (Pg + 10)^1/4 - 1.5), hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // Llow is printed as is above 20 for "us", otherwise 20.00.
                        if (_snowLoadsModel.Building.Llow > 20)
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Llow.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.414 * (Llow)^1/3 * (Pg + 0.48)^1/4 - 0.45), hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        // The "si" and fallback branches floor Llow at 6.1 when printing.
                        if (_snowLoadsModel.Building.Llow > 6.1)
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Llow.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawString("Windward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.13 * (Llow)^1/3 * (Pg + 48.9)^1/4 - 0.45), hc) ",
                            f6I, Brushes.Black, 100f, 40f);
                        if (_snowLoadsModel.Building.Llow > 6.1)
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Llow.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                ") = " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    e.Graphics.DrawString("ASCE Fig. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // Skips both windward lines before the windward length row.
                e.Graphics.TranslateTransform(0f, 0f + 40);
                // ASCE 7-22 prints the windward length as 8 * hdw and other codes as 4 * hd; both
                // put in Hdw_Adjacent_noS and Llow and show DriftLength_Windward_Adjacent_noS.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("Windward drift length ", f6, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString("ww = Min (8 * hdw, Ll) = ", f6I, Brushes.Black, 135f, 40f);
                    e.Graphics.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                        ", " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                        _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 260f, 40f);
                }
                else
                {
                    // The single-length form for other codes is written on one row, with its
                    // numbers at x 190.
                    e.Graphics.DrawString("Drift length ", f6, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString("w = Min (4 * hd, Ll) = ", f6I, Brushes.Black, 80f, 40f);
                    e.Graphics.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                        ", " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                        _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 190f, 40f);
                }
                // The adjacent rows cite 7.7.2, where the step, parapet and projection rows cite
                // 7.7.1.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the leeward block without separation.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Leeward drift is based on the upper roof Lup and capped in the printed Min at
                // 0.6 * Llow, ending with Hdl_Adjacent_Calculated.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        // The ASCE 7-22 leeward form drops the 0.75 windward factor and keeps the
                        // Units-based factor.
                        e.Graphics.DrawString("hdl = Min (1.5 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Llow) ",
                            f6I, Brushes.Black, 90f, 40f);

                        e.Graphics.DrawString("= Min (1.5 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Lup.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                            _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min (0.85 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Llow) ",
                            f6I, Brushes.Black, 90f, 40f);

                        e.Graphics.DrawString("= Min (0.85 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Lup.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                            _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min (1.55 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Llow) ",
                            f6I, Brushes.Black, 90f, 40f);

                        e.Graphics.DrawString("= Min (1.55 * ((" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                            ")^0.74 * (" + _snowLoadsModel.Building.Lup.ToString("F2") + ")^0.7 * (" +
                            _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                            _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                            _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                    }
                    e.Graphics.DrawString("ASCE Eq. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    // Older leeward family with Lup as the length.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min ((Is)^1/2 * (0.43 * (Lup)^1/3 * (Pg + 10)^1/4 - 1.5), 0.6 * Llow) ",
                            f6I, Brushes.Black, 90f, 40f);
                        // Lup is printed as is above 20 for "us", otherwise 20.00; Lup = 15 prints
                        // 20.00.
                        if (_snowLoadsModel.Building.Lup > 20)
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Lup.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min ((Is)^1/2 * (0.414 * (Lup)^1/3 * (Pg + 0.48)^1/4 - 0.45), 0.6 * Llow) ",
                            f6I, Brushes.Black, 90f, 40f);
                        if (_snowLoadsModel.Building.Lup > 6.1)
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Lup.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawString("Leeward drift ", f6, Brushes.Black, 20f, 40f);
                        e.Graphics.DrawString("hdl = Min ((Is)^1/2 * (0.13 * (Lup)^1/3 * (Pg + 48.9)^1/4 - 0.45), 0.6 * Llow) ",
                            f6I, Brushes.Black, 90f, 40f);
                        if (_snowLoadsModel.Building.Lup > 6.1)
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Lup.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                        else
                        {
                            e.Graphics.DrawString("= Min ((" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 30f, 60f);
                        }
                    }
                    e.Graphics.DrawString("ASCE Fig. 7.6-1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // The same strict test as the step block: a value below hc adds only "<  hc", and
                // equality or above adds ">  hc" plus an extra line at y 80 naming hc as the
                // leeward height.
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated < _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    e.Graphics.DrawString("<  hc = " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 500f, 60f);
                }
                else
                {
                    e.Graphics.DrawString(">  hc = " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 500f, 60f);
                    // The capped statement goes on a third line, which is why the extra shift
                    // below is needed.
                    e.Graphics.DrawString("Leeward drift  hdl = hc = " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 20f, 80f);
                    // One extra row for the y 80 line, taken only in the capped branch.
                    e.Graphics.TranslateTransform(0f, 0f + 20);
                }
                // Skips the two formula lines of the leeward block.
                e.Graphics.TranslateTransform(0f, 0f + 40);

                // The leeward length row without separation.
                e.Graphics.DrawString("Leeward drift length ", f6, Brushes.Black, 20f, 40f);
                // The short or nested form of wl is chosen by comparing Hdl_Adjacent_noS with hc
                // using <=; both forms are written on one row.
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_noS <= _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    e.Graphics.DrawString("wl = Min (4 * hdl, Llow) = ", f6I, Brushes.Black, 120f, 40f);
                    e.Graphics.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hdl_Adjacent_noS.ToString("F2") +
                        ", " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                        _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 250f, 40f);
                }
                else
                {
                    // The nested form's numbers start at x 345 so they follow the longer symbolic
                    // text on the same row.
                    e.Graphics.DrawString("wl = Min (Min (4 * hdl^2 / hc, 8 * hc), Llow) = ", f6I, Brushes.Black, 120f, 40f);
                    e.Graphics.DrawString("Min (Min (4 * " + _snowLoadsModel.Calculations.Hdl_Adjacent_noS.ToString("F2") +
                        "^2 / " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                        "), " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                        _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 345f, 40f);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                // New row for the separation part.
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The second part applies the separation S, read from Building.S and shown in
                // blue; each corrected value that follows is read from the model.
                e.Graphics.DrawString("- Consider the building separation ", f6, Brushes.DarkGreen, 20f, 40f);
                e.Graphics.DrawString("S = " + _snowLoadsModel.Building.S.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Blue, 195f, 40f);

                // New row for the separated windward height.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // The windward height is reduced by the share of the windward length that S
                // covers, hdw * (1 - S / w); with hdw 2.00, S 4.00 and w 16.00 the relation gives
                // 2.00 * 0.75 = 1.50.
                e.Graphics.DrawString("Windward drift", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hdw = hdw * (1 - S / w) = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                    " * (1 - " + _snowLoadsModel.Building.S.ToString("F2") +
                    " / " + _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") + ") = " +
                    _snowLoadsModel.Calculations.Hdw_Adjacent.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 230f, 40f);

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The windward length is shortened by S; in the same example 16.00 - 4.00 = 12.00.
                e.Graphics.DrawString("Windward drift length ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("ww = ww - S = ", f6I, Brushes.Black, 135f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") +
                    " - " + _snowLoadsModel.Building.S.ToString("F2") + " = " +
                    _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 215f, 40f);

                // New row for the separated leeward height.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // The leeward height is limited by (6 * H - S) / 6; with H 3.00 and S 4.00 the
                // bound is (18.00 - 4.00) / 6 = 2.33.
                e.Graphics.DrawString("Leeward drift", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hdl = Min (hdl, (6 * H - S) / 6) = ", f6I, Brushes.Black, 90f, 40f);
                e.Graphics.DrawString("Min (" + _snowLoadsModel.Calculations.Hdl_Adjacent_noS.ToString("F2") +
                    ", (6 * " + _snowLoadsModel.Building.H.ToString("F2") + " - " +
                    _snowLoadsModel.Building.S.ToString("F2") + ") / 6) = " +
                    _snowLoadsModel.Calculations.Hdl_Adjacent.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 250f, 40f);

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The leeward length is limited by 6 * H - S, which is 14.00 in the same example.
                e.Graphics.DrawString("Leeward drift length ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("wl = Min (wl, 6 * H - S) = ", f6I, Brushes.Black, 125f, 40f);
                e.Graphics.DrawString("Min (" + _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS.ToString("F2") +
                    ", 6 *" + _snowLoadsModel.Building.H.ToString("F2") + " - " +
                    _snowLoadsModel.Building.S.ToString("F2") + ") = " +
                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 255f, 40f);

                // New row for the maximum of the separated heights.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                e.Graphics.DrawString("Max. drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hd max = Max (hdw, hdl) = ", f6I, Brushes.Black, 110f, 40f);
                e.Graphics.DrawString("Max (" + _snowLoadsModel.Calculations.Hdw_Adjacent.ToString("F2") +
                    ", " + _snowLoadsModel.Calculations.Hdl_Adjacent.ToString("F2") +
                    ") = " + _snowLoadsModel.Calculations.Hd_Adjacent.ToString("F2") +
                    " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 250f, 40f);
                // The comparison with hc is written on the same row at x 390; with a strict
                // less-than, equality prints ">  hc", and no extra line is added in either case.
                if (_snowLoadsModel.Calculations.Hd_Adjacent < _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    e.Graphics.DrawString("<  hc = " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 390f, 40f);
                }
                else
                {
                    e.Graphics.DrawString(">  hc = " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 390f, 40f);
                }


                // The reference for the max height, on the same row as the comparison.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }

                // New row for the controlling side.
                e.Graphics.TranslateTransform(0f, 0f + 20);
                // Hd_Adjacent_Controls is put into the sentence as is, like the step block; a null
                // value leaves a double space before "drift".
                e.Graphics.DrawString("- " + _snowLoadsModel.Calculations.Hd_Adjacent_Controls +
                    " drift controls the design ", f6, Brushes.DarkGreen, 20f, 40f);
                e.Graphics.DrawString("ASCE 7.7.1", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The adjacent drift load is shown as Hd_Adjacent times the density, with
                // Pd_Adjacent from the model.
                e.Graphics.DrawString("Max. drift load ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("Pd = hd * γ = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hd_Adjacent.ToString("F2") + " * " +
                    _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                    _snowLoadsModel.Calculations.Pd_Adjacent.ToString("F1") +
                    " " + _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 175f, 40f);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                else
                {
                    e.Graphics.DrawString("ASCE 7.7.2", f6, Brushes.DarkRed, endCoord, 40f, centerText);
                }
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // The total height adds Hb_Drift and Hd_Adjacent.
                e.Graphics.DrawString("Total drift height ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("hd total = hbd + hd = ", f6I, Brushes.Black, 110f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                        _snowLoadsModel.Calculations.Hd_Adjacent.ToString("F2") + " = " +
                        _snowLoadsModel.Calculations.Hdtotal_Adjacent.ToString("F2") +
                        " " + _snowLoadsModel.UnitsVariables.Feet, f6, Brushes.Black, 220f, 40f);
                e.Graphics.TranslateTransform(0f, 0f + 20);

                // Ptotal_Adjacent is shown as Cs * Pf + Pd_Adjacent, the last row of the adjacent
                // subsection.
                e.Graphics.DrawString("Total drift load ", f6, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("Ptotal = Cs * Pf + Pd = ", f6I, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                        _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                        _snowLoadsModel.Calculations.Pd_Adjacent.ToString("F1") + " = " +
                        _snowLoadsModel.Calculations.Ptotal_Adjacent.ToString("F1") +
                        " " + _snowLoadsModel.UnitsVariables.Psf, f6, Brushes.Black, 220f, 40f);
            }

            // The design code block is drawn under the same condition as the adjacent subsection,
            // so it appears only when that subsection was printed.
            if (_snowLoadsModel.Building.AtAdjacentIncluded && roofDetailsIncluded < 3)
            {
                // The -280 shift in x moves the block left. Added to the earlier 80, text at x
                // 300..540 lands 100..340 units from the starting origin, and the 60 units down
                // leave about two blank rows after the last adjacent row.
                e.Graphics.TranslateTransform(0f - 280, 0f + 60);
                // The heading is centred at x 420, the midpoint of the 300..540 rule, using the
                // Center format.
                e.Graphics.DrawString("DESIGN CODES", f6B, Brushes.Green, 420f, 20f, distrubuted1n);
                e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
                // The dotted leader runs from x 300 up to where the value starts at x 470.
                e.Graphics.DrawString("Design Code  ...................", f6, Brushes.Black, 300f, 40f);
                // DesignCode is printed as stored, in blue, the same string the formula choices
                // above tested.
                e.Graphics.DrawString(_snowLoadsModel.CriteriaVariables.DesignCode, f6, Brushes.Blue, 470f, 40f);
            }


            // Footer gets the same page and totalPages references. It is called before the counter
            // is changed below, so it sees the page value this call was entered with.
            Footer(_snowLoadsModel, e, ref page, ref totalPages);

            // Setting HasMorePages makes PrintDocument raise PrintPage again for another page
            // after this handler returns.
            e.HasMorePages = true;
            // The shared counter is set to 3 whatever its incoming value, so the caller's next
            // PrintPage pass reads page 3.
            page = 3;

            e.Graphics.Dispose();
        }
    }
}
