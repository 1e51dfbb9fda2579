/*
 * Draws the distributed loads of one span on a GDI+ surface above a beam rectangle. Up to six
 * uniform loads are drawn as stacked 7-pixel bands, and up to three linearly varying loads as
 * trapezoids placed above those bands. Each load value comes from one of two sources: per-case
 * magnitudes weighted by one row of a combination factor table (service factors when the Asd flag
 * is "y", factored ones otherwise), or, when loads are pre-combined, a single stored magnitude;
 * either is then multiplied by a tributary width and divided by the model's PsfDivider. Positions
 * along the span are multiplied by factor and offset from beam.Left to give pixel x values. The
 * trapezoids are lifted by TranslateTransform calls whose total is undone at the end, so the
 * surface's transform returns to its starting value when the method finishes normally.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Every array is read at index OutputVariables.SpanTest, so that value picks the span
        /// drawn. The combination tables are read at row CombInDiagramsIndex - 1, so that index is
        /// 1-based and must be at least 1 whenever the non-pre-combined path runs. beam supplies
        /// the left edge and the top line that all shapes are measured from; pen1 outlines,
        /// solidBlue fills and font3 is used for every label. Nothing is returned; the only lasting
        /// effect is what is painted on surface.
        /// </summary>
        public void UniformLoad(BeamModel _beamModel, Combinations.Combinations combo, double factor, Graphics surface, Pen pen1, Font font3, SolidBrush solidBlue, Rectangle beam)
        {
            // Used only for the right-end labels of the trapezoids. With Far alignment and a point
            // origin, the text is laid out to the left of the given x, so its right edge lines up
            // with the end of the load.
            StringFormat rightAlignTop = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            // P1Load to P6Load are the line load intensities of uniform bands 1 to 6 after
            // combination and unit division. A value of zero means the band is skipped and does
            // not count toward the stack height.
            double P1Load, P2Load, P3Load, P4Load, P5Load, P6Load;
            // Start and end positions of each uniform band along the span, in the length unit that
            // factor turns into pixels; band n uses indices [n, 1] and [n, 2].
            double PtemporalStart, PtemporalEnd;
            double P2temporalStart, P2temporalEnd;
            double P3temporalStart, P3temporalEnd;
            double P4temporalStart, P4temporalEnd;
            double P5temporalStart, P5temporalEnd;
            double P6temporalStart, P6temporalEnd;
            // Only the exact string "n" selects the per-case data; any other value, including
            // null, falls through to the pre-combined arrays.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Position arrays are indexed from 1. The first index is the band number, the
                // second is 1 for the start and 2 for the end, and the third is the span.
                PtemporalStart = _beamModel.Loads.StartEnd[1, 1, _beamModel.OutputVariables.SpanTest];
                PtemporalEnd = _beamModel.Loads.StartEnd[1, 2, _beamModel.OutputVariables.SpanTest];
                // Bands 2 to 6 read the same start/end pair with their own band number as first
                // index; all six reads share one span.
                P2temporalStart = _beamModel.Loads.StartEnd[2, 1, _beamModel.OutputVariables.SpanTest];
                P2temporalEnd = _beamModel.Loads.StartEnd[2, 2, _beamModel.OutputVariables.SpanTest];
                P3temporalStart = _beamModel.Loads.StartEnd[3, 1, _beamModel.OutputVariables.SpanTest];
                P3temporalEnd = _beamModel.Loads.StartEnd[3, 2, _beamModel.OutputVariables.SpanTest];
                P4temporalStart = _beamModel.Loads.StartEnd[4, 1, _beamModel.OutputVariables.SpanTest];
                P4temporalEnd = _beamModel.Loads.StartEnd[4, 2, _beamModel.OutputVariables.SpanTest];
                P5temporalStart = _beamModel.Loads.StartEnd[5, 1, _beamModel.OutputVariables.SpanTest];
                P5temporalEnd = _beamModel.Loads.StartEnd[5, 2, _beamModel.OutputVariables.SpanTest];
                P6temporalStart = _beamModel.Loads.StartEnd[6, 1, _beamModel.OutputVariables.SpanTest];
                P6temporalEnd = _beamModel.Loads.StartEnd[6, 2, _beamModel.OutputVariables.SpanTest];

                // Only the exact string "y" picks ServiceFactors; anything else uses
                // FactoredFactors. Both branches compute the same weighted sum and differ only in
                // which table they read.
                if (_beamModel.Loads.Asd == "y")
                {
                    // Weighted sum over six load cases: column k of the chosen combination row
                    // multiplies Uniform[1, k + 1, span], the total is scaled by the band's
                    // tributary width and then divided by PsfDivider. Example: factors 1.0 and 1.6
                    // on the first two cases, magnitudes 10 and 20, the other cases 0, width 5 and
                    // divider 1000 give 5 * (10 + 32) / 1000 = 0.21.
                    P1Load = _beamModel.Loads.TribWidth[1, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[1, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[1, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[1, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[1, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[1, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    // Bands 2 to 6 repeat the band 1 formula with their own first index in Uniform
                    // and TribWidth, always against the same combination row.
                    P2Load = _beamModel.Loads.TribWidth[2, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[2, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[2, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[2, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[2, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[2, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P3Load = _beamModel.Loads.TribWidth[3, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[3, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[3, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[3, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[3, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[3, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[3, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P4Load = _beamModel.Loads.TribWidth[4, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[4, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[4, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[4, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[4, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[4, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[4, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P5Load = _beamModel.Loads.TribWidth[5, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[5, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[5, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[5, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[5, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[5, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[5, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P6Load = _beamModel.Loads.TribWidth[6, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[6, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[6, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[6, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[6, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[6, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[6, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
                else
                {
                    // Same sum as the service branch, weighted by the FactoredFactors row of the
                    // selected combination.
                    P1Load = _beamModel.Loads.TribWidth[1, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[1, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[1, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[1, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[1, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[1, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P2Load = _beamModel.Loads.TribWidth[2, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[2, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[2, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[2, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[2, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[2, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P3Load = _beamModel.Loads.TribWidth[3, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[3, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[3, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[3, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[3, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[3, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[3, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P4Load = _beamModel.Loads.TribWidth[4, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[4, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[4, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[4, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[4, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[4, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[4, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P5Load = _beamModel.Loads.TribWidth[5, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[5, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[5, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[5, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[5, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[5, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[5, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P6Load = _beamModel.Loads.TribWidth[6, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Uniform[6, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Uniform[6, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Uniform[6, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Uniform[6, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Uniform[6, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Uniform[6, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
            }
            else
            {
                // Pre-combined positions use the same [band, 1 or 2, span] layout as the per-case
                // array.
                PtemporalStart = _beamModel.Loads.StartEnd_Precomb[1, 1, _beamModel.OutputVariables.SpanTest];
                PtemporalEnd = _beamModel.Loads.StartEnd_Precomb[1, 2, _beamModel.OutputVariables.SpanTest];
                P2temporalStart = _beamModel.Loads.StartEnd_Precomb[2, 1, _beamModel.OutputVariables.SpanTest];
                P2temporalEnd = _beamModel.Loads.StartEnd_Precomb[2, 2, _beamModel.OutputVariables.SpanTest];
                P3temporalStart = _beamModel.Loads.StartEnd_Precomb[3, 1, _beamModel.OutputVariables.SpanTest];
                P3temporalEnd = _beamModel.Loads.StartEnd_Precomb[3, 2, _beamModel.OutputVariables.SpanTest];
                P4temporalStart = _beamModel.Loads.StartEnd_Precomb[4, 1, _beamModel.OutputVariables.SpanTest];
                P4temporalEnd = _beamModel.Loads.StartEnd_Precomb[4, 2, _beamModel.OutputVariables.SpanTest];
                P5temporalStart = _beamModel.Loads.StartEnd_Precomb[5, 1, _beamModel.OutputVariables.SpanTest];
                P5temporalEnd = _beamModel.Loads.StartEnd_Precomb[5, 2, _beamModel.OutputVariables.SpanTest];
                P6temporalStart = _beamModel.Loads.StartEnd_Precomb[6, 1, _beamModel.OutputVariables.SpanTest];
                P6temporalEnd = _beamModel.Loads.StartEnd_Precomb[6, 2, _beamModel.OutputVariables.SpanTest];

                // Pre-combined data holds one magnitude per band, so no combination factors are
                // applied: width times magnitude over PsfDivider. Example: width 4, magnitude 50
                // and divider 1000 give 0.2.
                P1Load = _beamModel.Loads.TribWidth_Precomb[1, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P2Load = _beamModel.Loads.TribWidth_Precomb[2, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P3Load = _beamModel.Loads.TribWidth_Precomb[3, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[3, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P4Load = _beamModel.Loads.TribWidth_Precomb[4, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[4, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P5Load = _beamModel.Loads.TribWidth_Precomb[5, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[5, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P6Load = _beamModel.Loads.TribWidth_Precomb[6, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[6, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
            }

            // Number of the highest band that carries a nonzero load, not a count of nonzero
            // bands. It sets how far the trapezoids are lifted so they sit above the top uniform
            // band.
            int HowManyLoads;

            // Checked from band 6 downward so the first nonzero hit wins. Example: P1Load = 0.3,
            // P2Load = 0, P3Load = 0.5 and the rest 0 give 3, because band 3 occupies the row 21
            // pixels above the beam even though band 2 is empty. A negative load is nonzero and
            // counts as well.
            if (P6Load != 0)
            {
                HowManyLoads = 6;
            }
            else if (P5Load != 0)
            {
                HowManyLoads = 5;
            }
            else if (P4Load != 0)
            {
                HowManyLoads = 4;
            }
            else if (P3Load != 0)
            {
                HowManyLoads = 3;
            }
            else if (P2Load != 0)
            {
                HowManyLoads = 2;
            }
            else if (P1Load != 0)
            {
                HowManyLoads = 1;
            }
            else
            {
                // With no uniform load the first trapezoid's baseline is the beam's top edge.
                HowManyLoads = 0;
            }

            // Band n sits 7 * n pixels above beam.Top with a height of 7, so the bands stack
            // without overlap and the first one touches the beam. Example: start 2, end 6 and
            // factor 10 give x = beam.Left + 20 and width 40. Convert.ToInt32 rounds halves to
            // even, so 2.5 pixels becomes 2.
            Rectangle rect1 = new Rectangle(beam.Left + Convert.ToInt32(PtemporalStart * factor), beam.Top - 7, Convert.ToInt32((PtemporalEnd - PtemporalStart) * factor), 7);
            // Rectangles are built for all six bands even when some are skipped later; only their
            // drawing is guarded.
            Rectangle rect2 = new Rectangle(beam.Left + Convert.ToInt32(P2temporalStart * factor), beam.Top - 14, Convert.ToInt32((P2temporalEnd - P2temporalStart) * factor), 7);
            Rectangle rect3 = new Rectangle(beam.Left + Convert.ToInt32(P3temporalStart * factor), beam.Top - 21, Convert.ToInt32((P3temporalEnd - P3temporalStart) * factor), 7);
            Rectangle rect4 = new Rectangle(beam.Left + Convert.ToInt32(P4temporalStart * factor), beam.Top - 28, Convert.ToInt32((P4temporalEnd - P4temporalStart) * factor), 7);
            Rectangle rect5 = new Rectangle(beam.Left + Convert.ToInt32(P5temporalStart * factor), beam.Top - 35, Convert.ToInt32((P5temporalEnd - P5temporalStart) * factor), 7);
            // Band 6 is the top row, from 42 to 35 pixels above beam.Top, so a full stack of six
            // bands is 42 pixels high.
            Rectangle rect6 = new Rectangle(beam.Left + Convert.ToInt32(P6temporalStart * factor), beam.Top - 42, Convert.ToInt32((P6temporalEnd - P6temporalStart) * factor), 7);

            // A band is drawn only when its length and its load are both nonzero, so an entry with
            // equal start and end, or a zero load, leaves no mark.
            if (PtemporalEnd - PtemporalStart != 0 && P1Load != 0)
            {
                // The fill comes before the outline so the border is painted on top of the blue.
                surface.FillRectangle(solidBlue, rect1);
                surface.DrawRectangle(pen1, rect1);
                // The label is the load with two decimals followed by the unit text, drawn from
                // the band's top-left corner; the text is not clipped to the 7-pixel band.
                surface.DrawString(P1Load.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect1.Left, rect1.Top);
            }

            // Bands 2 to 6 repeat the same guard, fill, outline and label, each on its own row.
            if (P2temporalEnd - P2temporalStart != 0 && P2Load != 0)
            {
                surface.FillRectangle(solidBlue, rect2);
                surface.DrawRectangle(pen1, rect2);
                // Only the label shows the magnitude; a band's height never depends on its load,
                // so every band is 7 pixels tall whatever its value.
                surface.DrawString(P2Load.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect2.Left, rect2.Top);
            }

            if (P3temporalEnd - P3temporalStart != 0 && P3Load != 0)
            {
                surface.FillRectangle(solidBlue, rect3);
                surface.DrawRectangle(pen1, rect3);
                surface.DrawString(P3Load.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect3.Left, rect3.Top);
            }

            if (P4temporalEnd - P4temporalStart != 0 && P4Load != 0)
            {
                surface.FillRectangle(solidBlue, rect4);
                surface.DrawRectangle(pen1, rect4);
                surface.DrawString(P4Load.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect4.Left, rect4.Top);
            }

            if (P5temporalEnd - P5temporalStart != 0 && P5Load != 0)
            {
                surface.FillRectangle(solidBlue, rect5);
                surface.DrawRectangle(pen1, rect5);
                surface.DrawString(P5Load.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect5.Left, rect5.Top);
            }

            if (P6temporalEnd - P6temporalStart != 0 && P6Load != 0)
            {
                surface.FillRectangle(solidBlue, rect6);
                surface.DrawRectangle(pen1, rect6);
                surface.DrawString(P6Load.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect6.Left, rect6.Top);
            }


            // Values at the left (L) and right (R) ends of each of the three varying loads. Each
            // load is drawn as a trapezoid whose end heights are in the ratio of these two values.
            double P1LoadL, P2LoadL, P3LoadL, P4LoadL, P5LoadL, P6LoadL;
            double P1LoadR, P2LoadR, P3LoadR, P4LoadR, P5LoadR, P6LoadR;
            // Start and end positions of the three varying loads, indexed like the uniform ones
            // but read from the separate variable-load arrays.
            double PtemporalStartVariable, PtemporalEndVariable;
            double P2temporalStartVariable, P2temporalEndVariable;
            double P3temporalStartVariable, P3temporalEndVariable;
            double P4temporalStartVariable, P4temporalEndVariable;
            double P5temporalStartVariable, P5temporalEndVariable;
            double P6temporalStartVariable, P6temporalEndVariable;
            // Same mode test as for the uniform loads; only three varying loads are read in either
            // branch.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // These positions are later turned into pixels with Convert.ToInt16 rather than
                // ToInt32, so they must stay within the short range once scaled and offset.
                PtemporalStartVariable = _beamModel.Loads.StartEndVariable[1, 1, _beamModel.OutputVariables.SpanTest];
                PtemporalEndVariable = _beamModel.Loads.StartEndVariable[1, 2, _beamModel.OutputVariables.SpanTest];
                P2temporalStartVariable = _beamModel.Loads.StartEndVariable[2, 1, _beamModel.OutputVariables.SpanTest];
                P2temporalEndVariable = _beamModel.Loads.StartEndVariable[2, 2, _beamModel.OutputVariables.SpanTest];
                P3temporalStartVariable = _beamModel.Loads.StartEndVariable[3, 1, _beamModel.OutputVariables.SpanTest];
                P3temporalEndVariable = _beamModel.Loads.StartEndVariable[3, 2, _beamModel.OutputVariables.SpanTest];

                // Same service-or-factored choice as above, applied to both ends of each varying
                // load.
                if (_beamModel.Loads.Asd == "y")
                {
                    // Left-end value: second index 1 of Variable selects the start magnitude, and
                    // the third index is the load case, weighted by the same combination row. The
                    // sum times TribWidthVariable is divided by PsfDivider, as for the uniform
                    // loads.
                    P1LoadL = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 1, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 1, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 1, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 1, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 1, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P2LoadL = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 1, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 1, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 1, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 1, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 1, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P3LoadL = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 1, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 1, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 1, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 1, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 1, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    // Right-end values use second index 2 of Variable and the same tributary width
                    // as the left end of that load. Example: Variable[1, 1, 1] = 10, Variable[1,
                    // 2, 1] = 30, first factor 1.2, width 2 and divider 1 give L = 24 and R = 72.
                    P1LoadR = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 2, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 2, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 2, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 2, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 2, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P2LoadR = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 2, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 2, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 2, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 2, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 2, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P3LoadR = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 2, 1, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 2, 2, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 2, 3, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 2, 4, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 2, 5, _beamModel.OutputVariables.SpanTest] + combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
                else
                {
                    // Factored counterpart of the six service lines, using the same index layout.
                    P1LoadL = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 1, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 1, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 1, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 1, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 1, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P2LoadL = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 1, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 1, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 1, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 1, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 1, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P3LoadL = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 1, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 1, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 1, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 1, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 1, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 1, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P1LoadR = _beamModel.Loads.TribWidthVariable[1, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[1, 2, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[1, 2, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[1, 2, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[1, 2, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[1, 2, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[1, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P2LoadR = _beamModel.Loads.TribWidthVariable[2, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[2, 2, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[2, 2, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[2, 2, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[2, 2, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[2, 2, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[2, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                    P3LoadR = _beamModel.Loads.TribWidthVariable[3, _beamModel.OutputVariables.SpanTest] * (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Variable[3, 2, 1, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Variable[3, 2, 2, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Variable[3, 2, 3, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Variable[3, 2, 4, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] * _beamModel.Loads.Variable[3, 2, 5, _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[3, 2, 6, _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                }
            }
            else
            {
                // Pre-combined varying loads store one magnitude per end, so Variable_Precomb has
                // only [load, end, span] indices.
                PtemporalStartVariable = _beamModel.Loads.StartEndVariable_Precomb[1, 1, _beamModel.OutputVariables.SpanTest];
                PtemporalEndVariable = _beamModel.Loads.StartEndVariable_Precomb[1, 2, _beamModel.OutputVariables.SpanTest];
                P2temporalStartVariable = _beamModel.Loads.StartEndVariable_Precomb[2, 1, _beamModel.OutputVariables.SpanTest];
                P2temporalEndVariable = _beamModel.Loads.StartEndVariable_Precomb[2, 2, _beamModel.OutputVariables.SpanTest];
                P3temporalStartVariable = _beamModel.Loads.StartEndVariable_Precomb[3, 1, _beamModel.OutputVariables.SpanTest];
                P3temporalEndVariable = _beamModel.Loads.StartEndVariable_Precomb[3, 2, _beamModel.OutputVariables.SpanTest];


                // Left ends read end index 1 and right ends read end index 2. Each is width times
                // magnitude over PsfDivider, with no combination factors.
                P1LoadL = _beamModel.Loads.TribWidthVariable_Precomb[1, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[1, 1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P2LoadL = _beamModel.Loads.TribWidthVariable_Precomb[2, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[2, 1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P3LoadL = _beamModel.Loads.TribWidthVariable_Precomb[3, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[3, 1, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P1LoadR = _beamModel.Loads.TribWidthVariable_Precomb[1, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[1, 2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P2LoadR = _beamModel.Loads.TribWidthVariable_Precomb[2, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[2, 2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                P3LoadR = _beamModel.Loads.TribWidthVariable_Precomb[3, _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Variable_Precomb[3, 2, _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
            }

            // Five-point outline: baseline at the start, up to the left height, across to the
            // right height, down to the baseline at the end, and back to the start. Each end
            // height is its value divided by the larger of 0.1, L and R, times 8, so the taller
            // end is 8 pixels whenever one end is at least 0.1. Example: L = 24 and R = 72 give
            // round(2.67) = 3 and 8 pixels; L = R = 0 gives divisor 0.1 and a flat shape.
            System.Drawing.Drawing2D.GraphicsPath trapezoid1 = new System.Drawing.Drawing2D.GraphicsPath(new Point[]
            {
                //Start
                new Point(beam.Left + Convert.ToInt16(PtemporalStartVariable * factor), beam.Top),
                new Point(beam.Left + Convert.ToInt16(PtemporalStartVariable * factor), beam.Top - Convert.ToInt32(P1LoadL / Math.Max(Math.Max(0.1, P1LoadL), P1LoadR) * 8)),
                new Point(beam.Left + Convert.ToInt16(PtemporalEndVariable * factor), beam.Top - Convert.ToInt32(P1LoadR / Math.Max(Math.Max(0.1, P1LoadL), P1LoadR) * 8)),
                new Point(beam.Left + Convert.ToInt16(PtemporalEndVariable * factor), beam.Top),
                new Point(beam.Left + Convert.ToInt16(PtemporalStartVariable * factor), beam.Top)

            }, new byte[]
            {
                (byte)System.Drawing.Drawing2D.PathPointType.Start,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line
            });

            // Built on the same baseline as trapezoid1; its height on screen comes only from the
            // transforms applied before it is drawn. The type array needs one entry per point:
            // Start opens the figure, each Line joins the previous point, and the repeated first
            // point closes the outline.
            System.Drawing.Drawing2D.GraphicsPath trapezoid2 = new System.Drawing.Drawing2D.GraphicsPath(new Point[]
            {
                //Start
                new Point(beam.Left + Convert.ToInt16(P2temporalStartVariable * factor), beam.Top),
                new Point(beam.Left + Convert.ToInt16(P2temporalStartVariable * factor), beam.Top - Convert.ToInt32(P2LoadL / Math.Max(Math.Max(0.1, P2LoadL), P2LoadR) * 8)),
                new Point(beam.Left + Convert.ToInt16(P2temporalEndVariable * factor), beam.Top - Convert.ToInt32(P2LoadR / Math.Max(Math.Max(0.1, P2LoadL), P2LoadR) * 8)),
                new Point(beam.Left + Convert.ToInt16(P2temporalEndVariable * factor), beam.Top),
                new Point(beam.Left + Convert.ToInt16(P2temporalStartVariable * factor), beam.Top)

            }, new byte[]
            {
                (byte)System.Drawing.Drawing2D.PathPointType.Start,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line
            });

            // Third varying load with the same geometry; the transforms draw it 16 pixels above
            // the first.
            System.Drawing.Drawing2D.GraphicsPath trapezoid3 = new System.Drawing.Drawing2D.GraphicsPath(new Point[]
            {
                //Start
                new Point(beam.Left + Convert.ToInt16(P3temporalStartVariable * factor), beam.Top),
                new Point(beam.Left + Convert.ToInt16(P3temporalStartVariable * factor), beam.Top - Convert.ToInt32(P3LoadL / Math.Max(Math.Max(0.1, P3LoadL), P3LoadR) * 8)),
                new Point(beam.Left + Convert.ToInt16(P3temporalEndVariable * factor), beam.Top - Convert.ToInt32(P3LoadR / Math.Max(Math.Max(0.1, P3LoadL), P3LoadR) * 8)),
                new Point(beam.Left + Convert.ToInt16(P3temporalEndVariable * factor), beam.Top),
                new Point(beam.Left + Convert.ToInt16(P3temporalStartVariable * factor), beam.Top)

            }, new byte[]
            {
                (byte)System.Drawing.Drawing2D.PathPointType.Start,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line
            });

            // Lifts the drawing origin by the height of the uniform stack, so the first
            // trapezoid's baseline meets the top of the highest nonzero band. Example:
            // HowManyLoads = 3 moves everything up 21 pixels. The shift affects all drawing on
            // surface until it is undone at the end.
            surface.TranslateTransform(0, -7 * HowManyLoads);

            // Drawn only when the load has nonzero length and its two end values do not sum to
            // zero.
            if (PtemporalEndVariable - PtemporalStartVariable != 0 && P1LoadL + P1LoadR != 0)
            {
                // Fill, then outline, as for the bands.
                surface.FillPath(solidBlue, trapezoid1);
                surface.DrawPath(pen1, trapezoid1);

                // The left-end value is written from the start x, with its top 7 pixels above the
                // shifted baseline, over the upper part of the trapezoid.
                surface.DrawString(P1LoadL.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black,
                    beam.Left + Convert.ToInt32(PtemporalStartVariable * factor), beam.Top - 7);
                // The right-end value uses the Far format, so the text extends leftward from the
                // end x and ends where the load ends.
                surface.DrawString(P1LoadR.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black,
                    beam.Left + Convert.ToInt32(PtemporalEndVariable * factor), beam.Top - 7, rightAlignTop);
            }
            // Each following trapezoid is lifted a further 8 pixels, the height of a full
            // trapezoid, whether or not the previous one was drawn.
            surface.TranslateTransform(0, -8);
            // Second trapezoid, drawn 7 * HowManyLoads + 8 pixels above the beam's top.
            if (P2temporalEndVariable - P2temporalStartVariable != 0 && P2LoadL + P2LoadR != 0)
            {
                surface.FillPath(solidBlue, trapezoid2);
                surface.DrawPath(pen1, trapezoid2);

                surface.DrawString(P2LoadL.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black,
                    beam.Left + Convert.ToInt32(P2temporalStartVariable * factor), beam.Top - 7);
                surface.DrawString(P2LoadR.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black,
                    beam.Left + Convert.ToInt32(P2temporalEndVariable * factor), beam.Top - 7, rightAlignTop);
            }
            // Second lift of 8, so the total shift is now 7 * HowManyLoads + 16.
            surface.TranslateTransform(0, -8);
            // Third trapezoid, 7 * HowManyLoads + 16 pixels up, with the same guard.
            if (P3temporalEndVariable - P3temporalStartVariable != 0 && P3LoadL + P3LoadR != 0)
            {
                surface.FillPath(solidBlue, trapezoid3);
                surface.DrawPath(pen1, trapezoid3);

                surface.DrawString(P3LoadL.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black,
                    beam.Left + Convert.ToInt32(P3temporalStartVariable * factor), beam.Top - 7);
                surface.DrawString(P3LoadR.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black,
                    beam.Left + Convert.ToInt32(P3temporalEndVariable * factor), beam.Top - 7, rightAlignTop);
            }

            // Undoes the three shifts in one step: -7 * HowManyLoads, -8 and -8 sum to -(7 *
            // HowManyLoads + 16). Pure translations add up the same in any order, so the caller's
            // transform is restored. If any drawing call above throws, this line is not reached
            // and the shift stays on surface.
            surface.TranslateTransform(0, +7 * HowManyLoads + 16);

        }
    }
}
