/*
 * Builds fixed-end moment and end-shear tables for a continuous beam with a cantilever at each
 * end. For every span and each of six load columns, it superposes up to six uniform, linearly
 * varying, concentrated and applied-moment loads, plus self weight. It then adds the support
 * moments and shears that the two cantilevers produce. FixedEndMoments returns both tables through
 * out parameters indexed [end, column, slot]: ends 1 and 2 are the two ends of a span, and slots 1
 * to NumberOfSupports-1 are the spans. The cantilever results go to end 2 of slot 0 and to end 1
 * of slot NumberOfSupports. Each partial distributed load is formed as the difference of two loads
 * that run out to the span or cantilever end, and the PreCombined flag chooses between per-column
 * load arrays and single _Precomb arrays.
 */
using Analysis;
using BeamManager.Models;
using System;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {

        /// <summary>
        /// Every section accumulates into FEM and Vi with += and -=, so only the two array
        /// allocations reset them. Span sections loop i from 1 to NumberOfSupports-1. The
        /// cantilever sections write slot NumberOfSupports, so that value must not exceed 7, or the
        /// third index runs past the array and throws IndexOutOfRangeException. The cantilever
        /// sections read SpanLength[6] and SpanLength[7] and load index 6 and 7 as the near and far
        /// cantilevers.
        /// </summary>
        public void FixedEndMoments(BeamModel _beamModel, out double[,,] FEM, out double[,,] Vi)
        {
            // One Analysis instance serves every call, and results are read from analysis.V and
            // analysis.M right after each FixedFixed, FixedFixedM, Cantilever or CantileverM call.
            // No other call may come between a call and the two reads of its results.
            Analysis.Analysis analysis = new Analysis.Analysis();
            // Layout is [end, column j, slot]: end 1 or 2, columns 1 to 6, slots 0 to 7, where
            // slot 0 and slot NumberOfSupports carry the cantilever effects at the first and last
            // support. Every write uses ends 1 to 2 and columns 1 to 6, so index 0 of those two
            // dimensions stays zero.
            FEM = new double[3, 7, 8];
            Vi = new double[3, 7, 8];

            // Sets ends 1 and 2 of columns 1 to 6 to zero in all eight slots before anything is
            // accumulated; freshly allocated double arrays already hold zero.
            for (int n = 0; n < 8; n += 1)
            {
                for (int i = 1; i < 7; i += 1)
                {
                    FEM[1, i, n] = 0;
                    FEM[2, i, n] = 0;
                    Vi[1, i, n] = 0;
                    Vi[2, i, n] = 0;
                }
            }

            //Fixed End Moments and Shears for Uniform Loads:

            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i += 1)
            {
                // Stores the relative stiffness 1/L of each span in the model as a side effect; a
                // span length of zero gives an infinite double, not an exception.
                _beamModel.Calculations.Stiffness[i] = 1 / _beamModel.Geometry.SpanLength[i];
                for (int j = 1; j < 7; j += 1)
                {
                    // k walks the six load slots of span i. A slot whose start and end positions
                    // coincide makes the two calls of each pair identical, so their difference
                    // adds nothing.
                    for (int k = 1; k < 7; k += 1)
                    {
                        // Only the exact string "n" selects the per-column arrays indexed by j;
                        // any other value, including "N" or null, takes the precombined branch.
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Partial uniform load by superposition: this call takes the load from
                            // StartEnd[k,1,i] to the span end (length L minus the start). The next
                            // call subtracts the same load starting at StartEnd[k,2,i], leaving
                            // only the stretch between the two positions. The intensity is
                            // TribWidth times Uniform over PsfDivider, e.g. 4 × 50 / 100 = 2,
                            // passed as both start and end values.
                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[k, 1, i]));
                            // At end 1 the shear is added as returned and the moment with its sign
                            // flipped; end 2 below uses both as returned.
                            Vi[1, j, i] += analysis.V;
                            FEM[1, j, i] += -analysis.M;

                            // Removes the portion beyond StartEnd[k,2,i]; '-= -M' exactly undoes a
                            // contribution of the form added above.
                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[k, 2, i]));
                            Vi[1, j, i] -= analysis.V;
                            FEM[1, j, i] -= -analysis.M;

                            // The first argument is the evaluation point: 0 gave the end-1 values
                            // above, and the span length gives the end-2 values here, using the
                            // same two-piece difference.
                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[k, 1, i]));
                            Vi[2, j, i] += analysis.V;
                            FEM[2, j, i] += analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth[k, i] * _beamModel.Loads.Uniform[k, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[k, 2, i]));
                            Vi[2, j, i] -= analysis.V;
                            FEM[2, j, i] -= analysis.M;
                        }
                        else
                        {
                            // The precombined arrays have no column index, so the same loads are
                            // accumulated into every column j from 1 to 6.
                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd_Precomb[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[k, 1, i]));
                            Vi[1, j, i] += analysis.V;
                            FEM[1, j, i] += -analysis.M;

                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd_Precomb[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[k, 2, i]));
                            Vi[1, j, i] -= analysis.V;
                            FEM[1, j, i] -= -analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd_Precomb[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[k, 1, i]));
                            Vi[2, j, i] += analysis.V;
                            FEM[2, j, i] += analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidth_Precomb[k, i] * _beamModel.Loads.Uniform_Precomb[k, i] / _beamModel.UnitsVariables.PsfDivider),
                                _beamModel.Loads.StartEnd_Precomb[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[k, 2, i]));
                            Vi[2, j, i] -= analysis.V;
                            FEM[2, j, i] -= analysis.M;
                        }

                    }
                    // Full-span self weight of column j is added once per span and column, after
                    // the six loads: wL²/12, positive at end 1 and negative at end 2. For example,
                    // w = 2 and L = 6 give 6 and -6.
                    FEM[1, j, i] += _beamModel.Calculations.W_SW[j] *
                        Math.Pow(_beamModel.Geometry.SpanLength[i], 2) / 12;
                    FEM[2, j, i] += -_beamModel.Calculations.W_SW[j] *
                        Math.Pow(_beamModel.Geometry.SpanLength[i], 2) / 12;
                    // Self-weight end shears are half the total load, wL/2 at end 1 and -wL/2 at
                    // end 2; with w = 2 and L = 6 that is 6 and -6.
                    Vi[1, j, i] += _beamModel.Calculations.W_SW[j] *
                        _beamModel.Geometry.SpanLength[i] / 2;
                    Vi[2, j, i] += -_beamModel.Calculations.W_SW[j] *
                        _beamModel.Geometry.SpanLength[i] / 2;
                }
            }

            //Fixed End Moments and Shears for Variable Loads
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i += 1)
            {
                for (int j = 1; j < 7; j += 1)
                {
                    for (int k = 1; k < 7; k += 1)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Rate of change of the linearly varying load between its two
                            // positions, per unit length, before the tributary width is applied.
                            // The 0.1 floor keeps the divisor positive when the positions coincide
                            // or are entered in reverse order.
                            var Slope = ((_beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider) -
                                    (_beamModel.Loads.Variable[k, 1, j, i] / _beamModel.UnitsVariables.PsfDivider)) /
                                    Math.Max(0.1, (_beamModel.Loads.StartEndVariable[k, 2, i]) -
                                    (_beamModel.Loads.StartEndVariable[k, 1, i]));
                            // Intensity the load line reaches when extended from its end point to
                            // the span end. Example: 10 at position 2 and 20 at position 6 on L =
                            // 10 give slope 10 / 4 = 2.5 and intercept 20 + 2.5 × 4 = 30.
                            var ZeroToZeroIntercept = (_beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider) +
                                Slope * (_beamModel.Geometry.SpanLength[i] - (_beamModel.Loads.StartEndVariable[k, 2, i]));

                            // Trapezoid from the start position to the span end, 10 rising to 30
                            // in that example, scaled by the tributary width. Subtracting the next
                            // call's trapezoid from the end position (20 to 30) leaves the
                            // 10-to-20 load between 2 and 6.
                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 1, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 1, i]));
                            Vi[1, j, i] += analysis.V;
                            FEM[1, j, i] += -analysis.M;

                            // Removes the part of the extended line beyond the end position, so
                            // only the load between the two positions remains at end 1.
                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 2, i]));
                            Vi[1, j, i] -= analysis.V;
                            FEM[1, j, i] -= -analysis.M;

                            // The same two trapezoids are evaluated at the span length, and the
                            // end-2 moment and shear are added as returned.
                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 1, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 1, i]));
                            Vi[2, j, i] += analysis.V;
                            FEM[2, j, i] += analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 2, i]));
                            Vi[2, j, i] -= analysis.V;
                            FEM[2, j, i] -= analysis.M;
                        }
                        else
                        {

                            // Same slope and 0.1 floor, taken from the precombined arrays without
                            // a column index, so every column receives identical variable-load
                            // results.
                            var Slope = ((_beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider) -
                                (_beamModel.Loads.Variable_Precomb[k, 1, i] / _beamModel.UnitsVariables.PsfDivider)) /
                                Math.Max(0.1, (_beamModel.Loads.StartEndVariable_Precomb[k, 2, i]) -
                                (_beamModel.Loads.StartEndVariable_Precomb[k, 1, i]));
            // Line extended to the span end, using the precombined end intensity and position.
            var ZeroToZeroIntercept = (_beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider) +
                                Slope * (_beamModel.Geometry.SpanLength[i] - (_beamModel.Loads.StartEndVariable_Precomb[k, 2, i]));

                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 1, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable_Precomb[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 1, i]));
                            Vi[1, j, i] += analysis.V;
                            FEM[1, j, i] += -analysis.M;

                            analysis.FixedFixed(0,
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable_Precomb[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 2, i]));
                            Vi[1, j, i] -= analysis.V;
                            FEM[1, j, i] -= -analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 1, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable_Precomb[k, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 1, i]));
                            Vi[2, j, i] += analysis.V;
                            FEM[2, j, i] += analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i],
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider),
                                (_beamModel.Loads.TribWidthVariable_Precomb[k, i] * ZeroToZeroIntercept),
                                _beamModel.Loads.StartEndVariable_Precomb[k, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 2, i]));
                            Vi[2, j, i] -= analysis.V;
                            FEM[2, j, i] -= analysis.M;
                        }
                    }
                }
            }



            //Fixed End Moments and Shears for Concentrated Loads:

            
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i += 1)
            {
                // Concentrated loads use closed-form fixed-end formulas written out here rather
                // than a call to the Analysis helper.
                for (int j = 1; j < 7; j += 1)
                {
                    for (int k = 1; k < 7; k += 1)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Point load P at distance a from end 1, with b = L - a, gives an
                            // end-1 moment of P·a·b²/L². Example: P = 10, L = 10 and a = 4 give 10
                            // × 4 × 36 / 100 = 14.4. No tributary width or PsfDivider applies to
                            // point loads.
                            FEM[1, j, i] += (_beamModel.Loads.Concentrated[k, j, i] *
                                _beamModel.Loads.Dist[k, i] * Math.Pow(_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[k, i], 2)) /
                                Math.Pow(_beamModel.Geometry.SpanLength[i], 2);

                            // End-2 moment is -P·a²·b/L²; in that example, -10 × 16 × 6 / 100 =
                            // -9.6.
                            FEM[2, j, i] += -(_beamModel.Loads.Concentrated[k, j, i] *
                                Math.Pow(_beamModel.Loads.Dist[k, i], 2) * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[k, i])) /
                                Math.Pow(_beamModel.Geometry.SpanLength[i], 2);

                            // End shears are the simple-span reactions P·b/L and -P·a/L, 6 and -4
                            // in the example, so end 1 minus end 2 equals P.
                            Vi[1, j, i] += (_beamModel.Loads.Concentrated[k, j, i] *
                                (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[k, i])) / _beamModel.Geometry.SpanLength[i];

                            Vi[2, j, i] += -(_beamModel.Loads.Concentrated[k, j, i] *
                                _beamModel.Loads.Dist[k, i]) / _beamModel.Geometry.SpanLength[i];
                        }
                        else
                        {

                            // Same formulas with the precombined point load and its distance,
                            // repeated unchanged for every column j.
                            FEM[1, j, i] += (_beamModel.Loads.Concentrated_Precomb[k, i] *
                                _beamModel.Loads.Dist_Precomb[k, i] * Math.Pow(_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[k, i], 2)) /
                                Math.Pow(_beamModel.Geometry.SpanLength[i], 2);

                            FEM[2, j, i] += -(_beamModel.Loads.Concentrated_Precomb[k, i] *
                                Math.Pow(_beamModel.Loads.Dist_Precomb[k, i], 2) * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[k, i])) /
                                Math.Pow(_beamModel.Geometry.SpanLength[i], 2);

                            Vi[1, j, i] += (_beamModel.Loads.Concentrated_Precomb[k, i] *
                                (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[k, i])) / _beamModel.Geometry.SpanLength[i];

                            Vi[2, j, i] += -(_beamModel.Loads.Concentrated_Precomb[k, i] *
                                _beamModel.Loads.Dist_Precomb[k, i]) / _beamModel.Geometry.SpanLength[i];

                        }
                    }
                }
            }


            //Moment Calculations:
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i += 1)
            {
                for (int j = 1; j < 7; j += 1)
                {
                    for (int k = 1; k < 7; k += 1)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Applied moment at DistMoment from end 1, with remaining length L
                            // minus that distance. At end 1 both the returned shear and the
                            // returned moment are negated before being added.
                            analysis.FixedFixedM(0, _beamModel.Loads.Moment[k, j, i], _beamModel.Loads.DistMoment[k, i],
                                _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment[k, i]);
                            Vi[1, j, i] += -analysis.V;
                            FEM[1, j, i] += -analysis.M;

                            // Same moment evaluated at the span length for end 2, where shear and
                            // moment are added as returned; a point moment needs one call per end,
                            // not a two-piece difference.
                            analysis.FixedFixedM(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.Moment[k, j, i], _beamModel.Loads.DistMoment[k, i],
                                _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment[k, i]);
                            Vi[2, j, i] += analysis.V;
                            FEM[2, j, i] += analysis.M;
                        }
                        else
                        {
                            // Precombined applied moment, handled exactly like the per-column case
                            // and repeated for every column.
                            analysis.FixedFixedM(0, _beamModel.Loads.Moment_Precomb[k, i], _beamModel.Loads.DistMoment_Precomb[k, i],
                                _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment_Precomb[k, i]);
                            Vi[1, j, i] += -analysis.V;
                            FEM[1, j, i] += -analysis.M;

                            analysis.FixedFixedM(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.Moment_Precomb[k, i], _beamModel.Loads.DistMoment_Precomb[k, i],
                                _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment_Precomb[k, i]);
                            Vi[2, j, i] += analysis.V;
                            FEM[2, j, i] += analysis.M;
                        }
                    }
                }
            }

            //Cantilever Equations
            /////For reactions//////

            for (int j = 1; j < 7; j += 1)
            {
                for (int k = 1; k < 7; k += 1)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Near cantilever (index 6) partial uniform load, applied as a statical
                        // resultant at slot 0 end 2: intensity × loaded length × lever arm. The
                        // arm is L6 minus the load centroid, so positions count from the free tip.
                        // Example: intensity 2 from 1 to 3 on L6 = 5 gives 2 × 2 × (5 - 2) = 12,
                        // added as -12. Math.Max floors the arm at zero.
                        FEM[2, j, 0] += -_beamModel.Loads.TribWidth[k, 6] * _beamModel.Loads.Uniform[k, j, 6] /
                        _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[k, 2, 6] - _beamModel.Loads.StartEnd[k, 1, 6]) *
                        Math.Max(0, _beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEnd[k, 1, 6] + _beamModel.Loads.StartEnd[k, 2, 6]) / 2);

                        // The far cantilever (index 7) uses the centroid position itself as the
                        // arm, so its positions count from the supporting end; the result is added
                        // positively to end 1 of slot NumberOfSupports.
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth[k, 7] * _beamModel.Loads.Uniform[k, j, 7] /
                            _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[k, 2, 7] - _beamModel.Loads.StartEnd[k, 1, 7]) *
                            ((_beamModel.Loads.StartEnd[k, 1, 7] + _beamModel.Loads.StartEnd[k, 2, 7]) / 2);

                        // The cantilever shear is the whole resultant, intensity times loaded
                        // length, negative for the near cantilever.
                        Vi[2, j, 0] += -_beamModel.Loads.TribWidth[k, 6] * _beamModel.Loads.Uniform[k, j, 6] /
                        _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[k, 2, 6] - _beamModel.Loads.StartEnd[k, 1, 6]);

                        // The same resultant is added positively for the far cantilever.
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth[k, 7] * _beamModel.Loads.Uniform[k, j, 7] /
                            _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[k, 2, 7] - _beamModel.Loads.StartEnd[k, 1, 7]);
                    }
                    else
                    {

                        // Here the near-cantilever arm is L6 minus the centroid as computed, with
                        // no floor, so a centroid beyond L6 gives a negative arm.
                        FEM[2, j, 0] += -_beamModel.Loads.TribWidth_Precomb[k, 6] * _beamModel.Loads.Uniform_Precomb[k, 6] /
                        _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[k, 2, 6] - _beamModel.Loads.StartEnd_Precomb[k, 1, 6]) *
                        (_beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEnd_Precomb[k, 1, 6] + _beamModel.Loads.StartEnd_Precomb[k, 2, 6]) / 2);

                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth_Precomb[k, 7] * _beamModel.Loads.Uniform_Precomb[k, 7] /
                        _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[k, 2, 7] - _beamModel.Loads.StartEnd_Precomb[k, 1, 7]) *
                        ((_beamModel.Loads.StartEnd_Precomb[k, 1, 7] + _beamModel.Loads.StartEnd_Precomb[k, 2, 7]) / 2);

                        Vi[2, j, 0] += -_beamModel.Loads.TribWidth_Precomb[k, 6] * _beamModel.Loads.Uniform_Precomb[k, 6] /
                        _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[k, 2, 6] - _beamModel.Loads.StartEnd_Precomb[k, 1, 6]);

                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth_Precomb[k, 7] * _beamModel.Loads.Uniform_Precomb[k, 7] /
                        _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[k, 2, 7] - _beamModel.Loads.StartEnd_Precomb[k, 1, 7]);

                    }
                }
                //cantilever self weight:
                FEM[2, j, 0] += -_beamModel.Calculations.W_SW[j] * Math.Pow(_beamModel.Geometry.SpanLength[6], 2) / 2;
                // Cantilever self weight is added once per column after its loads. The moments are
                // wL²/2, negative for the near side in the statement just above and positive for
                // the far side here; for example, w = 2 and L = 3 give 9.
                FEM[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Calculations.W_SW[j] * Math.Pow(_beamModel.Geometry.SpanLength[7], 2) / 2;

                // Cantilever self-weight shears are the full weight wL, e.g. 2 × 3 = 6, negative
                // near and positive far.
                Vi[2, j, 0] += -_beamModel.Calculations.W_SW[j] * _beamModel.Geometry.SpanLength[6];
                Vi[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Calculations.W_SW[j] * _beamModel.Geometry.SpanLength[7];
            }

            //Fixed End Moments and Shears for Variable Loads for Cantilevers

            for (int j = 1; j < 7; j += 1)
            {
                for (int k = 1; k < 7; k += 1)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Near cantilever variable load uses the same slope and 0.1 floor as the
                        // spans, with positions counted from the free tip.
                        var Slope = ((_beamModel.Loads.Variable[k, 2, j, 6] / _beamModel.UnitsVariables.PsfDivider) -
                                (_beamModel.Loads.Variable[k, 1, j, 6] / _beamModel.UnitsVariables.PsfDivider)) /
                                Math.Max(0.1, (_beamModel.Loads.StartEndVariable[k, 2, 6]) -
                                (_beamModel.Loads.StartEndVariable[k, 1, 6]));
                        // Line extended from the end position out to L6, the supported end, as in
                        // the span case.
                        var ZeroToZeroIntercept = (_beamModel.Loads.Variable[k, 2, j, 6] / _beamModel.UnitsVariables.PsfDivider) +
                            Slope * (_beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEndVariable[k, 2, 6]));


                        // Results for the load from the start position to L6 are added to slot 0
                        // end 2 as returned; the next call subtracts the piece beyond the end
                        // position.
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6],
                            (_beamModel.Loads.TribWidthVariable[k, 6] * _beamModel.Loads.Variable[k, 1, j, 6] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable[k, 6] * ZeroToZeroIntercept),
                            _beamModel.Loads.StartEndVariable[k, 1, 6], (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[k, 1, 6]));
                        Vi[2, j, 0] += analysis.V;
                        FEM[2, j, 0] += analysis.M;
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6],
                            (_beamModel.Loads.TribWidthVariable[k, 6] * _beamModel.Loads.Variable[k, 2, j, 6] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable[k, 6] * ZeroToZeroIntercept),
                            _beamModel.Loads.StartEndVariable[k, 2, 6], (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[k, 2, 6]));
                        Vi[2, j, 0] -= analysis.V;
                        FEM[2, j, 0] -= analysis.M;

                        //For the far cantilever
                        Slope = ((_beamModel.Loads.Variable[k, 2, j, 7] / _beamModel.UnitsVariables.PsfDivider) -
                                (_beamModel.Loads.Variable[k, 1, j, 7] / _beamModel.UnitsVariables.PsfDivider)) /
                                Math.Max(0.1, (_beamModel.Loads.StartEndVariable[k, 2, 7]) -
                                (_beamModel.Loads.StartEndVariable[k, 1, 7]));
                        // The far cantilever extends the line backwards to position 0, its
                        // supported end. Example: 10 at position 1 and 20 at position 3 give slope
                        // 5 and intercept 10 - 5 × 1 = 5.
                        ZeroToZeroIntercept = (_beamModel.Loads.Variable[k, 1, j, 7] / _beamModel.UnitsVariables.PsfDivider) -
                            Slope * (_beamModel.Loads.StartEndVariable[k, 1, 7]);


                        // Arguments mirror the near side: the offset is L7 minus the end position,
                        // the length is that position, and the end intensity comes first with the
                        // intercept last. This is the load from the end position back to the
                        // support, 20 down to 5 in the example. Results are negated and added to
                        // end 1 of slot NumberOfSupports.
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7],
                            (_beamModel.Loads.TribWidthVariable[k, 7] * _beamModel.Loads.Variable[k, 2, j, 7] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable[k, 7] * ZeroToZeroIntercept),
                            _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable[k, 2, 7], _beamModel.Loads.StartEndVariable[k, 2, 7]);
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] += -analysis.V;
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] += -analysis.M;
                        // Subtracts the piece from the start position back to the support, 10 down
                        // to 5, leaving only the load between the two positions; '-= -' undoes a
                        // negated addition.
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7],
                            (_beamModel.Loads.TribWidthVariable[k, 7] * _beamModel.Loads.Variable[k, 1, j, 7] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable[k, 7] * ZeroToZeroIntercept),
                            _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable[k, 1, 7], _beamModel.Loads.StartEndVariable[k, 1, 7]);
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] -= -analysis.V;
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] -= -analysis.M;
                    }
                    else
                    {

                        // Precombined near-cantilever variable load uses the same slope, extension
                        // to L6 and two-piece difference, identical for every column.
                        var Slope = ((_beamModel.Loads.Variable_Precomb[k, 2, 6] / _beamModel.UnitsVariables.PsfDivider) -
                                (_beamModel.Loads.Variable_Precomb[k, 1, 6] / _beamModel.UnitsVariables.PsfDivider)) /
                                Math.Max(0.1, (_beamModel.Loads.StartEndVariable_Precomb[k, 2, 6]) -
                                (_beamModel.Loads.StartEndVariable_Precomb[k, 1, 6]));
                        var ZeroToZeroIntercept = (_beamModel.Loads.Variable_Precomb[k, 2, 6] / _beamModel.UnitsVariables.PsfDivider) +
                            Slope * (_beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEndVariable_Precomb[k, 2, 6]));


                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6],
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 6] * _beamModel.Loads.Variable_Precomb[k, 1, 6] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 6] * ZeroToZeroIntercept),
                            _beamModel.Loads.StartEndVariable_Precomb[k, 1, 6], (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[k, 1, 6]));
                        Vi[2, j, 0] += analysis.V;
                        FEM[2, j, 0] += analysis.M;
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6],
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 6] * _beamModel.Loads.Variable_Precomb[k, 2, 6] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 6] * ZeroToZeroIntercept),
                            _beamModel.Loads.StartEndVariable_Precomb[k, 2, 6], (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[k, 2, 6]));
                        Vi[2, j, 0] -= analysis.V;
                        FEM[2, j, 0] -= analysis.M;

                        //For the far cantilever
                        Slope = ((_beamModel.Loads.Variable_Precomb[k, 2, 7] / _beamModel.UnitsVariables.PsfDivider) -
                                (_beamModel.Loads.Variable_Precomb[k, 1, 7] / _beamModel.UnitsVariables.PsfDivider)) /
                                Math.Max(0.1, (_beamModel.Loads.StartEndVariable_Precomb[k, 2, 7]) -
                                (_beamModel.Loads.StartEndVariable_Precomb[k, 1, 7]));
                        // Precombined far cantilever extends the line back to position 0, as in
                        // the per-column branch.
                        ZeroToZeroIntercept = (_beamModel.Loads.Variable_Precomb[k, 1, 7] / _beamModel.UnitsVariables.PsfDivider) -
                            Slope * (_beamModel.Loads.StartEndVariable_Precomb[k, 1, 7]);

                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7],
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 7] * _beamModel.Loads.Variable_Precomb[k, 2, 7] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 7] * ZeroToZeroIntercept),
                            _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable_Precomb[k, 2, 7], _beamModel.Loads.StartEndVariable_Precomb[k, 2, 7]);
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] += -analysis.V;
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] += -analysis.M;
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7],
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 7] * _beamModel.Loads.Variable_Precomb[k, 1, 7] / _beamModel.UnitsVariables.PsfDivider),
                            (_beamModel.Loads.TribWidthVariable_Precomb[k, 7] * ZeroToZeroIntercept),
                            _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable_Precomb[k, 1, 7], _beamModel.Loads.StartEndVariable_Precomb[k, 1, 7]);
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] -= -analysis.V;
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] -= -analysis.M;
                    }



                }
            }

            //Fixed End Moments and Shears for Concentrated Loads for Cantilevers

            for (int j = 1; j < 7; j += 1)
            {
                // Cantilever point loads are applied as statics: the full load as shear and the
                // load times its arm as moment.
                for (int k = 1; k < 7; k += 1)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Near cantilever point load gives a moment of P × (L6 - Dist), since Dist
                        // counts from the free tip; e.g. P = 5, L6 = 4 and Dist = 1 give -15. The
                        // shear is -P.
                        FEM[2, j, 0] += -_beamModel.Loads.Concentrated[k, j, 6] *
                      (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.Dist[k, 6]);
                        // The far cantilever point load uses Dist directly as the arm from the
                        // support and is added with positive sign, as is its shear P.
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated[k, j, 7] * _beamModel.Loads.Dist[k, 7];

                        Vi[2, j, 0] += -_beamModel.Loads.Concentrated[k, j, 6];
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated[k, j, 7];
                    }
                    else
                    {
                        // Precombined cantilever point loads use the same arms and signs and are
                        // repeated for every column.
                        FEM[2, j, 0] += -_beamModel.Loads.Concentrated_Precomb[k, 6] *
                      (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.Dist_Precomb[k, 6]);
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated_Precomb[k, 7] * _beamModel.Loads.Dist_Precomb[k, 7];

                        Vi[2, j, 0] += -_beamModel.Loads.Concentrated_Precomb[k, 6];
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated_Precomb[k, 7];
                    }
                }
            }

            //Cantilever Moment Calculations:
            for (int j = 1; j < 7; j += 1)
            {
                for (int k = 1; k < 7; k += 1)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Applied moment on the near cantilever at DistMoment from the tip; the
                        // returned shear and moment are added to slot 0 end 2 unchanged.
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.Moment[k, j, 6], _beamModel.Loads.DistMoment[k, 6],
                          _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.DistMoment[k, 6]);
                        Vi[2, j, 0] += analysis.V;
                        FEM[2, j, 0] += analysis.M;


                        // Far cantilever applied moment: positions are mirrored as for the far
                        // variable load, the moment is negated going in, and the returned shear
                        // and moment are negated again before being added to end 1 of slot
                        // NumberOfSupports.
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[7], -_beamModel.Loads.Moment[k, j, 7], _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.DistMoment[k, 7],
                          _beamModel.Loads.DistMoment[k, 7]);
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] += -analysis.V;
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] += -analysis.M;


                    }
                    else
                    {
                        
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.Moment_Precomb[k, 6], _beamModel.Loads.DistMoment_Precomb[k, 6],
                          _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.DistMoment_Precomb[k, 6]);
                        Vi[2, j, 0] += analysis.V;
                        FEM[2, j, 0] += analysis.M;


                        // The precombined far moment is passed with its own sign, and the returned
                        // values are combined with '-= -', which adds them unchanged, unlike the
                        // per-column branch.
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.Moment_Precomb[k, 7], _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.DistMoment_Precomb[k, 7],
                          _beamModel.Loads.DistMoment_Precomb[k, 7]);
                        Vi[1, j, _beamModel.Geometry.NumberOfSupports] -= -analysis.V;
                        FEM[1, j, _beamModel.Geometry.NumberOfSupports] -= -analysis.M;


                    }

                }
            }
        }

    }
}
