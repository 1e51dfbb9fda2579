/*
 * Draws a six-page wind-load report onto a print Graphics, one method per page, using values from
 * a WindLoadsModel. Most values are only displayed; the one exception is Kh, which Page10 writes
 * back in one branch. Page10 prints the input parameters and the derivations of h, Kh, qh and a,
 * and Page20 prints the four MWFRS load-case tables. Page40 prints the components-and-cladding
 * roof and wall tables, and Page30, Page50 and Page60 place prepared diagram images. Rows are laid
 * out by stacking TranslateTransform offsets, so each draw position is relative to the running
 * origin until the next ResetTransform. Each page calls the inherited Footer, sets HasMorePages,
 * writes the next page number into the caller's ref counter, and then disposes the Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using WindLoadsManager.Models;

namespace WindLoadsManager.Services
{
    /// <summary>
    /// Subclass of ReportService whose only inherited member used here is Footer. It declares no
    /// fields, so the only state these methods touch is the model passed in, the PrintPageEventArgs
    /// and the caller's page counter. Branching keys on exact strings: DesignCode "ASCE 7-22" (and
    /// "ASCE 7-10/16" once on Page40), Units "us", Enclosure "Enclosed", RoofType "Gable" and
    /// ExposureCategory "B". Any other value, including null, falls to the else path.
    /// </summary>
    public class DetailedReportService : ReportService
    {
        /// <summary>
        /// Prints the first report page as four sections stacked from origin (80, 180): wind
        /// parameters, building geometry, velocity pressure and MWFRS coefficients. Each row
        /// advances the origin by 20 and redraws at local y = 40, so a row's page position is 180
        /// plus every step taken before it plus 40. The plan and elevation images go below the
        /// sections, and the caller's counter is set to 2. For codes other than ASCE 7-22 with
        /// exposure B, this method also overwrites Calculations.Kh while printing.
        /// </summary>
        public void Page10(PrintPageEventArgs e, WindLoadsModel _windLoadsModel, ref int page)
        {
            // Far alignment makes the x coordinate the right edge of the text, which is how every
            // code reference ends flush at x = ancho. Center alignment makes x the midpoint, which
            // is used for section headings.
            StringFormat farAlignment = new StringFormat();
            farAlignment.Alignment = StringAlignment.Far;
            StringFormat centerAlignment = new StringFormat();
            centerAlignment.Alignment = StringAlignment.Center;
            // The regular, bold and italic fonts share one face and size and differ only in style:
            // italic is used for symbolic formulas, regular for the substituted numbers, and bold
            // for headings.
            Font regularText = new Font("Microsoft Sans Serif", 8.25f);
            Font boldText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingDings = new Font("Wingdings", 8.25f);
            Pen liniaNegra = new Pen(Color.Black);
            // ancho is the right edge of the content area in local units. Rules run from 20 to
            // ancho, and headings are centered at (ancho + 20) / 2 = 345, the midpoint of that
            // span.
            int ancho = 670;
            // Every later coordinate on this page is relative to the sum of the translations
            // applied so far. Adding, removing or resizing one TranslateTransform shifts
            // everything drawn after it, up to the ResetTransform before the images.
            e.Graphics.TranslateTransform(80, 180);
            // Section headings always sit at local y = 20, with the double rule at 35 and 37 and
            // the first row at 40. Every section block therefore has the same internal layout, and
            // only the step before it sets where it lands on the page.
            e.Graphics.DrawString("WIND PARAMETERS", boldText, Brushes.Green, (ancho + 20) / 2, 20, centerAlignment);
            // Two one-pixel rules two units apart form a double underline across the full content
            // width.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(ancho, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(ancho, 37));
            // Each parameter row follows one pattern: a black label at x = 20, a blue value at an
            // x chosen to clear that label's text, and a dark red reference right-aligned at
            // ancho.
            e.Graphics.DrawString("Calculation Type = ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString("MWFRS (Envelope Procedure)", regularText, Brushes.Blue, 125, 40);
            // The comparison is an exact, case-sensitive string match against "ASCE 7-22"; any
            // other DesignCode, including null, takes the else branch. Both branches of this test
            // print the same reference text.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 28.1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE 28.1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            // The 20-unit step moves to the next line while the draw calls keep y = 40. Row page
            // positions follow from this: 220 for calculation type, then 240, 260, 280 and 300.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Exposure Category = ", regularText, Brushes.Black, 20, 40);
            // The exposure letter and its description are joined with a spaced dash. String
            // concatenation treats a null description as empty, so the row still prints.
            e.Graphics.DrawString(_windLoadsModel.Wind.ExposureCategory + "  -  " + _windLoadsModel.Wind.ExposureDescription, regularText, Brushes.Blue, 135, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 26.7-3", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE 26.7-3", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Basic wind speed  V = ", regularText, Brushes.Black, 20, 40);
            // Wind speed prints with one decimal, followed by the label from UnitsVariables.Mph,
            // so the speed unit follows the model's unit settings rather than fixed text.
            e.Graphics.DrawString(_windLoadsModel.Wind.V.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Mph, regularText, Brushes.Blue, 140, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Fig 26.5-1A-C", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Fig 26.5-1A-C", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            // Kzt is taken from the Wind inputs and printed with two decimals; the same value
            // reappears in the qh substitution further down.
            e.Graphics.DrawString("Topographic factor  Kzt = ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_windLoadsModel.Wind.Kzt.ToString("F2"), regularText, Brushes.Blue, 155, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 26.8.2", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE 26.8.2", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            // Ke is an input value like Kzt. Its label is longer, so the value column starts
            // further right at x = 170.
            e.Graphics.DrawString("Ground elevation factor  Ke = ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_windLoadsModel.Wind.Ke.ToString("F2"), regularText, Brushes.Blue, 170, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 26.9", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE 26.9", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }


            // A 60-unit step leaves a blank band before the next section. The origin moves from
            // 300 to 320, so this heading lands at page y 340.
            e.Graphics.TranslateTransform(0, 60);
            e.Graphics.DrawString("BUILDING GEOMETRY", boldText, Brushes.Green, (ancho + 20) / 2, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(ancho, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(ancho, 37));
            e.Graphics.DrawString("Risk Category = ", regularText, Brushes.Black, 20, 40);
            // Risk category and description are joined the same way as the exposure row, with the
            // value column at x = 110 to clear the shorter label.
            e.Graphics.DrawString(_windLoadsModel.Building.RiskCategory + "  -  " + _windLoadsModel.Building.RiskDescription, regularText, Brushes.Blue, 110, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 1.5-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 1.5-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Enclosure classification:", regularText, Brushes.Black, 20, 40);
            // Only the exact value "Enclosed" prints Enclosed. Any other Enclosure string,
            // including an empty or null one, is reported as Partially Enclosed, so a new
            // enclosure type would need its own branch to print correctly.
            if (_windLoadsModel.Building.Enclosure == "Enclosed")
            {
                e.Graphics.DrawString("Enclosed", regularText, Brushes.Blue, 150, 40);
            }
            else
            {
                e.Graphics.DrawString("Partially Enclosed", regularText, Brushes.Blue, 150, 40);
            }

            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 26.13-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 26.13-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            // Three label and value pairs share this row, at x = 20/120, 220/320 and 420/490. Hr
            // and He print with two decimals followed by the length unit label.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Ridge height  hr = ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_windLoadsModel.Building.Hr.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Blue, 120, 40);
            e.Graphics.DrawString("Eave height  he = ", regularText, Brushes.Black, 220, 40);
            e.Graphics.DrawString(_windLoadsModel.Building.He.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Blue, 320, 40);
            e.Graphics.DrawString("Roof type = ", regularText, Brushes.Black, 420, 40);
            // RoofType prints exactly as stored. The same string decides, two rows below, which
            // slope formula is shown, and only "Gable" selects the half-width form.
            e.Graphics.DrawString(_windLoadsModel.Building.RoofType, regularText, Brushes.Blue, 490, 40);
            e.Graphics.TranslateTransform(0, 20);
            // B and L share one row. L's value is followed by a note naming it the dimension
            // parallel to the ridge, which tells the reader which plan dimension is which.
            e.Graphics.DrawString("Building width  B = ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_windLoadsModel.Building.B.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Blue, 120, 40);
            e.Graphics.DrawString("Building length  L = ", regularText, Brushes.Black, 300, 40);
            e.Graphics.DrawString(_windLoadsModel.Building.L.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet + "  (parallel to ridge)", regularText, Brushes.Blue, 405, 40);
            e.Graphics.TranslateTransform(0, 20);
            // Gable roofs print the run as B / 2 and all other roof types use B. The SlopeAngle
            // shown comes from Calculations, not from this text.
            if (_windLoadsModel.Building.RoofType == "Gable")
            {
                e.Graphics.DrawString("Roof slope = ", regularText, Brushes.Black, 20, 40);
                // The italic text is the symbolic form and the regular text starting at 225
                // repeats it with numbers. For example, hr = 30, he = 20 and B = 40 give atan(10 /
                // 20), about 26.6 degrees. The degrees shown after = are whatever SlopeAngle
                // holds, not evaluated from the operands printed beside it.
                e.Graphics.DrawString("ATan ((hr - he) / (B / 2)) = ", italicText, Brushes.Black, 90, 40);
                e.Graphics.DrawString("ATan ((" + _windLoadsModel.Building.Hr.ToString("F2") + " - " + _windLoadsModel.Building.He.ToString("F2") + ") / (" + _windLoadsModel.Building.B.ToString("F2") + " / 2)) = " + _windLoadsModel.Calculations.SlopeAngle.ToString("F1") + " deg", regularText, Brushes.Black, 225, 40);
                // The marker test is strict, so a slope of exactly 10.0 prints <= 10 deg. This
                // matches the <= 10 test that chooses the mean roof height wording on the next
                // row.
                if (_windLoadsModel.Calculations.SlopeAngle > 10)
                {
                    e.Graphics.DrawString("> 10 deg", regularText, Brushes.Black, 460, 40);
                }
                else
                {
                    e.Graphics.DrawString("<= 10 deg", regularText, Brushes.Black, 460, 40);
                }
            }
            else
            {
                e.Graphics.DrawString("Roof slope = ", regularText, Brushes.Black, 20, 40);
                // Non-gable roofs use the full width B as the run. The symbolic text is shorter
                // than the gable form, so the numeric text starts at 205 instead of 225 and the
                // marker moves left from 460 to 420.
                e.Graphics.DrawString("ATan ((hr - he) / B) = ", italicText, Brushes.Black, 90, 40);
                // Example: hr = 30, he = 20 and B = 40 give atan(10 / 40), about 14.0 degrees,
                // twice as shallow in tangent as the gable form for the same inputs. The printed
                // result is still SlopeAngle.
                e.Graphics.DrawString("ATan ((" + _windLoadsModel.Building.Hr.ToString("F2") + " - " + _windLoadsModel.Building.He.ToString("F2") + ") / " + _windLoadsModel.Building.B.ToString("F2") + ") = " + _windLoadsModel.Calculations.SlopeAngle.ToString("F1") + " deg", regularText, Brushes.Black, 205, 40);
                if (_windLoadsModel.Calculations.SlopeAngle > 10)
                {
                    e.Graphics.DrawString("> 10 deg", regularText, Brushes.Black, 420, 40);
                }
                else
                {
                    e.Graphics.DrawString("<= 10 deg", regularText, Brushes.Black, 420, 40);
                }
            }

            e.Graphics.TranslateTransform(0, 20);
            // The wording for the mean roof height depends only on SlopeAngle, not on RoofType. At
            // 10 degrees or less, h is shown as equal to the eave height; above that, it is shown
            // as the eave-to-ridge midpoint. In both cases the number shown is Calculations.H.
            if (_windLoadsModel.Calculations.SlopeAngle <= 10)
            {
                e.Graphics.DrawString("Mean roof height  h = he = " + _windLoadsModel.Calculations.H.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Black, 20, 40);
            }
            else
            {
                e.Graphics.DrawString("Mean roof height ", regularText, Brushes.Black, 20, 40);
                e.Graphics.DrawString("h = he + (hr - he) / 2 = ", italicText, Brushes.Black, 105, 40);
                // Example: he = 20 and hr = 30 print 20.00 + (30.00 - 20.00) / 2 = 25.00, provided
                // H holds that midpoint. The operands come from Building and the result from
                // Calculations, so the two sides agree only if H was derived the same way.
                e.Graphics.DrawString(_windLoadsModel.Building.He.ToString("F2") + " + (" + _windLoadsModel.Building.Hr.ToString("F2") + " - " + _windLoadsModel.Building.He.ToString("F2") + ") / 2 = " + _windLoadsModel.Calculations.H.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Black, 220, 40);
            }

            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 26.3", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE 26.3", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            // Two low-rise checks share this row, each followed by a flag right-aligned at x = 280
            // and x = 440. The flags are printed only; nothing in this method acts on a failing
            // check.
            e.Graphics.DrawString("Low-rise building criteria: ", regularText, Brushes.Black, 20, 40);
            // Only the exact Units value "us" gets the feet wording; every other value gets the
            // metre wording. The comparison that follows is the same scaled expression whichever
            // wording is shown.
            if (_windLoadsModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("Is h <= 60 ft? ", regularText, Brushes.Black, 180, 40);
            }
            else
            {
                e.Graphics.DrawString("Is h <= 18.3 m? ", regularText, Brushes.Black, 180, 40);
            }

            // The limit is 60 times UnitDividerFeet, which puts it in the same length unit as H.
            // The test is strict, so an H exactly at the limit prints OK, and only a larger H
            // prints the red NG.
            if (_windLoadsModel.Calculations.H > 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
            {
                e.Graphics.DrawString("NG", regularText, Brushes.Red, 280, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("OK", regularText, Brushes.Green, 280, 40, farAlignment);
            }

            e.Graphics.DrawString("Is h <= Min (B, L)? ", regularText, Brushes.Black, 320, 40);
            // The comparison is against the smaller plan dimension. Example: B = 40 and L = 80
            // give Min = 40, so H = 25 prints OK and H = 45 prints NG. An H equal to Min(B, L)
            // prints OK.
            if (_windLoadsModel.Calculations.H > Math.Min(_windLoadsModel.Building.B, _windLoadsModel.Building.L))
            {
                e.Graphics.DrawString("NG", regularText, Brushes.Red, 440, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("OK", regularText, Brushes.Green, 440, 40, farAlignment);
            }

            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE 26.2", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE 26.2", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            // A 60-unit step from origin 440 to 500 opens the velocity pressure section; its first
            // row lands at page y 540.
            e.Graphics.TranslateTransform(0, 60);
            e.Graphics.DrawString("VELOCITY PRESSURE qh", boldText, Brushes.Green, (ancho + 20) / 2, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(ancho, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(ancho, 37));
            // Alpha prints with one decimal, the same rounding used where it reappears as the
            // exponent denominator in the Kh text, so the two places show identical figures.
            e.Graphics.DrawString("3-s gust-speed power law exponent  α = " + _windLoadsModel.Calculations.Alpha.ToString("F1"), regularText, Brushes.Black, 20, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 26.11-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 26.11-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            // zg is printed without a format string, so its digits are not fixed at one or two
            // decimals like the values around it. The unit label shown is the length label.
            e.Graphics.DrawString("Atmospheric boundary layer height  zg = " + _windLoadsModel.Calculations.Zg.ToString() + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Black, 20, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 26.11-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 26.11-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            // Kh takes two lines: the symbolic formula at local y = 40 and the substituted numbers
            // at y = 60. That is why the step after this block is 40 rather than 20.
            e.Graphics.DrawString("Velocity pressure exposure coefficient ", regularText, Brushes.Black, 20, 40);
            // Exposure "B" uses a height floor of 30 times UnitDividerFeet. Every other category
            // string uses 15 times UnitDividerFeet, including an unrecognised or null one.
            if (_windLoadsModel.Wind.ExposureCategory == "B")
            {
                // For ASCE 7-22 the printed formula uses the coefficient 2.41 and caps the power
                // term at 1.0 with Min. The other codes print the coefficient 2.01 without a cap.
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (30.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α)) ", italicText, Brushes.Black, 220, 40);
                    // The figure after the final = is Calculations.Kh with two decimals. The floor
                    // value, H, zg and alpha before it are substituted for display only.
                    e.Graphics.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (30.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " + _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " + _windLoadsModel.Calculations.Alpha.ToString("F1") + ")) = " + _windLoadsModel.Calculations.Kh.ToString("F2"), regularText, Brushes.Black, 30, 60);
                }
                else
                {
                    // This is the one place in the class that writes to the model. It computes
                    // 2.01 * (Max(30 * UnitDividerFeet, H) / Zg)^(2 / Alpha) and stores it in Kh
                    // before printing. Example: a Max term of 30 with Zg 1200 and Alpha 7.0 gives
                    // 30 / 1200 = 0.025, 0.025^0.2857 is about 0.349, and Kh is about 0.70. The qh
                    // line below and any later reader of Kh see this value.
                    _windLoadsModel.Calculations.Kh = 2.01 * Math.Pow(Math.Max(30.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet, _windLoadsModel.Calculations.H) / _windLoadsModel.Calculations.Zg, 2.0 / _windLoadsModel.Calculations.Alpha);
                    // The symbolic and numeric lines here follow the same two-line layout as the
                    // 7-22 branch, so the 40-unit step after the block fits every branch.
                    e.Graphics.DrawString("Kh = 2.01 * (Max (" + (30.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α) ", italicText, Brushes.Black, 220, 40);
                    // The result shown is the Kh assigned two statements earlier, so in this
                    // branch the printed operands and result are consistent by construction.
                    e.Graphics.DrawString("Kh = 2.01 * (Max (" + (30.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " + _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " + _windLoadsModel.Calculations.Alpha.ToString("F1") + ") = " + _windLoadsModel.Calculations.Kh.ToString("F2"), regularText, Brushes.Black, 30, 60);
                }
            }
            else
            {
                // Exposures other than B mirror the B layout with the 15-unit floor. None of the
                // branches below assigns Kh; they only display the stored value.
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    e.Graphics.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (15.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α)) ", italicText, Brushes.Black, 220, 40);
                    // The floor prints with one decimal: 15.0 times UnitDividerFeet, formatted F1.
                    e.Graphics.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (15.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " + _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " + _windLoadsModel.Calculations.Alpha.ToString("F1") + ")) = " + _windLoadsModel.Calculations.Kh.ToString("F2"), regularText, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("Kh = 2.01 * (Max (" + (15.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α) ", italicText, Brushes.Black, 220, 40);
                    // As in the other display-only branches, the number after = is whatever Kh
                    // already holds, because this path does not recompute it.
                    e.Graphics.DrawString("Kh = 2.01 * (Max (" + (15.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " + _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " + _windLoadsModel.Calculations.Alpha.ToString("F1") + ") = " + _windLoadsModel.Calculations.Kh.ToString("F2"), regularText, Brushes.Black, 30, 60);
                }
            }

            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 26.10-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 26.10-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            // Velocity pressure also spans two lines, symbolic and numeric, so the step is again
            // 40.
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Velocity pressure ", regularText, Brushes.Black, 20, 40);
            // Under ASCE 7-22, Kd is left out of qh and appears in the design pressure equation
            // further down. The other codes put Kd inside qh and leave it out of p, so each code
            // shows Kd exactly once across the two formulas.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_windLoadsModel.UnitsVariables.Units == "us")
                {
                    // Example for US units with Kh 0.70, Kzt 1.00, Ke 1.00 and V 115.0: 0.00256 *
                    // 0.70 * 13225 is about 23.7, the value a matching qh would print. The printed
                    // result is Calculations.qh, not this product.
                    e.Graphics.DrawString("qh = 0.00256 * Kh * Kzt * Ke * V²", italicText, Brushes.Black, 120, 40);
                    e.Graphics.DrawString("qh = 0.00256 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " + _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " + _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, regularText, Brushes.Black, 30, 60);
                }
                else
                {
                    // Any Units value other than "us" selects the 0.613 coefficient. The unit
                    // label still comes from UnitsVariables.Psf, so the suffix follows that
                    // property rather than this branch.
                    e.Graphics.DrawString("qh = 0.613 * Kh * Kzt * Ke * V²", italicText, Brushes.Black, 120, 40);
                    e.Graphics.DrawString("qh = 0.613 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " + _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " + _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, regularText, Brushes.Black, 30, 60);
                }
            }
            else
            {
                if (_windLoadsModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("qh = 0.00256 * Kh * Kzt * Kd * Ke * V²", italicText, Brushes.Black, 120, 40);
                    // For codes other than ASCE 7-22 the substitution adds Kd, taken from
                    // Calculations rather than from the Wind inputs, between Kzt and Ke.
                    e.Graphics.DrawString("qh = 0.00256 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " + _windLoadsModel.Calculations.Kd.ToString("F2") + " * " + _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " + _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, regularText, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("qh = 0.613 * Kh * Kzt * Kd * Ke * V²", italicText, Brushes.Black, 120, 40);
                    // This is the metric form of the non-7-22 line; only the leading coefficient
                    // differs from the US branch above.
                    e.Graphics.DrawString("qh = 0.613 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " + _windLoadsModel.Calculations.Kd.ToString("F2") + " * " + _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " + _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, regularText, Brushes.Black, 30, 60);
                }
            }

            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Eq. 26.10-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Eq. 26.10-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            // The end zone width text is built from B, L and H; the figure after = is
            // Calculations.a with two decimals, followed by the length unit label.
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("End zone width ", regularText, Brushes.Black, 20, 40);
            // The inner Min caps a at 10 percent of the smaller plan dimension or 40 percent of h,
            // whichever is lower. The next Max sets a floor of 4 percent of that dimension, and
            // the outer Max sets a floor of 3 times UnitDividerFeet. Example: B = 40, L = 80 and h
            // = 25 give Min(4, 10) = 4, then Max(4, 1.6) = 4, then 4 unless the last term exceeds
            // it.
            e.Graphics.DrawString("a = Max (Max (Min (0.1 * Min (B, L), 0.4 * h), 0.04 * Min (B, L)), " + (3.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F2") + ")", italicText, Brushes.Black, 100, 40);
            e.Graphics.DrawString("a = Max (Max (Min (0.1 * Min (" + _windLoadsModel.Building.B.ToString("F2") + ", " + _windLoadsModel.Building.L.ToString("F2") + "), 0.4 * " + _windLoadsModel.Calculations.H.ToString("F2") + "), 0.04 * Min (" + _windLoadsModel.Building.B.ToString("F2") + ", " + _windLoadsModel.Building.L.ToString("F2") + ")), " + (3.0 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F2") + ") = " + _windLoadsModel.Calculations.a.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Black, 30, 60);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Fig. 28.3-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Fig. 28.3-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            // An 80-unit step clears the two-line end zone block plus a blank band, moving the
            // origin from 620 to 700.
            e.Graphics.TranslateTransform(0, 80);
            e.Graphics.DrawString("MWFRS PRESSURE COEFFICIENTS", boldText, Brushes.Green, (ancho + 20) / 2, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(ancho, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(ancho, 37));
            // GCpf values are not listed in this section; the text points to the zone tables that
            // Page20 prints from the GCpf_A_* and GCpf_B_* fields.
            e.Graphics.DrawString("External pressure coefficients  GCpf:   For values see wind load tabulations below ", regularText, Brushes.Black, 20, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Fig. 28.3-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Fig. 28.3-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Internal pressure coefficients: ", regularText, Brushes.Black, 20, 40);
            // The positive and negative internal coefficients print without a format string, so
            // they show whatever digits the stored values carry. They feed the two pressure
            // columns of every Page20 table.
            e.Graphics.DrawString("Positive +GCpi = " + _windLoadsModel.Calculations.GCpi_Pos.ToString(), regularText, Brushes.Black, 190, 40);
            e.Graphics.DrawString("Negative -GCpi = " + _windLoadsModel.Calculations.GCpi_Neg.ToString(), regularText, Brushes.Black, 330, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Table 26.13-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Table 26.13-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            e.Graphics.TranslateTransform(0, 20);
            // Only the design pressure formula text changes with the code here. The 7-22 form
            // includes Kd, which balances Kd being left out of qh in that code.
            e.Graphics.DrawString("Design wind pressure", regularText, Brushes.Black, 20, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("p = qh * Kd * [(GCpf) - (+/-GCpi)]     See values tabulated below", regularText, Brushes.Black, 140, 40);
                e.Graphics.DrawString("ASCE Eq. (28.3-1)", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("p = qh * [(GCpf) - (+/-GCpi)]     See values tabulated below", regularText, Brushes.Black, 140, 40);
                e.Graphics.DrawString("ASCE Eq. (28.3-1)", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
            }

            // By this point the steps have moved the origin to (80, 740). Resetting makes the
            // image rectangles absolute page coordinates, placing both images at y = 820, at x =
            // 180 and x = 450.
            e.Graphics.ResetTransform();
            // Width and height come from GraphImage_Plan, and so does the source rectangle, while
            // the bitmap drawn is GraphImage_Plan_White, so the two bitmaps are expected to share
            // dimensions. Math.Max keeps the destination at least one unit wide and tall. The *
            // 1.0 makes the argument a double so the double overload of Math.Max applies.
            int width = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_Plan.Width * 1.0, 1.0);
            int height = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_Plan.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_Plan_White, new Rectangle(180, 820, width, height), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_Plan.Width, _windLoadsModel.GraphImages.GraphImage_Plan.Height), GraphicsUnit.Pixel);
            // The elevation image follows the same pattern: it takes its size from
            // GraphImage_Elevation and draws GraphImage_Elevation_White.
            width = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_Elevation.Width * 1.0, 1.0);
            height = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_Elevation.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_Elevation_White, new Rectangle(450, 820, width, height), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_Elevation.Width, _windLoadsModel.GraphImages.GraphImage_Elevation.Height), GraphicsUnit.Pixel);
            // Footer is called while the Graphics is still live and before page is reassigned, so
            // it receives the counter value the caller passed in.
            Footer(e, _windLoadsModel, ref page);
            // Setting HasMorePages to true tells the print system to raise another PrintPage event
            // after this one.
            e.HasMorePages = true;
            // The counter is set to a constant rather than incremented, so the page that follows
            // is 2 whatever value came in.
            page = 2;
            // The Graphics is disposed here, so no draw call on e.Graphics may follow this line in
            // this method.
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Prints the four MWFRS load-case tables in a two-by-two grid: cases A/1 and B/2 from (80,
        /// 180) and (385, 180), and the torsion cases C/3 and D/4 from (80, 520) and (385, 520).
        /// The design code and notes block follows. The exact DesignCode "ASCE 7-22" switches
        /// headings from letters to numbers and changes which torsion rows carry values. The
        /// torsion figures have no fields of their own; they are 0.25 times the case A/1 or B/2
        /// values.
        /// </summary>
        public void Page20(PrintPageEventArgs e, WindLoadsModel _windLoadsModel, ref int page)
        {
            StringFormat farAlignment = new StringFormat();
            farAlignment.Alignment = StringAlignment.Far;
            StringFormat centerAlignment = new StringFormat();
            centerAlignment.Alignment = StringAlignment.Center;
            Font regularText = new Font("Microsoft Sans Serif", 8.25f);
            Font boldText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font underlineText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font wingDings = new Font("Wingdings", 8.25f);
            Pen liniaNegra = new Pen(Color.Black);
            // This is the same starting origin as Page10, so the first table's heading sits at
            // page y 200.
            e.Graphics.TranslateTransform(80, 180);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Table headings are centered at x = 150, the midpoint of the table's rules, which
                // run from 20 to 280.
                e.Graphics.DrawString("MWFRS Wind Load Case 1", boldText, Brushes.Green, 150, 20, centerAlignment);
            }
            else
            {
                e.Graphics.DrawString("MWFRS Wind Load Case A", boldText, Brushes.Green, 150, 20, centerAlignment);
            }

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(280, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(280, 37));
            // The 40-unit step makes the column header block the new origin. Header cells are
            // drawn into rectangles, so center alignment centers each caption within its column
            // width.
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Surface", regularText, Brushes.DarkRed, new Rectangle(30, 7, 50, 20), centerAlignment);
            e.Graphics.DrawString("GCpf", regularText, Brushes.DarkRed, new Rectangle(90, 7, 50, 20), centerAlignment);
            // The pressure caption spans both pressure columns (x 140 to 280). The +GCpi and -GCpi
            // sub-captions sit 16 units lower, one over each half.
            e.Graphics.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + ")", regularText, Brushes.DarkRed, new Rectangle(140, 0, 140, 20), centerAlignment);
            e.Graphics.DrawString("(w/ +GCpi)", regularText, Brushes.DarkRed, new Rectangle(150, 16, 62, 20), centerAlignment);
            e.Graphics.DrawString("(w/ -GCpi)", regularText, Brushes.DarkRed, new Rectangle(220, 16, 60, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 32), new Point(280, 32));
            // A 38-unit step places the first data row just below the header rule at local y = 32.
            // Each later row is 20 units further down.
            e.Graphics.TranslateTransform(0, 38);
            e.Graphics.DrawString("Zone 1", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            // Each row shows GCpf with two decimals, then the pressures with the positive and the
            // negative internal coefficient, each with one decimal, in columns starting at x 90,
            // 150 and 220.
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_1.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_1_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_1_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 2", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_2.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_2_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_2_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 3", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_3.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_3_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_3_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 4", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_4.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_4_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_4_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            // Case A/1 has no fields for zones 5 and 6, so those rows print dashes in all three
            // columns to keep the table height fixed.
            e.Graphics.DrawString("Zone 5", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 6", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            // The rule is drawn 16 units into the last row's origin, which separates the interior
            // zones from the E rows below without adding a row step.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            e.Graphics.TranslateTransform(0, 20);
            // The E rows read their own GCpf_A_*E and Pressure_A_*E fields; they are not derived
            // from the interior zone values.
            e.Graphics.DrawString("Zone 1E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_1E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_1E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_1E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 2E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_2E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_2E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_2E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 3E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_3E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_3E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_3E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 4E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_A_4E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_4E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_A_4E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 5E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 6E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            // The zone 2 distance note is drawn 20 units below the last row's origin, just under
            // the closing rule at 16. Case A/1 prints the transverse distance and case B/2 the
            // longitudinal one.
            e.Graphics.DrawString("When GCpf is neg in Zone 2 / 2E, dist = " + _windLoadsModel.Calculations.Zone2Dist_Transv.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Black, 20, 20);
            // The table moved the origin down by 40 + 38 + 5 * 20 + 6 * 20 = 298, so -298 returns
            // to the table's top while +305 moves one column to the right. Any change to the row
            // steps of case A/1 must be matched here, or case B/2 will shift vertically.
            e.Graphics.TranslateTransform(305, -298);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The heading reuses the same local coordinates as the case A/1 heading; only the
                // translated origin differs.
                e.Graphics.DrawString("MWFRS Wind Load Case 2", boldText, Brushes.Green, 150, 20, centerAlignment);
            }
            else
            {
                e.Graphics.DrawString("MWFRS Wind Load Case B", boldText, Brushes.Green, 150, 20, centerAlignment);
            }

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(280, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(280, 37));
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Surface", regularText, Brushes.DarkRed, new Rectangle(30, 7, 50, 20), centerAlignment);
            e.Graphics.DrawString("GCpf", regularText, Brushes.DarkRed, new Rectangle(90, 7, 50, 20), centerAlignment);
            e.Graphics.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + ")", regularText, Brushes.DarkRed, new Rectangle(140, 0, 140, 20), centerAlignment);
            e.Graphics.DrawString("(w/ +GCpi)", regularText, Brushes.DarkRed, new Rectangle(150, 16, 62, 20), centerAlignment);
            e.Graphics.DrawString("(w/ -GCpi)", regularText, Brushes.DarkRed, new Rectangle(220, 16, 60, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 32), new Point(280, 32));
            e.Graphics.TranslateTransform(0, 38);
            e.Graphics.DrawString("Zone 1", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            // Case B/2 fills all six zones and all six E zones, including zones 5 and 6, which
            // case A/1 leaves as dashes.
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_1.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_1_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_1_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 2", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_2.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_2_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_2_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 3", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_3.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_3_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_3_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 4", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_4.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_4_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_4_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 5", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_5.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_5_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_5_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 6", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_6.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_6_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_6_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 1E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_1E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_1E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_1E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 2E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_2E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_2E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_2E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 3E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_3E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_3E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_3E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 4E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_4E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_4E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_4E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 5E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_5E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_5E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_5E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Zone 6E", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCpf_B_6E.ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_6E_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_B_6E_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            // This note uses Zone2Dist_Long, while the one under case A/1 uses the transverse
            // distance.
            e.Graphics.DrawString("When GCpf is neg in Zone 2 / 2E, dist = " + _windLoadsModel.Calculations.Zone2Dist_Long.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, regularText, Brushes.Black, 20, 20);
            // The right-hand table left the origin offset. Resetting and translating to (80, 520)
            // starts the torsion row from an absolute position that the table steps above cannot
            // shift.
            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(80, 520);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("MWFRS Wind Load Case 3, Torsion", boldText, Brushes.Green, 150, 20, centerAlignment);
            }
            else
            {
                e.Graphics.DrawString("MWFRS Wind Load Case C, Torsion", boldText, Brushes.Green, 150, 20, centerAlignment);
            }

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(280, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(280, 37));
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Surface", regularText, Brushes.DarkRed, new Rectangle(30, 7, 50, 20), centerAlignment);
            e.Graphics.DrawString("GCpf", regularText, Brushes.DarkRed, new Rectangle(90, 7, 50, 20), centerAlignment);
            e.Graphics.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + ")", regularText, Brushes.DarkRed, new Rectangle(140, 0, 140, 20), centerAlignment);
            e.Graphics.DrawString("(w/ +GCpi)", regularText, Brushes.DarkRed, new Rectangle(150, 16, 62, 20), centerAlignment);
            e.Graphics.DrawString("(w/ -GCpi)", regularText, Brushes.DarkRed, new Rectangle(220, 16, 60, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 32), new Point(280, 32));
            // The torsion tables differ by code in which zones carry values and whether a GCpf is
            // shown. Every figure they show is a quarter of the matching case A/1 or B/2 value,
            // scaled while printing.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.TranslateTransform(0, 38);
                e.Graphics.DrawString("Zone 1T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                // Under ASCE 7-22, zones 1T to 4T print 0.25 times the case A/1 GCpf and
                // pressures. Example: a Pressure_A_1_Pos of 12.0 prints 3.0, and a GCpf_A_1 of
                // 0.40 prints 0.10.
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_1).ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 2T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_2).ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 3T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_3).ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 4T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_4).ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                // Zones 5T and 6T have no case A/1 source, so under ASCE 7-22 they stay as dashes
                // in case C/3.
                e.Graphics.DrawString("Zone 5T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 6T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            }
            else
            {
                // For other codes the GCpf column shows dashes and only the pressures are scaled,
                // so zones 1T to 4T show quarter pressures with no coefficient beside them.
                e.Graphics.TranslateTransform(0, 38);
                e.Graphics.DrawString("Zone 1T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 2T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 3T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 4T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 5T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 6T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            }

            // Case C/3 moved down 40 + 38 + 5 * 20 = 178 and has no E rows, so -178 returns to the
            // top of the torsion row. This offset differs from the 298 used above because those
            // rows are absent here.
            e.Graphics.TranslateTransform(305, -178);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("MWFRS Wind Load Case 4, Torsion", boldText, Brushes.Green, 150, 20, centerAlignment);
            }
            else
            {
                e.Graphics.DrawString("MWFRS Wind Load Case D, Torsion", boldText, Brushes.Green, 150, 20, centerAlignment);
            }

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(280, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(280, 37));
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Surface", regularText, Brushes.DarkRed, new Rectangle(30, 7, 50, 20), centerAlignment);
            e.Graphics.DrawString("GCpf", regularText, Brushes.DarkRed, new Rectangle(90, 7, 50, 20), centerAlignment);
            e.Graphics.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + ")", regularText, Brushes.DarkRed, new Rectangle(140, 0, 140, 20), centerAlignment);
            e.Graphics.DrawString("(w/ +GCpi)", regularText, Brushes.DarkRed, new Rectangle(150, 16, 62, 20), centerAlignment);
            e.Graphics.DrawString("(w/ -GCpi)", regularText, Brushes.DarkRed, new Rectangle(220, 16, 60, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 32), new Point(280, 32));
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Under ASCE 7-22, case D/4 is the counterpart of C/3: zones 1T to 4T are dashes,
                // and 5T and 6T carry a quarter of the case B/2 zone 5 and 6 GCpf and pressures.
                e.Graphics.TranslateTransform(0, 38);
                e.Graphics.DrawString("Zone 1T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 2T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 3T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 4T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 5T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                // Example: a GCpf_B_5 of -0.40 prints -0.10, and a Pressure_B_5_Pos of -10.0
                // prints -2.5.
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_B_5).ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 6T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_B_6).ToString("F2"), regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            }
            else
            {
                // For other codes all six rows show a quarter of the case B/2 pressures with
                // dashes in the GCpf column. For example, a Pressure_B_1_Neg of -8.0 prints -2.0.
                e.Graphics.TranslateTransform(0, 38);
                e.Graphics.DrawString("Zone 1T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_1_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_1_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 2T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_2_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_2_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 3T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_3_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_3_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 4T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_4_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_4_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 5T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Zone 6T", regularText, Brushes.DarkRed, new Rectangle(30, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(90, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Pos).ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 60, 20), centerAlignment);
                e.Graphics.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Neg).ToString("F1"), regularText, Brushes.Black, new Rectangle(220, 0, 60, 20), centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 16), new Point(280, 16));
            }

            // Resetting before the notes gives them the same absolute position as on Page40. The
            // -200 x offset is paired with local x 300 to 540, which puts the rules at page x 100
            // to 340 and centers the heading at page x 220.
            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(-200, 720);
            e.Graphics.DrawString("DESIGN CODES", boldText, Brushes.Green, 420, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            e.Graphics.DrawString("Design Code  ...................", regularText, Brushes.Black, 300, 40);
            // DesignCode is printed as stored, so a string that matched neither branch on this
            // page still appears here exactly as it is.
            e.Graphics.DrawString(_windLoadsModel.CriteriaVariables.DesignCode, regularText, Brushes.Blue, 470, 40);
            // This second translation moves the origin to (80, 760), so the notes drawn at local x
            // = 20 start at page x 100, in line with the rules above.
            e.Graphics.TranslateTransform(280, 40);
            e.Graphics.DrawString("Notes:", regularText, Brushes.Black, 20, 40);
            // The notes are fixed text. Continuation lines are indented to x = 40 under the
            // numbered lines at x = 20, and each line is 20 units below the previous one.
            e.Graphics.DrawString("1.- (+) and (-) signs mean wind pressures acting toward and away from the surfaces, respectively.", regularText, Brushes.Black, 20, 60);
            e.Graphics.DrawString("2.- Buildings must be designed for all wind directions using all load cases. Each corner shall be taken as the", regularText, Brushes.Black, 20, 80);
            e.Graphics.DrawString("windward corner, with all zones being loaded simultaneously.", regularText, Brushes.Black, 40, 100);
            e.Graphics.DrawString("3.- One-story buildings with h <= 30', buildings <= 2 stories light frame or with flexible diaphragms need not be", regularText, Brushes.Black, 20, 120);
            e.Graphics.DrawString("designed for the torsional load cases.", regularText, Brushes.Black, 40, 140);
            // Note 4 always quotes 16 psf; it does not change with DesignCode or Units.
            e.Graphics.DrawString("4.- Per ASCE 28.3.4, the minimum wind load for MWFRS is 16 psf.", regularText, Brushes.Black, 20, 160);
            // As on every page, Footer draws before the Graphics is disposed and before the
            // counter is reassigned.
            Footer(e, _windLoadsModel, ref page);
            e.HasMorePages = true;
            // The next page is fixed at 3, whatever counter value came in.
            page = 3;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Prints the four load-case diagram images in a two-by-two grid and captions each one with
        /// its load-case name for the active code. No transform is applied, so every coordinate is
        /// an absolute page position.
        /// </summary>
        public void Page30(PrintPageEventArgs e, WindLoadsModel _windLoadsModel, ref int page)
        {
            StringFormat farAlignment = new StringFormat();
            farAlignment.Alignment = StringAlignment.Far;
            StringFormat centerAlignment = new StringFormat();
            centerAlignment.Alignment = StringAlignment.Center;
            Font regularText = new Font("Microsoft Sans Serif", 8.25f);
            Font boldText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font underlineText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font wingDings = new Font("Wingdings", 8.25f);
            Pen liniaNegra = new Pen(Color.Black);
            // Each destination rectangle uses the image's own pixel size, with a floor of one,
            // matching the source rectangle. The columns are at x 120 and 450 and the rows at y
            // 220 and 520.
            int width = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase1.Width * 1.0, 1.0);
            int height = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase1.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_LoadCase1, new Rectangle(120, 220, width, height), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_LoadCase1.Width, _windLoadsModel.GraphImages.GraphImage_LoadCase1.Height), GraphicsUnit.Pixel);
            width = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase2.Width * 1.0, 1.0);
            height = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase2.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_LoadCase2, new Rectangle(450, 220, width, height), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_LoadCase2.Width, _windLoadsModel.GraphImages.GraphImage_LoadCase2.Height), GraphicsUnit.Pixel);
            // width2 and height2 first take LoadCase3's size and are then reassigned to
            // LoadCase4's, while width and height end up holding LoadCase2's size. The captions
            // below read these final values.
            int width2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase3.Width * 1.0, 1.0);
            int height2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase3.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_LoadCase3, new Rectangle(120, 520, width2, height2), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_LoadCase3.Width, _windLoadsModel.GraphImages.GraphImage_LoadCase3.Height), GraphicsUnit.Pixel);
            width2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase4.Width * 1.0, 1.0);
            height2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_LoadCase4.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_LoadCase4, new Rectangle(450, 520, width2, height2), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_LoadCase4.Width, _windLoadsModel.GraphImages.GraphImage_LoadCase4.Height), GraphicsUnit.Pixel);
            // The captions use the last-assigned sizes: every x adds half of LoadCase4's width,
            // the top row's y uses LoadCase2's height, and the bottom row's y uses LoadCase4's
            // height. Captions therefore line up under each image only when all four share one
            // size. Example: 300 by 250 images put the first caption at (270, 485) and the third
            // at (270, 785).
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // No StringFormat is passed, so each caption starts at the image's horizontal
                // midpoint instead of being centered on it.
                e.Graphics.DrawString("Load Case 1", underlineText, Brushes.Black, 120 + width2 / 2, 220 + height + 15);
                e.Graphics.DrawString("Load Case 2", underlineText, Brushes.Black, 450 + width2 / 2, 220 + height + 15);
                e.Graphics.DrawString("Load Case 3", underlineText, Brushes.Black, 120 + width2 / 2, 520 + height2 + 15);
                e.Graphics.DrawString("Load Case 4", underlineText, Brushes.Black, 450 + width2 / 2, 520 + height2 + 15);
            }
            else
            {
                // Codes other than ASCE 7-22 use letter names, which matches the table headings
                // printed on Page20 for the same code.
                e.Graphics.DrawString("Load Case A", underlineText, Brushes.Black, 120 + width2 / 2, 220 + height + 15);
                e.Graphics.DrawString("Load Case B", underlineText, Brushes.Black, 450 + width2 / 2, 220 + height + 15);
                e.Graphics.DrawString("Load Case C", underlineText, Brushes.Black, 120 + width2 / 2, 520 + height2 + 15);
                e.Graphics.DrawString("Load Case D", underlineText, Brushes.Black, 450 + width2 / 2, 520 + height2 + 15);
            }

            // Footer receives the incoming counter and a live Graphics before both change.
            Footer(e, _windLoadsModel, ref page);
            e.HasMorePages = true;
            // The next page is fixed at 4.
            page = 4;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Prints the components-and-cladding section: roof coefficients, a formula line and a
        /// one-row roof pressure table, then the same three parts for walls, then the notes block
        /// shared with Page20. The roof section has separate layouts for ASCE 7-22, for the exact
        /// string "ASCE 7-10/16", and for any other code. Pressure cells are replaced by dashes
        /// according to H and SlopeAngle.
        /// </summary>
        public void Page40(PrintPageEventArgs e, WindLoadsModel _windLoadsModel, ref int page)
        {
            StringFormat farAlignment = new StringFormat();
            farAlignment.Alignment = StringAlignment.Far;
            StringFormat centerAlignment = new StringFormat();
            centerAlignment.Alignment = StringAlignment.Center;
            Font regularText = new Font("Microsoft Sans Serif", 8.25f);
            Font boldText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font underlineText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font wingDings = new Font("Wingdings", 8.25f);
            Pen liniaNegra = new Pen(Color.Black);
            int ancho = 670;
            // The same starting origin as Page10 and Page20. Everything until the ResetTransform
            // near the end of the method is relative to this accumulated origin.
            e.Graphics.TranslateTransform(80, 180);
            e.Graphics.DrawString("C&C ROOF PRESSURE COEFFICIENTS", boldText, Brushes.Green, (ancho + 20) / 2, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(ancho, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(ancho, 37));
            e.Graphics.DrawString("Component: ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Roof", regularText, Brushes.Blue, 100, 40);
            e.Graphics.DrawString("Effective Area  Ae = ", regularText, Brushes.Black, 220, 40);
            // The effective area prints with one decimal in blue, and the area unit label is a
            // separate draw at x = 370 so the unit stays in a fixed position.
            e.Graphics.DrawString(_windLoadsModel.Building.Ae_Roof.ToString("F1"), regularText, Brushes.Blue, 330, 40);
            e.Graphics.DrawString(_windLoadsModel.UnitsVariables.Ft2, regularText, Brushes.Black, 370, 40);
            e.Graphics.TranslateTransform(0, 20);
            // For ASCE 7-22 the roof coefficients fill a four-row column with labels at x 20 and
            // values right-aligned at x 160. Zone 1' sits in a second column at 220 to 360, and a
            // reference is placed beside each of the four rows.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("GCp Zone 1,2,3 (+) = ", regularText, Brushes.Black, 20, 40);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_1_Pos.ToString("F2"), regularText, Brushes.Black, 160, 40, farAlignment);
                e.Graphics.DrawString("GCp Zone 1 (-) = ", regularText, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_1_Neg.ToString("F2"), regularText, Brushes.Black, 160, 60, farAlignment);
                e.Graphics.DrawString("GCp Zone 2 (-) = ", regularText, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_2_Neg.ToString("F2"), regularText, Brushes.Black, 160, 80, farAlignment);
                e.Graphics.DrawString("GCp Zone 3 (-) = ", regularText, Brushes.Black, 20, 100);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_3_Neg.ToString("F2"), regularText, Brushes.Black, 160, 100, farAlignment);
                e.Graphics.DrawString("GCp Zone 1' (-) = ", regularText, Brushes.Black, 220, 40);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_1p_Neg.ToString("F2"), regularText, Brushes.Black, 360, 40, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-2", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-2", regularText, Brushes.DarkRed, ancho, 60, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-2", regularText, Brushes.DarkRed, ancho, 80, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-2", regularText, Brushes.DarkRed, ancho, 100, farAlignment);
            }
            else
            {
                // For any other code this branch only places references beside the third and
                // fourth rows, at local y 80 and 100. The coefficient rows for ASCE 7-10/16 come
                // from the block that follows.
                e.Graphics.DrawString("ASCE Fig 30.3-2", regularText, Brushes.DarkRed, ancho, 80, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-2", regularText, Brushes.DarkRed, ancho, 100, farAlignment);
            }

            // This block runs only for the exact string "ASCE 7-10/16". Any other non-7-22 code
            // string prints no GCp labels here.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-10/16")
            {
                e.Graphics.DrawString("GCp Zone 1,2,3 (+) = ", regularText, Brushes.Black, 20, 40);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_1_Pos.ToString("F2"), regularText, Brushes.Black, 160, 40, farAlignment);
                e.Graphics.DrawString("GCp Zone 1 (-) = ", regularText, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_1_Neg.ToString("F2"), regularText, Brushes.Black, 160, 60, farAlignment);
                e.Graphics.DrawString("GCp Zone 2 (-) = ", regularText, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_2_Neg.ToString("F2"), regularText, Brushes.Black, 160, 80, farAlignment);
                e.Graphics.DrawString("GCp Zone 3 (-) = ", regularText, Brushes.Black, 20, 100);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_3_Neg.ToString("F2"), regularText, Brushes.Black, 160, 100, farAlignment);
                // The two 200-unit shifts lay out three columns of label and value pairs using the
                // same local coordinates. The -400 shift afterwards restores the origin, so the
                // formula line below starts at x = 20 in every branch.
                e.Graphics.TranslateTransform(200, 0);
                e.Graphics.DrawString("GCp Zone 2e (-) = ", regularText, Brushes.Black, 20, 40);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_2e_Neg.ToString("F2"), regularText, Brushes.Black, 160, 40, farAlignment);
                e.Graphics.DrawString("GCp Zone 2n (-) = ", regularText, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_2n_Neg.ToString("F2"), regularText, Brushes.Black, 160, 60, farAlignment);
                e.Graphics.DrawString("GCp Zone 2r (-) = ", regularText, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_2r_Neg.ToString("F2"), regularText, Brushes.Black, 160, 80, farAlignment);
                e.Graphics.DrawString("GCp Zone 3e (-) = ", regularText, Brushes.Black, 20, 100);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_3e_Neg.ToString("F2"), regularText, Brushes.Black, 160, 100, farAlignment);
                e.Graphics.TranslateTransform(200, 0);
                e.Graphics.DrawString("GCp Zone 3r (-) = ", regularText, Brushes.Black, 20, 40);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_3r_Neg.ToString("F2"), regularText, Brushes.Black, 160, 40, farAlignment);
                e.Graphics.DrawString("GCp Zone 1' (-) = ", regularText, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_1p_Neg.ToString("F2"), regularText, Brushes.Black, 160, 60, farAlignment);
                e.Graphics.TranslateTransform(-400, 0);
            }

            // The formula line is at local y = 120, the fifth row, just below the four coefficient
            // rows.
            e.Graphics.DrawString("Design wind pressure", regularText, Brushes.Black, 20, 120);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // For ASCE 7-22 the roof pressure formula includes Kd, consistent with the MWFRS
                // formula on Page10 for that code.
                e.Graphics.DrawString("p = qh * Kd * [(GCp) - (+/-GCpi)]     See values tabulated below", regularText, Brushes.Black, 140, 120);
                e.Graphics.DrawString("ASCE Eq. (30.3-1)", regularText, Brushes.DarkRed, ancho, 120, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("p = qh * [(GCp) - (+/-GCpi)]     See values tabulated below", regularText, Brushes.Black, 140, 120);
                e.Graphics.DrawString("ASCE Eq. (30.3-1)", regularText, Brushes.DarkRed, ancho, 120, farAlignment);
            }

            // The two steps add up to 140, which moves past the coefficient block and the formula
            // line to the roof table heading.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.TranslateTransform(0, 120);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The ASCE 7-22 table is narrower: its rules run from 20 to 390 and the heading is
                // centered at 205, their midpoint. The other layout spans 20 to 650 and centers at
                // (670 + 20 - 20) / 2 = 335.
                e.Graphics.DrawString("Wind Pressures for Roof Components & Cladding", boldText, Brushes.Green, 205, 20, centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(390, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(390, 37));
                // This (10, 40) shift is not undone before the wall section, so all wall blocks
                // sit 10 units to the right of the roof blocks.
                e.Graphics.TranslateTransform(10, 40);
                e.Graphics.DrawString("Component", regularText, Brushes.DarkRed, new Rectangle(10, 7, 70, 20), centerAlignment);
                e.Graphics.DrawString("z (" + _windLoadsModel.UnitsVariables.Feet + ")", regularText, Brushes.DarkRed, new Rectangle(80, 7, 40, 20), centerAlignment);
                e.Graphics.DrawString("Wind Pressure p at Different Roof Zones (" + _windLoadsModel.UnitsVariables.Psf + ")", regularText, Brushes.DarkRed, new Rectangle(120, 0, 260, 20), centerAlignment);
                // The zone captions sit 16 units below the pressure caption, on a 50-unit column
                // pitch that starts at x 125 to 130, and each one matches a value cell in the data
                // row below.
                e.Graphics.DrawString("1,2,3 (+)", regularText, Brushes.DarkRed, new Rectangle(125, 16, 50, 20), centerAlignment);
                e.Graphics.DrawString("1 (-)", regularText, Brushes.DarkRed, new Rectangle(180, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("2 (-)", regularText, Brushes.DarkRed, new Rectangle(230, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("3 (-)", regularText, Brushes.DarkRed, new Rectangle(280, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("1' (-)", regularText, Brushes.DarkRed, new Rectangle(330, 16, 40, 20), centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(10, 32), new Point(380, 32));
                e.Graphics.TranslateTransform(0, 38);
                e.Graphics.DrawString("Roof", regularText, Brushes.Blue, new Rectangle(20, 0, 50, 20), centerAlignment);
                // The z column shows the mean roof height H with two decimals; the table has a
                // single row, evaluated at that height.
                e.Graphics.DrawString(_windLoadsModel.Calculations.H.ToString("F2"), regularText, Brushes.Black, new Rectangle(75, 0, 50, 20), centerAlignment);
                // The positive zone 1,2,3 cell shows dashes only when H exceeds 60 times
                // UnitDividerFeet and the slope is 10 degrees or less. A tall building with a
                // steeper roof still shows the value. The same test is repeated in the non-7-22
                // layout.
                if (_windLoadsModel.Calculations.H > 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet && _windLoadsModel.Calculations.SlopeAngle <= 10)
                {
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(130, 0, 40, 20), centerAlignment);
                }
                else
                {
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_1_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(130, 0, 40, 20), centerAlignment);
                }

                e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_1_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(180, 0, 40, 20), centerAlignment);
                // Under ASCE 7-22, zones 2 and 3 show dashes only above 45 degrees; a slope of
                // exactly 45 still prints their values.
                if (_windLoadsModel.Calculations.SlopeAngle > 45.0)
                {
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(230, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(280, 0, 40, 20), centerAlignment);
                }
                else
                {
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_2_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(230, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_3_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(280, 0, 40, 20), centerAlignment);
                }

                // Zone 1' prints only for slopes of 7 degrees or less. Example: a 5-degree roof
                // shows every cell, a 20-degree roof replaces only 1' with dashes, and a 50-degree
                // roof replaces 2, 3 and 1'.
                if (_windLoadsModel.Calculations.SlopeAngle > 7.0)
                {
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(330, 0, 40, 20), centerAlignment);
                }
                else
                {
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_1p_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(330, 0, 40, 20), centerAlignment);
                }
            }
            else
            {
                // The heading for the wider layout is centered over rules that stop 20 units short
                // of ancho, leaving room for the five extra zone columns.
                e.Graphics.DrawString("Wind Pressures for Roof Components & Cladding", boldText, Brushes.Green, (ancho + 20 - 20) / 2, 20, centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(ancho - 20, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(ancho - 20, 37));
                e.Graphics.TranslateTransform(10, 40);
                e.Graphics.DrawString("Component", regularText, Brushes.DarkRed, new Rectangle(10, 7, 70, 20), centerAlignment);
                e.Graphics.DrawString("z (" + _windLoadsModel.UnitsVariables.Feet + ")", regularText, Brushes.DarkRed, new Rectangle(80, 7, 40, 20), centerAlignment);
                e.Graphics.DrawString("Wind Pressure p at Different Roof Zones (" + _windLoadsModel.UnitsVariables.Psf + ")", regularText, Brushes.DarkRed, new Rectangle(140, 0, 440, 20), centerAlignment);
                e.Graphics.DrawString("1,2,3 (+)", regularText, Brushes.DarkRed, new Rectangle(125, 16, 50, 20), centerAlignment);
                e.Graphics.DrawString("1 (-)", regularText, Brushes.DarkRed, new Rectangle(180, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("2 (-)", regularText, Brushes.DarkRed, new Rectangle(230, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("3 (-)", regularText, Brushes.DarkRed, new Rectangle(280, 16, 40, 20), centerAlignment);
                // The 2e, 2n, 2r, 3e and 3r columns exist only in this layout. They continue the
                // 50-unit pitch up to the 1' column at x = 580.
                e.Graphics.DrawString("2e (-)", regularText, Brushes.DarkRed, new Rectangle(330, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("2n (-)", regularText, Brushes.DarkRed, new Rectangle(380, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("2r (-)", regularText, Brushes.DarkRed, new Rectangle(430, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("3e (-)", regularText, Brushes.DarkRed, new Rectangle(480, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("3r (-)", regularText, Brushes.DarkRed, new Rectangle(530, 16, 40, 20), centerAlignment);
                e.Graphics.DrawString("1' (-)", regularText, Brushes.DarkRed, new Rectangle(580, 16, 40, 20), centerAlignment);
                e.Graphics.DrawLine(Pens.Black, new Point(10, 32), new Point(ancho - 30, 32));
                e.Graphics.TranslateTransform(0, 38);
                e.Graphics.DrawString("Roof", regularText, Brushes.Blue, new Rectangle(20, 0, 50, 20), centerAlignment);
                e.Graphics.DrawString(_windLoadsModel.Calculations.H.ToString("F2"), regularText, Brushes.Black, new Rectangle(75, 0, 50, 20), centerAlignment);
                if (_windLoadsModel.Calculations.H > 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet && _windLoadsModel.Calculations.SlopeAngle <= 10)
                {
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(130, 0, 40, 20), centerAlignment);
                }
                else
                {
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_1_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(130, 0, 40, 20), centerAlignment);
                }

                e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_1_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(180, 0, 40, 20), centerAlignment);
                // For codes other than ASCE 7-22, the 7-degree cut chooses between two disjoint
                // sets of cells. Above 7 degrees the 2e to 3r cells are filled and 2, 3 and 1'
                // show dashes; at 7 or below it is the reverse. Example: a 20-degree gable fills
                // 2e through 3r, while a 5-degree roof fills 2, 3 and 1'.
                if (_windLoadsModel.Calculations.SlopeAngle > 7.0)
                {
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(230, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(280, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_2e_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(330, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_2n_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(380, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_2r_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(430, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_3e_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(480, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_3r_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(530, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(580, 0, 40, 20), centerAlignment);
                }
                else
                {
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_2_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(230, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_3_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(280, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(330, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(380, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(430, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(480, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString("----", regularText, Brushes.Black, new Rectangle(530, 0, 40, 20), centerAlignment);
                    e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_1p_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(580, 0, 40, 20), centerAlignment);
                }
            }

            // The wall section begins 20 units below the roof table's data row. Its origin carries
            // the 10-unit x shift left by the roof table.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("C&C WALL PRESSURE COEFFICIENTS", boldText, Brushes.Green, (ancho + 20) / 2, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(ancho, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(ancho, 37));
            e.Graphics.DrawString("Component: ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Wall", regularText, Brushes.Blue, 100, 40);
            e.Graphics.DrawString("Effective Area  Ae = ", regularText, Brushes.Black, 220, 40);
            // The wall effective area follows the roof row's format and columns, so the two Ae
            // values line up vertically on the page.
            e.Graphics.DrawString(_windLoadsModel.Building.Ae_Wall.ToString("F1"), regularText, Brushes.Blue, 330, 40);
            e.Graphics.DrawString(_windLoadsModel.UnitsVariables.Ft2, regularText, Brushes.Black, 370, 40);
            e.Graphics.TranslateTransform(0, 20);
            // The wall coefficients are right-aligned at 145, and zones 4 and 5 each show a
            // positive and a negative value. These four values match the four pressure columns in
            // the wall table below.
            e.Graphics.DrawString("GCp Zone 4 (+) = ", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_4_Pos.ToString("F2"), regularText, Brushes.Black, 145, 40, farAlignment);
            e.Graphics.DrawString("GCp Zone 4 (-) = ", regularText, Brushes.Black, 20, 60);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_4_Neg.ToString("F2"), regularText, Brushes.Black, 145, 60, farAlignment);
            e.Graphics.DrawString("GCp Zone 5 (+) = ", regularText, Brushes.Black, 20, 80);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_5_Pos.ToString("F2"), regularText, Brushes.Black, 145, 80, farAlignment);
            e.Graphics.DrawString("GCp Zone 5 (-) = ", regularText, Brushes.Black, 20, 100);
            e.Graphics.DrawString(_windLoadsModel.Calculations.GCp_5_Neg.ToString("F2"), regularText, Brushes.Black, 145, 100, farAlignment);
            // Both branches of this test place the same four wall references, one per coefficient
            // row.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 60, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 80, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 100, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 40, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 60, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 80, farAlignment);
                e.Graphics.DrawString("ASCE Fig 30.3-1", regularText, Brushes.DarkRed, ancho, 100, farAlignment);
            }

            // As on the roof side, the formula line is at local y = 120, below the four
            // coefficient rows.
            e.Graphics.DrawString("Design wind pressure", regularText, Brushes.Black, 20, 120);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // For ASCE 7-22 the wall formula includes Kd, the same split as the roof formula
                // above.
                e.Graphics.DrawString("p = qh * Kd * [(GCp) - (+/-GCpi)]     See values tabulated below", regularText, Brushes.Black, 140, 120);
                e.Graphics.DrawString("ASCE Eq. (30.3-1)", regularText, Brushes.DarkRed, ancho, 120, farAlignment);
            }
            else
            {
                e.Graphics.DrawString("p = qh * [(GCp) - (+/-GCpi)]     See values tabulated below", regularText, Brushes.Black, 140, 120);
                e.Graphics.DrawString("ASCE Eq. (30.3-1)", regularText, Brushes.DarkRed, ancho, 120, farAlignment);
            }

            // The same 140-unit total step as the roof side, moving past the coefficient block to
            // the wall table heading.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.TranslateTransform(0, 120);
            // The heading is centered at 195, the midpoint of the wall table's rules from 20 to
            // 370.
            e.Graphics.DrawString("Wind Pressures for Wall Components & Cladding", boldText, Brushes.Green, 195, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(370, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(370, 37));
            // A second (10, 40) shift on top of the roof table's shift puts the wall table's
            // origin at page x 100, 20 units right of where the page started.
            e.Graphics.TranslateTransform(10, 40);
            e.Graphics.DrawString("Component", regularText, Brushes.DarkRed, new Rectangle(10, 7, 70, 20), centerAlignment);
            e.Graphics.DrawString("z (" + _windLoadsModel.UnitsVariables.Feet + ")", regularText, Brushes.DarkRed, new Rectangle(90, 7, 40, 20), centerAlignment);
            e.Graphics.DrawString("Wind Pressure p at Different Zones (" + _windLoadsModel.UnitsVariables.Psf + ")", regularText, Brushes.DarkRed, new Rectangle(120, 0, 240, 20), centerAlignment);
            // The wall columns start at x 150 on a 50-unit pitch. The z caption is centered at 90
            // to 130, further right than on the roof table.
            e.Graphics.DrawString("4 (+)", regularText, Brushes.DarkRed, new Rectangle(150, 16, 40, 20), centerAlignment);
            e.Graphics.DrawString("4 (-)", regularText, Brushes.DarkRed, new Rectangle(200, 16, 40, 20), centerAlignment);
            e.Graphics.DrawString("5 (+)", regularText, Brushes.DarkRed, new Rectangle(250, 16, 40, 20), centerAlignment);
            e.Graphics.DrawString("5 (-)", regularText, Brushes.DarkRed, new Rectangle(300, 16, 40, 20), centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(10, 32), new Point(360, 32));
            e.Graphics.TranslateTransform(0, 38);
            e.Graphics.DrawString("Wall", regularText, Brushes.Blue, new Rectangle(20, 0, 50, 20), centerAlignment);
            // As in the roof table, the wall row's z is H. The wall row has no slope or height
            // conditions, so all four pressure cells always print values.
            e.Graphics.DrawString(_windLoadsModel.Calculations.H.ToString("F2"), regularText, Brushes.Black, new Rectangle(85, 0, 50, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_4_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(150, 0, 40, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_4_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(200, 0, 40, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_5_Pos.ToString("F1"), regularText, Brushes.Black, new Rectangle(250, 0, 40, 20), centerAlignment);
            e.Graphics.DrawString(_windLoadsModel.Calculations.Pressure_5_Neg.ToString("F1"), regularText, Brushes.Black, new Rectangle(300, 0, 40, 20), centerAlignment);
            // The notes block is placed from a fresh reset, so this offset is relative to the page
            // and not to the wall table's current origin.
            e.Graphics.ResetTransform();
            // These are the same notes coordinates as on Page20, so both pages end with the design
            // code and notes in the same place.
            e.Graphics.TranslateTransform(-200, 720);
            e.Graphics.DrawString("DESIGN CODES", boldText, Brushes.Green, 420, 20, centerAlignment);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            e.Graphics.DrawString("Design Code  ...................", regularText, Brushes.Black, 300, 40);
            // DesignCode prints as stored, as on Page20, including a value that took none of the
            // 7-22 or 7-10/16 roof branches above.
            e.Graphics.DrawString(_windLoadsModel.CriteriaVariables.DesignCode, regularText, Brushes.Blue, 470, 40);
            e.Graphics.TranslateTransform(280, 40);
            e.Graphics.DrawString("Notes:", regularText, Brushes.Black, 20, 40);
            e.Graphics.DrawString("1.- (+) and (-) signs mean wind pressures acting toward and away from the surfaces, respectively.", regularText, Brushes.Black, 20, 60);
            e.Graphics.DrawString("2.- Buildings must be designed for all wind directions using all load cases. Each corner shall be taken as the", regularText, Brushes.Black, 20, 80);
            e.Graphics.DrawString("windward corner, with all zones being loaded simultaneously.", regularText, Brushes.Black, 40, 100);
            e.Graphics.DrawString("3.- One-story buildings with h <= 30', buildings <= 2 stories light frame or with flexible diaphragms need not be", regularText, Brushes.Black, 20, 120);
            e.Graphics.DrawString("designed for the torsional load cases.", regularText, Brushes.Black, 40, 140);
            e.Graphics.DrawString("4.- Per ASCE 28.3.4, the minimum wind load for MWFRS is 16 psf.", regularText, Brushes.Black, 20, 160);
            // Footer receives the incoming counter and a live Graphics.
            Footer(e, _windLoadsModel, ref page);
            e.HasMorePages = true;
            // The next page is fixed at 5.
            page = 5;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Prints the roof zone diagrams for the components-and-cladding tables: three slope ranges
        /// across the upper half and the tall-building diagram below, each with fixed captions. No
        /// transform is applied, so every coordinate is an absolute page position.
        /// </summary>
        public void Page50(PrintPageEventArgs e, WindLoadsModel _windLoadsModel, ref int page)
        {
            StringFormat farAlignment = new StringFormat();
            farAlignment.Alignment = StringAlignment.Far;
            StringFormat centerAlignment = new StringFormat();
            centerAlignment.Alignment = StringAlignment.Center;
            Font regularText = new Font("Microsoft Sans Serif", 8.25f);
            Font boldText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font underlineText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font wingDings = new Font("Wingdings", 8.25f);
            Pen liniaNegra = new Pen(Color.Black);
            int width = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_7deg.Width * 1.0, 1.0);
            int height = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_7deg.Height * 1.0, 1.0);
            // The 7-degree diagram is drawn at y = 250, 30 units lower than the 27- and 45-degree
            // diagrams at y = 220. Its destination size equals its source pixel size, with a floor
            // of one.
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_7deg, new Rectangle(100, 250, width, height), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_7deg.Width, _windLoadsModel.GraphImages.GraphImage_7deg.Height), GraphicsUnit.Pixel);
            width = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_27deg.Width * 1.0, 1.0);
            height = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_27deg.Height * 1.0, 1.0);
            // width and height are reused for the 27-degree diagram, so their earlier values for
            // the 7-degree image are not read again.
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_27deg, new Rectangle(370, 220, width, height), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_27deg.Width, _windLoadsModel.GraphImages.GraphImage_27deg.Height), GraphicsUnit.Pixel);
            int width2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_45deg.Width * 1.0, 1.0);
            int height2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_45deg.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_45deg, new Rectangle(580, 220, width2, height2), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_45deg.Width, _windLoadsModel.GraphImages.GraphImage_45deg.Height), GraphicsUnit.Pixel);
            // width2 and height2 move from the 45-degree diagram to the 60 ft diagram, which is
            // centered lower at (350, 580).
            width2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_60ft.Width * 1.0, 1.0);
            height2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_60ft.Height * 1.0, 1.0);
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_60ft, new Rectangle(350, 580, width2, height2), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_60ft.Width, _windLoadsModel.GraphImages.GraphImage_60ft.Height), GraphicsUnit.Pixel);
            // Caption positions are fixed numbers and do not take the image sizes computed above
            // into account.
            e.Graphics.DrawString("Slope <= 7 deg", underlineText, Brushes.Black, 180, 500);
            e.Graphics.DrawString("Slope <= 27 deg", underlineText, Brushes.Black, 430, 500);
            e.Graphics.DrawString("Slope <= 45 deg", underlineText, Brushes.Black, 640, 500);
            // These captions are fixed text in feet and degrees and do not change with Units or
            // DesignCode.
            e.Graphics.DrawString("Roof zones for buildings with h <= 60 ft. For gable roofs <= 45 and monoslope roofs <= 3 deg.", underlineText, Brushes.Black, 200, 520);
            e.Graphics.DrawString("Roof zones for buildings with h > 60 ft. For gable roofs <= 10 and monoslope roofs <= 3 deg.", underlineText, Brushes.Black, 200, 800);
            // As on the other pages, Footer runs before the counter changes and before disposal.
            Footer(e, _windLoadsModel, ref page);
            e.HasMorePages = true;
            // The next page is fixed at 6.
            page = 6;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Prints the wall zone diagrams for buildings at or below 60 ft and above 60 ft, each with
        /// a fixed caption. This is the only page that sets HasMorePages to false.
        /// </summary>
        public void Page60(PrintPageEventArgs e, WindLoadsModel _windLoadsModel, ref int page)
        {
            StringFormat farAlignment = new StringFormat();
            farAlignment.Alignment = StringAlignment.Far;
            StringFormat centerAlignment = new StringFormat();
            centerAlignment.Alignment = StringAlignment.Center;
            Font regularText = new Font("Microsoft Sans Serif", 8.25f);
            Font boldText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font underlineText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font wingDings = new Font("Wingdings", 8.25f);
            Pen liniaNegra = new Pen(Color.Black);
            int width = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_WallLess60ft.Width * 1.0, 1.0);
            int height = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_WallLess60ft.Height * 1.0, 1.0);
            // The low-building diagram sits at (290, 220) at its own pixel size, with a floor of
            // one in each dimension.
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_WallLess60ft, new Rectangle(290, 220, width, height), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_WallLess60ft.Width, _windLoadsModel.GraphImages.GraphImage_WallLess60ft.Height), GraphicsUnit.Pixel);
            int width2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_WallGreater60ft.Width * 1.0, 1.0);
            int height2 = (int)Math.Max(_windLoadsModel.GraphImages.GraphImage_WallGreater60ft.Height * 1.0, 1.0);
            // The tall-building diagram sits at (310, 540), with width2 and height2 taken from its
            // own bitmap.
            e.Graphics.DrawImage(_windLoadsModel.GraphImages.GraphImage_WallGreater60ft, new Rectangle(310, 540, width2, height2), new Rectangle(0, 0, _windLoadsModel.GraphImages.GraphImage_WallGreater60ft.Width, _windLoadsModel.GraphImages.GraphImage_WallGreater60ft.Height), GraphicsUnit.Pixel);
            // The captions sit at fixed positions (320, 460) and (320, 800) and do not follow the
            // image heights.
            e.Graphics.DrawString("Wall zones for buildings with h <= 60 ft.", underlineText, Brushes.Black, 320, 460);
            e.Graphics.DrawString("Wall zones for buildings with h > 60 ft.", underlineText, Brushes.Black, 320, 800);
            // Footer still receives the incoming counter before it is set to 7.
            Footer(e, _windLoadsModel, ref page);
            // HasMorePages false ends the print job after this page, although the counter is still
            // moved on to 7.
            e.HasMorePages = false;
            page = 7;
            // Disposing the Graphics ends this method's drawing, as on every earlier page.
            e.Graphics.Dispose();
        }
    }
}
