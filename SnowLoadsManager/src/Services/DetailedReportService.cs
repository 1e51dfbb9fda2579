/*
 * Draws one page of a detailed snow-load report onto a print page in three sections: ground snow
 * load, flat roof snow load and sloped roof snow load. Each section has a green centred heading
 * and a double rule, then rows of a label, a value and an ASCE reference aligned to the right
 * edge. Every number comes from a SnowLoadsModel that must already be filled in, because the
 * method only formats and places values and computes none of them. The DesignCode and Units
 * strings choose which formulas, thresholds and extra rows appear. Each row is drawn at a local y
 * of 40, and the origin is then moved down with cumulative TranslateTransform calls, so the order
 * of the steps is the layout.
 */
using System.Drawing;
using System.Drawing.Printing;
using Combinations;
using SnowLoadsManager.Models;

namespace SnowLoadsManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// page and totalPages are passed by ref so that Footer and this method can update the
        /// caller's counters. e must come from a PrintDocument PrintPage event, because the method
        /// draws on e.Graphics, sets e.HasMorePages and disposes e.Graphics at the end.
        /// </summary>
        public void Page10(SnowLoadsModel _snowLoadsModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            // With Far alignment the x passed to DrawString is the right edge of the text. Every
            // reference string drawn at endCoord therefore ends where the heading rules end.
            StringFormat stringRightAlign = new StringFormat();

            stringRightAlign.Alignment = StringAlignment.Far;

            // With Center alignment the x is the middle of the text, which is how each section
            // heading is centred between 20 and endCoord.
            StringFormat stringCenterAlign = new StringFormat();

            stringCenterAlign.Alignment = StringAlignment.Center;

            // All text uses this 8.25 pt family. The fonts used here are regular for labels and
            // values, bold for section headings and italic for the symbolic formulas.
            Font fontRegular = new Font("Microsoft Sans Serif", 8.25f);

            Font fontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);

            Font font_Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);

            Font font_Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);

            Font font_Wingdings = new Font("Wingdings", 8.25f);

            Pen pen = new Pen(Color.Black);

            // endCoord is an instance member, so it has to be set before any rule or right-aligned
            // text is drawn, and it stays set after the method returns. A value of 670 makes the
            // heading centre (20 + 670) / 2 = 345 in integer arithmetic.
            endCoord = 670;

            // Every coordinate drawn after this point is offset by (80, 180). For example, the
            // first label at (20, 40) lands at page position (100, 220).
            e.Graphics.TranslateTransform(80f, 180f);

            // Ground Snow Load

            e.Graphics.DrawString("GROUND SNOW LOAD", fontBold, Brushes.Green,
                (20 + endCoord) / 2, 20, stringCenterAlign);

            // The lines at y 35 and y 37 form the double rule under the heading, spanning from x
            // 20 to endCoord. Every section heading repeats this same pair.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // Labels start at x 20. Each value's x, such as 190 here, is fixed by hand to sit just
            // past its own label, so changing a label's wording can make the text overlap.
            e.Graphics.DrawString("Surface Roughness Category = ", fontRegular, Brushes.Black,
                20, 40);

            // Blue marks values taken from user input in the model. Black is used for computed
            // results and for labels.
            e.Graphics.DrawString(_snowLoadsModel.Snow.RoughnessCategory + "  -  " + _snowLoadsModel.Snow.RoughnessDescription,
                fontRegular, Brushes.Blue, 190, 40);

            // The reference text is chosen per design code, and the same structure is repeated for
            // each row of the page.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 26.7.2", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE 26.7.2", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            // Each 20-unit shift moves the origin down one row. Rows keep drawing at local y 40,
            // so the second row ends up at page y 180 + 20 + 40 = 240.
            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Roof Exposure = ", fontRegular, Brushes.Black,
               20, 40);

            e.Graphics.DrawString(_snowLoadsModel.Snow.ExposureDescription,
                fontRegular, Brushes.Blue, 115, 40);

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 7.3-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 7.3-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Exposure factor  Ce = ", fontRegular, Brushes.Black,
               20, 40);

            // Ce is printed with one decimal place, so a value of 0.9 shows as "0.9", and any
            // further digits are rounded away in the report.
            e.Graphics.DrawString(_snowLoadsModel.Calculations.Ce.ToString("F1"),
                fontRegular, Brushes.Black, 140, 40);

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 7.3-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 7.3-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Ground snow load  Pg = ", fontRegular, Brushes.Black,
               20, 40);

            // UnitsVariables.Psf supplies the pressure unit label, so the same line serves every
            // unit system the model supports.
            e.Graphics.DrawString(_snowLoadsModel.Snow.Pg.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                fontRegular, Brushes.Blue, 150, 40);

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Fig. 7.2-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE Fig. 7.2-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            // The W2 row exists only for ASCE 7-22 and adds its own 20-unit shift. Under that code
            // every later row on the page sits 20 units lower than under any other code.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Winter wind parameter  W2 = ", fontRegular, Brushes.Black,
                   20, 40);

                e.Graphics.DrawString(_snowLoadsModel.Building.W2.ToString("F2"),
                    fontRegular, Brushes.Blue, 170, 40);

                e.Graphics.DrawString("ASCE Fig. 7.6-1 & Table 7.2-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            // A 60-unit shift leaves a gap before the next heading. That heading is drawn at local
            // y 20, so it sits above the rows at y 40 that follow.
            e.Graphics.TranslateTransform(0, 60);

            // Flat Roof Snow Load

            e.Graphics.DrawString("FLAT ROOF SNOW LOAD", fontBold, Brushes.Green,
                (20 + endCoord) / 2, 20, stringCenterAlign);

            // The same double rule as the first section, placed relative to the new origin.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            e.Graphics.DrawString("Thermal Condition = ", fontRegular, Brushes.Black,
               20, 40);

            // The model holds separate thermal condition fields for each code, with the _22 fields
            // used for ASCE 7-22 and the _16 fields used otherwise, so the right pair has to be
            // filled in for the selected code.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString(_snowLoadsModel.Building.ThermalCondition_22 + "  -  " + _snowLoadsModel.Building.ThermalDescription_22,
                    fontRegular, Brushes.Blue, 130, 40);

                e.Graphics.DrawString("ASCE Table 7.3-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);

            }
            else
            {
                e.Graphics.DrawString(_snowLoadsModel.Building.ThermalCondition_16 + "  -  " + _snowLoadsModel.Building.ThermalDescription_16,
                    fontRegular, Brushes.Blue, 130, 40);

                e.Graphics.DrawString("ASCE Table 7.3-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Thermal factor  Ct = ", fontRegular, Brushes.Black,
               20, 40);

            // Ct is shown with two decimals here, but the Pf and Cs formula rows below print it
            // with one. A value such as 1.15 can therefore look different on the two rows.
            e.Graphics.DrawString(_snowLoadsModel.Calculations.Ct.ToString("F2"),
                fontRegular, Brushes.Black, 120, 40);

            // The tag appears only when Ct_Calculated is exactly "n". Any other value, including
            // null, prints no tag.
            if (_snowLoadsModel.Building.Ct_Calculated == "n")
            {
                e.Graphics.DrawString("(User-defined)", fontRegular, Brushes.Black, 160, 40);
            }

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 7.3-2", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 7.3-2", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Risk Category = ", fontRegular, Brushes.Black,
               20, 40);

            e.Graphics.DrawString(_snowLoadsModel.Building.RiskCategory + "  -  " + _snowLoadsModel.Building.RiskCategoryDescription,
                fontRegular, Brushes.Blue, 110, 40);

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 1.5-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 1.5-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            // Both branches shift by 20, so this row keeps the rows below at the same height
            // whichever code is chosen. ASCE 7-22 shows the Pm max limit here, and other codes
            // show the importance factor Is.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.TranslateTransform(0, 20);

                // PmMax is printed with one decimal here, but the rain-on-snow row below prints it
                // with default ToString formatting, so 20 appears as "20.0" here and as "20"
                // there.
                e.Graphics.DrawString("Min snow load upper limit  Pm max = " + _snowLoadsModel.Calculations.PmMax.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                    fontRegular, Brushes.Black, 20, 40);

                e.Graphics.DrawString("ASCE Table 7.3-4", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.TranslateTransform(0, 20);

                // Is is printed with two decimals, and the older-code Pf and Pm formulas below
                // multiply by this same factor.
                e.Graphics.DrawString("Snow Importance factor  Is = " + _snowLoadsModel.Calculations.Importance.ToString("F2"),
                    fontRegular, Brushes.Black, 20, 40);

                e.Graphics.DrawString("ASCE Table 1.5-2", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Flat roof snow load" , fontRegular, Brushes.Black,
               20, 40);

            // The ASCE 7-22 formula omits Is, so its numeric string has four terms and starts at x
            // 245. The other branch inserts Is and starts at x 265 to clear its longer italic
            // label.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("Pf = 0.7 * Ce * Ct * Pg = ", font_Italic, Brushes.Black,
                   120, 40);

                // The right-hand side is Calculations.Pf as stored, not recomputed from the
                // rounded operands. For example, Ce 0.9, Ct 1.0 and Pg 30 give "0.7 * 0.9 * 1.0 *
                // 30.0 = 18.9" only if Pf was computed the same way elsewhere.
                e.Graphics.DrawString("0.7 * " + _snowLoadsModel.Calculations.Ce.ToString("F1") +
                    " * " + _snowLoadsModel.Calculations.Ct.ToString("F1") +
                    " * " + _snowLoadsModel.Snow.Pg.ToString("F1") +
                    " = " + _snowLoadsModel.Calculations.Pf.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                        fontRegular, Brushes.Black, 245, 40);

                e.Graphics.DrawString("ASCE Eq. (7.3-1)", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("Pf = 0.7 * Ce * Ct * Is * Pg = ", font_Italic, Brushes.Black,
                   120, 40);

                e.Graphics.DrawString("0.7 * " + _snowLoadsModel.Calculations.Ce.ToString("F1") +
                    " * " + _snowLoadsModel.Calculations.Ct.ToString("F1") +
                    " * " + _snowLoadsModel.Calculations.Importance.ToString("F2") +
                    " * " + _snowLoadsModel.Snow.Pg.ToString("F1") +
                    " = " + _snowLoadsModel.Calculations.Pf.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                        fontRegular, Brushes.Black, 265, 40);

                e.Graphics.DrawString("ASCE Eq. (7.3-1)", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Minimum roof snow load", fontRegular, Brushes.Black,
               20, 40);

            // Both design-code paths show Pm = 0.0 once SlopeAngle is 15 degrees or more. Below 15
            // degrees they differ in the limit they apply and in whether Is is used.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Under ASCE 7-22 with Pg 30 and PmMax 20, the row reads "Min( 30.0, 20.0) =
                // 20.0", provided Calculations.Pm holds 20.
                if (_snowLoadsModel.Calculations.SlopeAngle < 15)
                {
                    e.Graphics.DrawString("Pm = Min (Pg, Pm max) = ", font_Italic, Brushes.Black,
                     150, 40);

                    e.Graphics.DrawString("Min( "
                        + _snowLoadsModel.Snow.Pg.ToString("F1") + ", "
                        + _snowLoadsModel.Calculations.PmMax.ToString("F1") + ") = "
                        + _snowLoadsModel.Calculations.Pm.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                        fontRegular, Brushes.Black, 285, 40);
                }
                else
                {
                    e.Graphics.DrawString("Pm = 0.0 " + _snowLoadsModel.UnitsVariables.Psf, font_Italic, Brushes.Black,
                        150, 40);

                    e.Graphics.DrawString("(Roof slope >= 15 deg)", fontRegular, Brushes.Black, 250, 40);
                }

                e.Graphics.DrawString("ASCE 7.3.4", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                // For codes other than ASCE 7-22, the limit inside Min is a literal that depends
                // on Units. With Is 1.10 and Pg 30 in "us", the row shows "1.10 * Min (30.0, 20.0)
                // = 22.0" if Pm matches.
                if (_snowLoadsModel.Calculations.SlopeAngle < 15)
                {
                    // Units is compared against exact lowercase strings. Any value other than "us"
                    // or "si", including null, falls through to the last branch.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {

                        e.Graphics.DrawString("Pm = Is * Min (Pg, 20.0) = ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString(_snowLoadsModel.Calculations.Importance.ToString("F2")
                            + " * Min (" + _snowLoadsModel.Snow.Pg.ToString("F1") + ", "
                            + "20.0) = " + _snowLoadsModel.Calculations.Pm.ToString("F1")
                            + " " + _snowLoadsModel.UnitsVariables.Psf,
                            fontRegular, Brushes.Black, 285, 40);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {

                        // In the "si" and final branches, Pg is printed with two decimals, while
                        // the "us" branch prints it with one.
                        e.Graphics.DrawString("Pm = Is * Min (Pg, 0.97) = ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString(_snowLoadsModel.Calculations.Importance.ToString("F2")
                            + " * Min (" + _snowLoadsModel.Snow.Pg.ToString("F2") + ", "
                            + "0.97) = " + _snowLoadsModel.Calculations.Pm.ToString("F1")
                            + " " + _snowLoadsModel.UnitsVariables.Psf,
                            fontRegular, Brushes.Black, 285, 40);
                    }
                    else
                    {
                        // This branch handles every Units value other than "us" and "si", using
                        // the literal limit shown in the formula text.
                        e.Graphics.DrawString("Pm = Is * Min (Pg, 98.0) = ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString(_snowLoadsModel.Calculations.Importance.ToString("F2")
                            + " * Min (" + _snowLoadsModel.Snow.Pg.ToString("F2") + ", "
                            + "98.0) = " + _snowLoadsModel.Calculations.Pm.ToString("F1")
                            + " " + _snowLoadsModel.UnitsVariables.Psf,
                            fontRegular, Brushes.Black, 285, 40);
                    }
                }
                else
                {
                    e.Graphics.DrawString("Pm = 0.0 " + _snowLoadsModel.UnitsVariables.Psf, font_Italic, Brushes.Black,
                        150, 40);

                    e.Graphics.DrawString("(Roof slope >= 15 deg)", fontRegular, Brushes.Black, 250, 40);
                }

                e.Graphics.DrawString("ASCE 7.3.4", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Rain-on-snow surcharge", fontRegular, Brushes.Black,
               20, 40);

            // This row only describes whether a rain-on-snow surcharge applies, using Pg,
            // SlopeAngle and W. The Prs value actually used later comes from Calculations.Prs, so
            // this text and the Pf bal row are not tied together.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    // The surcharge case needs both conditions. For example, W = 100 gives a slope
                    // limit of 100 / 50 = 2.0 deg, so SlopeAngle 1.5 with Pg at or below PmMax
                    // prints the 8.0 psf line.
                    if (_snowLoadsModel.Snow.Pg <= _snowLoadsModel.Calculations.PmMax
                        && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 50)
                    {
                        e.Graphics.DrawString("Prs = 8.0 psf ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString("(Pg <= " + _snowLoadsModel.Calculations.PmMax.ToString()
                            + " psf and Slope < "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 50 deg)",
                            fontRegular, Brushes.Black, 275, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Prs = 0.0 psf ", font_Italic, Brushes.Black,
                        150, 40);

                        e.Graphics.DrawString("(Pg > " + _snowLoadsModel.Calculations.PmMax.ToString()
                            + " psf or Slope >= "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 50 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    // For "si" the slope limit divides W by 15.2 instead of 50. For example, W =
                    // 30.4 gives 2.0 deg.
                    if (_snowLoadsModel.Snow.Pg <= _snowLoadsModel.Calculations.PmMax
                        && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 15.2)
                    {
                        e.Graphics.DrawString("Prs = 0.38 KN/m2 ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString("(Pg <= " + _snowLoadsModel.Calculations.PmMax.ToString()
                            + " KN /m2 and Slope < "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 275, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Prs = 0.0 KN/m2 ", font_Italic, Brushes.Black,
                        150, 40);

                        e.Graphics.DrawString("(Pg > " + _snowLoadsModel.Calculations.PmMax.ToString()
                            + " KN/m2 or Slope >= "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                }
                else
                {
                    // This branch covers every Units value other than "us" and "si". It uses the
                    // same PmMax test and the same W / 15.2 slope limit as "si", with the Kg/m2
                    // wording.
                    if (_snowLoadsModel.Snow.Pg <= _snowLoadsModel.Calculations.PmMax
                        && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 15.2)
                    {
                        e.Graphics.DrawString("Prs = 39 Kg/m2 ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString("(Pg <= " + _snowLoadsModel.Calculations.PmMax.ToString()
                            + " Kg/m2 and Slope < "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 275, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Prs = 0.0 Kg/m2 ", font_Italic, Brushes.Black,
                        150, 40);

                        e.Graphics.DrawString("(Pg > " + _snowLoadsModel.Calculations.PmMax.ToString()
                            + " Kg/m2 or Slope >= "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                }

                e.Graphics.DrawString("ASCE 7.10", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                // For codes other than ASCE 7-22, the Pg threshold is a literal in each units
                // branch rather than PmMax, so changing PmMax does not affect this row.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    // For example, Pg 20.0 passes the <= test, while Pg 20.1 prints the 0.0 psf
                    // line whatever the slope is.
                    if (_snowLoadsModel.Snow.Pg <= 20.0 && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 50)
                    {
                        e.Graphics.DrawString("Prs = 5.0 psf ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString("(Pg <= 20 psf and Slope < "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 50 deg)",
                            fontRegular, Brushes.Black, 275, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Prs = 0.0 psf ", font_Italic, Brushes.Black,
                        150, 40);

                        e.Graphics.DrawString("(Pg > 20 psf or Slope >= "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 50 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    // The "si" test compares Pg against 0.96 and the slope against W / 15.2. Both
                    // must hold for the surcharge line to print.
                    if (_snowLoadsModel.Snow.Pg <= 0.96 && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 15.2)
                    {
                        e.Graphics.DrawString("Prs = 0.24 KN/m2 ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString("(Pg <= 0.96 KN/m2 and Slope < "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Prs = 0.0 KN/m2 ", font_Italic, Brushes.Black,
                        150, 40);

                        e.Graphics.DrawString("(Pg > 0.96 KN/m2 or Slope >= "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                }
                else
                {
                    // This is the fallback units branch for older codes, using a literal Pg
                    // threshold and the W / 15.2 slope limit.
                    if (_snowLoadsModel.Snow.Pg <= 97.7 && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / 15.2)
                    {
                        e.Graphics.DrawString("Prs = 24.5 Kg/m2 ", font_Italic, Brushes.Black,
                         150, 40);

                        e.Graphics.DrawString("(Pg <= 97.7 Kg/m2 and Slope < "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Prs = 0.0 Kg/m2 ", font_Italic, Brushes.Black,
                        150, 40);

                        e.Graphics.DrawString("(Pg > 97.7 Kg/m2 or Slope >= "
                            + _snowLoadsModel.Building.W.ToString("F2") + " / 15.2 deg)",
                            fontRegular, Brushes.Black, 250, 40);
                    }
                }

                e.Graphics.DrawString("ASCE 7.10", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            // This row follows every branch above, so it always prints, whatever the code and
            // units.
            e.Graphics.TranslateTransform(0, 20);

            // The balanced flat-roof load is the larger of the surcharged flat load and the
            // minimum load. With Pf 18.9, Prs 0.0 and Pm 20.0 it is Max(18.9, 20.0) = 20.0.
            e.Graphics.DrawString("Pf bal = Max (Pf + Prs, Pm) = ", font_Italic, Brushes.Black,
               20, 40);

            // All four numbers are read from Calculations and printed with one decimal each. The
            // page shows Pf_Bal as stored rather than evaluating the Max itself.
            e.Graphics.DrawString("Max ("
                + _snowLoadsModel.Calculations.Pf.ToString("F1") + " + "
                + _snowLoadsModel.Calculations.Prs.ToString("F1") + ", "
                + _snowLoadsModel.Calculations.Pm.ToString("F1") + ") = "
                + _snowLoadsModel.Calculations.Pf_Bal.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                fontRegular, Brushes.Black, 170, 40);

            e.Graphics.DrawString("ASCE 7.3.4", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);

            // This gap before the sloped-roof heading matches the 60-unit gap used before the
            // flat-roof heading.
            e.Graphics.TranslateTransform(0, 60);

            // Sloped Roof Snow Load

            e.Graphics.DrawString("SLOPED ROOF SNOW LOAD", fontBold, Brushes.Green,
                (20 + endCoord) / 2, 20, stringCenterAlign);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            e.Graphics.DrawString("Roof slope = ", fontRegular, Brushes.Black,
               20, 40);

            // RoofSlope is printed as rise over 12 with default formatting, next to SlopeAngle
            // from Calculations. The page does not derive either value from the other.
            e.Graphics.DrawString(_snowLoadsModel.Building.RoofSlope.ToString() + " / 12 ",
                fontRegular, Brushes.Blue, 90, 40);

            // SlopeAngle is printed with one decimal here, but the Pm and Prs tests above compare
            // the full value. An angle of 14.96, for example, prints as 15.0 yet still counts as
            // below 15.
            e.Graphics.DrawString("Slope angle = "
                + _snowLoadsModel.Calculations.SlopeAngle.ToString("F1") + " deg", fontRegular, Brushes.Black, 220, 40);

            e.Graphics.TranslateTransform(0, 20);

            // Slippery picks the wording here and, below, which family of divisors the Cs formula
            // shows.
            if (_snowLoadsModel.Building.Slippery == true)
            {
                e.Graphics.DrawString("Roof is an unobstructed slippery surface", fontRegular, Brushes.Blue,
                    20, 40);
            }
            else
            {
                e.Graphics.DrawString("Roof is NOT an unobstructed slippery surface", fontRegular, Brushes.Blue,
                    20, 40);
            }

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 7.4", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE 7.4", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Roof Slope factor " , fontRegular, Brushes.Black,
               20, 40);

            // Only the text of the Cs formula depends on Slippery and Ct. The number after it is
            // always Calculations.Cs.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_snowLoadsModel.Building.Slippery == true)
                {
                    // Under ASCE 7-22, Ct is grouped by ranges: below 1.1, from 1.1 to below 1.2,
                    // and 1.2 or more. Ct 1.1 on a slippery roof therefore shows the divisor 60.
                    if (_snowLoadsModel.Calculations.Ct < 1.1)
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 65, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct < 1.2)
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 60, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 55, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Calculations.Ct < 1.1)
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 40, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct < 1.2)
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 32.5, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 25, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                }

                // Cs is printed with one decimal. For example, angle 30 with divisor 40 gives (70
                // - 30) / 40 = 1.0, capped at 1.0.
                e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1"),
                    fontRegular, Brushes.Black, 285, 40);

                e.Graphics.DrawString("ASCE Fig. 7.4-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                // For other codes the tests are Ct <= 1.00, then Ct exactly equal to 1.1, then
                // everything else. Ct 1.2 on a slippery roof shows the divisor 55.
                if (_snowLoadsModel.Building.Slippery == true)
                {
                    // The same three-way choice is repeated for non-slippery roofs below, with the
                    // divisors 40, 32.5 and 25.
                    if (_snowLoadsModel.Calculations.Ct <= 1.00)
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 65, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct == 1.1)
                    {
                        // The exact double equality matches only a Ct stored as the same double as
                        // the literal 1.1.
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 60, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 55, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Calculations.Ct <= 1.00)
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 40, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else if (_snowLoadsModel.Calculations.Ct == 1.1)
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 32.5, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Cs = Min ((70 - Angle) / 25, 1.0) = ", font_Italic, Brushes.Black,
                            110, 40);
                    }
                }

                e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1"),
                    fontRegular, Brushes.Black, 285, 40);

                e.Graphics.DrawString("ASCE Fig. 7.4-1", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);

            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Sloped roof (balanced) snow load", fontRegular, Brushes.Black,
               20, 40);

            // The sloped balanced load multiplies Cs by Pf bal. With Cs 1.0 and Pf bal 20.0 the
            // row reads "1.0 * 20.0 = 20.0".
            e.Graphics.DrawString("Ps = Cs * Pf bal = ", font_Italic, Brushes.Black, 195, 40);

            // Ps is read from Calculations rather than multiplied here, so the printed product can
            // differ in its last digit from the rounded operands shown.
            e.Graphics.DrawString(_snowLoadsModel.Calculations.Cs.ToString("F1")
                    + " * " + _snowLoadsModel.Calculations.Pf_Bal.ToString("F1")
                    + " = " + _snowLoadsModel.Calculations.Ps.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Psf,
                    fontRegular, Brushes.Black, 290, 40);

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Eq. (7.4-1)", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE Eq. (7.4-1)", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            // (char)947 is Unicode code point U+03B3, the Greek small letter gamma, used as the
            // density symbol in this row and in the hb formula.
            e.Graphics.DrawString("Snow density  " + (char)947 + " = ", fontRegular, Brushes.Black, 20, 40);

            // The density formula's constants depend on Units. In "us", Pg 30 gives Min(0.13 * 30
            // + 14, 30) = Min(17.9, 30) = 17.9.
            if (_snowLoadsModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("Min (0.13 * Pg + 14, 30) = ", font_Italic, Brushes.Black,
                    115, 40);

                e.Graphics.DrawString("Min (0.13 * " + _snowLoadsModel.Snow.Pg.ToString("F1") + " + 14, 30) = "
                    + _snowLoadsModel.Calculations.Density.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Pcf,
                    fontRegular, Brushes.Black, 250, 40);
            }
            else if (_snowLoadsModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("Min (0.426 * Pg + 2.2, 4.7) = ", font_Italic, Brushes.Black,
                   115, 40);

                e.Graphics.DrawString("Min (0.426 * " + _snowLoadsModel.Snow.Pg.ToString("F1") + " + 2.2, 4.7) = "
                    + _snowLoadsModel.Calculations.Density.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Pcf,
                    fontRegular, Brushes.Black, 260, 40);
            }
            else
            {
                // This fallback branch covers every Units value other than "us" and "si", and its
                // numeric string starts at x 260 like the "si" one.
                e.Graphics.DrawString("Min (0.426 * Pg + 224, 481) = ", font_Italic, Brushes.Black,
                   115, 40);

                e.Graphics.DrawString("Min (0.426 * " + _snowLoadsModel.Snow.Pg.ToString("F1") + " + 224, 481) = "
                    + _snowLoadsModel.Calculations.Density.ToString("F1") + " " + _snowLoadsModel.UnitsVariables.Pcf,
                    fontRegular, Brushes.Black, 260, 40);
            }

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Eq. (7.7-1)", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }
            else
            {
                e.Graphics.DrawString("ASCE Eq. (7.7-1)", fontRegular, Brushes.DarkRed, endCoord, 40, stringRightAlign);
            }

            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Balanced snow height ", fontRegular, Brushes.Black,
                20, 40);

            // The balanced snow height is the sloped load divided by the density, giving a depth
            // shown in the Feet unit label.
            e.Graphics.DrawString("hb = Ps / " + (char)947 + " = ", font_Italic, Brushes.Black, 135, 40);

            // With Ps 18.9 and density 17.9, Hb is 1.056, printed with two decimals as "1.06". Hb
            // itself is read from Calculations.
            e.Graphics.DrawString(_snowLoadsModel.Calculations.Ps.ToString("F1")
                    + " / " + _snowLoadsModel.Calculations.Density.ToString("F1")
                    + " = " + _snowLoadsModel.Calculations.Hb.ToString("F2")
                    + " "  + _snowLoadsModel.UnitsVariables.Feet,
                    fontRegular, Brushes.Black, 205, 40);

            // Footer runs while the accumulated translation is still in effect, so anything it
            // draws at fixed coordinates is offset unless it resets the transform itself.
            Footer(_snowLoadsModel, e, ref page, ref totalPages);

            // Setting HasMorePages makes the print system raise PrintPage again after this page.
            e.HasMorePages = true;
            // page is a ref parameter, so the caller sees the value 2 when the next PrintPage
            // event is handled.
            page = 2;

            // The Graphics object is disposed here, so no drawing may be added after this line,
            // including any drawing after the Footer call.
            e.Graphics.Dispose();
        }
    }
}
