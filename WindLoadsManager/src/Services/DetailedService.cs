using WindLoadsManager.Models;
using System;

namespace WindLoadsManager.Services
{
    public class DetailedService
    {
        /// <summary>
        /// Renders the whole calculation sheet onto one 640 x 2700 bitmap and returns it. Every
        /// value comes from _windLoadsModel and is only formatted here, except the ASCE 7-16
        /// exposure B branch below, which also writes Kh back into the model. The caller owns the
        /// returned image.
        /// </summary>
        public System.Drawing.Image Detailed(WindLoadsModel _windLoadsModel, int currentDPI)
        {
            // borderX is the right edge for the section rules and the right-aligned ASCE
            // references. Centred section titles sit at (borderX + 20) / 2, halfway between the
            // left margin of 20 and this edge.
            int borderX;
            // Only the exact string "y" selects the wider layout. Any other value, including null,
            // gives 540.
            if (_windLoadsModel.GlobalVariables.WideScreen == "y")
            {
                borderX = 585;
            }
            else
            {
                borderX = 540;
            }
            // The canvas height is fixed, so the sheet does not grow with content. Every section
            // below is placed by cumulative TranslateTransform offsets, and content pushed past
            // 2700 px is clipped.
            System.Drawing.Image image = new System.Drawing.Bitmap(640, 2700, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image);
            g.Clear(System.Drawing.Color.White);
            System.Drawing.StringFormat format1 = new System.Drawing.StringFormat();
            format1.Alignment = System.Drawing.StringAlignment.Far;
            System.Drawing.StringFormat format2 = new System.Drawing.StringFormat();
            format2.Alignment = System.Drawing.StringAlignment.Center;

            // Sizes are in points, scaled by 72 / currentDPI so the text comes out about 11 device
            // pixels high at any DPI. At 96 DPI this gives 11 * 72 / 96 = 8.25 pt. currentDPI must
            // be non-zero.
            var f1 = new System.Drawing.Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI));
            var f2 = new System.Drawing.Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI), System.Drawing.FontStyle.Bold);
            var f3 = new System.Drawing.Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI), System.Drawing.FontStyle.Italic);
            var f4 = new System.Drawing.Font("Wingdings", (float)(80 * 12d / currentDPI));
            var f5 = new System.Drawing.Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI), System.Drawing.FontStyle.Underline);
            var f6 = new System.Drawing.Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            var p = new System.Drawing.Pen(System.Drawing.Color.Black);
            // The layout is a running cursor. Each row below draws at a fixed local y of 40 (or 20
            // for titles) and then shifts the origin down with TranslateTransform. Inserting or
            // removing a row therefore moves everything after it, and the hard-coded jumps back up
            // for cases 2 and 4 must change by the same amount.
            g.TranslateTransform(0, 0);
            // Section header pattern used throughout: a green bold centred title at y 20, then a
            // double rule at y 35 and 37 from x 20 to borderX.
            g.DrawString("WIND PARAMETERS", f2, System.Drawing.Brushes.Green, (borderX + 20) / 2, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(borderX, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(borderX, 37));

            // First Column 
            g.DrawString("Calculation Type = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString("MWFRS (Envelope Procedure)", f1, System.Drawing.Brushes.Blue, 125, 40);
            // Both design codes print the same reference here. The branch keeps the per-code
            // structure used everywhere else on the sheet.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 28.1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE 28.1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            // Each data row advances the cursor by 20 px, so every DrawString in a row reuses the
            // same local y of 40.
            g.TranslateTransform(0, 20);
            g.DrawString("Exposure Category = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Wind.ExposureCategory + "  -  " + _windLoadsModel.Wind.ExposureDescription, f1, System.Drawing.Brushes.Blue, 135, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 26.7-3", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE 26.7-3", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Basic wind speed  V = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Wind.V.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Mph, f1, System.Drawing.Brushes.Blue, 140, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Fig 26.5-1A-C", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Fig 26.5-1A-C", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Topographic factor  Kzt = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Wind.Kzt.ToString("F2"), f1, System.Drawing.Brushes.Blue, 155, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 26.8.2", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE 26.8.2", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Ground elevation factor  Ke = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Wind.Ke.ToString("F2"), f1, System.Drawing.Brushes.Blue, 170, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 26.9", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE 26.9", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            // A 60 px jump leaves a blank band before the next section header. Section breaks use
            // 60 or 80; ordinary rows use 20.
            g.TranslateTransform(0, 60);
            g.DrawString("BUILDING GEOMETRY", f2, System.Drawing.Brushes.Green, (borderX + 20) / 2, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(borderX, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(borderX, 37));
            g.DrawString("Risk Category = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Building.RiskCategory + "  -  " + _windLoadsModel.Building.RiskDescription, f1, System.Drawing.Brushes.Blue, 110, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 1.5-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Table 1.5-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Enclosure classification:", f1, System.Drawing.Brushes.Black, 20, 40);
            // Any value other than exactly "Enclosed" is printed as "Partially Enclosed". No third
            // classification can appear on the sheet.
            if (_windLoadsModel.Building.Enclosure == "Enclosed")
            {
                g.DrawString("Enclosed", f1, System.Drawing.Brushes.Blue, 150, 40);
            }
            else
            {
                g.DrawString("Partially Enclosed", f1, System.Drawing.Brushes.Blue, 150, 40);
            }
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 26.13-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Table 26.13-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Ridge height  hr = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Building.Hr.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Blue, 120, 40);
            g.DrawString("Eave height  he = ", f1, System.Drawing.Brushes.Black, 220, 40);
            g.DrawString(_windLoadsModel.Building.He.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Blue, 320, 40);
            g.DrawString("Roof type = ", f1, System.Drawing.Brushes.Black, 420, 40);
            g.DrawString(_windLoadsModel.Building.RoofType, f1, System.Drawing.Brushes.Blue, 490, 40);

            g.TranslateTransform(0, 20);
            g.DrawString("Building width  B = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Building.B.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Blue, 120, 40);
            g.DrawString("Building length  L = ", f1, System.Drawing.Brushes.Black, 300, 40);
            // L is labelled as the dimension parallel to the ridge, so B is the dimension the
            // slope formula runs across.
            g.DrawString(_windLoadsModel.Building.L.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet + "  (parallel to ridge)", f1, System.Drawing.Brushes.Blue, 405, 40);
            g.TranslateTransform(0, 20);

            // A gable roof rises over half the width, so the slope uses B / 2. Any other roof type
            // is treated as rising over the full width B. Example for a gable with hr = 20, he =
            // 15, B = 40: ATan(5 / 20) = 14.0 deg. The same heights on the other branch give
            // ATan(5 / 40) = 7.1 deg.
            if (_windLoadsModel.Building.RoofType == "Gable")
            {
                g.DrawString("Roof slope = ", f1, System.Drawing.Brushes.Black, 20, 40);
                g.DrawString("ATan ((hr - he) / (B / 2)) = ", f3, System.Drawing.Brushes.Black, 90, 40);
                // The slope itself is read from Calculations.SlopeAngle, not recomputed. The
                // substituted numbers only echo the inputs beside it.
                g.DrawString("ATan ((" + _windLoadsModel.Building.Hr.ToString("F2") + " - " + _windLoadsModel.Building.He.ToString("F2") + ") / (" + _windLoadsModel.Building.B.ToString("F2") + " / 2)) = " +
                    _windLoadsModel.Calculations.SlopeAngle.ToString("F1") + " deg", f1, System.Drawing.Brushes.Black, 225, 40);
                // The 10 deg threshold matches the mean roof height rule below. At 10 deg or less,
                // h is taken as the eave height; above 10 deg, the midpoint between eave and ridge
                // is used.
                if (_windLoadsModel.Calculations.SlopeAngle > 10)
                {
                    g.DrawString("> 10 deg", f1, System.Drawing.Brushes.Black, 460, 40);
                }
                else
                {
                    g.DrawString("<= 10 deg", f1, System.Drawing.Brushes.Black, 460, 40);
                }
            }
            else
            {
                g.DrawString("Roof slope = ", f1, System.Drawing.Brushes.Black, 20, 40);
                g.DrawString("ATan ((hr - he) / B) = ", f3, System.Drawing.Brushes.Black, 90, 40);
                g.DrawString("ATan ((" + _windLoadsModel.Building.Hr.ToString("F2") + " - " + _windLoadsModel.Building.He.ToString("F2") + ") / " + _windLoadsModel.Building.B.ToString("F2") + ") = " +
                    _windLoadsModel.Calculations.SlopeAngle.ToString("F1") + " deg", f1, System.Drawing.Brushes.Black, 205, 40);
                if (_windLoadsModel.Calculations.SlopeAngle > 10)
                {
                    // The comparison text sits at x 420 here instead of 460 because the non-gable
                    // formula string is shorter.
                    g.DrawString("> 10 deg", f1, System.Drawing.Brushes.Black, 420, 40);
                }
                else
                {
                    g.DrawString("<= 10 deg", f1, System.Drawing.Brushes.Black, 420, 40);
                }
            }

            g.TranslateTransform(0, 20);
            // Example above 10 deg: he = 15, hr = 20 gives h = 15 + 5 / 2 = 17.50. At or below 10
            // deg the sheet prints h = he directly.
            if (_windLoadsModel.Calculations.SlopeAngle <= 10)
            {
                g.DrawString("Mean roof height  h = he = " + _windLoadsModel.Calculations.H.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Black, 20, 40);
            }
            else
            {
                g.DrawString("Mean roof height ", f1, System.Drawing.Brushes.Black, 20, 40);
                g.DrawString("h = he + (hr - he) / 2 = ", f3, System.Drawing.Brushes.Black, 105, 40);
                g.DrawString(_windLoadsModel.Building.He.ToString("F2") + " + (" +
                    _windLoadsModel.Building.Hr.ToString("F2") + " - " + _windLoadsModel.Building.He.ToString("F2") + ") / 2 = " +
                    _windLoadsModel.Calculations.H.ToString("F2") + " " +
                    _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Black, 220, 40);
            }
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 26.3", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE 26.3", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Low-rise building criteria: ", f1, System.Drawing.Brushes.Black, 20, 40);
            // Only the exact string "us" gets the foot label. Every other units value is labelled
            // in metres.
            if (_windLoadsModel.UnitsVariables.Units == "us")
            {
                g.DrawString("Is h <= 60 ft? ", f1, System.Drawing.Brushes.Black, 180, 40);
            }
            else
            {
                g.DrawString("Is h <= 18.3 m? ", f1, System.Drawing.Brushes.Black, 180, 40);
            }
            // 60 is scaled by UnitDividerFeet so the limit is compared in the same units H is
            // stored in. The printed label switches between 60 ft and 18.3 m to match. Equality
            // passes as OK.
            if (_windLoadsModel.Calculations.H > (60 * _windLoadsModel.UnitsVariables.UnitDividerFeet))
            {
                // NG is printed in red and the sheet continues with the remaining sections.
                // Rendering does not stop when the building fails the low-rise limits.
                g.DrawString("NG", f1, System.Drawing.Brushes.Red, 280, 40, format1);
            }
            else
            {
                g.DrawString("OK", f1, System.Drawing.Brushes.Green, 280, 40, format1);
            }

            g.DrawString("Is h <= Min (B, L)? ", f1, System.Drawing.Brushes.Black, 320, 40);
            // The second low-rise test compares H against the smaller plan dimension. Equality
            // passes.
            if (_windLoadsModel.Calculations.H > Math.Min(_windLoadsModel.Building.B, _windLoadsModel.Building.L))
            {
                g.DrawString("NG", f1, System.Drawing.Brushes.Red, 440, 40, format1);
            }
            else
            {
                g.DrawString("OK", f1, System.Drawing.Brushes.Green, 440, 40, format1);
            }

            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 26.2", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE 26.2", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            // The velocity pressure section starts after a 60 px section gap.
            g.TranslateTransform(0, 60);
            g.DrawString("VELOCITY PRESSURE qh", f2, System.Drawing.Brushes.Green, (borderX + 20) / 2, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(borderX, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(borderX, 37));
            // Alpha and zg are printed as read from the model. zg uses the default ToString, so it
            // shows however many decimals the stored value carries.
            g.DrawString("3-s gust-speed power law exponent  α = " + _windLoadsModel.Calculations.Alpha.ToString("F1"), f1, System.Drawing.Brushes.Black, 20, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 26.11-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Table 26.11-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Atmospheric boundary layer height  zg = " + _windLoadsModel.Calculations.Zg.ToString() + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Black, 20, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 26.11-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Table 26.11-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Velocity pressure exposure coefficient ", f1, System.Drawing.Brushes.Black, 20, 40);
            // The Max floor in the Kh expression is 30 ft for exposure B and 15 ft for every other
            // exposure, scaled into the current units. Example for exposure B, ASCE 7-16, with h =
            // 17.5, zg = 1200 and α = 7.0: 2.01 * (30 / 1200)^(2 / 7) = 0.70.
            if (_windLoadsModel.Wind.ExposureCategory == "B")
            {
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // The ASCE 7-22 form adds the Min (1.0, ...) cap and uses the 2.41
                    // coefficient. The value printed after the equals sign is still
                    // Calculations.Kh as stored.
                    g.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (30 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α)) ", f3, System.Drawing.Brushes.Black, 220, 40);
                    // The formula row is drawn at local y 60, one row below the label. That is why
                    // the next step advances the cursor by 40 instead of 20.
                    g.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (30 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " +
                        _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " +
                        _windLoadsModel.Calculations.Alpha.ToString("F1") + ")) = " + _windLoadsModel.Calculations.Kh.ToString("F2"), f1, System.Drawing.Brushes.Black, 30, 60);
                }
                else
                {
                    // This branch alone assigns Kh in the model before printing it, using 2.01 *
                    // (Max(30 ft, H) / zg)^(2 / α). Anything that reads Calculations.Kh after this
                    // method runs sees the recomputed value. Alpha and zg must already be set and
                    // non-zero.
                    _windLoadsModel.Calculations.Kh = 2.01 * Math.Pow(Math.Max(30 * _windLoadsModel.UnitsVariables.UnitDividerFeet, _windLoadsModel.Calculations.H) / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    g.DrawString("Kh = 2.01 * (Max (" + (30 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α) ", f3, System.Drawing.Brushes.Black, 220, 40);
                    g.DrawString("Kh = 2.01 * (Max (" + (30 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " +
                        _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " +
                        _windLoadsModel.Calculations.Alpha.ToString("F1") + ") = " + _windLoadsModel.Calculations.Kh.ToString("F2"), f1, System.Drawing.Brushes.Black, 30, 60);
                }
            }
            else
            {
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    g.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (15 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α)) ", f3, System.Drawing.Brushes.Black, 220, 40);
                    g.DrawString("Kh = 2.41 * Min (1.0, (Max (" + (15 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " +
                        _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " +
                        _windLoadsModel.Calculations.Alpha.ToString("F1") + ")) = " + _windLoadsModel.Calculations.Kh.ToString("F2"), f1, System.Drawing.Brushes.Black, 30, 60);
                }
                else
                {
                    g.DrawString("Kh = 2.01 * (Max (" + (15 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", H) / zg)^(2 / α) ", f3, System.Drawing.Brushes.Black, 220, 40);
                    g.DrawString("Kh = 2.01 * (Max (" + (15 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F1") + ", " +
                        _windLoadsModel.Calculations.H.ToString("F2") + ") / " + _windLoadsModel.Calculations.Zg.ToString() + ") ^(2 / " +
                        _windLoadsModel.Calculations.Alpha.ToString("F1") + ") = " + _windLoadsModel.Calculations.Kh.ToString("F2"), f1, System.Drawing.Brushes.Black, 30, 60);
                }
            }
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 26.10-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Table 26.10-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            // The 40 px step covers the two-line Kh block. The same applies after qh and after the
            // end zone width.
            g.TranslateTransform(0, 40);
            g.DrawString("Velocity pressure ", f1, System.Drawing.Brushes.Black, 20, 40);
            // In ASCE 7-22, Kd is left out of qh and applied in the pressure equation instead, as
            // the MWFRS and C&C lines below show. In ASCE 7-16, Kd sits inside qh. The printed qh
            // is always the stored Calculations.qh. Example for 7-22 in US units: 0.00256 * 0.70 *
            // 1.00 * 1.00 * 115.0² = 23.7 psf.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_windLoadsModel.UnitsVariables.Units == "us")
                {
                    g.DrawString("qh = 0.00256 * Kh * Kzt * Ke * V²", f3, System.Drawing.Brushes.Black, 120, 40);
                    g.DrawString("qh = 0.00256 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " +
                        _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " +
                        _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, f1, System.Drawing.Brushes.Black, 30, 60);
                }
                else
                {
                    // 0.613 is the SI constant for the same equation. The unit suffix still comes
                    // from UnitsVariables.Psf, so the label follows whatever that field holds.
                    g.DrawString("qh = 0.613 * Kh * Kzt * Ke * V²", f3, System.Drawing.Brushes.Black, 120, 40);
                    g.DrawString("qh = 0.613 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " +
                        _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " +
                        _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, f1, System.Drawing.Brushes.Black, 30, 60);
                }
            }
            else
            {
                if (_windLoadsModel.UnitsVariables.Units == "us")
                {
                    g.DrawString("qh = 0.00256 * Kh * Kzt * Kd * Ke * V²", f3, System.Drawing.Brushes.Black, 120, 40);
                    g.DrawString("qh = 0.00256 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " + _windLoadsModel.Calculations.Kd.ToString("F2") + " * " +
                        _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " +
                        _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, f1, System.Drawing.Brushes.Black, 30, 60);
                }
                else
                {
                    g.DrawString("qh = 0.613 * Kh * Kzt * Kd * Ke * V²", f3, System.Drawing.Brushes.Black, 120, 40);
                    g.DrawString("qh = 0.613 * " + _windLoadsModel.Calculations.Kh.ToString("F2") + " * " + _windLoadsModel.Wind.Kzt.ToString("F2") + " * " + _windLoadsModel.Calculations.Kd.ToString("F2") + " * " +
                        _windLoadsModel.Wind.Ke.ToString("F2") + " * " + _windLoadsModel.Wind.V.ToString("F1") + "² = " +
                        _windLoadsModel.Calculations.qh.ToString("F1") + " " + _windLoadsModel.UnitsVariables.Psf, f1, System.Drawing.Brushes.Black, 30, 60);
                }
            }
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Eq. 26.10-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Eq. 26.10-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 40);
            g.DrawString("End zone width ", f1, System.Drawing.Brushes.Black, 20, 40);
            // Example with B = 40, L = 80, h = 17.5: Min(0.1 * 40, 0.4 * 17.5) = 4.0. Max(4.0,
            // 0.04 * 40 = 1.6) = 4.0. Max(4.0, 3.0) = 4.00 ft. The 3 ft floor is scaled by
            // UnitDividerFeet like the other length limits.
            g.DrawString("a = Max (Max (Min (0.1 * Min (B, L), 0.4 * h), 0.04 * Min (B, L)), " + (3 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F2") + ")", f3, System.Drawing.Brushes.Black, 100, 40);
            g.DrawString("a = Max (Max (Min (0.1 * Min (" + _windLoadsModel.Building.B.ToString("F2") + ", " + _windLoadsModel.Building.L.ToString("F2") +
                "), 0.4 * " + _windLoadsModel.Calculations.H.ToString("F2") + "), 0.04 * Min (" + _windLoadsModel.Building.B.ToString("F2") + ", " + _windLoadsModel.Building.L.ToString("F2") +
                ")), " + (3 * _windLoadsModel.UnitsVariables.UnitDividerFeet).ToString("F2") + ") = " + _windLoadsModel.Calculations.a.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Black, 30, 60);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Fig. 28.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Fig. 28.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            // An 80 px gap here because the end zone block above occupies two rows.
            g.TranslateTransform(0, 80);
            g.DrawString("MWFRS PRESSURE COEFFICIENTS", f2, System.Drawing.Brushes.Green, (borderX + 20) / 2, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(borderX, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(borderX, 37));
            g.DrawString("External pressure coefficients  GCpf:   For values see wind load tabulations below ", f1, System.Drawing.Brushes.Black, 20, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Fig. 28.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Fig. 28.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Internal pressure coefficients: ", f1, System.Drawing.Brushes.Black, 20, 40);
            // The GCpi values use the default ToString, not a fixed format, so they print with
            // their stored precision.
            g.DrawString("Positive +GCpi = " + _windLoadsModel.Calculations.GCpi_Pos.ToString(), f1, System.Drawing.Brushes.Black, 190, 40);
            g.DrawString("Negative -GCpi = " + _windLoadsModel.Calculations.GCpi_Neg.ToString(), f1, System.Drawing.Brushes.Black, 330, 40);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 26.13-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("ASCE Table 26.13-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }

            g.TranslateTransform(0, 20);
            g.DrawString("Design wind pressure", f1, System.Drawing.Brushes.Black, 20, 40);
            // The equation text follows the same Kd placement as qh. Under 7-22 Kd appears here;
            // under 7-16 it is already inside qh.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("p = qh * Kd * [(GCpf) - (+/-GCpi)]     See values tabulated below", f1, System.Drawing.Brushes.Black, 140, 40);
                g.DrawString("ASCE Eq. (28.3-1)", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            else
            {
                g.DrawString("p = qh * [(GCpf) - (+/-GCpi)]     See values tabulated below", f1, System.Drawing.Brushes.Black, 140, 40);
                g.DrawString("ASCE Eq. (28.3-1)", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
            }
            // This 60 px jump puts the Case 1 table header at the row that the Case 2 jump returns
            // to.
            g.TranslateTransform(0, 60);

            // Case 1
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The table title is centred at x 150 over a 260 px wide table spanning x 20 to
                // 280, regardless of borderX.
                g.DrawString("MWFRS Wind Load Case 1", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }
            else
            {
                g.DrawString("MWFRS Wind Load Case A", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }

            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(280, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(280, 37));

            g.TranslateTransform(0, 40);
            g.DrawString("Surface", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 7, 50, 20), format2);
            g.DrawString("GCpf", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(90, 7, 50, 20), format2);
            // The header centres one text over both pressure columns, x 140 to 280. The two
            // sub-labels under it mark which internal pressure sign each column was computed with.
            g.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + "}", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(140, 0, 140, 20), format2);
            g.DrawString("(w/ +GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(150, 16, 60, 20), format2);
            g.DrawString("(w/ -GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(220, 16, 60, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 32), new System.Drawing.Point(280, 32));
            // Table rows start 38 px below the header origin, leaving room for the two-line header
            // and its rule at y 32.
            g.TranslateTransform(0, 38);

            g.DrawString("Zone 1", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_1.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_1_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_1_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 2", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_2.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_2_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_2_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 3", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_3.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_3_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_3_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 4", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_4.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_4_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_4_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            // Zones 5 and 6 are shown as dashes in this case and no values are read for them.
            // Their rows still advance the cursor, which the Case 2 offset depends on.
            g.DrawString("Zone 5", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 6", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            // This rule is drawn 16 px into the current row, so it lands just under the Zone 6
            // text and separates the interior zones from the end zones.
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 1E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_1E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_1E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_1E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 2E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_2E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_2E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_2E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 3E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_3E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_3E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_3E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 4E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_A_4E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_4E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_A_4E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 5E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 6E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            // The footnote uses the transverse Zone 2 distance. Case 2 prints the longitudinal
            // one. The line is drawn at local y 20 of the last row, so it does not move the
            // cursor.
            g.DrawString("When GCpf is neg in Zone 2 / 2E, dist = " + _windLoadsModel.Calculations.Zone2Dist_Transv.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Black, 20, 20);

            // Case 2
            g.TranslateTransform(305, -298);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("MWFRS Wind Load Case 2", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }
            else
            {
                g.DrawString("MWFRS Wind Load Case B", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }

            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(280, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(280, 37));
            g.TranslateTransform(0, 40);
            g.DrawString("Surface", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 7, 50, 20), format2);
            g.DrawString("GCpf", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(90, 7, 50, 20), format2);
            g.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + "}", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(140, 0, 140, 20), format2);
            g.DrawString("(w/ +GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(150, 16, 60, 20), format2);
            g.DrawString("(w/ -GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(220, 16, 60, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 32), new System.Drawing.Point(280, 32));

            g.TranslateTransform(0, 38);
            g.DrawString("Zone 1", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_1.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_1_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_1_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 2", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_2.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_2_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_2_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 3", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_3.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_3_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_3_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 4", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_4.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_4_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_4_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            // Unlike Case 1, Case 2 fills Zones 5, 6, 5E and 6E from the B fields.
            g.DrawString("Zone 5", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_5.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_5_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_5_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 6", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_6.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_6_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_6_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 1E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_1E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_1E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_1E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 2E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_2E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_2E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_2E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 3E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_3E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_3E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_3E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 4E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_4E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_4E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_4E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 5E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_5E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_5E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_5E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.TranslateTransform(0, 20);
            g.DrawString("Zone 6E", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.GCpf_B_6E.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_6E_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_B_6E_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            g.DrawString("When GCpf is neg in Zone 2 / 2E, dist = " + _windLoadsModel.Calculations.Zone2Dist_Long.ToString("F2") + " " + _windLoadsModel.UnitsVariables.Feet, f1, System.Drawing.Brushes.Black, 20, 20);

            // Case 3
            g.ResetTransform();
            g.TranslateTransform(0, 960);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("MWFRS Wind Load Case 3, Torsion", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }
            else
            {
                g.DrawString("MWFRS Wind Load Case C, Torsion", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }

            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(280, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(280, 37));
            g.TranslateTransform(0, 40);
            g.DrawString("Surface", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 7, 50, 20), format2);
            g.DrawString("GCpf", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(90, 7, 50, 20), format2);
            g.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + "}", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(140, 0, 140, 20), format2);
            g.DrawString("(w/ +GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(150, 16, 60, 20), format2);
            g.DrawString("(w/ -GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(220, 16, 60, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 32), new System.Drawing.Point(280, 32));

            // Under 7-22, the torsional rows are 0.25 times the Case 1 values for GCpf and both
            // pressures. Example: GCpf 0.40 shows as 0.10. Under 7-16, the GCpf column is dashed
            // and only the pressures are scaled. Both branches advance the cursor by the same
            // total, 38 plus five 20 px steps, which the Case 4 offset relies on.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.TranslateTransform(0, 38);
                g.DrawString("Zone 1T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_1).ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 2T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_2).ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 3T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_3).ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 4T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_A_4).ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 5T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 6T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            }
            else
            {
                g.TranslateTransform(0, 38);
                g.DrawString("Zone 1T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_1_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 2T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_2_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 3T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_3_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 4T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_A_4_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 5T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 6T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            }

            // Case 4
            g.TranslateTransform(305, -178);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("MWFRS Wind Load Case 4, Torsion", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }
            else
            {
                g.DrawString("MWFRS Wind Load Case D, Torsion", f2, System.Drawing.Brushes.Green, 150, 20, format2);
            }

            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(280, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(280, 37));
            g.TranslateTransform(0, 40);
            g.DrawString("Surface", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 7, 50, 20), format2);
            g.DrawString("GCpf", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(90, 7, 50, 20), format2);
            g.DrawString("Wind Pressure p (" + _windLoadsModel.UnitsVariables.Psf + "}", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(140, 0, 140, 20), format2);
            g.DrawString("(w/ +GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(150, 16, 60, 20), format2);
            g.DrawString("(w/ -GCpi)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(220, 16, 60, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 32), new System.Drawing.Point(280, 32));
            // Under 7-22, only Zones 5T and 6T carry values, taken as 0.25 times the Case 2 values
            // for Zones 5 and 6. Under 7-16, all six zones show 0.25 times the Case 2 pressures
            // with GCpf dashed.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.TranslateTransform(0, 38);
                g.DrawString("Zone 1T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 2T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 3T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 4T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 5T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_B_5).ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 6T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.GCpf_B_6).ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            }
            else
            {
                g.TranslateTransform(0, 38);
                g.DrawString("Zone 1T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_1_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_1_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 2T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_2_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_2_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 3T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_3_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_3_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 4T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_4_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_4_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 5T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_5_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.TranslateTransform(0, 20);
                g.DrawString("Zone 6T", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(30, 0, 50, 20), format2);
                g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(90, 0, 50, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Pos).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 60, 20), format2);
                g.DrawString((0.25 * _windLoadsModel.Calculations.Pressure_B_6_Neg).ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(220, 0, 60, 20), format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 16), new System.Drawing.Point(280, 16));
            }

            // Notes
            g.ResetTransform();
            g.TranslateTransform(-280, 1120);
            g.TranslateTransform(280, 20);
            g.DrawString("Notes:", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString("1.- (+) and (-) signs mean wind pressures acting toward and away from the surfaces, respectively.", f1, System.Drawing.Brushes.Black, 20, 60);
            g.DrawString("2.- Buildings must be designed for all wind directions using all load cases. Each corner shall be taken as the", f1, System.Drawing.Brushes.Black, 20, 80);
            g.DrawString("windward corner, with all zones being loaded simultaneously.", f1, System.Drawing.Brushes.Black, 40, 100);
            g.DrawString("3.- One-story buildings with h <= 30', buildings <= 2 stories light frame or with flexible diaphragms need not be", f1, System.Drawing.Brushes.Black, 20, 120);
            g.DrawString("designed for the torsional load cases.", f1, System.Drawing.Brushes.Black, 40, 140);
            // The 16 psf figure in this note is fixed text. It is not compared against any
            // computed pressure.
            g.DrawString("4.- Per ASCE 28.3.4, the minimum wind load for MWFRS is 16 psf.", f1, System.Drawing.Brushes.Black, 20, 160);

            // The notes occupy local y 40 to 160, so a 180 px step clears them before the C&C roof
            // section.
            g.TranslateTransform(0, 180);
            g.DrawString("C&C ROOF PRESSURE COEFFICIENTS", f2, System.Drawing.Brushes.Green, (borderX + 20) / 2, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(borderX, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(borderX, 37));

            // First Column 
            g.DrawString("Component: ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString("Roof", f1, System.Drawing.Brushes.Blue, 100, 40);
            g.DrawString("Effective Area  Ae = ", f1, System.Drawing.Brushes.Black, 220, 40);
            g.DrawString(_windLoadsModel.Building.Ae_Roof.ToString("F1"), f1, System.Drawing.Brushes.Blue, 330, 40);
            g.DrawString(_windLoadsModel.UnitsVariables.Ft2, f1, System.Drawing.Brushes.Black, 370, 40);

            g.TranslateTransform(0, 20);
            // ASCE 7-22 lists one column of roof zones (1, 2, 3 and 1'). ASCE 7-16 adds the 2e,
            // 2n, 2r, 3e and 3r zones in two further columns. The 7-16 branch draws only the last
            // two references in its else block. Any design code string other than these two prints
            // no roof coefficients, only those two references.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("GCp Zone 1,2,3 (+) = ", f1, System.Drawing.Brushes.Black, 20, 40);
                g.DrawString(_windLoadsModel.Calculations.GCp_1_Pos.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 40, format1);
                g.DrawString("GCp Zone 1 (-) = ", f1, System.Drawing.Brushes.Black, 20, 60);
                g.DrawString(_windLoadsModel.Calculations.GCp_1_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 60, format1);
                g.DrawString("GCp Zone 2 (-) = ", f1, System.Drawing.Brushes.Black, 20, 80);
                g.DrawString(_windLoadsModel.Calculations.GCp_2_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 80, format1);
                g.DrawString("GCp Zone 3 (-) = ", f1, System.Drawing.Brushes.Black, 20, 100);
                g.DrawString(_windLoadsModel.Calculations.GCp_3_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 100, format1);

                g.DrawString("GCp Zone 1' (-) = ", f1, System.Drawing.Brushes.Black, 220, 40);
                g.DrawString(_windLoadsModel.Calculations.GCp_1p_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 360, 40, format1);

                // One reference per coefficient row, at y 40, 60, 80 and 100 to line up with the
                // rows at left.
                g.DrawString("ASCE Fig 30.3-2", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
                g.DrawString("ASCE Fig 30.3-2", f1, System.Drawing.Brushes.DarkRed, borderX, 60, format1);
                g.DrawString("ASCE Fig 30.3-2", f1, System.Drawing.Brushes.DarkRed, borderX, 80, format1);
                g.DrawString("ASCE Fig 30.3-2", f1, System.Drawing.Brushes.DarkRed, borderX, 100, format1);
            }
            else
            {
                g.DrawString("ASCE Fig 30.3-2", f1, System.Drawing.Brushes.DarkRed, borderX, 80, format1);
                g.DrawString("ASCE Fig 30.3-2", f1, System.Drawing.Brushes.DarkRed, borderX, 100, format1);
            }
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-10/16")
            {
                g.DrawString("GCp Zone 1,2,3 (+) = ", f1, System.Drawing.Brushes.Black, 20, 40);
                g.DrawString(_windLoadsModel.Calculations.GCp_1_Pos.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 40, format1);
                g.DrawString("GCp Zone 1 (-) = ", f1, System.Drawing.Brushes.Black, 20, 60);
                g.DrawString(_windLoadsModel.Calculations.GCp_1_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 60, format1);
                g.DrawString("GCp Zone 2 (-) = ", f1, System.Drawing.Brushes.Black, 20, 80);
                g.DrawString(_windLoadsModel.Calculations.GCp_2_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 80, format1);
                g.DrawString("GCp Zone 3 (-) = ", f1, System.Drawing.Brushes.Black, 20, 100);
                g.DrawString(_windLoadsModel.Calculations.GCp_3_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 100, format1);

                // Each extra 7-16 coefficient column is drawn by shifting the origin 200 px right
                // and reusing the same local x positions. The -400 below undoes both shifts, so
                // the following rows start back at the left margin.
                g.TranslateTransform(200, 0);
                g.DrawString("GCp Zone 2e (-) = ", f1, System.Drawing.Brushes.Black, 20, 40);
                g.DrawString(_windLoadsModel.Calculations.GCp_2e_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 40, format1);
                g.DrawString("GCp Zone 2n (-) = ", f1, System.Drawing.Brushes.Black, 20, 60);
                g.DrawString(_windLoadsModel.Calculations.GCp_2n_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 60, format1);
                g.DrawString("GCp Zone 2r (-) = ", f1, System.Drawing.Brushes.Black, 20, 80);
                g.DrawString(_windLoadsModel.Calculations.GCp_2r_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 80, format1);

                g.DrawString("GCp Zone 3e (-) = ", f1, System.Drawing.Brushes.Black, 20, 100);
                g.DrawString(_windLoadsModel.Calculations.GCp_3e_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 100, format1);

                g.TranslateTransform(200, 0);
                g.DrawString("GCp Zone 3r (-) = ", f1, System.Drawing.Brushes.Black, 20, 40);
                g.DrawString(_windLoadsModel.Calculations.GCp_3r_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 40, format1);
                g.DrawString("GCp Zone 1' (-) = ", f1, System.Drawing.Brushes.Black, 20, 60);
                g.DrawString(_windLoadsModel.Calculations.GCp_1p_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 160, 60, format1);
                g.TranslateTransform(-400, 0);
            }

            // Drawn at local y 120, below the four coefficient rows. The cursor was not advanced
            // for those rows, so the next steps must add the block height.
            g.DrawString("Design wind pressure", f1, System.Drawing.Brushes.Black, 20, 120);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("p = qh * Kd * [(GCp) - (+/-GCpi)]     See values tabulated below", f1, System.Drawing.Brushes.Black, 140, 120);
                g.DrawString("ASCE Eq. (30.3-1)", f1, System.Drawing.Brushes.DarkRed, borderX, 120, format1);
            }
            else
            {
                g.DrawString("p = qh * [(GCp) - (+/-GCpi)]     See values tabulated below", f1, System.Drawing.Brushes.Black, 140, 120);
                g.DrawString("ASCE Eq. (30.3-1)", f1, System.Drawing.Brushes.DarkRed, borderX, 120, format1);
            }

            // The two steps together, 140 px, clear the coefficient block and its equation line
            // before the roof pressure table.
            g.TranslateTransform(0, 20);

            g.TranslateTransform(0, 120);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("Wind Pressures for Roof Components & Cladding", f2, System.Drawing.Brushes.Green, 205, 20, format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(390, 35));
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(390, 37));

                // The 7-22 roof table is also shifted 10 px right. That x offset is never undone,
                // so the wall section below inherits it on this path only.
                g.TranslateTransform(10, 40);
                g.DrawString("Component", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(10, 7, 70, 20), format2);
                g.DrawString("z (" + _windLoadsModel.UnitsVariables.Feet + ")", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(80, 7, 40, 20), format2);
                g.DrawString("Wind Pressure p at Different Roof Zones (" + _windLoadsModel.UnitsVariables.Psf + "}", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(120, 0, 260, 20), format2);
                g.DrawString("1,2,3 (+)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(125, 16, 50, 20), format2);
                g.DrawString("1 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(180, 16, 40, 20), format2);
                g.DrawString("2 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(230, 16, 40, 20), format2);
                g.DrawString("3 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(280, 16, 40, 20), format2);
                g.DrawString("1' (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(330, 16, 40, 20), format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(10, 32), new System.Drawing.Point(380, 32));

                g.TranslateTransform(0, 38);
                g.DrawString("Roof", f1, System.Drawing.Brushes.Blue, new System.Drawing.Rectangle(20, 0, 50, 20), format2);
                g.DrawString(_windLoadsModel.Calculations.H.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(75, 0, 50, 20), format2);
                // Zone 1, 2, 3 positive pressure is dashed when H exceeds 60 ft and the slope is
                // 10 deg or less. Negative zone 1 is always printed.
                if (_windLoadsModel.Calculations.H > (60 * _windLoadsModel.UnitsVariables.UnitDividerFeet) && _windLoadsModel.Calculations.SlopeAngle <= 10)
                {
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(130, 0, 40, 20), format2);
                }
                else
                {
                    g.DrawString(_windLoadsModel.Calculations.Pressure_1_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(130, 0, 40, 20), format2);
                }
                g.DrawString(_windLoadsModel.Calculations.Pressure_1_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(180, 0, 40, 20), format2);
                // Under 7-22, zones 2 and 3 are dashed above 45 deg and zone 1' above 7 deg. A
                // slope of exactly 7 deg still shows 1'.
                if (_windLoadsModel.Calculations.SlopeAngle > 45)
                {
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(230, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(280, 0, 40, 20), format2);
                }
                else
                {
                    g.DrawString(_windLoadsModel.Calculations.Pressure_2_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(230, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_3_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(280, 0, 40, 20), format2);
                }
                if (_windLoadsModel.Calculations.SlopeAngle > 7)
                {
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(330, 0, 40, 20), format2);
                }
                else
                {
                    g.DrawString(_windLoadsModel.Calculations.Pressure_1p_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(330, 0, 40, 20), format2);
                }
            }
            else
            {
                // The 7-16 roof table is wider than 7-22. It is centred between x 10 and borderX +
                // 40, and its zone columns continue to x 620, near the 640 px bitmap edge.
                g.DrawString("Wind Pressures for Roof Components & Cladding", f2, System.Drawing.Brushes.Green, (borderX + 20 + 40) / 2, 20, format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(10, 35), new System.Drawing.Point(borderX + 40, 35));
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(10, 37), new System.Drawing.Point(borderX + 40, 37));

                g.TranslateTransform(0, 40);
                g.DrawString("Component", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(10, 7, 70, 20), format2);
                g.DrawString("z (" + _windLoadsModel.UnitsVariables.Feet + ")", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(80, 7, 40, 20), format2);
                g.DrawString("Wind Pressure p at Different Roof Zones (" + _windLoadsModel.UnitsVariables.Psf + "}", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(140, 0, 440, 20), format2);
                g.DrawString("1,2,3 (+)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(125, 16, 50, 20), format2);
                g.DrawString("1 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(180, 16, 40, 20), format2);
                g.DrawString("2 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(230, 16, 40, 20), format2);
                g.DrawString("3 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(280, 16, 40, 20), format2);
                g.DrawString("2e (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(330, 16, 40, 20), format2);
                g.DrawString("2n (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(380, 16, 40, 20), format2);
                g.DrawString("2r (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(430, 16, 40, 20), format2);
                g.DrawString("3e (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(480, 16, 40, 20), format2);
                g.DrawString("3r (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(530, 16, 40, 20), format2);
                g.DrawString("1' (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(580, 16, 40, 20), format2);
                g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(10, 32), new System.Drawing.Point(borderX + 40, 32));

                g.TranslateTransform(0, 38);
                g.DrawString("Roof", f1, System.Drawing.Brushes.Blue, new System.Drawing.Rectangle(20, 0, 50, 20), format2);
                g.DrawString(_windLoadsModel.Calculations.H.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(75, 0, 50, 20), format2);
                if (_windLoadsModel.Calculations.H > (60 * _windLoadsModel.UnitsVariables.UnitDividerFeet) && _windLoadsModel.Calculations.SlopeAngle <= 10)
                {
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(130, 0, 40, 20), format2);
                }
                else
                {
                    g.DrawString(_windLoadsModel.Calculations.Pressure_1_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(130, 0, 40, 20), format2);
                }
                g.DrawString(_windLoadsModel.Calculations.Pressure_1_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(180, 0, 40, 20), format2);
                // Under 7-16, a slope above 7 deg switches from zones 2, 3 and 1' to the 2e, 2n,
                // 2r, 3e and 3r columns. At 7 deg or less the reverse set is dashed. Exactly one
                // of the two groups is filled in each row.
                if (_windLoadsModel.Calculations.SlopeAngle > 7)
                {
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(230, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(280, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_2e_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(330, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_2n_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(380, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_2r_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(430, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_3e_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(480, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_3r_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(530, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(580, 0, 40, 20), format2);
                }
                else
                {
                    g.DrawString(_windLoadsModel.Calculations.Pressure_2_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(230, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_3_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(280, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(330, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(380, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(430, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(480, 0, 40, 20), format2);
                    g.DrawString("----", f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(530, 0, 40, 20), format2);
                    g.DrawString(_windLoadsModel.Calculations.Pressure_1p_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(580, 0, 40, 20), format2);
                }
            }

            // Only 20 px here because the roof table's header and row translations already moved
            // the cursor past the table.
            g.TranslateTransform(0, 20);
            g.DrawString("C&C WALL PRESSURE COEFFICIENTS", f2, System.Drawing.Brushes.Green, (borderX + 20) / 2, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(borderX, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(borderX, 37));

            // First Column 
            g.DrawString("Component: ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString("Wall", f1, System.Drawing.Brushes.Blue, 100, 40);
            g.DrawString("Effective Area  Ae = ", f1, System.Drawing.Brushes.Black, 220, 40);
            g.DrawString(_windLoadsModel.Building.Ae_Wall.ToString("F1"), f1, System.Drawing.Brushes.Blue, 330, 40);
            g.DrawString(_windLoadsModel.UnitsVariables.Ft2, f1, System.Drawing.Brushes.Black, 370, 40);

            g.TranslateTransform(0, 20);
            // Wall coefficients are the same for both codes. Only the reference column is split by
            // code, and it prints the same figure in both branches.
            g.DrawString("GCp Zone 4 (+) = ", f1, System.Drawing.Brushes.Black, 20, 40);
            g.DrawString(_windLoadsModel.Calculations.GCp_4_Pos.ToString("F2"), f1, System.Drawing.Brushes.Black, 145, 40, format1);
            g.DrawString("GCp Zone 4 (-) = ", f1, System.Drawing.Brushes.Black, 20, 60);
            g.DrawString(_windLoadsModel.Calculations.GCp_4_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 145, 60, format1);
            g.DrawString("GCp Zone 5 (+) = ", f1, System.Drawing.Brushes.Black, 20, 80);
            g.DrawString(_windLoadsModel.Calculations.GCp_5_Pos.ToString("F2"), f1, System.Drawing.Brushes.Black, 145, 80, format1);
            g.DrawString("GCp Zone 5 (-) = ", f1, System.Drawing.Brushes.Black, 20, 100);
            g.DrawString(_windLoadsModel.Calculations.GCp_5_Neg.ToString("F2"), f1, System.Drawing.Brushes.Black, 145, 100, format1);

            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 60, format1);
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 80, format1);
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 100, format1);
            }
            else
            {
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 40, format1);
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 60, format1);
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 80, format1);
                g.DrawString("ASCE Fig 30.3-1", f1, System.Drawing.Brushes.DarkRed, borderX, 100, format1);
            }

            g.DrawString("Design wind pressure", f1, System.Drawing.Brushes.Black, 20, 120);
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("p = qh * Kd * [(GCp) - (+/-GCpi)]     See values tabulated below", f1, System.Drawing.Brushes.Black, 140, 120);
                g.DrawString("ASCE Eq. (30.3-1)", f1, System.Drawing.Brushes.DarkRed, borderX, 120, format1);
            }
            else
            {
                g.DrawString("p = qh * [(GCp) - (+/-GCpi)]     See values tabulated below", f1, System.Drawing.Brushes.Black, 140, 120);
                g.DrawString("ASCE Eq. (30.3-1)", f1, System.Drawing.Brushes.DarkRed, borderX, 120, format1);
            }

            // The same 140 px clearance as in the roof section, past the coefficient rows and the
            // equation line.
            g.TranslateTransform(0, 20);

            g.TranslateTransform(0, 120);
            g.DrawString("Wind Pressures for Wall Components & Cladding", f2, System.Drawing.Brushes.Green, 195, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(370, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(370, 37));

            // A further 10 px right shift. On the 7-22 path, the wall table therefore sits 20 px
            // right of the margin; on the 7-16 path, 10 px.
            g.TranslateTransform(10, 40);
            g.DrawString("Component", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(10, 7, 70, 20), format2);
            g.DrawString("z (" + _windLoadsModel.UnitsVariables.Feet + ")", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(90, 7, 40, 20), format2);
            g.DrawString("Wind Pressure p at Different Zones (" + _windLoadsModel.UnitsVariables.Psf + "}", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(120, 0, 240, 20), format2);
            g.DrawString("4 (+)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(150, 16, 40, 20), format2);
            g.DrawString("4 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(200, 16, 40, 20), format2);
            g.DrawString("5 (+)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(250, 16, 40, 20), format2);
            g.DrawString("5 (-)", f1, System.Drawing.Brushes.DarkRed, new System.Drawing.Rectangle(300, 16, 40, 20), format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(10, 32), new System.Drawing.Point(360, 32));

            g.TranslateTransform(0, 38);
            g.DrawString("Wall", f1, System.Drawing.Brushes.Blue, new System.Drawing.Rectangle(20, 0, 50, 20), format2);
            // The z column shows the mean roof height H for the wall row as well. No separate wall
            // height is read.
            g.DrawString(_windLoadsModel.Calculations.H.ToString("F2"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(85, 0, 50, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_4_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(150, 0, 40, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_4_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(200, 0, 40, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_5_Pos.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(250, 0, 40, 20), format2);
            g.DrawString(_windLoadsModel.Calculations.Pressure_5_Neg.ToString("F1"), f1, System.Drawing.Brushes.Black, new System.Drawing.Rectangle(300, 0, 40, 20), format2);

            // Shifts 280 px left so the design code block, drawn at x 300 to 540, lands left of
            // the wall table's right edge. With the earlier x offsets, the net shift is -260 on
            // the 7-22 path and -270 on the 7-16 path. The rule therefore spans x 40 to 280 or x
            // 30 to 270.
            g.TranslateTransform(-280, 20);
            g.DrawString("DESIGN CODES", f2, System.Drawing.Brushes.Green, 420, 20, format2);
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(300, 35), new System.Drawing.Point(540, 35));
            g.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(300, 37), new System.Drawing.Point(540, 37));

            g.DrawString("Design Code  ...................", f1, System.Drawing.Brushes.Black, 300, 40);
            g.DrawString(_windLoadsModel.CriteriaVariables.DesignCode, f1, System.Drawing.Brushes.Blue, 470, 40);

            // The Graphics object, fonts, pen and string formats created above are disposed here.
            // Only the bitmap is handed back.
            g.Dispose();
            f1.Dispose();
            f2.Dispose();
            f3.Dispose();
            f4.Dispose();
            f5.Dispose();
            f6.Dispose();
            p.Dispose();
            format1.Dispose();
            format2.Dispose();
            return image;
        }
    }
}
