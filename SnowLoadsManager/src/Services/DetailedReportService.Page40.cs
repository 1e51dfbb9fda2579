/*
 * Renders a report page that stacks whichever of four graph images the building options enable,
 * then draws the footer and ends the print run. Each enabled graph is drawn at the same nominal
 * position, and the graphics origin is then moved down 170 units. Later graphs therefore land
 * below earlier ones, in the fixed order step, parapet, projection, adjacent.
 */
using SnowLoadsManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace SnowLoadsManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        private int endCoord = 670;

        public DetailedReportService()
        {

        }


        #region Blank page

        /// <summary>
        /// The page and totalPages counters are taken by reference only so they can be passed on to
        /// Footer.
        /// </summary>
        public void Page40(SnowLoadsModel _snowLoadsModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Far;
            StringFormat stringFormatCenter = new StringFormat();
            stringFormatCenter.Alignment = StringAlignment.Center;

            Font fontNormal = new Font("Microsoft Sans Serif", 8.25F);
            Font fontBold = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font fontItalic = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font fontWingdings = new Font("Wingdings", 8.25F);
            Font fontRotated = new Font("Arial", 8, FontStyle.Bold);

            Pen dimensionLine = new Pen(Color.Black);

            // draw graphs
            int graphImageWidth = (int)Math.Max(_snowLoadsModel.GraphImages.GraphImage_Step.Width * 1, 1);
            // Both sizes come from the step image and serve as the destination size for every
            // graph. Math.Max keeps each size at least 1 pixel, so an empty image still gives a
            // non-empty rectangle.
            int graphImageHeight = (int)Math.Max(_snowLoadsModel.GraphImages.GraphImage_Step.Height * 1, 1);

            //draw  graphs on page
            if (_snowLoadsModel.Building.AtStepIncluded)
            {
                // The source rectangle spans the whole image, which is scaled into the
                // step-derived destination size.
                e.Graphics.DrawImage(_snowLoadsModel.GraphImages.GraphImage_Step,
                    new Rectangle(140, 220, graphImageWidth, graphImageHeight),
                    new Rectangle(0, 0,
                        _snowLoadsModel.GraphImages.GraphImage_Step.Width,
                        _snowLoadsModel.GraphImages.GraphImage_Step.Height),
                    GraphicsUnit.Pixel);

                // The shift accumulates. With step and parapet both included, the next graph's top
                // sits at 220 + 2 × 170 = 560 units.
                e.Graphics.TranslateTransform(0, 170);
            }

            if (_snowLoadsModel.Building.AtParapetIncluded)
            {
                e.Graphics.DrawImage(_snowLoadsModel.GraphImages.GraphImage_Parapet,
                new Rectangle(140, 220, graphImageWidth, graphImageHeight),
                new Rectangle(0, 0,
                    _snowLoadsModel.GraphImages.GraphImage_Parapet.Width,
                    _snowLoadsModel.GraphImages.GraphImage_Parapet.Height),
                GraphicsUnit.Pixel);

                e.Graphics.TranslateTransform(0, 170);
            }

            if (_snowLoadsModel.Building.AtProjectionIncluded)
            {
                e.Graphics.DrawImage(_snowLoadsModel.GraphImages.GraphImage_Projection,
                    new Rectangle(140, 220, graphImageWidth, graphImageHeight),
                    new Rectangle(0, 0,
                        _snowLoadsModel.GraphImages.GraphImage_Projection.Width,
                        _snowLoadsModel.GraphImages.GraphImage_Projection.Height),
                    GraphicsUnit.Pixel);

                e.Graphics.TranslateTransform(0, 170);
            }

            if (_snowLoadsModel.Building.AtAdjacentIncluded)
            {
                // The adjacent graph is drawn last, so no shift follows it. With all four graphs
                // included, its top sits at 220 + 3 × 170 = 730 units, and the translation is
                // still in effect when Footer is called.
                e.Graphics.DrawImage(_snowLoadsModel.GraphImages.GraphImage_Adjacent,
                    new Rectangle(140, 220, graphImageWidth, graphImageHeight),
                    new Rectangle(0, 0,
                        _snowLoadsModel.GraphImages.GraphImage_Adjacent.Width,
                        _snowLoadsModel.GraphImages.GraphImage_Adjacent.Height),
                    GraphicsUnit.Pixel);
            }

            //draw Footer
            Footer(_snowLoadsModel, e, ref page, ref totalPages);

            //clean up
            e.HasMorePages = false;
            // HasMorePages is set to false just above, so this is the final page. Because
            // e.Graphics is disposed here, nothing may draw on it after this point.
            e.Graphics.Dispose();
        }
        #endregion


    }
}
