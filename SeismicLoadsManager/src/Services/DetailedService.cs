/*
 * Renders a seismic load report for one SeismicLoadsModel into a bitmap. The report covers ground
 * motion parameters, the seismic design category, the force resisting system, the equivalent
 * lateral force steps, a per-story vertical distribution table, a diaphragm force table and the
 * design code. Apart from the reduced overstrength factor and the ratio column of the diaphragm
 * table, every printed number is read from the model's Seismic, Geometry, Calculations,
 * CriteriaVariables and UnitsVariables parts, so these must be filled in before Detailed is
 * called. Layout moves the Graphics origin down with TranslateTransform after each row and draws
 * each row at the same local y, so every position depends on all translations made before it. Code
 * references on the right switch wording on whether DesignCode equals "ASCE 7-22".
 */
using CoreModel;
using SeismicLoadsManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SeismicLoadsManager.Services
{
    /// <summary>
    /// Holds no state, so each call to Detailed builds a new image from the model passed in, and
    /// one instance can serve any number of calls.
    /// </summary>
    public class DetailedService
    {
        /// <summary>
        /// currentDPI must not be zero. The float divisions in the font sizes would give
        /// infinity, and the Font constructor rejects that. The returned Bitmap belongs to the
        /// caller, who has to dispose it.
        /// </summary>
        public System.Drawing.Image Detailed(SeismicLoadsModel _seismicLoadsModel,
                                     int currentDPI)
        {
            // Right edge in pixels for the section rules and for the right-aligned code
            // references. With the bitmap 640 pixels wide, 585 leaves a 55 pixel margin and 540
            // leaves 100.
            int wide;
            // Only the exact string "y" selects the wider layout. Any other value, including "Y"
            // or null, falls to 540.
            if (_seismicLoadsModel.GlobalVariables.WideScreen == "y")
            {
                wide = 585;
            }
            else
            {
                wide = 540;
            }



            // Height is fixed at 2700 pixels whatever the story count, so rows that would land
            // below that are clipped by the bitmap bounds and do not appear. The 24 bpp format has
            // no alpha, so the white Clear below gives an opaque background.
            System.Drawing.Image image = new Bitmap(640, 2700, PixelFormat.Format24bppRgb);
            // The Graphics is tied to this image and is disposed at the end of the method, before
            // the image is returned.
            Graphics g = Graphics.FromImage(image);
            g.Clear(System.Drawing.Color.White);


            // Far alignment makes text end at the given x. Every code reference is drawn at x =
            // wide with this format, so references of any length line up against the same right
            // edge.
            StringFormat stringFormat1 = new StringFormat();
            stringFormat1.Alignment = StringAlignment.Far;

            // Center alignment centers text on the given x, or inside the given rectangle for
            // table headers. Section headings and all table cells use it.
            StringFormat stringFormat2 = new StringFormat();
            stringFormat2.Alignment = StringAlignment.Center;


            // Sizes are in points. 11 * 72 / currentDPI is 8.25 at 96 DPI and 6.6 at 120 DPI, so
            // text gets smaller as the DPI passed in grows.
            System.Drawing.Font fontNormal = new System.Drawing.Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));          //11 points font Normal
            System.Drawing.Font FontBold = new System.Drawing.Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Bold); //11 points font Bold
            System.Drawing.Font FontItalic = new System.Drawing.Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Italic);//11 points font Italic
            // 960 / currentDPI gives 10 at 96 DPI, 8 at 120 DPI and 6.67 at 144 DPI.
            System.Drawing.Font fontTiltle = new System.Drawing.Font("Wingdings", (float)(960d / currentDPI));
            System.Drawing.Font fontUnderline = new System.Drawing.Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Underline);
            System.Drawing.Font fontUnderBold = new System.Drawing.Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Underline | FontStyle.Bold);

            System.Drawing.Pen blackPen = new System.Drawing.Pen(Color.Black);


            g.TranslateTransform(0, 0);

            // Section headings follow one pattern: a green bold title centered at local y 20 on
            // (20 + wide) / 2, then a double rule at y 35 and 37, then the first row at y 40.
            // Integer division gives a center of 302 for wide 585 and 280 for wide 540.
            g.DrawString("GROUND MOTION (5% damping)", FontBold, Brushes.Green, (20 + wide) / 2, 20, stringFormat2);
            g.DrawLine(Pens.Black, new Point(20, 35), new Point(wide, 35));
            g.DrawLine(Pens.Black, new Point(20, 37), new Point(wide, 37));

            // Labels are black, model inputs blue, derived values black and code references dark
            // red. Value x positions are fixed pixel offsets placed just after each label, so a
            // longer label or a larger font can make texts overlap.
            g.DrawString("Site Class = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Seismic.SiteClass + "  -  " + _seismicLoadsModel.Seismic.SiteClassDescription, fontNormal, Brushes.Blue, 90, 40);

            // The reference wording depends on exact string equality with "ASCE 7-22". Any other
            // code, including a differently spelled one, gets the else wording.
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 20.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 20.3-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            // Each row advances the origin 20 pixels and draws again at local y 40. A row's
            // absolute y is therefore 40 plus the sum of all translations so far.
            g.TranslateTransform(0, 20);

            g.DrawString("Ss = ", fontNormal, Brushes.Black, 20, 40);
            // F3 prints three decimals, so an Ss of 1.5 shows as 1.500.
            g.DrawString(_seismicLoadsModel.Seismic.Ss.ToString("F3"), fontNormal, Brushes.Blue, 50, 40);
            g.DrawString("  ,  0.2 sec spectral response acceleration parameter", fontNormal, Brushes.Black, 80, 40);
            
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 11.4.3", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 11.4.2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);

            g.DrawString("S₁ = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Seismic.S1.ToString("F3"), fontNormal, Brushes.Blue, 50, 40);
            g.DrawString("  ,  1.0 sec spectral response acceleration parameter", fontNormal, Brushes.Black, 80, 40);


            g.TranslateTransform(0, 20);

            g.DrawString("Sms = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Seismic.Sms.ToString("F3"), fontNormal, Brushes.Blue, 60, 40);
            g.DrawString("  ,  short adjusted spectral response acceleration parameter", fontNormal, Brushes.Black, 90, 40);

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 11.4.3", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 11.4.4", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);

            g.DrawString("Sm₁ = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Seismic.Sm1.ToString("F3"), fontNormal, Brushes.Blue, 60, 40);
            g.DrawString("  ,  1.0 sec adjusted spectral response acceleration parameter", fontNormal, Brushes.Black, 90, 40);


            g.TranslateTransform(0, 20);

            // The formula text is fixed. The value after it comes from Calculations.Sds and is not
            // recomputed from Sms here, so the line shows whatever the model holds.
            g.DrawString("Sds = 2/3 * Sms = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Calculations.Sds.ToString("F3"), fontNormal, Brushes.Black, 120, 40);
            g.DrawString("  ,  short design spectral response acceleration parameter", fontNormal, Brushes.Black, 150, 40);

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 11.4.4", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 11.4.5", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }




            g.TranslateTransform(0, 20);

            g.DrawString("Sd₁ = 2/3 * Sm₁  = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Calculations.Sd1.ToString("F3"), fontNormal, Brushes.Black, 120, 40);
            g.DrawString("  ,  1.0 sec design spectral response acceleration parameter", fontNormal, Brushes.Black, 150, 40);



            // With a 60 pixel move, the next heading at local y 20 lands 40 pixels below the last
            // row of the previous section.
            g.TranslateTransform(0, 60);

            g.DrawString("SEISMIC DESIGN CATEGORY", FontBold, Brushes.Green, (20 + wide) / 2, 20, stringFormat2);
            g.DrawLine(Pens.Black, new Point(20, 35), new Point(wide, 35));
            g.DrawLine(Pens.Black, new Point(20, 37), new Point(wide, 37));

            g.DrawString("Risk Category = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Geometry.RiskCategory + "  -  " + _seismicLoadsModel.Geometry.RiskCategoryDescription, fontNormal, Brushes.Blue, 110, 40);

            // Both branches draw the same text here, so this reference does not change with the
            // design code. The same holds for several rows below.
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 1.5-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 1.5-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            g.TranslateTransform(0, 20);

            // Ie is formatted with two decimals, so 1.25 prints as 1.25 and 1 prints as 1.00.
            g.DrawString("Seismic importance factor  Ie = " + _seismicLoadsModel.Calculations.Importance.ToString("F2"), fontNormal, Brushes.Black, 20, 40);

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 1.5-2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 1.5-2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }

            g.TranslateTransform(0, 20);

            // SDC is shown as stored in Calculations. The bracket that follows only reports which
            // Sds and Sd₁ bands the values fall in; it does not choose the category.
            g.DrawString("Seismic Design Category  SDC = " + _seismicLoadsModel.Calculations.SDC, fontNormal, Brushes.Black, 20, 40);
            // Bands are checked from lowest upward, and the first bound that Sds is under gets
            // printed. For example, Sds = 0.40 fails 0.167 and 0.33 and prints "(Sds < 0.50 , ". A
            // value exactly on a bound goes to the next band, so 0.33 prints "< 0.50".
            if (_seismicLoadsModel.Calculations.Sds < 0.167)
            {
                g.DrawString("(Sds < 0.167 , ", fontNormal, Brushes.Black, 220, 40);
            }
            else if (_seismicLoadsModel.Calculations.Sds < 0.33)
            {
                g.DrawString("(Sds < 0.33 , ", fontNormal, Brushes.Black, 220, 40);
            }
            else if (_seismicLoadsModel.Calculations.Sds < 0.50)
            {
                g.DrawString("(Sds < 0.50 , ", fontNormal, Brushes.Black, 220, 40);
            }
            else
            {
                g.DrawString("(Sds >= 0.50 , ", fontNormal, Brushes.Black, 220, 40);
            }

            // Sd₁ uses the same banding, drawn at x 300 to close the bracket. Sd1 = 0.15 prints
            // "Sd₁ < 0.20)", and 0.20 or above prints ">= 0.20)".
            if (_seismicLoadsModel.Calculations.Sd1 < 0.067)
            {
                g.DrawString("Sd₁ < 0.067)", fontNormal, Brushes.Black, 300, 40);
            }
            else if (_seismicLoadsModel.Calculations.Sd1 < 0.133)
            {
                g.DrawString("Sd₁ < 0.133)", fontNormal, Brushes.Black, 300, 40);
            }
            else if (_seismicLoadsModel.Calculations.Sd1 < 0.20)
            {
                g.DrawString("Sd₁ < 0.20)", fontNormal, Brushes.Black, 300, 40);
            }
            else
            {
                g.DrawString("Sd₁ >= 0.20)", fontNormal, Brushes.Black, 300, 40);
            }

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 11.6-1 & 2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 11.6-1 & 2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 60);

            g.DrawString("SEISMIC FORCE RESISTING SYSTEM (SFRS)", FontBold, Brushes.Green, (20 + wide) / 2, 20, stringFormat2);
            g.DrawLine(Pens.Black, new Point(20, 35), new Point(wide, 35));
            g.DrawLine(Pens.Black, new Point(20, 37), new Point(wide, 37));








            // This entry takes two lines: the sub-system goes at local y 60 with its blue value at
            // the same x 200 as the system above. That is why the following translation is 40
            // rather than 20.
            g.DrawString("Seismic Force Resisting System = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Geometry.SFRS + "  -  " + _seismicLoadsModel.Geometry.SFRS_Header, fontNormal, Brushes.Blue, 200, 40);

            g.DrawString("Sub-system = ", fontNormal, Brushes.Black, 122, 60);
            g.DrawString(_seismicLoadsModel.Geometry.SFRS_Description, fontNormal, Brushes.Blue, 200, 60);

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 40);

            // R, Ωo and Cd come from Geometry, while ρ comes from Calculations. Each is printed
            // inside its label string rather than as a separate blue value.
            g.DrawString("Response modification coefficient  R = " + _seismicLoadsModel.Geometry.R.ToString("F2"), fontNormal, Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            g.TranslateTransform(0, 20);

            // The reduced value is computed only for display, and the model's OmegaZero is left
            // unchanged. Example: a flexible diaphragm with OmegaZero 3.0 prints 2.50 with the
            // note. An OmegaZero of 2.0, or any rigid diaphragm, prints the stored value.
            if (_seismicLoadsModel.Geometry.FlexibleDiaphragm && _seismicLoadsModel.Geometry.OmegaZero >= 2.5)
            {
                g.DrawString("System overstrength factor  Ωo = " + (_seismicLoadsModel.Geometry.OmegaZero - 0.5).ToString("F2") + "   (reduced by 0.5 due to flexible diaphragm)", fontNormal, Brushes.Black, 20, 40);
            }


            else
            {
                g.DrawString("System overstrength factor  Ωo = " + _seismicLoadsModel.Geometry.OmegaZero.ToString("F2"), fontNormal, Brushes.Black, 20, 40);
            }

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);

            g.DrawString("Deflection amplification factor  Cd = " + _seismicLoadsModel.Geometry.Cd.ToString("F2"), fontNormal, Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }

            g.TranslateTransform(0, 20);

            // F1 format rounds to one place, so 1.3 prints as 1.3 and 1.0 as 1.0.
            g.DrawString("Redundancy factor  ρ = " + _seismicLoadsModel.Calculations.Rho.ToString("F1"), fontNormal, Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 12.3.4", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 12.3.4", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }




            g.TranslateTransform(0, 20);

            // Hn_LimitLabel takes precedence over Hn_Limit. "NP" and "NL" print words, and only
            // other labels print the numeric limit followed by the feet unit text from
            // UnitsVariables.
            if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NP")
            {
                g.DrawString("Max. structural height limit  hn max = Not Permitted", fontNormal, Brushes.Black, 20, 40);
            }
            else if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NL")
            {
                g.DrawString("Max. structural height limit  hn max = Not Limited", fontNormal, Brushes.Black, 20, 40);
            }
            else
            {
                g.DrawString("Max. structural height limit  hn max = " + _seismicLoadsModel.Geometry.Hn_Limit.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontNormal, Brushes.Black, 20, 40);
            }

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 12.2-1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 60);


            g.DrawString("EQUIVALENT LATERAL FORCE (ELF) PROCEDURE", FontBold, Brushes.Green, (20 + wide) / 2, 20, stringFormat2);
            g.DrawLine(Pens.Black, new Point(20, 35), new Point(wide, 35));
            g.DrawLine(Pens.Black, new Point(20, 37), new Point(wide, 37));

            // The description is appended after "  -  " on one line at x 165. A long description
            // runs toward the right-aligned reference drawn on the same row.
            g.DrawString("Structure Type by period = ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString(_seismicLoadsModel.Geometry.StructureType + "  -  " + _seismicLoadsModel.Geometry.StructureTypeDescription, fontNormal, Brushes.Blue, 165, 40);

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 12.8-2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 12.8-2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);




            g.DrawString("Coefficient  Ct = ", fontNormal, Brushes.Black, 20, 40);
            // Ct prints three decimals and x two, matching the formats used again in the Ta
            // substitution below.
            g.DrawString(_seismicLoadsModel.Geometry.Ct.ToString("F3"), fontNormal, Brushes.Black, 110, 40);
            g.DrawString("x = ", fontNormal, Brushes.Black, 200, 40);
            g.DrawString(_seismicLoadsModel.Geometry.X.ToString("F2"), fontNormal, Brushes.Black, 220, 40);


            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Table 12.8-2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Table 12.8-2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            g.TranslateTransform(0, 20);

            g.DrawString("Structural height  hn = ", fontNormal, Brushes.Black, 20, 40);
            // hn is read from Calculations.Hn, while the limit beside it comes from
            // Geometry.Hn_Limit.
            g.DrawString(_seismicLoadsModel.Calculations.Hn.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontNormal, Brushes.Black, 140, 40);

            // In the height check, "NP" is always NG and "NL" always OK, whatever hn is. Otherwise
            // hn above the limit is NG, and hn equal to or below it is OK. For example, hn 160.00
            // with a limit of 160.00 prints " <   160.00" and OK.
            if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NP")
            {
                g.DrawString(" >   Not Permitted", fontNormal, Brushes.Black, 200, 40);
                g.DrawString(" NG ", fontNormal, Brushes.Red, 290, 40);
            }
            else if (_seismicLoadsModel.Geometry.Hn_LimitLabel == "NL")
            {
                g.DrawString(" <   Not Limited", fontNormal, Brushes.Black, 200, 40);
                g.DrawString(" OK ", fontNormal, Brushes.Green, 290, 40);
            }
            else if (_seismicLoadsModel.Calculations.Hn > _seismicLoadsModel.Geometry.Hn_Limit)
            {
                g.DrawString(" >   " + _seismicLoadsModel.Geometry.Hn_Limit.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontNormal, Brushes.Black, 200, 40);
                g.DrawString(" NG ", fontNormal, Brushes.Red, 290, 40);
            }
            else
            {
                g.DrawString(" <   " + _seismicLoadsModel.Geometry.Hn_Limit.ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, fontNormal, Brushes.Black, 200, 40);
                g.DrawString(" OK ", fontNormal, Brushes.Green, 290, 40);
            }

            g.TranslateTransform(0, 20);

            g.DrawString("Fundamental period ", fontNormal, Brushes.Black, 20, 40);
            // The italic text states the formula, and the normal text after it substitutes the
            // model's numbers. Ta itself is read from Calculations, not evaluated from Ct, hn and
            // x here.
            g.DrawString("Ta = Ct * hn ^ x = ", FontItalic, Brushes.Black, 125, 40);
            g.DrawString(_seismicLoadsModel.Geometry.Ct.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Hn.ToString("F2") + " ^ " + _seismicLoadsModel.Geometry.X.ToString("F2") + " = " + _seismicLoadsModel.Calculations.Ta.ToString("F2") + " sec", fontNormal, Brushes.Black, 220, 40);

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Eq. (12.8-8)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Eq. (12.8-7)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            g.TranslateTransform(0, 20);

            g.DrawString("Coefficient ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString("Cs max =  Sd1 * Ie / (R * T) = ", FontItalic, Brushes.Black, 80, 40);
            // T in the formula is filled with Ta, so the substitution shows Sd1, Ie, R and Ta next
            // to CsMax as stored in the model.
            g.DrawString(_seismicLoadsModel.Calculations.Sd1.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + " / (" + _seismicLoadsModel.Geometry.R.ToString("F2") + " * " + _seismicLoadsModel.Calculations.Ta.ToString("F2") + ") = " + _seismicLoadsModel.Calculations.CsMax.ToString("F3"), fontNormal, Brushes.Black, 230, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Eq. (12.8-4)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Eq. (12.8-3)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);

            g.DrawString("Coefficient ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString("Cs min =  0.044 * Sds * Ie >= 0.01 = ", FontItalic, Brushes.Black, 80, 40);
            // This row shows CsMin1 from the model. The Cs row below prints CsMin, a separate
            // field.
            g.DrawString("Max (0.044 * " + _seismicLoadsModel.Calculations.Sds.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + ", 0.01) = " + _seismicLoadsModel.Calculations.CsMin1.ToString("F3"), fontNormal, Brushes.Black, 260, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Eq. (12.8-6)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Eq. (12.8-5)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            // The second lower bound is printed only when S1 is 0.6 or more. Its 20 pixel
            // translation sits inside the branch, so every row below moves down 20 pixels when it
            // is shown.
            if (_seismicLoadsModel.Seismic.S1 >= 0.6)
            {
                g.TranslateTransform(0, 20);
                g.DrawString("Coefficient ", fontNormal, Brushes.Black, 20, 40);
                g.DrawString("Cs min =  0.5 * S1 * Ie / R = ", FontItalic, Brushes.Black, 80, 40);
                g.DrawString("0.5 * " + _seismicLoadsModel.Seismic.S1.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + " / " + _seismicLoadsModel.Geometry.R.ToString("F2") + " = " + _seismicLoadsModel.Calculations.CsMin2.ToString("F3"), fontNormal, Brushes.Black, 230, 40);

                if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    g.DrawString("ASCE Eq. (12.8-7)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
                }
                else
                {
                    g.DrawString("ASCE Eq. (12.8-6)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
                }


            }




            g.TranslateTransform(0, 20);



            g.DrawString("Seismic response coefficient ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString("Cs = Max (Min (Sds * Ie / R, Cs max), Cs min)", FontItalic, Brushes.Black, 170, 40);
            // The second line sits at local y 60 and x 30, under the label. The following 40 pixel
            // translation leaves room for it. The substitution prints CsMin, not CsMin1 or CsMin2.
            g.DrawString("= Max (Min (" + _seismicLoadsModel.Calculations.Sds.ToString("F3") + " * " + _seismicLoadsModel.Calculations.Importance.ToString("F2") + " / " + _seismicLoadsModel.Geometry.R.ToString("F2") + ", " + _seismicLoadsModel.Calculations.CsMax.ToString("F3") + "), " + _seismicLoadsModel.Calculations.CsMin.ToString("F3") + ") = " + _seismicLoadsModel.Calculations.Cs.ToString("F3"), fontNormal, Brushes.Black, 30, 60);

            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 12.8.1.1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 12.8.1.1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            g.TranslateTransform(0, 40);

            // W is printed from SumWx, the same total used in the base shear row and in the sum
            // row of the first table.
            g.DrawString("Effective seismic weight  W = " + _seismicLoadsModel.Calculations.SumWx.ToString("F1") + " " + _seismicLoadsModel.UnitsVariables.Kip, fontNormal, Brushes.Black, 20, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 12.7.2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 12.7.2", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            g.TranslateTransform(0, 20);

            g.DrawString("Seismic base shear ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString("V = Cs * W = ", FontItalic, Brushes.Black, 125, 40);
            // V is printed from Calculations.V. Cs and W are rounded for display, so multiplying
            // the printed factors by hand can differ from V in the last digit.
            g.DrawString(_seismicLoadsModel.Calculations.Cs.ToString("F3") + " * " + _seismicLoadsModel.Calculations.SumWx.ToString("F1") + " = " + _seismicLoadsModel.Calculations.V.ToString("F1") + " " + _seismicLoadsModel.UnitsVariables.Kip, fontNormal, Brushes.Black, 200, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 12.8.1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 12.8.1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);

            g.DrawString("Exponent related to structure period ", fontNormal, Brushes.Black, 20, 40);
            // For Ta = 1.50 the formula gives 0.75 + 0.75 = 1.50, inside the 1.0 to 2.0 range. The
            // number printed, however, is Calculations.k as stored.
            g.DrawString("k = Min (Max (0.75 + 0.5 * Ta, 1.0), 2.0) ", FontItalic, Brushes.Black, 210, 40);
            g.DrawString("= Min (Max (0.75 + 0.5 * " + _seismicLoadsModel.Calculations.Ta.ToString("F2") + ", 1.0), 2.0) = " + _seismicLoadsModel.Calculations.k.ToString("F2"), fontNormal, Brushes.Black, 30, 60);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 12.8.3", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 12.8.3", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }


            g.TranslateTransform(0, 40);

            g.DrawString("Distribution factor ", fontNormal, Brushes.Black, 20, 40);
            // The Cvx, Fx and Fpx rows state formulas only. Their per-story values appear in the
            // two tables below.
            g.DrawString("Cvx = Wx*hx^k / Sum (Wx*hx^k) ", FontItalic, Brushes.Black, 120, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Eq. (12.8-13)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Eq. (12.8-12)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);




            g.DrawString("Lateral seismic force ", fontNormal, Brushes.Black, 20, 40);
            g.DrawString("Fx = Cvx * V ", FontItalic, Brushes.Black, 140, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE Eq. (12.8-12)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE Eq. (12.8-11)", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }



            g.TranslateTransform(0, 20);




            g.DrawString("Diaphragm force ", fontNormal, Brushes.Black, 20, 40);
            // Formula text only. The per-story Fpx values come from Calculations.Fpx in the
            // diaphragm table.
            g.DrawString("Fpx = Min (Max (Sum Fx / Sum Wx, 0.2 * Sds * Ie), 0.4 * Sds * Ie) * Wx ", FontItalic, Brushes.Black, 110, 40);
            if (_seismicLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                g.DrawString("ASCE 12.10.1.1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }
            else
            {
                g.DrawString("ASCE 12.10.1.1", fontNormal, Brushes.DarkRed, wide, 40, stringFormat1);
            }






            g.TranslateTransform(0, 60);


            g.DrawString("VERTICAL DISTRIBUTION OF SEISMIC FORCES", FontBold, Brushes.Green, (20 + wide) / 2, 20, stringFormat2);
            g.DrawLine(Pens.Black, new Point(20, 35), new Point(wide, 35));
            g.DrawLine(Pens.Black, new Point(20, 37), new Point(wide, 37));






            // From here the x origin is also shifted 20 pixels, so table columns are measured from
            // the left margin. This x shift stays in effect for both tables and is undone at the
            // design code section.
            g.TranslateTransform(20, 40);

            g.DrawString("Story", fontNormal, Brushes.DarkRed, 0, 0);
            // Header cells are drawn in 40 pixel tall rectangles with center alignment, so longer
            // captions wrap onto two lines. The rule at y 27 sits below them, and the 30 pixel
            // move starts the first data row under it.
            g.DrawString("Weight Wx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(45, 0, 50, 40), stringFormat2);
            g.DrawString("Height hx (" + _seismicLoadsModel.UnitsVariables.Feet + ")", fontNormal, Brushes.DarkRed, new Rectangle(105, 0, 50, 40), stringFormat2);
            g.DrawString("hx^k", fontNormal, Brushes.DarkRed, new Rectangle(165, 0, 60, 40), stringFormat2);
            g.DrawString("Wx*hx^k", fontNormal, Brushes.DarkRed, new Rectangle(230, 0, 70, 40), stringFormat2);
            g.DrawString("Cvx", fontNormal, Brushes.DarkRed, new Rectangle(310, 0, 60, 40), stringFormat2);
            g.DrawString("Force Fx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(384, 0, 48, 40), stringFormat2);
            g.DrawString("Shear Vx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(445, 0, 50, 40), stringFormat2);
            g.DrawString("Moment Mx (" + _seismicLoadsModel.UnitsVariables.K_ft + ")", fontNormal, Brushes.DarkRed, new Rectangle(510, 0, 60, 40), stringFormat2);




            g.DrawLine(Pens.Black, new Point(0, 27), new Point(570, 27));

            g.TranslateTransform(0, 30);






            // Rows run from the top story down. Index NumberOfStories - 1 comes first, printed as
            // story NumberOfStories, and index 0 comes last as story 1. Every array read here
            // needs at least NumberOfStories entries. With zero stories the loop draws nothing,
            // and the sums follow straight after the header.
            for (var j = _seismicLoadsModel.Geometry.NumberOfStories - 1; j >= 0; j--)
            {

                g.DrawString((j + 1).ToString(), fontNormal, Brushes.Black, 12, 0);
                // Each value is centered on an x under the middle of its header rectangle. For
                // example, the weight header spans 45 to 95 and its values center on 70.
                g.DrawString(_seismicLoadsModel.Geometry.StoryWeight[j].ToString("F0"), fontNormal, Brushes.Black, 70, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Hx[j].ToString("F2"), fontNormal, Brushes.Black, 130, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Hxk[j].ToString("F0"), fontNormal, Brushes.Black, 195, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.WxHxk[j].ToString("F0"), fontNormal, Brushes.Black, 265, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Cvx[j].ToString("F4"), fontNormal, Brushes.Black, 340, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Fx[j].ToString("F1"), fontNormal, Brushes.Black, 410, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Vx[j].ToString("F1"), fontNormal, Brushes.Black, 470, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Mx[j].ToString("F1"), fontNormal, Brushes.Black, 540, 0, stringFormat2);

                // Each row advances the origin 20 pixels, so after the loop the origin sits one
                // row below the last story printed.
                g.TranslateTransform(0, 20);
            }

            // Drawn at y -5 relative to the advanced origin, this rule falls between the last
            // story row and the sum row.
            g.DrawLine(Pens.Black, new Point(0, -5), new Point(570, -5));


            g.DrawString("Sum =", fontNormal, Brushes.Black, 0, 0);
            // Only the weight, Wx*hx^k, force and moment columns get totals, and they reuse those
            // columns' center positions.
            g.DrawString(_seismicLoadsModel.Calculations.SumWx.ToString("F0"), fontNormal, Brushes.Black, 70, 0, stringFormat2);
            g.DrawString(_seismicLoadsModel.Calculations.SumWxHxk.ToString("F0"), fontNormal, Brushes.Black, 265, 0, stringFormat2);
            // Base V prints SumFx and Base M prints M from the model. Neither is summed from the
            // rows in this method.
            g.DrawString("Base V = ", fontNormal, Brushes.Black, 330, 0);
            g.DrawString(_seismicLoadsModel.Calculations.SumFx.ToString("F1"), fontNormal, Brushes.Black, 410, 0, stringFormat2);
            g.DrawString("Base M = ", fontNormal, Brushes.Black, 450, 0);
            g.DrawString(_seismicLoadsModel.Calculations.M.ToString("F1"), fontNormal, Brushes.Black, 540, 0, stringFormat2);






            g.TranslateTransform(0, 20);


            // The heading is centered at local x 230 with rules from 0 to 440, so this section
            // spans the narrower diaphragm table rather than the width used above.
            g.DrawString("SEISMIC DIAPHRAGM FORCES", FontBold, Brushes.Green, 230, 20, stringFormat2);
            g.DrawLine(Pens.Black, new Point(0, 35), new Point(440, 35));
            g.DrawLine(Pens.Black, new Point(0, 37), new Point(440, 37));




            g.TranslateTransform(0, 40);

            g.DrawString("Story", fontNormal, Brushes.DarkRed, 0, 0);
            g.DrawString("Weight Wx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(45, 0, 50, 40), stringFormat2);
            // These column rectangles end at 435, inside the 440 rule drawn under the header.
            g.DrawString("Sum Wx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(100, 0, 60, 40), stringFormat2);
            g.DrawString("Force Fx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(171, 0, 48, 40), stringFormat2);
            g.DrawString("Sum Fx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(240, 0, 50, 40), stringFormat2);
            g.DrawString("Sum Fx / Sum Wx", fontNormal, Brushes.DarkRed, new Rectangle(310, 0, 60, 40), stringFormat2);
            g.DrawString("Force Fpx (" + _seismicLoadsModel.UnitsVariables.Kip + ")", fontNormal, Brushes.DarkRed, new Rectangle(385, 0, 50, 40), stringFormat2);

            g.DrawLine(Pens.Black, new Point(0, 27), new Point(440, 27));

            g.TranslateTransform(0, 30);

            // The same top-down order and array length rule as the first table apply here.
            for (var k = _seismicLoadsModel.Geometry.NumberOfStories - 1; k >= 0; k--)
            {

                g.DrawString((k + 1).ToString(), fontNormal, Brushes.Black, 12, 0);
                g.DrawString(_seismicLoadsModel.Geometry.StoryWeight[k].ToString("F0"), fontNormal, Brushes.Black, 70, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.CumulativeWx[k].ToString("F0"), fontNormal, Brushes.Black, 130, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Fx[k].ToString("F1"), fontNormal, Brushes.Black, 195, 0, stringFormat2);
                // The Sum Fx column prints Vx[k], the story shear, so the next column divides that
                // shear by the cumulative weight.
                g.DrawString(_seismicLoadsModel.Calculations.Vx[k].ToString("F1"), fontNormal, Brushes.Black, 265, 0, stringFormat2);
                // Math.Max keeps the divisor at 0.1 or more, so a zero cumulative weight gives a
                // finite number instead of infinity or NaN. For example, Vx 50 with CumulativeWx
                // 500 prints 0.1000, and Vx 5 with CumulativeWx 0 prints 50.0000.
                g.DrawString((_seismicLoadsModel.Calculations.Vx[k] / Math.Max(0.1, _seismicLoadsModel.Calculations.CumulativeWx[k])).ToString("F4"), fontNormal, Brushes.Black, 340, 0, stringFormat2);
                g.DrawString(_seismicLoadsModel.Calculations.Fpx[k].ToString("F1"), fontNormal, Brushes.Black, 410, 0, stringFormat2);

                g.TranslateTransform(0, 20);
            }

            g.DrawLine(Pens.Black, new Point(0, -5), new Point(440, -5));





            // Combined with the earlier 20 pixel shift, the x origin is now at -260. The heading
            // at local x 420 is therefore centered at pixel 160, and the rules run from pixel 40
            // to 280.
            g.TranslateTransform(-280, 20);



            g.DrawString("DESIGN CODES", FontBold, Brushes.Green, 420, 20, stringFormat2);
            g.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            g.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));

            g.DrawString("Design Code  ...................", fontNormal, Brushes.Black, 300, 40);
            // Printed as the raw DesignCode string, the same value compared against "ASCE 7-22"
            // for every reference above.
            g.DrawString(_seismicLoadsModel.CriteriaVariables.DesignCode, fontNormal, Brushes.Blue, 470, 40);
            // The Graphics and the drawing objects created above are disposed here, while the
            // Bitmap is left open and returned to the caller.
            g.Dispose();
            stringFormat1.Dispose();
            stringFormat2.Dispose();
            fontNormal.Dispose();
            FontBold.Dispose();
            FontItalic.Dispose();
            fontTiltle.Dispose();
            fontUnderline.Dispose();
            fontUnderBold.Dispose();
            blackPen.Dispose();




            return image;
        }
    }
}
