/*
 * Prints one row of a condensed report: the deflection results of a single row j, each formatted
 * to two decimals and placed at hard-coded x positions along y = 40. The columns read from the
 * two-dimensional Deflection array, and their positions, depend on the two cantilever flags and
 * the support count in Geometry. Columns 1 through NumberOfSupports − 1 are printed in every
 * layout, column 6 only when the left flag is "y", and column 7 only when the right flag is "y".
 * After drawing, the Graphics origin moves down 20 units, so a caller that loops over j gets
 * successive rows without changing y itself.
 */
using BeamManager.Models;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws one row for index j on e.Graphics and returns nothing. The caller owns font1 and
        /// sf, and sf's alignment decides how each (x, 40) point anchors its text. Each value is
        /// formatted with "F2", fixed-point with two decimals in the current culture, so 0.12345
        /// prints as "0.12". Column 0 of Deflection is never read. Because the method ends by
        /// translating the transform, it must be called once per row, in order.
        /// </summary>
        public void DeflectionCombsReport(BeamModel _beamModel, PrintPageEventArgs e, Font font1, int j, StringFormat sf)
        {

            // The four flag blocks test the exact lowercase strings "y" and "n" and are mutually
            // exclusive, so at most one runs. Any other flag value, such as "Y" or null, skips
            // every block, and the method only advances the row.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                // Each support count picks a fixed column layout, and only counts 2 to 6 print
                // anything here, so a count of 1 or 7 leaves the row blank. With N supports,
                // columns 1 to N−1 are printed; for example, N = 3 gives two values, at x = 250
                // and 358.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // With only one value in the row, it sits at x = 300 rather than at the 250
                    // used for the first column when more columns follow.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // Each larger count repeats the previous positions and appends one more column
                    // further right (465, 580, 686). Columns therefore stay aligned across beams
                    // with different support counts.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 686, 40, sf);
                }
            }
            // Left-cantilever-only layout. It uses the same support columns as the no-cantilever
            // layout, shifted right to leave room for the cantilever value: the first column moves
            // from 250 to 265 and the second from 358 to 363.
            if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                // Column 6 is drawn first, at x = 190, left of all support columns. It is drawn
                // before the support count is checked, so it prints even when the count matches no
                // branch below.
                e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 190, 40, sf);

                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // With two supports, the single support value goes to 320, further right than
                    // the 300 used without cantilevers.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 320, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 686, 40, sf);
                }
            }
            // Right-cantilever-only layout. Support columns are packed tighter (240, 335, 440,
            // 540, 650) than in the no-cantilever layout, leaving room for column 7 after the last
            // one.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                // A support count of 1 is handled only in this layout, where the row then holds
                // just the right-cantilever value at x = 400.
                if (_beamModel.Geometry.NumberOfSupports == 1)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 400, 40, sf);
                }
               // From here the branches are separate ifs rather than else-ifs. Because
               // NumberOfSupports holds a single value, still only one of them runs.
               if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);
                    // Column 7 is drawn after the last support column, so its x follows the count:
                    // 405 for 2 or 3 supports, 515 for 4, 631 for 5 and 747 for 6. Deflection
                    // needs at least eight columns here, or indexing [j, 7] throws
                    // IndexOutOfRangeException.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
                }
               if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 515, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 631, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 650, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 747, 40, sf);
                }
            }
            // Both-cantilever layout. Column 6 goes at 190 on the left, and column 7 goes after
            // the support columns at the same x positions as in the right-only layout. For 3 or
            // more supports, the first support columns are nudged right (260 for 3; 255 and 343
            // for 4 to 6) toward the left cantilever value.
            if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                // As in the left-only case, column 6 prints regardless of the support count. With
                // a single support, the row holds only this value, since no branch below handles a
                // count of 1.
                e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 190, 40, sf);

                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
                }
               if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 260, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 515, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 631, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 650, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 747, 40, sf);
                }
            }
            // Shifts the Graphics origin 20 units down, so the next row drawn at y = 40 lands
            // below this one. The shift accumulates on e.Graphics for the rest of the page and is
            // not undone here, so anything the caller draws afterwards is shifted too. Starting
            // from an untranslated origin, after three calls the fourth row appears at an
            // effective y of 40 + 3 × 20 = 100.
            e.Graphics.TranslateTransform(0, 20);
        }
    }
}
