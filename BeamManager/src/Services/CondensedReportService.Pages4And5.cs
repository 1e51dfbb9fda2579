/*
 * Prints the fourth and fifth pages of the condensed beam report with System.Drawing during a
 * print-page event. Page4 picks its content from the support count and the load-combination count.
 * With more than three supports and more than eight combinations it prints the load tables, sets
 * the caller's page number to 5 and asks for another page. Otherwise it prints the beam elevation,
 * shear and moment images and ends printing. Page5 prints those three images only in the tables
 * case, so they follow the tables. Both methods draw the footer and then dispose e.Graphics, so
 * nothing may draw on it after they return.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    /// <summary>
    /// Graphical print formatter for the condensed beam report.
    /// </summary>
    public partial class CondensedReportService : ReportService
    {
        private readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// Loads on the beam written to paper.
        /// </summary>
        /// <param name="_beamModel">The model containing the input data</param>
        /// <param name="e">The event arguments for the printed page.</param>
        /// <param name="currentDPI">The current dot-per-inch dimension of the print page.</param>
        /// <param name="page">The current page being formatted for print.</param>
        /// <param name="sf">The formatter used to align the text.</param>
        public void Page4(BeamModel _beamModel, PrintPageEventArgs e, int currentDPI, ref int page, StringFormat sf)
        {
            // Centered format used only for the section title, which is centered on x = 295; the
            // table cells are drawn with the caller's sf, so where a value sits relative to its x
            // depends on the alignment the caller set.
            StringFormat form = new StringFormat();
            form.Alignment = StringAlignment.Center;
            // Font sizes shrink as the print resolution rises: 792 / currentDPI gives 8.25 points
            // at 96 DPI and 6.6 at 120 DPI, so currentDPI must be positive.
            Font drawFont2 = new Font("Microsoft Sans Serif", (792.00f / currentDPI));
            Font drawFont3 = new Font("Microsoft Sans Serif", (792.00f / currentDPI), FontStyle.Bold);
            Font drawFont3I = new Font("Microsoft Sans Serif", (792.00f / currentDPI), FontStyle.Italic);
            Font char4 = new Font("Wingdings", (792.00f / currentDPI));
            Font drawFont3U = new Font("Microsoft Sans Serif", (792.00f / currentDPI), FontStyle.Underline);
            // Unlike the sizes above, 672 / currentDPI is integer division and truncates before it
            // becomes a float: 96 DPI gives 7, and 100 DPI gives 6 rather than 6.72.
            Font drawFont2A = new Font("Microsoft Sans Serif", (672 / currentDPI));
            Pen blackPen = new Pen(Color.Black);

            // Tables are printed only for more than three supports with more than eight
            // combinations; Page5 makes the same test to decide whether it prints the graphs.
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs > 8)
            {
                #region Precombined

                // Shifts the whole table 80 right and 20 up. From here until ResetTransform, each
                // row is drawn at fixed coordinates (label row at y 240, data row at y 260), and
                // the origin is then moved down to place the next row.
                e.Graphics.TranslateTransform(80, -20);
                // k counts the data rows of the current span. r counts every 20-unit step the
                // distributed-load table takes: its data rows plus one gap row per span.
                int k = 0;
                int r = 0;
                // w1 and w2 do the same job for the point and moment table: w1 is reset for each
                // span, and w2 runs over the whole table.
                int w1 = 0;
                int w2 = 0;
                // Page 5 Precombined Loads^^^^^
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // A PreCombined value of exactly "n" selects this per-case table with six load
                    // columns; any other value, null included, takes the single-column branch
                    // below.
                    e.Graphics.DrawString("UNFACTORED LOADS  (" +
                                          _beamModel.UnitsVariables.Kip + ", " +
                                          _beamModel.UnitsVariables.Feet + ", " +
                                          _beamModel.UnitsVariables.K_ft + ", " +
                                          _beamModel.UnitsVariables.Ksf + ")", drawFont3, Brushes.Green, 295, 220, form);

                    // Double rule under the title. The rule at y 255 closes the header row, and
                    // the grey verticals at x 70, 170 and 225 divide the label, start/end, width
                    // and load columns.
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                    e.Graphics.DrawString("Start          End",
                        drawFont2, Brushes.DarkRed, 80, 240);
                    e.Graphics.DrawString("Width         Dead           Live           RLive          Snow          Wind        Seismic",
                        drawFont2, Brushes.DarkRed, 180, 240);
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(570, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                    // j walks spans 1 to 5, then 6 for the left cantilever and 7 for the right
                    // one, so every load array must accept 7 in its last index; index 0 is never
                    // read in any dimension here.
                    for (int j = 1; j < 8; j++)
                    {
                        // k starts again at zero for each span so the span label can be placed k
                        // rows above where the origin ends up after that span.
                        k = 0;
                        for (int i = 1; i < 7; i++) // Page 5 UDLs^^^^^
                        {
                            // A uniform load row is printed only when its end lies beyond its
                            // start and at least one of its six components is positive; a
                            // zero-length, reversed or all-zero entry is skipped without moving
                            // the origin.
                            if (_beamModel.Loads.StartEnd[i, 2, j] > _beamModel.Loads.StartEnd[i, 1, j])
                            {
                                if (_beamModel.Loads.Uniform[i, 1, j] > 0 || _beamModel.Loads.Uniform[i, 2, j] > 0 ||
                                    _beamModel.Loads.Uniform[i, 3, j] > 0 || _beamModel.Loads.Uniform[i, 4, j] > 0 ||
                                    _beamModel.Loads.Uniform[i, 5, j] > 0 || _beamModel.Loads.Uniform[i, 6, j] > 0)
                                {
                                    // Grey column verticals for this one 20-unit data row,
                                    // extending the header's dividers downward.
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                    e.Graphics.DrawString("w" + i, drawFont2, Brushes.Black, 30, 260);
                                    e.Graphics.DrawString(_beamModel.Loads.StartEnd[i, 1, j].ToString("F2"),
                                        drawFont2, Brushes.Blue, 110, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.StartEnd[i, 2, j].ToString("F2"),
                                        drawFont2, Brushes.Blue, 160, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.TribWidth[i, j].ToString("F2"),
                                        drawFont2, Brushes.Blue, 210, 260, sf);
                                    // Every component is drawn at the same x = 270 while the
                                    // origin steps 60 right after each, so the six values land at
                                    // 270, 330, … 570 under Dead, Live, RLive, Snow, Wind and
                                    // Seismic.
                                    int j2 = 1;
                                    for (; j2 < 7; j2++)
                                    {
                                        e.Graphics.DrawString(_beamModel.Loads.Uniform[i, j2, j].ToString("F2"),
                                            drawFont2, Brushes.Blue, 270, 260, sf);
                                        e.Graphics.TranslateTransform(60, 0);
                                    }
                                    k++;
                                    r++;
                                    // Undoes the six 60-unit column steps (6 × 60 = 360) and moves
                                    // down one row, leaving the origin at the left edge of the
                                    // next row.
                                    e.Graphics.TranslateTransform(-360, 20);
                                }
                            }
                        }
                        for (int i = 1; i < 4; i++) // Page 5 Variable Loads^^^^^
                        {
                            // A variable load needs the same end-beyond-start test, and then any
                            // positive value among its twelve entries: two sets of six components.
                            if (_beamModel.Loads.StartEndVariable[i, 2, j] > _beamModel.Loads.StartEndVariable[i, 1, j])
                            {
                                if (_beamModel.Loads.Variable[i, 1, 1, j] > 0 ||
                                     _beamModel.Loads.Variable[i, 1, 2, j] > 0 ||
                                     _beamModel.Loads.Variable[i, 1, 3, j] > 0 ||
                                     _beamModel.Loads.Variable[i, 1, 4, j] > 0 ||
                                     _beamModel.Loads.Variable[i, 1, 5, j] > 0 ||
                                     _beamModel.Loads.Variable[i, 1, 6, j] > 0 ||
                                    _beamModel.Loads.Variable[i, 2, 1, j] > 0 ||
                                    _beamModel.Loads.Variable[i, 2, 2, j] > 0 ||
                                    _beamModel.Loads.Variable[i, 2, 3, j] > 0 ||
                                    _beamModel.Loads.Variable[i, 2, 4, j] > 0 ||
                                    _beamModel.Loads.Variable[i, 2, 5, j] > 0 ||
                                    _beamModel.Loads.Variable[i, 2, 6, j] > 0)
                                {
                                    // A variable load fills two rows. Its label sits between them
                                    // at y 270. The start value and the first component set are on
                                    // the upper row, and the end value and the second set are on
                                    // the lower row. The verticals run the full 40 units.
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                    e.Graphics.DrawString("s" + i, drawFont2, Brushes.Black, 30, 270);
                                    e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[i, 1, j].ToString("F2"),
                                        drawFont2, Brushes.Blue, 110, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[i, 2, j].ToString("F2"),
                                        drawFont2, Brushes.Blue, 160, 280, sf);
                                    e.Graphics.DrawString(((_beamModel.Loads.TribWidthVariable[i, j]).ToString("F2")),
                                        drawFont2, Brushes.Blue, 210, 260, sf);
                                    int j2 = 1;
                                    for (; j2 < 7; j2++)
                                    {
                                        e.Graphics.DrawString(
                                            _beamModel.Loads.Variable[i, 1, j2, j].ToString("F2"), drawFont2,
                                            Brushes.Blue, 270, 260, sf);
                                        e.Graphics.DrawString(
                                            _beamModel.Loads.Variable[i, 2, j2, j].ToString("F2"), drawFont2,
                                            Brushes.Blue, 270, 280, sf);
                                        e.Graphics.TranslateTransform(60, 0);
                                    }
                                    // Two rows were used, so both counters rise by 2, and the
                                    // origin moves down 40 after undoing the 360 of column steps.
                                    k += 2;
                                    r += 2;
                                    e.Graphics.TranslateTransform(-360, 40);
                                }
                            }
                        }
                        // Spans with no printed load get no label and no spacing. Otherwise the
                        // label is drawn at 240 - k × 20 relative to the moved origin, which is
                        // the row just above the span's first data row. For example, with k = 3 it
                        // is drawn at 180, and since the origin moved 60 that is 240 in the span's
                        // starting coordinates. For the first printed span this is the
                        // column-header row, at x 20 beside the headers.
                        if (k > 0)
                        {
                            if (j < 6)
                            {
                                e.Graphics.DrawString("Span " + j,
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            else if (j == 6)
                            {
                                e.Graphics.DrawString("L Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            else if (j == 7)
                            {
                                e.Graphics.DrawString("R Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            // Rule under the span's last data row, then verticals through the
                            // label row. The extra r step and the 20-unit move leave one row free
                            // for the next span's label.
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(570, 255));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (k * 20)), new Point(70, 255 - (k * 20)));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - (k * 20)), new Point(170, 255 - (k * 20)));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - (k * 20)), new Point(225, 255 - (k * 20)));
                            r++; // just adding a space
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    // With no distributed rows printed the origin never moved down, so this step
                    // keeps the point-load header from printing over the header at y 240.
                    if (r == 0) { e.Graphics.TranslateTransform(0, 20); }
                    // Point and moment loads get a second table below the first: a Dist column,
                    // then the same six load columns.
                    e.Graphics.DrawString("Dist           Dead           Live           RLive          Snow          Wind        Seismic",
                        drawFont2, Brushes.DarkRed, 90, 240);
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(480, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                    // Same span walk as above; w1 plays the part that k played for the distributed
                    // table.
                    for (int j = 1; j < 8; j++)
                    {
                        w1 = 0;
                        for (int i = 1; i < 7; i++) // Page 5 Point Loads^^^^^
                        {
                            // A point load row is printed when any component is non-zero, so
                            // negative values appear here, whereas distributed rows need a
                            // positive component.
                            if (_beamModel.Loads.Concentrated[i, 1, j] != 0 || _beamModel.Loads.Concentrated[i, 2, j] != 0 ||
                                _beamModel.Loads.Concentrated[i, 3, j] != 0 || _beamModel.Loads.Concentrated[i, 4, j] != 0 ||
                                _beamModel.Loads.Concentrated[i, 5, j] != 0 || _beamModel.Loads.Concentrated[i, 6, j] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("P" + i, drawFont2, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.Dist[i, j].ToString("F2"), drawFont2, Brushes.Blue,
                                    115, 260, sf);
                                int j2 = 1;
                                for (; j2 < 7; j2++)
                                {
                                    // Components are printed with one decimal (F1) and positions
                                    // with two (F2). They step 60 right from x = 170, and the -360
                                    // move below restores x.
                                    e.Graphics.DrawString(
                                        _beamModel.Loads.Concentrated[i, j2, j].ToString("F1"), drawFont2,
                                        Brushes.Blue, 170, 260, sf);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                w1++;
                                w2++;
                                e.Graphics.TranslateTransform(-360, 20);
                            }
                        }
                        for (int i = 1; i < 7; i++) // Page 5 Moment Loads^^^^^
                        {
                            // Moment rows follow the point rows of the same span with the same
                            // non-zero test and layout. They are counted in the same w1, so one
                            // span label covers both kinds.
                            if (_beamModel.Loads.Moment[i, 1, j] != 0 || _beamModel.Loads.Moment[i, 2, j] != 0 ||
                                _beamModel.Loads.Moment[i, 3, j] != 0 || _beamModel.Loads.Moment[i, 4, j] != 0 ||
                                _beamModel.Loads.Moment[i, 5, j] != 0 || _beamModel.Loads.Moment[i, 6, j] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("M" + i, drawFont2, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.DistMoment[i, j].ToString("F2"), drawFont2, Brushes.Blue,
                                    115, 260, sf);
                                int j2 = 1;
                                for (; j2 < 7; j2++)
                                {
                                    e.Graphics.DrawString(
                                        _beamModel.Loads.Moment[i, j2, j].ToString("F1"), drawFont2,
                                        Brushes.Blue, 170, 260, sf);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                w1++;
                                w2++;
                                e.Graphics.TranslateTransform(-360, 20);
                            }
                        }
                        // Label and rules work as in the distributed table: 240 - w1 × 20 relative
                        // to the moved origin is the row above the span's first point or moment
                        // row.
                        if (w1 > 0)
                        {
                            if (j < 6)
                            {
                                e.Graphics.DrawString("Span " + j,
                                    drawFont2, Brushes.DarkRed, 20, (240 - w1 * 20));
                            }
                            else if (j == 6)
                            {
                                e.Graphics.DrawString("L Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - w1 * 20));
                            }
                            else if (j == 7)
                            {
                                e.Graphics.DrawString("R Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - w1 * 20));
                            }
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(480, 255));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (w1 * 20)), new Point(70, 255 - (w1 * 20)));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - (w1 * 20)), new Point(130, 255 - (w1 * 20)));
                            w2++; // just adding a space
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                }
                else
                {
                    // Page 5 Precombined Loads^^^^^
                    if (_beamModel.Loads.Asd == "y")
                    {
                        // For pre-combined loads the title depends on Asd: exactly "y" gives
                        // service loads, and any other value gives factored loads; the unit labels
                        // are the same in both.
                        e.Graphics.DrawString("SERVICE LOADS  (" +
                                              _beamModel.UnitsVariables.Kip + ", " +
                                          _beamModel.UnitsVariables.Feet + ", " +
                                          _beamModel.UnitsVariables.K_ft + ", " +
                                          _beamModel.UnitsVariables.Ksf + ")", drawFont3, Brushes.Green, 295, 220, form);
                    }
                    else
                    {
                        e.Graphics.DrawString("FACTORED LOADS  (" +
                                              _beamModel.UnitsVariables.Kip + ", " +
                                          _beamModel.UnitsVariables.Feet + ", " +
                                          _beamModel.UnitsVariables.K_ft + ", " +
                                          _beamModel.UnitsVariables.Ksf + ")", drawFont3, Brushes.Green, 295, 220, form);
                    }
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                    e.Graphics.DrawString("Start          End",
                        drawFont2, Brushes.DarkRed, 80, 240);
                    e.Graphics.DrawString("Width           Load",
                        drawFont2, Brushes.DarkRed, 180, 240);
                    // The pre-combined table has one Load column, so its rules stop at x 280,
                    // which leaves room for the point table beside it.
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                    // Rows here hold a single value, so the origin only moves down; there are no
                    // 60-unit column steps to undo.
                    for (int j = 1; j < 8; j++)
                    {
                        k = 0;
                        for (int i = 1; i < 7; i++) // Page 5 UDLs^^^^^
                        {
                            // A pre-combined uniform load needs its end beyond its start and a
                            // positive combined value.
                            if (_beamModel.Loads.StartEnd_Precomb[i, 2, j] > _beamModel.Loads.StartEnd_Precomb[i, 1, j]
                                && _beamModel.Loads.Uniform_Precomb[i, j] > 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                e.Graphics.DrawString("w" + i, drawFont2, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[i, 1, j].ToString("F2"),
                                    drawFont2, Brushes.Blue, 110, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[i, 2, j].ToString("F2"),
                                    drawFont2, Brushes.Blue, 160, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.TribWidth_Precomb[i, j].ToString("F2"),
                                    drawFont2, Brushes.Blue, 210, 260, sf);
                                e.Graphics.DrawString(
                                    _beamModel.Loads.Uniform_Precomb[i, j].ToString("F2"), drawFont2, Brushes.Blue,
                                    270, 260, sf);
                                k++;
                                r++;
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                        for (int i = 1; i < 4; i++) // Page 5 Variable Loads^^^^^
                        {
                            if (_beamModel.Loads.StartEndVariable_Precomb[i, 2, j] >
                                _beamModel.Loads.StartEndVariable_Precomb[i, 1, j])
                            {
                                // Either of the two combined values being positive is enough. The
                                // load takes two rows as in the per-case table: the start and
                                // first value above, the end and second value below.
                                if (_beamModel.Loads.Variable_Precomb[i, 1, j] > 0 ||
                                    _beamModel.Loads.Variable_Precomb[i, 2, j] > 0)
                                {
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                    e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                    e.Graphics.DrawString("s" + i, drawFont2, Brushes.Black, 30, 270);
                                    e.Graphics.DrawString(
                                        _beamModel.Loads.StartEndVariable_Precomb[i, 1, j].ToString("F2"), drawFont2,
                                        Brushes.Blue, 110, 260, sf);
                                    e.Graphics.DrawString(
                                        _beamModel.Loads.StartEndVariable_Precomb[i, 2, j].ToString("F2"), drawFont2,
                                        Brushes.Blue, 160, 280, sf);
                                    e.Graphics.DrawString(
                                        _beamModel.Loads.TribWidthVariable_Precomb[i, j].ToString("F2"), drawFont2,
                                        Brushes.Blue, 210, 260, sf);
                                    e.Graphics.DrawString(
                                        _beamModel.Loads.Variable_Precomb[i, 1, j].ToString("F2"), drawFont2,
                                        Brushes.Blue, 270, 260, sf);
                                    e.Graphics.DrawString(
                                        _beamModel.Loads.Variable_Precomb[i, 2, j].ToString("F2"), drawFont2,
                                        Brushes.Blue, 270, 280, sf);
                                    k += 2;
                                    r += 2;
                                    e.Graphics.TranslateTransform(0, 40);
                                }
                            }
                        }
                        // Span label, rules and gap row are placed exactly as in the per-case
                        // distributed table.
                        if (k > 0)
                        {
                            if (j < 6)
                            {
                                e.Graphics.DrawString("Span " + j,
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            else if (j == 6)
                            {
                                e.Graphics.DrawString("L Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            else if (j == 7)
                            {
                                e.Graphics.DrawString("R Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (k * 20)), new Point(70, 255 - (k * 20)));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - (k * 20)), new Point(170, 255 - (k * 20)));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - (k * 20)), new Point(225, 255 - (k * 20)));

                            r++; // just adding a space
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    // Moves 380 right and back up r rows. r has counted every 20-unit step of the
                    // distributed table (1 per uniform row, 2 per variable load, 1 per span gap),
                    // so the point table starts on the same header line, beside it. Example: one
                    // span with two uniform loads gives r = 3 and a move of -60.
                    e.Graphics.TranslateTransform(380, (-r * 20));
                    e.Graphics.DrawString("Dist           Load",
                        drawFont2, Brushes.DarkRed, 90, 240);
                    e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                    e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                    // k is reused as the per-span row count for point and moment rows, and w2
                    // rises alongside it.
                    for (int j = 1; j < 8; j++)
                    {
                        k = 0;
                        for (int i = 1; i < 7; i++) // Page 5 Point Loads^^^^^
                        {
                            // Any non-zero combined point load gets one row with its position and
                            // its value.
                            if (_beamModel.Loads.Concentrated_Precomb[i, j] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("P" + i, drawFont2, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.Dist_Precomb[i, j].ToString("F2"), drawFont2, Brushes.Blue, 115, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.Concentrated_Precomb[i, j].ToString("F1"), drawFont2, Brushes.Blue, 170, 260, sf);
                                k++;
                                w2++;
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                        for (int i = 1; i < 7; i++) // Page 5 Moment Loads^^^^^
                        {
                            // Moments use the same non-zero test and share k with the point rows,
                            // so one span label covers both kinds.
                            if (_beamModel.Loads.Moment_Precomb[i, j] != 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                                e.Graphics.DrawString("M" + i, drawFont2, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.DistMoment_Precomb[i, j].ToString("F2"), drawFont2, Brushes.Blue, 115, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.Moment_Precomb[i, j].ToString("F1"), drawFont2, Brushes.Blue, 170, 260, sf);
                                k++;
                                w2++;
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                        // Label at 240 - k × 20 lands on the row above the span's first point or
                        // moment row, as in the tables above.
                        if (k > 0)
                        {
                            if (j < 6)
                            {
                                e.Graphics.DrawString("Span " + j,
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            else if (j == 6)
                            {
                                e.Graphics.DrawString("L Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            else if (j == 7)
                            {
                                e.Graphics.DrawString("R Cant",
                                    drawFont2, Brushes.DarkRed, 20, (240 - k * 20));
                            }
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (k * 20)), new Point(70, 255 - (k * 20)));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - (k * 20)), new Point(130, 255 - (k * 20)));
                            w2++; // just adding a space
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                }

                #endregion
                // Clears the table offsets so the footer is drawn in page coordinates.
                e.Graphics.ResetTransform();
                Footer(_beamModel, e, page);
                // The caller's page counter becomes 5, and HasMorePages asks the print system for
                // another page after this one.
                page = 5;
                e.HasMorePages = true;
                // e.Graphics is disposed here. The test below is false whenever this block ran, so
                // the disposed object is not touched again in this call.
                e.Graphics.Dispose();
            }
            // Runs for fewer than four supports, or for more than three with fewer than nine
            // combinations. It cannot be true in the same call as the table case above.
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs < 9 || _beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.ResetTransform();
                // Bicubic resampling is used when the bitmaps are mapped from source pixels onto
                // the destination rectangles.
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Destination sizes are the images' own pixel sizes times 1.00, with a floor of 1
                // so an empty image still gives a valid rectangle. For example, a 620 × 130
                // elevation gives Xi = 620 and Yi = 130. All three images use the elevation's
                // width.
                int Xi = (int)Math.Max((_beamModel.GraphImages.GraphImage_BeamElevation.Width * 1.00), 1);
                int Yi = (int)Math.Max((_beamModel.GraphImages.GraphImage_BeamElevation.Height * 1.00), 1);
                int YiShear = (int)Math.Max((_beamModel.GraphImages.GraphImage_ShearDiagram.Height * 1.00), 1);
                int YiMoment = (int)Math.Max((_beamModel.GraphImages.GraphImage_MomentDiagram.Height * 1.00), 1);
                // Each image is drawn whole (source rectangle from 0,0 to its full size) at x 90,
                // stacked at y 210, 350 and 560.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage_BeamElevation,
                    new Rectangle(90, 210, Xi, Yi), new Rectangle(0, 0,
                        _beamModel.GraphImages.GraphImage_BeamElevation.Width,
                        _beamModel.GraphImages.GraphImage_BeamElevation.Height),
                    GraphicsUnit.Pixel);
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage_ShearDiagram,
                    new Rectangle(90, 350, Xi, YiShear), new Rectangle(0, 0,
                        _beamModel.GraphImages.GraphImage_ShearDiagram.Width,
                        _beamModel.GraphImages.GraphImage_ShearDiagram.Height),
                    GraphicsUnit.Pixel);
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage_MomentDiagram,
                    new Rectangle(90, 560, Xi, YiMoment), new Rectangle(0, 0,
                        _beamModel.GraphImages.GraphImage_MomentDiagram.Width,
                        _beamModel.GraphImages.GraphImage_MomentDiagram.Height),
                    GraphicsUnit.Pixel);
                e.Graphics.ResetTransform();
                // Footer gets the page number as passed in. HasMorePages false ends printing with
                // this page, so Page5 is not needed in this case.
                Footer(_beamModel, e, page);
                e.HasMorePages = false;
                e.Graphics.Dispose();
            }
        }

        /// <summary>
        /// Graphs of the loads and reactions.
        /// </summary>
        /// <param name="_beamModel">The model containing the input data</param>
        /// <param name="e">The event arguments for the printed page.</param>
        /// <param name="page">The current page being formatted for print.</param>
        public void Page5(BeamModel _beamModel, PrintPageEventArgs e, ref int page)
        {
            // The fonts, pen and format built here are created for each call.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            Font drawFont = new Font("Arial", 10);
            Font drawFont2 = new Font("Arial", 10, FontStyle.Bold);
            Font drawFont3 = new Font("Arial", 10, FontStyle.Italic);
            Font char4 = new Font("Wingdings", 12);
            Pen blackPen = new Pen(Color.Black);

            // Graphs^^^^^
            if (_beamModel.Geometry.NumberOfSupports > 3 && _beamModel.Calculations.NumberOfCombs > 8)
            {
                e.Graphics.ResetTransform();
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Same sizing as in Page4: native pixel size with a floor of 1, and the
                // elevation's width for all three images.
                int Xi = (int)Math.Max((_beamModel.GraphImages.GraphImage_BeamElevation.Width * 1.00), 1);
                int Yi = (int)Math.Max((_beamModel.GraphImages.GraphImage_BeamElevation.Height * 1.00), 1);
                int YiShear = (int)Math.Max((_beamModel.GraphImages.GraphImage_ShearDiagram.Height * 1.00), 1);
                int YiMoment = (int)Math.Max((_beamModel.GraphImages.GraphImage_MomentDiagram.Height * 1.00), 1);
                // Same positions as in Page4: x 90, with y 210, 350 and 560 for elevation, shear
                // and moment.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage_BeamElevation,
                    new Rectangle(90, 210, Xi, Yi), new Rectangle(0, 0,
                        _beamModel.GraphImages.GraphImage_BeamElevation.Width,
                        _beamModel.GraphImages.GraphImage_BeamElevation.Height),
                    GraphicsUnit.Pixel);
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage_ShearDiagram,
                    new Rectangle(90, 350, Xi, YiShear), new Rectangle(0, 0,
                        _beamModel.GraphImages.GraphImage_ShearDiagram.Width,
                        _beamModel.GraphImages.GraphImage_ShearDiagram.Height),
                    GraphicsUnit.Pixel);
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage_MomentDiagram,
                    new Rectangle(90, 560, Xi, YiMoment), new Rectangle(0, 0,
                        _beamModel.GraphImages.GraphImage_MomentDiagram.Width,
                        _beamModel.GraphImages.GraphImage_MomentDiagram.Height),
                    GraphicsUnit.Pixel);
            }
            // Footer and disposal run in both cases. HasMorePages is always false here, so this
            // page ends printing. page is passed by ref but only read.
            e.Graphics.ResetTransform();
            Footer(_beamModel, e, page);
            e.HasMorePages = false;
            e.Graphics.Dispose();
        }
    }
}
