/*
 * Renders the building elevation as a 550 by 562 pixel bitmap, drawn from a model whose story
 * heights, weights, Hx and Fx values are already filled. Stories are drawn from the top down: each
 * one is a rectangle at a fixed origin. After each story the graphics transform moves down by that
 * story's scaled height, so the next lower story lands directly beneath. Up to 20 stories fit in
 * one centred column. Taller buildings split into a left column of the top 20 stories and a right
 * column of up to 20 lower ones, both at one shared scale.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using SeismicLoadsManager.Models;

namespace SeismicLoadsManager.Services
{
    public class GraphServices
    {
        /// <summary>
        /// Returns a new image that the caller then owns. currentDPI only sets the font sizes,
        /// which shrink as it rises: at 96 the three sizes are 8.25, 7 and 9 points.
        /// </summary>
        public Image Graph_SeismicLoads(SeismicLoadsModel _seismicLoadsModel, int currentDPI)
        {
            Image img = new Bitmap(550, 562, PixelFormat.Format24bppRgb);
            Graphics gfx = Graphics.FromImage(img);
            gfx.Clear(Color.White);
            gfx.SmoothingMode = SmoothingMode.HighQuality;
            gfx.CompositingQuality = CompositingQuality.HighQuality;

            Pen penBlack = new Pen(Color.Black, 1);
            Pen penBlackT = new Pen(Color.Black, 2);
            Pen penRed = new Pen(Color.Red, 2);
            Pen penBlue = new Pen(Color.Blue, 3);
            Font Font_10 = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
            Font Font_8 = new Font("Microsoft Sans Serif", (float)(672d / currentDPI));
            Font Font_12B = new Font("Arial", (float)(864d / currentDPI), FontStyle.Bold);
            StringFormat stringFormatCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            StringFormat stringFormatRight = new StringFormat
            {
                Alignment = StringAlignment.Far
            };
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushSpringGreen = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush brushSpringGreen2 = new SolidBrush(Color.SpringGreen);
            SolidBrush brushTurquoise = new SolidBrush(Color.DarkTurquoise);
            SolidBrush brushTurquoise2 = new SolidBrush(Color.Turquoise);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushWhiteSmoke = new SolidBrush(Color.WhiteSmoke);
            SolidBrush brushWhite = new SolidBrush(Color.White);
            SolidBrush brushDarkOrange = new SolidBrush(Color.DarkOrange);

            int width = 100;

            double Ht;
            double Total_Height;
            double scale;
            int X;
            // Single-column case: scale maps the full height to 25 pixels per story. For example,
            // 10 stories with Hx[9] = 120 give 250 / 120 ≈ 2.08 pixels per unit.
            if (_seismicLoadsModel.Geometry.NumberOfStories <= 20)
            {
                Ht = _seismicLoadsModel.Calculations.Hx[_seismicLoadsModel.Geometry.NumberOfStories - 1];
                scale = (double)(25 * Math.Min(_seismicLoadsModel.Geometry.NumberOfStories, 20)) / Ht;
                Total_Height = 0;
                X = 220;
            }
            else
            {
                // Two-column case: Ht is the span of the top 20 stories, and Total_Height is the
                // value at index n - 21 (capped at 19) for the lower column. Each gets its own
                // 25-pixels-per-story scale, and the smaller one is used so both columns fit. For
                // example, 30 stories with Hx[29] = 360 and Hx[9] = 120 give scale1 = 500 / 240 ≈
                // 2.08 and scale2 = 250 / 120 ≈ 2.08.
                Ht = _seismicLoadsModel.Calculations.Hx[_seismicLoadsModel.Geometry.NumberOfStories - 1] - _seismicLoadsModel.Calculations.Hx[_seismicLoadsModel.Geometry.NumberOfStories - 21];
                double scale1 = (double)(25 * Math.Min(_seismicLoadsModel.Geometry.NumberOfStories, 20)) / Ht;
                scale = scale1;

                Total_Height = _seismicLoadsModel.Calculations.Hx[Math.Min((_seismicLoadsModel.Geometry.NumberOfStories - 21), 19)];
                double scale2 = (double)(25 * Math.Min((_seismicLoadsModel.Geometry.NumberOfStories - 20), 20)) / Total_Height;
                scale = Math.Min(scale1, scale2);
                X = 80;
            }

            int Y = 20;

            // Pixel y of the ground under the taller column, used to place the title below it.
            int Base_Elevation = Y + Convert.ToInt32(Math.Max(Ht, Total_Height) * scale);

            // Arrow drawn at each story top. Point type 0 starts a figure and type 1 joins
            // straight lines, giving a head whose tip sits 2 pixels left of the rectangle and a
            // 20-pixel shaft. Because the path is built at the fixed origin, the per-story
            // transform carries it down with each rectangle.
            GraphicsPath path = new GraphicsPath(new[] {new Point(X - 5 - 2, Y - 3), new Point(X - 2, Y),
                                                        new Point(X - 5 - 2, Y + 3), new Point(X - 2, Y),
                                                        new Point((X - 20 - 2), Y)},
                                                 new byte[] {0, 1, 1, 1, 1});

            Rectangle Rect;
            // Draws at most 20 stories, starting from the highest index. The rectangle height and
            // the translation at the end of the loop use the same rounded value, so stories meet
            // without gaps.
            for (int i = _seismicLoadsModel.Geometry.NumberOfStories - 1; i >= Math.Max(0, _seismicLoadsModel.Geometry.NumberOfStories - 20); i -= 1)
            {
                Rect = new Rectangle(X, Y, width, (int)(Convert.ToInt16(_seismicLoadsModel.Geometry.StoryHeight[i] * scale)));

                gfx.DrawRectangle(penBlack, Rect);
                gfx.DrawPath(penBlack, path);
                gfx.DrawString(_seismicLoadsModel.Calculations.Fx[i].ToString("F1") + " " + _seismicLoadsModel.UnitsVariables.Kip, Font_8, Brushes.Black, X - 25, Y - 8, stringFormatRight);
                gfx.DrawString("W" + (i + 1).ToString() + " = " + _seismicLoadsModel.Geometry.StoryWeight[i].ToString("F0") + " " + _seismicLoadsModel.UnitsVariables.Kip, Font_8, Brushes.Black, X + Rect.Width / 2, Y - 12, stringFormatCenter);
                // Only the bottom story gets the thicker ground line, which reaches 20 pixels past
                // each side.
                if (i == 0)
                {
                    gfx.DrawLine(penBlackT, Rect.Left - 20, Rect.Bottom, Rect.Right + 20, Rect.Bottom);
                }

                // Dimension marker to the right of the story: extension lines at top and bottom, a
                // vertical line that overshoots by 5 pixels, and short slanted ticks, with the
                // height text beside them.
                gfx.DrawLine(penBlack, Rect.Right + 10, Rect.Top, Rect.Right + 30, Rect.Top);
                gfx.DrawLine(penBlack, Rect.Right + 10, Rect.Bottom, Rect.Right + 30, Rect.Bottom);
                gfx.DrawLine(penBlack, Rect.Right + 25, Rect.Top - 5, Rect.Right + 25, Rect.Bottom + 5);
                gfx.DrawLine(penBlack, Rect.Right + 25 - 3, Rect.Top + 3, Rect.Right + 25 + 3, Rect.Top - 3);
                gfx.DrawLine(penBlack, Rect.Right + 25 - 3, Rect.Bottom + 3, Rect.Right + 25 + 3, Rect.Bottom - 3);
                gfx.DrawString(_seismicLoadsModel.Geometry.StoryHeight[i].ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, Font_8, Brushes.Black, Rect.Right + 30, Rect.Top + Rect.Height / 2 - 5);

                gfx.TranslateTransform(0, Convert.ToInt16(_seismicLoadsModel.Geometry.StoryHeight[i] * scale));
            }
            // Resetting drops the accumulated downward shift. The 270-pixel move then starts the
            // second column to the right of the first, at the same top.
            gfx.ResetTransform();
            gfx.TranslateTransform(270, 0);
            // Lower stories, from index n - 21 down through at most 20 more. For 20 or fewer
            // stories the start index is negative, so the loop body never runs.
            for (int i = _seismicLoadsModel.Geometry.NumberOfStories - 21; i >= Math.Max(0, _seismicLoadsModel.Geometry.NumberOfStories - 40); i -= 1)
            {
                Rect = new Rectangle(X, Y, width, (int)(Convert.ToInt16(_seismicLoadsModel.Geometry.StoryHeight[i] * scale)));

                gfx.DrawRectangle(penBlack, Rect);
                gfx.DrawPath(penBlack, path);
                gfx.DrawString(_seismicLoadsModel.Calculations.Fx[i].ToString("F1") + " " + _seismicLoadsModel.UnitsVariables.Kip, Font_8, Brushes.Black, X - 25, Y - 8, stringFormatRight);
                gfx.DrawString("W" + (i + 1).ToString() + " = " + _seismicLoadsModel.Geometry.StoryWeight[i].ToString("F0") + " " + _seismicLoadsModel.UnitsVariables.Kip, Font_8, Brushes.Black, X + Rect.Width / 2, Y - 12, stringFormatCenter);
                if (i == 0)
                {
                    gfx.DrawLine(penBlackT, Rect.Left - 20, Rect.Bottom, Rect.Right + 20, Rect.Bottom);
                }

                gfx.DrawLine(penBlack, Rect.Right + 10, Rect.Top, Rect.Right + 30, Rect.Top);
                gfx.DrawLine(penBlack, Rect.Right + 10, Rect.Bottom, Rect.Right + 30, Rect.Bottom);
                gfx.DrawLine(penBlack, Rect.Right + 25, Rect.Top - 5, Rect.Right + 25, Rect.Bottom + 5);
                gfx.DrawLine(penBlack, Rect.Right + 25 - 3, Rect.Top + 3, Rect.Right + 25 + 3, Rect.Top - 3);
                gfx.DrawLine(penBlack, Rect.Right + 25 - 3, Rect.Bottom + 3, Rect.Right + 25 + 3, Rect.Bottom - 3);
                gfx.DrawString(_seismicLoadsModel.Geometry.StoryHeight[i].ToString("F2") + " " + _seismicLoadsModel.UnitsVariables.Feet, Font_8, Brushes.Black, Rect.Right + 30, Rect.Top + Rect.Height / 2 - 5);
                gfx.TranslateTransform(0, Convert.ToInt16(_seismicLoadsModel.Geometry.StoryHeight[i] * scale));
            }
            gfx.ResetTransform();

            // With one column (X = 220) the title centres at x = 270. With two columns (X = 80) it
            // shifts 150 pixels to x = 280, between the column centres at 130 and 400.
            if (_seismicLoadsModel.Geometry.NumberOfStories <= 20)
            {
                gfx.DrawString("BUILDING ELEVATION", Font_12B, Brushes.Black, X + width / 2, Base_Elevation + 25, stringFormatCenter);
            }
            else
            {
                gfx.DrawString("BUILDING ELEVATION", Font_12B, Brushes.Black, X + width / 2 + 150, Base_Elevation + 25, stringFormatCenter);
            }
            return img;
        }
    }
}
