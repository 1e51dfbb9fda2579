/*
 * Draws the fixed header and footer of each printed page of the snow-load report onto the Graphics
 * of a PrintPageEventArgs. Header picks one of three layouts, depending on whether a logo is
 * present and whether it is wide: it places the logo, company block and project details, then
 * always draws the page/date column and a double-ruled title band. Footer resets any transform and
 * then adds the page count and up to two watermarks. The caller is expected to call both methods
 * for each page inside a PrintPage handler.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using SnowLoadsManager.Models;

namespace SnowLoadsManager.Services
{
    /// <summary>
    /// Stateless. Every value comes from the model and event arguments passed into each call.
    /// </summary>
    public class ReportService
    {
        public ReportService()
        {
        }

        /// <summary>
        /// All positions are fixed coordinates in the page's Graphics units. The left block starts
        /// at x=100, the right edge is x=750, and the header content ends at the rule at y=180, so
        /// body drawing should start below that.
        /// </summary>
        public void Header(SnowLoadsModel _snowLoadsModel, PrintPageEventArgs e)
        {
            // Formatting center alignment
            StringFormat centerFormat = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat rightFormat = new StringFormat { Alignment = StringAlignment.Far };
            // FitBlackBox lets glyphs overhang the 15-unit-high layout rectangle instead of being
            // clipped at its edge.
            StringFormat fitFormat = new StringFormat(StringFormatFlags.FitBlackBox);

            // Fonts
            Font arialFont = new Font("Arial", 10);
            Font arialBoldFont = new Font("Arial", 10, FontStyle.Bold);
            Font arialMedium10Bold = new Font("Arial", 9, FontStyle.Bold);
            Font arialSmall8Bold = new Font("Arial", 8, FontStyle.Bold);

            // Measure company name strings
            SizeF textSize;
            // Both widths are measured once up front and reused by all three company-name
            // branches. The 8-point font is never measured; it is the fallback when neither larger
            // font fits.
            textSize = e.Graphics.MeasureString(_snowLoadsModel.GlobalVariables.CompanyName, arialBoldFont);
            SizeF textSize2;
            textSize2 = e.Graphics.MeasureString(_snowLoadsModel.GlobalVariables.CompanyName, arialMedium10Bold);

            // Both conditions must hold to use a logo layout. IncludeLogo set to "y" with a null
            // Logo falls through to the text-only layout.
            if (_snowLoadsModel.GlobalVariables.IncludeLogo == "y" && _snowLoadsModel.GlobalVariables.Logo != null)
            {
                double imageHeightRatio;
                int intWidth, intHeight;

                // A width-to-height ratio above 2 selects the wide layout. The logo sits on its
                // own at (100,100), the company name goes below it, and the project labels start
                // at x=360. For example, a 600×100 logo has ratio 6 and takes this branch, while a
                // 200×150 logo (ratio 1.33) does not.
                if ((Convert.ToDouble(_snowLoadsModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_snowLoadsModel.GlobalVariables.Logo.Height)) > 2.0)
                {
                    if (_snowLoadsModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // The scale is capped at 30 high and 240 wide so the name at y=135 stays
                        // clear of the logo. For 600×100: min(30/100, 240/600) = min(0.3, 0.4) =
                        // 0.3, which gives 180×30.
                        imageHeightRatio = Math.Min(30f / _snowLoadsModel.GlobalVariables.Logo.Height, 240f / _snowLoadsModel.GlobalVariables.Logo.Width);
                        Rectangle rect = new Rectangle(100, 135, 250, 15);
                        // Tries bold 10, then bold 9, and otherwise uses bold 8, choosing the
                        // first whose measured width is under the 250-wide box. This wide-logo
                        // branch does not draw Address or City.
                        if (textSize.Width < rect.Width)
                        {
                            e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialBoldFont, Brushes.Green, rect, fitFormat);
                        }
                        else if (textSize2.Width < rect.Width)
                        {
                            e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialMedium10Bold, Brushes.Green, rect, fitFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialSmall8Bold, Brushes.Green, rect, fitFormat);
                        }
                    }
                    else
                    {
                        // With no company name below it, the logo may be up to 50 high. For
                        // 600×100: min(0.5, 0.4) = 0.4, which gives 240×40.
                        imageHeightRatio = Math.Min(50f / _snowLoadsModel.GlobalVariables.Logo.Height, 240f / _snowLoadsModel.GlobalVariables.Logo.Width);
                    }

                    e.Graphics.DrawString("Project:", arialFont, Brushes.Black, 360f, 100f);
                    e.Graphics.DrawString("Engineer:", arialFont, Brushes.Black, 360f, 120f);
                    e.Graphics.DrawString("Descrip:", arialFont, Brushes.Black, 360f, 140f);
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Project, arialFont, Brushes.Black, 425f, 100f);
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Engineer, arialFont, Brushes.Black, 425f, 120f);
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Description, arialFont, Brushes.Black, 425f, 140f);
                }
                else
                {
                    // Scales so the longer side becomes 55. For example, 200×150 gives 55/200 =
                    // 0.275, which yields about 55×41. The logo then leaves room for the company
                    // block at x=160.
                    imageHeightRatio = 55f / Math.Max(_snowLoadsModel.GlobalVariables.Logo.Width, _snowLoadsModel.GlobalVariables.Logo.Height);

                    if (_snowLoadsModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // In this branch the company block sits to the right of the logo, in a
                        // 215-wide box. That is why the labels shift to x=385 and the values to
                        // x=450.
                        Rectangle rect = new Rectangle(160, 100, 215, 15);
                        if (textSize.Width < rect.Width)
                        {
                            e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialBoldFont, Brushes.Green, rect, fitFormat);
                        }
                        else if (textSize2.Width < rect.Width)
                        {
                            e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialMedium10Bold, Brushes.Green, rect, fitFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialSmall8Bold, Brushes.Green, rect, fitFormat);
                        }
                        e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Address, arialFont, Brushes.Green, 160f, 120f);
                        e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.City, arialFont, Brushes.Green, 160f, 140f);
                    }
                    e.Graphics.DrawString("Project:", arialFont, Brushes.Black, 385f, 100f);
                    e.Graphics.DrawString("Engineer:", arialFont, Brushes.Black, 385f, 120f);
                    e.Graphics.DrawString("Descrip:", arialFont, Brushes.Black, 385f, 140f);
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Project, arialFont, Brushes.Black, 450f, 100f);
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Engineer, arialFont, Brushes.Black, 450f, 120f);
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Description, arialFont, Brushes.Black, 450f, 140f);
                }

                // Casting to int truncates. Math.Max keeps each side at least 1 pixel, so a very
                // large source image still gives a drawable destination rectangle.
                intWidth = (int)Math.Max((double)_snowLoadsModel.GlobalVariables.Logo.Width * imageHeightRatio, 1.0);
                intHeight = (int)Math.Max((double)_snowLoadsModel.GlobalVariables.Logo.Height * imageHeightRatio, 1.0);
                e.Graphics.DrawImage(_snowLoadsModel.GlobalVariables.Logo,
                                     new Rectangle(100, 100, intWidth, intHeight),
                                     new Rectangle(0, 0, _snowLoadsModel.GlobalVariables.Logo.Width, _snowLoadsModel.GlobalVariables.Logo.Height),
                                     GraphicsUnit.Pixel);
            }
            else
            {
                // No logo → just draw company name and address
                Rectangle rect = new Rectangle(100, 100, 250, 15);
                // The text-only layout uses the same font fallback as the logo branches, but
                // against a 250-wide box at (100,100). Address and City go on the next two 20-unit
                // rows.
                if (textSize.Width < rect.Width)
                {
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialBoldFont, Brushes.Green, rect, fitFormat);
                }
                else if (textSize2.Width < rect.Width)
                {
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialMedium10Bold, Brushes.Green, rect, fitFormat);
                }
                else
                {
                    e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.CompanyName, arialSmall8Bold, Brushes.Green, rect, fitFormat);
                }
                e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Address, arialFont, Brushes.Green, 100f, 120f);
                e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.City, arialFont, Brushes.Green, 100f, 140f);

                e.Graphics.DrawString("Project:", arialFont, Brushes.Black, 360f, 100f);
                e.Graphics.DrawString("Engineer:", arialFont, Brushes.Black, 360f, 120f);
                e.Graphics.DrawString("Descrip:", arialFont, Brushes.Black, 360f, 140f);
                e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Project, arialFont, Brushes.Black, 425f, 100f);
                e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Engineer, arialFont, Brushes.Black, 425f, 120f);
                e.Graphics.DrawString(_snowLoadsModel.GlobalVariables.Description, arialFont, Brushes.Black, 425f, 140f);
            }

            // Right-aligned at x=750. The page number is left as a blank line to fill in, and the
            // date uses the current culture's short date format.
            e.Graphics.DrawString("Page # ___", arialFont, Brushes.Black, 750f, 100f, rightFormat);
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), arialFont, Brushes.Black, 750f, 120f, rightFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));
            e.Graphics.DrawString("ALNORIO Analysis " + _snowLoadsModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100f, 160f);
            e.Graphics.DrawString("SNOW LOADS", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425f, 159f, centerFormat);
            e.Graphics.DrawString("www.vendor.example", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750f, 160f, rightFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        /// <summary>
        /// Call this after the page body. page and totalPages are only read to write "page of
        /// total"; this method does not change them.
        /// </summary>
        public void Footer(SnowLoadsModel _snowLoadsModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            StringFormat rightFormat = new StringFormat { Alignment = StringAlignment.Far };

            // Removes any translation or scaling the body drawing left on the Graphics, so the
            // footer and watermarks land at absolute page positions.
            e.Graphics.ResetTransform();
            e.Graphics.DrawString(page.ToString() + " of " + totalPages.ToString(), new Font("Arial", 8), Brushes.Black, 750f, 1040f, rightFormat);

            // Demo must equal "y" exactly. The watermark is then drawn at 1.5 times its pixel
            // size, with its corner at (200,300), over whatever the body already drew.
            if (_snowLoadsModel.GlobalVariables.Demo == "y")
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                int intWidth = (int)Math.Max((double)_snowLoadsModel.GlobalVariables.Watermark.Width * 1.5, 1.0);
                int intHeight = (int)Math.Max((double)_snowLoadsModel.GlobalVariables.Watermark.Height * 1.5, 1.0);
                e.Graphics.DrawImage(_snowLoadsModel.GlobalVariables.Watermark,
                                     new Rectangle(200, 300, intWidth, intHeight),
                                     new Rectangle(0, 0, _snowLoadsModel.GlobalVariables.Watermark.Width, _snowLoadsModel.GlobalVariables.Watermark.Height),
                                     GraphicsUnit.Pixel);
            }

            // This flag is read from CoreModel, not from the model passed in. The academic
            // watermark is drawn at 1.7 times size at (110,250), and can be drawn along with the
            // demo watermark.
            if (CoreModel.GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                int intWidth = (int)Math.Max((double)_snowLoadsModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1.0);
                int intHeight = (int)Math.Max((double)_snowLoadsModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1.0);
                e.Graphics.DrawImage(_snowLoadsModel.GlobalVariables.WatermarkEdu,
                                     new Rectangle(110, 250, intWidth, intHeight),
                                     new Rectangle(0, 0, _snowLoadsModel.GlobalVariables.WatermarkEdu.Width, _snowLoadsModel.GlobalVariables.WatermarkEdu.Height),
                                     GraphicsUnit.Pixel);
            }
        }
    }
}
