/*
 * Prints the fixed header and footer of a report page onto the Graphics of a PrintPageEventArgs,
 * using absolute page coordinates between x=100 and x=750. Header lays out the company block and
 * an optional scaled logo, then the project, engineer and description fields, a page-number blank
 * and today's date. It ends with a title band between two pairs of rules at y=156/158 and 178/180.
 * Footer resets any transform, prints "page of total" and overlays watermark images for demo or
 * academic runs. Text and images come from the model's GlobalVariables and OutputVariables; the
 * academic check reads the static CoreModel.GlobalVariables.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using WindLoadsManager.Models;

namespace WindLoadsManager.Services
{
    /// <summary>
    /// Holds no state; each call creates its own fonts and formats.
    /// </summary>
    public class ReportService
    {
        #region Header
        /// <summary>
        /// Picks one of four layouts: wide logo with company name, wide logo without it, compact
        /// logo, or no logo. The flags are compared against the exact string "y", so any other
        /// value, including "Y", counts as off.
        /// </summary>
        public void Header(PrintPageEventArgs e, WindLoadsModel _windLoadsModel)
        {
            StringFormat drawFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            StringFormat drawFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            // FitBlackBox lets glyph overhangs extend past the layout rectangle instead of being
            // clipped at it.
            var drawFormat = new StringFormat(StringFormatFlags.FitBlackBox);

            Font _underline10 = new Font("Arial", 10);
            Font _boldFont = new Font("Arial", 10, FontStyle.Bold);
            Font _boldFont9 = new Font("Arial", 9, FontStyle.Bold);
            Font _boldFont8 = new Font("Arial", 8, FontStyle.Bold);

            // Both widths are measured up front so each company-name block can choose its font:
            // 10-point bold if it is narrower than the box, else 9-point, else 8-point, which is
            // not measured and may still be wider.
            var _sizeCompanyName = e.Graphics.MeasureString(_windLoadsModel.GlobalVariables.CompanyName, _boldFont);
            var _sizeCompanyName2 = e.Graphics.MeasureString(_windLoadsModel.GlobalVariables.CompanyName, _boldFont9);

            // The logo is used only when the flag is "y" and an image is present; otherwise the
            // no-logo layout runs.
            if (_windLoadsModel.GlobalVariables.IncludeLogo == "y" && _windLoadsModel.GlobalVariables.Logo != null)
            {
                double _ratio;
                // The division is done in double, so a 250×100 logo gives 2.5 and counts as wide,
                // where integer division would give 2.
                if (Convert.ToDouble(_windLoadsModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_windLoadsModel.GlobalVariables.Logo.Height) > 2)
                {
                    if (_windLoadsModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Fits the logo into 240×30 so the name can sit below it at y=135. For
                        // example, 600×100 gives min(0.3, 0.4) = 0.3 and is drawn at 180×30.
                        _ratio = Math.Min(30.0F / _windLoadsModel.GlobalVariables.Logo.Height, 240.0F / _windLoadsModel.GlobalVariables.Logo.Width);

                        // The name box sits under the logo, 250 wide from x=100; Address and City
                        // are not printed in this layout.
                        Rectangle _companyNameRect = new Rectangle(100, 135, 250, 15);
                        if (_sizeCompanyName.Width < _companyNameRect.Width)
                        {
                            e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                                  _boldFont,
                                                  System.Drawing.Brushes.Green,
                                                  _companyNameRect,
                                                  drawFormat);

                        }
                        else if (_sizeCompanyName2.Width < _companyNameRect.Width)
                        {
                            e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                                  _boldFont9,
                                                  System.Drawing.Brushes.Green,
                                                  _companyNameRect,
                                                  drawFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                                 _boldFont8,
                                                 System.Drawing.Brushes.Green,
                                                  _companyNameRect,
                                                  drawFormat);

                        }
                    }
                    else
                    {
                        // Without a name line the logo may reach 240×50. For example, 600×100
                        // gives min(0.5, 0.4) = 0.4 and is drawn at 240×40.
                        _ratio = Math.Min(50.0F / _windLoadsModel.GlobalVariables.Logo.Height, 240.0F / _windLoadsModel.GlobalVariables.Logo.Width);
                    }

                    // Field labels at x=360 and values at x=425, on rows y=100, 120 and 140.
                    e.Graphics.DrawString("Project:", _underline10, System.Drawing.Brushes.Black, (float)360, 100);
                    e.Graphics.DrawString("Engineer:", _underline10, System.Drawing.Brushes.Black, (float)360, 120);
                    e.Graphics.DrawString("Descrip:", _underline10, System.Drawing.Brushes.Black, (float)360, 140);

                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Project, _underline10, System.Drawing.Brushes.Black, (float)425, 100);
                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Engineer, _underline10, System.Drawing.Brushes.Black, (float)425, 120);
                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Description, _underline10, System.Drawing.Brushes.Black, (float)425, 140);
                }
                else
                {
                    // A compact logo fits a 55×55 square. For example, 200×400 gives 55/400 =
                    // 0.1375 and is drawn at 27×55, with 27.5 truncated.
                    _ratio = 55.0F / Math.Max(_windLoadsModel.GlobalVariables.Logo.Width, _windLoadsModel.GlobalVariables.Logo.Height);

                    if (_windLoadsModel.GlobalVariables.IncludeCompanyName == "y")
                    {

                        // The company block starts at x=160, right of the logo's maximum extent
                        // (100 + 55 = 155). It is 215 wide, so it ends at 375.
                        Rectangle _companyNameRect = new Rectangle(160, 100, 215, 15);
                        if (_sizeCompanyName.Width < _companyNameRect.Width)
                        {
                            e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                                  _boldFont,
                                                  System.Drawing.Brushes.Green,
                                                  _companyNameRect,
                                                  drawFormat);

                        }
                        else if (_sizeCompanyName2.Width < _companyNameRect.Width)
                        {
                            e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                                  _boldFont9,
                                                  System.Drawing.Brushes.Green,
                                                  _companyNameRect,
                                                  drawFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                                 _boldFont8,
                                                 System.Drawing.Brushes.Green,
                                                  _companyNameRect,
                                                  drawFormat);

                        }

                        e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Address, _underline10, System.Drawing.Brushes.Green, (float)160, 120);
                        e.Graphics.DrawString(_windLoadsModel.GlobalVariables.City, _underline10, System.Drawing.Brushes.Green, (float)160, 140);
                    }
                    // Labels move to x=385 and values to x=450, clear of the company block ending
                    // at x=375.
                    e.Graphics.DrawString("Project:", _underline10, System.Drawing.Brushes.Black, (float)385, 100);
                    e.Graphics.DrawString("Engineer:", _underline10, System.Drawing.Brushes.Black, (float)385, 120);
                    e.Graphics.DrawString("Descrip:", _underline10, System.Drawing.Brushes.Black, (float)385, 140);

                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Project, _underline10, System.Drawing.Brushes.Black, (float)450, 100);
                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Engineer, _underline10, System.Drawing.Brushes.Black, (float)450, 120);
                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Description, _underline10, System.Drawing.Brushes.Black, (float)450, 140);
                }

                // The casts truncate, and the floor of 1 keeps an extreme aspect ratio from giving
                // a zero size. For example, a 5000×10 logo scales by 0.048 to a height of 0.48,
                // which becomes 1.
                int _imageWidth = (int)Math.Max(_windLoadsModel.GlobalVariables.Logo.Width * _ratio, 1);
                int _imageHeight = (int)Math.Max(_windLoadsModel.GlobalVariables.Logo.Height * _ratio, 1);

                // The whole source image, measured in pixels, is stretched into the destination
                // box at (100,100).
                e.Graphics.DrawImage(_windLoadsModel.GlobalVariables.Logo,
                                     new Rectangle(100, 100, _imageWidth, _imageHeight),
                                     new Rectangle(0, 0, _windLoadsModel.GlobalVariables.Logo.Width, _windLoadsModel.GlobalVariables.Logo.Height),
                                     GraphicsUnit.Pixel);
            }
            else
            {
                // Without a logo the company block always prints at (100,100), whatever
                // IncludeCompanyName holds, followed by Address and City.
                Rectangle _companyNameRect = new Rectangle(100, 100, 250, 15);
                if (_sizeCompanyName.Width < _companyNameRect.Width)
                {
                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                          _boldFont,
                                          System.Drawing.Brushes.Green,
                                          _companyNameRect,
                                          drawFormat);

                }
                else if (_sizeCompanyName2.Width < _companyNameRect.Width)
                {
                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                          _boldFont9,
                                          System.Drawing.Brushes.Green,
                                          _companyNameRect,
                                          drawFormat);
                }
                else
                {
                    e.Graphics.DrawString(_windLoadsModel.GlobalVariables.CompanyName,
                                         _boldFont8,
                                         System.Drawing.Brushes.Green,
                                          _companyNameRect,
                                          drawFormat);

                }

                e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Address, _underline10, System.Drawing.Brushes.Green, (float)100, 120);
                e.Graphics.DrawString(_windLoadsModel.GlobalVariables.City, _underline10, System.Drawing.Brushes.Green, (float)100, 140);

                e.Graphics.DrawString("Project:", _underline10, System.Drawing.Brushes.Black, (float)360, 100);
                e.Graphics.DrawString("Engineer:", _underline10, System.Drawing.Brushes.Black, (float)360, 120);
                e.Graphics.DrawString("Descrip:", _underline10, System.Drawing.Brushes.Black, (float)360, 140);

                e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Project, _underline10, System.Drawing.Brushes.Black, (float)425, 100);
                e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Engineer, _underline10, System.Drawing.Brushes.Black, (float)425, 120);
                e.Graphics.DrawString(_windLoadsModel.GlobalVariables.Description, _underline10, System.Drawing.Brushes.Black, (float)425, 140);
            }

            // Right-aligned at x=750, the right edge of the header. The page number is left as a
            // blank to fill in, and the date uses the current culture's short format.
            e.Graphics.DrawString("Page # ___", _underline10, System.Drawing.Brushes.Black, (float)750, 100, drawFormatRight);
            e.Graphics.DrawString(System.DateTime.Today.ToShortDateString(), _underline10, System.Drawing.Brushes.Black, (float)750, 120, drawFormatRight);

            // Two rules 2 units apart above the title band, matched by the pair at y=178/180 below
            // it.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 158), new Point(750, 158));

            // Program name and version at the left edge, the title centred at x=425 (the midpoint
            // of 100 and 750), and a web address right-aligned at 750.
            e.Graphics.DrawString("ALNORIO Analysis " + _windLoadsModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), System.Drawing.Brushes.Red, (float)100, (float)160);
            e.Graphics.DrawString("WIND LOADS", new Font("Arial", 12, FontStyle.Bold), System.Drawing.Brushes.Red, (float)425, (float)159, drawFormatCenter);
            e.Graphics.DrawString("www.bravelin.com", new Font("Arial", 10, FontStyle.Italic), System.Drawing.Brushes.Red, (float)750, (float)160, drawFormatRight);
            
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 180), new Point(750, 180));
        }
        #endregion

        #region Footer
        /// <summary>
        /// Clears any transform left on the Graphics by earlier drawing, so the footer lands at
        /// fixed page coordinates whatever the page body did.
        /// </summary>
        public void Footer(PrintPageEventArgs e, WindLoadsModel _windLoadsModel, ref int page)
        {
            StringFormat drawFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            e.Graphics.ResetTransform();

            // Page 2 with TotalPages 5 prints "2 of 5", right-aligned at (750,1000); TotalPages
            // has to be set before pages are printed for the total to be correct.
            e.Graphics.DrawString(page.ToString() + " of " + _windLoadsModel.OutputVariables.TotalPages.ToString(), new Font("Arial", 8), System.Drawing.Brushes.Black, (float)750, (float)1000, drawFormatRight);

            // The demo watermark is drawn at 1.5× its pixel size with its top-left corner at
            // (200,300); a 300×200 image covers 450×300.
            if (_windLoadsModel.GlobalVariables.Demo == "y")
            {
                // Bicubic interpolation smooths the enlargement, and the mode stays set on
                // e.Graphics after Footer returns.
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int _imageWidth = (int)Math.Max(_windLoadsModel.GlobalVariables.Watermark.Width * 1.5, 1);
                int _imageHeight = (int)Math.Max(_windLoadsModel.GlobalVariables.Watermark.Height * 1.5, 1);

                e.Graphics.DrawImage(_windLoadsModel.GlobalVariables.Watermark,
                                     new Rectangle(200, 300, _imageWidth, _imageHeight),
                                     new Rectangle(0, 0, _windLoadsModel.GlobalVariables.Watermark.Width, _windLoadsModel.GlobalVariables.Watermark.Height),
                                     GraphicsUnit.Pixel);
            }
            // Checked independently of Demo, so both watermarks can appear on one page; this flag
            // comes from the static CoreModel rather than the model argument.
            if (CoreModel.GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // 1.7× scale with the top-left corner at (110,250); a 300×200 image becomes
                // 510×340.
                int _imageWidth = (int)Math.Max(_windLoadsModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1);
                int _imageHeight = (int)Math.Max(_windLoadsModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1);

                e.Graphics.DrawImage(_windLoadsModel.GlobalVariables.WatermarkEdu,
                                     new Rectangle(110, 250, _imageWidth, _imageHeight),
                                     new Rectangle(0, 0, _windLoadsModel.GlobalVariables.WatermarkEdu.Width, _windLoadsModel.GlobalVariables.WatermarkEdu.Height),
                                     GraphicsUnit.Pixel);
            }
        }
        #endregion
    }
}
