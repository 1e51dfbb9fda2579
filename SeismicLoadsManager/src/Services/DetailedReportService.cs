/*
 * Prints a four-page seismic load report onto the print graphics from a SeismicLoadsModel whose
 * values are already calculated. The only arithmetic done here is a displayed overstrength
 * reduction and one ratio column in the diaphragm table. Each public method draws one page by
 * stacking TranslateTransform offsets, so most rows reuse the same local coordinates. Each then
 * resets the transform, calls the inherited Footer, sets HasMorePages and writes the next page
 * number into the ref page argument. Those page numbers chain Page10, Page20, Page30 and Page40 in
 * order, and Page40 ends the job. Clause references switch numbering on whether DesignCode equals
 * "ASCE 7-22".
 */
using SeismicLoadsManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace SeismicLoadsManager.Services
{
    /// <summary>
    /// Inherits Footer from ReportService and adds one method per printed page. Each method builds
    /// its own fonts, string formats and transforms, so no drawing state is carried between pages
    /// except the page number passed by reference.
    /// </summary>
    public class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the ground motion, seismic design category, SFRS and ELF procedure sections. Every
        /// number comes straight from the model, and the formula strings are labels only, so
        /// editing a label never changes a printed value. Ends with page set to 2 and HasMorePages
        /// true.
        /// </summary>
        public void Page10(PrintPageEventArgs e, SeismicLoadsModel _seismicLoadsModel, ref int page)
        {
            // formatCenter centers each string on the x coordinate passed to DrawString.
            // formatRight, with Far alignment, makes the string end at x, which keeps clause
            // references flush with the right end of the rules at widthLine.
            StringFormat formatCenter = new StringFormat();
            formatCenter.Alignment = StringAlignment.Center;
            StringFormat formatRight = new StringFormat();
            formatRight.Alignment = StringAlignment.Far;
            // All text fonts created here are Microsoft Sans Serif at 8.25 pt in regular, bold,
            // italic, underline and bold-underline styles; the code picks them by variable, so a
            // changed typeface must be made in each constructor.
            var fontTimesNewRoman8 = new Font("Microsoft Sans Serif", 8.25f);
            var fontTahoma8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var fontTimesNewRoman8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var fontWingdings12 = new Font("Wingdings", 12f);
            var fontBold8Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            var fontBoldUnderline8 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen pen = new Pen(Color.Black);
            // widthLine is both the right end of every double rule and the anchor for
            // right-aligned references. Headings center at (20 + 670) / 2 = 345 by integer
            // division, the midpoint of a rule running from x 20 to 670.
            int widthLine = 670;
            // Moves the origin to (80, 180). Since most rows draw at local y 40, their page
            // position is the sum of all translations so far: heading at y 200, rules at 215 and
            // 217, first row at 220.
            e.Graphics.TranslateTransform(80f, 180f);
            // Section headings draw at local y 20 so they sit above the double rule drawn at y 35
            // and 37; each later section repeats this heading-rule-row pattern after a larger
            // translation.
            e.Graphics.DrawString("GROUND MOTION (5% damping)", fontTahoma8Bold, System.Drawing.Brushes.Green, (20 + widthLine) / 2, 20, formatCenter);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 35), new Point(widthLine, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 37), new Point(widthLine, 37));
            e.Graphics.DrawString("Site Class = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // The site class code and its description are joined with "  -  " and start at x 90,
            // just past the label; a longer label would need this x moved as well.
            e.Graphics.DrawString(_seismicLoadsModel.Seismic.SiteClass + "  -  " + _seismicLoadsModel.Seismic.SiteClassDescription, fontTimesNewRoman8, System.Drawing.Brushes.Blue, 90, 40);
            // The test is an exact, case-sensitive string comparison, so any DesignCode other than
            // "ASCE 7-22" takes the else branch and prints that branch's clause reference.
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 20.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 20.3-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            // Each 20-unit translation advances one text row. Because transforms accumulate,
            // adding or removing a row here shifts every later line on the page by the same
            // amount.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Ss = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // Ss and S1 print with three decimals, e.g. 1.5 becomes "1.500"; the "F3" format
            // follows the current culture, so the decimal separator depends on the machine's
            // settings.
            e.Graphics.DrawString(_seismicLoadsModel.Seismic.Ss.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Blue, 50, 40);
            e.Graphics.DrawString("  ,  0.2 sec spectral response acceleration parameter", fontTimesNewRoman8, System.Drawing.Brushes.Black, 80, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 11.4.3", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 11.4.2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            // Value and description x positions (50, 80) are fixed per row and sized to the label
            // width; the Sms and Sm₁ rows below use 60 and 90 because their labels are wider.
            e.Graphics.DrawString("S₁ = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Seismic.S1.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Blue, 50, 40);
            e.Graphics.DrawString("  ,  1.0 sec spectral response acceleration parameter", fontTimesNewRoman8, System.Drawing.Brushes.Black, 80, 40);
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Sms = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Seismic.Sms.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Blue, 60, 40);
            e.Graphics.DrawString("  ,  short adjusted spectral response acceleration parameter", fontTimesNewRoman8, System.Drawing.Brushes.Black, 90, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 11.4.3", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 11.4.4", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Sm₁ = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Seismic.Sm1.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Blue, 60, 40);
            e.Graphics.DrawString("  ,  1.0 sec adjusted spectral response acceleration parameter", fontTimesNewRoman8, System.Drawing.Brushes.Black, 90, 40);
            e.Graphics.TranslateTransform(0f, 20f);
            // "2/3 * Sms" is label text only; the number at x 120 is Calculations.Sds as stored in
            // the model, not recomputed from the Sms value printed above.
            e.Graphics.DrawString("Sds = 2/3 * Sms = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.Sds.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 120, 40);
            e.Graphics.DrawString("  ,  short design spectral response acceleration parameter", fontTimesNewRoman8, System.Drawing.Brushes.Black, 150, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 11.4.4", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 11.4.5", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Sd₁ = 2/3 * Sm₁  = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.Sd1.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 120, 40);
            e.Graphics.DrawString("  ,  1.0 sec design spectral response acceleration parameter", fontTimesNewRoman8, System.Drawing.Brushes.Black, 150, 40);
            // A 60-unit jump before a heading: the heading at local y 20 lands 80 below the
            // previous row's origin, i.e. 40 below the last printed row, leaving a visible gap
            // between sections.
            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("SEISMIC DESIGN CATEGORY", fontTahoma8Bold, System.Drawing.Brushes.Green, (20 + widthLine) / 2, 20, formatCenter);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 35), new Point(widthLine, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 37), new Point(widthLine, 37));
            e.Graphics.DrawString("Risk Category = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // Risk category code and description are joined the same way as the site class,
            // starting at x 110 to clear the longer label.
            e.Graphics.DrawString(_seismicLoadsModel.Geometry.RiskCategory + "  -  " + _seismicLoadsModel.Geometry.RiskCategoryDescription, fontTimesNewRoman8, System.Drawing.Brushes.Blue, 110, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 1.5-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 1.5-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            // The importance factor is concatenated into the label itself with two decimals, e.g.
            // 1.25 prints as "Ie = 1.25".
            e.Graphics.DrawString("Seismic importance factor  Ie = " + _seismicLoadsModel.Calculations.Importance.ToString("F2"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 1.5-2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 1.5-2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            // SDC is printed from Calculations.SDC as a finished value; the bracketed ranges drawn
            // to its right are picked here from Sds and Sd1 and are display only.
            e.Graphics.DrawString("Seismic Design Category  SDC = " + _seismicLoadsModel.Calculations.SDC, fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // The first matching threshold wins. Sds = 0.40 fails < 0.167 and < 0.33, matches <
            // 0.50, and prints "(Sds < 0.50 ,"; Sds of exactly 0.50 falls through to ">= 0.50".
            if (_seismicLoadsModel.Calculations.Sds < 0.167)
                e.Graphics.DrawString("(Sds < 0.167 , ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 220, 40);
            else if (_seismicLoadsModel.Calculations.Sds < 0.33)
                e.Graphics.DrawString("(Sds < 0.33 , ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 220, 40);
            else if (_seismicLoadsModel.Calculations.Sds < 0.50)
                e.Graphics.DrawString("(Sds < 0.50 , ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 220, 40);
            else
                e.Graphics.DrawString("(Sds >= 0.50 , ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 220, 40);
            // Drawn at x 300 to close the parenthesis opened at x 220. For example Sd1 = 0.15
            // fails < 0.067 and < 0.133, matches < 0.2 and prints "Sd₁ < 0.20)".
            if (_seismicLoadsModel.Calculations.Sd1 < 0.067)
                e.Graphics.DrawString("Sd₁ < 0.067)", fontTimesNewRoman8, System.Drawing.Brushes.Black, 300, 40);
            else if (_seismicLoadsModel.Calculations.Sd1 < 0.133)
                e.Graphics.DrawString("Sd₁ < 0.133)", fontTimesNewRoman8, System.Drawing.Brushes.Black, 300, 40);
            else if (_seismicLoadsModel.Calculations.Sd1 < 0.2)
                e.Graphics.DrawString("Sd₁ < 0.20)", fontTimesNewRoman8, System.Drawing.Brushes.Black, 300, 40);
            else
                e.Graphics.DrawString("Sd₁ >= 0.20)", fontTimesNewRoman8, System.Drawing.Brushes.Black, 300, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 11.6-1 & 2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 11.6-1 & 2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            // Another 60-unit gap before the SFRS section, matching the spacing between the
            // earlier sections.
            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("SEISMIC FORCE RESISTING SYSTEM (SFRS)", fontTahoma8Bold, System.Drawing.Brushes.Green, (20 + widthLine) / 2, 20, formatCenter);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 35), new Point(widthLine, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 37), new Point(widthLine, 37));
            e.Graphics.DrawString("Seismic Force Resisting System = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // SFRS code and header text share one line; the sub-system description prints on a
            // second line at local y 60 within the same translation, so this block is two rows
            // tall.
            e.Graphics.DrawString(_seismicLoadsModel.Geometry.SFRS + "  -  " + _seismicLoadsModel.Geometry.SFRS_Header, fontTimesNewRoman8, System.Drawing.Brushes.Blue, 200, 40);
            e.Graphics.DrawString("Sub-system = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 122, 60);
            e.Graphics.DrawString(_seismicLoadsModel.Geometry.SFRS_Description, fontTimesNewRoman8, System.Drawing.Brushes.Blue, 200, 60);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            // 40 instead of 20 because the block above used two rows (y 40 and 60).
            e.Graphics.TranslateTransform(0f, 40f);
            e.Graphics.DrawString("Response modification coefficient  R = " + _seismicLoadsModel.Geometry.R.ToString("F2"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            // The overstrength shown is reduced by 0.5 only when the diaphragm is flexible and
            // OmegaZero is at least 2.5: 3.0 prints "2.50" plus the note, while 2.0 with a
            // flexible diaphragm prints "2.00" unchanged. Only the printed string is reduced;
            // OmegaZero in the model keeps its value.
            if (_seismicLoadsModel.Geometry.FlexibleDiaphragm && _seismicLoadsModel.Geometry.OmegaZero >= 2.5)
                e.Graphics.DrawString("System overstrength factor  Ωo = " + (_seismicLoadsModel.Geometry.OmegaZero - 0.5).ToString("F2") + "   (reduced by 0.5 due to flexible diaphragm)", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            else
                e.Graphics.DrawString("System overstrength factor  Ωo = " + _seismicLoadsModel.Geometry.OmegaZero.ToString("F2"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Deflection amplification factor  Cd = " + _seismicLoadsModel.Geometry.Cd.ToString("F2"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            // Rho prints with one decimal, e.g. 1.3 as "1.3".
            e.Graphics.DrawString("Redundancy factor  ρ = " + _seismicLoadsModel.Calculations.Rho.ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 12.3.4", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 12.3.4", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            // The labels "NP" and "NL" take priority over Hn_Limit; any other label prints the
            // numeric limit with two decimals followed by the model's feet unit string.
            if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NP")
                e.Graphics.DrawString("Max. structural height limit  hn max = Not Permitted", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            else if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NL")
                e.Graphics.DrawString("Max. structural height limit  hn max = Not Limited", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            else
                e.Graphics.DrawString("Max. structural height limit  hn max = " + _seismicLoadsModel.Geometry.Hn_Limit.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 12.2-1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            // The ELF section starts after the same 60-unit gap used between the other sections.
            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("EQUIVALENT LATERAL FORCE (ELF) PROCEDURE", fontTahoma8Bold, System.Drawing.Brushes.Green, (20 + widthLine) / 2, 20, formatCenter);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 35), new Point(widthLine, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 37), new Point(widthLine, 37));
            e.Graphics.DrawString("Structure Type by period = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Geometry.StructureType + "  -  " + _seismicLoadsModel.Geometry.StructureTypeDescription, fontTimesNewRoman8, System.Drawing.Brushes.Blue, 165, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 12.8-2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 12.8-2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Coefficient  Ct = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // Ct prints with three decimals at x 110 and x with two decimals at x 220, both on one
            // row.
            e.Graphics.DrawString(_seismicLoadsModel.Geometry.Ct.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 110, 40);
            e.Graphics.DrawString("x = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 200, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Geometry.X.ToString("F2"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 220, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Table 12.8-2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Table 12.8-2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Structural height  hn = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // hn is printed from Calculations.Hn; the check text to its right starts at x 200 and
            // the verdict at x 290.
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.Hn.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontTimesNewRoman8, System.Drawing.Brushes.Black, 140, 40);
            // Height check: "NP" prints NG in red whatever hn is, "NL" prints OK in green, and
            // otherwise hn strictly greater than Hn_Limit is NG. Equality passes and is shown with
            // "<", e.g. hn 35.00 against limit 35.00 gives "<   35.00 … OK", while hn 45.00 gives
            // ">   35.00 … NG".
            if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NP")
            {
                e.Graphics.DrawString(" >   Not Permitted", fontTimesNewRoman8, System.Drawing.Brushes.Black, 200, 40);
                e.Graphics.DrawString(" NG ", fontTimesNewRoman8, System.Drawing.Brushes.Red, 290, 40);
            }
            else if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NL")
            {
                e.Graphics.DrawString(" <   Not Limited", fontTimesNewRoman8, System.Drawing.Brushes.Black, 200, 40);
                e.Graphics.DrawString(" OK ", fontTimesNewRoman8, System.Drawing.Brushes.Green, 290, 40);
            }
            else if (_seismicLoadsModel.Calculations.Hn > _seismicLoadsModel.Geometry.Hn_Limit)
            {
                e.Graphics.DrawString(" >   " + _seismicLoadsModel.Geometry.Hn_Limit.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontTimesNewRoman8, System.Drawing.Brushes.Black, 200, 40);
                e.Graphics.DrawString(" NG ", fontTimesNewRoman8, System.Drawing.Brushes.Red, 290, 40);
            }
            else
            {
                e.Graphics.DrawString(" <   " + _seismicLoadsModel.Geometry.Hn_Limit.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontTimesNewRoman8, System.Drawing.Brushes.Black, 200, 40);
                e.Graphics.DrawString(" OK ", fontTimesNewRoman8, System.Drawing.Brushes.Green, 290, 40);
            }
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Fundamental period ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // The italic formula is a label; the substituted string at x 220 shows Ct, hn and x
            // followed by Calculations.Ta, e.g. "0.020 * 50.00 ^ 0.75 = 0.38 sec" when Ta holds
            // 0.376.
            e.Graphics.DrawString("Ta = Ct * hn ^ x = ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 125, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Geometry.Ct.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Hn.ToString("F2") + " ^ " + _seismicLoadsModel.Geometry.X.ToString("F2") + " = " + _seismicLoadsModel.Calculations.Ta.ToString("F2") + " sec", fontTimesNewRoman8, System.Drawing.Brushes.Black, 220, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Eq. (12.8-8)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Eq. (12.8-7)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Coefficient ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // The formula names T, but the substituted values show Calculations.Ta in that
            // position, followed by Calculations.CsMax with three decimals.
            e.Graphics.DrawString("Cs max =  Sd1 * Ie / (R * T) = ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 80, 40);
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.Sd1.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + " / (" + _seismicLoadsModel.Geometry.R.ToString("F2") + " * " + _seismicLoadsModel.Calculations.Ta.ToString("F2") + ") = " + _seismicLoadsModel.Calculations.CsMax.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 230, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Eq. (12.8-4)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Eq. (12.8-3)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Coefficient ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString("Cs min =  0.044 * Sds * Ie >= 0.01 = ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 80, 40);
            // Shown as Max(0.044 * Sds * Ie, 0.01) with the result taken from CsMin1. For example
            // Sds 0.100 and Ie 1.00 give 0.0044 below the floor, so a model following this formula
            // would hold 0.010.
            e.Graphics.DrawString("Max (0.044 * " + _seismicLoadsModel.Calculations.Sds.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + ", 0.01) = " + _seismicLoadsModel.Calculations.CsMin1.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 260, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Eq. (12.8-6)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Eq. (12.8-5)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            // The second minimum row appears only when S1 is at least 0.6 (0.600 shows it, 0.599
            // does not). Its translation is inside the block, so every later row moves down 20
            // only when it is printed.
            if (_seismicLoadsModel.Seismic.S1 >= 0.6)
            {
                e.Graphics.TranslateTransform(0f, 20f);
                e.Graphics.DrawString("Coefficient ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
                e.Graphics.DrawString("Cs min =  0.5 * S1 * Ie / R = ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 80, 40);
                e.Graphics.DrawString("0.5 * " + _seismicLoadsModel.Seismic.S1.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + " / " + _seismicLoadsModel.Geometry.R.ToString("F2") + " = " + _seismicLoadsModel.Calculations.CsMin2.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 230, 40);
                if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                    e.Graphics.DrawString("ASCE Eq. (12.8-7)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
                else
                    e.Graphics.DrawString("ASCE Eq. (12.8-6)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            }
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Seismic response coefficient ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString("Cs = Max (Min (Sds * Ie / R, Cs max), Cs min)", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 170, 40);
            // The final Cs line prints Calculations.CsMin, a property separate from CsMin1 and
            // CsMin2 above. It sits on a second line at local y 60, which is why the next
            // translation is 40.
            e.Graphics.DrawString("= Max (Min (" + _seismicLoadsModel.Calculations.Sds.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + " / " + _seismicLoadsModel.Geometry.R.ToString("F2") + ", " + _seismicLoadsModel.Calculations.CsMax.ToString("F3") + "), " + _seismicLoadsModel.Calculations.CsMin.ToString("F3") + ") = " + _seismicLoadsModel.Calculations.Cs.ToString("F3"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 30, 60);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 12.8.1.1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 12.8.1.1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            e.Graphics.TranslateTransform(0f, 40f);
            // W is the model's SumWx with one decimal plus the kip unit string, the same sum used
            // as the weight total in the next page's table.
            e.Graphics.DrawString("Effective seismic weight  W = " + _seismicLoadsModel.Calculations.SumWx.ToString("F1") + " " + _seismicLoadsModel.UnitsVariables.Kip, fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 12.7.2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 12.7.2", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Seismic base shear ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString("V = Cs * W = ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 125, 40);
            // Substitutes Cs and SumWx and prints V from the model; for Cs 0.050 and W 2000.0 the
            // row reads "0.050 * 2000.0 = 100.0" if V holds 100.
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.Cs.ToString("F3") + " * " + _seismicLoadsModel.Calculations.SumWx.ToString("F1") + " = " + _seismicLoadsModel.Calculations.V.ToString("F1") + " " + _seismicLoadsModel.UnitsVariables.Kip, fontTimesNewRoman8, System.Drawing.Brushes.Black, 200, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 12.8.1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 12.8.1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Exponent related to structure period ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // Clamp shown on the label: Ta 0.38 gives 0.94, raised to 1.00; Ta 1.50 gives 1.50; Ta
            // 3.00 gives 2.25, capped at 2.00. The printed k is Calculations.k, drawn on a second
            // line at y 60.
            e.Graphics.DrawString("k = Min (Max (0.75 + 0.5 * Ta, 1.0), 2.0) ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 210, 40);
            e.Graphics.DrawString("= Min (Max (0.75 + 0.5 * " + _seismicLoadsModel.Calculations.Ta.ToString("F2") + ", 1.0), 2.0) = " + _seismicLoadsModel.Calculations.k.ToString("F2"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 30, 60);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 12.8.3", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 12.8.3", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            // 40 because the k block used two rows; the rows that follow are formula text only,
            // and their per-story values appear in the tables on the next two pages.
            e.Graphics.TranslateTransform(0f, 40f);
            e.Graphics.DrawString("Distribution factor ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString("Cvx = Wx*hx^k / Sum (Wx*hx^k) ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 120, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Eq. (12.8-13)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Eq. (12.8-12)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Lateral seismic force ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            e.Graphics.DrawString("Fx = Cvx * V ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 140, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE Eq. (12.8-12)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE Eq. (12.8-11)", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Diaphragm force ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 20, 40);
            // Diaphragm force formula text; the per-story Fpx values appear in Page30's table.
            e.Graphics.DrawString("Fpx = Min (Max (Sum Fx / Sum Wx, 0.2 * Sds * Ie), 0.4 * Sds * Ie) * Wx ", fontTimesNewRoman8Italic, System.Drawing.Brushes.Black, 110, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                e.Graphics.DrawString("ASCE 12.10.1.1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);
            else
                e.Graphics.DrawString("ASCE 12.10.1.1", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, widthLine, 40, formatRight);

            // Returns to untranslated page coordinates so Footer draws in the same place no matter
            // how many rows were stacked above.
            e.Graphics.ResetTransform();
            // Footer receives page by reference; whatever it does with it, the assignment two
            // lines below sets the value the next page sees.
            Footer(e, _seismicLoadsModel, ref page, formatRight);
            // HasMorePages true makes the print document raise another page event; page = 2 is the
            // number recorded for that next call.
            e.HasMorePages = true;
            page = 2;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Draws the vertical distribution table: a header row, one row per story from the top
        /// story down, then a totals row. Ends with page set to 3 and HasMorePages true.
        /// </summary>
        public void Page20(PrintPageEventArgs e, SeismicLoadsModel _seismicLoadsModel, ref int page)
        {
            StringFormat formatCenter = new StringFormat();
            formatCenter.Alignment = StringAlignment.Center;
            StringFormat formatRight = new StringFormat();
            formatRight.Alignment = StringAlignment.Far;
            var fontTimesNewRoman8 = new Font("Microsoft Sans Serif", 8.25f);
            System.Drawing.Font fontTahoma8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            System.Drawing.Font fontTimesNewRoman8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            System.Drawing.Font fontWingdings12 = new Font("Wingdings", 12f);
            System.Drawing.Font fontBold8Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            System.Drawing.Font fontBoldUnderline8 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            System.Drawing.Pen pen = new Pen(Color.Black);
            // widthLine is 585 here, so the heading centers at (20 + 585) / 2 = 302 by integer
            // division.
            int widthLine = 570 + 15;

            // Together with the next translation the origin reaches (80, 180), the same starting
            // point Page10 used.
            e.Graphics.TranslateTransform(80f, 120f);

            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("VERTICAL DISTRIBUTION OF SEISMIC FORCES", fontTahoma8Bold, System.Drawing.Brushes.Green, (1 * 20 + 1 * widthLine) / 2, 20, formatCenter);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 35), new Point(widthLine, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 37), new Point(widthLine, 37));

            // Shifts 20 right and 40 down so column headers draw at local (0, 0); every column x
            // below is therefore relative to page x 100.
            e.Graphics.TranslateTransform(20f, 40f);
            e.Graphics.DrawString("Story", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, 0, 0);
            // Headers draw into 40-tall rectangles with centered alignment, so long labels such as
            // "Weight Wx (unit)" wrap onto two lines inside their column width.
            e.Graphics.DrawString("Weight Wx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(45, 0, 50, 40), formatCenter);
            e.Graphics.DrawString("Height hx (" + _seismicLoadsModel.UnitsVariables.Feet + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(105, 0, 50, 40), formatCenter);
            e.Graphics.DrawString("hx^k", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(165, 0, 60, 40), formatCenter);
            e.Graphics.DrawString("Wx*hx^k", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(230, 0, 70, 40), formatCenter);
            e.Graphics.DrawString("Cvx", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(310, 0, 60, 40), formatCenter);
            e.Graphics.DrawString("Force Fx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(384, 0, 48, 40), formatCenter);
            e.Graphics.DrawString("Shear Vx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(445, 0, 50, 40), formatCenter);
            e.Graphics.DrawString("Moment Mx (" + _seismicLoadsModel.UnitsVariables.K_ft + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(510, 0, 60, 40), formatCenter);
            // The rule under the headers spans local x 0 to 570, the full table width, and lies
            // below the wrapped header text.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(0, 27), new Point(570, 27));

            // First data row starts 30 below the header origin, clearing the header rule at 27.
            e.Graphics.TranslateTransform(0f, 30f);
            // Walks from the top story down: i is zero-based and printed as i + 1, so three
            // stories print 3, 2, 1. Every model array indexed here needs at least NumberOfStories
            // elements; with zero stories the loop does not run and the totals row sits directly
            // under the header.
            for (int i = _seismicLoadsModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                e.Graphics.DrawString((i + 1).ToString(), fontTimesNewRoman8, System.Drawing.Brushes.Black, 12, 0);
                // Each value centers on its header rectangle's midpoint: 45 + 50/2 = 70, 105 + 25
                // = 130, 165 + 30 = 195, 230 + 35 = 265, 310 + 30 = 340, 445 + 25 = 470, 510 + 30
                // = 540; Fx at 410 sits near the 384–432 header center of 408.
                e.Graphics.DrawString(_seismicLoadsModel.Geometry.StoryWeight[i].ToString("F0"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 70, 0, formatCenter);
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Hx[i].ToString("F2"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 130, 0, formatCenter);
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Hxk[i].ToString("F0"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 195, 0, formatCenter);
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.WxHxk[i].ToString("F0"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 265, 0, formatCenter);
                // Cvx uses four decimals because it is a fraction of the total; most other columns
                // use zero or one decimal.
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Cvx[i].ToString("F4"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 340, 0, formatCenter);
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Fx[i].ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 410, 0, formatCenter);
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Vx[i].ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 470, 0, formatCenter);
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Mx[i].ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 540, 0, formatCenter);

                // Each story row is 20 units tall.
                e.Graphics.TranslateTransform(0f, 20f);
            }
            // After the loop the origin is one row below the last story, so the rule at -5 falls
            // between story 1 and the totals row drawn at 0.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(0, -5), new Point(570, -5));
            e.Graphics.DrawString("Sum =", fontTimesNewRoman8, System.Drawing.Brushes.Black, 0, 0);
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.SumWx.ToString("F0"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 70, 0, formatCenter);
            // Totals are printed only under the weight and Wx*hx^k columns; the other sum labels
            // are drawn inline as text.
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.SumWxHxk.ToString("F0"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 265, 0, formatCenter);
            // Base shear prints Calculations.SumFx and base moment prints Calculations.M, both in
            // their columns' centered positions.
            e.Graphics.DrawString("Base V = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 330, 0);
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.SumFx.ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 410, 0, formatCenter);
            e.Graphics.DrawString("Base M = ", fontTimesNewRoman8, System.Drawing.Brushes.Black, 450, 0);
            e.Graphics.DrawString(_seismicLoadsModel.Calculations.M.ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 540, 0, formatCenter);

            // Reset before Footer so the footer ignores the story-dependent translations above.
            e.Graphics.ResetTransform();
            Footer(e, _seismicLoadsModel, ref page, formatRight);
            e.HasMorePages = true;
            page = 3;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Draws the diaphragm force table on the left and a design-code box on the right of the
        /// same page. Ends with page set to 4 and HasMorePages true.
        /// </summary>
        public void Page30(PrintPageEventArgs e, SeismicLoadsModel _seismicLoadsModel, ref int page)
        {
            StringFormat formatCenter = new StringFormat();
            formatCenter.Alignment = StringAlignment.Center;
            StringFormat formatRight = new StringFormat();
            formatRight.Alignment = StringAlignment.Far;
            var fontTimesNewRoman8 = new Font("Microsoft Sans Serif", 8.25f);
            var fontTahoma8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var fontTimesNewRoman8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var fontWingdings12 = new Font("Wingdings", 12f);
            var fontBold8Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            var fontBoldUnderline8 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen pen = new Pen(Color.Black);

            // This page starts 20 further right than the previous two; the heading centers at 460
            // / 2 = 230 and the rules span local x 0 to 440.
            e.Graphics.TranslateTransform(100f, 180f);

            e.Graphics.DrawString("SEISMIC DIAPHRAGM FORCES", fontTahoma8Bold, System.Drawing.Brushes.Green, 460 / 2, 20, formatCenter);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(0, 35), new Point(440, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(0, 37), new Point(440, 37));

            e.Graphics.TranslateTransform(0f, 40f);
            e.Graphics.DrawString("Story", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, 0, 0);
            e.Graphics.DrawString("Weight Wx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(45, 0, 50, 40), formatCenter);
            e.Graphics.DrawString("Sum Wx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(100, 0, 60, 40), formatCenter);
            e.Graphics.DrawString("Force Fx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(171, 0, 48, 40), formatCenter);
            e.Graphics.DrawString("Sum Fx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(240, 0, 50, 40), formatCenter);
            e.Graphics.DrawString("Sum Fx / Sum Wx", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(310, 0, 60, 40), formatCenter);
            e.Graphics.DrawString("Force Fpx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontTimesNewRoman8, System.Drawing.Brushes.DarkRed, new Rectangle(385, 0, 50, 40), formatCenter);
            // Header rule at 27 spans the table's 440 width, under the two-line wrapped headers.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(0, 27), new Point(440, 27));

            e.Graphics.TranslateTransform(0f, 30f);
            // Same top-down story order and array-length requirement as Page20's table.
            for (int i = _seismicLoadsModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                e.Graphics.DrawString((i + 1).ToString(), fontTimesNewRoman8, System.Drawing.Brushes.Black, 12, 0);
                e.Graphics.DrawString(_seismicLoadsModel.Geometry.StoryWeight[i].ToString("F0"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 70, 0, formatCenter);
                // CumulativeWx is printed at x 130, centered under the "Sum Wx" header rectangle
                // (100 + 60/2).
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.CumulativeWx[i].ToString("F0"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 130, 0, formatCenter);
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Fx[i].ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 195, 0, formatCenter);
                // The column headed "Sum Fx" prints Calculations.Vx[i].
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Vx[i].ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 265, 0, formatCenter);
                // The one value computed on this page: Vx[i] divided by CumulativeWx[i], with the
                // divisor floored at 0.1. For example Vx 120 and CumulativeWx 800 give 0.1500,
                // while a CumulativeWx of 0 divides by 0.1 instead of zero.
                e.Graphics.DrawString((_seismicLoadsModel.Calculations.Vx[i] / Math.Max(0.1, _seismicLoadsModel.Calculations.CumulativeWx[i])).ToString("F4"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 340, 0, formatCenter);
                // Fpx comes from the model as calculated; this page does not apply the clamp shown
                // in Page10's formula text.
                e.Graphics.DrawString(_seismicLoadsModel.Calculations.Fpx[i].ToString("F1"), fontTimesNewRoman8, System.Drawing.Brushes.Black, 410, 0, formatCenter);
                e.Graphics.TranslateTransform(0f, 20f);
            }
            // Closing rule under the last story row, drawn 5 above the current origin as in
            // Page20.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(0, -5), new Point(440, -5));

            // Clears the table translations so the design-code box can be positioned
            // independently.
            e.Graphics.ResetTransform();

            // New origin (210, 180): the box's local x 360 to 540 maps to page x 570 to 750, and
            // its heading centered at 450 lands at page x 660, the midpoint of that span.
            e.Graphics.TranslateTransform(210f, 180f);
            e.Graphics.DrawString("DESIGN CODES", fontTahoma8Bold, System.Drawing.Brushes.Green, 450, 20, formatCenter);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(360, 35), new Point(540, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(360, 37), new Point(540, 37));
            
            e.Graphics.DrawString("Design Code  ......", fontTimesNewRoman8, System.Drawing.Brushes.Black, 360, 40);
            // The DesignCode string is printed as stored, the same value Page10 compares against
            // "ASCE 7-22".
            e.Graphics.DrawString(_seismicLoadsModel.CriteriaVariables.DesignCode, fontTimesNewRoman8, System.Drawing.Brushes.Blue, 470, 40);

            e.Graphics.ResetTransform();

            // Footer draws in untranslated coordinates after the reset above.
            Footer(e, _seismicLoadsModel, ref page, formatRight);
            e.HasMorePages = true;
            page = 4;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Draws the elevation graph image and the footer as the last page of the report.
        /// </summary>
        public void Page40(PrintPageEventArgs e, SeismicLoadsModel _seismicLoadsModel, ref int page)
        {
            StringFormat formatCenter = new StringFormat();
            formatCenter.Alignment = StringAlignment.Center;
            StringFormat formatRight = new StringFormat();
            formatRight.Alignment = StringAlignment.Far;
            var fontTimesNewRoman8 = new Font("Microsoft Sans Serif", 8.25f);
            System.Drawing.Font fontTahoma8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            System.Drawing.Font fontTimesNewRoman8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            System.Drawing.Font fontWingdings12 = new Font("Wingdings", 12f);
            System.Drawing.Font fontBold8Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            System.Drawing.Font fontBoldUnderline8 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            System.Drawing.Pen pen = new Pen(Color.Black);

            // Set Scale
            int ImageWidth = (int)Math.Max(_seismicLoadsModel.GraphImages.GraphImage_Elevation.Width * 1d, 1d);
            // Both sizes are floored at 1, so an empty image still yields a non-empty destination.
            // The image draws at (150, 220) in page units at its own pixel width and height, e.g.
            // a 400 × 300 image fills a 400 × 300 rectangle, with the full image as source so
            // nothing is cropped.
            int ImageHeight = (int)Math.Max(_seismicLoadsModel.GraphImages.GraphImage_Elevation.Height * 1d, 1d);
            // Draw Drawing
            e.Graphics.DrawImage(_seismicLoadsModel.GraphImages.GraphImage_Elevation, new Rectangle(150, 220, ImageWidth, ImageHeight), new Rectangle(0, 0, _seismicLoadsModel.GraphImages.GraphImage_Elevation.Width, _seismicLoadsModel.GraphImages.GraphImage_Elevation.Height), GraphicsUnit.Pixel);

            // No translation was applied in this method, so this only clears whatever transform
            // the graphics held on entry before Footer runs.
            e.Graphics.ResetTransform();
            Footer(e, _seismicLoadsModel, ref page, formatRight);
            // HasMorePages false ends the print job; page is not reassigned here.
            e.HasMorePages = false;
            e.Graphics.Dispose();
        }
    }
}
