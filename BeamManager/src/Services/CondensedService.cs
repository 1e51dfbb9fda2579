using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BeamManager.Models;

namespace BeamManager.Services
{
    public class CondensedService
    {
        /// <summary>
        /// Builds the whole summary on one 640 x 2800 bitmap and returns it. The caller owns the
        /// returned image. The Graphics, fonts, pens and string formats created here are left to
        /// the garbage collector. Every block places itself by adding translations to the shared
        /// transform, so blocks cannot be reordered without re-deriving the offsets that follow
        /// them. NumberOfSupports is expected to be 1 to 6, and NumberOfCombs 1 to 13. Cantilever
        /// flags are compared against the exact strings "y" and "n".
        /// </summary>
        public Image Condensed(BeamModel _beamModel, int currentDPI)

        {
            // Format24bppRgb has no alpha channel, so the Clear below fills every pixel with
            // opaque white. The 2800-pixel height must hold the tallest layout, which is up to 13
            // combination rows in each per-combination table plus the load tables. Anything placed
            // below that is clipped silently.
            Image Detail = new Bitmap(640, 2800, PixelFormat.Format24bppRgb);
            Graphics detail = Graphics.FromImage(Detail);
            detail.Clear(Color.White);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;
            // The point size scales inversely with DPI so text keeps the same pixel height on any
            // screen. For example, 792.0 / 96 gives 8.25 pt, which is 11 px at 96 DPI; at 120 DPI
            // the size becomes 6.6 pt, which is again 11 px.
            Font font1 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font fontB = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI), FontStyle.Bold);
            Font fontI = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI), FontStyle.Italic);
            Font fontW = new Font("Wingdings", (float)(792.0 / currentDPI));
            Font fontU = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI), FontStyle.Underline);
            // At 96 DPI, 672 / 96 gives exactly 7 pt. At 120 DPI it gives 5.6 pt.
            Font fontSym = new Font("Microsoft Sans Serif", (float)(672d / currentDPI));
            var pen = new Pen(Color.Black);

            // Translating by (0, 0) leaves the transform unchanged. The real shift for the
            // envelope rows comes from the support-count branches that follow.
            detail.TranslateTransform(0, 0);
            // Narrower beams are pushed right so the envelope rows sit roughly centred on the
            // 640-pixel page. The offsets are 110 px for fewer than 4 supports, 60 px for 4, 20 px
            // for 5 and none for 6. The same offsets are repeated before the Vu row (189-204) and
            // the Tu row (337-352), so the three rows stay aligned.
            if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.TranslateTransform(0, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(110, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.TranslateTransform(60, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.TranslateTransform(20, 0);
            }
            // Graph16 reads DeflectionCondensed, so it must be 0 here, before the first call, to
            // get the plain beam sketch above the envelope rows. Later calls set it to 1 for the
            // shifted sketches, and it is reset to 0 at the end of the deflection block.
            _beamModel.OutputVariables.DeflectionCondensed = 0;
            // The image is regenerated on every use because DeflectionCondensed may have changed
            // since the last call. The model's GraphImage16 is overwritten each time, so after
            // this method returns it holds the last sketch drawn.
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage16, 50, 20);
            // This 10-pixel drop applies only to the Mu envelope row. ResetTransform at 188
            // discards it before the Vu row is positioned.
            detail.TranslateTransform(0, 10);
            // The gray rule under the header row ends at a width that matches the span columns.
            // Each extra support adds 94 px: 260 for up to 3 supports, then 354, 448 and 542. The
            // same widths recur in every table header below.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }
            // With a left cantilever, the row label moves 10 px left to make room for the extra
            // cantilever column that follows.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                detail.DrawString(" Mu", font1, Brushes.DarkRed, -2, 40);
            }
            else
            {
                detail.DrawString(" Mu", font1, Brushes.DarkRed, 8, 40);
            }
            // With one support the beam is only a right cantilever. Its moments are read from
            // plane 7 of _Mu at position 0, which is the fixed end.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                // The first combination's sign picks the envelope direction. If combination 1 is
                // zero or negative, the most negative value over all 13 combinations is shown;
                // otherwise the most positive. A mixed-sign set therefore shows only the extreme
                // on combination 1's side.
                if (_beamModel.OutputVariables._Mu[0, 1, 7] <= 0)
                {
                    // This nests Math.Min over combination indices 1 to 13 regardless of
                    // NumberOfCombs. Slots past the active count take part in the result, so they
                    // must hold values that cannot win the comparison. Zero works for a negative
                    // envelope.
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu[0, 1, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 2, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 3, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 4, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 5, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 6, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 7, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 8, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 9, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 10, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 11, 7], Math.Min(_beamModel.OutputVariables._Mu[0, 12, 7], _beamModel.OutputVariables._Mu[0, 13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 78, 40);
                }
                else
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu[0, 1, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 2, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 3, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 4, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 5, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 6, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 7, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 8, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 9, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 10, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 11, 7], Math.Max(_beamModel.OutputVariables._Mu[0, 12, 7], _beamModel.OutputVariables._Mu[0, 13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 78, 40);
                }
                // The unit label sits at a fixed x (279) after the single value, unlike the
                // multi-support rows, whose last value is right-aligned.
                detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 279, 40);
            }
            else
            {
                // In the two-support branch, the support moments are right-aligned at x = 88 and x
                // = 264, with the span value at x = 172 between them. With more supports the grid
                // is 46 px per column, starting with 88 / 128 / 172.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // _Mu_SupportUse is indexed [support, combination]. As with the cantilever
                    // case, combination 1's sign decides whether the minimum or maximum over 13
                    // combinations is printed.
                    if (_beamModel.OutputVariables._Mu_SupportUse[1, 1] <= 0)
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 12], _beamModel.OutputVariables._Mu_SupportUse[1, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 88, 40, sf);
                    }
                    else
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 2], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 3], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 4], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 5], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 6], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 7], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 8], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 9], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 10], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 11], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 12], _beamModel.OutputVariables._Mu_SupportUse[1, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 88, 40, sf);
                    }
                    // Mu_MaxPos is indexed [combination, span], which is the transpose of
                    // _Mu_SupportUse. This takes the largest positive span moment of span 1 over
                    // all 13 combinations, with no sign test.
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[2, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[6, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[7, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[8, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[9, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[10, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[11, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[12, 1], _beamModel.OutputVariables.Mu_MaxPos[13, 1])))))))))))).ToString("F0"), font1, Brushes.Black, 172, 40, sf);
                    if (_beamModel.OutputVariables._Mu_SupportUse[2, 1] <= 0)
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 12], _beamModel.OutputVariables._Mu_SupportUse[2, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 264, 40, sf);
                    }
                    else
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 1], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 2], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 3], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 4], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 5], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 6], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 7], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 8], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 9], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 10], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 11], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 12], _beamModel.OutputVariables._Mu_SupportUse[2, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 264, 40, sf);
                    }
                    // For two supports the row ends here. Larger counts place their unit label
                    // after their own last support.
                    detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 276, 40);
                }
                else
                {
                    // With three or more supports, column x positions step by 46 px. Support 1 is
                    // at 88, span 1 at 128 and support 2 at 172. Each later span/support pair adds
                    // 92 px (218/264, 310/356, 402/448, 494/540).
                    if (_beamModel.OutputVariables._Mu_SupportUse[1, 1] <= 0)
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 12], _beamModel.OutputVariables._Mu_SupportUse[1, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 88, 40, sf);
                    }
                    else
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 2], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 3], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 4], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 5], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 6], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 7], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 8], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 9], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 10], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 11], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 12], _beamModel.OutputVariables._Mu_SupportUse[1, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 88, 40, sf);
                    }
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[2, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[6, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[7, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[8, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[9, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[10, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[11, 1], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[12, 1], _beamModel.OutputVariables.Mu_MaxPos[13, 1])))))))))))).ToString("F0"), font1, Brushes.Black, 128, 40, sf);
                    // Support 2 is an interior support here. It always takes the minimum over 13
                    // combinations, with no sign test like the end supports. Interior support
                    // moments are therefore expected to be hogging (negative).
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 12], _beamModel.OutputVariables._Mu_SupportUse[2, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 172, 40, sf);
                }
                // Each "> n" block adds the next span and its right support. Blocks run
                // cumulatively, so a 6-support beam passes through all of them, and only the block
                // equal to NumberOfSupports adds the unit label.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[2, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[3, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[4, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[5, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[6, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[7, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[8, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[9, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[10, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[11, 2], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[12, 2], _beamModel.OutputVariables.Mu_MaxPos[13, 2])))))))))))).ToString("F0"), font1, Brushes.Black, 218, 40, sf);
                    // For a 3-support beam, support 3 is the right end. It uses the same
                    // sign-of-combination-1 rule as support 1, while intermediate positions in
                    // later blocks reuse this test as well.
                    if (_beamModel.OutputVariables._Mu_SupportUse[3, 1] <= 0)
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 12], _beamModel.OutputVariables._Mu_SupportUse[3, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 264, 40, sf);
                    }
                    else
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 1], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 2], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 3], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 4], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 5], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 6], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 7], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 8], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 9], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 10], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 11], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 12], _beamModel.OutputVariables._Mu_SupportUse[3, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 264, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 276, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[2, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[3, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[4, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[5, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[6, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[7, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[8, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[9, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[10, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[11, 3], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[12, 3], _beamModel.OutputVariables.Mu_MaxPos[13, 3])))))))))))).ToString("F0"), font1, Brushes.Black, 310, 40, sf);
                    if (_beamModel.OutputVariables._Mu_SupportUse[4, 1] <= 0)
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 12], _beamModel.OutputVariables._Mu_SupportUse[4, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 356, 40, sf);
                    }
                    else
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 1], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 2], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 3], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 4], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 5], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 6], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 7], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 8], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 9], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 10], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 11], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 12], _beamModel.OutputVariables._Mu_SupportUse[4, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 356, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // The unit label x is 12 px past the last right-aligned value (356 + 12).
                        // Each branch keeps that 12-pixel gap: 276, 368, 460, 552.
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 368, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[2, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[3, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[4, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[5, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[6, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[7, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[8, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[9, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[10, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[11, 4], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[12, 4], _beamModel.OutputVariables.Mu_MaxPos[13, 4])))))))))))).ToString("F0"), font1, Brushes.Black, 402, 40, sf);
                    if (_beamModel.OutputVariables._Mu_SupportUse[5, 1] <= 0)
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 12], _beamModel.OutputVariables._Mu_SupportUse[5, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 448, 40, sf);
                    }
                    else
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 1], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 2], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 3], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 4], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 5], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 6], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 7], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 8], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 9], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 10], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 11], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 12], _beamModel.OutputVariables._Mu_SupportUse[5, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 448, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 460, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[2, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[3, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[4, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[5, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[6, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[7, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[8, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[9, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[10, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[11, 5], Math.Max(_beamModel.OutputVariables.Mu_MaxPos[12, 5], _beamModel.OutputVariables.Mu_MaxPos[13, 5])))))))))))).ToString("F0"), font1, Brushes.Black, 494, 40, sf);
                    if (_beamModel.OutputVariables._Mu_SupportUse[6, 1] <= 0)
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 1], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 2], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 3], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 4], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 5], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 6], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 7], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 8], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 9], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 10], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 11], Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 12], _beamModel.OutputVariables._Mu_SupportUse[6, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 540, 40, sf);
                    }
                    else
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 1], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 2], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 3], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 4], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 5], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 6], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 7], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 8], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 9], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 10], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 11], Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 12], _beamModel.OutputVariables._Mu_SupportUse[6, 13])))))))))))).ToString("F0"), font1, Brushes.Black, 540, 40, sf);
                    }
                    detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 552, 40);
                }
            }
            // The transform is reset before every envelope row. Each row then starts from a known
            // origin and applies its own vertical and horizontal offset.
            detail.ResetTransform();
            // The Vu row sits 35 px below the page top, 25 px under the Mu row's 10 px. Together
            // with the shared 40-pixel text baseline, this stacks the three envelope rows 25 px
            // apart.
            detail.TranslateTransform(0, 35);
            if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.TranslateTransform(0, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(110, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.TranslateTransform(60, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.TranslateTransform(20, 0);
            }
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                detail.DrawString(" Vu", font1, Brushes.DarkRed, -2, 40);
            }
            else
            {
                detail.DrawString(" Vu", font1, Brushes.DarkRed, 8, 40);
            }
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                // Shear plane 7 is the right cantilever. Index 60 of the first dimension is used
                // as the start-of-member station and 61 as the end station throughout this method.
                // For one support, both the minimum and maximum branches read station 60.
                if (_beamModel.OutputVariables._Vu[60, 1, 7] <= 0)
                {
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[60, 1, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 2, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 3, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 4, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 5, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 6, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 7, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 8, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 9, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 10, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 11, 7], Math.Min(_beamModel.OutputVariables._Vu[60, 12, 7], _beamModel.OutputVariables._Vu[60, 13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 78, 40);
                }
                else
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 7], _beamModel.OutputVariables._Vu[60, 13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 78, 40);
                }
                detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 279, 40);
            }
            else
            {
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        // Left-cantilever shear is read at the end station (61) of plane 6 and
                        // takes the minimum. It is right-aligned at x = 60, which falls in the
                        // space freed by moving the label left at 222.
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 6], _beamModel.OutputVariables._Vu[61, 13, 6])))))))))))).ToString("F1"), font1, Brushes.Black, 60, 40, sf);
                    }
                    // Shear envelopes here scan combinations 1 to 13, like the moment envelopes.
                    // The start station takes the maximum and the end station the
                    // minimum, with no sign test.
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 1], _beamModel.OutputVariables._Vu[60, 13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 80, 40);
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 1], _beamModel.OutputVariables._Vu[61, 13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 247, 40, sf);
                    // With a right cantilever the unit label moves after the cantilever value
                    // (302-333). The span-only label is therefore drawn only when RightCantExists
                    // is "n".
                    if (_beamModel.Geometry.RightCantExists == "n")
                    {
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 276, 40);
                    }
                }
                else
                {
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 6], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 6], _beamModel.OutputVariables._Vu[61, 13, 6])))))))))))).ToString("F1"), font1, Brushes.Black, 60, 40, sf);
                    }
                    // For three or more supports, span 1 shear occupies x 80 to 157, and later
                    // spans step by about 90 px. Start values are left-aligned and end values
                    // right-aligned, so each span's pair fills the space between its supports.
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 1], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 1], _beamModel.OutputVariables._Vu[60, 13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 80, 40);
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 1], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 1], _beamModel.OutputVariables._Vu[61, 13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 157, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 2], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 2], _beamModel.OutputVariables._Vu[60, 13, 2])))))))))))).ToString("F1"), font1, Brushes.Black, 177, 40);
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 2], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 2], _beamModel.OutputVariables._Vu[61, 13, 2])))))))))))).ToString("F1"), font1, Brushes.Black, 255, 40, sf);
                    // Both conditions are needed. The "> 2" block also runs for 4 to 6 supports,
                    // and those counts must not print the label mid-row.
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 276, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 3], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 3], _beamModel.OutputVariables._Vu[60, 13, 3])))))))))))).ToString("F1"), font1, Brushes.Black, 268, 40);
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 3], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 3], _beamModel.OutputVariables._Vu[61, 13, 3])))))))))))).ToString("F1"), font1, Brushes.Black, 347, 40, sf);
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 368, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 4], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 4], _beamModel.OutputVariables._Vu[60, 13, 4])))))))))))).ToString("F1"), font1, Brushes.Black, 360, 40);
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 4], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 4], _beamModel.OutputVariables._Vu[61, 13, 4])))))))))))).ToString("F1"), font1, Brushes.Black, 440, 40, sf);
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 460, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 5], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 5], _beamModel.OutputVariables._Vu[60, 13, 5])))))))))))).ToString("F1"), font1, Brushes.Black, 455, 40);
                    detail.DrawString(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 2, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 3, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 4, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 5, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 6, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 7, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 8, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 9, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 10, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 11, 5], Math.Min(_beamModel.OutputVariables._Vu[61, 12, 5], _beamModel.OutputVariables._Vu[61, 13, 5])))))))))))).ToString("F1"), font1, Brushes.Black, 530, 40, sf);
                    if (_beamModel.Geometry.RightCantExists == "n")
                    {
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 552, 40);
                    }
                }
                // The right-cantilever value comes last and is shown as the maximum of its start
                // station. Its x position depends on NumberOfSupports, because the row length
                // grows with the span count. The unit label sits 32 px after it.
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 7], _beamModel.OutputVariables._Vu[60, 13, 7]))))))))))))
                                .ToString("F1"), font1, Brushes.Black, 267, 40);
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 299, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 7], _beamModel.OutputVariables._Vu[60, 13, 7]))))))))))))
                                .ToString("F1"), font1, Brushes.Black, 271, 40);
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 303, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 7], _beamModel.OutputVariables._Vu[60, 13, 7]))))))))))))
                                .ToString("F1"), font1, Brushes.Black, 363, 40);
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 395, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 7], _beamModel.OutputVariables._Vu[60, 13, 7]))))))))))))
                                .ToString("F1"), font1, Brushes.Black, 456, 40);
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 488, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 2, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 3, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 4, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 5, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 6, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 7, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 8, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 9, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 10, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 11, 7], Math.Max(_beamModel.OutputVariables._Vu[60, 12, 7], _beamModel.OutputVariables._Vu[60, 13, 7]))))))))))))
                                .ToString("F1"), font1, Brushes.Black, 546, 40);
                        detail.DrawString(_beamModel.UnitsVariables.Kip, font1, Brushes.Black, 578, 40);
                    }
                }
            }
            // The Tu row starts 60 px from the top, 25 px below the Vu row.
            detail.ResetTransform();
            detail.TranslateTransform(0, 60);
            if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.TranslateTransform(0, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(110, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.TranslateTransform(60, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.TranslateTransform(20, 0);
            }
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                detail.DrawString(" Tu", font1, Brushes.DarkRed, -2, 40);
            }
            else
            {
                detail.DrawString(" Tu", font1, Brushes.DarkRed, 8, 40);
            }
            // Torsion comes from Calculations.Tu_Use_Left/Right, indexed [combination, span], with
            // spans 6 and 7 as the left and right cantilever. Combinations 1 to 13 are
            // scanned, matching the shear envelope.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 7], _beamModel.Calculations.Tu_Use_Left[13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 80, 40);
                detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 279, 40);
            }
            else
            {
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        // Right-end torsion is negated before taking the minimum. The printed
                        // value is -max(Tu_Use_Right), which shows the end torque with the sign
                        // convention used for the left end. The same negation appears in every
                        // Tu_Use_Right read below.
                        detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 6], -_beamModel.Calculations.Tu_Use_Right[13, 6])))))))))))).ToString("F1"), font1, Brushes.Black, 60, 40, sf);
                    }
                    detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 1], _beamModel.Calculations.Tu_Use_Left[13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 80, 40);
                    detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 1], -_beamModel.Calculations.Tu_Use_Right[13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 247, 40, sf);
                }
                else
                {
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 6], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 6], -_beamModel.Calculations.Tu_Use_Right[13, 6])))))))))))).ToString("F1"), font1, Brushes.Black, 60, 40, sf);
                    }
                    detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 1], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 1], _beamModel.Calculations.Tu_Use_Left[13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 80, 40);
                    detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 1], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 1], -_beamModel.Calculations.Tu_Use_Right[13, 1])))))))))))).ToString("F1"), font1, Brushes.Black, 157, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 2], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 2], _beamModel.Calculations.Tu_Use_Left[13, 2])))))))))))).ToString("F1"), font1, Brushes.Black, 177, 40);
                    detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 2], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 2], -_beamModel.Calculations.Tu_Use_Right[13, 2])))))))))))).ToString("F1"), font1, Brushes.Black, 255, 40, sf);
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 276, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 3], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 3], _beamModel.Calculations.Tu_Use_Left[13, 3])))))))))))).ToString("F1"), font1, Brushes.Black, 268, 40);
                    detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 3], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 3], -_beamModel.Calculations.Tu_Use_Right[13, 3])))))))))))).ToString("F1"), font1, Brushes.Black, 347, 40, sf);
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 368, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 4], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 4], _beamModel.Calculations.Tu_Use_Left[13, 4])))))))))))).ToString("F1"), font1, Brushes.Black, 360, 40);
                    detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 4], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 4], -_beamModel.Calculations.Tu_Use_Right[13, 4])))))))))))).ToString("F1"), font1, Brushes.Black, 440, 40, sf);
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 460, 40);
                    }
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 5], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 5], _beamModel.Calculations.Tu_Use_Left[13, 5])))))))))))).ToString("F1"), font1, Brushes.Black, 455, 40);
                    detail.DrawString(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[2, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[3, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[4, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[5, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[6, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[7, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[8, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[9, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[10, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[11, 5], Math.Min(-_beamModel.Calculations.Tu_Use_Right[12, 5], -_beamModel.Calculations.Tu_Use_Right[13, 5])))))))))))).ToString("F1"), font1, Brushes.Black, 530, 40, sf);
                    if (_beamModel.Geometry.RightCantExists == "n")
                    {
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 552, 40);
                    }
                }
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 7], _beamModel.Calculations.Tu_Use_Left[13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 267, 40);
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 299, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 7], _beamModel.Calculations.Tu_Use_Left[13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 271, 40);
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 303, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 7], _beamModel.Calculations.Tu_Use_Left[13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 363, 40);
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 395, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 7], _beamModel.Calculations.Tu_Use_Left[13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 456, 40);
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 488, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[2, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[3, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[4, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[5, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[6, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[7, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[8, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[9, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[10, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[11, 7], Math.Max(_beamModel.Calculations.Tu_Use_Left[12, 7], _beamModel.Calculations.Tu_Use_Left[13, 7])))))))))))).ToString("F1"), font1, Brushes.Black, 546, 40);
                        detail.DrawString(_beamModel.UnitsVariables.K_ft, font1, Brushes.Black, 578, 40);
                    }
                }
            }
            // (-280, 120) gives the support table at this point. Its hard-coded x positions start
            // near 300, so with this shift the table's left edge falls at about 20.
            detail.ResetTransform();
            detail.TranslateTransform(-280, 120);
            // Graph6b is drawn six times as the row background of the support-type column. Graph6c
            // is generated and stored but not drawn in this method.
            _beamModel.GraphImages.GraphImage6b = _graphServices.Graph6b();
            _beamModel.GraphImages.GraphImage6c = _graphServices.Graph6c();
            detail.DrawString("BEAM SUPPORTS", fontB, Brushes.Green, 420, 20, sfCenter);
            detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            detail.DrawString("Number of Supports  ...........................", font1, Brushes.Black, 300, 40);
            detail.DrawString(_beamModel.Geometry.NumberOfSupports.ToString("F0"), font1, Brushes.Blue, 520, 40, sf);
            detail.TranslateTransform(0, 20);
            detail.DrawString("  Span         Length", font1, Brushes.DarkRed, 300, 40);
            detail.DrawString("Support     Type", font1, Brushes.DarkRed, 530, 40, sf);
            detail.DrawLine(Pens.Black, new Point(300, 55), new Point(410, 55));
            detail.DrawLine(Pens.Black, new Point(440, 55), new Point(540, 55));
            // Span rows are always numbered 1 to 5, 20 px apart. A span shows N.A. when
            // NumberOfSupports is too small for it to exist: span k needs at least k + 1 supports.
            detail.DrawEllipse(pen, (int)314, 58, 16, 16);
            detail.DrawString("1", font1, Brushes.Black, (int)322, 60, sfCenter);
            if (_beamModel.Geometry.NumberOfSupports < 2)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)385, 60, sf);
            }
            else
            {
                // SpanLength is 1-based. Indices 1 to 5 are interior spans, and 6 and 7 are the
                // left and right cantilevers, which are printed in the CANTILEVERS block.
                detail.DrawString(_beamModel.Geometry.SpanLength[1].ToString("F2"), font1, Brushes.Blue, (int)385, 60, sf);
                detail.DrawString(_beamModel.UnitsVariables.Feet, font1, Brushes.Black, (int)398, 60);
            }
            detail.DrawEllipse(pen, (int)314, 78, 16, 16);
            detail.DrawString("2", font1, Brushes.Black, (int)322, 80, sfCenter);
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)385, 80, sf);
            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[2].ToString("F2"), font1, Brushes.Blue, (int)385, 80, sf);
                detail.DrawString(_beamModel.UnitsVariables.Feet, font1, Brushes.Black, (int)398, 80);
            }
            detail.DrawEllipse(pen, (int)314, 98, 16, 16);
            detail.DrawString("3", font1, Brushes.Black, (int)322, 100, sfCenter);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)385, 100, sf);
            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[3].ToString("F2"), font1, Brushes.Blue, (int)385, 100, sf);
                detail.DrawString(_beamModel.UnitsVariables.Feet, font1, Brushes.Black, (int)398, 100);
            }
            detail.DrawEllipse(pen, (int)314, 118, 16, 16);
            detail.DrawString("4", font1, Brushes.Black, (int)322, 120, sfCenter);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)385, 120, sf);
            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[4].ToString("F2"), font1, Brushes.Blue, (int)385, 120, sf);
                detail.DrawString(_beamModel.UnitsVariables.Feet, font1, Brushes.Black, (int)398, 120);
            }
            detail.DrawEllipse(pen, (int)314, 138, 16, 16);
            detail.DrawString("5", font1, Brushes.Black, (int)322, 140, sfCenter);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)385, 140, sf);
            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[5].ToString("F2"), font1, Brushes.Blue, (int)385, 140, sf);
                detail.DrawString(_beamModel.UnitsVariables.Feet, font1, Brushes.Black, (int)398, 140);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, (int)462, 58);
            detail.DrawString("1", font1, Brushes.Black, (int)465, 60);
            // Support 1 shows LeftSupport unless there is only one support. A single support is
            // the fixed end drawn in row 2, so row 1 reads N.A.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                detail.DrawString("N.A", font1, Brushes.Black, (int)505, 60);
            }
            else
            {
                detail.DrawString(_beamModel.Geometry.LeftSupport, font1, Brushes.Black, (int)497, 60);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, (int)462, 78);
            detail.DrawString("2", font1, Brushes.Black, (int)465, 80);
            // The last existing support shows RightSupport in blue as user data. Supports between
            // the ends are always labelled "Pinned" in black. With one support, row 2 reads
            // "Fixed".
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                detail.DrawString("Fixed", font1, Brushes.Black, (int)497, 80);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, font1, Brushes.Blue, (int)497, 80);
            }
            else
            {
                detail.DrawString("Pinned", font1, Brushes.Black, (int)497, 80);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, (int)462, 98);
            detail.DrawString("3", font1, Brushes.Black, (int)465, 100);
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)505, 100);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, font1, Brushes.Blue, (int)497, 100);
            }
            else
            {
                detail.DrawString("Pinned", font1, Brushes.Black, (int)497, 100);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, (int)462, 118);
            detail.DrawString("4", font1, Brushes.Black, (int)465, 120);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)505, 120);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, font1, Brushes.Blue, (int)497, 120);
            }
            else
            {
                detail.DrawString("Pinned", font1, Brushes.Black, (int)497, 120);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, (int)462, 138);
            detail.DrawString("5", font1, Brushes.Black, (int)465, 140);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)505, 140);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, font1, Brushes.Blue, (int)497, 140);
            }
            else
            {
                detail.DrawString("Pinned", font1, Brushes.Black, (int)497, 140);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, (int)462, 158);
            detail.DrawString("6", font1, Brushes.Black, (int)465, 160);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                detail.DrawString("N.A.", font1, Brushes.Black, (int)505, 160);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, font1, Brushes.Blue, (int)497, 160);
            }
            else
            {
                detail.DrawString("Pinned", font1, Brushes.Black, (int)497, 160);
            }
            // (590, -20) added to the earlier (-280, 140) puts the PROPERTIES block at an x of
            // about 330, to the right of the support table. It also lifts it 20 px back to the
            // table header's height.
            detail.TranslateTransform(590, -20);
            detail.DrawString("PROPERTIES", fontB, Brushes.Green, 140, 20, sfCenter);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            detail.DrawString("Cross Section Area  A  .........", font1, Brushes.Black, 20, 40);
            detail.DrawString("Moment of Inertia  I  ..............", font1, Brushes.Black, 20, 60);
            detail.DrawString("Modulus of Elasticity  E  ......", font1, Brushes.Black, 20, 80);
            detail.DrawString(_beamModel.Properties.Area.ToString("F1"), font1, Brushes.Blue, (int)210, 40, sf);
            detail.DrawString(_beamModel.Properties.Inertia.ToString("F0"), font1, Brushes.Blue, (int)210, 60, sf);
            detail.DrawString(_beamModel.Properties.ElasticityModulus.ToString("F0"), font1, Brushes.Blue, (int)210, 80, sf);
            detail.DrawString(_beamModel.UnitsVariables.In2, font1, Brushes.Black, (int)220, 40);
            detail.DrawString(_beamModel.UnitsVariables.In4, font1, Brushes.Black, (int)220, 60);
            detail.DrawString(_beamModel.UnitsVariables.Ksi, font1, Brushes.Black, (int)220, 80);
            // CANTILEVERS is drawn 40 px further down. With its own 80-pixel header offset, it
            // lands 120 px below the PROPERTIES header.
            detail.TranslateTransform(0, 40);
            detail.DrawString("CANTILEVERS", fontB, Brushes.Green, 140, 80, sfCenter);
            detail.DrawLine(Pens.Black, new Point(20, 95), new Point(260, 95));
            detail.DrawLine(Pens.Black, new Point(20, 97), new Point(260, 97));
            detail.DrawString("Left Cantilever  .....................", font1, Brushes.Black, 20, 100);
            detail.DrawString("Right Cantilever  ..................", font1, Brushes.Black, 20, 120);
            // Cantilever lengths are always printed, even when a cantilever does not exist. In
            // that case the stored value is shown as is.
            detail.DrawString(_beamModel.Geometry.SpanLength[6].ToString("F2"), font1, Brushes.Blue, (int)210, 100, sf);
            detail.DrawString(_beamModel.Geometry.SpanLength[7].ToString("F2"), font1, Brushes.Blue, (int)210, 120, sf);
            detail.DrawString(_beamModel.UnitsVariables.Feet, font1, Brushes.Black, (int)220, 100);
            detail.DrawString(_beamModel.UnitsVariables.Feet, font1, Brushes.Black, (int)220, 120);
            detail.ResetTransform();
            // Per-combination tables begin 350 px from the top. Each table advances 20 px per
            // combination, so its height is 20 x NumberOfCombs plus a 60-pixel gap.
            detail.TranslateTransform(0, 350);
            // The sketch is regenerated here because GraphImage16 was already drawn once.
            // DeflectionCondensed is still 0, so the same sketch is produced.
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage16, 50, 20);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Header width and title centre scale with the support count. The centre is the
                // midpoint of the rule: 140, 187, 234 and 281 for rule ends 260, 354, 448 and 542.
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 140, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(260, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(260, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 187, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(354, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(354, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 234, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(448, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(448, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 281, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(542, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(542, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }

            detail.DrawString("Comb", font1, Brushes.DarkRed, 15, 22);

            // Combinations are 1-based. Each loop iteration shifts the transform down 20 px, so
            // every row draws at the same local y of 40. Zero combinations draw no rows but still
            // leave the header.
            for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
            {
                // A new Pen is created for each row and never disposed.
                var pen2 = new Pen(Color.Black);
                detail.DrawEllipse(pen2, 23, 38, 16, 16);
                // One-digit numbers start 3 px further right than two-digit ones, which keeps both
                // centred in the 16-pixel circle.
                if (j < 10)
                {
                    detail.DrawString(j.ToString(), fontSym, Brushes.Black, 27, 40);
                }
                else
                {
                    detail.DrawString(j.ToString(), fontSym, Brushes.Black, 24, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 1)
                {
                    // With one support, the only reaction is read from Ru index 6, and it is
                    // placed at the position of support 1. Ru is indexed [support, combination].
                    detail.DrawString((_beamModel.OutputVariables.Ru[6, j]).ToString("F1"), font1, Brushes.Black, 80, 40);
                }
                else
                {
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Ru[1, j]).ToString("F1"), font1, Brushes.Black, 65, 40);
                        detail.DrawString((_beamModel.OutputVariables.Ru[2, j]).ToString("F1"), font1, Brushes.Black, 262, 40, sf);
                    }
                    else
                    {
                        detail.DrawString((_beamModel.OutputVariables.Ru[1, j]).ToString("F1"), font1, Brushes.Black, 65, 40);
                        detail.DrawString((_beamModel.OutputVariables.Ru[2, j]).ToString("F1"), font1, Brushes.Black, 172, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Ru[3, j]).ToString("F1"), font1, Brushes.Black, 265, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Ru[4, j]).ToString("F1"), font1, Brushes.Black, 357, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Ru[5, j]).ToString("F1"), font1, Brushes.Black, 450, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Ru[6, j]).ToString("F1"), font1, Brushes.Black, 545, 40, sf);
                    }
                }
                detail.TranslateTransform(0, 20);
            }
            // The 60-pixel gap follows the last reaction row, because the loop's 20-pixel steps
            // remain in the transform.
            detail.TranslateTransform(0, 60);
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage16, 50, 20);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 140, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(260, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(260, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 187, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(354, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(354, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 234, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(448, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(448, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 281, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(542, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(542, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }

            detail.DrawString("Comb", font1, Brushes.DarkRed, 15, 22);

            for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
            {
                var pen2 = new Pen(Color.Black);
                detail.DrawEllipse(pen2, 23, 38, 16, 16);
                if (j < 10)
                {
                    detail.DrawString(j.ToString(), fontSym, Brushes.Black, 27, 40);
                }
                else
                {
                    detail.DrawString(j.ToString(), fontSym, Brushes.Black, 24, 40);
                }
                // Per-combination moments use the same column grid as the Mu envelope row. Support
                // moments are right-aligned at 80/172/264..., and span maxima at 126/218/310....
                if (_beamModel.Geometry.NumberOfSupports == 1)
                {
                    detail.DrawString((_beamModel.OutputVariables._Mu[0, j, 7]).ToString("F1"), font1, Brushes.Black, 78, 40);
                }
                else
                {
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[1, j]).ToString("F0"), font1, Brushes.Black, 80, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables.Mu_MaxPos[j, 1]).ToString("F0"), font1, Brushes.Black, 172, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[2, j]).ToString("F0"), font1, Brushes.Black, 264, 40, sf);

                    }
                    else
                    {
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[1, j]).ToString("F0"), font1, Brushes.Black, 80, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables.Mu_MaxPos[j, 1]).ToString("F0"), font1, Brushes.Black, 126, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[2, j]).ToString("F0"), font1, Brushes.Black, 172, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Mu_MaxPos[j, 2]).ToString("F0"), font1, Brushes.Black, 218, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[3, j]).ToString("F0"), font1, Brushes.Black, 264, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Mu_MaxPos[j, 3]).ToString("F0"), font1, Brushes.Black, 310, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[4, j]).ToString("F0"), font1, Brushes.Black, 356, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Mu_MaxPos[j, 4]).ToString("F0"), font1, Brushes.Black, 402, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[5, j]).ToString("F0"), font1, Brushes.Black, 448, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.OutputVariables.Mu_MaxPos[j, 5]).ToString("F0"), font1, Brushes.Black, 494, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Mu_SupportUse[6, j]).ToString("F0"), font1, Brushes.Black, 540, 40, sf);
                    }
                }
                detail.TranslateTransform(0, 20);
            }
            // For fewer than 4 supports the tables are narrow, so the shear and torsion tables
            // move to a second column 310 px to the right. They also move back up to align with
            // the reactions table. The climb is -540 + 40 x (12 - NumberOfCombs). For 12
            // combinations that is -540; for 5 it is -540 + 280 = -260. The climb shrinks with
            // fewer combinations because the two tables above it were shorter by 2 x 20 px per
            // missing combination.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(310, (-540 + (40 * (12 - _beamModel.Calculations.NumberOfCombs))));
            }
            else
            {
                // Wider beams keep the single column and simply leave a 60-pixel gap under the
                // moment table.
                detail.TranslateTransform(0, 60);
            }
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Shear and torsion headers are wider than the reaction/moment headers: 275 for up
                // to 3 supports, then 377, 479 and 581. That leaves room for a start and an end
                // value in each span.
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 147, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(275, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(275, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(275, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 198, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(377, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(377, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(377, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 249, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(479, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(479, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(479, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 300, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(581, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(581, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(581, 37));
            }
            // Setting DeflectionCondensed to 1 before regenerating gives the sketch variant used
            // under the shear, torsion and deflection tables. It is drawn 20 px further right (x =
            // 70 instead of 50) to line up with their wider columns.
            _beamModel.OutputVariables.DeflectionCondensed = 1;
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage16, 70, 20);
            detail.DrawString("Comb", font1, Brushes.DarkRed, 20, 22);
            // The table layout has four variants, one for each cantilever combination. If a flag
            // holds anything other than "y" or "n", no rows are drawn and the transform is not
            // advanced, so the following tables draw over this one.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    // With no cantilevers and one support there is nothing to list, so the row
                    // gets only its combination number.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 262, 40, sf);
                    }
                    else
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 172, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 2]).ToString("F1"), font1, Brushes.Black, 197, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 2]).ToString("F1"), font1, Brushes.Black, 270, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 3]).ToString("F1"), font1, Brushes.Black, 288, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 3]).ToString("F1"), font1, Brushes.Black, 362, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 4]).ToString("F1"), font1, Brushes.Black, 380, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 4]).ToString("F1"), font1, Brushes.Black, 455, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 5]).ToString("F1"), font1, Brushes.Black, 475, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 5]).ToString("F1"), font1, Brushes.Black, 550, 40, sf);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // The left-cantilever end shear (station 61, plane 6) is right-aligned at
                        // x = 100. Span 1's start value moves right to 118 or 120 to make room.
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 120, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 262, 40, sf);
                    }
                    else
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 118, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 185, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 2]).ToString("F1"), font1, Brushes.Black, 200, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 2]).ToString("F1"), font1, Brushes.Black, 270, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 3]).ToString("F1"), font1, Brushes.Black, 288, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 3]).ToString("F1"), font1, Brushes.Black, 362, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 4]).ToString("F1"), font1, Brushes.Black, 380, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 4]).ToString("F1"), font1, Brushes.Black, 455, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 5]).ToString("F1"), font1, Brushes.Black, 475, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 5]).ToString("F1"), font1, Brushes.Black, 550, 40, sf);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    // A one-support beam can only appear in this variant, as a lone right
                    // cantilever. Its single value is the cantilever start shear.
                    if (_beamModel.Geometry.NumberOfSupports == 1)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 98, 40);
                    }
                    else
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                            detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 247, 40, sf);
                        }
                        else
                        {
                            detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                            detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 162, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 2]).ToString("F1"), font1, Brushes.Black, 182, 40);
                            detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 2]).ToString("F1"), font1, Brushes.Black, 245, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 3]).ToString("F1"), font1, Brushes.Black, 265, 40);
                            detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 3]).ToString("F1"), font1, Brushes.Black, 332, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 4]).ToString("F1"), font1, Brushes.Black, 352, 40);
                            detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 4]).ToString("F1"), font1, Brushes.Black, 425, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 5]).ToString("F1"), font1, Brushes.Black, 440, 40);
                            detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 5]).ToString("F1"), font1, Brushes.Black, 510, 40, sf);
                        }
                    }
                    // The right-cantilever start shear is always added last. Its x is chosen to
                    // follow the last span for each support count.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 267, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 265, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 352, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 445, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 530, 40);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 120, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 247, 40, sf);
                    }
                    else
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 1]).ToString("F1"), font1, Brushes.Black, 118, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 1]).ToString("F1"), font1, Brushes.Black, 175, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {

                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 2]).ToString("F1"), font1, Brushes.Black, 195, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 2]).ToString("F1"), font1, Brushes.Black, 255, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 3]).ToString("F1"), font1, Brushes.Black, 265, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 3]).ToString("F1"), font1, Brushes.Black, 335, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 4]).ToString("F1"), font1, Brushes.Black, 352, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 4]).ToString("F1"), font1, Brushes.Black, 435, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 5]).ToString("F1"), font1, Brushes.Black, 455, 40);
                        detail.DrawString((_beamModel.OutputVariables._Vu[61, j, 5]).ToString("F1"), font1, Brushes.Black, 530, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 267, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 265, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 352, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 445, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString((_beamModel.OutputVariables._Vu[60, j, 7]).ToString("F1"), font1, Brushes.Black, 540, 40);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            // Both branches add the same 60-pixel gap, so torsion sits directly under shear in
            // whichever column shear used.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(0, 60);
            }
            else
            {
                detail.TranslateTransform(0, 60);
            }
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 147, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(275, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(275, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(275, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 198, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(377, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(377, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(377, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 249, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(479, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(479, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(479, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 300, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(581, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(581, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(581, 37));
            }
            // DeflectionCondensed is already 1 from 845. It is set again so this block does not
            // depend on that earlier assignment.
            _beamModel.OutputVariables.DeflectionCondensed = 1;
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage16, 70, 20);
            detail.DrawString("Comb", font1, Brushes.DarkRed, 20, 22);
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // Left-end torsion is printed as stored. Right-end torsion is negated,
                        // matching the sign used in the Tu envelope row.
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 262, 40, sf);
                    }
                    else
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 172, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 2]).ToString("F1"), font1, Brushes.Black, 197, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 2]).ToString("F1"), font1, Brushes.Black, 270, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 3]).ToString("F1"), font1, Brushes.Black, 288, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 3]).ToString("F1"), font1, Brushes.Black, 362, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 4]).ToString("F1"), font1, Brushes.Black, 380, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 4]).ToString("F1"), font1, Brushes.Black, 455, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 5]).ToString("F1"), font1, Brushes.Black, 475, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 5]).ToString("F1"), font1, Brushes.Black, 550, 40, sf);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 120, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 262, 40, sf);
                    }
                    else
                    {
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 118, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 185, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 2]).ToString("F1"), font1, Brushes.Black, 200, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 2]).ToString("F1"), font1, Brushes.Black, 270, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 3]).ToString("F1"), font1, Brushes.Black, 288, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 3]).ToString("F1"), font1, Brushes.Black, 362, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 4]).ToString("F1"), font1, Brushes.Black, 380, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 4]).ToString("F1"), font1, Brushes.Black, 455, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 5]).ToString("F1"), font1, Brushes.Black, 475, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 5]).ToString("F1"), font1, Brushes.Black, 550, 40, sf);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 1)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 100, 40);
                    }
                    else
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                            detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 247, 40, sf);
                        }
                        else
                        {
                            detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 100, 40);
                            detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 162, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 2]).ToString("F1"), font1, Brushes.Black, 182, 40);
                            detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 2]).ToString("F1"), font1, Brushes.Black, 245, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 3]).ToString("F1"), font1, Brushes.Black, 265, 40);
                            detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 3]).ToString("F1"), font1, Brushes.Black, 332, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 4]).ToString("F1"), font1, Brushes.Black, 352, 40);
                            detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 4]).ToString("F1"), font1, Brushes.Black, 425, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 5]).ToString("F1"), font1, Brushes.Black, 440, 40);
                            detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 5]).ToString("F1"), font1, Brushes.Black, 510, 40, sf);
                        }
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 267, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 265, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 352, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 445, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 530, 40);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    var pen2 = new Pen(Color.Black);
                    detail.DrawEllipse(pen2, 31, 38, 16, 16);
                    if (j < 10)
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 35, 40);
                    }
                    else
                    {
                        detail.DrawString(j.ToString(), fontSym, Brushes.Black, 32, 40);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 120, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 247, 40, sf);
                    }
                    else
                    {
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 6]).ToString("F1"), font1, Brushes.Black, 100, 40, sf);
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 1]).ToString("F1"), font1, Brushes.Black, 118, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 1]).ToString("F1"), font1, Brushes.Black, 175, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 2]).ToString("F1"), font1, Brushes.Black, 195, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 2]).ToString("F1"), font1, Brushes.Black, 255, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 3]).ToString("F1"), font1, Brushes.Black, 265, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 3]).ToString("F1"), font1, Brushes.Black, 335, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 4]).ToString("F1"), font1, Brushes.Black, 352, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 4]).ToString("F1"), font1, Brushes.Black, 435, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 5]).ToString("F1"), font1, Brushes.Black, 455, 40);
                        detail.DrawString((-_beamModel.Calculations.Tu_Use_Right[j, 5]).ToString("F1"), font1, Brushes.Black, 530, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 267, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 265, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 352, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 445, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString((_beamModel.Calculations.Tu_Use_Left[j, 7]).ToString("F1"), font1, Brushes.Black, 540, 40);
                    }
                    detail.TranslateTransform(0, 20);
                }
            }
            // For fewer than 4 supports, -310 undoes the column shift made at 811, returning to
            // the left column for deflections.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                detail.TranslateTransform(0, 60);
            }
            else
            {
                detail.TranslateTransform(-310, 60);
            }
            _beamModel.OutputVariables.DeflectionCondensed = 1;
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            detail.DrawImageUnscaled(_beamModel.GraphImages.GraphImage16, 55, 20);
            // DeflectionCondensed is reset to 0 right after the last condensed sketch. Later
            // Graph16 calls elsewhere then get the plain sketch.
            _beamModel.OutputVariables.DeflectionCondensed = 0;
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("DEFLECTIONS  δ  (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 140, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(260, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(260, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("DEFLECTIONS  δ  (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 187, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(354, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(354, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("DEFLECTIONS  δ (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 234, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(448, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(448, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("DEFLECTIONS  δ  (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 281, 0, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 15), new Point(542, 15));
                detail.DrawLine(Pens.Black, new Point(20, 17), new Point(542, 17));
                detail.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));

            }

            detail.DrawString("Comb", font1, Brushes.DarkRed, 15, 22);
            // The deflection table has exactly three fixed rows, labelled D, L and "Lr, S, W".
            // They come from Deflection rows 1, 2 and 6 (see the loops below), not from the
            // combination count.
            detail.DrawString("D", font1, Brushes.Black, 20, 40);
            detail.DrawString("L", font1, Brushes.Black, 20, 60);
            detail.DrawString("Lr, S, W", font1, Brushes.Black, 17, 80);

            // These two loops call DeflectionCombs for j = 1, 2 and then 6. Each call moves down
            // 20 px, which puts the three values on the three labelled rows.
            for (int j = 1; j < 3; j++)
            {
                DeflectionCombs(_beamModel, detail, sf, font1, j);
            }
            for (int j = 6; j < 7; j++)
            {
                DeflectionCombs(_beamModel, detail, sf, font1, j);
            }

            // The vertical moves cancel or combine as follows. For fewer than 4 supports, +280 and
            // -360 leave a net -80. The following +50 x pushes the load-combinations block beside
            // the tables. Otherwise the net move is +40 down, and -260 x pulls the block left.
            detail.TranslateTransform(0, 280);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(50, -360);
            }
            else
            {
                detail.TranslateTransform(-260, -240);
            }

            detail.DrawString("LOAD COMBINATIONS", fontB, Brushes.Green, 397, 20, sfCenter);
            detail.DrawLine(Pens.Black, new Point(280, 35), new Point(515, 35));
            detail.DrawLine(Pens.Black, new Point(280, 37), new Point(515, 37));
            // The circles are drawn 10 px left of the text column and shifted back at 1500. Rows
            // 10 to 13 start 3 px further left so two-digit numbers fit the circle.
            detail.TranslateTransform(-10, 0);
            detail.DrawEllipse(pen, (int)302, 58, 16, 16);
            detail.DrawString("1", fontSym, Brushes.Black, (int)306, 60);
            // One circle is drawn for each active combination, up to 13, in 20-pixel rows from y =
            // 58.
            if (_beamModel.Calculations.NumberOfCombs > 1)
            {
                detail.DrawEllipse(pen, (int)302, 78, 16, 16);
                detail.DrawString("2", fontSym, Brushes.Black, (int)306, 80);
            }
            if (_beamModel.Calculations.NumberOfCombs > 2)
            {
                detail.DrawEllipse(pen, (int)302, 98, 16, 16);
                detail.DrawString("3", fontSym, Brushes.Black, (int)306, 100);
            }
            if (_beamModel.Calculations.NumberOfCombs > 3)
            {
                detail.DrawEllipse(pen, (int)302, 118, 16, 16);
                detail.DrawString("4", fontSym, Brushes.Black, (int)306, 120);
            }
            if (_beamModel.Calculations.NumberOfCombs > 4)
            {
                detail.DrawEllipse(pen, (int)302, 138, 16, 16);
                detail.DrawString("5", fontSym, Brushes.Black, (int)306, 140);
            }
            if (_beamModel.Calculations.NumberOfCombs > 5)
            {
                detail.DrawEllipse(pen, (int)302, 158, 16, 16);
                detail.DrawString("6", fontSym, Brushes.Black, (int)306, 160);
            }
            if (_beamModel.Calculations.NumberOfCombs > 6)
            {
                detail.DrawEllipse(pen, (int)302, 178, 16, 16);
                detail.DrawString("7", fontSym, Brushes.Black, (int)306, 180);
            }
            if (_beamModel.Calculations.NumberOfCombs > 7)
            {
                detail.DrawEllipse(pen, (int)302, 198, 16, 16);
                detail.DrawString("8", fontSym, Brushes.Black, (int)306, 200);
            }
            if (_beamModel.Calculations.NumberOfCombs > 8)
            {
                detail.DrawEllipse(pen, (int)302, 218, 16, 16);
                detail.DrawString("9", fontSym, Brushes.Black, (int)306, 220);
            }
            if (_beamModel.Calculations.NumberOfCombs > 9)
            {
                detail.DrawEllipse(pen, (int)302, 238, 16, 16);
                detail.DrawString("10", fontSym, Brushes.Black, (int)303, 240);
            }
            if (_beamModel.Calculations.NumberOfCombs > 10)
            {
                detail.DrawEllipse(pen, (int)302, 258, 16, 16);
                detail.DrawString("11", fontSym, Brushes.Black, (int)303, 260);
            }
            if (_beamModel.Calculations.NumberOfCombs > 11)
            {
                detail.DrawEllipse(pen, (int)302, 278, 16, 16);
                detail.DrawString("12", fontSym, Brushes.Black, (int)303, 280);
            }
            if (_beamModel.Calculations.NumberOfCombs > 12)
            {
                detail.DrawEllipse(pen, (int)302, 298, 16, 16);
                detail.DrawString("13", fontSym, Brushes.Black, (int)303, 300);
            }
            detail.TranslateTransform(10, 0);
            // PreCombined "n" lists the combination formulas. ASD ("y") lists the 13 service
            // combinations, and otherwise the 12 factored ones are listed. All entries are drawn
            // whatever NumberOfCombs is, so unused slots must be empty or null.
            if (_beamModel.Loads.PreCombined == "n")
            {
                if (_beamModel.Loads.Asd == "y")
                {
                    detail.DrawString(" SERVICE", font1, Brushes.DarkRed, 335, 40);
                    detail.DrawLine(Pens.Black, new Point(280, 55), new Point(450, 55));
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[1], font1, Brushes.Black, 322, 60);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[2], font1, Brushes.Black, 322, 80);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[3], font1, Brushes.Black, 322, 100);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[4], font1, Brushes.Black, 322, 120);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[5], font1, Brushes.Black, 322, 140);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[6], font1, Brushes.Black, 322, 160);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[7], font1, Brushes.Black, 322, 180);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[8], font1, Brushes.Black, 322, 200);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[9], font1, Brushes.Black, 322, 220);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[10], font1, Brushes.Black, 322, 240);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[11], font1, Brushes.Black, 322, 260);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[12], font1, Brushes.Black, 322, 280);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[13], font1, Brushes.Black, 322, 300);
                }
                else
                {
                    detail.DrawString("FACTORED", font1, Brushes.DarkRed, 335, 40);
                    detail.DrawLine(Pens.Black, new Point(280, 55), new Point(450, 55));
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[1], font1, Brushes.Black, 322, 60);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[2], font1, Brushes.Black, 322, 80);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[3], font1, Brushes.Black, 322, 100);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[4], font1, Brushes.Black, 322, 120);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[5], font1, Brushes.Black, 322, 140);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[6], font1, Brushes.Black, 322, 160);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[7], font1, Brushes.Black, 322, 180);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[8], font1, Brushes.Black, 322, 200);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[9], font1, Brushes.Black, 322, 220);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[10], font1, Brushes.Black, 322, 240);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[11], font1, Brushes.Black, 322, 260);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[12], font1, Brushes.Black, 322, 280);
                }
            }
            else
            {
                // For pre-combined loads there are no formulas, only a single "Pre-combined" line
                // under the heading.
                if (_beamModel.Loads.Asd == "y")
                {
                    detail.DrawString(" SERVICE", font1, Brushes.DarkRed, 335, 40);
                    detail.DrawLine(Pens.Black, new Point(280, 55), new Point(450, 55));
                }
                else
                {
                    detail.DrawString("FACTORED", font1, Brushes.DarkRed, 335, 40);
                    detail.DrawLine(Pens.Black, new Point(280, 55), new Point(450, 55));
                }
                detail.DrawString("Pre-combined", font1, Brushes.Black, 322, 60);
            }
            // The pre-combined list is a single line, so the design-code block moves up 40 px and
            // right 310 px to use the space, but only for the narrow layout.
            if (_beamModel.Loads.PreCombined == "y" && _beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(310, -40);
            }
            // Narrow beams place DESIGN CODES 120 px below the combinations list, 50 px further
            // left. Wide beams put it 570 px to the right on the same line. Together with the -280
            // below, that is a net shift of 290 px.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform(-50, 120);
            }
            else
            {
                detail.TranslateTransform(570, 0);
            }
            // DESIGN CODES uses the same 300 to 540 coordinate set as BEAM SUPPORTS, so -280
            // brings its left edge to the current origin + 20. The move is undone at 1578.
            detail.TranslateTransform(-280, 0);
            detail.DrawString("DESIGN CODES", fontB, Brushes.Green, 420, 20, sfCenter);
            detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            detail.DrawString("Load Combinations  ..............", font1, Brushes.Black, 300, 40);
            if (_beamModel.Loads.PreCombined == "n")
            {
                detail.DrawString(_beamModel.CriteriaVariables.CombinationsCode, font1, Brushes.Blue, 470, 40);
            }
            else
            {
                detail.DrawString("Pre-combined", font1, Brushes.Blue, 470, 40);
            }
            detail.TranslateTransform(280, 0);
            // The load tables are drawn at local y from 220 upward. The following branches lift
            // the origin by about 380 px so they start just under the blocks above.
            detail.TranslateTransform(-330, 300);
            if (_beamModel.Loads.PreCombined == "y")
            {
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    detail.TranslateTransform(20, -380);
                }
                else
                {
                    detail.TranslateTransform(20, -380);
                }
            }
            else
            {
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // For the narrow layout the tables drop 20 px for each combination beyond 9.
                    // With 12 combinations the move is -380 + 60 = -320; with 9 or fewer it stays
                    // -380. This keeps the tables below the longer combinations list.
                    detail.TranslateTransform(330, -380 + 20 * Math.Max(0, _beamModel.Calculations.NumberOfCombs - 9));
                }
                else
                {
                    // For the wide layout the drop starts after 3 combinations. With 13
                    // combinations that is -380 + 200 = -180.
                    detail.TranslateTransform(20, -380 + 20 * Math.Max(0, _beamModel.Calculations.NumberOfCombs - 3));
                }
            }

            // t and u count the table rows drawn for the current span (uniform/variable and
            // point/moment). They position that span's label afterwards. v and w accumulate rows
            // over all spans: v is used at 1695 and 1852, while w is only incremented.
            var t = 0;
            var u = 0;
            var v = 0;
            var w = 0;
            if (_beamModel.Loads.PreCombined == "n")
            {
                detail.DrawString("UNFACTORED LOADS  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", fontB, Brushes.Green, 295, 220, sfCenter);
                detail.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                detail.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                detail.DrawString("Start          End", font1, Brushes.DarkRed, 80, 240);
                detail.DrawString("Width          Dead           Live           RLive           Snow           Wind          Seismic", font1, Brushes.DarkRed, 180, 240);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(570, 255));
                detail.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                detail.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                detail.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                // Spans 1 to 7 are listed, with 6 and 7 printed as "L Cant" and "R Cant". A span
                // with no qualifying load draws nothing and does not move the transform.
                for (int i = 1; i < 8; i++)

                {
                    t = 0;


                    for (int j = 1; j < 7; j++)
                    {
                        // A uniform load is listed only if its end is strictly past its start and
                        // at least one of its six components is positive. Zero-length loads, and
                        // loads that are purely negative in every component, are skipped.
                        if (_beamModel.Loads.StartEnd[j, 2, i] > _beamModel.Loads.StartEnd[j, 1, i])
                        {
                            if (_beamModel.Loads.Uniform[j, 1, i] > 0 || _beamModel.Loads.Uniform[j, 2, i] > 0 || _beamModel.Loads.Uniform[j, 3, i] > 0 || _beamModel.Loads.Uniform[j, 4, i] > 0 || _beamModel.Loads.Uniform[j, 5, i] > 0 || _beamModel.Loads.Uniform[j, 6, i] > 0)
                            {
                                detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                detail.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                detail.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                detail.DrawString("w" + j.ToString(), font1, Brushes.Black, 30, 260);
                                detail.DrawString((_beamModel.Loads.StartEnd[j, 1, i]).ToString("F2"), font1, Brushes.Blue, 110, 260, sf);
                                detail.DrawString((_beamModel.Loads.StartEnd[j, 2, i]).ToString("F2"), font1, Brushes.Blue, 160, 260, sf);
                                detail.DrawString((_beamModel.Loads.TribWidth[j, i]).ToString("F2"), font1, Brushes.Blue, 210, 260, sf);
                                // The six component values (Dead, Live, RLive, Snow, Wind,
                                // Seismic) go in columns 60 px apart. Six shifts add +360, which
                                // the -360 at 1644 cancels while also dropping one 20-pixel row.
                                for (int k = 1; k < 7; k++)
                                {
                                    detail.DrawString((_beamModel.Loads.Uniform[j, k, i]).ToString("F2"), font1, Brushes.Blue, 270, 260, sf);
                                    detail.TranslateTransform(60, 0);
                                }
                                t += 1;
                                v = v + 1;
                                detail.TranslateTransform(-360, 20);
                            }
                        }
                    }
                    for (int j = 1; j < 4; j++)
                    {
                        // Variable loads take two rows: start intensities on the first, end
                        // intensities on the second. They count as 2 in t and v and advance 40 px.
                        if (_beamModel.Loads.StartEndVariable[j, 2, i] > _beamModel.Loads.StartEndVariable[j, 1, i])
                        {
                            if (_beamModel.Loads.Variable[j, 1, 1, i] > 0 || _beamModel.Loads.Variable[j, 1, 2, i] > 0 || _beamModel.Loads.Variable[j, 1, 3, i] > 0 || _beamModel.Loads.Variable[j, 1, 4, i] > 0 || _beamModel.Loads.Variable[j, 1, 5, i] > 0 || _beamModel.Loads.Variable[j, 1, 6, i] > 0 || _beamModel.Loads.Variable[j, 2, 1, i] > 0 || _beamModel.Loads.Variable[j, 2, 2, i] > 0 || _beamModel.Loads.Variable[j, 2, 3, i] > 0 || _beamModel.Loads.Variable[j, 2, 4, i] > 0 || _beamModel.Loads.Variable[j, 2, 5, i] > 0 || _beamModel.Loads.Variable[j, 2, 6, i] > 0)
                            {
                                detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                detail.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                detail.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                // The "s" label is centred between its two rows at y = 270. The
                                // start position is printed on the upper row and the end position
                                // on the lower one.
                                detail.DrawString("s" + j.ToString(), font1, Brushes.Black, 30, 270);
                                detail.DrawString((_beamModel.Loads.StartEndVariable[j, 1, i]).ToString("F2"), font1, Brushes.Blue, 110, 260, sf);
                                detail.DrawString((_beamModel.Loads.StartEndVariable[j, 2, i]).ToString("F2"), font1, Brushes.Blue, 160, 280, sf);
                                detail.DrawString((_beamModel.Loads.TribWidthVariable[j, i]).ToString("F2"), font1, Brushes.Blue, 210, 260, sf);
                                for (int k = 1; k < 7; k++)
                                {
                                    detail.DrawString((_beamModel.Loads.Variable[j, 1, k, i]).ToString("F2"), font1, Brushes.Blue, 270, 260, sf);
                                    detail.DrawString((_beamModel.Loads.Variable[j, 2, k, i]).ToString("F2"), font1, Brushes.Blue, 270, 280, sf);
                                    detail.TranslateTransform(60, 0);
                                }
                                t += 2;
                                v = v + 2;
                                detail.TranslateTransform(-360, 40);
                            }
                        }
                    }
                    // The span label is written after its rows, so it must reach back up. The
                    // transform has already moved down t x 20, so 240 - t x 20 lands on the first
                    // of those rows. For t = 3 the label y is 180, which is three rows above the
                    // current 240.
                    if (t > 0)
                    {
                        if (i < 6)
                        {
                            detail.DrawString("Span " + i, font1, Brushes.DarkRed, 20, 240 - t * 20);
                        }
                        else if (i == 6)
                        {
                            detail.DrawString("L Cant", font1, Brushes.DarkRed, 20, 240 - t * 20);
                        }
                        else if (i == 7)
                        {
                            detail.DrawString("R Cant", font1, Brushes.DarkRed, 20, 240 - t * 20);
                        }
                        // The separator under the last row is drawn at 255 in the current frame,
                        // which is the bottom of this span's group.
                        detail.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(570, 255));
                        detail.DrawLine(Pens.DarkGray, new Point(70, 235 - t * 20), new Point(70, 255 - t * 20));
                        detail.DrawLine(Pens.DarkGray, new Point(170, 235 - t * 20), new Point(170, 255 - t * 20));
                        detail.DrawLine(Pens.DarkGray, new Point(225, 235 - t * 20), new Point(225, 255 - t * 20));
                        // The extra 20-pixel step leaves a blank row between span groups, and v
                        // counts it so later code knows the full height.
                        v = v + 1;
                        detail.TranslateTransform(0, 20);
                    }
                }
                // When no distributed loads were drawn, one row is added so the point-load header
                // does not sit directly on the distributed-load header.
                if (v == 0)
                {
                    detail.TranslateTransform(0, 20);
                }
                // The point-load table is drawn below the distributed-load table in the same
                // column, using narrower columns: Dist at 70 to 130 and values from 170 at a
                // 60-pixel step.
                detail.DrawString("Dist           Dead            Live           RLive           Snow           Wind         Seismic", font1, Brushes.DarkRed, 90, 240);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(480, 255));
                detail.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                detail.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));


                for (int i = 1; i < 8; i++)
                {
                    u = 0;
                    for (int j = 1; j < 7; j++)
                    {
                        // Point loads and moments are listed when any component is non-zero,
                        // negatives included. This differs from the positive-only test used for
                        // distributed loads.
                        if ((_beamModel.Loads.Concentrated[j, 1, i] != 0) || (_beamModel.Loads.Concentrated[j, 2, i] != 0) || (_beamModel.Loads.Concentrated[j, 3, i] != 0) || (_beamModel.Loads.Concentrated[j, 4, i] != 0) || (_beamModel.Loads.Concentrated[j, 5, i] != 0) || (_beamModel.Loads.Concentrated[j, 6, i] != 0))
                        {
                            detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            detail.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            detail.DrawString("P" + j, font1, Brushes.Black, 30, 260);
                            detail.DrawString((_beamModel.Loads.Dist[j, i]).ToString("F2"), font1, Brushes.Blue, 115, 260, sf);
                            for (int k = 1; k < 7; k++)
                            {
                                detail.DrawString((_beamModel.Loads.Concentrated[j, k, i]).ToString("F1"), font1, Brushes.Blue, 170, 260, sf);
                                detail.TranslateTransform(60, 0);
                            }
                            u += 1;
                            w += 1;
                            detail.TranslateTransform(-360, 20);
                        }
                    }
                    for (int j = 1; j < 7; j++)
                    {
                        if ((_beamModel.Loads.Moment[j, 1, i] != 0) || (_beamModel.Loads.Moment[j, 2, i] != 0) || (_beamModel.Loads.Moment[j, 3, i] != 0) || (_beamModel.Loads.Moment[j, 4, i] != 0) || (_beamModel.Loads.Moment[j, 5, i] != 0) || (_beamModel.Loads.Moment[j, 6, i] != 0))
                        {
                            detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            detail.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            detail.DrawString("M" + j, font1, Brushes.Black, 30, 260);
                            detail.DrawString((_beamModel.Loads.DistMoment[j, i]).ToString("F2"), font1, Brushes.Blue, 115, 260, sf);
                            for (int k = 1; k < 7; k++)
                            {
                                detail.DrawString((_beamModel.Loads.Moment[j, k, i]).ToString("F1"), font1, Brushes.Blue, 170, 260, sf);
                                detail.TranslateTransform(60, 0);
                            }
                            u += 1;
                            w += 1;
                            detail.TranslateTransform(-360, 20);
                        }
                    }
                    // The same back-reaching label rule applies here: 240 - u x 20 reaches the
                    // first point/moment row of this span.
                    if (u > 0)
                    {
                        if (i < 6)
                        {
                            detail.DrawString("Span " + i, font1, Brushes.DarkRed, 20, 240 - u * 20);
                        }
                        else if (i == 6)
                        {
                            detail.DrawString("L Cant", font1, Brushes.DarkRed, 20, 240 - u * 20);
                        }
                        else if (i == 7)
                        {
                            detail.DrawString("R Cant", font1, Brushes.DarkRed, 20, 240 - u * 20);
                        }
                        detail.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(480, 255));
                        detail.DrawLine(Pens.DarkGray, new Point(70, 235 - u * 20), new Point(70, 255 - u * 20));
                        detail.DrawLine(Pens.DarkGray, new Point(130, 235 - u * 20), new Point(130, 255 - u * 20));
                        w = w + 1;
                        detail.TranslateTransform(0, 20);
                    }
                }
            }
            else
            {
                if (_beamModel.Loads.Asd == "y")
                {
                    detail.DrawString("SERVICE LOADS  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", fontB, Brushes.Green, 295, 220, sfCenter);
                }
                else
                {
                    detail.DrawString("FACTORED LOADS  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", fontB, Brushes.Green, 295, 220, sfCenter);
                }
                detail.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                detail.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                detail.DrawString("Start          End", font1, Brushes.DarkRed, 80, 240);
                detail.DrawString("Width           Load", font1, Brushes.DarkRed, 180, 240);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                detail.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                detail.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                detail.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                // Pre-combined loads have one value per load instead of six, so the table stops at
                // x = 280. The point-load table can then sit beside it.
                for (int i = 1; i < 8; i++)
                {
                    t = 0;


                    for (int j = 1; j < 7; j++)
                    {
                        if (_beamModel.Loads.StartEnd_Precomb[j, 2, i] > _beamModel.Loads.StartEnd_Precomb[j, 1, i])
                        {
                            if (_beamModel.Loads.Uniform_Precomb[j, i] > 0)
                            {
                                detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                detail.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                detail.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                detail.DrawString("w" + j.ToString(), font1, Brushes.Black, 30, 260);
                                detail.DrawString((_beamModel.Loads.StartEnd_Precomb[j, 1, i]).ToString("F2"), font1, Brushes.Blue, 110, 260, sf);
                                detail.DrawString((_beamModel.Loads.StartEnd_Precomb[j, 2, i]).ToString("F2"), font1, Brushes.Blue, 160, 260, sf);
                                detail.DrawString((_beamModel.Loads.TribWidth_Precomb[j, i]).ToString("F2"), font1, Brushes.Blue, 210, 260, sf);
                                detail.DrawString((_beamModel.Loads.Uniform_Precomb[j, i]).ToString("F2"), font1, Brushes.Blue, 270, 260, sf);
                                t += 1;
                                v = v + 1;
                                // Without the six-column sweep, a row advances only vertically.
                                detail.TranslateTransform(0, 20);
                            }
                        }
                    }
                    for (int j = 1; j < 4; j++)
                    {
                        if (_beamModel.Loads.StartEndVariable_Precomb[j, 2, i] > _beamModel.Loads.StartEndVariable_Precomb[j, 1, i])
                        {
                            if (_beamModel.Loads.Variable_Precomb[j, 1, i] > 0 || _beamModel.Loads.Variable_Precomb[j, 2, i] > 0)
                            {
                                detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                detail.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                detail.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                detail.DrawString("s" + j.ToString(), font1, Brushes.Black, 30, 270);
                                detail.DrawString((_beamModel.Loads.StartEndVariable_Precomb[j, 1, i]).ToString("F2"), font1, Brushes.Blue, 110, 260, sf);
                                detail.DrawString((_beamModel.Loads.StartEndVariable_Precomb[j, 2, i]).ToString("F2"), font1, Brushes.Blue, 160, 280, sf);
                                detail.DrawString((_beamModel.Loads.TribWidthVariable_Precomb[j, i]).ToString("F2"), font1, Brushes.Blue, 210, 260, sf);
                                detail.DrawString((_beamModel.Loads.Variable_Precomb[j, 1, i]).ToString("F2"), font1, Brushes.Blue, 270, 260, sf);
                                detail.DrawString((_beamModel.Loads.Variable_Precomb[j, 2, i]).ToString("F2"), font1, Brushes.Blue, 270, 280, sf);
                                t += 2;
                                v = v + 2;
                                detail.TranslateTransform(0, 40);
                            }
                        }
                    }
                    if (t > 0)
                    {
                        if (i < 6)
                        {
                            detail.DrawString("Span " + i, font1, Brushes.DarkRed, 20, 240 - t * 20);
                        }
                        else if (i == 6)
                        {
                            detail.DrawString("L Cant", font1, Brushes.DarkRed, 20, 240 - t * 20);
                        }
                        else if (i == 7)
                        {
                            detail.DrawString("R Cant", font1, Brushes.DarkRed, 20, 240 - t * 20);
                        }
                        detail.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                        detail.DrawLine(Pens.DarkGray, new Point(70, 235 - t * 20), new Point(70, 255 - t * 20));
                        detail.DrawLine(Pens.DarkGray, new Point(170, 235 - t * 20), new Point(170, 255 - t * 20));
                        detail.DrawLine(Pens.DarkGray, new Point(225, 235 - t * 20), new Point(225, 255 - t * 20));
                        v = v + 1;
                        detail.TranslateTransform(0, 20);
                    }
                }
                // -v x 20 returns to the height where the distributed table started, and +380
                // moves right. As a result, the pre-combined point-load table sits beside the
                // distributed one.
                detail.TranslateTransform(380, -v * 20);
                detail.DrawString("Dist           Load", font1, Brushes.DarkRed, 90, 240);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                detail.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                detail.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));

                for (int i = 1; i < 8; i++)
                {
                    u = 0;
                    for (int j = 1; j < 7; j++)
                    {
                        if ((_beamModel.Loads.Concentrated_Precomb[j, i] != 0))
                        {
                            detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            detail.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            detail.DrawString("P" + j, font1, Brushes.Black, 30, 260);
                            detail.DrawString((_beamModel.Loads.Dist_Precomb[j, i]).ToString("F2"), font1, Brushes.Blue, 115, 260, sf);
                            detail.DrawString((_beamModel.Loads.Concentrated_Precomb[j, i]).ToString("F1"), font1, Brushes.Blue, 170, 260, sf);
                            u += 1;
                            w += 1;
                            detail.TranslateTransform(0, 20);
                        }
                    }
                    for (int j = 1; j < 7; j++)
                    {
                        if (_beamModel.Loads.Moment_Precomb[j, i] != 0)
                        {
                            detail.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            detail.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            detail.DrawString("M" + j, font1, Brushes.Black, 30, 260);
                            detail.DrawString((_beamModel.Loads.DistMoment_Precomb[j, i]).ToString("F2"), font1, Brushes.Blue, 115, 260, sf);
                            detail.DrawString((_beamModel.Loads.Moment_Precomb[j, i]).ToString("F1"), font1, Brushes.Blue, 170, 260, sf);
                            u += 1;
                            w += 1;
                            detail.TranslateTransform(0, 20);
                        }
                    }
                    if (u > 0)
                    {
                        if (i < 6)
                        {
                            detail.DrawString("Span " + i, font1, Brushes.DarkRed, 20, 240 - u * 20);
                        }
                        else if (i == 6)
                        {
                            detail.DrawString("L Cant", font1, Brushes.DarkRed, 20, 240 - u * 20);
                        }
                        else if (i == 7)
                        {
                            detail.DrawString("R Cant", font1, Brushes.DarkRed, 20, 240 - u * 20);
                        }
                        detail.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                        detail.DrawLine(Pens.DarkGray, new Point(70, 235 - u * 20), new Point(70, 255 - u * 20));
                        detail.DrawLine(Pens.DarkGray, new Point(130, 235 - u * 20), new Point(130, 255 - u * 20));
                        w = w + 1;
                        detail.TranslateTransform(0, 20);
                    }
                }
            }

            // The returned bitmap is the only output. The model's GraphImages entries and
            // DeflectionCondensed are also left changed.
            return Detail;
        }
        /// <summary>
        /// Draws one deflection row for combination row j and advances 20 px. Deflection is indexed
        /// [row, span], with 6 and 7 as the left and right cantilever. The column positions depend
        /// on both cantilever flags and the support count, and mirror the deflection sketch drawn
        /// above. With one support and no right cantilever nothing is printed, but the row still
        /// advances.
        /// </summary>
        private void DeflectionCombs(BeamModel _beamModel, Graphics detail, StringFormat sf, Font font1, int j)
        {
            // Without cantilevers, span values are right-aligned at a 92-pixel pitch starting at
            // 131. A single span centres at 177 instead.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 177, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 131, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 223, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 131, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 223, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 315, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 131, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 223, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 315, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 407, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 131, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 223, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 315, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 407, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 5]).ToString("F2"), font1, Brushes.Black, 499, 40, sf);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                // The left-cantilever deflection always comes first at x = 85, and the span
                // columns shift right to make room.
                detail.DrawString((_beamModel.OutputVariables.Deflection[j, 6]).ToString("F2"), font1, Brushes.Black, 85, 40, sf);
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 195, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 150, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 233, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 150, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 233, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 320, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 150, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 233, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 320, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 412, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 150, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 233, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 320, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 412, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 5]).ToString("F2"), font1, Brushes.Black, 504, 40, sf);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                // These are independent ifs rather than an else-if chain, which works because
                // NumberOfSupports matches exactly one of them. The right-cantilever value (index
                // 7) always closes the row.
                if (_beamModel.Geometry.NumberOfSupports == 1)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 270, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 173, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 278, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 125, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 210, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 278, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 125, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 210, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 295, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 363, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 125, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 210, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 295, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 387, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 460, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 125, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 210, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 295, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 387, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 5]).ToString("F2"), font1, Brushes.Black, 475, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 553, 40, sf);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                detail.DrawString((_beamModel.OutputVariables.Deflection[j, 6]).ToString("F2"), font1, Brushes.Black, 85, 40, sf);
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 173, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 278, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 143, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 217, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 278, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 145, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 217, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 298, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 365, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 145, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 217, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 298, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 389, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 462, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 1]).ToString("F2"), font1, Brushes.Black, 145, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 2]).ToString("F2"), font1, Brushes.Black, 217, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 3]).ToString("F2"), font1, Brushes.Black, 298, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 4]).ToString("F2"), font1, Brushes.Black, 389, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 5]).ToString("F2"), font1, Brushes.Black, 482, 40, sf);
                    detail.DrawString((_beamModel.OutputVariables.Deflection[j, 7]).ToString("F2"), font1, Brushes.Black, 555, 40, sf);
                }
            }
            // The 20-pixel advance stays in the shared transform, so the next call draws one row
            // lower.
            detail.TranslateTransform(0, 20);
            }
        /// <summary>
        /// A single GraphServices instance serves every call. Its Graph16 output depends on the
        /// model's DeflectionCondensed at the time of each call.
        /// </summary>
        private readonly GraphServices _graphServices = new GraphServices();
    }
}
