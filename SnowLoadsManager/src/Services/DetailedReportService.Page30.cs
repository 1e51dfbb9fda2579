/*
 * Prints one page of the detailed snow-load report: the adjacent-structure drift summary, a short
 * design-code block, and then the shared footer. Every number on the page is read from the
 * SnowLoadsModel, which supplies Building inputs, Snow, Calculations results, CriteriaVariables
 * and UnitsVariables. Nothing is recalculated here, so the formulas are display text only and must
 * be kept in step with whatever computes those results. Rows are placed by moving the Graphics
 * origin down with TranslateTransform and then drawing at a fixed y of 40, so the order and size
 * of each shift decide the layout. Page30 runs inside a PrintPage handler: it passes the page
 * counters to Footer, asks for another page and disposes the event's Graphics at the end.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SnowLoadsManager.Models;

namespace SnowLoadsManager.Services
{
    public partial class DetailedReportService : ReportService

    {
        //Report page 30
        //DETAILED SUMMARY - Adjacent Structure
        public void Page30(SnowLoadsModel _snowLoadsModel, PrintPageEventArgs e, ref int page, ref int totalPages)

        {
            // Far alignment makes each reference tag, such as ASCE 7.7.2, end at endCoord instead
            // of starting there. Tags of different lengths therefore share one right edge on every
            // row.
            var rightAlignStringFormat = new StringFormat
            { Alignment = StringAlignment.Far };
            // Centre alignment is used only for the DESIGN CODES title. That title is centred on x
            // = 420, which is the midpoint of the rule drawn beneath it from 300 to 540.
            var centerAlignStringFormat = new StringFormat
            { Alignment = StringAlignment.Center };

            // All four text fonts are Microsoft Sans Serif at 8.25 points and differ only in
            // style, whatever their variable names say. Regular is used for labels and values,
            // italic for formulas, underline for the section heading and bold for the design-code
            // title.
            var fontArial13Regular = new Font("Microsoft Sans Serif", 8.25f);
            var fontArial13Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            // The underlined style is used only for the "- At Adjacent Structure" heading, which
            // is drawn in dark red.
            var fontArial13Underlined = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            var fontArial13Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var fonWingdings13Regular = new Font("Wingdings", 8.25f);
            var penBlack = new Pen(Color.Black);

            // check roof types included in addition to main roof
            int roofTypeIncluded = 0;
            // These four lines count how many of the four optional roof cases are switched on, so
            // roofTypeIncluded ranges from 0 to 4. For example, step, parapet and adjacent on with
            // projection off gives 3.
            if (_snowLoadsModel.Building.AtStepIncluded) roofTypeIncluded += 1;
            if (_snowLoadsModel.Building.AtParapetIncluded) roofTypeIncluded += 1;
            if (_snowLoadsModel.Building.AtProjectionIncluded) roofTypeIncluded += 1;
            if (_snowLoadsModel.Building.AtAdjacentIncluded) roofTypeIncluded += 1;

            //******************************************
            //Adjacent Structure Report
            //******************************************
            e.Graphics.TranslateTransform(80, 160);
            // The origin has just moved to (80, 160). The whole section is drawn only when the
            // adjacent case is on and at least three of the four cases are on in total. With only
            // step and adjacent on, the count is 2, the test fails, and the page gets only the
            // footer. The design-code block uses the same test.
            if (_snowLoadsModel.Building.AtAdjacentIncluded && roofTypeIncluded > 2)
            {
                //DESCRIPTION
                e.Graphics.DrawString("- At Adjacent Structure", fontArial13Underlined, Brushes.DarkRed, 20, 40);

                // TranslateTransform adds to the current transform. Each (0, 20) call therefore
                // pushes every later row 20 units lower, even though every row is still drawn at y
                // = 40. The heading lands at (100, 200) from the page origin and this first data
                // row lands at y = 220.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Height difference  h = ", fontArial13Regular, Brushes.Black, 20, 40);
                // Input values are printed in blue and labels in black. The unit text comes from
                // UnitsVariables.Feet, so it follows the selected unit system. F2 gives two
                // decimals: a height of 12.3 prints as 12.30.
                e.Graphics.DrawString($"{_snowLoadsModel.Building.H:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Blue, 130, 40);
                e.Graphics.DrawString("High roof  Lup = ", fontArial13Regular, Brushes.Black, 220, 40);
                // The x positions 130, 305 and 510 are fixed so that each value sits just after
                // its own label. A longer label text would need these positions moved, or the text
                // would overlap.
                e.Graphics.DrawString($"{_snowLoadsModel.Building.Lup:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Blue, 305, 40);
                e.Graphics.DrawString("Low roof  Llow = ", fontArial13Regular, Brushes.Black, 420, 40);
                e.Graphics.DrawString($"{_snowLoadsModel.Building.Llow:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Blue, 510, 40);
                // A shift is needed after each finished row. Omitting one makes the next row draw
                // on top of the previous one, because the y coordinate never changes.
                e.Graphics.TranslateTransform(0, 20);

                // This row prints hc = h - hbd using h, Hb_Drift and the stored Hc_Adjacent. For
                // example, h = 10.00 and hbd = 1.20 print 10.00 - 1.20 = 8.80. The number after
                // "=" is the stored field, not this subtraction.
                e.Graphics.DrawString("Clear height ", fontArial13Regular, Brushes.Black, 20, 40);
                e.Graphics.DrawString("hc = h - hbd = ", fontArial13Italic, Brushes.Black, 90, 40);
                e.Graphics.DrawString($"{_snowLoadsModel.Building.H:F2}" + " - " + $"{_snowLoadsModel.Calculations.Hb_Drift:F2}"
                + " = " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 160, 40);
                // Here and in every later design-code test, only the exact string "ASCE 7-22"
                // takes the first branch. Any other value, including a different spelling or
                // spacing, goes to the else branch.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.1.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.1.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                e.Graphics.TranslateTransform(0, 20);

                // Worked example: hc = 8.80 and hbd = 1.20 print 8.80 / 1.20 = 7.3, because the
                // ratio is formatted with one decimal.
                e.Graphics.DrawString("Ratio hc / hbd = " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" +
                " / " + $"{_snowLoadsModel.Calculations.Hb_Drift:F2}" + " = " +
                $"{_snowLoadsModel.Calculations.HcHbRatio_Adjacent:F1}", fontArial13Regular,
                Brushes.Black, 20, 40);
                // The 0.2 test uses the unrounded HcHbRatio_Adjacent while the row shows one
                // decimal. A ratio of 0.19 therefore prints as 0.2 followed by "< 0.2", and a
                // ratio of exactly 0.2 takes the ">= 0.2" wording.
                if (_snowLoadsModel.Calculations.HcHbRatio_Adjacent < 0.2)
                    e.Graphics.DrawString(" <   0.2 ,  Snow drift loads are NOT required to be considered", fontArial13Regular, Brushes.Black, 200, 40);
                else
                    e.Graphics.DrawString(" >=   0.2 ,  Snow drift loads are required to be considered", fontArial13Regular, Brushes.Black, 200, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.7.1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.7.1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }

                //Windward Drift
                e.Graphics.TranslateTransform(0, 20);
                // This first block assumes the structures touch (S = 0) and prints only the _noS
                // results. The separation is applied later, under the "Consider the building
                // separation" row.
                e.Graphics.DrawString($"- Assuming no building separation" + "  S = 0,", fontArial13Regular, Brushes.DarkGreen, 20, 40);

                // One 20-unit shift here, then a further 40 after the windward formula, because
                // that formula uses two lines.
                e.Graphics.TranslateTransform(0, 20);
                // The windward drift height has six text variants. The design code chooses the
                // formula shape, and Units ("us", "si" or anything else) chooses the constants.
                // Each variant draws a label, the italic formula at y = 40 and the substituted
                // numbers at y = 60 (40 * 1.5). That second line is why the next shift is 40
                // instead of 20.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // Units is compared with the exact lowercase strings "us" and "si". Any other
                    // value, such as "US" or an empty string, falls through to the last variant.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdw = Min (" + "0.75 * 1.5 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5" + ", ho" + ") ",
                        fontArial13Italic, Brushes.Black, 100, 40);
                        // The substituted line prints Pg and γ with one decimal, and Llow, W2 and
                        // hc (standing in for ho) with two decimals. It ends with the stored
                        // Hdw_Adjacent_noS, so the minimum shown is whatever Calculations holds.
                        e.Graphics.DrawString("= " + "Min (0.75 * 1.5 * ((" + $"{_snowLoadsModel.Snow.Pg:F1}" + ")^0.74 * (" + $"{_snowLoadsModel.Building.Llow:F2}" + ")^0.7 * ("
                        + $"{_snowLoadsModel.Building.W2:F2}" + ")^1.7 / " + $"{_snowLoadsModel.Calculations.Density:F1}" + ")^0.5, " +
                        $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")" + " = " + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                        Brushes.Black, 30, 40 * 1.5f);
                        // The reference tag is drawn on the label row at y = 40, not on the
                        // substituted line below it.
                        e.Graphics.DrawString($"ASCE Eq. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Windward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        // Only the leading coefficient differs between the unit branches: 1.5,
                        // 0.85 or 1.55. The rest of the string stays the same.
                        e.Graphics.DrawString("hdw = Min (" + "0.75 * 0.85 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5" + ", ho" + ") ",
                        fontArial13Italic, Brushes.Black, 100, 40);
                        e.Graphics.DrawString("= " + "Min (0.75 * 0.85 * ((" + $"{_snowLoadsModel.Snow.Pg:F1}" + ")^0.74 * (" + $"{_snowLoadsModel.Building.Llow:F2}" + ")^0.7 * ("
                        + $"{_snowLoadsModel.Building.W2:F2}" + ")^1.7 / " + $"{_snowLoadsModel.Calculations.Density:F1}" + ")^0.5, " +
                        $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")" + " = " + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                        Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Eq. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else
                    {
                        // This fallback variant differs from the us one only in its leading
                        // coefficient, as the comment above describes.
                        e.Graphics.DrawString("Windward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdw = Min (" + "0.75 * 1.55 * ((Pg)^0.74 * (Llow)^0.7 * (W2)^1.7 / γ)^0.5" + ", ho" + ") ",
                        fontArial13Italic, Brushes.Black, 100, 40);
                        e.Graphics.DrawString("= " + "Min (0.75 * 1.55 * ((" + $"{_snowLoadsModel.Snow.Pg:F1}" + ")^0.74 * (" + $"{_snowLoadsModel.Building.Llow:F2}" + ")^0.7 * ("
                        + $"{_snowLoadsModel.Building.W2:F2}" + ")^1.7 / " + $"{_snowLoadsModel.Calculations.Density:F1}" + ")^0.5, " +
                        $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")" + " = " + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                        Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Eq. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                }
                else
                {
                    // The other code's form prints Is from Calculations.Importance, with a cube
                    // root of Llow and a fourth root of Pg plus a constant.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Windward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdw = Min (" + "0.75 * (Is)^1/2 * (0.43 * (Llow)^1/3 * (Pg + 10)^1/4 - 1.5)" + ", ho" + ") ",
                        fontArial13Italic, Brushes.Black, 100, 40);
                        // When Llow is 20 or less, the line prints 20.00 in its place. For Llow =
                        // 15 the text reads (20.00)^1/3. Only the printed substitution changes:
                        // the result after "=" is still Hdw_Adjacent_noS.
                        if (_snowLoadsModel.Building.Llow > 20)
                            e.Graphics.DrawString("= " + "Min (0.75 * (" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.43 * (" + $"{_snowLoadsModel.Building.Llow:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 10.0)^1/4) - 1.5), " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")"
                            + " = " + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                            Brushes.Black, 30, 40 * 1.5f);
                        else
                            e.Graphics.DrawString("= " + "Min (0.75 * (" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.43 * (" + $"{20.00:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 10.0)^1/4) - 1.5), " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")"
                            + " = " + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                            Brushes.Black, 30, 40 * 1.5f);
                        // The tag text depends on the branch: "Eq. 7.6-1" for the 7-22 forms and
                        // "Fig. 7.6-1" for this form.
                        e.Graphics.DrawString($"ASCE Fig. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        // The si variant of this form uses the constants 0.414, 0.48 and 0.45 in
                        // the printed text.
                        e.Graphics.DrawString("Windward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdw = Min (" + "0.75 * (Is)^1/2 * (0.414 * (Llow)^1/3 * (Pg + 0.48)^1/4 - 0.45)" + ", ho" + ") ",
                        fontArial13Italic, Brushes.Black, 100, 40);
                        // The si variant applies a floor of 6.1. Llow = 4.00 prints as (6.10)^1/3,
                        // while Llow = 7.25 prints as itself.
                        if (_snowLoadsModel.Building.Llow > 6.1)
                            e.Graphics.DrawString("= " + "Min (0.75 * (" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.414 * (" + $"{_snowLoadsModel.Building.Llow:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 0.48)^1/4) - 0.45), " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                            Brushes.Black, 30, 40 * 1.5f);
                        else
                            e.Graphics.DrawString("= " + "Min (0.75 * (" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.414 * (" + $"{6.1:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 0.48)^1/4) - 0.45), " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                            Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Fig. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else
                    {
                        // The fallback unit variant prints 0.13, 48.9 and 0.45. It applies the
                        // same 6.1 floor to Llow as the si variant.
                        e.Graphics.DrawString("Windward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdw = Min (" + "0.75 * (Is)^1/2 * (0.13 * (Llow)^1/3 * (Pg + 48.9)^1/4 - 0.45)" + ", ho" + ") ",
                        fontArial13Italic, Brushes.Black, 100, 40);
                        if (_snowLoadsModel.Building.Llow > 6.1)
                            e.Graphics.DrawString("= " + "Min (0.75 * (" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.13 * (" + $"{_snowLoadsModel.Building.Llow:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 48.9)^1/4) - 0.45), " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                            Brushes.Black, 30, 40 * 1.5f);
                        else
                            e.Graphics.DrawString("= " + "Min (0.75 * (" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.13 * (" + $"{6.1:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 48.9)^1/4) - 0.45), " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular,
                            Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Fig. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                }

                //Windward Drift Length
                e.Graphics.TranslateTransform(0, 40);
                // For 7-22 the text uses 8 * hdw and labels the result ww. Otherwise it uses 4 *
                // hd and labels it w. The value starts at x = 260 or 190 to follow the different
                // label widths. For example, with 7-22, hdw = 1.50 and Llow = 30.00, the line
                // prints Min (8 * 1.50, 30.00) followed by the stored
                // DriftLength_Windward_Adjacent_noS.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("Windward drift length ", fontArial13Regular, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("ww = Min (8 * hdw, Ll) = ", fontArial13Italic, Brushes.Black, 135, 40);
                    e.Graphics.DrawString($"Min (8 * {_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}"
                    + ", " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = " +
                    $"{_snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                    fontArial13Regular, Brushes.Black, 260, 40);
                }
                else
                {
                    e.Graphics.DrawString("Drift length ", fontArial13Regular, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("w = Min (4 * hd, Ll) = ", fontArial13Italic, Brushes.Black, 80, 40);
                    e.Graphics.DrawString($"Min (4 * {_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + ", "
                    + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = " +
                    $"{_snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                    fontArial13Regular, Brushes.Black, 190, 40);
                }
                // The tag goes on the same row as the drift length, so it is drawn before the next
                // shift.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }

                //Leeward Drift
                e.Graphics.TranslateTransform(0, 20);
                // The leeward block mirrors the windward one with three differences. It uses Lup
                // instead of Llow, it has no leading 0.75, and it is capped at 0.6 * Llow instead
                // of hc. The printed result is Hdl_Adjacent_Calculated.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Leeward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        // The italic formula starts at x = 90 here instead of 100, because the
                        // "Leeward drift" label is a different width.
                        e.Graphics.DrawString("hdl = Min (" + "1.5 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5" + ", 0.6 * Llow" + ") ",
                        fontArial13Italic, Brushes.Black, 90, 40);
                        // For example, Llow = 30.00 prints as the cap "0.6 * 30.00". The cap's
                        // value of 18 is not printed; only the stored result appears after "=".
                        e.Graphics.DrawString("= " + "Min (1.5 * ((" + $"{_snowLoadsModel.Snow.Pg:F1}" + ")^0.74 * (" + $"{_snowLoadsModel.Building.Lup:F2}"
                        + ")^0.7 * (" + $"{_snowLoadsModel.Building.W2:F2}" + ")^1.7 / " + $"{_snowLoadsModel.Calculations.Density:F1}" + ")^0.5, 0.6 * " +
                        $"{_snowLoadsModel.Building.Llow:F2}"
                        + ")" + " = " + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                        fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Eq. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Leeward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdl = Min (" + "0.85 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5" + ", 0.6 * Llow" + ") ",
                        fontArial13Italic, Brushes.Black, 90, 40);
                        e.Graphics.DrawString("= " + "Min (0.85 * ((" + $"{_snowLoadsModel.Snow.Pg:F1}" + ")^0.74 * (" + $"{_snowLoadsModel.Building.Lup:F2}"
                        + ")^0.7 * (" + $"{_snowLoadsModel.Building.W2:F2}" + ")^1.7 / " + $"{_snowLoadsModel.Calculations.Density:F1}" + ")^0.5, 0.6 * " +
                        $"{_snowLoadsModel.Building.Llow:F2}"
                        + ")" + " = " + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                        fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Eq. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("Leeward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdl = Min (" + "1.55 * ((Pg)^0.74 * (Lup)^0.7 * (W2)^1.7 / γ)^0.5" + ", 0.6 * Llow" + ") ",
                        fontArial13Italic, Brushes.Black, 90, 40);
                        e.Graphics.DrawString("= " + "Min (1.55 * ((" + $"{_snowLoadsModel.Snow.Pg:F1}" + ")^0.74 * (" + $"{_snowLoadsModel.Building.Lup:F2}"
                        + ")^0.7 * (" + $"{_snowLoadsModel.Building.W2:F2}" + ")^1.7 / " + $"{_snowLoadsModel.Calculations.Density:F1}" + ")^0.5, 0.6 * " +
                        $"{_snowLoadsModel.Building.Llow:F2}"
                        + ")" + " = " + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                        fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Eq. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                }
                else
                {
                    // The non-7-22 leeward text uses Is and Lup with the same per-unit constants
                    // as the windward text.
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Leeward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdl = Min (" + "(Is)^1/2 * (0.43 * (Lup)^1/3 * (Pg + 10)^1/4 - 1.5)" + ", 0.6 * Llow" + ") ",
                        fontArial13Italic, Brushes.Black, 90, 40);
                        // Lup gets the same printed floor that Llow gets in the windward text: 20
                        // for "us" and 6.1 for every other unit value. Lup = 12 therefore prints
                        // as 20.00.
                        if (_snowLoadsModel.Building.Lup > 20)
                            e.Graphics.DrawString("= " + "Min ((" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.43 * (" + $"{_snowLoadsModel.Building.Lup:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 10.0)^1/4) - 1.5), 0.6 * " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                            fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        else
                            e.Graphics.DrawString("= " + "Min ((" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.43 * (" + $"{20.0:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 10.0)^1/4) - 1.5), 0.6 * " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                            fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Fig. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Leeward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdl = Min (" + "(Is)^1/2 * (0.414 * (Lup)^1/3 * (Pg + 0.48)^1/4 - 0.45)" + ", 0.6 * Llow" + ") ",
                        fontArial13Italic, Brushes.Black, 90, 40);
                        if (_snowLoadsModel.Building.Lup > 6.1)
                            e.Graphics.DrawString("= " + "Min ((" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.414 * (" + $"{_snowLoadsModel.Building.Lup:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 0.48)^1/4) - 0.45), 0.6 * " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                            fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        else
                            e.Graphics.DrawString("= " + "Min ((" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.414 * (" + $"{6.1:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 0.48)^1/4) - 0.45), 0.6 * " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                            fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Fig. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("Leeward drift ", fontArial13Regular, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("hdl = Min (" + "(Is)^1/2 * (0.13 * (Lup)^1/3 * (Pg + 48.9)^1/4 - 0.45)" + ", 0.6 * Llow" + ") ",
                        fontArial13Italic, Brushes.Black, 90, 40);
                        if (_snowLoadsModel.Building.Lup > 6.1)
                            e.Graphics.DrawString("= " + "Min ((" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.13 * (" + $"{_snowLoadsModel.Building.Lup:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 48.9)^1/4) - 0.45), 0.6 * " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                            fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        else
                            e.Graphics.DrawString("= " + "Min ((" + $"{_snowLoadsModel.Calculations.Importance:F2}" + ")^1/2 * (0.13 * (" + $"{6.1:F2}" + ")^1/3 * ("
                            + $"{_snowLoadsModel.Snow.Pg:F1}" + " + 48.9)^1/4) - 0.45), 0.6 * " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = "
                            + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                            fontArial13Regular, Brushes.Black, 30, 40 * 1.5f);
                        e.Graphics.DrawString($"ASCE Fig. 7.6-1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                    }
                }

                // The calculated leeward height is compared with hc, and the result is written at
                // x = 500 on the substituted line (y = 60). When the height is not below hc,
                // including when it is equal, a further line at y = 80 states hdl = hc. The origin
                // then drops another 20 so that later rows clear that line. For example, Hdl =
                // 9.10 and hc = 8.80 draw "> hc = 8.80" plus the extra line.
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated < _snowLoadsModel.Calculations.Hc_Adjacent)
                    e.Graphics.DrawString($"<  hc = {_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 500, 60);
                else
                {
                    e.Graphics.DrawString($">  hc = {_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 500, 60);
                    e.Graphics.DrawString($"Leeward drift  hdl = hc = {_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 20, 80);
                    e.Graphics.TranslateTransform(0, 20);
                }

                //Leeward Drift Length
                e.Graphics.TranslateTransform(0, 40);
                // The 40-unit shift before this row leaves room for the two-line leeward formula.
                e.Graphics.DrawString("Leeward drift length ", fontArial13Regular, Brushes.Black, 20, 40);
                // The leeward length formula is chosen from Hdl_Adjacent_noS, not from
                // Hdl_Adjacent_Calculated used in the test above. At or below hc the text shows
                // Min (4 * hdl, Llow); above hc it shows the nested form with hdl^2 / hc.
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_noS <= _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    // For example, hdl = 2.00 and Llow = 30.00 print Min (4 * 2.00, 30.00),
                    // followed by the stored DriftLength_Leeward_Adjacent_noS.
                    e.Graphics.DrawString("wl = Min (4 * hdl, Llow) = ", fontArial13Italic, Brushes.Black, 120, 40);
                    e.Graphics.DrawString($"Min (4 * {_snowLoadsModel.Calculations.Hdl_Adjacent_noS:F2}" + ", "
                   + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = " +
                   $"{_snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                   fontArial13Regular, Brushes.Black, 250, 40);
                }
                else
                {
                    // The value line starts at x = 345 instead of 250, because the longer italic
                    // label needs the extra room.
                    e.Graphics.DrawString("wl = Min (Min (4 * hdl^2 / hc, 8 * hc), Llow) = ", fontArial13Italic, Brushes.Black, 120, 40);
                    e.Graphics.DrawString($"Min (Min (4 * {_snowLoadsModel.Calculations.Hdl_Adjacent_noS:F2}" + "^2 / " + $"{_snowLoadsModel.Calculations.Hc_Adjacent:F2})"
                   + ", " + $"{_snowLoadsModel.Building.Llow:F2}" + ")" + " = " +
                   $"{_snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                   fontArial13Regular, Brushes.Black, 345, 40);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }

                //Adjusted Drift Characteristics
                e.Graphics.TranslateTransform(0, 20);
                // From here on, the rows show the separated results (Hdw_Adjacent,
                // DriftLength_Windward_Adjacent, Hdl_Adjacent and DriftLength_Leeward_Adjacent)
                // beside the _noS values they are derived from. The separation S is printed in
                // blue as an input.
                e.Graphics.DrawString($"- Consider the building separation ", fontArial13Regular, Brushes.DarkGreen, 20, 40);
                e.Graphics.DrawString($"S = " + $"{_snowLoadsModel.Building.S:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}",
                fontArial13Regular, Brushes.Blue, 195, 40);

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Windward drift", fontArial13Regular, Brushes.Black, 20, 40);
                e.Graphics.DrawString($"hdw = hdw * (1 - S / w) = ", fontArial13Italic, Brushes.Black, 100, 40);
                // For example, hdw = 2.00, S = 4.00 and w = 16.00 give 2.00 * (1 - 4.00 / 16.00) =
                // 1.50. The printed result is the stored Hdw_Adjacent.
                e.Graphics.DrawString($"{_snowLoadsModel.Calculations.Hdw_Adjacent_noS:F2}" + " * (1 - "
                + $"{_snowLoadsModel.Building.S:F2}" + " / " + $"{_snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS:F2}" + ") = " + $"{_snowLoadsModel.Calculations.Hdw_Adjacent:F2}"
                + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 230, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Windward drift length ", fontArial13Regular, Brushes.Black, 20, 40);
                // For example, w = 16.00 and S = 4.00 print 16.00 - 4.00 = 12.00, which is the
                // stored DriftLength_Windward_Adjacent.
                e.Graphics.DrawString($"ww = ww - S = ", fontArial13Italic, Brushes.Black, 135, 40);
                e.Graphics.DrawString($"{_snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS:F2}"
                + " - " +
                $"{_snowLoadsModel.Building.S:F2}" + " = " + $"{_snowLoadsModel.Calculations.DriftLength_Windward_Adjacent:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 215, 40);

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Leeward drift", fontArial13Regular, Brushes.Black, 20, 40);
                // For example, hdl = 2.50, H = 3.00 and S = 6.00 give (6 * 3.00 - 6.00) / 6 =
                // 2.00. The smaller value, 2.00, is what Hdl_Adjacent should show.
                e.Graphics.DrawString($"hdl = Min (hdl, (6 * H - S) / 6) = ", fontArial13Italic, Brushes.Black, 90, 40);
                e.Graphics.DrawString("Min (" + $"{_snowLoadsModel.Calculations.Hdl_Adjacent_noS:F2}" + ", (6 * "
                + $"{_snowLoadsModel.Building.H:F2}" + " - " + $"{_snowLoadsModel.Building.S:F2}" + ") / 6) = " + $"{_snowLoadsModel.Calculations.Hdl_Adjacent:F2}"
                + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 250, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Leeward drift length ", fontArial13Regular, Brushes.Black, 20, 40);
                // With the same H = 3.00 and S = 6.00, the cap is 6 * 3.00 - 6.00 = 12.00. A
                // leeward length of 10.00 stays 10.00, and one of 14.00 becomes 12.00.
                e.Graphics.DrawString($"wl = Min (wl, 6 * H - S) = ", fontArial13Italic, Brushes.Black, 125, 40);
                e.Graphics.DrawString($"Min (" + $"{_snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS:F2}"
                + ", 6 *" + $"{_snowLoadsModel.Building.H:F2}" + " - " + $"{_snowLoadsModel.Building.S:F2}" + ") = " + $"{_snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent:F2}" +
                " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 255, 40);

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Max. drift height ", fontArial13Regular, Brushes.Black, 20, 40);
                // The larger of the two separated heights is printed first. It is then compared
                // with hc at x = 390 on the same row.
                e.Graphics.DrawString($"hd max = Max (hdw, hdl) = ", fontArial13Italic, Brushes.Black, 110, 40);
                e.Graphics.DrawString($"Max (" + $"{_snowLoadsModel.Calculations.Hdw_Adjacent:F2}" + ", " + $"{_snowLoadsModel.Calculations.Hdl_Adjacent:F2}" + ") = " + $"{_snowLoadsModel.Calculations.Hd_Adjacent:F2}"
                + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 250, 40);
                // Only a value strictly below hc draws "<"; equal values draw ">".
                if (_snowLoadsModel.Calculations.Hd_Adjacent < _snowLoadsModel.Calculations.Hc_Adjacent)
                    e.Graphics.DrawString($"<  hc = {_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 390, 40);
                else
                {
                    e.Graphics.DrawString($">  hc = {_snowLoadsModel.Calculations.Hc_Adjacent:F2}" + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 390, 40);
                }
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }

                e.Graphics.TranslateTransform(0, 20);
                // Hd_Adjacent_Controls is inserted as plain text, so the sentence begins with
                // whatever Calculations stores in that field.
                e.Graphics.DrawString($"- {_snowLoadsModel.Calculations.Hd_Adjacent_Controls} drift controls the design ", fontArial13Regular, Brushes.DarkGreen, 20, 40);
                e.Graphics.DrawString($"ASCE 7.7.1", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Max. drift load ", fontArial13Regular, Brushes.Black, 20, 40);
                // For example, hd = 1.50 and γ = 16.0 print 1.50 * 16.0 = 24.0. Loads use one
                // decimal and the Psf unit text.
                e.Graphics.DrawString($"Pd = hd * γ = ", fontArial13Italic, Brushes.Black, 100, 40);
                e.Graphics.DrawString($"{_snowLoadsModel.Calculations.Hd_Adjacent:F2}"
                + " * " + $"{_snowLoadsModel.Calculations.Density:F1}" + " = " + $"{_snowLoadsModel.Calculations.Pd_Adjacent:F1}"
                + " " + $"{_snowLoadsModel.UnitsVariables.Psf}", fontArial13Regular, Brushes.Black, 175, 40);
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString($"ASCE 7.7.2", fontArial13Regular, Brushes.DarkRed, endCoord, 40, rightAlignStringFormat);
                }

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Total drift height ", fontArial13Regular, Brushes.Black, 20, 40);
                e.Graphics.DrawString($"hd total = hbd + hd = ", fontArial13Italic, Brushes.Black, 110, 40);
                // For example, hbd = 1.20 and hd = 1.50 print 1.20 + 1.50 = 2.70, read from
                // Hdtotal_Adjacent.
                e.Graphics.DrawString($"{_snowLoadsModel.Calculations.Hb_Drift:F2}"
                + " + " + $"{_snowLoadsModel.Calculations.Hd_Adjacent:F2}" + " = " + $"{_snowLoadsModel.Calculations.Hdtotal_Adjacent:F2}"
                + " " + $"{_snowLoadsModel.UnitsVariables.Feet}", fontArial13Regular, Brushes.Black, 220, 40);

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString($"Total drift load ", fontArial13Regular, Brushes.Black, 20, 40);
                e.Graphics.DrawString($"Ptotal = Cs * Pf + Pd = ", fontArial13Italic, Brushes.Black, 100, 40);
                // For example, Cs = 1.0, Pf = 30.0 and Pd = 24.0 print 1.0 * 30.0 + 24.0 = 54.0.
                // The factors are shown rounded to one decimal while Ptotal_Adjacent is printed as
                // stored, so the shown sum need not match to the last digit.
                e.Graphics.DrawString($"{_snowLoadsModel.Calculations.Cs:F1}"
                + " * " + $"{_snowLoadsModel.Calculations.Pf:F1}" + " + " + $"{_snowLoadsModel.Calculations.Pd_Adjacent:F1}" + " = " + $"{_snowLoadsModel.Calculations.Ptotal_Adjacent:F1}"
                + " " + $"{_snowLoadsModel.UnitsVariables.Psf}", fontArial13Regular, Brushes.Black, 220, 40);
            }

            //******************************************
            //DESIGN CODES
            //******************************************
            if (_snowLoadsModel.Building.AtAdjacentIncluded && roofTypeIncluded > 2)
            {
                // The origin moves 280 left and 60 down from the last row. Combined with the
                // earlier 80 horizontal shift, x = 300 lands at 100 and the title centre at x =
                // 420 lands at 220 from the page's left edge.
                e.Graphics.TranslateTransform(-280, 60);
                e.Graphics.DrawString($"DESIGN CODES", fontArial13Bold, Brushes.Green, 420, 20, centerAlignStringFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
                // The dotted label sits at x = 300 and the code value at x = 470, aligned under
                // the rule.
                e.Graphics.DrawString($"Design Code  ...................", fontArial13Regular, Brushes.Black, 300, 40);
                e.Graphics.DrawString($"{_snowLoadsModel.CriteriaVariables.DesignCode}", fontArial13Regular, Brushes.Blue, 470, 40);
            }
            
            //**********************
            //Footers
            Footer(_snowLoadsModel, e, ref page, ref totalPages);
            //**********************
            // Set page number
            e.HasMorePages = true;
            // page is assigned after Footer has used its incoming value. HasMorePages = true makes
            // the print engine raise PrintPage again for another page.
            page = 4;

            // Disposing the Graphics is the final step, after Footer and all the drawing above. No
            // drawing through e.Graphics can follow in this call.
            e.Graphics.Dispose();
        }
    }
}
