/*
 * Prints the fixed header and footer of a report page onto the print event's graphics, placing
 * everything between x = 100 and 750. Header chooses one of three layouts from the logo settings.
 * Every layout ends with a double-ruled title band from y = 156 to 180 and leaves a blank
 * page-number placeholder. Footer writes the actual "page of total" line plus any watermarks, and
 * resets the transform first so that translations left by body drawing do not move it.
 */
using SeismicLoadsManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace SeismicLoadsManager.Services
{
    public class ReportService
    {
        protected readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// Chooses between three layouts: a wide logo (width over twice the height), a narrower
        /// logo, or no logo. The no-logo layout is used whenever IncludeLogo is not "y" or Logo is
        /// null.
        /// </summary>
        public void Header(PrintPageEventArgs e, SeismicLoadsModel _seismicLoadsModel)
        {
            StringFormat stringFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            StringFormat stringFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };
            StringFormat stringFormatFitToRec = new StringFormat(StringFormatFlags.FitBlackBox);
            Font f_9 = new Font("Arial", 10);
            Font fb_9 = new Font("Arial", 10, FontStyle.Bold);
            Font f_8B = new Font("Arial", 9, FontStyle.Bold);
            Font f_7B = new Font("Arial", 8, FontStyle.Bold);
            // Measures the company name at the 10-point and 9-point bold fonts. Each layout uses
            // the larger font whose width fits its box, and falls back to 8-point bold without
            // measuring.
            SizeF _sizeF = new SizeF();
            _sizeF = e.Graphics.MeasureString(_seismicLoadsModel.GlobalVariables.CompanyName, fb_9);
            SizeF _sizeF2 = new SizeF();
            _sizeF2 = e.Graphics.MeasureString(_seismicLoadsModel.GlobalVariables.CompanyName, f_8B);
            if ((_seismicLoadsModel.GlobalVariables.IncludeLogo == "y" && _seismicLoadsModel.GlobalVariables.Logo != null))
            {
                double scale;
                // Wide logo: it is scaled to fit within 240 pixels wide, and 30 pixels high when
                // the company name goes below it, otherwise 50. For example, a 600 by 100 logo
                // shown with the name gets min(0.3, 0.4) = 0.3 and is drawn at 180 by 30.
                if (Convert.ToDouble(_seismicLoadsModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_seismicLoadsModel.GlobalVariables.Logo.Height) > 2)
                {
                    if (_seismicLoadsModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        scale = Math.Min(30f / _seismicLoadsModel.GlobalVariables.Logo.Height, 240f / _seismicLoadsModel.GlobalVariables.Logo.Width);

                        // The name box spans y = 135 to 150, under a logo at most 30 pixels tall
                        // drawn from y = 100 and above the first rule at 156. Address and city are
                        // not printed in this layout.
                        Rectangle rec = new Rectangle(100, 150 - 15, 250, 15);
                        if (_sizeF.Width < rec.Width)
                        {
                            e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, fb_9, Brushes.Green, rec, stringFormatFitToRec);
                        }
                        else if (_sizeF2.Width < rec.Width)
                        {
                            e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, f_8B, Brushes.Green, rec, stringFormatFitToRec);
                        }
                        else
                        {
                            e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, f_7B, Brushes.Green, rec, stringFormatFitToRec);
                        }
                    }
                    else
                    {
                        scale = Math.Min(50f / _seismicLoadsModel.GlobalVariables.Logo.Height, 240f / _seismicLoadsModel.GlobalVariables.Logo.Width);
                    }

                    e.Graphics.DrawString("Project:", f_9, Brushes.Black, 360, 100);
                    e.Graphics.DrawString("Engineer:", f_9, Brushes.Black, 360, 120);
                    e.Graphics.DrawString("Descrip:", f_9, Brushes.Black, 360, 140);
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Project, f_9, Brushes.Black, 360 + 65, 100);
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Engineer, f_9, Brushes.Black, 360 + 65, 120);
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Description, f_9, Brushes.Black, 360 + 65, 140);
                }
                else
                {
                    // Narrower logo: the longer side is scaled to 55 pixels, so 200 by 150 gives
                    // 0.275 and is drawn at 55 by 41 after truncation. The company block moves to
                    // x = 160 beside it, and the project block moves 25 pixels right to make room.
                    scale = 55f / Math.Max(_seismicLoadsModel.GlobalVariables.Logo.Width, _seismicLoadsModel.GlobalVariables.Logo.Height);
                    if (_seismicLoadsModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        Rectangle rec = new Rectangle(160, 100, 215, 15);
                        if (_sizeF.Width < rec.Width)
                        {
                            e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, fb_9, Brushes.Green, rec, stringFormatFitToRec);
                        }
                        else if (_sizeF2.Width < rec.Width)
                        {
                            e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, f_8B, Brushes.Green, rec, stringFormatFitToRec);
                        }
                        else
                        {
                            e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, f_7B, Brushes.Green, rec, stringFormatFitToRec);
                        }
                        e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Address, f_9, Brushes.Green, 160, 120);
                        e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.City, f_9, Brushes.Green, 160, 140);
                    }
                    e.Graphics.DrawString("Project:", f_9, Brushes.Black, 360 + 25, 100);
                    e.Graphics.DrawString("Engineer:", f_9, Brushes.Black, 360 + 25, 120);
                    e.Graphics.DrawString("Descrip:", f_9, Brushes.Black, 360 + 25, 140);
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Project, f_9, Brushes.Black, 360 + 65 + 25, 100);
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Engineer, f_9, Brushes.Black, 360 + 65 + 25, 120);
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Description, f_9, Brushes.Black, 360 + 65 + 25, 140);
                }
                // The size is truncated to whole pixels with a floor of 1, so even a tiny scale
                // gives a drawable rectangle. The source rectangle covers the whole logo.
                int cx = (int)Math.Max(_seismicLoadsModel.GlobalVariables.Logo.Width * scale, 1);
                int cy = (int)Math.Max(_seismicLoadsModel.GlobalVariables.Logo.Height * scale, 1);
                e.Graphics.DrawImage(_seismicLoadsModel.GlobalVariables.Logo, new Rectangle(100, 100, cx, cy), new Rectangle(0, 0, _seismicLoadsModel.GlobalVariables.Logo.Width, _seismicLoadsModel.GlobalVariables.Logo.Height), GraphicsUnit.Pixel);
            }
            else
            {
                // No logo: the company name, address and city print at the left margin whatever
                // IncludeCompanyName holds.
                Rectangle rec = new Rectangle(100, 100, 250, 15);
                if (_sizeF.Width < rec.Width)
                {
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, fb_9, Brushes.Green, rec, stringFormatFitToRec);
                }
                else if (_sizeF2.Width < rec.Width)
                {
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, f_8B, Brushes.Green, rec, stringFormatFitToRec);
                }
                else
                {
                    e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.CompanyName, f_7B, Brushes.Green, rec, stringFormatFitToRec);
                }
                e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Address, f_9, Brushes.Green, 100, 120);
                e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.City, f_9, Brushes.Green, 100, 140);
                e.Graphics.DrawString("Project:", f_9, Brushes.Black, 360, 100);
                e.Graphics.DrawString("Engineer:", f_9, Brushes.Black, 360, 120);
                e.Graphics.DrawString("Descrip:", f_9, Brushes.Black, 360, 140);
                e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Project, f_9, Brushes.Black, 360 + 65, 100);
                e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Engineer, f_9, Brushes.Black, 360 + 65, 120);
                e.Graphics.DrawString(_seismicLoadsModel.GlobalVariables.Description, f_9, Brushes.Black, 360 + 65, 140);
            }
            // The page number is a blank placeholder, and Footer prints the computed one at the
            // bottom. The date is today's, in the current culture's short format.
            e.Graphics.DrawString("Page # ___", f_9, Brushes.Black, 750, 100, stringFormatRight);
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), f_9, Brushes.Black, 750, 120, stringFormatRight);
            // The two double rules frame a red band holding the name and version at the left, the
            // centred title, and a web address at the right.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));
            e.Graphics.DrawString("ALNORIO Analysis " + _seismicLoadsModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100, 150 + 10);
            e.Graphics.DrawString("SEISMIC LOADS", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 150 + 9, stringFormatCenter);
            e.Graphics.DrawString("www.bravelin.com", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750, 150 + 10, stringFormatRight);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        /// <summary>
        /// sf supplies the alignment for the page text anchored at x = 750. The method reads page
        /// but does not change it.
        /// </summary>
        public void Footer(PrintPageEventArgs e, SeismicLoadsModel _seismicLoadsModel, ref int page, StringFormat sf)
        {
            e.Graphics.ResetTransform();

            // TotalPages is printed as stored, so it needs to be set before printing; left at 0,
            // the line reads "n of 0".
            e.Graphics.DrawString(page + " of " + _seismicLoadsModel.OutputVariables.TotalPages, new Font("Arial", 8), Brushes.Black, 750, 1000, sf);
            // Draws the demo watermark at 1.5 times its pixel size with bicubic smoothing, so a
            // 200 by 100 image is drawn 300 by 150 at (200, 300). Both watermarks can appear on
            // the same page.
            if (_seismicLoadsModel.GlobalVariables.Demo == "y")
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int cx = (int)Math.Max(_seismicLoadsModel.GlobalVariables.Watermark.Width * 1.5, 1);
                int cy = (int)Math.Max(_seismicLoadsModel.GlobalVariables.Watermark.Height * 1.5, 1);
                e.Graphics.DrawImage(_seismicLoadsModel.GlobalVariables.Watermark, new Rectangle(200, 300, cx, cy), new Rectangle(0, 0, _seismicLoadsModel.GlobalVariables.Watermark.Width, _seismicLoadsModel.GlobalVariables.Watermark.Height), GraphicsUnit.Pixel);
            }
            // This flag comes from CoreModel.GlobalVariables rather than the passed model, while
            // the image comes from the model. The image is drawn at 1.7 times its size at (110,
            // 250).
            if (CoreModel.GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int cx = (int)Math.Max(_seismicLoadsModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1);
                int cy = (int)Math.Max(_seismicLoadsModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1);
                e.Graphics.DrawImage(_seismicLoadsModel.GlobalVariables.WatermarkEdu, new Rectangle(110, 250, cx, cy), new Rectangle(0, 0, _seismicLoadsModel.GlobalVariables.WatermarkEdu.Width, _seismicLoadsModel.GlobalVariables.WatermarkEdu.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
