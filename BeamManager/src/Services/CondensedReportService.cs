/*
 * Draws the first printed page of a condensed beam report onto a PrintPageEventArgs surface, using
 * results already stored on a BeamModel. Page1 works down the page: a strip of extreme moment,
 * shear and torsion values taken over combinations 1 to 13, a list of spans and support types,
 * section properties and cantilever lengths, then per-combination tables of reactions, moments,
 * shears and torsions. Position comes from chained TranslateTransform calls, including a 20-unit
 * step per combination row that stays in force until the next reset, so where each later table
 * lands depends on NumberOfSupports, NumberOfCombs and the two cantilever flags. The model is also
 * written to: DeflectionCondensed is set before Graph16 calls, and each rebuilt graph replaces
 * GraphImages.GraphImage16 for later sections to read. At the end it draws the footer, asks for
 * another page and sets the caller's page counter to 2.
 */
using Analysis;
using BeamManager.Models;
using BeamManager.Services;
using Combinations;
using System;
using System.Drawing;
using System.Drawing.Printing;
using Bending;
using CoreModel;

namespace BeamManager.Services
{
    /// <summary>
    /// Draws the first page of the condensed beam design report.
    /// </summary>
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Renders page one into e.Graphics. The model must already hold the result arrays (_Mu,
        /// _Mu_SupportUse, Mu_MaxPos, _Vu, Ru, Tu_Use_Left, Tu_Use_Right), SpanLength up to index
        /// 7, the unit strings and GraphImage6b; only GraphImage16 is built here, through
        /// _graphServices. currentDPI is only passed on to Graph16 and sets no coordinate here. sf
        /// is the caller's format, applied to many numeric values; values drawn without it use the
        /// default top-left anchor at (x, y). page comes back as 2.
        /// </summary>
        public void Page1(BeamModel _beamModel, PrintPageEventArgs e, int currentDPI, ref int page, StringFormat sf)
        {
            // Centres text horizontally on the given x. Section titles use it, and so do the
            // combination numbers: a number centred on x 128 sits in the middle of a circle
            // spanning 120 to 136.
            StringFormat CenteredStringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            // New fonts are made on every call. MediumFont carries every value, label and unit in
            // the strips and tables, BigBoldFont the green section titles, and tinyFont the small
            // numbers inside circles and beside support markers.
            Font MediumFont = new Font("Arial", 10);
            Font BigBoldFont = new Font("Arial", 10, FontStyle.Bold);
            Font BigItalicFont = new Font("Arial", 10, FontStyle.Italic);
            Font BigWingdingFont = new Font("Wingdings", 12);
            Font BigUnderlineFont = new Font("Arial", 10, FontStyle.Underline);
            Font SmallFont = new Font("Arial", 9);
            Font tinyFont = new Font("Microsoft Sans Serif", 7);
            Font smallFont = new Font("Microsoft Sans Serif", 8);

            // Despite its name this pen is black. It outlines the 16-unit numbered circles in the
            // span list and in every per-combination table.
            Pen redPen = new Pen(Color.Black);

            //Set up a coordinate zero to be used to set up the spans drawing.
            
            e.Graphics.TranslateTransform(120, 180);
            // Extra horizontal shift by support count, added to the 120 above, so a narrower
            // summary strip sits further right: 6 supports add 0, 5 add 20, 4 add 60, and 0 to 3
            // add 110. With 3 supports local x 0 lands at page x 230. A count above 6 matches no
            // branch and gets no extra shift. The same chain is repeated for the shear and torsion
            // strips, which keeps the three strips' columns in line.
            if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                // The widest strip needs no extra shift; a zero translation leaves the origin
                // where it is.
                e.Graphics.TranslateTransform(0, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.TranslateTransform(110, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.TranslateTransform(60, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.TranslateTransform(20, 0);
            }

            // Set to 0 on the shared model before the first Graph16 call. The shear and torsion
            // sections set it to 1 before their own calls, so both this graph and the one rebuilt
            // for the reactions table are built while it is 0.
            _beamModel.OutputVariables.DeflectionCondensed = 0;
            // Rebuilds the graph at the given DPI and stores it on the model. The reactions table
            // later reads this stored image's Width and Height to size its own copy before it
            // rebuilds the graph again.
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            // Drawn at its own size at local (50, 20), which is page (170 plus the support shift,
            // 200), since the 10-unit step that follows has not yet been applied.
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage16, 50, 20);

            // Moves the moment strip down 10, so its gray rule at local y 37 lands at page y 227
            // and its values, drawn at local y 40, at page y 230.
            e.Graphics.TranslateTransform(0, 10);

            // Gray rule under the strip, starting at local x 20. It is 240 long for up to three
            // supports, then grows by 94 for each further support: 334, 428 and 522.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 240, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 334, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 428, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 522, 37));
            }

            // Only the exact string "y" counts as a left cantilever; "Y", null or any other value
            // takes the else branch. With a cantilever the dark-red row label moves 10 units left,
            // from x 8 to -2.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                e.Graphics.DrawString(" Mu", MediumFont, Brushes.DarkRed, -2, 40);
            }
            else
            {
                e.Graphics.DrawString(" Mu", MediumFont, Brushes.DarkRed, 8, 40);
            }

            // One support: the strip shows a single value from _Mu[0, c, 7]. The fold names each
            // combination index from 1 to 13, so NumberOfCombs is never consulted and the array's
            // middle dimension must accept index 13 even when fewer combinations exist.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                // Sign rule used for moments in this strip: combination 1's value picks the
                // direction. If it is zero or negative, the minimum of the 13 is shown, otherwise
                // the maximum. For -5, -12 and 3 the first is negative, so -12 prints; for 4, -20
                // and 6 the first is positive, so 6 prints and -20 is not shown.
                if (_beamModel.OutputVariables._Mu[0, 1, 7] <= 0.0)
                {
                    // F1 keeps one decimal here, while the multi-support moment values below use
                    // F0: 123.46 prints as 123.5 here and as 123 there. The value starts at x 78
                    // with the default anchor, not sf.
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu[0, 1, 7], _beamModel.OutputVariables._Mu[0, 2, 7]), _beamModel.OutputVariables._Mu[0, 3, 7]), _beamModel.OutputVariables._Mu[0, 4, 7]), _beamModel.OutputVariables._Mu[0, 5, 7]), _beamModel.OutputVariables._Mu[0, 6, 7]), _beamModel.OutputVariables._Mu[0, 7, 7]), _beamModel.OutputVariables._Mu[0, 8, 7]), _beamModel.OutputVariables._Mu[0, 9, 7]), _beamModel.OutputVariables._Mu[0, 10, 7]), _beamModel.OutputVariables._Mu[0, 11, 7]), _beamModel.OutputVariables._Mu[0, 12, 7]), _beamModel.OutputVariables._Mu[0, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 78, 40);
                }
                else
                {
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu[0, 1, 7], _beamModel.OutputVariables._Mu[0, 2, 7]), _beamModel.OutputVariables._Mu[0, 3, 7]), _beamModel.OutputVariables._Mu[0, 4, 7]), _beamModel.OutputVariables._Mu[0, 5, 7]), _beamModel.OutputVariables._Mu[0, 6, 7]), _beamModel.OutputVariables._Mu[0, 7, 7]), _beamModel.OutputVariables._Mu[0, 8, 7]), _beamModel.OutputVariables._Mu[0, 9, 7]), _beamModel.OutputVariables._Mu[0, 10, 7]), _beamModel.OutputVariables._Mu[0, 11, 7]), _beamModel.OutputVariables._Mu[0, 12, 7]), _beamModel.OutputVariables._Mu[0, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 78, 40);
                }
                // K_ft unit label at x 279, clear of the single value that starts at 78.
                e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 279, 40);
            }
            else
            {
                // Two supports: support 1 at x 88, span 1's positive peak at 172 and support 2 at
                // 264, all placed with sf, then the units at 276. _Mu_SupportUse is indexed
                // [support, combination] while Mu_MaxPos is indexed [combination, span], so the
                // folds below run across different dimensions of the two arrays.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // Support 1 follows the sign rule: combination 1 decides between the minimum
                    // and the maximum over combinations 1 to 13, printed as a whole number.
                    if (_beamModel.OutputVariables._Mu_SupportUse[1, 1] <= 0.0)
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1], _beamModel.OutputVariables._Mu_SupportUse[1, 2]), _beamModel.OutputVariables._Mu_SupportUse[1, 3]), _beamModel.OutputVariables._Mu_SupportUse[1, 4]), _beamModel.OutputVariables._Mu_SupportUse[1, 5]), _beamModel.OutputVariables._Mu_SupportUse[1, 6]), _beamModel.OutputVariables._Mu_SupportUse[1, 7]), _beamModel.OutputVariables._Mu_SupportUse[1, 8]), _beamModel.OutputVariables._Mu_SupportUse[1, 9]), _beamModel.OutputVariables._Mu_SupportUse[1, 10]), _beamModel.OutputVariables._Mu_SupportUse[1, 11]), _beamModel.OutputVariables._Mu_SupportUse[1, 12]), _beamModel.OutputVariables._Mu_SupportUse[1, 13]).ToString("F0"), MediumFont, Brushes.Black, 88, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1], _beamModel.OutputVariables._Mu_SupportUse[1, 2]), _beamModel.OutputVariables._Mu_SupportUse[1, 3]), _beamModel.OutputVariables._Mu_SupportUse[1, 4]), _beamModel.OutputVariables._Mu_SupportUse[1, 5]), _beamModel.OutputVariables._Mu_SupportUse[1, 6]), _beamModel.OutputVariables._Mu_SupportUse[1, 7]), _beamModel.OutputVariables._Mu_SupportUse[1, 8]), _beamModel.OutputVariables._Mu_SupportUse[1, 9]), _beamModel.OutputVariables._Mu_SupportUse[1, 10]), _beamModel.OutputVariables._Mu_SupportUse[1, 11]), _beamModel.OutputVariables._Mu_SupportUse[1, 12]), _beamModel.OutputVariables._Mu_SupportUse[1, 13]).ToString("F0"), MediumFont, Brushes.Black, 88, 40, sf);
                    }
                    // Span peaks take the maximum over the 13 combinations with no sign test; span
                    // values -3, 2 and 1 print 2.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1], _beamModel.OutputVariables.Mu_MaxPos[2, 1]), _beamModel.OutputVariables.Mu_MaxPos[3, 1]), _beamModel.OutputVariables.Mu_MaxPos[4, 1]), _beamModel.OutputVariables.Mu_MaxPos[5, 1]), _beamModel.OutputVariables.Mu_MaxPos[6, 1]), _beamModel.OutputVariables.Mu_MaxPos[7, 1]), _beamModel.OutputVariables.Mu_MaxPos[8, 1]), _beamModel.OutputVariables.Mu_MaxPos[9, 1]), _beamModel.OutputVariables.Mu_MaxPos[10, 1]), _beamModel.OutputVariables.Mu_MaxPos[11, 1]), _beamModel.OutputVariables.Mu_MaxPos[12, 1]), _beamModel.OutputVariables.Mu_MaxPos[13, 1]).ToString("F0"), MediumFont, Brushes.Black, 172, 40, sf);
                    // Support 2 here gets its own sign test on combination 1, unlike the
                    // three-or-more layout below, where support 2 takes the minimum with no test.
                    if (_beamModel.OutputVariables._Mu_SupportUse[2, 1] <= 0.0)
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1], _beamModel.OutputVariables._Mu_SupportUse[2, 2]), _beamModel.OutputVariables._Mu_SupportUse[2, 3]), _beamModel.OutputVariables._Mu_SupportUse[2, 4]), _beamModel.OutputVariables._Mu_SupportUse[2, 5]), _beamModel.OutputVariables._Mu_SupportUse[2, 6]), _beamModel.OutputVariables._Mu_SupportUse[2, 7]), _beamModel.OutputVariables._Mu_SupportUse[2, 8]), _beamModel.OutputVariables._Mu_SupportUse[2, 9]), _beamModel.OutputVariables._Mu_SupportUse[2, 10]), _beamModel.OutputVariables._Mu_SupportUse[2, 11]), _beamModel.OutputVariables._Mu_SupportUse[2, 12]), _beamModel.OutputVariables._Mu_SupportUse[2, 13]).ToString("F0"), MediumFont, Brushes.Black, 264, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 1], _beamModel.OutputVariables._Mu_SupportUse[2, 2]), _beamModel.OutputVariables._Mu_SupportUse[2, 3]), _beamModel.OutputVariables._Mu_SupportUse[2, 4]), _beamModel.OutputVariables._Mu_SupportUse[2, 5]), _beamModel.OutputVariables._Mu_SupportUse[2, 6]), _beamModel.OutputVariables._Mu_SupportUse[2, 7]), _beamModel.OutputVariables._Mu_SupportUse[2, 8]), _beamModel.OutputVariables._Mu_SupportUse[2, 9]), _beamModel.OutputVariables._Mu_SupportUse[2, 10]), _beamModel.OutputVariables._Mu_SupportUse[2, 11]), _beamModel.OutputVariables._Mu_SupportUse[2, 12]), _beamModel.OutputVariables._Mu_SupportUse[2, 13]).ToString("F0"), MediumFont, Brushes.Black, 264, 40, sf);
                    }
                    // Units sit 12 units after the last support column at 264. The same 12-unit
                    // offset puts them at 276, 368, 460 and 552 for 3, 4, 5 and 6 supports.
                    e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 276, 40);
                }
                else
                {
                    // Zero or three or more supports: support 1 at x 88 with the sign rule, span 1
                    // at 128 and support 2 at 172. The blocks that follow add one span and one
                    // support each, for counts above 2, 3, 4 and 5, so a higher count draws every
                    // block below it as well.
                    if (_beamModel.OutputVariables._Mu_SupportUse[1, 1] <= 0.0)
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1], _beamModel.OutputVariables._Mu_SupportUse[1, 2]), _beamModel.OutputVariables._Mu_SupportUse[1, 3]), _beamModel.OutputVariables._Mu_SupportUse[1, 4]), _beamModel.OutputVariables._Mu_SupportUse[1, 5]), _beamModel.OutputVariables._Mu_SupportUse[1, 6]), _beamModel.OutputVariables._Mu_SupportUse[1, 7]), _beamModel.OutputVariables._Mu_SupportUse[1, 8]), _beamModel.OutputVariables._Mu_SupportUse[1, 9]), _beamModel.OutputVariables._Mu_SupportUse[1, 10]), _beamModel.OutputVariables._Mu_SupportUse[1, 11]), _beamModel.OutputVariables._Mu_SupportUse[1, 12]), _beamModel.OutputVariables._Mu_SupportUse[1, 13]).ToString("F0"), MediumFont, Brushes.Black, 88, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1], _beamModel.OutputVariables._Mu_SupportUse[1, 2]), _beamModel.OutputVariables._Mu_SupportUse[1, 3]), _beamModel.OutputVariables._Mu_SupportUse[1, 4]), _beamModel.OutputVariables._Mu_SupportUse[1, 5]), _beamModel.OutputVariables._Mu_SupportUse[1, 6]), _beamModel.OutputVariables._Mu_SupportUse[1, 7]), _beamModel.OutputVariables._Mu_SupportUse[1, 8]), _beamModel.OutputVariables._Mu_SupportUse[1, 9]), _beamModel.OutputVariables._Mu_SupportUse[1, 10]), _beamModel.OutputVariables._Mu_SupportUse[1, 11]), _beamModel.OutputVariables._Mu_SupportUse[1, 12]), _beamModel.OutputVariables._Mu_SupportUse[1, 13]).ToString("F0"), MediumFont, Brushes.Black, 88, 40, sf);
                    }

                    // Span 1 moves in from 172 to 128 because support 2 now takes 172 instead of
                    // 264.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1], _beamModel.OutputVariables.Mu_MaxPos[2, 1]), _beamModel.OutputVariables.Mu_MaxPos[3, 1]), _beamModel.OutputVariables.Mu_MaxPos[4, 1]), _beamModel.OutputVariables.Mu_MaxPos[5, 1]), _beamModel.OutputVariables.Mu_MaxPos[6, 1]), _beamModel.OutputVariables.Mu_MaxPos[7, 1]), _beamModel.OutputVariables.Mu_MaxPos[8, 1]), _beamModel.OutputVariables.Mu_MaxPos[9, 1]), _beamModel.OutputVariables.Mu_MaxPos[10, 1]), _beamModel.OutputVariables.Mu_MaxPos[11, 1]), _beamModel.OutputVariables.Mu_MaxPos[12, 1]), _beamModel.OutputVariables.Mu_MaxPos[13, 1]).ToString("F0"), MediumFont, Brushes.Black, 128, 40, sf);

                    // In this layout support 2 takes the minimum over combinations 1 to 13 with no
                    // sign test: 5, -8 and 2 print -8, and 5, 9 and 7 print 5.
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1], _beamModel.OutputVariables._Mu_SupportUse[2, 2]), _beamModel.OutputVariables._Mu_SupportUse[2, 3]), _beamModel.OutputVariables._Mu_SupportUse[2, 4]), _beamModel.OutputVariables._Mu_SupportUse[2, 5]), _beamModel.OutputVariables._Mu_SupportUse[2, 6]), _beamModel.OutputVariables._Mu_SupportUse[2, 7]), _beamModel.OutputVariables._Mu_SupportUse[2, 8]), _beamModel.OutputVariables._Mu_SupportUse[2, 9]), _beamModel.OutputVariables._Mu_SupportUse[2, 10]), _beamModel.OutputVariables._Mu_SupportUse[2, 11]), _beamModel.OutputVariables._Mu_SupportUse[2, 12]), _beamModel.OutputVariables._Mu_SupportUse[2, 13]).ToString("F0"), MediumFont, Brushes.Black, 172, 40, sf);
                }

                // From three supports on, columns step 46 units, alternating span and support:
                // span 2 at 218, support 3 at 264, span 3 at 310, support 4 at 356, span 4 at 402,
                // support 5 at 448, span 5 at 494 and support 6 at 540. Each block runs for every
                // larger count, so six supports draw them all.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    // Span peaks take a plain maximum; among the strip's multi-support values only
                    // the supports get a sign test.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 2], _beamModel.OutputVariables.Mu_MaxPos[2, 2]), _beamModel.OutputVariables.Mu_MaxPos[3, 2]), _beamModel.OutputVariables.Mu_MaxPos[4, 2]), _beamModel.OutputVariables.Mu_MaxPos[5, 2]), _beamModel.OutputVariables.Mu_MaxPos[6, 2]), _beamModel.OutputVariables.Mu_MaxPos[7, 2]), _beamModel.OutputVariables.Mu_MaxPos[8, 2]), _beamModel.OutputVariables.Mu_MaxPos[9, 2]), _beamModel.OutputVariables.Mu_MaxPos[10, 2]), _beamModel.OutputVariables.Mu_MaxPos[11, 2]), _beamModel.OutputVariables.Mu_MaxPos[12, 2]), _beamModel.OutputVariables.Mu_MaxPos[13, 2]).ToString("F0"), MediumFont, Brushes.Black, 218, 40, sf);
                    // Support 3 takes the sign test, as do supports 4, 5 and 6 below; in this
                    // layout only support 2 is fixed to the minimum.
                    if (_beamModel.OutputVariables._Mu_SupportUse[3, 1] <= 0.0)
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 1], _beamModel.OutputVariables._Mu_SupportUse[3, 2]), _beamModel.OutputVariables._Mu_SupportUse[3, 3]), _beamModel.OutputVariables._Mu_SupportUse[3, 4]), _beamModel.OutputVariables._Mu_SupportUse[3, 5]), _beamModel.OutputVariables._Mu_SupportUse[3, 6]), _beamModel.OutputVariables._Mu_SupportUse[3, 7]), _beamModel.OutputVariables._Mu_SupportUse[3, 8]), _beamModel.OutputVariables._Mu_SupportUse[3, 9]), _beamModel.OutputVariables._Mu_SupportUse[3, 10]), _beamModel.OutputVariables._Mu_SupportUse[3, 11]), _beamModel.OutputVariables._Mu_SupportUse[3, 12]), _beamModel.OutputVariables._Mu_SupportUse[3, 13]).ToString("F0"), MediumFont, Brushes.Black, 264, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 1], _beamModel.OutputVariables._Mu_SupportUse[3, 2]), _beamModel.OutputVariables._Mu_SupportUse[3, 3]), _beamModel.OutputVariables._Mu_SupportUse[3, 4]), _beamModel.OutputVariables._Mu_SupportUse[3, 5]), _beamModel.OutputVariables._Mu_SupportUse[3, 6]), _beamModel.OutputVariables._Mu_SupportUse[3, 7]), _beamModel.OutputVariables._Mu_SupportUse[3, 8]), _beamModel.OutputVariables._Mu_SupportUse[3, 9]), _beamModel.OutputVariables._Mu_SupportUse[3, 10]), _beamModel.OutputVariables._Mu_SupportUse[3, 11]), _beamModel.OutputVariables._Mu_SupportUse[3, 12]), _beamModel.OutputVariables._Mu_SupportUse[3, 13]).ToString("F0"), MediumFont, Brushes.Black, 264, 40, sf);
                    }

                    // Units are drawn only by the block whose count matches exactly, so they
                    // follow the rightmost support: 276 for three supports, 12 after support 3 at
                    // 264.
                    if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 276, 40);

                    }
                }

                // Four or more supports: span 3 at 310 and support 4 at 356, both with sf.
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    // Plain maximum over Mu_MaxPos[c, 3] for c from 1 to 13, printed as a whole
                    // number.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 3], _beamModel.OutputVariables.Mu_MaxPos[2, 3]), _beamModel.OutputVariables.Mu_MaxPos[3, 3]), _beamModel.OutputVariables.Mu_MaxPos[4, 3]), _beamModel.OutputVariables.Mu_MaxPos[5, 3]), _beamModel.OutputVariables.Mu_MaxPos[6, 3]), _beamModel.OutputVariables.Mu_MaxPos[7, 3]), _beamModel.OutputVariables.Mu_MaxPos[8, 3]), _beamModel.OutputVariables.Mu_MaxPos[9, 3]), _beamModel.OutputVariables.Mu_MaxPos[10, 3]), _beamModel.OutputVariables.Mu_MaxPos[11, 3]), _beamModel.OutputVariables.Mu_MaxPos[12, 3]), _beamModel.OutputVariables.Mu_MaxPos[13, 3]).ToString("F0"), MediumFont, Brushes.Black, 310, 40, sf);
                    // Support 4 uses the same sign test on combination 1 as supports 1 and 3.
                    if (_beamModel.OutputVariables._Mu_SupportUse[4, 1] <= 0.0)
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 1], _beamModel.OutputVariables._Mu_SupportUse[4, 2]), _beamModel.OutputVariables._Mu_SupportUse[4, 3]), _beamModel.OutputVariables._Mu_SupportUse[4, 4]), _beamModel.OutputVariables._Mu_SupportUse[4, 5]), _beamModel.OutputVariables._Mu_SupportUse[4, 6]), _beamModel.OutputVariables._Mu_SupportUse[4, 7]), _beamModel.OutputVariables._Mu_SupportUse[4, 8]), _beamModel.OutputVariables._Mu_SupportUse[4, 9]), _beamModel.OutputVariables._Mu_SupportUse[4, 10]), _beamModel.OutputVariables._Mu_SupportUse[4, 11]), _beamModel.OutputVariables._Mu_SupportUse[4, 12]), _beamModel.OutputVariables._Mu_SupportUse[4, 13]).ToString("F0"), MediumFont, Brushes.Black, 356, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 1], _beamModel.OutputVariables._Mu_SupportUse[4, 2]), _beamModel.OutputVariables._Mu_SupportUse[4, 3]), _beamModel.OutputVariables._Mu_SupportUse[4, 4]), _beamModel.OutputVariables._Mu_SupportUse[4, 5]), _beamModel.OutputVariables._Mu_SupportUse[4, 6]), _beamModel.OutputVariables._Mu_SupportUse[4, 7]), _beamModel.OutputVariables._Mu_SupportUse[4, 8]), _beamModel.OutputVariables._Mu_SupportUse[4, 9]), _beamModel.OutputVariables._Mu_SupportUse[4, 10]), _beamModel.OutputVariables._Mu_SupportUse[4, 11]), _beamModel.OutputVariables._Mu_SupportUse[4, 12]), _beamModel.OutputVariables._Mu_SupportUse[4, 13]).ToString("F0"), MediumFont, Brushes.Black, 356, 40, sf);
                    }

                    // Units at 368 only for exactly four supports, 12 after support 4.
                    if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 368, 40);

                    }
                }

                // Five or more supports: span 4 at 402 and support 5 at 448.
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 4], _beamModel.OutputVariables.Mu_MaxPos[2, 4]), _beamModel.OutputVariables.Mu_MaxPos[3, 4]), _beamModel.OutputVariables.Mu_MaxPos[4, 4]), _beamModel.OutputVariables.Mu_MaxPos[5, 4]), _beamModel.OutputVariables.Mu_MaxPos[6, 4]), _beamModel.OutputVariables.Mu_MaxPos[7, 4]), _beamModel.OutputVariables.Mu_MaxPos[8, 4]), _beamModel.OutputVariables.Mu_MaxPos[9, 4]), _beamModel.OutputVariables.Mu_MaxPos[10, 4]), _beamModel.OutputVariables.Mu_MaxPos[11, 4]), _beamModel.OutputVariables.Mu_MaxPos[12, 4]), _beamModel.OutputVariables.Mu_MaxPos[13, 4]).ToString("F0"), MediumFont, Brushes.Black, 402, 40, sf);
                    // Sign test on combination 1 for support 5: if _Mu_SupportUse[5, 1] is 0.0 the
                    // minimum branch is taken.
                    if (_beamModel.OutputVariables._Mu_SupportUse[5, 1] <= 0.0)
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 1], _beamModel.OutputVariables._Mu_SupportUse[5, 2]), _beamModel.OutputVariables._Mu_SupportUse[5, 3]), _beamModel.OutputVariables._Mu_SupportUse[5, 4]), _beamModel.OutputVariables._Mu_SupportUse[5, 5]), _beamModel.OutputVariables._Mu_SupportUse[5, 6]), _beamModel.OutputVariables._Mu_SupportUse[5, 7]), _beamModel.OutputVariables._Mu_SupportUse[5, 8]), _beamModel.OutputVariables._Mu_SupportUse[5, 9]), _beamModel.OutputVariables._Mu_SupportUse[5, 10]), _beamModel.OutputVariables._Mu_SupportUse[5, 11]), _beamModel.OutputVariables._Mu_SupportUse[5, 12]), _beamModel.OutputVariables._Mu_SupportUse[5, 13]).ToString("F0"), MediumFont, Brushes.Black, 448, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 1], _beamModel.OutputVariables._Mu_SupportUse[5, 2]), _beamModel.OutputVariables._Mu_SupportUse[5, 3]), _beamModel.OutputVariables._Mu_SupportUse[5, 4]), _beamModel.OutputVariables._Mu_SupportUse[5, 5]), _beamModel.OutputVariables._Mu_SupportUse[5, 6]), _beamModel.OutputVariables._Mu_SupportUse[5, 7]), _beamModel.OutputVariables._Mu_SupportUse[5, 8]), _beamModel.OutputVariables._Mu_SupportUse[5, 9]), _beamModel.OutputVariables._Mu_SupportUse[5, 10]), _beamModel.OutputVariables._Mu_SupportUse[5, 11]), _beamModel.OutputVariables._Mu_SupportUse[5, 12]), _beamModel.OutputVariables._Mu_SupportUse[5, 13]).ToString("F0"), MediumFont, Brushes.Black, 448, 40, sf);
                    }
                    // Units at 460 only for exactly five supports.
                    if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 460, 40);

                    }
                }

                // Six or more supports: span 5 at 494 and support 6 at 540. The units at 552 carry
                // no count check, so any count above five ends at these same six-support columns
                // and label.
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 5], _beamModel.OutputVariables.Mu_MaxPos[2, 5]), _beamModel.OutputVariables.Mu_MaxPos[3, 5]), _beamModel.OutputVariables.Mu_MaxPos[4, 5]), _beamModel.OutputVariables.Mu_MaxPos[5, 5]), _beamModel.OutputVariables.Mu_MaxPos[6, 5]), _beamModel.OutputVariables.Mu_MaxPos[7, 5]), _beamModel.OutputVariables.Mu_MaxPos[8, 5]), _beamModel.OutputVariables.Mu_MaxPos[9, 5]), _beamModel.OutputVariables.Mu_MaxPos[10, 5]), _beamModel.OutputVariables.Mu_MaxPos[11, 5]), _beamModel.OutputVariables.Mu_MaxPos[12, 5]), _beamModel.OutputVariables.Mu_MaxPos[13, 5]).ToString("F0"), MediumFont, Brushes.Black, 494, 40, sf);
                    // Support 6 takes the sign test like the other supports from 3 upward.
                    if (_beamModel.OutputVariables._Mu_SupportUse[6, 1] <= 0.0)
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 1], _beamModel.OutputVariables._Mu_SupportUse[6, 2]), _beamModel.OutputVariables._Mu_SupportUse[6, 3]), _beamModel.OutputVariables._Mu_SupportUse[6, 4]), _beamModel.OutputVariables._Mu_SupportUse[6, 5]), _beamModel.OutputVariables._Mu_SupportUse[6, 6]), _beamModel.OutputVariables._Mu_SupportUse[6, 7]), _beamModel.OutputVariables._Mu_SupportUse[6, 8]), _beamModel.OutputVariables._Mu_SupportUse[6, 9]), _beamModel.OutputVariables._Mu_SupportUse[6, 10]), _beamModel.OutputVariables._Mu_SupportUse[6, 11]), _beamModel.OutputVariables._Mu_SupportUse[6, 12]), _beamModel.OutputVariables._Mu_SupportUse[6, 13]).ToString("F0"), MediumFont, Brushes.Black, 540, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 1], _beamModel.OutputVariables._Mu_SupportUse[6, 2]), _beamModel.OutputVariables._Mu_SupportUse[6, 3]), _beamModel.OutputVariables._Mu_SupportUse[6, 4]), _beamModel.OutputVariables._Mu_SupportUse[6, 5]), _beamModel.OutputVariables._Mu_SupportUse[6, 6]), _beamModel.OutputVariables._Mu_SupportUse[6, 7]), _beamModel.OutputVariables._Mu_SupportUse[6, 8]), _beamModel.OutputVariables._Mu_SupportUse[6, 9]), _beamModel.OutputVariables._Mu_SupportUse[6, 10]), _beamModel.OutputVariables._Mu_SupportUse[6, 11]), _beamModel.OutputVariables._Mu_SupportUse[6, 12]), _beamModel.OutputVariables._Mu_SupportUse[6, 13]).ToString("F0"), MediumFont, Brushes.Black, 540, 40, sf);
                    }

                    e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 552, 40);
                }
            }

            // Shear Forces
            e.Graphics.ResetTransform();
            // Shear strip origin, 25 units below the moment strip's effective origin of 180 + 10,
            // with the same support-count shift so its columns sit under the moment columns. The
            // reset comes first because translations accumulate.
            e.Graphics.TranslateTransform(120, 215);

            if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.TranslateTransform(0, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.TranslateTransform(110, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.TranslateTransform(60,0 );
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.TranslateTransform(20, 0);
            }

            // Same rule lengths, 240, 334, 428 or 522, at the same local coordinates as the moment
            // strip.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 240, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 334, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 428, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 522, 37));
            }

            // Row label shifts left by 10 with a left cantilever, as in the moment strip.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                e.Graphics.DrawString(" Vu", MediumFont, Brushes.DarkRed, -2, 40);
            }
            else
            {
                e.Graphics.DrawString(" Vu", MediumFont, Brushes.DarkRed, 8, 40);
            }


            // One support: slot 60 with third index 7, using the same sign rule as the moments and
            // one decimal. Across the shear strip, first index 60 supplies each span's left column
            // and 61 its right column; these first indexes never change with the support count.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                if (_beamModel.OutputVariables._Vu[60, 1, 7] <= 0)
                {
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[60, 1, 7], _beamModel.OutputVariables._Vu[60, 2, 7]), _beamModel.OutputVariables._Vu[60, 3, 7]), _beamModel.OutputVariables._Vu[60, 4, 7]), _beamModel.OutputVariables._Vu[60, 5, 7]), _beamModel.OutputVariables._Vu[60, 6, 7]), _beamModel.OutputVariables._Vu[60, 7, 7]), _beamModel.OutputVariables._Vu[60, 8, 7]), _beamModel.OutputVariables._Vu[60, 9, 7]), _beamModel.OutputVariables._Vu[60, 10, 7]), _beamModel.OutputVariables._Vu[60, 11, 7]), _beamModel.OutputVariables._Vu[60, 12, 7]), _beamModel.OutputVariables._Vu[60, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 78, 40);
                }
                else
                {
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], _beamModel.OutputVariables._Vu[60, 2, 7]), _beamModel.OutputVariables._Vu[60, 3, 7]), _beamModel.OutputVariables._Vu[60, 4, 7]), _beamModel.OutputVariables._Vu[60, 5, 7]), _beamModel.OutputVariables._Vu[60, 6, 7]), _beamModel.OutputVariables._Vu[60, 7, 7]), _beamModel.OutputVariables._Vu[60, 8, 7]), _beamModel.OutputVariables._Vu[60, 9, 7]), _beamModel.OutputVariables._Vu[60, 10, 7]), _beamModel.OutputVariables._Vu[60, 11, 7]), _beamModel.OutputVariables._Vu[60, 12, 7]), _beamModel.OutputVariables._Vu[60, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 78, 40);
                }
                // Kip units at x 279, the same place as the one-support moment units.
                e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 279, 40);
            }
            else
            {
                // Two supports: an optional left-cantilever value at 60, span 1's slot 60 maximum
                // at 80 with the default anchor, and span 1's slot 61 minimum at 247 with sf.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // Exact "y" test; the cantilever value is read from slot 61 with third index
                    // 6.
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        // Shear peaks on spans fold combinations 1 to 13, like the moments.
                        // The left-cantilever value always takes the minimum.
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6], _beamModel.OutputVariables._Vu[61, 2, 6]), _beamModel.OutputVariables._Vu[61, 3, 6]), _beamModel.OutputVariables._Vu[61, 4, 6]), _beamModel.OutputVariables._Vu[61, 5, 6]), _beamModel.OutputVariables._Vu[61, 6, 6]), _beamModel.OutputVariables._Vu[61, 7, 6]), _beamModel.OutputVariables._Vu[61, 8, 6]), _beamModel.OutputVariables._Vu[61, 9, 6]), _beamModel.OutputVariables._Vu[61, 10, 6]), _beamModel.OutputVariables._Vu[61, 11, 6]), _beamModel.OutputVariables._Vu[61, 12, 6]), _beamModel.OutputVariables._Vu[61, 13, 6]).ToString("F1"), MediumFont, Brushes.Black, 60, 40, sf);
                    }
                    // Span left columns take the maximum and right columns the minimum, with no
                    // sign test. Slot 60 values 2.0, 7.5 and -1.0 print 7.5; slot 61 values -6.0
                    // and 3.0 print -6.0.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1], _beamModel.OutputVariables._Vu[60, 2, 1]), _beamModel.OutputVariables._Vu[60, 3, 1]), _beamModel.OutputVariables._Vu[60, 4, 1]), _beamModel.OutputVariables._Vu[60, 5, 1]), _beamModel.OutputVariables._Vu[60, 6, 1]), _beamModel.OutputVariables._Vu[60, 7, 1]), _beamModel.OutputVariables._Vu[60, 8, 1]), _beamModel.OutputVariables._Vu[60, 9, 1]), _beamModel.OutputVariables._Vu[60, 10, 1]), _beamModel.OutputVariables._Vu[60, 11, 1]), _beamModel.OutputVariables._Vu[60, 12, 1]), _beamModel.OutputVariables._Vu[60, 13, 1]).ToString("F1"), MediumFont, Brushes.Black, 80, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1], _beamModel.OutputVariables._Vu[61, 2, 1]), _beamModel.OutputVariables._Vu[61, 3, 1]), _beamModel.OutputVariables._Vu[61, 4, 1]), _beamModel.OutputVariables._Vu[61, 5, 1]), _beamModel.OutputVariables._Vu[61, 6, 1]), _beamModel.OutputVariables._Vu[61, 7, 1]), _beamModel.OutputVariables._Vu[61, 8, 1]), _beamModel.OutputVariables._Vu[61, 9, 1]), _beamModel.OutputVariables._Vu[61, 10, 1]), _beamModel.OutputVariables._Vu[61, 11, 1]), _beamModel.OutputVariables._Vu[61, 12, 1]), _beamModel.OutputVariables._Vu[61, 13, 1]).ToString("F1"), MediumFont, Brushes.Black, 247, 40, sf);
                    // With a right cantilever these units are skipped, because the
                    // right-cantilever block below draws its own value and Kip label further
                    // right.
                    if (_beamModel.Geometry.RightCantExists == "n")
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 276, 40);
                    }
                }
                else
                {
                    // Zero or three or more supports: span 1's right column moves from 247 to 157,
                    // and the blocks below add the further spans.
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6], _beamModel.OutputVariables._Vu[61, 2, 6]), _beamModel.OutputVariables._Vu[61, 3, 6]), _beamModel.OutputVariables._Vu[61, 4, 6]), _beamModel.OutputVariables._Vu[61, 5, 6]), _beamModel.OutputVariables._Vu[61, 6, 6]), _beamModel.OutputVariables._Vu[61, 7, 6]), _beamModel.OutputVariables._Vu[61, 8, 6]), _beamModel.OutputVariables._Vu[61, 9, 6]), _beamModel.OutputVariables._Vu[61, 10, 6]), _beamModel.OutputVariables._Vu[61, 11, 6]), _beamModel.OutputVariables._Vu[61, 12, 6]), _beamModel.OutputVariables._Vu[61, 13, 6]).ToString("F1"), MediumFont, Brushes.Black, 60, 40, sf);
                    }
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1], _beamModel.OutputVariables._Vu[60, 2, 1]), _beamModel.OutputVariables._Vu[60, 3, 1]), _beamModel.OutputVariables._Vu[60, 4, 1]), _beamModel.OutputVariables._Vu[60, 5, 1]), _beamModel.OutputVariables._Vu[60, 6, 1]), _beamModel.OutputVariables._Vu[60, 7, 1]), _beamModel.OutputVariables._Vu[60, 8, 1]), _beamModel.OutputVariables._Vu[60, 9, 1]), _beamModel.OutputVariables._Vu[60, 10, 1]), _beamModel.OutputVariables._Vu[60, 11, 1]), _beamModel.OutputVariables._Vu[60, 12, 1]), _beamModel.OutputVariables._Vu[60, 13, 1]).ToString("F1"), MediumFont, Brushes.Black, 80, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1], _beamModel.OutputVariables._Vu[61, 2, 1]), _beamModel.OutputVariables._Vu[61, 3, 1]), _beamModel.OutputVariables._Vu[61, 4, 1]), _beamModel.OutputVariables._Vu[61, 5, 1]), _beamModel.OutputVariables._Vu[61, 6, 1]), _beamModel.OutputVariables._Vu[61, 7, 1]), _beamModel.OutputVariables._Vu[61, 8, 1]), _beamModel.OutputVariables._Vu[61, 9, 1]), _beamModel.OutputVariables._Vu[61, 10, 1]), _beamModel.OutputVariables._Vu[61, 11, 1]), _beamModel.OutputVariables._Vu[61, 12, 1]), _beamModel.OutputVariables._Vu[61, 13, 1]).ToString("F1"), MediumFont, Brushes.Black, 157, 40, sf);
                }

                // Each further span adds a left/right pair roughly 90 units on: span 2 at 177/255,
                // span 3 at 268/347, span 4 at 360/440, span 5 at 455/530.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 2], _beamModel.OutputVariables._Vu[60, 2, 2]), _beamModel.OutputVariables._Vu[60, 3, 2]), _beamModel.OutputVariables._Vu[60, 4, 2]), _beamModel.OutputVariables._Vu[60, 5, 2]), _beamModel.OutputVariables._Vu[60, 6, 2]), _beamModel.OutputVariables._Vu[60, 7, 2]), _beamModel.OutputVariables._Vu[60, 8, 2]), _beamModel.OutputVariables._Vu[60, 9, 2]), _beamModel.OutputVariables._Vu[60, 10, 2]), _beamModel.OutputVariables._Vu[60, 11, 2]), _beamModel.OutputVariables._Vu[60, 12, 2]), _beamModel.OutputVariables._Vu[60, 13, 2]).ToString("F1"), MediumFont, Brushes.Black, 177, 40);
                    // Slot 61 minimum for span 2, placed with sf so it pairs with the slot 60
                    // value that starts at 177.
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 2], _beamModel.OutputVariables._Vu[61, 2, 2]), _beamModel.OutputVariables._Vu[61, 3, 2]), _beamModel.OutputVariables._Vu[61, 4, 2]), _beamModel.OutputVariables._Vu[61, 5, 2]), _beamModel.OutputVariables._Vu[61, 6, 2]), _beamModel.OutputVariables._Vu[61, 7, 2]), _beamModel.OutputVariables._Vu[61, 8, 2]), _beamModel.OutputVariables._Vu[61, 9, 2]), _beamModel.OutputVariables._Vu[61, 10, 2]), _beamModel.OutputVariables._Vu[61, 11, 2]), _beamModel.OutputVariables._Vu[61, 12, 2]), _beamModel.OutputVariables._Vu[61, 13, 2]).ToString("F1"), MediumFont, Brushes.Black, 255, 40, sf);

                    // Both conditions are needed: this block runs for every count above 2, but
                    // units belong only after the last span, and only when no right-cantilever
                    // value follows.
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 276, 40);

                    }
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    // Span 3's left value starts at 268, the column where the units stand for
                    // three supports; for four or more supports no units are drawn there.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 3], _beamModel.OutputVariables._Vu[60, 2, 3]), _beamModel.OutputVariables._Vu[60, 3, 3]), _beamModel.OutputVariables._Vu[60, 4, 3]), _beamModel.OutputVariables._Vu[60, 5, 3]), _beamModel.OutputVariables._Vu[60, 6, 3]), _beamModel.OutputVariables._Vu[60, 7, 3]), _beamModel.OutputVariables._Vu[60, 8, 3]), _beamModel.OutputVariables._Vu[60, 9, 3]), _beamModel.OutputVariables._Vu[60, 10, 3]), _beamModel.OutputVariables._Vu[60, 11, 3]), _beamModel.OutputVariables._Vu[60, 12, 3]), _beamModel.OutputVariables._Vu[60, 13, 3]).ToString("F1"), MediumFont, Brushes.Black, 268, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 3], _beamModel.OutputVariables._Vu[61, 2, 3]), _beamModel.OutputVariables._Vu[61, 3, 3]), _beamModel.OutputVariables._Vu[61, 4, 3]), _beamModel.OutputVariables._Vu[61, 5, 3]), _beamModel.OutputVariables._Vu[61, 6, 3]), _beamModel.OutputVariables._Vu[61, 7, 3]), _beamModel.OutputVariables._Vu[61, 8, 3]), _beamModel.OutputVariables._Vu[61, 9, 3]), _beamModel.OutputVariables._Vu[61, 10, 3]), _beamModel.OutputVariables._Vu[61, 11, 3]), _beamModel.OutputVariables._Vu[61, 12, 3]), _beamModel.OutputVariables._Vu[61, 13, 3]).ToString("F1"), MediumFont, Brushes.Black, 347, 40, sf);
                    // Units at 368 after span 3 only for exactly four supports and no right
                    // cantilever.
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 368, 40);
                    }
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    // Span 4 pair at 360 and 440.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 4], _beamModel.OutputVariables._Vu[60, 2, 4]), _beamModel.OutputVariables._Vu[60, 3, 4]), _beamModel.OutputVariables._Vu[60, 4, 4]), _beamModel.OutputVariables._Vu[60, 5, 4]), _beamModel.OutputVariables._Vu[60, 6, 4]), _beamModel.OutputVariables._Vu[60, 7, 4]), _beamModel.OutputVariables._Vu[60, 8, 4]), _beamModel.OutputVariables._Vu[60, 9, 4]), _beamModel.OutputVariables._Vu[60, 10, 4]), _beamModel.OutputVariables._Vu[60, 11, 4]), _beamModel.OutputVariables._Vu[60, 12, 4]), _beamModel.OutputVariables._Vu[60, 13, 4]).ToString("F1"), MediumFont, Brushes.Black, 360, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 4], _beamModel.OutputVariables._Vu[61, 2, 4]), _beamModel.OutputVariables._Vu[61, 3, 4]), _beamModel.OutputVariables._Vu[61, 4, 4]), _beamModel.OutputVariables._Vu[61, 5, 4]), _beamModel.OutputVariables._Vu[61, 6, 4]), _beamModel.OutputVariables._Vu[61, 7, 4]), _beamModel.OutputVariables._Vu[61, 8, 4]), _beamModel.OutputVariables._Vu[61, 9, 4]), _beamModel.OutputVariables._Vu[61, 10, 4]), _beamModel.OutputVariables._Vu[61, 11, 4]), _beamModel.OutputVariables._Vu[61, 12, 4]), _beamModel.OutputVariables._Vu[61, 13, 4]).ToString("F1"), MediumFont, Brushes.Black, 440, 40, sf);

                    // Units at 460 only for exactly five supports and no right cantilever.
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 460, 40);
                    }
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    // Span 5 pair at 455 and 530.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 5], _beamModel.OutputVariables._Vu[60, 2, 5]), _beamModel.OutputVariables._Vu[60, 3, 5]), _beamModel.OutputVariables._Vu[60, 4, 5]), _beamModel.OutputVariables._Vu[60, 5, 5]), _beamModel.OutputVariables._Vu[60, 6, 5]), _beamModel.OutputVariables._Vu[60, 7, 5]), _beamModel.OutputVariables._Vu[60, 8, 5]), _beamModel.OutputVariables._Vu[60, 9, 5]), _beamModel.OutputVariables._Vu[60, 10, 5]), _beamModel.OutputVariables._Vu[60, 11, 5]), _beamModel.OutputVariables._Vu[60, 12, 5]), _beamModel.OutputVariables._Vu[60, 13, 5]).ToString("F1"), MediumFont, Brushes.Black, 455, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 5], _beamModel.OutputVariables._Vu[61, 2, 5]), _beamModel.OutputVariables._Vu[61, 3, 5]), _beamModel.OutputVariables._Vu[61, 4, 5]), _beamModel.OutputVariables._Vu[61, 5, 5]), _beamModel.OutputVariables._Vu[61, 6, 5]), _beamModel.OutputVariables._Vu[61, 7, 5]), _beamModel.OutputVariables._Vu[61, 8, 5]), _beamModel.OutputVariables._Vu[61, 9, 5]), _beamModel.OutputVariables._Vu[61, 10, 5]), _beamModel.OutputVariables._Vu[61, 11, 5]), _beamModel.OutputVariables._Vu[61, 12, 5]), _beamModel.OutputVariables._Vu[61, 13, 5]).ToString("F1"), MediumFont, Brushes.Black, 530, 40, sf);

                    // This block has no count check, so any count of six or more draws these units
                    // when no right cantilever follows.
                    if (_beamModel.Geometry.RightCantExists == "n")
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 552, 40);
                    }
                }
            }

            // Right Cantilevers
            if (_beamModel.Geometry.RightCantExists == "y")
            {
                // Right-cantilever shear uses slot 7 and always takes the maximum over
                // combinations 1 to 13. The unit label sits 32 units after the value for every
                // support count.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // No one-support case exists in this chain: a single support already showed
                    // slot 7 in the one-support row above, using the sign rule rather than a plain
                    // maximum, so nothing more is drawn for it. Here the value starts at 267, 20
                    // past span 1's right column at 247, with units at 299.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], _beamModel.OutputVariables._Vu[60, 2, 7]), _beamModel.OutputVariables._Vu[60, 3, 7]), _beamModel.OutputVariables._Vu[60, 4, 7]), _beamModel.OutputVariables._Vu[60, 5, 7]), _beamModel.OutputVariables._Vu[60, 6, 7]), _beamModel.OutputVariables._Vu[60, 7, 7]), _beamModel.OutputVariables._Vu[60, 8, 7]), _beamModel.OutputVariables._Vu[60, 9, 7]), _beamModel.OutputVariables._Vu[60, 10, 7]), _beamModel.OutputVariables._Vu[60, 11, 7]), _beamModel.OutputVariables._Vu[60, 12, 7]), _beamModel.OutputVariables._Vu[60, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 267, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 299, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // Three supports: value at 271, 16 past span 2's right column at 255, units at
                    // 303.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], _beamModel.OutputVariables._Vu[60, 2, 7]), _beamModel.OutputVariables._Vu[60, 3, 7]), _beamModel.OutputVariables._Vu[60, 4, 7]), _beamModel.OutputVariables._Vu[60, 5, 7]), _beamModel.OutputVariables._Vu[60, 6, 7]), _beamModel.OutputVariables._Vu[60, 7, 7]), _beamModel.OutputVariables._Vu[60, 8, 7]), _beamModel.OutputVariables._Vu[60, 9, 7]), _beamModel.OutputVariables._Vu[60, 10, 7]), _beamModel.OutputVariables._Vu[60, 11, 7]), _beamModel.OutputVariables._Vu[60, 12, 7]), _beamModel.OutputVariables._Vu[60, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 271, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 303, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // Four supports: value at 363, 16 past span 3's right column at 347, units at
                    // 395.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], _beamModel.OutputVariables._Vu[60, 2, 7]), _beamModel.OutputVariables._Vu[60, 3, 7]), _beamModel.OutputVariables._Vu[60, 4, 7]), _beamModel.OutputVariables._Vu[60, 5, 7]), _beamModel.OutputVariables._Vu[60, 6, 7]), _beamModel.OutputVariables._Vu[60, 7, 7]), _beamModel.OutputVariables._Vu[60, 8, 7]), _beamModel.OutputVariables._Vu[60, 9, 7]), _beamModel.OutputVariables._Vu[60, 10, 7]), _beamModel.OutputVariables._Vu[60, 11, 7]), _beamModel.OutputVariables._Vu[60, 12, 7]), _beamModel.OutputVariables._Vu[60, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 363, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 395, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // Five supports: value at 456 after span 4's right column at 440, units at
                    // 488.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], _beamModel.OutputVariables._Vu[60, 2, 7]), _beamModel.OutputVariables._Vu[60, 3, 7]), _beamModel.OutputVariables._Vu[60, 4, 7]), _beamModel.OutputVariables._Vu[60, 5, 7]), _beamModel.OutputVariables._Vu[60, 6, 7]), _beamModel.OutputVariables._Vu[60, 7, 7]), _beamModel.OutputVariables._Vu[60, 8, 7]), _beamModel.OutputVariables._Vu[60, 9, 7]), _beamModel.OutputVariables._Vu[60, 10, 7]), _beamModel.OutputVariables._Vu[60, 11, 7]), _beamModel.OutputVariables._Vu[60, 12, 7]), _beamModel.OutputVariables._Vu[60, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 456, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 488, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // Six supports: value at 546 after span 5's right column at 530, units at 578.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7], _beamModel.OutputVariables._Vu[60, 2, 7]), _beamModel.OutputVariables._Vu[60, 3, 7]), _beamModel.OutputVariables._Vu[60, 4, 7]), _beamModel.OutputVariables._Vu[60, 5, 7]), _beamModel.OutputVariables._Vu[60, 6, 7]), _beamModel.OutputVariables._Vu[60, 7, 7]), _beamModel.OutputVariables._Vu[60, 8, 7]), _beamModel.OutputVariables._Vu[60, 9, 7]), _beamModel.OutputVariables._Vu[60, 10, 7]), _beamModel.OutputVariables._Vu[60, 11, 7]), _beamModel.OutputVariables._Vu[60, 12, 7]), _beamModel.OutputVariables._Vu[60, 13, 7]).ToString("F1"), MediumFont, Brushes.Black, 546, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.Kip, MediumFont, Brushes.Black, 578, 40);
                }
            }

            // Torsion Moments
            e.Graphics.ResetTransform();
            // Torsion strip origin, another 25 units down at page y 240, with the same
            // support-count shift as the moment and shear strips.
            e.Graphics.TranslateTransform(120, 240);

            if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.TranslateTransform(0, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.TranslateTransform(110, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.TranslateTransform(60, 0);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.TranslateTransform(20, 0);
            }

            // Same gray rule lengths as the two strips above.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 240, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 334, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 428, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(20, 37), new Point(20 + 522, 37));
            }

            // Same label shift for a left cantilever as the moment and shear strips.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                e.Graphics.DrawString(" Tu", MediumFont, Brushes.DarkRed, -2, 40);
            }
            else
            {
                e.Graphics.DrawString(" Tu", MediumFont, Brushes.DarkRed, 8, 40);
            }

            // One support: the maximum of Tu_Use_Left[c, 7] over combinations 1 to 13, with no
            // sign test, unlike the one-support moment and shear values. Both torsion arrays are
            // indexed [combination, span].
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], _beamModel.Calculations.Tu_Use_Left[2, 7]), _beamModel.Calculations.Tu_Use_Left[3, 7]), _beamModel.Calculations.Tu_Use_Left[4, 7]), _beamModel.Calculations.Tu_Use_Left[5, 7]), _beamModel.Calculations.Tu_Use_Left[6, 7]), _beamModel.Calculations.Tu_Use_Left[7, 7]), _beamModel.Calculations.Tu_Use_Left[8, 7]), _beamModel.Calculations.Tu_Use_Left[9, 7]), _beamModel.Calculations.Tu_Use_Left[10, 7]), _beamModel.Calculations.Tu_Use_Left[11, 7]), _beamModel.Calculations.Tu_Use_Left[12, 7]), _beamModel.Calculations.Tu_Use_Left[13, 7]).ToString("F1"), MediumFont, Brushes.Black, 80, 40);
                // K_ft units at 279 for the single value.
                e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 279, 40);
            }
            else
            {
                // Two supports: the same x positions as the shear strip, with Tu_Use_Left in each
                // span's left column and negated Tu_Use_Right in its right column.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        // Negating before the minimum gives the negative of the largest right
                        // value: Tu_Use_Right values 3, 8 and -2 become -3, -8 and 2, so -8.0
                        // prints. Third index 6 is read for the left-cantilever position.
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 6], -_beamModel.Calculations.Tu_Use_Right[2, 6]), -_beamModel.Calculations.Tu_Use_Right[3, 6]), -_beamModel.Calculations.Tu_Use_Right[4, 6]), -_beamModel.Calculations.Tu_Use_Right[5, 6]), -_beamModel.Calculations.Tu_Use_Right[6, 6]), -_beamModel.Calculations.Tu_Use_Right[7, 6]), -_beamModel.Calculations.Tu_Use_Right[8, 6]), -_beamModel.Calculations.Tu_Use_Right[9, 6]), -_beamModel.Calculations.Tu_Use_Right[10, 6]), -_beamModel.Calculations.Tu_Use_Right[11, 6]), -_beamModel.Calculations.Tu_Use_Right[12, 6]), -_beamModel.Calculations.Tu_Use_Right[13, 6]).ToString("F1"), MediumFont, Brushes.Black, 60, 40, sf);
                    }
                    // Left columns take the plain maximum of Tu_Use_Left over combinations 1 to
                    // 13.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 1], _beamModel.Calculations.Tu_Use_Left[2, 1]), _beamModel.Calculations.Tu_Use_Left[3, 1]), _beamModel.Calculations.Tu_Use_Left[4, 1]), _beamModel.Calculations.Tu_Use_Left[5, 1]), _beamModel.Calculations.Tu_Use_Left[6, 1]), _beamModel.Calculations.Tu_Use_Left[7, 1]), _beamModel.Calculations.Tu_Use_Left[8, 1]), _beamModel.Calculations.Tu_Use_Left[9, 1]), _beamModel.Calculations.Tu_Use_Left[10, 1]), _beamModel.Calculations.Tu_Use_Left[11, 1]), _beamModel.Calculations.Tu_Use_Left[12, 1]), _beamModel.Calculations.Tu_Use_Left[13, 1]).ToString("F1"), MediumFont, Brushes.Black, 80, 40);

                    // Right column of span 1 at 247 with sf, matching the shear strip.
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 1], -_beamModel.Calculations.Tu_Use_Right[2, 1]), -_beamModel.Calculations.Tu_Use_Right[3, 1]), -_beamModel.Calculations.Tu_Use_Right[4, 1]), -_beamModel.Calculations.Tu_Use_Right[5, 1]), -_beamModel.Calculations.Tu_Use_Right[6, 1]), -_beamModel.Calculations.Tu_Use_Right[7, 1]), -_beamModel.Calculations.Tu_Use_Right[8, 1]), -_beamModel.Calculations.Tu_Use_Right[9, 1]), -_beamModel.Calculations.Tu_Use_Right[10, 1]), -_beamModel.Calculations.Tu_Use_Right[11, 1]), -_beamModel.Calculations.Tu_Use_Right[12, 1]), -_beamModel.Calculations.Tu_Use_Right[13, 1]).ToString("F1"), MediumFont, Brushes.Black, 247, 40, sf);

                }
                else
                {
                    // Zero or three or more supports: span 1's right column moves to 157, as in
                    // the shear strip.
                    if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 6], -_beamModel.Calculations.Tu_Use_Right[2, 6]), -_beamModel.Calculations.Tu_Use_Right[3, 6]), -_beamModel.Calculations.Tu_Use_Right[4, 6]), -_beamModel.Calculations.Tu_Use_Right[5, 6]), -_beamModel.Calculations.Tu_Use_Right[6, 6]), -_beamModel.Calculations.Tu_Use_Right[7, 6]), -_beamModel.Calculations.Tu_Use_Right[8, 6]), -_beamModel.Calculations.Tu_Use_Right[9, 6]), -_beamModel.Calculations.Tu_Use_Right[10, 6]), -_beamModel.Calculations.Tu_Use_Right[11, 6]), -_beamModel.Calculations.Tu_Use_Right[12, 6]), -_beamModel.Calculations.Tu_Use_Right[13, 6]).ToString("F1"), MediumFont, Brushes.Black, 60, 40, sf);
                    }
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 1], _beamModel.Calculations.Tu_Use_Left[2, 1]), _beamModel.Calculations.Tu_Use_Left[3, 1]), _beamModel.Calculations.Tu_Use_Left[4, 1]), _beamModel.Calculations.Tu_Use_Left[5, 1]), _beamModel.Calculations.Tu_Use_Left[6, 1]), _beamModel.Calculations.Tu_Use_Left[7, 1]), _beamModel.Calculations.Tu_Use_Left[8, 1]), _beamModel.Calculations.Tu_Use_Left[9, 1]), _beamModel.Calculations.Tu_Use_Left[10, 1]), _beamModel.Calculations.Tu_Use_Left[11, 1]), _beamModel.Calculations.Tu_Use_Left[12, 1]), _beamModel.Calculations.Tu_Use_Left[13, 1]).ToString("F1"), MediumFont, Brushes.Black, 80, 40);
                    // Negated minimum for span 1's right column; a Tu_Use_Right value of 4.0 in
                    // every combination prints -4.0.
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 1], -_beamModel.Calculations.Tu_Use_Right[2, 1]), -_beamModel.Calculations.Tu_Use_Right[3, 1]), -_beamModel.Calculations.Tu_Use_Right[4, 1]), -_beamModel.Calculations.Tu_Use_Right[5, 1]), -_beamModel.Calculations.Tu_Use_Right[6, 1]), -_beamModel.Calculations.Tu_Use_Right[7, 1]), -_beamModel.Calculations.Tu_Use_Right[8, 1]), -_beamModel.Calculations.Tu_Use_Right[9, 1]), -_beamModel.Calculations.Tu_Use_Right[10, 1]), -_beamModel.Calculations.Tu_Use_Right[11, 1]), -_beamModel.Calculations.Tu_Use_Right[12, 1]), -_beamModel.Calculations.Tu_Use_Right[13, 1]).ToString("F1"), MediumFont, Brushes.Black, 157, 40, sf);
                }

                // Further span pairs follow the shear strip's columns: 177/255, 268/347, 360/440
                // and 455/530.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 2], _beamModel.Calculations.Tu_Use_Left[2, 2]), _beamModel.Calculations.Tu_Use_Left[3, 2]), _beamModel.Calculations.Tu_Use_Left[4, 2]), _beamModel.Calculations.Tu_Use_Left[5, 2]), _beamModel.Calculations.Tu_Use_Left[6, 2]), _beamModel.Calculations.Tu_Use_Left[7, 2]), _beamModel.Calculations.Tu_Use_Left[8, 2]), _beamModel.Calculations.Tu_Use_Left[9, 2]), _beamModel.Calculations.Tu_Use_Left[10, 2]), _beamModel.Calculations.Tu_Use_Left[11, 2]), _beamModel.Calculations.Tu_Use_Left[12, 2]), _beamModel.Calculations.Tu_Use_Left[13, 2]).ToString("F1"), MediumFont, Brushes.Black, 177, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 2], -_beamModel.Calculations.Tu_Use_Right[2, 2]), -_beamModel.Calculations.Tu_Use_Right[3, 2]), -_beamModel.Calculations.Tu_Use_Right[4, 2]), -_beamModel.Calculations.Tu_Use_Right[5, 2]), -_beamModel.Calculations.Tu_Use_Right[6, 2]), -_beamModel.Calculations.Tu_Use_Right[7, 2]), -_beamModel.Calculations.Tu_Use_Right[8, 2]), -_beamModel.Calculations.Tu_Use_Right[9, 2]), -_beamModel.Calculations.Tu_Use_Right[10, 2]), -_beamModel.Calculations.Tu_Use_Right[11, 2]), -_beamModel.Calculations.Tu_Use_Right[12, 2]), -_beamModel.Calculations.Tu_Use_Right[13, 2]).ToString("F1"), MediumFont, Brushes.Black, 255, 40, sf);

                    // Units after span 2 only when it is the last span and no right cantilever
                    // follows.
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 276, 40);

                    }
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    // Span 3 pair at 268 and 347.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 3], _beamModel.Calculations.Tu_Use_Left[2, 3]), _beamModel.Calculations.Tu_Use_Left[3, 3]), _beamModel.Calculations.Tu_Use_Left[4, 3]), _beamModel.Calculations.Tu_Use_Left[5, 3]), _beamModel.Calculations.Tu_Use_Left[6, 3]), _beamModel.Calculations.Tu_Use_Left[7, 3]), _beamModel.Calculations.Tu_Use_Left[8, 3]), _beamModel.Calculations.Tu_Use_Left[9, 3]), _beamModel.Calculations.Tu_Use_Left[10, 3]), _beamModel.Calculations.Tu_Use_Left[11, 3]), _beamModel.Calculations.Tu_Use_Left[12, 3]), _beamModel.Calculations.Tu_Use_Left[13, 3]).ToString("F1"), MediumFont, Brushes.Black, 268, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 3], -_beamModel.Calculations.Tu_Use_Right[2, 3]), -_beamModel.Calculations.Tu_Use_Right[3, 3]), -_beamModel.Calculations.Tu_Use_Right[4, 3]), -_beamModel.Calculations.Tu_Use_Right[5, 3]), -_beamModel.Calculations.Tu_Use_Right[6, 3]), -_beamModel.Calculations.Tu_Use_Right[7, 3]), -_beamModel.Calculations.Tu_Use_Right[8, 3]), -_beamModel.Calculations.Tu_Use_Right[9, 3]), -_beamModel.Calculations.Tu_Use_Right[10, 3]), -_beamModel.Calculations.Tu_Use_Right[11, 3]), -_beamModel.Calculations.Tu_Use_Right[12, 3]), -_beamModel.Calculations.Tu_Use_Right[13, 3]).ToString("F1"), MediumFont, Brushes.Black, 347, 40, sf);

                    // Units at 368 only for exactly four supports with no right cantilever.
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 368, 40);

                    }
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    // Span 4 left value at 360; the right value follows at 440.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 4], _beamModel.Calculations.Tu_Use_Left[2, 4]), _beamModel.Calculations.Tu_Use_Left[3, 4]), _beamModel.Calculations.Tu_Use_Left[4, 4]), _beamModel.Calculations.Tu_Use_Left[5, 4]), _beamModel.Calculations.Tu_Use_Left[6, 4]), _beamModel.Calculations.Tu_Use_Left[7, 4]), _beamModel.Calculations.Tu_Use_Left[8, 4]), _beamModel.Calculations.Tu_Use_Left[9, 4]), _beamModel.Calculations.Tu_Use_Left[10, 4]), _beamModel.Calculations.Tu_Use_Left[11, 4]), _beamModel.Calculations.Tu_Use_Left[12, 4]), _beamModel.Calculations.Tu_Use_Left[13, 4]).ToString("F1"), MediumFont, Brushes.Black, 360, 40);

                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 4], -_beamModel.Calculations.Tu_Use_Right[2, 4]), -_beamModel.Calculations.Tu_Use_Right[3, 4]), -_beamModel.Calculations.Tu_Use_Right[4, 4]), -_beamModel.Calculations.Tu_Use_Right[5, 4]), -_beamModel.Calculations.Tu_Use_Right[6, 4]), -_beamModel.Calculations.Tu_Use_Right[7, 4]), -_beamModel.Calculations.Tu_Use_Right[8, 4]), -_beamModel.Calculations.Tu_Use_Right[9, 4]), -_beamModel.Calculations.Tu_Use_Right[10, 4]), -_beamModel.Calculations.Tu_Use_Right[11, 4]), -_beamModel.Calculations.Tu_Use_Right[12, 4]), -_beamModel.Calculations.Tu_Use_Right[13, 4]).ToString("F1"), MediumFont, Brushes.Black, 440, 40, sf);

                    // Units at 460 only for exactly five supports with no right cantilever.
                    if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 460, 40);
                    }
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    // Span 5 pair at 455 and 530.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 5], _beamModel.Calculations.Tu_Use_Left[2, 5]), _beamModel.Calculations.Tu_Use_Left[3, 5]), _beamModel.Calculations.Tu_Use_Left[4, 5]), _beamModel.Calculations.Tu_Use_Left[5, 5]), _beamModel.Calculations.Tu_Use_Left[6, 5]), _beamModel.Calculations.Tu_Use_Left[7, 5]), _beamModel.Calculations.Tu_Use_Left[8, 5]), _beamModel.Calculations.Tu_Use_Left[9, 5]), _beamModel.Calculations.Tu_Use_Left[10, 5]), _beamModel.Calculations.Tu_Use_Left[11, 5]), _beamModel.Calculations.Tu_Use_Left[12, 5]), _beamModel.Calculations.Tu_Use_Left[13, 5]).ToString("F1"), MediumFont, Brushes.Black, 455, 40);
                    e.Graphics.DrawString(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(-_beamModel.Calculations.Tu_Use_Right[1, 5], -_beamModel.Calculations.Tu_Use_Right[2, 5]), -_beamModel.Calculations.Tu_Use_Right[3, 5]), -_beamModel.Calculations.Tu_Use_Right[4, 5]), -_beamModel.Calculations.Tu_Use_Right[5, 5]), -_beamModel.Calculations.Tu_Use_Right[6, 5]), -_beamModel.Calculations.Tu_Use_Right[7, 5]), -_beamModel.Calculations.Tu_Use_Right[8, 5]), -_beamModel.Calculations.Tu_Use_Right[9, 5]), -_beamModel.Calculations.Tu_Use_Right[10, 5]), -_beamModel.Calculations.Tu_Use_Right[11, 5]), -_beamModel.Calculations.Tu_Use_Right[12, 5]), -_beamModel.Calculations.Tu_Use_Right[13, 5]).ToString("F1"), MediumFont, Brushes.Black, 530, 40, sf);

                    // No count check inside this block, as in the shear strip, so six or more
                    // supports with no right cantilever end with units at 552.
                    if (_beamModel.Geometry.RightCantExists == "n")
                    {
                        e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 552, 40);
                    }
                }
            }

            // Right Cantilevers

            if (_beamModel.Geometry.RightCantExists == "y")
            {
                // Shown only for an exact "y". A single support has no branch here, since the
                // one-support torsion value above already came from index 7.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // Right-cantilever torsion takes Tu_Use_Left slot 7 unnegated with the maximum
                    // over combinations 1 to 13. It is placed exactly like the right-cantilever
                    // shear.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], _beamModel.Calculations.Tu_Use_Left[2, 7]), _beamModel.Calculations.Tu_Use_Left[3, 7]), _beamModel.Calculations.Tu_Use_Left[4, 7]), _beamModel.Calculations.Tu_Use_Left[5, 7]), _beamModel.Calculations.Tu_Use_Left[6, 7]), _beamModel.Calculations.Tu_Use_Left[7, 7]), _beamModel.Calculations.Tu_Use_Left[8, 7]), _beamModel.Calculations.Tu_Use_Left[9, 7]), _beamModel.Calculations.Tu_Use_Left[10, 7]), _beamModel.Calculations.Tu_Use_Left[11, 7]), _beamModel.Calculations.Tu_Use_Left[12, 7]), _beamModel.Calculations.Tu_Use_Left[13, 7]).ToString("F1"), MediumFont, Brushes.Black, 267, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 299, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // Three supports: value at 271 and units at 303, 32 apart, matching the
                    // right-cantilever shear.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], _beamModel.Calculations.Tu_Use_Left[2, 7]), _beamModel.Calculations.Tu_Use_Left[3, 7]), _beamModel.Calculations.Tu_Use_Left[4, 7]), _beamModel.Calculations.Tu_Use_Left[5, 7]), _beamModel.Calculations.Tu_Use_Left[6, 7]), _beamModel.Calculations.Tu_Use_Left[7, 7]), _beamModel.Calculations.Tu_Use_Left[8, 7]), _beamModel.Calculations.Tu_Use_Left[9, 7]), _beamModel.Calculations.Tu_Use_Left[10, 7]), _beamModel.Calculations.Tu_Use_Left[11, 7]), _beamModel.Calculations.Tu_Use_Left[12, 7]), _beamModel.Calculations.Tu_Use_Left[13, 7]).ToString("F1"), MediumFont, Brushes.Black, 271, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 303, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // Four supports: 363 and 395.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], _beamModel.Calculations.Tu_Use_Left[2, 7]), _beamModel.Calculations.Tu_Use_Left[3, 7]), _beamModel.Calculations.Tu_Use_Left[4, 7]), _beamModel.Calculations.Tu_Use_Left[5, 7]), _beamModel.Calculations.Tu_Use_Left[6, 7]), _beamModel.Calculations.Tu_Use_Left[7, 7]), _beamModel.Calculations.Tu_Use_Left[8, 7]), _beamModel.Calculations.Tu_Use_Left[9, 7]), _beamModel.Calculations.Tu_Use_Left[10, 7]), _beamModel.Calculations.Tu_Use_Left[11, 7]), _beamModel.Calculations.Tu_Use_Left[12, 7]), _beamModel.Calculations.Tu_Use_Left[13, 7]).ToString("F1"), MediumFont, Brushes.Black, 363, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 395, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // Five supports: 456 and 488.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], _beamModel.Calculations.Tu_Use_Left[2, 7]), _beamModel.Calculations.Tu_Use_Left[3, 7]), _beamModel.Calculations.Tu_Use_Left[4, 7]), _beamModel.Calculations.Tu_Use_Left[5, 7]), _beamModel.Calculations.Tu_Use_Left[6, 7]), _beamModel.Calculations.Tu_Use_Left[7, 7]), _beamModel.Calculations.Tu_Use_Left[8, 7]), _beamModel.Calculations.Tu_Use_Left[9, 7]), _beamModel.Calculations.Tu_Use_Left[10, 7]), _beamModel.Calculations.Tu_Use_Left[11, 7]), _beamModel.Calculations.Tu_Use_Left[12, 7]), _beamModel.Calculations.Tu_Use_Left[13, 7]).ToString("F1"), MediumFont, Brushes.Black, 456, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 488, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // Six supports: 546 and 578.
                    e.Graphics.DrawString(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.Calculations.Tu_Use_Left[1, 7], _beamModel.Calculations.Tu_Use_Left[2, 7]), _beamModel.Calculations.Tu_Use_Left[3, 7]), _beamModel.Calculations.Tu_Use_Left[4, 7]), _beamModel.Calculations.Tu_Use_Left[5, 7]), _beamModel.Calculations.Tu_Use_Left[6, 7]), _beamModel.Calculations.Tu_Use_Left[7, 7]), _beamModel.Calculations.Tu_Use_Left[8, 7]), _beamModel.Calculations.Tu_Use_Left[9, 7]), _beamModel.Calculations.Tu_Use_Left[10, 7]), _beamModel.Calculations.Tu_Use_Left[11, 7]), _beamModel.Calculations.Tu_Use_Left[12, 7]), _beamModel.Calculations.Tu_Use_Left[13, 7]).ToString("F1"), MediumFont, Brushes.Black, 546, 40);
                    e.Graphics.DrawString(_beamModel.UnitsVariables.K_ft, MediumFont, Brushes.Black, 578, 40);
                }
            }



            // Beam Supports

            e.Graphics.ResetTransform();
            // Supports block: the -350 shift is undone by the 350 added to most x values below, so
            // 350 + 117 lands at page x 117. y values land 120 lower, so local 260 becomes page y
            // 380.
            e.Graphics.TranslateTransform(-350, 120);

            // Title centred on local x 600, page x 250, at page y 320.
            e.Graphics.DrawString("BEAM SUPPORTS", BigBoldFont, Brushes.Green, 000 + 600, 200, CenteredStringFormat);

            // Double rule from local 450 to 750, page 100 to 400, drawn at y 215 and 217.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100 + 350, 215), new Point(000 + 650 + 100, 215));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100 + 350, 217), new Point(000 + 650 + 100, 217));

            // The label's dot leader runs up toward the count printed at local 730.
            e.Graphics.DrawString("Number of Supports  ...........................", MediumFont, Brushes.Black, 100 + 350, 220);
            // Support count in blue with sf at local 730; F0 prints it as a whole number.
            e.Graphics.DrawString(_beamModel.Geometry.NumberOfSupports.ToString("F0"), MediumFont, Brushes.Blue, 000 + 730, 220, sf);

            // Column headings in dark red: span and length on the left, support and type on the
            // right.
            e.Graphics.DrawString("  Span       Length", MediumFont, Brushes.DarkRed, +350 + 100, 240);
            e.Graphics.DrawString("Support      Type", MediumFont, Brushes.DarkRed, 000 + 735, 240, sf);

            // Header underline split into two pieces, 450 to 580 and 615 to 750, leaving a gap
            // between the span and support columns.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100 + 350, 255), new Point(000 + 550 + 30, 255));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(000 + 585 + 30, 255), new Point(000 + 750, 255));
            // Span rows: five fixed rows, 20 units apart from y 260, each with a circled number.
            // Span k shows a length only when there are more than k supports, since k spans need k
            // + 1 supports; with 3 supports, spans 1 and 2 show lengths and spans 3 to 5 show N.A.
            e.Graphics.DrawEllipse(redPen, 000 + 350 + 117, 260, 16, 16);
            // The number is drawn 4 units in from the circle's left edge and 3 below its top, with
            // the default top-left anchor.
            e.Graphics.DrawString("1", tinyFont, Brushes.Black, 000 + 350 + 121, 263);
            // Span 1 needs at least two supports; a single support prints N.A. with sf at local
            // 555.
            if (_beamModel.Geometry.NumberOfSupports < 2)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 205, 260, sf);
            }
            else
            {
                // Length with two decimals in blue, sf at local 555; the Feet label starts 10
                // units to the right.
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[1].ToString("F2"), MediumFont, Brushes.Blue, 000 + 350 + 205, 260, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, MediumFont, Brushes.Black, 000 + 350 + 215, 260);

            }

            e.Graphics.DrawEllipse(redPen, 000 + 350 + 117, 280, 16, 16);
            e.Graphics.DrawString("2", tinyFont, Brushes.Black, 000 + 350 + 121, 283);
            // Span 2 needs at least three supports.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 205, 280, sf);
            }
            else
            {
                // SpanLength is read from index 1 upward; index 0 is never used here.
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[2].ToString("F2"), MediumFont, Brushes.Blue, 000 + 350 + 205, 280, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, MediumFont, Brushes.Black, 000 + 350 + 215, 280);

            }

            e.Graphics.DrawEllipse(redPen, 000 + 350 + 117, 300, 16, 16);
            e.Graphics.DrawString("3", tinyFont, Brushes.Black, 000 + 350 + 121, 303);
            // Span 3 needs at least four supports.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 205, 300, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[3].ToString("F2"), MediumFont, Brushes.Blue, 000 + 350 + 205, 300, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, MediumFont, Brushes.Black, 000 + 350 + 215, 300);

            }

            e.Graphics.DrawEllipse(redPen, 000 + 350 + 117, 320, 16, 16);
            e.Graphics.DrawString("4", tinyFont, Brushes.Black, 000 + 350 + 121, 323);
            // Span 4 needs at least five supports.
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 205, 320, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[4].ToString("F2"), MediumFont, Brushes.Blue, 000 + 350 + 205, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, MediumFont, Brushes.Black, 000 + 350 + 215, 320);

            }

            e.Graphics.DrawEllipse(redPen, 000 + 350 + 117, 340, 16, 16);
            e.Graphics.DrawString("5", tinyFont, Brushes.Black, 000 + 350 + 121, 343);

            // Span 5 needs all six supports.
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 205, 340, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[5].ToString("F2"), MediumFont, Brushes.Blue, 000 + 350 + 205, 340, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, MediumFont, Brushes.Black, 000 + 350 + 215, 340);

            }


            // Support rows: GraphImage6b is drawn at its own size as the marker for each of six
            // rows, 20 units apart from y 259. It is only read here, never built, so the model
            // must already hold it.
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 000 + 350 + 292, 259);
            // Support number over the marker, 4 units in and 3 down from its corner.
            e.Graphics.DrawString("1", tinyFont, Brushes.Black, 000 + 350 + 296, 262);
            // Support 1 shows LeftSupport whenever there are two or more supports. With one
            // support it prints "N.A", without the final period and at local 700 rather than 693.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                e.Graphics.DrawString("N.A", MediumFont, Brushes.Black, 000 + 350 + 350, 260);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.LeftSupport, MediumFont, Brushes.Black, 000 + 350 + 343, 260);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 000 + 350 + 292, 279);
            e.Graphics.DrawString("2", tinyFont, Brushes.Black, 000 + 350 + 296, 282);
            // With a single support, support 2 always prints "Fixed". With exactly two, support 2
            // is the last support and shows RightSupport in blue. With more, it is interior and
            // prints "Pinned".
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                e.Graphics.DrawString("Fixed", MediumFont, Brushes.Black, 000 + 350 + 343, 280);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, MediumFont, Brushes.Blue, 000 + 350 + 343, 280);
            }
            else
            {
                e.Graphics.DrawString("Pinned", MediumFont, Brushes.Black, 000 + 350 + 343, 280);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 000 + 350 + 292, 299);
            e.Graphics.DrawString("3", tinyFont, Brushes.Black, 000 + 350 + 296, 302);
            // Pattern for supports 3 to 6: a count below k prints N.A., a count equal to k makes
            // support k the last and shows RightSupport in blue, and a larger count prints Pinned.
            // With 4 supports: 1 LeftSupport, 2 and 3 Pinned, 4 RightSupport, 5 and 6 N.A.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 350, 300);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, MediumFont, Brushes.Blue, 000 + 350 + 343, 300);
            }
            else
            {
                e.Graphics.DrawString("Pinned", MediumFont, Brushes.Black, 000 + 350 + 343, 300);
            }


            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 000 + 350 + 292, 319);
            e.Graphics.DrawString("4", tinyFont, Brushes.Black, 000 + 350 + 296, 322);
            // Support 4 follows the same three-way pattern.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 350, 320);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, MediumFont, Brushes.Blue, 000 + 350 + 343, 320);
            }
            else
            {
                e.Graphics.DrawString("Pinned", MediumFont, Brushes.Black, 000 + 350 + 343, 320);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 000 + 350 + 292, 339);
            e.Graphics.DrawString("5", tinyFont, Brushes.Black, 000 + 350 + 296, 342);
            // Support 5 follows the same pattern.
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 350, 340);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, MediumFont, Brushes.Blue, 000 + 350 + 343, 340);
            }
            else
            {
                e.Graphics.DrawString("Pinned", MediumFont, Brushes.Black, 000 + 350 + 343, 340);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 000 + 350 + 292, 359);
            e.Graphics.DrawString("6", tinyFont, Brushes.Black, 000 + 350 + 296, 362);
            // Support 6 reaches the Pinned branch only for counts above six.
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", MediumFont, Brushes.Black, 000 + 350 + 350, 360);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, MediumFont, Brushes.Blue, 000 + 350 + 343, 360);
            }
            else
            {
                e.Graphics.DrawString("Pinned", MediumFont, Brushes.Black, 000 + 350 + 343, 360);
            }
            // Reset so the properties block starts from page coordinates.
            e.Graphics.ResetTransform();

            //Write out common program elements
            #region Properties
            e.Graphics.TranslateTransform(450, 300);

            // Properties origin is page (450, 300); the title centres on local 160, page x 610, at
            // page y 320, level with the supports title.
            e.Graphics.DrawString("PROPERTIES", BigBoldFont, Brushes.Green, 000 + 140 + 20, 000 + 20, CenteredStringFormat);
            // Double rule from local 20 to 300, page 470 to 750.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(000 + 20, 000 + 35), new Point(000 + 280 + 20, 000 + 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(000 + 20, 000 + 37), new Point(000 + 280 + 20, 000 + 37));

            // Labels start at local x 20 on rows 20 units apart, with values right of them at 260
            // and units from 270.
            e.Graphics.DrawString("Cross Section Area  A  ........", MediumFont, Brushes.Black, 000 + 20, 000 + 40);
            e.Graphics.DrawString("Moment of Inertia  I  ............", MediumFont, Brushes.Black, 000 + 20, 000 + 60);
            e.Graphics.DrawString("Modulus of Elasticity  E  ......", MediumFont, Brushes.Black, 000 + 20, 000 + 80);

            // Area keeps one decimal; inertia and elasticity modulus print as whole numbers, so
            // 1234.6 prints 1235.
            e.Graphics.DrawString(_beamModel.Properties.Area.ToString("F1"), MediumFont, Brushes.Blue, 000 + 260, 000 + 40, sf);
            e.Graphics.DrawString(_beamModel.Properties.Inertia.ToString("F0"), MediumFont, Brushes.Blue, 000 + 260, 000 + 60, sf);
            e.Graphics.DrawString(_beamModel.Properties.ElasticityModulus.ToString("F0"), MediumFont, Brushes.Blue, 000 + 260, 000 + 80, sf);

            // In2, In4 and Ksi are unit strings from the model and are drawn as they are.
            e.Graphics.DrawString(_beamModel.UnitsVariables.In2, MediumFont, Brushes.Black, 000 + 270, 000 + 40);
            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, MediumFont, Brushes.Black, 000 + 270, 000 + 60);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Ksi, MediumFont, Brushes.Black, 000 + 270, 000 + 80);
            // Moves the cantilever block 40 units down on top of the properties origin, so its
            // title at local y 80 lands at page y 420.
            e.Graphics.TranslateTransform(000, 40);

            e.Graphics.DrawString("CANTILEVERS", BigBoldFont, Brushes.Green, 000 + 140 + 20, 000 + 80, CenteredStringFormat);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(000 + 20, 000 + 95), new Point(000 + 280 + 20, 000 + 95));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(000 + 20, 000 + 97), new Point(000 + 280 + 20, 000 + 97));
            e.Graphics.DrawString("Left Cantilever  ....................", MediumFont, Brushes.Black, 000 + 20, 000 + 100);
            e.Graphics.DrawString("Right Cantilever  ..................", MediumFont, Brushes.Black, 000 + 20, 000 + 120);

            // Cantilever lengths come from SpanLength indices 6 and 7, after the five span slots,
            // and print whatever LeftCantExists and RightCantExists say, so a beam without
            // cantilevers shows whatever those two slots hold.
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[6].ToString("F2"), MediumFont, Brushes.Blue, 000 + 260, 000 + 100, sf);
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[7].ToString("F2"), MediumFont, Brushes.Blue, 000 + 260, 000 + 120, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, MediumFont, Brushes.Black, 000 + 270, 000 + 100);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, MediumFont, Brushes.Black, 000 + 270, 000 + 120);

            // Reset before the tables; the translation that follows is the first of several that
            // accumulate until the final reset.
            e.Graphics.ResetTransform();
            #endregion

            // Tables start at page y 520 with no horizontal shift; each table row below adds
            // another 20.
            e.Graphics.TranslateTransform(0, 520);

            #region Reactions
            // Title centre and rule end grow with the support count: centre 255 and end 410 for up
            // to three supports, 313 and 526 for four, 371 and 642 for five, 430 and 758 for six.
            // Counts above six get no title or rules.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 355 - 100, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 210 + 200, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 210 + 200, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 210 + 200, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 413-100, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 326 + 200, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 326 + 200, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 326 + 200, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 471-100, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 442 + 200, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 442 + 200, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 442 + 200, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 430 + 000, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 535 + 223, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 535 + 223, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 535 + 223, 37));
            }

            // Box for the graph: 1.19 times the width of the image currently stored, at the same
            // height, each at least 1 and truncated to int. The size is read before Graph16 runs
            // again, so it comes from the image built for the summary strip. A 400 by 100 image
            // gives a 476 by 100 box; a 401-wide one gives 477.19, truncated to 477.
            int width = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Width * 1.19), 1D);
            int height = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Height * 1D), 1D);
            // Rebuilt while DeflectionCondensed is still 0, and stored back on the model, where
            // the moment table reuses it without another rebuild.
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            // The whole source image is stretched into the box at local (160, 20), so a new image
            // the same size as the old one is drawn 19 percent wider.
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(160, 20, width, height), new Rectangle(0, 00, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

            // Heading above the circled combination numbers, at the same local place in every
            // table.
            e.Graphics.DrawString("Comb", MediumFont, Brushes.DarkRed, 107, 22);
            // One row per combination from 1 to NumberOfCombs inclusive; a count of 0 or less
            // draws no rows and adds no offset.
            for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
            {
                // Each row draws at the same local coordinates; the 20-unit translation at the end
                // of the loop body moves the origin down one row.
                e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                // One-digit numbers centre on 128 and two-digit numbers on 127, a one-unit nudge
                // for the wider text.
                if (i < 10)
                {
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);
                }
                else
                {
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 127, 42, CenteredStringFormat);
                }

                // Ru is indexed [support, combination]. A single support prints Ru[6, i] at x 190
                // rather than Ru[1, i].
                if (_beamModel.Geometry.NumberOfSupports == 1)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[6, i].ToString("F1"), MediumFont, Brushes.Black, 190, 40);
                }
                else
                {
                    // Two supports: support 1 at 175 with the default anchor, and support 2 in the
                    // far column at 410, the column support 3 takes for larger counts.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), MediumFont, Brushes.Black, 175, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), MediumFont, Brushes.Black, 410, 40, sf);
                    }
                    else
                    {
                        // Three or more supports: support 2 moves in to 302 with sf, and supports
                        // 3 to 6 are added by the blocks below.
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), MediumFont, Brushes.Black, 175, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), MediumFont, Brushes.Black, 302, 40, sf);

                    }
                    // Supports 3 to 6 sit at 410, 522, 632 and 742, about 110 apart, each drawn
                    // for every count above its own index minus one.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[3, i].ToString("F1"), MediumFont, Brushes.Black, 410, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[4, i].ToString("F1"), MediumFont, Brushes.Black, 522, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[5, i].ToString("F1"), MediumFont, Brushes.Black, 632, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.Ru[6, i].ToString("F1"), MediumFont, Brushes.Black, 742, 40, sf);
                    }
                }
                // This translation accumulates: after n combinations the origin sits 20n below
                // where the table began, and the next section starts from there. With 5
                // combinations it begins at 520 + 100.
                e.Graphics.TranslateTransform(0, 20);

            }

            // The per-combination moment table is drawn only for 8 or fewer combinations. With 9
            // or more it is skipped entirely, and the shear placement below accounts for that.
            if (_beamModel.Calculations.NumberOfCombs < 9)
            {
                // Condensed Design for less than 9 combs
                e.Graphics.TranslateTransform(0, 60);
                // Same 1.19 box as the reactions graph; the stored image is not rebuilt, so this
                // is the same picture the reactions table showed.
                width = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Width * 1.19), 1D);
                height = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Height * 1D), 1D);
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(160, 20, width, height), new Rectangle(0, 00, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

                // Title and rules follow the reactions table, but the rules end 10 units sooner
                // and the titles sit 5 units further left; for six supports the title centre is
                // 425 and the rule ends at 748.
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 355 - 105, 000, CenteredStringFormat);
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 210 + 190, 15));
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 210 + 190, 17));
                    e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 210 + 190, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 413-105, 000, CenteredStringFormat);
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 326 + 190, 15));
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 326 + 190, 17));
                    e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 326 + 190, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 471-105, 000, CenteredStringFormat);
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 442 + 190, 15));
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 442 + 190, 17));
                    e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 442 + 190, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 430-5, 000, CenteredStringFormat);
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 535 + 213, 15));
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 535 + 213, 17));
                    e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 535 + 213, 37));
                }

                // Combination heading, as in the reactions table.
                e.Graphics.DrawString("Comb", MediumFont, Brushes.DarkRed, 107, 22);

                // Same inclusive loop bound as the reactions table; each row again adds 20 at the
                // end.
                for (int i = 1; i < (_beamModel.Calculations.NumberOfCombs + 1); i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    // No two-digit case is needed: this table only runs for fewer than 9
                    // combinations, so i stays a single digit.
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);


                    // One support prints _Mu[0, i, 7] with one decimal at 180. Other counts print
                    // the raw per-combination values as whole numbers, with no minimum or maximum,
                    // since each row is a single combination.
                    if (_beamModel.Geometry.NumberOfSupports == 1)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Mu[0, i, 7].ToString("F1"), MediumFont, Brushes.Black, 180, 40);
                    }
                    else
                    {
                        // Two supports: support 1 at 187, span 1 at 297 and support 2 at 407, all
                        // with sf and 110 apart.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[1, i].ToString("F0"), MediumFont, Brushes.Black, 187, 40, sf);
                            // Mu_MaxPos is read as [combination, span], the reverse order of
                            // _Mu_SupportUse's [support, combination].
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F0"), MediumFont, Brushes.Black, 297, 40, sf);

                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[2, i].ToString("F0"), MediumFont, Brushes.Black, 407, 40, sf);
                        }
                        else
                        {
                            // Three or more supports: columns alternate support and span every 55
                            // units, from support 1 at 187 to support 6 at 737. With four
                            // supports: 187 support 1, 242 span 1, 297 support 2, 352 span 2, 407
                            // support 3, 462 span 3, 517 support 4.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[1, i].ToString("F0"), MediumFont, Brushes.Black, 187, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F0"), MediumFont, Brushes.Black, 242, 40, sf);

                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[2, i].ToString("F0"), MediumFont, Brushes.Black, 297, 40, sf);

                        }
                        // Span 2 and support 3 at 352 and 407.
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {

                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 2].ToString("F0"), MediumFont, Brushes.Black, 352, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[3, i].ToString("F0"), MediumFont, Brushes.Black, 407, 40, sf);

                        }
                        // Span 3 and support 4 at 462 and 517.
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 3].ToString("F0"), MediumFont, Brushes.Black, 462, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[4, i].ToString("F0"), MediumFont, Brushes.Black, 517, 40, sf);


                        }
                        // Span 4 and support 5 at 572 and 627.
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 4].ToString("F0"), MediumFont, Brushes.Black, 572, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[5, i].ToString("F0"), MediumFont, Brushes.Black, 627, 40, sf);

                        }
                        // Span 5 and support 6 at 682 and 737, the widest row.
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 5].ToString("F0"), MediumFont, Brushes.Black, 682, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[6, i].ToString("F0"), MediumFont, Brushes.Black, 737, 40, sf);
                        }
                    }
                    // Second accumulating row step; after this table the origin has moved 20 units
                    // per combination twice, plus 60.
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            #endregion

            #region Shears
            // Places the shear table. For up to three supports it moves 350 units right and back
            // up so its top matches the reactions table at page y 520. With n below 9 the origin
            // is at 580 + 40n, and -540 + (12 - n) * 40 = -60 - 40n brings it to 520. With n of 9
            // or more no moment table was drawn, the origin is 520 + 20n, and -540 + 300 + (12 -
            // n) * 20 = -20n again gives 520.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                if (_beamModel.Calculations.NumberOfCombs < 9)
                {
                    e.Graphics.TranslateTransform(350, (-540 + (12 - _beamModel.Calculations.NumberOfCombs) * 40));
                }
                else
                {
                    e.Graphics.TranslateTransform(350, (-540 + 300 + (12 - _beamModel.Calculations.NumberOfCombs) * 20));
                }
            }
            else
            {
                // Four or more supports: no side-by-side layout. With fewer than 4 combinations
                // the table follows the moment table 60 units lower; otherwise it jumps 600. For
                // four supports and 5 combinations the origin moves from 580 + 200 = 780 to 1380.
                if (_beamModel.Calculations.NumberOfCombs < 4)
                {
                    e.Graphics.TranslateTransform(0, 60);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 600);
                }
            }


            // Title positions repeat the moment table's; for up to three supports they are
            // measured from an origin already moved 350 right, so a title centred on 250 lands at
            // page x 600.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 355 - 105, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 210 + 190, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 210 + 190, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 210 + 190, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 413-105, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 326 + 190, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 326 + 190, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 326 + 190, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 471-105, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 442 + 190, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 442 + 190, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 442 + 190, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", BigBoldFont, Brushes.Green, 000 + 430 - 5, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 535 + 213, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 535 + 213, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 535 + 213, 37));
            }

            // Set before the rebuild, so this shear-table graph is the first Graph16 call made
            // with the flag at 1.
            _beamModel.OutputVariables.DeflectionCondensed = 1;

            // Size read from the image built with the flag at 0, before the rebuild below replaces
            // it.
            width = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Width * 1.19), 1D);
            height = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Height * 1D), 1D);
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            // Drawn at local x 150, ten units left of the reactions and moment graphs.
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, width, height), new Rectangle(0, 00, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

            e.Graphics.DrawString("Comb", MediumFont, Brushes.DarkRed, 107, 22);
            // Four cantilever layouts, chosen by exact "y"/"n" strings. A flag holding any other
            // value matches no branch: no shear rows are drawn and the origin does not move, which
            // also changes where the torsion table lands.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    // No cantilevers: two supports put span 1's slot 60 value at 190 and its slot
                    // 61 value at 385. Every other count, including one, puts span 1 at 190 and
                    // 272, with further spans about 110 apart.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 190, 40);
                        // Slot 61 values use sf; slot 60 values start at x with the default
                        // anchor.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 190, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 272, 40, sf);
                    }

                    // Span 2 to 5 pairs: 302/385, 412/497, 522/607 and 632/717.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), MediumFont, Brushes.Black, 302, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), MediumFont, Brushes.Black, 412, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), MediumFont, Brushes.Black, 497, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), MediumFont, Brushes.Black, 522, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), MediumFont, Brushes.Black, 607, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), MediumFont, Brushes.Black, 632, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), MediumFont, Brushes.Black, 717, 40, sf);
                    }

                    // Row step as in the tables above.
                    e.Graphics.TranslateTransform(0, 20);


                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    // Left cantilever only: its slot 61, third index 6 value comes first, with sf
                    // at 190 for two supports or 192 otherwise, and span 1 starts at 210.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), MediumFont, Brushes.Black, 190, 40, sf);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), MediumFont, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        // Compared with the no-cantilever layout, span 1's slot 61 value moves
                        // from 272 to 292 and span 2 starts at 307 instead of 302; later spans
                        // keep their columns.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 292, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        // Span 2 pair at 307 and 385, then 412/497, 522/607 and 632/717 for spans
                        // 3 to 5.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), MediumFont, Brushes.Black, 307, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), MediumFont, Brushes.Black, 412, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), MediumFont, Brushes.Black, 497, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), MediumFont, Brushes.Black, 522, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), MediumFont, Brushes.Black, 607, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), MediumFont, Brushes.Black, 632, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), MediumFont, Brushes.Black, 717, 40, sf);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    // Right cantilever only: a single support shows just its slot 7 value at 180.
                    // Two supports put span 1 at 180 and 365; larger counts use 180/262, 282/365,
                    // 382/467, 487/572 and 592/677 for spans 1 to 5.
                    if (_beamModel.Geometry.NumberOfSupports == 1)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 180, 40);
                    }
                    else
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Span 1's right value ends at 365 with sf, leaving room before the
                            // cantilever value that starts at 385.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 180, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);

                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 180, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 262, 40, sf);
                        }
                        // Span 2 pair at 282 and 365.
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), MediumFont, Brushes.Black, 282, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), MediumFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), MediumFont, Brushes.Black, 467, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), MediumFont, Brushes.Black, 572, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), MediumFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), MediumFont, Brushes.Black, 677, 40, sf);
                        }
                    }


                    // Cantilever column by count: 385 for two or three supports, 487 for four, 592
                    // for five and 697 for six. This chain has no one-support case, so a single
                    // support's slot 7 value is drawn once, above.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 592, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 697, 40);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    // Both cantilevers: the left value comes first as in the left-only layout,
                    // span 1 starts at 210, and span 1's slot 61 value sits at 365 for two
                    // supports or 282 otherwise.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), MediumFont, Brushes.Black, 190, 40, sf);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);
                    }
                    else
                    {
                        // A single support also lands here and gets the left-cantilever and span 1
                        // values, but no slot 7 value, since the cantilever chain below has no
                        // one-support case.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), MediumFont, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), MediumFont, Brushes.Black, 282, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        // Later span pairs: 292/365, 382/467, 487/577 and 592/687.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), MediumFont, Brushes.Black, 292, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), MediumFont, Brushes.Black, 382, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), MediumFont, Brushes.Black, 467, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), MediumFont, Brushes.Black, 577, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), MediumFont, Brushes.Black, 592, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), MediumFont, Brushes.Black, 687, 40, sf);
                    }

                    // Right-cantilever column: 385, 385, 487, 597 and 707 for two to six supports;
                    // against the right-only layout, five and six supports sit 5 and 10 units
                    // further right.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 597, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), MediumFont, Brushes.Black, 707, 40);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            #endregion

            #region Torsion
            // Torsion table placement. With up to three supports and fewer than 9 combinations, or
            // four or more with fewer than 4, it follows 60 below the shear rows; otherwise it
            // jumps 600. Shear translations are kept, so for up to three supports it stays 350
            // units right. With 3 supports and 5 combinations the shear table starts at 520 and
            // ends at 620, so the torsion title lands at page y 680.
            if (_beamModel.Geometry.NumberOfSupports < 4 && _beamModel.Calculations.NumberOfCombs < 9)
            {
                e.Graphics.TranslateTransform(0, 60);
            }
            else if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs < 4)
            {
                e.Graphics.TranslateTransform(0, 60);
            }
            else
            {
                e.Graphics.TranslateTransform(0, 600);
            }

            // Titles and rules match the shear table's, with K_ft units.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 355 - 105, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 210 + 190, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 210 + 190, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 210 + 190, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 413 - 105, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 326 + 190, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 326 + 190, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 326 + 190, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 471 - 105, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 442 + 190, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 442 + 190, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 442 + 190, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("TORSION MOMENTS Tu (" + _beamModel.UnitsVariables.K_ft + ")", BigBoldFont, Brushes.Green, 000 + 430 - 5, 000, CenteredStringFormat);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 15), new Point(000 + 535 + 213, 15));
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(100, 17), new Point(000 + 535 + 213, 17));
                e.Graphics.DrawLine(System.Drawing.Pens.LightGray, new Point(100, 37), new Point(000 + 535 + 213, 37));
            }

            // Already 1 from the shear section; set again before this rebuild.
            _beamModel.OutputVariables.DeflectionCondensed = 1;

            // Box sized from the shear table's graph, then the graph is rebuilt and drawn at local
            // (150, 20).
            width = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Width * 1.19), 1D);
            height = (int)System.Math.Max((_beamModel.GraphImages.GraphImage16.Height * 1D), 1D);
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, width, height), new Rectangle(0, 00, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

            e.Graphics.DrawString("Comb", MediumFont, Brushes.DarkRed, 107, 22);
            // Same four cantilever layouts and x columns as the shear table, with Tu_Use_Left[i,
            // span] in each span's left column and negated Tu_Use_Right[i, span] in its right
            // column.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 190, 40);
                        // Negation flips the printed sign: a Tu_Use_Right value of 3.2 prints as
                        // -3.2, and -1.0 prints as 1.0.
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 190, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 272, 40, sf);
                    }

                    // Span 2 to 5 pairs at 302/385, 412/497, 522/607 and 632/717, as in the shear
                    // table.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 2].ToString("F1"), MediumFont, Brushes.Black, 302, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 2]).ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 3].ToString("F1"), MediumFont, Brushes.Black, 412, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 3]).ToString("F1"), MediumFont, Brushes.Black, 497, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 4].ToString("F1"), MediumFont, Brushes.Black, 522, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 4]).ToString("F1"), MediumFont, Brushes.Black, 607, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 5].ToString("F1"), MediumFont, Brushes.Black, 632, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 5]).ToString("F1"), MediumFont, Brushes.Black, 717, 40, sf);
                    }

                    // Row step; the origin keeps moving down until the final reset.
                    e.Graphics.TranslateTransform(0, 20);


                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // The left cantilever reads Tu_Use_Right with index 6, negated like every
                        // right-hand value.
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 6]).ToString("F1"), MediumFont, Brushes.Black, 190, 40, sf);
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        // For counts other than two the left-cantilever value sits at 192, and
                        // span 1's right value moves to 292.
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 6]).ToString("F1"), MediumFont, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 292, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        // Span 2 starts at 307, matching the left-cantilever shear layout.
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 2].ToString("F1"), MediumFont, Brushes.Black, 307, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 2]).ToString("F1"), MediumFont, Brushes.Black, 385, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 3].ToString("F1"), MediumFont, Brushes.Black, 412, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 3]).ToString("F1"), MediumFont, Brushes.Black, 497, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 4].ToString("F1"), MediumFont, Brushes.Black, 522, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 4]).ToString("F1"), MediumFont, Brushes.Black, 607, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 5].ToString("F1"), MediumFont, Brushes.Black, 632, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 5]).ToString("F1"), MediumFont, Brushes.Black, 717, 40, sf);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    if (_beamModel.Geometry.NumberOfSupports == 1)
                    {
                        // Right-cantilever values come from Tu_Use_Left index 7 and are not
                        // negated.
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 180, 40);
                    }
                    else
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 180, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);

                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 180, 40);
                            // Same columns as the right-cantilever shear layout: 180/262, then
                            // 282/365, 382/467, 487/572 and 592/677.
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 262, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 2].ToString("F1"), MediumFont, Brushes.Black, 282, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 2]).ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 3].ToString("F1"), MediumFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 3]).ToString("F1"), MediumFont, Brushes.Black, 467, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 4].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 4]).ToString("F1"), MediumFont, Brushes.Black, 572, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 5].ToString("F1"), MediumFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 5]).ToString("F1"), MediumFont, Brushes.Black, 677, 40, sf);
                        }
                    }


                    // Cantilever column: 385 for two or three supports, 487 for four, 592 for
                    // five, 697 for six; no one-support case, as in the shear table.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 592, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 697, 40);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(redPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), tinyFont, Brushes.Black, 128, 42, CenteredStringFormat);

                    // Both cantilevers: left value from negated Tu_Use_Right index 6, span 1 from
                    // 210, and the right cantilever from unnegated Tu_Use_Left index 7 at the end
                    // of the row.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 6]).ToString("F1"), MediumFont, Brushes.Black, 190, 40, sf);
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 6]).ToString("F1"), MediumFont, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 1].ToString("F1"), MediumFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 1]).ToString("F1"), MediumFont, Brushes.Black, 282, 40, sf);
                    }

                    // Later span pairs: 292/365, 382/467, 487/577 and 592/687.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 2].ToString("F1"), MediumFont, Brushes.Black, 292, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 2]).ToString("F1"), MediumFont, Brushes.Black, 365, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 3].ToString("F1"), MediumFont, Brushes.Black, 382, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 3]).ToString("F1"), MediumFont, Brushes.Black, 467, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 4].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 4]).ToString("F1"), MediumFont, Brushes.Black, 577, 40, sf);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 5].ToString("F1"), MediumFont, Brushes.Black, 592, 40);
                        e.Graphics.DrawString((-_beamModel.Calculations.Tu_Use_Right[i, 5]).ToString("F1"), MediumFont, Brushes.Black, 687, 40, sf);
                    }

                    // Right-cantilever column: 385, 385, 487, 597 and 707 for two to six supports.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 487, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 597, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        e.Graphics.DrawString(_beamModel.Calculations.Tu_Use_Left[i, 7].ToString("F1"), MediumFont, Brushes.Black, 707, 40);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            #endregion


            // Clears every accumulated translation, so the footer starts from page coordinates.
            e.Graphics.ResetTransform();

            // Print the footer and set pages
            Footer(_beamModel, e, page);
            // Tells the print document that another page follows, so PrintPage is raised again.
            e.HasMorePages = true;
            // Written back through ref, so the caller's page counter reads 2 on the next PrintPage
            // call.
            page = 2;
            // No drawing can follow this call on the Graphics object, so it stays the last step.
            e.Graphics.Dispose();
        }
    }
}
