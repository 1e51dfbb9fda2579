/*
 * Renders a snow load calculation report as one tall bitmap, turning an already computed
 * SnowLoadsModel into rows of labels, input values, formula text, substituted numbers and code
 * references. DetailedService has no fields. Its one method reads the model's Snow, Building,
 * Calculations, CriteriaVariables and UnitsVariables groups and never writes to them, so every
 * result has to be computed before it is called. Layout runs on a cumulative vertical offset: each
 * row is drawn at fixed local coordinates, then TranslateTransform pushes the origin down, so the
 * order of the drawing calls is the order on the page. Text branches on the design code string,
 * the units string and per-case flags such as AtStepIncluded, which choose the formula template
 * that is printed but never the value shown in it.
 */
using SnowLoadsManager.Models;
using System;
using System.Drawing;

namespace SnowLoadsManager.Services
{
    /// <summary>
    /// Holds no fields, so nothing carries over between calls: each call builds its own bitmap,
    /// Graphics, string formats and fonts from the model and the DPI passed in.
    /// </summary>
    public class DetailedService
    {
        /// <summary>
        /// Draws the whole calculation sheet onto one fixed 640 x 2700 bitmap and returns it. Every
        /// number shown is read from the model as it stands; the method only formats values and
        /// picks formula text, except for Math.Max over Lleft and Lright, which it evaluates just
        /// for display. The caller owns the returned image. The Graphics object, string formats and
        /// fonts made here are disposed before it returns.
        /// </summary>
        public Image Detailed(SnowLoadsModel _snowLoadsModel, int currentDPI)
        {
            // Right edge of the layout. Every code reference is drawn right-aligned at x2, so it
            // ends at 585 px on the 640 px image, and every section rule runs from x 20 to x2.
            // Changing this value moves all references and rules together but leaves the
            // left-aligned text where it is.
            int x2 = 585;

            // Create a new Bitmap image
            Image _extraBitmap = new Bitmap(640, 2700, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Create a graphics object for the new image
            Graphics newG = Graphics.FromImage(_extraBitmap);

            // Clear the image
            newG.Clear(Color.White);

            // Create string formatting for the new image
            var newStringFormat = new StringFormat();
            // With Far alignment the x given to DrawString is where the text ends, so reference
            // labels of any length finish flush at x2 rather than starting there.
            newStringFormat.Alignment = StringAlignment.Far; // Set the text alignment

            // Used only for section headings; with Center the x argument marks the middle of the
            // text rather than its left edge.
            var newStringFormatCenter = new StringFormat();
            // Headings are placed at (20 + x2) / 2, which is integer arithmetic: 605 / 2 gives
            // 302, the midpoint of the double rule drawn under each heading.
            newStringFormatCenter.Alignment = StringAlignment.Center; // Set the text alignment

            // Create fonts for the new image
            var fontRegular = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
            // All four fonts share one size, 792 / currentDPI points: 8.25 pt at 96 DPI, 6.6 pt at
            // 120 DPI, 5.5 pt at 144 DPI. The division is done in double, so a currentDPI of zero
            // gives an infinite size instead of a divide-by-zero exception; currentDPI must be
            // positive to get a usable font.
            var fontBold = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Bold);
            // Italic is kept for the symbolic form of each formula, such as Pf = 0.7 * Ce * Ct *
            // Pg, and the substituted numbers beside it use the regular face.
            var fontItalic = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Italic);
            // Underline marks only the subtitles of the four optional drift cases, such as the
            // roof step and parapet subtitles.
            var fontUnderline = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Underline);

            // Set the initial position for drawing
            newG.TranslateTransform(0, 0);

            // Section heading pattern: the title is drawn at local y 20, above the row band at y
            // 40, so a section's first row needs no translate after its heading, and the two rules
            // at y 35 and 37 fall between them.
            newG.DrawString("GROUND SNOW LOAD",
                                fontBold,
                                Brushes.Green,
                                (20 + x2) / 2, 20,
                                newStringFormatCenter);
            // Two one-pixel black lines two pixels apart form the double rule; the same coordinate
            // pair recurs under every section heading.
            newG.DrawLine(Pens.Black, new Point(20, 35), new Point(x2, 35));
            newG.DrawLine(Pens.Black, new Point(20, 37), new Point(x2, 37));

