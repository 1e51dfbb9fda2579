/*
 * Draws the fixed page header and footer of a printed beam report onto the Graphics of a
 * PrintPageEventArgs, so both methods belong inside a PrintPage handler, called once per page.
 * Header chooses one of three layouts: a wide logo (width/height above 2), a compact logo, or text
 * only. It scales the logo to a target box and steps the company-name font down from bold 10 to
 * bold 9 to bold 8 until it fits. Footer clears any transform, writes the "page of total" counter
 * and overlays watermark images. The class keeps no state; all values come from the BeamModel and
 * from CoreModel.GlobalVariables.IsAcademicVersion.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;
using CoreModel;

namespace BeamManager.Services
{
    public class ReportService
    {
        /// <summary>
        /// Draws at fixed page coordinates between x 100 and x 750, with text rows at y 100, 120
        /// and 140. The labels column moves from x 360 to x 385 when a compact logo shares the left
        /// side with the company name and address.
        /// </summary>
        public void Header(BeamModel _beamModel, PrintPageEventArgs e)
        {
            // Centers text on its x coordinate; used only for the title centered at x 425.
            StringFormat right = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            StringFormat fRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };
            // FitBlackBox lets glyphs overhang the layout rectangle rather than being clipped at
            // its edge.
            StringFormat stringFormat = new StringFormat(StringFormatFlags.FitBlackBox);
            Font f = new Font("Arial", 10);
            Font f1 = new Font("Arial", 10, FontStyle.Bold);
            Font f2 = new Font("Arial", 9, FontStyle.Bold);
            Font f3 = new Font("Arial", 8, FontStyle.Bold);
            // Widths are measured once at bold 10 and bold 9. If neither is narrower than the
            // target box, bold 8 is drawn without being measured.
            SizeF sizeF = e.Graphics.MeasureString(_beamModel.GlobalVariables.CompanyName, f1);
            SizeF sizeF2 = e.Graphics.MeasureString(_beamModel.GlobalVariables.CompanyName, f2);
            // The logo layouts run only when IncludeLogo is exactly "y" and an image is present;
            // any other value falls through to the text-only layout.
            if (_beamModel.GlobalVariables.IncludeLogo == "y" && _beamModel.GlobalVariables.Logo != null)
            {
                double num;
                // Aspect-ratio test: a 600x200 logo gives 3.0 and takes the wide layout, while a
                // 200x200 logo gives 1.0 and takes the compact layout.
                if ((double)System.Convert.ToInt32(_beamModel.GlobalVariables.Logo.Width) / System.Convert.ToDouble(_beamModel.GlobalVariables.Logo.Height) > 2.0)
                {
                    if (_beamModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Fits the logo within 30 high by 240 wide so the company name fits
                        // beneath it at y 135. For example, 600x200 gives min(0.15, 0.4) = 0.15,
                        // so the logo is drawn 90x30.
                        num = Math.Min(30f / _beamModel.GlobalVariables.Logo.Height, 240f / _beamModel.GlobalVariables.Logo.Width);
                        Rectangle rect = new Rectangle(100, 135, 250, 15);
                        if (sizeF.Width < (float)rect.Width)
                        {
                            e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f1, Brushes.Green, rect, stringFormat);
                        }
                        else if (sizeF2.Width < (float)rect.Width)
                        {
                            e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f2, Brushes.Green, rect, stringFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f3, Brushes.Green, rect, stringFormat);
                        }
                    }
                    else
                    {
                        // With no company name the logo may be 50 high. For example, 600x200 gives
                        // min(0.25, 0.4) = 0.25, so the logo is drawn 150x50.
                        num = Math.Min(50f / _beamModel.GlobalVariables.Logo.Height, 240f / _beamModel.GlobalVariables.Logo.Width);
                    }
                    e.Graphics.DrawString("Project:", f, Brushes.Black, 360f, 100f);
                    e.Graphics.DrawString("Engineer:", f, Brushes.Black, 360f, 120f);
                    e.Graphics.DrawString("Descrip:", f, Brushes.Black, 360f, 140f);
                    e.Graphics.DrawString(_beamModel.GlobalVariables.Project, f, Brushes.Black, 425f, 100f);
                    e.Graphics.DrawString(_beamModel.GlobalVariables.Engineer, f, Brushes.Black, 425f, 120f);
                    e.Graphics.DrawString(_beamModel.GlobalVariables.Description, f, Brushes.Black, 425f, 140f);
                }
                else
                {
                    // Scales the longer side to 55. For example, 200x100 gives 0.275, so the logo
                    // is drawn 55x27 after truncation.
                    num = 55f / Math.Max(_beamModel.GlobalVariables.Logo.Width, _beamModel.GlobalVariables.Logo.Height);
                    if (_beamModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // The name box starts at x 160, to the right of the compact logo, and is
                        // narrower (215) than in the other layouts.
                        Rectangle rect = new Rectangle(160, 100, 215, 15);
                        if (sizeF.Width < (float)rect.Width)
                        {
                            e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f1, Brushes.Green, rect, stringFormat);
                        }
                        else if (sizeF2.Width < (float)rect.Width)
                        {
                            e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f2, Brushes.Green, rect, stringFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f3, Brushes.Green, rect, stringFormat);
                        }
                        e.Graphics.DrawString(_beamModel.GlobalVariables.Address, f, Brushes.Green, 160f, 120f);
                        e.Graphics.DrawString(_beamModel.GlobalVariables.City, f, Brushes.Green, 160f, 140f);
                    }
                    e.Graphics.DrawString("Project:", f, Brushes.Black, 385f, 100f);
                    e.Graphics.DrawString("Engineer:", f, Brushes.Black, 385f, 120f);
                    e.Graphics.DrawString("Descrip:", f, Brushes.Black, 385f, 140f);
                    e.Graphics.DrawString(_beamModel.GlobalVariables.Project, f, Brushes.Black, 450f, 100f);
                    e.Graphics.DrawString(_beamModel.GlobalVariables.Engineer, f, Brushes.Black, 450f, 120f);
                    e.Graphics.DrawString(_beamModel.GlobalVariables.Description, f, Brushes.Black, 450f, 140f);
                }
                // Clamped to at least 1 so a very small scale on a thin image still yields a
                // non-empty destination rectangle.
                int width = (int)Math.Max((double)_beamModel.GlobalVariables.Logo.Width * num, 1.0);
                int height = (int)Math.Max((double)_beamModel.GlobalVariables.Logo.Height * num, 1.0);
                // The source rectangle is the whole image in pixels, so the entire logo is scaled
                // into the destination box.
                e.Graphics.DrawImage(_beamModel.GlobalVariables.Logo, new Rectangle(100, 100, width, height), new Rectangle(0, 0, _beamModel.GlobalVariables.Logo.Width, _beamModel.GlobalVariables.Logo.Height), GraphicsUnit.Pixel);
            }
            else
            {
                // No-logo layout: the company name and address sit at the top left, starting at x
                // 100.
                Rectangle rect = new Rectangle(100, 100, 250, 15);
                if (sizeF.Width < (float)rect.Width)
                {
                    e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f1, Brushes.Green, rect, stringFormat);
                }
                else if (sizeF2.Width < (float)rect.Width)
                {
                    e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f2, Brushes.Green, rect, stringFormat);
                }
                else
                {
                    e.Graphics.DrawString(_beamModel.GlobalVariables.CompanyName, f3, Brushes.Green, rect, stringFormat);
                }
                e.Graphics.DrawString(_beamModel.GlobalVariables.Address, f, Brushes.Green, 100f, 120f);
                e.Graphics.DrawString(_beamModel.GlobalVariables.City, f, Brushes.Green, 100f, 140f);
                e.Graphics.DrawString("Project:", f, Brushes.Black, 360f, 100f);
                e.Graphics.DrawString("Engineer:", f, Brushes.Black, 360f, 120f);
                e.Graphics.DrawString("Descrip:", f, Brushes.Black, 360f, 140f);
                e.Graphics.DrawString(_beamModel.GlobalVariables.Project, f, Brushes.Black, 425f, 100f);
                e.Graphics.DrawString(_beamModel.GlobalVariables.Engineer, f, Brushes.Black, 425f, 120f);
                e.Graphics.DrawString(_beamModel.GlobalVariables.Description, f, Brushes.Black, 425f, 140f);
            }
            // The header only prints a blank page placeholder; the actual counter is drawn by
            // Footer.
            e.Graphics.DrawString("Page # ___", f, Brushes.Black, 750f, 100f, fRight);
            // The date is the day of printing, formatted with the current culture's short date
            // pattern.
            e.Graphics.DrawString(System.DateTime.Today.ToShortDateString(), f, Brushes.Black, 750f, 120f, fRight);
            // Paired lines two units apart form a double rule above and below the title band.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));
            e.Graphics.DrawString("Structa Analysis " + _beamModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100f, 160f);
            e.Graphics.DrawString("BEAM ANALYSIS", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425f, 159f, right);
            e.Graphics.DrawString("www.structa.example", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750f, 160f, fRight);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        public void Footer(BeamModel _beamModel, PrintPageEventArgs e, int page)
        {
            StringFormat fRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };
            // Clears any scaling or offset applied while drawing the page body, so the footer
            // lands at fixed page coordinates.
            e.Graphics.ResetTransform();
            // The page number comes from the caller and the total from OutputVariables.TotalPages,
            // for example "3 of 7".
            e.Graphics.DrawString(page + " of " + _beamModel.OutputVariables.TotalPages, new Font("Arial", 8), Brushes.Black, 750f, 1000f, fRight);

            // The Demo watermark is drawn at 1.5 times its pixel size with bicubic interpolation;
            // Watermark must be set whenever Demo is "y".
            if (_beamModel.GlobalVariables.Demo == "y")
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int width = (int)Math.Max((double)_beamModel.GlobalVariables.Watermark.Width * 1.5, 1.0);
                int height = (int)Math.Max((double)_beamModel.GlobalVariables.Watermark.Height * 1.5, 1.0);
                e.Graphics.DrawImage(_beamModel.GlobalVariables.Watermark, new Rectangle(200, 300, width, height), new Rectangle(0, 0, _beamModel.GlobalVariables.Watermark.Width, _beamModel.GlobalVariables.Watermark.Height), GraphicsUnit.Pixel);
            }

            // Independent of the Demo check, so both watermarks can appear on the same page; the
            // academic watermark is enlarged 1.7 times and drawn at (110, 250).
            if (CoreModel.GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int width = (int)Math.Max((double)_beamModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1.0);
                int height = (int)Math.Max((double)_beamModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1.0);
                e.Graphics.DrawImage(_beamModel.GlobalVariables.WatermarkEdu, new Rectangle(110, 250, width, height), new Rectangle(0, 0, _beamModel.GlobalVariables.WatermarkEdu.Width, _beamModel.GlobalVariables.WatermarkEdu.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