            // Labels start at x 20, and each value is drawn at a hand-picked x just past its
            // label, here 190. The font size changes with currentDPI while these x positions do
            // not, so the gap between a label and its value shrinks as the text grows.
            newG.DrawString("Surface Roughness Category = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // Values taken from the Snow and Building groups are drawn in blue and results from
            // Calculations in black, so the colours separate input figures from derived ones.
            // String + treats a null part as empty, so a missing description leaves only the
            // category and the dash.
            newG.DrawString(_snowLoadsModel.Snow.RoughnessCategory + "  -  " + _snowLoadsModel.Snow.RoughnessDescription,
                                fontRegular,
                                Brushes.Blue,
                                190, 40);
            // Both branches draw the same reference label, so the design code does not change this
            // row; the same two-branch shape repeats for most reference labels further down.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE 26.7.2",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE 26.7.2",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            // TranslateTransform adds to the current transform, so each call moves the origin
            // further down. Every row draws at local y 40, and this 20 px step is what puts it one
            // line below the row before. Removing or moving any translate shifts every later row
            // on the page.
            newG.TranslateTransform(0, 20);

            // Only the exposure description is printed for this row; Ce gets its own row next.
            newG.DrawString("Roof Exposure = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // The value starts at x 115, just past the shorter "Roof Exposure = " label.
            newG.DrawString(_snowLoadsModel.Snow.ExposureDescription,
                                fontRegular,
                                Brushes.Blue,
                                115, 40);
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE Table 7.3-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE Table 7.3-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            newG.TranslateTransform(0, 20);

            // Ce is read straight from Calculations and shown in black with no working, unlike Pf
            // and the later results, which print their formulas.
            newG.DrawString("Exposure factor  Ce = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // F1 keeps one decimal and rounds, so a Ce with two decimals loses its second digit.
            // ToString uses the current culture, so here and in every number below the decimal
            // separator follows the machine's regional settings.
            newG.DrawString(_snowLoadsModel.Calculations.Ce.ToString("F1"),
                                fontRegular,
                                Brushes.Black,
                                140, 40);
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE Table 7.3-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE Table 7.3-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            newG.TranslateTransform(0, 20);

            // Pg is the first pressure on the sheet. Every pressure after it carries the same
            // UnitsVariables.Psf suffix, whatever units are selected.
            newG.DrawString("Ground snow load  Pg = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // Pg is printed with one decimal plus the Psf text, in blue because it comes from the
            // Snow group and not from Calculations.
            newG.DrawString(_snowLoadsModel.Snow.Pg.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Blue,
                                150, 40);
            // Reference for the Pg row, right-aligned so its right edge meets x2 like every other
            // reference.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE Fig. 7.2-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE Fig. 7.2-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            // Only the exact string "ASCE 7-22" adds the W2 row. String == is ordinal and
            // case-sensitive, so "asce 7-22" or a trailing space takes the other path at every
            // design code test in this method.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The translate sits inside the branch, so under any other code both the row and
                // its 20 px disappear and everything below sits 20 px higher.
                newG.TranslateTransform(0, 20);

                newG.DrawString("Winter wind parameter  W2 = ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                // W2 is shown with two decimals. It is read from Building, and the same printed
                // form appears inside every 7-22 drift formula line further down.
                newG.DrawString(_snowLoadsModel.Building.W2.ToString("F2"),
                                    fontRegular,
                                    Brushes.Blue,
                                    170, 40);
                // A single right-aligned string cites both the figure and the table.
                newG.DrawString("ASCE Fig. 7.6-1 & Table 7.2-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
            }

            // A 60 px step leaves blank space before the next heading. The ground rows leave the
            // origin at 60, or at 80 with the W2 row, so this moves it to 120 or 140, and the
            // heading, drawn at local y 20, lands at absolute y 140 or 160.
            newG.TranslateTransform(0, 60);
            
            // Same heading pattern as the first section: centered at x 302, with rules at local y
            // 35 and 37.
            newG.DrawString("FLAT ROOF SNOW LOAD",
                                fontBold,
                                Brushes.Green,
                                (20 + x2) / 2, 20,
                                newStringFormatCenter);
            newG.DrawLine(Pens.Black, new Point(20, 35), new Point(x2, 35));
            newG.DrawLine(Pens.Black, new Point(20, 37), new Point(x2, 37));

            // The thermal condition comes from a different pair of Building fields per code: the
            // _22 pair under "ASCE 7-22" and the _16 pair under any other code string.
            newG.DrawString("Thermal Condition = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Condition and description are joined with a spaced dash at x 130, in the same
                // way as the roughness row.
                newG.DrawString(_snowLoadsModel.Building.ThermalCondition_22 + "  -  " + _snowLoadsModel.Building.ThermalDescription_22,
                                fontRegular,
                                Brushes.Blue,
                                130, 40);

                newG.DrawString("ASCE Table 7.3-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                // Every code string other than "ASCE 7-22" reads the _16 fields, an empty or null
                // DesignCode included.
                newG.DrawString(_snowLoadsModel.Building.ThermalCondition_16 + "  -  " + _snowLoadsModel.Building.ThermalDescription_16,
                                fontRegular,
                                Brushes.Blue,
                                130, 40);

                newG.DrawString("ASCE Table 7.3-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            newG.TranslateTransform(0, 20);

            newG.DrawString("Thermal factor  Ct = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // Ct is read from Calculations and printed with two decimals. The same Ct also decides
            // which Cs divisor text appears in the sloped roof section.
            newG.DrawString(_snowLoadsModel.Calculations.Ct.ToString("F2"),
                                fontRegular,
                                Brushes.Black,
                                120, 40);
            // Only the exact lowercase string "n" adds the note; any other value, "N" and null
            // included, leaves the row as the number alone.
            if (_snowLoadsModel.Building.Ct_Calculated == "n")
            {
                // The note sits at x 160, just after the Ct value at x 120, on the same row.
                newG.DrawString("(User-defined)",
                                fontRegular,
                                Brushes.Black,
                                160, 40);
            }
            // The reference is drawn whether or not the note appears, since it is right-aligned at
            // x2, clear of both.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE Table 7.3-2",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE Table 7.3-2",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            newG.TranslateTransform(0, 20);

            // Risk category row: number and description from Building, joined like the roughness
            // and thermal rows.
            newG.DrawString("Risk Category = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            newG.DrawString(_snowLoadsModel.Building.RiskCategory + "  -  " + _snowLoadsModel.Building.RiskCategoryDescription,
                                fontRegular,
                                Brushes.Blue,
                                110, 40);
            // Like most references, identical under either code.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE Table 1.5-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE Table 1.5-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            // Exactly one of two rows is drawn here: 7-22 shows PmMax with its table, other codes
            // show the importance factor Is with theirs. The translate is repeated in both
            // branches, so this slot always takes one line.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.TranslateTransform(0, 20);

                // Label and value form one string here, so the value's position follows the
                // label's width at the current font size instead of a fixed x.
                newG.DrawString("Min snow load upper limit  Pm max = " + 
                                _snowLoadsModel.Calculations.PmMax.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                20, 40);

                // Table reference for the PmMax row, drawn only under 7-22.
                newG.DrawString("ASCE Table 7.3-4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.TranslateTransform(0, 20);

                // Importance is printed with two decimals, which is also how it appears inside the
                // Pf and Pm formulas for these codes.
                newG.DrawString("Snow Importance factor  Is = " +
                                _snowLoadsModel.Calculations.Importance.ToString("F2"),
                                fontRegular,
                                Brushes.Black,
                                20, 40);

                // Table reference for the importance row, drawn only under codes other than 7-22.
                newG.DrawString("ASCE Table 1.5-2",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            newG.TranslateTransform(0, 20);

            // Label at x 20; the italic formula at x 120 and the numbers at x 245 or 265 follow on
            // the same line.
            newG.DrawString("Flat roof snow load",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // The symbolic formula and the operands are text picked by code, but the result on the
            // right is Pf as stored. The line only reads consistently when Pf was computed with
            // the formula shown for that code.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The 7-22 form leaves out Is, so its substituted text has four terms.
                newG.DrawString("Pf = 0.7 * Ce * Ct * Pg = ",
                                fontItalic,
                                Brushes.Black,
                                120, 40);
                // With Ce 1.0, Ct 1.0 and Pg 30.0 the line reads "0.7 * 1.0 * 1.0 * 30.0 = "
                // followed by Pf and the Psf suffix; if Pf holds 21.0 the row ends "= 21.0". No
                // multiplication happens here.
                newG.DrawString("0.7 * " + 
                                _snowLoadsModel.Calculations.Ce.ToString("F1") + " * " +
                                _snowLoadsModel.Calculations.Ct.ToString("F1") + " * " +
                                _snowLoadsModel.Snow.Pg.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Pf.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                245, 40);
                // The same equation reference is printed for both Pf forms.
                newG.DrawString("ASCE Eq. (7.3-1)",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                // Codes other than 7-22 put Is between Ct and Pg in both the symbolic and the
                // substituted text.
                newG.DrawString("Pf = 0.7 * Ce * Ct * Is * Pg = ",
                                fontItalic,
                                Brushes.Black,
                                120, 40);
                // Starts 20 px further right than the 7-22 line (265 against 245) to clear the
                // longer italic formula. A sample reading: "0.7 * 1.0 * 1.0 * 1.10 * 30.0 = "
                // followed by Pf.
                newG.DrawString("0.7 * " +
                                _snowLoadsModel.Calculations.Ce.ToString("F1") + " * " +
                                _snowLoadsModel.Calculations.Ct.ToString("F1") + " * " +
                                _snowLoadsModel.Calculations.Importance.ToString("F2") + " * " +
                                _snowLoadsModel.Snow.Pg.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Pf.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                265, 40);
                newG.DrawString("ASCE Eq. (7.3-1)",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            newG.TranslateTransform(0, 20);
            // Minimum roof snow load row. Its text depends on the design code and the slope, and
            // for older codes also on the units.
            newG.DrawString("Minimum roof snow load",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The slope test is strict: a SlopeAngle of exactly 15 shows the zero text and
                // 14.9 shows the Min formula. The test reads the model's SlopeAngle, not the
                // one-decimal value printed later in the sloped roof section.
                if (_snowLoadsModel.Calculations.SlopeAngle < 15)
                {
                    // 7-22 takes the cap from PmMax, the value printed earlier in the risk
                    // category slot.
                    newG.DrawString("Pm = Min (Pg, Pm max) = ",
                                fontItalic,
                                Brushes.Black,
                                150, 40);
                    // Pg 30.0 and PmMax 20.0 give "Min( 30.0, 20.0) = " followed by Pm as stored;
                    // the Min is not evaluated here.
                    newG.DrawString("Min( " + 
                                    _snowLoadsModel.Snow.Pg.ToString("F1") + ", " + 
                                    _snowLoadsModel.Calculations.PmMax.ToString("F1") + ") = " +
                                    _snowLoadsModel.Calculations.Pm.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                285, 40);
                }
                else
                {
                    // Pm is not read on this path; the 0.0 and the Psf suffix are the whole value
                    // text.
                    newG.DrawString("Pm = 0.0 " + _snowLoadsModel.UnitsVariables.Psf,
                                fontItalic,
                                Brushes.Black,
                                150, 40);
                    // The reason note at x 250 is drawn in the regular face beside the italic
                    // value.
                    newG.DrawString("(Roof slope >= 15 deg)",
                                fontRegular,
                                Brushes.Black,
                                250, 40);
                }
                // One reference serves both the Min branch and the zero branch.
                newG.DrawString("ASCE 7.3.4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                // Same slope test as under 7-22, but below 15 the cap is a fixed number picked by
                // units instead of PmMax.
                if (_snowLoadsModel.Calculations.SlopeAngle < 15)
                {
                    // Units are matched as the exact strings "us" and "si"; anything else, null
                    // included, takes the last branch.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        // US form: the cap 20.0 is written into the text, and Pg is shown with one
                        // decimal.
                        newG.DrawString("Pm = Is * Min (Pg, 20.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        // Importance 1.00 and Pg 25.0 give "1.00 * Min (25.0, 20.0) = " followed
                        // by Pm; neither the product nor the Min is computed here.
                        newG.DrawString( _snowLoadsModel.Calculations.Importance.ToString("F2") + 
                                        " * Min (" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ", 20.0) = " +
                                        _snowLoadsModel.Calculations.Pm.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                    fontRegular,
                                    Brushes.Black,
                                    285, 40);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        // The SI form prints Pg with two decimals and a cap of 0.97, so small SI
                        // pressures keep a second digit; Pm itself is still shown with one
                        // decimal.
                        newG.DrawString("Pm = Is * Min (Pg, 0.97) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString( _snowLoadsModel.Calculations.Importance.ToString("F2") + 
                                        " * Min (" +
                                        _snowLoadsModel.Snow.Pg.ToString("F2") + ", 0.97) = " +
                                        _snowLoadsModel.Calculations.Pm.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                    fontRegular,
                                    Brushes.Black,
                                    285, 40);
                    }
                    else
                    {
                        // Fallback unit branch with a cap of 98.0; Pg again shown with two
                        // decimals.
                        newG.DrawString("Pm = Is * Min (Pg, 98.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString(_snowLoadsModel.Calculations.Importance.ToString("F2") +
                                        " * Min (" +
                                        _snowLoadsModel.Snow.Pg.ToString("F2") + ", 98.0) = " +
                                        _snowLoadsModel.Calculations.Pm.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                    fontRegular,
                                    Brushes.Black,
                                    285, 40);
                    }
                }
                else
                {
                    // Steep-roof path for older codes, with the same text as the 7-22 steep path.
                    newG.DrawString("Pm = 0.0 " + _snowLoadsModel.UnitsVariables.Psf,
                                fontItalic,
                                Brushes.Black,
                                150, 40);
                    newG.DrawString("(Roof slope >= 15 deg)",
                                fontRegular,
                                Brushes.Black,
                                250, 40);
                }
                newG.DrawString("ASCE 7.3.4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            newG.TranslateTransform(0, 20);
            // Rain-on-snow row. The text here is chosen by comparisons made in this method, not
            // taken from Calculations.Prs; Prs is only read later, in the Pf bal row.
            newG.DrawString("Rain-on-snow surcharge",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // Under 7-22 the Pg limit is PmMax from the model; under other codes it is a literal
            // number for each unit system.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    // Both conditions must hold: Pg at or below PmMax, and SlopeAngle strictly
                    // below Building.W / 50. For example, Pg 20.0, PmMax 20.0 and W 100 give a
                    // slope limit of 2.0, so SlopeAngle 1.5 prints the 8.0 psf text and 2.0 prints
                    // zero.
                    if (_snowLoadsModel.Snow.Pg <= _snowLoadsModel.Calculations.PmMax && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 50)
                    {
                        // The 8.0 amount and the "psf" unit are literal text; UnitsVariables.Psf
                        // is not used in these rain-on-snow strings.
                        newG.DrawString("Prs = 8.0 psf ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        // PmMax is printed with ToString() and no format, so it shows as many
                        // digits as the value has, for example "20" for 20 and "20.5" for 20.5,
                        // unlike the fixed decimals used elsewhere.
                        newG.DrawString("(Pg <= " +
                                        _snowLoadsModel.Calculations.PmMax.ToString() + 
                                        " psf and Slope < " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 50 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    275, 40);
                    }
                    else
                    {
                        // The else branch covers a failure of either condition, so its note uses
                        // "or" and reverses each comparison.
                        newG.DrawString("Prs = 0.0 psf ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        // The value text is shorter, so the note starts at x 250 instead of 275.
                        newG.DrawString("(Pg > " +
                                        _snowLoadsModel.Calculations.PmMax.ToString() +
                                        " psf or Slope >= " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 50 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    // SI divides W by 15.2 instead of 50; otherwise the test matches the US
                    // branch.
                    if (_snowLoadsModel.Snow.Pg <= _snowLoadsModel.Calculations.PmMax && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W/15.2)
                    {
                        // The SI amount 0.38 and the "KN/m2" unit are written literally.
                        newG.DrawString("Prs = 0.38 KN/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg <= " +
                                        _snowLoadsModel.Calculations.PmMax.ToString() +
                                        " KN /m2 and Slope < " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    275, 40);
                    }
                    else
                    {
                        newG.DrawString("Prs = 0.0 KN/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg > " +
                                        _snowLoadsModel.Calculations.PmMax.ToString() +
                                        " KN/m2 or Slope >= " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                }
                else
                {
                    // Fallback units reuse the SI divisor 15.2 and the PmMax limit, with Kg/m2
                    // labels.
                    if (_snowLoadsModel.Snow.Pg <= _snowLoadsModel.Calculations.PmMax && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 15.2)
                    {
                        // Literal 39 Kg/m2 amount for the fallback units.
                        newG.DrawString("Prs = 39 Kg/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg <= " +
                                        _snowLoadsModel.Calculations.PmMax.ToString() +
                                        " Kg/m2 and Slope < " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    275, 40);
                    }
                    else
                    {
                        newG.DrawString("Prs = 0.0 Kg/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg > " +
                                        _snowLoadsModel.Calculations.PmMax.ToString() +
                                        " Kg/m2 or Slope >= " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                }
                // One reference covers all three unit branches.
                newG.DrawString("ASCE 7.10",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                // Older codes use fixed Pg limits instead of PmMax: 20 for "us", 0.96 for "si" and
                // 97.7 otherwise, each compared with <=.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    // Pg 25.0 is above 20, so the zero text prints whatever the slope. With Pg
                    // 15.0, W 100 and SlopeAngle 1.0, both tests pass and the 5.0 psf text prints.
                    if (_snowLoadsModel.Snow.Pg <= 20 && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 50)
                    {
                        newG.DrawString("Prs = 5.0 psf ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        // The note repeats the literal 20 psf limit next to W printed with two
                        // decimals.
                        newG.DrawString("(Pg <= 20 psf and Slope < " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 50 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    275, 40);
                    }
                    else
                    {
                        newG.DrawString("Prs = 0.0 psf ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg > 20 psf or Slope >= " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 50 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    // SI path for older codes: limit 0.96 and divisor 15.2.
                    if (_snowLoadsModel.Snow.Pg <= 0.96 && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 15.2)
                    {
                        // Both SI notes start at x 250, unlike the 275 used by the US "and" note.
                        newG.DrawString("Prs = 0.24 KN/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg <= 0.96 KN/m2 and Slope < " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                    else
                    {
                        newG.DrawString("Prs = 0.0 KN/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg > 0.96 KN/m2 or Slope >= " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                }
                else
                {
                    // Fallback units for older codes: limit 97.7, divisor 15.2, amount 24.5 Kg/m2.
                    if (_snowLoadsModel.Snow.Pg <= 97.7 && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 15.2)
                    {
                        newG.DrawString("Prs = 24.5 Kg/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg <= 97.7 Kg/m2 and Slope < " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                    else
                    {
                        newG.DrawString("Prs = 0.0 Kg/m2 ",
                                    fontItalic,
                                    Brushes.Black,
                                    150, 40);
                        newG.DrawString("(Pg > 97.7 Kg/m2 or Slope >= " + _snowLoadsModel.Building.W.ToString("F2") +
                                        " / 15.2 deg)",
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                    }
                }
                newG.DrawString("ASCE 7.10",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            newG.TranslateTransform(0, 20);
            // Balanced flat roof load row. The italic formula at x 20 also serves as the label, so
            // no plain label comes before it.
            newG.DrawString("Pf bal = Max (Pf + Prs, Pm) = ",
                                fontItalic,
                                Brushes.Black,
                                20, 40);
            // The operands are Pf, Prs and Pm as stored; the sum and the Max are not evaluated
            // here. For example, Pf 21.0, Prs 5.0 and Pm 20.0 read "Max (21.0 + 5.0, 20.0) = " and
            // then Pf_Bal, the figure the sloped roof row later multiplies by Cs.
            newG.DrawString("Max (" +
                            _snowLoadsModel.Calculations.Pf.ToString("F1") + 
                            " + " + _snowLoadsModel.Calculations.Prs.ToString("F1") + ", " + 
                            _snowLoadsModel.Calculations.Pm.ToString("F1") + ") = " +
                            _snowLoadsModel.Calculations.Pf_Bal.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                170, 40);
            // Same reference as the minimum load row, printed for every code.
            newG.DrawString("ASCE 7.3.4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);

            // Another 60 px gap before the sloped roof heading.
            newG.TranslateTransform(0, 60);

            newG.DrawString("SLOPED ROOF SNOW LOAD",
                                fontBold,
                                Brushes.Green,
                                (20 + x2) / 2, 20,
                                newStringFormatCenter);
            newG.DrawLine(Pens.Black, new Point(20, 35), new Point(x2, 35));
            newG.DrawLine(Pens.Black, new Point(20, 37), new Point(x2, 37));

            // The roof slope row carries two values on one line: the slope ratio and its angle.
            newG.DrawString("Roof slope = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // RoofSlope uses ToString() with no format, so it prints as stored, for example "4" or
            // "4.5", followed by the literal "/ 12".
            newG.DrawString(_snowLoadsModel.Building.RoofSlope.ToString() + " / 12 ",
                                fontRegular,
                                Brushes.Blue,
                                90, 40);
            // SlopeAngle is the same value tested against 15 in the minimum load row and against
            // the W quotients in the rain-on-snow row; here it is rounded to one decimal for
            // display only.
            newG.DrawString("Slope angle = " + _snowLoadsModel.Calculations.SlopeAngle.ToString("F1") + " deg",
                                fontRegular,
                                Brushes.Black,
                                220, 40);
            newG.TranslateTransform(0, 20);

            // Slippery picks one of two fixed sentences. It also picks the set of divisors shown
            // in the Cs row below.
            if (_snowLoadsModel.Building.Slippery)
            {
                newG.DrawString("Roof is an unobstructed slippery surface",
                                    fontRegular,
                                    Brushes.Blue,
                                    20, 40);
            }
            else
            {
                newG.DrawString("Roof is NOT an unobstructed slippery surface",
                                    fontRegular,
                                    Brushes.Blue,
                                    20, 40);
            }
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE 7.4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE 7.4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            newG.TranslateTransform(0, 20);

            // Roof slope factor row: the italic text names the divisor, and the number at x 285 is
            // Cs from the model.
            newG.DrawString("Roof Slope factor ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // Six texts, three for each Slippery value, differ only in the divisor. The printed Cs
            // is read, not derived, so the row only agrees with itself when Cs was computed with
            // the divisor shown.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_snowLoadsModel.Building.Slippery)
                {
                    // 7-22 uses half-open ranges on Ct: below 1.1, from 1.1 to below 1.2, and 1.2
                    // or more. Ct 1.0 prints /65, Ct 1.1 prints /60 and Ct 1.25 prints /55.
                    if (_snowLoadsModel.Calculations.Ct < 1.1)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 65, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct < 1.2)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 60, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 55, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                }
                else
                {
                    // Non-slippery divisors follow the same Ct ranges: 40, 32.5 and 25.
                    if (_snowLoadsModel.Calculations.Ct < 1.1)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 40, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct < 1.2)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 32.5, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 25, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                }
                // Cs is printed with one decimal on every path.
                newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1"),
                                fontRegular,
                                Brushes.Black,
                                285, 40);
                // Figure reference for the 7-22 Cs row.
                newG.DrawString("ASCE Fig. 7.4-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                // Older codes split Ct differently from 7-22: Ct at or below 1 is tested first,
                // then a separate test for 1.1, then everything else.
                if (_snowLoadsModel.Building.Slippery)
                {
                    // A Ct of 1.0 or less prints the /65 text on slippery roofs.
                    if (_snowLoadsModel.Calculations.Ct <= 1)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 65, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct == 1.1)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 60, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 55, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                }
                else
                {
                    // Non-slippery counterpart: a Ct of 1.0 or less prints /40.
                    if (_snowLoadsModel.Calculations.Ct <= 1)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 40, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct == 1.1)
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 32.5, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                    else
                    {
                        newG.DrawString("Cs = Min ((70 - Angle) / 25, 1.0) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    110, 40);
                    }
                }
                newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1"),
                                fontRegular,
                                Brushes.Black,
                                285, 40);
                newG.DrawString("ASCE Fig. 7.4-1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            newG.TranslateTransform(0, 20);

            // Balanced sloped roof row: Ps is Pf_Bal scaled by Cs.
            newG.DrawString("Sloped roof (balanced) snow load",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            newG.DrawString("Ps = Cs * Pf bal = ",
                                fontItalic,
                                Brushes.Black,
                                195, 40);
            // Cs 1.0 and Pf_Bal 26.0 read "1.0 * 26.0 = " followed by Ps; the product is not
            // formed here.
            newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + 
                            " * " + _snowLoadsModel.Calculations.Pf_Bal.ToString("F1") + " = " +
                            _snowLoadsModel.Calculations.Ps.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                290, 40);
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE Eq. (7.4-1)",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE Eq. (7.4-1)",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            newG.TranslateTransform(0, 20);

            // Snow density row. The γ symbol in this label and in the later drift rows stands for
            // the Density value from Calculations.
            newG.DrawString("Snow density  γ = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // The formula text depends only on units, not on the design code.
            if (_snowLoadsModel.UnitsVariables.Units == "us")
            {
                newG.DrawString("Min (0.13 * Pg + 14, 30) = ",
                                fontItalic,
                                Brushes.Black,
                                115, 40);
                // For US units, Pg 30.0 gives 0.13 * 30 + 14 = 17.9, below the cap of 30, so a
                // Density computed by this formula shows 17.9. The suffix is UnitsVariables.Pcf,
                // the density unit, not Psf.
                newG.DrawString("Min (0.13 * " + 
                                _snowLoadsModel.Snow.Pg.ToString("F1") + " + 14, 30) = " +
                                _snowLoadsModel.Calculations.Density.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Pcf,
                                fontRegular,
                                Brushes.Black,
                                250, 40);
            }
            else if (_snowLoadsModel.UnitsVariables.Units == "si")
            {
                // SI form: coefficient 0.426, offset 2.2, cap 4.7.
                newG.DrawString("Min (0.426 * Pg + 2.2, 4.7) = ",
                                fontItalic,
                                Brushes.Black,
                                115, 40);
                // Starts at x 260, 10 px right of the US value, to clear the longer italic text.
                newG.DrawString("Min (0.426 * " + 
                                _snowLoadsModel.Snow.Pg.ToString("F1") + " + 2.2, 4.7) = " +
                                _snowLoadsModel.Calculations.Density.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Pcf,
                                fontRegular,
                                Brushes.Black,
                                260, 40);
            }
            else
            {
                // Fallback units: offset 224 and cap 481; Pg is still shown with one decimal.
                newG.DrawString("Min (0.426 * Pg + 224, 481) = ",
                                fontItalic,
                                Brushes.Black,
                                115, 40);
                newG.DrawString("Min (0.426 * " + 
                                _snowLoadsModel.Snow.Pg.ToString("F1") + " + 224, 481) = " +
                                _snowLoadsModel.Calculations.Density.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Pcf,
                                fontRegular,
                                Brushes.Black,
                                260, 40);
            }
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Equation reference shared by all three unit forms.
                newG.DrawString("ASCE Eq. (7.7-1)",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE Eq. (7.7-1)",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            newG.TranslateTransform(0, 20);

            // Balanced height row; it draws no reference label.
            newG.DrawString("Balanced snow height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            newG.DrawString("hb = Ps / γ = ",
                                fontItalic,
                                Brushes.Black,
                                135, 40);
            // Ps 26.0 over Density 17.9 gives about 1.45. The row prints "26.0 / 17.9 = " and then
            // Hb, read from the model, with two decimals and the Feet suffix.
            newG.DrawString(_snowLoadsModel.Calculations.Ps.ToString("F1") +
                            " / " + _snowLoadsModel.Calculations.Density.ToString("F1") + " = " + 
                            _snowLoadsModel.Calculations.Hb.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                205, 40);
            
            // -----------------------------------------------------------------------------------

            newG.TranslateTransform(0, 60);

            // Drift section heading. Below it come the baseline rows and then up to four optional
            // cases, each controlled by its own Building flag.
            newG.DrawString("SNOW DRIFT LOAD",
                                fontBold,
                                Brushes.Green,
                                (20 + x2) / 2, 20,
                                newStringFormatCenter);
            newG.DrawLine(Pens.Black, new Point(20, 35), new Point(x2, 35));
            newG.DrawLine(Pens.Black, new Point(20, 37), new Point(x2, 37));

            newG.DrawString("Uniform snow height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
            // This height uses Pf, not Pf_Bal or Ps, as the symbolic text shows.
            newG.DrawString("hbd = Cs * Pf / γ = ",
                                fontItalic,
                                Brushes.Black,
                                130, 40);
            // Hb_Drift printed here is the hbd that every case subtracts for its clear height and
            // adds back for its total height, so all four cases depend on this one value. For
            // example, Cs 1.0, Pf 21.0 and Density 17.9 give 21.0 / 17.9, about 1.17.
            newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") +
                            " * " + _snowLoadsModel.Calculations.Pf.ToString("F1") +
                            " / " + _snowLoadsModel.Calculations.Density.ToString("F1") + " = " + 
                            _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                225, 40);
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                newG.DrawString("ASCE 7.3.4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }
            else
            {
                newG.DrawString("ASCE 7.3.4",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);
            }

            // ***********************************************************************
            // AT STEP
            
            if (_snowLoadsModel.Building.AtStepIncluded)
            {
                // Each case opens with its own 20 px step and subtitle, so a case that is switched
                // off takes no space and the cases after it move up by its full height.
                newG.TranslateTransform(0, 20);
                // The dark red underlined subtitle sets the case apart from section headings,
                // which are green and bold.
                newG.DrawString("- At Roof Step",
                                fontUnderline,
                                Brushes.DarkRed,
                                20, 40);
                
                newG.TranslateTransform(0, 20);
                // Three inputs share this row at x 20, 220 and 420, each label followed by its
                // blue value.
                newG.DrawString("Step height  ho = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Ho is shown with two decimals and the Feet suffix; the same Feet string labels
                // every length in the drift cases.
                newG.DrawString(_snowLoadsModel.Building.Ho.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                110, 40);

                newG.DrawString("High roof  Lu = ",
                                fontRegular,
                                Brushes.Black,
                                220, 40);
                newG.DrawString(_snowLoadsModel.Building.Lu.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                300, 40);

                newG.DrawString("Low roof  Ll = ",
                                fontRegular,
                                Brushes.Black,
                                420, 40);
                newG.DrawString(_snowLoadsModel.Building.Ll.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                495, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Clear height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Clear height: the baseline drift height subtracted from the step height.
                newG.DrawString("hc = ho - hbd = ",
                                fontItalic,
                                Brushes.Black,
                                90, 40);
                // ho 4.00 and hbd 1.17 read "4.00 - 1.17 = " followed by Hc_Step. The ratio row
                // and the leeward comparison both reuse that Hc_Step.
                newG.DrawString(_snowLoadsModel.Building.Ho.ToString("F2") + " - " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hc_Step.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    170, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                // The ratio is shown with one decimal from HcHbRatio_Step, and its two operands
                // are printed again with two decimals so the division can be checked by eye.
                newG.DrawString("Ratio hc / hbd = " +
                                _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + " / " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.HcHbRatio_Step.ToString("F1"),
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // The test uses the unrounded ratio, so 0.19 prints as "0.2" yet still takes this
                // branch and says drift loads are not required. In both cases the drift rows below
                // are drawn; only this sentence changes.
                if (_snowLoadsModel.Calculations.HcHbRatio_Step < 0.2)
                {
                    // The sentence starts at x 200 on the ratio row, leaving room for the ratio
                    // text.
                    newG.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                else
                {
                    newG.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                // Windward block on two lines: the symbolic formula at local y 40 and the
                // substituted numbers indented at x 30, y 60. No translate separates the two
                // lines, and the 40 px translate after the block clears both.
                newG.TranslateTransform(0, 20);
                // Nine formula variants, chosen first by code and then by units; only the leading
                // coefficients and the length floor differ among them.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        // 7-22 form: 0.75 times a coefficient that depends on units (1.5 here,
                        // 0.85 for "si", 1.55 otherwise), with Pg, Ll, W2 and γ as the terms and
                        // hc as the cap.
                        newG.DrawString("hdw = Min (0.75 * 1.5 * ((Pg)^0.74 * (Ll)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // Pg is shown with one decimal, Ll and W2 with two, Density with one, then
                        // Hdw_Step with two. The exponents are literal text and nothing is
                        // computed.
                        newG.DrawString("= Min (0.75 * 1.5 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, hc) = " +
                                        _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * 0.85 * ((Pg)^0.74 * (Ll)^0.7 * (W2)^1.7 / γ)^0.5, hc ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= Min (0.75 * 0.85 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, hc) = " +
                                        _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * 1.55 * ((Pg)^0.74 * (Ll)^0.7 * (W2)^1.7 / γ)^0.5, hc ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= Min (0.75 * 1.55 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, hc) = " +
                                        _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    // The 7-22 windward rows cite an equation; the older-code rows below cite a
                    // figure.
                    newG.DrawString("ASCE Eq. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else    // UP TO ASCE 16
                {
                    // Older-code windward formulas use Is, Ll and Pg and have no W2 term.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        // Symbolic text for "us", with 0.43, 10 and 1.5 as literal constants.
                        newG.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.43 * (Ll)^1/3 * (Pg + 10)^1/4 - 1.5), hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // An Ll of 20 or less is replaced in the printed text by 20.00 from
                        // 20.ToString("F2"): Ll 15.00 shows 20.00, while Ll 35.00 shows 35.00.
                        // Only the text changes; Hdw_Step is read as stored.
                        if(_snowLoadsModel.Building.Ll > 20)
                        {
                            // Here the second Min argument is Hc_Step printed as a number instead
                            // of the symbol.
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") + 
                                            ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Ll.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") + 
                                            " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.414 * (Ll)^1/3 * (Pg + 0.48)^1/4 - 0.45), hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // The SI floor is 6.1: an Ll of 6.1 or less prints as 6.10 in its place.
                        if (_snowLoadsModel.Building.Ll > 6.1)
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Ll.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.13 * (Ll)^1/3 * (Pg + 48.9)^1/4 - 0.45), hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // Fallback units use the same 6.1 floor as SI.
                        if (_snowLoadsModel.Building.Ll > 6.1)
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Ll.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    newG.DrawString("ASCE Fig. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                // Drift hdl at step
                newG.TranslateTransform(0, 40);
                // The leeward block mirrors the windward one, but it takes Lu in the main term and
                // caps with 0.6 * Ll instead of hc.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        // Symbolic form at x 90, with "0.6 * Ll" as the second Min argument.
                        newG.DrawString("hdl = Min (1.5 * ((Pg)^0.74 * (Lu)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        // Prints Hdl_Step_Calculated, the leeward height before any hc limit. The
                        // comparison below uses this field, while the Max row uses Hdl_Step.
                        newG.DrawString("= Min (1.5 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Lu.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " + 
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min (0.85 * ((Pg)^0.74 * (Lu)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        newG.DrawString("= Min (0.85 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Lu.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min (1.55 * ((Pg)^0.74 * (Lu)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        newG.DrawString("= Min (1.55 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Lu.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    newG.DrawString("ASCE Eq. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else    // UP TO ASCE 16
                {
                    // Older-code leeward forms drop the 0.75 factor used on the windward side.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        // Lu is the length term here, and the same floor of 20 applies in the
                        // printed text.
                        newG.DrawString("hdl = Min ((Is)^1/2 * (0.43 * (Lu)^1/3 * (Pg + 10)^1/4 - 1.5), 0.6 * Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        // An Lu of 20 or less prints as 20.00; for example, Lu 12.00 shows 20.00.
                        if (_snowLoadsModel.Building.Lu > 20)
                        {
                            newG.DrawString("= Min ((" + 
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Lu.ToString("F2") + 
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min ((Is)^1/2 * (0.414 * (Lu)^1/3 * (Pg + 0.48)^1/4 - 0.45), 0.6 * Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        // SI floor of 6.1 applied to Lu.
                        if (_snowLoadsModel.Building.Lu > 6.1)
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Lu.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min ((Is)^1/2 * (0.13 * (Lu)^1/3 * (Pg + 48.9)^1/4 - 0.45), 0.6 * Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        if (_snowLoadsModel.Building.Lu > 6.1)
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Lu.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    newG.DrawString("ASCE Fig. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                // Compares the uncapped leeward height with hc. Below hc, only "< hc" is added at
                // x 480 on the formula's second line. Otherwise, equality included, "> hc" goes
                // there, a third line at y 80 states hdl = hc, and an extra 20 px translate keeps
                // the next row clear of that line.
                if (_snowLoadsModel.Calculations.Hdl_Step_Calculated < _snowLoadsModel.Calculations.Hc_Step)
                {
                    newG.DrawString("<  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    480, 60);
                }
                else
                {
                    newG.DrawString(">  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    480, 60);
                    // Third line of the block; it prints Hc_Step as the limited height.
                    newG.DrawString("Leeward drift  hdl = hc = " +
                                    _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + 
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    20, 80);
                    // This extra step is taken only on this branch; without it the Max row would
                    // be drawn over the "hdl = hc" line.
                    newG.TranslateTransform(0, 20);
                }
                
                // The 40 px step clears the two-line formula block.
                newG.TranslateTransform(0, 40);
                newG.DrawString("Max. drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Max row: the larger of the windward and leeward heights becomes the drift height
                // used for the load.
                newG.DrawString("hd max = Max (hdw, hdl) = ",
                                fontItalic,
                                Brushes.Black,
                                110, 40);
                // Uses Hdl_Step, the limited leeward value, not Hdl_Step_Calculated. For example,
                // hdw 1.80 and hdl 2.00 read "Max (1.80, 2.00) = " followed by Hd_Step.
                newG.DrawString("Max (" +
                                _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") + ", " +
                                _snowLoadsModel.Calculations.Hdl_Step.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hd_Step.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                250, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                
                newG.TranslateTransform(0, 20);
                // Hd_Step_Controls is inserted as stored, so the sentence begins with whatever
                // text that field holds. The 7-22 drift length rows below compare the same field
                // with exactly "Windward".
                newG.DrawString("- " + _snowLoadsModel.Calculations.Hd_Step_Controls + " drift controls the design ",
                                fontRegular,
                                Brushes.DarkGreen,
                                20, 40);
                // This reference is drawn without a design code check.
                newG.DrawString("ASCE 7.7.1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Max. drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Peak drift load is the drift height times the density.
                newG.DrawString("Pd = hd * γ = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // hd 2.00 and Density 17.9 read "2.00 * 17.9 = " followed by Pd_Step; that product
                // is 35.8.
                newG.DrawString(_snowLoadsModel.Calculations.Hd_Step.ToString("F2") + " * " +
                                _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Pd_Step.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                175, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                
                // 7-22 prints separate leeward and windward lengths and then picks one; older
                // codes print a single length.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("Leeward drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    if (_snowLoadsModel.Calculations.Hdl_Step_Calculated <= _snowLoadsModel.Calculations.Hc_Step)
                    {
                        newG.DrawString("wl = Min (4 * hdl, Ll) = ",
                                        fontItalic,
                                        Brushes.Black,
                                        130, 40);
                        // hdl 2.00 and Ll 20.00 read "Min (4 * 2.00, 20.00) = " followed by
                        // DriftLength_Leeward_Step; 4 * 2.00 is 8.00.
                        newG.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hdl_Step.ToString("F2") +
                                        ", " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Leeward_Step.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        240, 40);
                    }
                    else
                    {
                        // Long form: the substituted numbers move to a second line at x 30, y 60,
                        // and the translate after it gives that line its own slot.
                        newG.DrawString("wl = Min (Min (4 * hdl^2 / hc, 8 * hc), Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        130, 40);
                        // Prints Hdl_Step_Calculated, the uncapped height, because this form
                        // applies only when that height is above hc.
                        newG.DrawString("= Min (Min (4 * " + _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                        "^2 / " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + "), 8 * " +
                                        _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + "), " + 
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Leeward_Step.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);

                        newG.TranslateTransform(0, 20);
                    }
                    if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                    {
                        newG.DrawString("ASCE 7.7.1",
                                        fontRegular,
                                        Brushes.DarkRed,
                                        x2, 40,
                                        newStringFormat);
                    }
                    else
                    {
                        newG.DrawString("ASCE 7.7.1",
                                        fontRegular,
                                        Brushes.DarkRed,
                                        x2, 40,
                                        newStringFormat);
                    }

                    newG.TranslateTransform(0, 20);
                    newG.DrawString("Windward drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    // The windward length uses 8 times the windward height, capped by Ll.
                    newG.DrawString("ww = Min (8 * hdw, Ll) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    135, 40);
                    // hdw 1.80 and Ll 20.00 read "Min (8 * 1.80, 20.00) = " followed by
                    // DriftLength_Windward_Step; 8 * 1.80 is 14.40.
                    newG.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Step.ToString("F2") +
                                    ", " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Windward_Step.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    260, 40);
                    newG.TranslateTransform(0, 20);

                    // Exact, case-sensitive match on "Windward"; any other text, "windward" and
                    // null included, selects the leeward length.
                    if (_snowLoadsModel.Calculations.Hd_Step_Controls == "Windward")
                    {
                        newG.DrawString("Drift length  w = ww = " + 
                                        _snowLoadsModel.Calculations.DriftLength_Windward_Step.ToString("F2")
                                        + " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                    }
                    else
                    {
                        newG.DrawString("Drift length  w = wl = " +
                                        _snowLoadsModel.Calculations.DriftLength_Leeward_Step.ToString("F2")
                                        + " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                    }
                }
                else
                {
                    // Older codes print one length from Hd_Step, the controlling height, instead
                    // of separate windward and leeward lengths.
                    newG.DrawString("Drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    // The choice still depends on the leeward height against hc, although the
                    // short form substitutes Hd_Step.
                    if (_snowLoadsModel.Calculations.Hdl_Step_Calculated <= _snowLoadsModel.Calculations.Hc_Step)
                    {
                        newG.DrawString("w = Min (4 * hd, Ll) = ",
                                        fontItalic,
                                        Brushes.Black,
                                        80, 40);
                        // hd 2.00 and Ll 20.00 read "Min (4 * 2.00, 20.00) = " followed by
                        // DriftLength_Step.
                        newG.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hd_Step.ToString("F2") +
                                        ", " + _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Step.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        190, 40);
                    }
                    else
                    {
                        // The long form spans two lines like the 7-22 version and takes the same
                        // extra translate.
                        newG.DrawString("w = Min (Min (4 * hd^2 / hc, 8 * hc), Ll) ",
                                        fontItalic,
                                        Brushes.Black,
                                        80, 40);
                        newG.DrawString("= Min (Min (4 * " + _snowLoadsModel.Calculations.Hdl_Step_Calculated.ToString("F2") +
                                        "^2 / " + _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + "), 8 * " +
                                        _snowLoadsModel.Calculations.Hc_Step.ToString("F2") + ") " +
                                        _snowLoadsModel.Building.Ll.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Step.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);

                        newG.TranslateTransform(0, 20);
                    }
                }
                
                // The reference is drawn on the first line of whichever length text was printed,
                // at local y 40.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Total drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Total drift height stacks the drift on top of the baseline height hbd.
                newG.DrawString("hd total = hbd + hd = ",
                                fontItalic,
                                Brushes.Black,
                                110, 40);
                // 1.17 and 2.00 read "1.17 + 2.00 = " followed by Hdtotal_Step; that sum is 3.17.
                newG.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                                _snowLoadsModel.Calculations.Hd_Step.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hdtotal_Step.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                220, 40);
                newG.TranslateTransform(0, 20);
                
                newG.DrawString("Total drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // The total load uses Cs * Pf as its base, matching the hbd row, not Ps or Pf_Bal.
                newG.DrawString("Ptotal = Cs * Pf + Pd = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // Cs 1.0, Pf 21.0 and Pd_Step 35.8 read "1.0 * 21.0 + 35.8 = " followed by
                // Ptotal_Step; that sum is 56.8. Neither total row draws a reference label.
                newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                                _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                                _snowLoadsModel.Calculations.Pd_Step.ToString("F1") + " = " + 
                                _snowLoadsModel.Calculations.Ptotal_Step.ToString("F1") +
                                " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                220, 40);
                
            }

            // ***********************************************************************
            // AT PARAPET
            
            if (_snowLoadsModel.Building.AtParapetIncluded)
            {
                // Parapet case, drawn only when AtParapetIncluded is set; it follows the step case
                // directly when that case was drawn.
                newG.TranslateTransform(0, 20);
                newG.DrawString("- At Parapet",
                                fontUnderline,
                                Brushes.DarkRed,
                                20, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Parapet height  hp = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Hp and L in blue. L is the single roof length for this case, where the step case
                // had two.
                newG.DrawString(_snowLoadsModel.Building.Hp.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                120, 40);
                newG.DrawString("Roof Length  L = ",
                                fontRegular,
                                Brushes.Black,
                                220, 40);
                newG.DrawString(_snowLoadsModel.Building.L.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                305, 40);
                newG.TranslateTransform(0, 20);
                newG.DrawString("Clear height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Same clear height rule as at the step, with the parapet height in place of ho.
                newG.DrawString("hc = hp - hbd = ",
                                fontItalic,
                                Brushes.Black,
                                90, 40);
                // Hc_Parapet printed here is reused by the ratio row, the hc note and the Min row
                // below.
                newG.DrawString(_snowLoadsModel.Building.Hp.ToString("F2") + " - " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                170, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                // The ratio row uses the same layout as the step case, with the same threshold and
                // wording.
                newG.DrawString("Ratio hc / hbd = " +
                                _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") + " / " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.HcHbRatio_Parapet.ToString("F1"),
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Unrounded comparison against 0.2, as at the step; the drift rows are drawn
                // either way.
                if (_snowLoadsModel.Calculations.HcHbRatio_Parapet < 0.2)
                {
                    newG.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                else
                {
                    newG.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                // The parapet case shows only a windward height, and its formula has no Min with
                // hc; the hc limit is applied in a separate row below.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        // The length term is L, printed with two decimals in the numbers line.
                        newG.DrawString("hdw = 0.75 * 1.5 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // Prints Hdw_Parapet as the formula's result; the comparison and the Min
                        // row read Hd_Max_Parapet.
                        newG.DrawString("= 0.75 * 1.5 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.L.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                                        _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * 0.85 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= 0.75 * 0.85 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.L.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                                        _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * 1.55 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= 0.75 * 1.55 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.L.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                                        _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    newG.DrawString("ASCE Eq. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    // Older-code parapet forms follow the step windward forms, without the Min.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * (Is)^1/2 * (0.43 * (L)^1/3 * (Pg + 10)^1/4 - 1.5) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // An L of 20 or less prints as 20.00 in the substituted text.
                        if (_snowLoadsModel.Building.L > 20)
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.L.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * (Is)^1/2 * (0.414 * (L)^1/3 * (Pg + 0.48)^1/4 - 0.45) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // SI: an L of 6.1 or less prints as 6.10.
                        if (_snowLoadsModel.Building.L > 6.1)
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.L.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * (Is)^1/2 * (0.13 * (L)^1/3 * (Pg + 48.9)^1/4 - 0.45) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        if (_snowLoadsModel.Building.L > 6.1)
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.L.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    newG.DrawString("ASCE Fig. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                // Note beside the formula's second line at x 410. Neither branch adds a third line
                // here, so no extra translate follows.
                if (_snowLoadsModel.Calculations.Hd_Max_Parapet < _snowLoadsModel.Calculations.Hc_Parapet)
                {
                    newG.DrawString("<  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    410, 60);
                }
                else
                {
                    // Equal values fall to this branch and print "> hc".
                    newG.DrawString(">  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    410, 60);
                }

                // The 40 px step clears the two-line windward block.
                newG.TranslateTransform(0, 40);
                newG.DrawString("Drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Prints Hd_Max_Parapet and Hc_Parapet as the Min operands and Hd_Parapet as the
                // result.
                newG.DrawString("hdw = Min (hdw, hc) = ",
                                fontItalic,
                                Brushes.Black,
                                80, 40);
                // 2.50 and 2.00 read "Min (2.50, 2.00) = " followed by Hd_Parapet; the smaller
                // operand is 2.00.
                newG.DrawString("Min (" +
                                _snowLoadsModel.Calculations.Hd_Max_Parapet.ToString("F2") + ", " +
                                _snowLoadsModel.Calculations.Hc_Parapet.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                200, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Max. drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // The load comes from the limited height Hd_Parapet and Density.
                newG.DrawString("Pd = hdw * γ = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // 2.00 * 17.9 reads as that product followed by Pd_Parapet; the product is 35.8.
                newG.DrawString(_snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") + " * " +
                                _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Pd_Parapet.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                180, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);

                // 7-22 prints one length from 8 times the windward height; older codes choose
                // between a 4x form and a longer form.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("Drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    newG.DrawString("w = Min (8 * hdw, L) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    80, 40);
                    // Substitutes Hdw_Parapet and L: 8 * 1.50 against L 40.00 gives 12.00 as the
                    // smaller operand.
                    newG.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Parapet.ToString("F2") +
                                    ", " + _snowLoadsModel.Building.L.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Parapet.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    205, 40);
                }
                else
                {
                    newG.DrawString("Drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    // Chosen by comparing the limited height Hd_Parapet with Hc_Parapet using <=,
                    // so equality takes the 4x form.
                    if (_snowLoadsModel.Calculations.Hd_Parapet <= _snowLoadsModel.Calculations.Hc_Parapet)
                    {
                        newG.DrawString("w = Min (4 * hdw, L) = ",
                                        fontItalic,
                                        Brushes.Black,
                                        80, 40);
                        // 2.00 and L 40.00 read "Min (4 * 2.00, 40.00) = " followed by
                        // DriftLength_Parapet.
                        newG.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                                        ", " + _snowLoadsModel.Building.L.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Parapet.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        195, 40);
                    }
                    else
                    {
                        // The long form stays on one line, with values at x 290, and no extra
                        // translate follows it.
                        newG.DrawString("w = Min (Min (4 * hdw^2 / hc, 8 * hc), L) = ",
                                        fontItalic,
                                        Brushes.Black,
                                        80, 40);
                        newG.DrawString("Min (Min (4 * " + _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                                        "^2 / " + _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") +
                                        "), " + _snowLoadsModel.Building.L.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Parapet.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        290, 40);
                    }
                }

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Total drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Total height adds the limited drift height to hbd.
                newG.DrawString("hd total = hbd + hdw = ",
                                fontItalic,
                                Brushes.Black,
                                110, 40);
                // For example, 1.17 and 2.00 read "1.17 + 2.00 = " followed by Hdtotal_Parapet.
                newG.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                                _snowLoadsModel.Calculations.Hd_Parapet.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hdtotal_Parapet.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                225, 40);
                newG.TranslateTransform(0, 20);

                newG.DrawString("Total drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("Ptotal = Cs * Pf + Pd = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // Same total load pattern as the step case, with Pd_Parapet as the drift part.
                newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                                _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                                _snowLoadsModel.Calculations.Pd_Parapet.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Ptotal_Parapet.ToString("F1") +
                                " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                220, 40);

            }

            // ***********************************************************************
            // PROJECTION

            if (_snowLoadsModel.Building.AtProjectionIncluded)
            {
                // Projection case, controlled by AtProjectionIncluded and drawn after whichever
                // earlier cases are on.
                newG.TranslateTransform(0, 20);
                newG.DrawString("- At Roof Projection",
                                fontUnderline,
                                Brushes.DarkRed,
                                20, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Projection height  hpr = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString(_snowLoadsModel.Building.Hpr.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                140, 40);
                // Both roof lengths are shown; the formulas below use only the larger of the two.
                newG.DrawString("Left roof  Lleft = ",
                                fontRegular,
                                Brushes.Black,
                                220, 40);
                newG.DrawString(_snowLoadsModel.Building.Lleft.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                305, 40);
                newG.DrawString("Right roof  Lright = ",
                                fontRegular,
                                Brushes.Black,
                                420, 40);
                newG.DrawString(_snowLoadsModel.Building.Lright.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                520, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Clear height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Clear height against the projection height hpr.
                newG.DrawString("hc = hpr - hbd = ",
                                fontItalic,
                                Brushes.Black,
                                90, 40);
                newG.DrawString(_snowLoadsModel.Building.Hpr.ToString("F2") + " - " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                170, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Ratio hc / hbd = " +
                                _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") + " / " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.HcHbRatio_Projection.ToString("F1"),
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Unrounded comparison with 0.2, as in the other cases.
                if (_snowLoadsModel.Calculations.HcHbRatio_Projection < 0.2)
                {
                    newG.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                else
                {
                    newG.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                // Windward only, as in the parapet case. The symbolic text keeps the letter L,
                // while the numbers substitute the larger of Lleft and Lright.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * 1.5 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // Math.Max(Lleft, Lright) is evaluated here for display; with Lleft 30.00
                        // and Lright 45.00 it prints 45.00.
                        newG.DrawString("= 0.75 * 1.5 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                                        _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * 0.85 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= 0.75 * 0.85 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                                        _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * 1.55 * ((Pg)^0.74 * (L)^0.7 * (W2)^1.7 / γ)^0.5 ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= 0.75 * 1.55 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5 = " +
                                        _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    newG.DrawString("ASCE Eq. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * (Is)^1/2 * (0.43 * (L)^1/3 * (Pg + 10)^1/4 - 1.5) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // Older codes test the larger length against 20: Lleft 12 and Lright 18
                        // give 18, which is not above 20, so 20.00 is printed.
                        if (Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 20)
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * (Is)^1/2 * (0.414 * (L)^1/3 * (Pg + 0.48)^1/4 - 0.45) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // SI: the larger length is compared with 6.1.
                        if (Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 6.1)
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = 0.75 * (Is)^1/2 * (0.13 * (L)^1/3 * (Pg + 48.9)^1/4 - 0.45) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        if (Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 6.1)
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= 0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45) = " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    newG.DrawString("ASCE Fig. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                // Note comparing the projection's pre-limit height Hd_Max_Projection with hc, at x
                // 410 on the second formula line.
                if (_snowLoadsModel.Calculations.Hd_Max_Projection < _snowLoadsModel.Calculations.Hc_Projection)
                {
                    newG.DrawString("<  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    410, 60);
                }
                else
                {
                    newG.DrawString(">  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    410, 60);
                }

                // The 40 px step clears the two-line windward block and its note.
                newG.TranslateTransform(0, 40);
                newG.DrawString("Drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Min row: the limited height Hd_Projection from Hd_Max_Projection and
                // Hc_Projection.
                newG.DrawString("hdw = Min (hdw max, hc) = ",
                                fontItalic,
                                Brushes.Black,
                                80, 40);
                // 1.60 and 2.00 read "Min (1.60, 2.00) = " followed by Hd_Projection; the smaller
                // operand is 1.60.
                newG.DrawString("Min (" +
                                _snowLoadsModel.Calculations.Hd_Max_Projection.ToString("F2") + ", " +
                                _snowLoadsModel.Calculations.Hc_Projection.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                215, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Max. drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("Pd = hdw * γ = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // Pd_Projection is shown after Hd_Projection times Density; for example, 1.60 *
                // 17.9 is about 28.6.
                newG.DrawString(_snowLoadsModel.Calculations.Hd_Projection.ToString("F2") + " * " +
                                _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Pd_Projection.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                180, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);

                // The length rules match the parapet case, with the larger of Lleft and Lright in
                // place of L.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("Drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    newG.DrawString("w = Min (8 * hdw, L) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    80, 40);
                    // Substitutes Hdw_Projection and the larger length.
                    newG.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Projection.ToString("F2") + 
                                    ", " + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Projection.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                else
                {
                    newG.DrawString("Drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    // Decided by Hd_Projection <= Hc_Projection, with equality taking the short
                    // form.
                    if (_snowLoadsModel.Calculations.Hd_Projection <= _snowLoadsModel.Calculations.Hc_Projection)
                    {
                        newG.DrawString("w = Min (4 * hdw, L) = ",
                                        fontItalic,
                                        Brushes.Black,
                                        80, 40);
                        newG.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                                        ", " + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Projection.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        195, 40);
                    }
                    else
                    {
                        newG.DrawString("w = Min (Min (4 * hdw^2 / hc, 8 * hc), L) = ",
                                        fontItalic,
                                        Brushes.Black,
                                        80, 40);
                        newG.DrawString("Min (Min (4 * " + _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                                        "^2 / " + _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") +
                                        "), " + Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright).ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.DriftLength_Projection.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        290, 40);
                    }
                }

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Total drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("hd total = hbd + hdw = ",
                                fontItalic,
                                Brushes.Black,
                                110, 40);
                // Total height for the projection: Hb_Drift plus Hd_Projection.
                newG.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                                _snowLoadsModel.Calculations.Hd_Projection.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hdtotal_Projection.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                225, 40);
                newG.TranslateTransform(0, 20);

                newG.DrawString("Total drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("Ptotal = Cs * Pf + Pd = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // Total load with Pd_Projection; this row has no reference label.
                newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                                _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                                _snowLoadsModel.Calculations.Pd_Projection.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Ptotal_Projection.ToString("F1") +
                                " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                220, 40);
            }

            // ***********************************************************************
            // ADJACENT

            if(_snowLoadsModel.Building.AtAdjacentIncluded)
            {
                // Adjacent structure case, controlled by AtAdjacentIncluded. It first prints
                // drifts for no separation and then applies S to them.
                newG.TranslateTransform(0, 20);
                newG.DrawString("- At Adjacent Structure",
                                fontUnderline,
                                Brushes.DarkRed,
                                20, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Height difference  h = ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Building.H feeds both the clear height row, where it is written h, and the
                // separation rows, where it is written H.
                newG.DrawString(_snowLoadsModel.Building.H.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                130, 40);
                // Lup and Llow fill the places that Lu and Ll had in the step case's formulas.
                newG.DrawString("High roof  Lup = ",
                                fontRegular,
                                Brushes.Black,
                                220, 40);
                newG.DrawString(_snowLoadsModel.Building.Lup.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                305, 40);
                newG.DrawString("Low roof  Llow = ",
                                fontRegular,
                                Brushes.Black,
                                420, 40);
                newG.DrawString(_snowLoadsModel.Building.Llow.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                510, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Clear height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("hc = h - hbd = ",
                                fontItalic,
                                Brushes.Black,
                                90, 40);
                // h 3.00 minus hbd 1.17 reads "3.00 - 1.17 = " followed by Hc_Adjacent.
                newG.DrawString(_snowLoadsModel.Building.H.ToString("F2") + " - " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                160, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.1.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Ratio hc / hbd = " +
                                _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + " / " +
                                _snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.HcHbRatio_Adjacent.ToString("F1"),
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Unrounded comparison with 0.2; the drift rows are drawn either way.
                if (_snowLoadsModel.Calculations.HcHbRatio_Adjacent < 0.2)
                {
                    newG.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                else
                {
                    newG.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered",
                                    fontRegular,
                                    Brushes.Black,
                                    200, 40);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                // Dark green notes mark the two phases of this case: this one for the pass with S
                // = 0, and a later one for the pass with Building.S.
                newG.DrawString("- Assuming no building separation  S = 0,",
                                fontRegular,
                                Brushes.DarkGreen,
                                20, 40);

                newG.TranslateTransform(0, 20);
                // Windward heights in this pass come from the noS fields; the separation rows
                // below scale them.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        // The length term is Llow, and the Min with hc is part of this formula, as
                        // at the step.
                        newG.DrawString("hdw = Min (0.75 * 1.5 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // Substitutes Hc_Adjacent as a number and prints Hdw_Adjacent_noS as the
                        // result.
                        newG.DrawString("= Min (0.75 * 1.5 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Llow.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, " +
                                        _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * 0.85 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= Min (0.75 * 0.85 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Llow.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, " +
                                        _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * 1.55 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5, hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        newG.DrawString("= Min (0.75 * 1.55 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Llow.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, " +
                                        _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    newG.DrawString("ASCE Eq. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.43 * (Llow)^1/3 * (Pg + 10)^1/4 - 1.5), hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // An Llow of 20 or less prints as 20.00.
                        if (_snowLoadsModel.Building.Llow > 20)
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Llow.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.414 * (Llow)^1/3 * (Pg + 0.48)^1/4 - 0.45), hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        // SI: Llow floor of 6.1.
                        if (_snowLoadsModel.Building.Llow > 6.1)
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Llow.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else
                    {
                        newG.DrawString("Windward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdw = Min (0.75 * (Is)^1/2 * (0.13 * (Llow)^1/3 * (Pg + 48.9)^1/4 - 0.45), hc) ",
                                        fontItalic,
                                        Brushes.Black,
                                        100, 40);
                        if (_snowLoadsModel.Building.Llow > 6.1)
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Llow.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min (0.75 * (" + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    newG.DrawString("ASCE Fig. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                // The 40 px step clears the two-line windward block.
                newG.TranslateTransform(0, 40);

                // 7-22 and the older codes both print DriftLength_Windward_Adjacent_noS, with 8x
                // or 4x in the symbolic and substituted text.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("Windward drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    newG.DrawString("ww = Min (8 * hdw, Ll) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    135, 40);
                    // 8 * 2.00 against Llow 20.00 reads "Min (8 * 2.00, 20.00) = " followed by the
                    // stored length; the smaller operand is 16.00.
                    newG.DrawString("Min (8 * " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                    ", " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    260, 40);
                }
                else
                {
                    newG.DrawString("Drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                    newG.DrawString("w = Min (4 * hd, Ll) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    80, 40);
                    // The older form substitutes the same noS height with the factor 4.
                    newG.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") +
                                    ", " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    190, 40);
                }

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);

                // Leeward in the S = 0 pass: Lup in the main term, with 0.6 * Llow as the cap.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min (1.5 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Llow) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        // Prints Hdl_Adjacent_Calculated, the uncapped height that the comparison
                        // below uses.
                        newG.DrawString("= Min (1.5 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Lup.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                                        _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min (0.85 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Llow) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        newG.DrawString("= Min (0.85 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Lup.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                                        _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    else
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min (1.55 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5, 0.6 * Llow) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        newG.DrawString("= Min (1.55 * ((" +
                                        _snowLoadsModel.Snow.Pg.ToString("F1") + ")^0.74 * (" +
                                        _snowLoadsModel.Building.Lup.ToString("F2") + ")^0.7 * (" +
                                        _snowLoadsModel.Building.W2.ToString("F2") + ")^1.7 / " +
                                        _snowLoadsModel.Calculations.Density.ToString("F1") + ")^0.5, 0.6 * " +
                                        _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                        " " + _snowLoadsModel.UnitsVariables.Feet,
                                        fontRegular,
                                        Brushes.Black,
                                        30, 60);
                    }
                    newG.DrawString("ASCE Eq. 7.6-1",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min ((Is)^1/2 * (0.43 * (Lup)^1/3 * (Pg + 10)^1/4 - 1.5), 0.6 * Llow) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        // An Lup of 20 or less prints as 20.00.
                        if (_snowLoadsModel.Building.Lup > 20)
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + _snowLoadsModel.Building.Lup.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.43 * (" + 20.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 10.0)^1/4) - 1.5), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min ((Is)^1/2 * (0.414 * (Lup)^1/3 * (Pg + 0.48)^1/4 - 0.45), 0.6 * Llow) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        // SI: Lup floor of 6.1.
                        if (_snowLoadsModel.Building.Lup > 6.1)
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + _snowLoadsModel.Building.Lup.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.414 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 0.48)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    else
                    {
                        newG.DrawString("Leeward drift ",
                                        fontRegular,
                                        Brushes.Black,
                                        20, 40);
                        newG.DrawString("hdl = Min ((Is)^1/2 * (0.13 * (Lup)^1/3 * (Pg + 48.9)^1/4 - 0.45), 0.6 * Llow) ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                        if (_snowLoadsModel.Building.Lup > 6.1)
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + _snowLoadsModel.Building.Lup.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                        else
                        {
                            newG.DrawString("= Min ((" +
                                            _snowLoadsModel.Calculations.Importance.ToString("F2") +
                                            ")^1/2 * (0.13 * (" + 6.1.ToString("F2") +
                                            ")^1/3 * (" + _snowLoadsModel.Snow.Pg.ToString("F1") +
                                            " + 48.9)^1/4) - 0.45), 0.6 * " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated.ToString("F2") +
                                            " " + _snowLoadsModel.UnitsVariables.Feet,
                                            fontRegular,
                                            Brushes.Black,
                                            30, 60);
                        }
                    }
                    newG.DrawString("ASCE Fig. 7.6-1",
                            fontRegular,
                            Brushes.DarkRed,
                            x2, 40,
                            newStringFormat);
                }

                // Same three-line pattern as at the step: a height at or above hc adds a line at y
                // 80 and an extra 20 px step.
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated < _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    newG.DrawString("<  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    480, 60);
                }
                else
                {
                    newG.DrawString(">  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    480, 60);
                    // States the limited leeward height using Hc_Adjacent.
                    newG.DrawString("Leeward drift  hdl = hc = " +
                                    _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    20, 80);
                    // Keeps the next row clear of the extra line.
                    newG.TranslateTransform(0, 20);
                }

                // The 40 px step clears the two-line leeward block.
                newG.TranslateTransform(0, 40);
                newG.DrawString("Leeward drift length ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Uses Hdl_Adjacent_noS, not the calculated value, compared with <=.
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_noS <= _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    newG.DrawString("wl = Min (4 * hdl, Llow) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    120, 40);
                    // hdl 1.50 and Llow 20.00 read "Min (4 * 1.50, 20.00) = " followed by
                    // DriftLength_Leeward_Adjacent_noS; 4 * 1.50 is 6.00.
                    newG.DrawString("Min (4 * " + _snowLoadsModel.Calculations.Hdl_Adjacent_noS.ToString("F2") +
                                    ", " + _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    250, 40);
                }
                else
                {
                    newG.DrawString("wl = Min (Min (4 * hdl^2 / hc, 8 * hc), Llow) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    120, 40);
                    newG.DrawString("Min (Min (4 * " + _snowLoadsModel.Calculations.Hdl_Adjacent_noS.ToString("F2") +
                                    "^2 / " + _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + "), " +
                                    _snowLoadsModel.Building.Llow.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    345, 40);
                }

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                // Second phase: the S = 0 results are adjusted for Building.S.
                newG.DrawString("- Consider the building separation ",
                                fontRegular,
                                Brushes.DarkGreen,
                                20, 40);
                // S is shown in blue with two decimals and the Feet suffix.
                newG.DrawString("S = " + _snowLoadsModel.Building.S.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Blue,
                                195, 40);

                newG.TranslateTransform(0, 20);

                newG.DrawString("Windward drift",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                
                    // The windward height is scaled by 1 - S / w, where w is the windward length
                    // from the S = 0 pass.
                    newG.DrawString("hdw = hdw * (1 - S / w) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    100, 40);

                    // hdw 2.00, S 5.00 and w 16.00 give 2.00 * (1 - 0.3125) = 1.375. An S equal to
                    // or larger than w brings the factor to zero or below.
                    newG.DrawString(_snowLoadsModel.Calculations.Hdw_Adjacent_noS.ToString("F2") + " * (1 - " +
                                    _snowLoadsModel.Building.S.ToString("F2") + " / " +
                                    _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.Hdw_Adjacent.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    230, 40);

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);

                    newG.DrawString("Windward drift length ",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                // The windward length is reduced by S directly.
                newG.DrawString("ww = ww - S = ",
                                fontItalic,
                                Brushes.Black,
                                135, 40);
                // 16.00 and 5.00 read "16.00 - 5.00 = " followed by DriftLength_Windward_Adjacent;
                // that difference is 11.00.
                newG.DrawString(_snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS.ToString("F2") + " - " +
                                _snowLoadsModel.Building.S.ToString("F2") + " = " +
                                    _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    215, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Leeward drift",
                                    fontRegular,
                                    Brushes.Black,
                                    20, 40);
                // The leeward height is capped by (6 * H - S) / 6, with H printed from Building.H.
                newG.DrawString("hdl = Min (hdl, (6 * H - S) / 6) = ",
                                        fontItalic,
                                        Brushes.Black,
                                        90, 40);
                // hdl 2.50, H 3.00 and S 5.00 give (18.00 - 5.00) / 6, about 2.17, so the smaller
                // operand is about 2.17 before Hdl_Adjacent is printed.
                newG.DrawString("Min (" + _snowLoadsModel.Calculations.Hdl_Adjacent_noS.ToString("F2") +
                                ", (6 * " + _snowLoadsModel.Building.H.ToString("F2") + " - " +
                                _snowLoadsModel.Building.S.ToString("F2") + ") / 6) = " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                250, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Leeward drift length ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // The leeward length is capped by 6 * H - S.
                newG.DrawString("wl = Min (wl, 6 * H - S) = ",
                                    fontItalic,
                                    Brushes.Black,
                                    125, 40);
                // wl 10.00, H 3.00 and S 5.00 give a cap of 18.00 - 5.00 = 13.00, so the smaller
                // operand is 10.00.
                newG.DrawString("Min (" +
                                _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS.ToString("F2") + ", 6 *" +
                                _snowLoadsModel.Building.H.ToString("F2") + " - " +
                                _snowLoadsModel.Building.S.ToString("F2") + ") = " +
                                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent.ToString("F2") +
                                    " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    255, 40);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Max. drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                // Controlling height from the separated windward and leeward values.
                newG.DrawString("hd max = Max (hdw, hdl) = ",
                                fontItalic,
                                Brushes.Black,
                                110, 40);
                // Uses Hdw_Adjacent and Hdl_Adjacent, the values after S, not the noS pair.
                newG.DrawString("Max (" +
                                _snowLoadsModel.Calculations.Hdw_Adjacent.ToString("F2") + ", " +
                                _snowLoadsModel.Calculations.Hdl_Adjacent.ToString("F2") + ") = " +
                                _snowLoadsModel.Calculations.Hd_Adjacent.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                250, 40);

                // Note on the same row as the Max result, at x 390, comparing Hd_Adjacent with hc;
                // neither branch adds an extra line.
                if (_snowLoadsModel.Calculations.Hd_Adjacent < _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    newG.DrawString("<  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    390, 40);
                }
                else
                {
                    // Equal values print "> hc".
                    newG.DrawString(">  hc = " +
                                    _snowLoadsModel.Calculations.Hc_Adjacent.ToString("F2") + " " + _snowLoadsModel.UnitsVariables.Feet,
                                    fontRegular,
                                    Brushes.Black,
                                    390, 40);
                }

                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                // Hd_Adjacent_Controls is inserted as stored; this case makes no comparison with
                // it.
                newG.DrawString("- " + _snowLoadsModel.Calculations.Hd_Adjacent_Controls + " drift controls the design ",
                                fontRegular,
                                Brushes.DarkGreen,
                                20, 40);
                // Drawn without a design code check.
                newG.DrawString("ASCE 7.7.1",
                                fontRegular,
                                Brushes.DarkRed,
                                x2, 40,
                                newStringFormat);

                newG.TranslateTransform(0, 20);
                newG.DrawString("Max. drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("Pd = hd * γ = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // hd 2.17 times Density 17.9 is about 38.8, printed before Pd_Adjacent.
                newG.DrawString(_snowLoadsModel.Calculations.Hd_Adjacent.ToString("F2") + " * " +
                                _snowLoadsModel.Calculations.Density.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Pd_Adjacent.ToString("F1")
                                + " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                175, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }
                else
                {
                    newG.DrawString("ASCE 7.7.2",
                                    fontRegular,
                                    Brushes.DarkRed,
                                    x2, 40,
                                    newStringFormat);
                }

                newG.TranslateTransform(0, 20);
                newG.DrawString("Total drift height ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("hd total = hbd + hd = ",
                                fontItalic,
                                Brushes.Black,
                                110, 40);
                // Total height: Hb_Drift plus the separated Hd_Adjacent.
                newG.DrawString(_snowLoadsModel.Calculations.Hb_Drift.ToString("F2") + " + " +
                                _snowLoadsModel.Calculations.Hd_Adjacent.ToString("F2") + " = " +
                                _snowLoadsModel.Calculations.Hdtotal_Adjacent.ToString("F2") +
                                " " + _snowLoadsModel.UnitsVariables.Feet,
                                fontRegular,
                                Brushes.Black,
                                220, 40);
                newG.TranslateTransform(0, 20);

                newG.DrawString("Total drift load ",
                                fontRegular,
                                Brushes.Black,
                                20, 40);
                newG.DrawString("Ptotal = Cs * Pf + Pd = ",
                                fontItalic,
                                Brushes.Black,
                                100, 40);
                // Last row of the adjacent case; like the other totals, it has no reference label.
                newG.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1") + " * " +
                                _snowLoadsModel.Calculations.Pf.ToString("F1") + " + " +
                                _snowLoadsModel.Calculations.Pd_Adjacent.ToString("F1") + " = " +
                                _snowLoadsModel.Calculations.Ptotal_Adjacent.ToString("F1") +
                                " " + _snowLoadsModel.UnitsVariables.Psf,
                                fontRegular,
                                Brushes.Black,
                                220, 40);
            }

            // **************************************************************************

            newG.TranslateTransform(-280, 60);

            // After TranslateTransform(-280, 60), x 420 lands at absolute 140 and the rules from
            // 300 to 540 land at 20 to 260, so this block sits at the left margin; the vertical
            // offset keeps accumulating from the last row drawn.
            newG.DrawString("DESIGN CODES",
                                fontBold,
                                Brushes.Green,
                                420, 20,
                                newStringFormatCenter);

            // The rule's end points are set so the centered heading at 420 is their midpoint.
            newG.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            newG.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            // The dots fill the gap between the label and the value at x 470.
            newG.DrawString("Design Code  ...................",
                                fontRegular,
                                Brushes.Black,
                                300, 40);
            // DesignCode is printed as stored, the same string every branch above compared with
            // "ASCE 7-22".
            newG.DrawString(_snowLoadsModel.CriteriaVariables.DesignCode,
                                fontRegular,
                                Brushes.Blue,
                                470, 40);

            // The Graphics object goes first, so the bitmap is no longer being drawn on when it is
            // handed back.
            newG.Dispose();
            newStringFormat.Dispose();
            newStringFormatCenter.Dispose();
            fontRegular.Dispose();
            fontBold.Dispose();
            fontItalic.Dispose();
            fontUnderline.Dispose();
            // The bitmap keeps its fixed 640 x 2700 size whatever was drawn. Rows that would fall
            // below 2700 px are clipped without error, and the area below the last row stays
            // white.
            return _extraBitmap;
        }
    }
}
