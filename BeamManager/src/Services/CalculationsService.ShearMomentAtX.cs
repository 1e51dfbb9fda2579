/*
 * Accumulates the V, M, slope, deflection and T results at one position X on span k into the
 * OutputVariables arrays of a BeamModel, once for each j from 1 to 6. A single Analysis instance
 * is reused for every elementary load case: each call to one of its PinnedPinned, FixedFixed,
 * Cantilever or moment methods sets its V, M, SlopeTop, SlopeBot and Deflect, which are read at
 * once and added to or subtracted from slot [loc, j, k]. Partial uniform and linearly varying
 * loads are built by superposition: a load running from its start to the span end, minus one
 * running from its own end to the span end. The PreCombined flag and the value of k pick one of
 * six local functions. The two pinned variants also superpose the end moments from M_Support, so
 * those must be filled in before this runs.
 */
using System;
using BeamManager.Models;
using Analysis;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Evaluates every load on span k at distance X and adds the result into index loc of the
        /// output arrays, for j = 1..6. Every write here is of the form value = value ±
        /// contribution, so nothing is reset. The caller must clear [loc, j, k] beforehand, or
        /// results from earlier calls stay in the totals. k is used both as the span index into
        /// SpanLength and the load arrays, and as the selector for the support case.
        /// </summary>
        public void ShearMoment_atX(BeamModel _beamModel, int loc, int k, double X)
        {
            // One shared instance for the whole call. Its output properties are overwritten by
            // each analysis call, so every call must be followed by its reads before the next call
            // is made; reordering the reads after a later call would mix up contributions.
            Analysis.Analysis _analysis = new Analysis.Analysis(1, 1);
            // j runs 1 through 6 and index 0 of every j-dimension is never touched. The local
            // functions below are declared inside this loop, so they capture the current j, as
            // well as loc, k, X and _analysis.
            for (int j = 1; j < 7; j++)
            {
                // Only the exact string "n" selects the per-j load arrays. Any other value,
                // including null, since string == in C# does not throw on null, falls through to
                // the _Precomb branches.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // The checks run in this order, so a k below NumberOfSupports is always
                    // treated as a pinned span even if it equals 6 or 7. A k that is at least
                    // NumberOfSupports and is neither 6 nor 7 matches no branch, and the outputs
                    // for that k are left unchanged.
                    if (k < _beamModel.Geometry.NumberOfSupports)
                        PinnedPinned();
                    else if (k == 6)
                        Cantilever();
                    else if (k == 7)
                        CantileverFlipped();
                }
                else if (k < _beamModel.Geometry.NumberOfSupports)
                    PinnedPinnedPrecombined();
                else if (k == 6)
                    CantileverPrecombined();
                else if (k == 7)
                    CantileverFlippedPrecombined();

                // Pinned-pinned span analysis for the per-j loads. It adds self-weight, six
                // uniform, six linearly varying, six point and six moment entries, then the two
                // support moments. It updates V, M, SlopeLeft, SlopeRight, Delta and, through
                // separate FixedFixed calls, T.
                void PinnedPinned()
                {
                    // Self-weight W_SW[j] is applied at equal start and end intensity with start
                    // offset 0 and length SpanLength[k], i.e. over the whole span. The argument
                    // layout (position, start intensity, end intensity, start offset, remaining
                    // length) is the same in every distributed-load call below.
                    _analysis.PinnedPinned(X, _beamModel.Calculations.W_SW[j], _beamModel.Calculations.W_SW[j], 0, _beamModel.Geometry.SpanLength[k]);
                    // Each result is added into its running total for slot [loc, j, k]; V, M and
                    // slopes take the analysis sign directly.
                    _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                    _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                    _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                    _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                    // Delta is accumulated with the opposite sign of Deflect throughout the pinned
                    // branches: minus when the load is added, plus when a load is subtracted.
                    _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                    // Six uniform-load entries per span. The intensity is TribWidth[z, k] ×
                    // Uniform[z, j, k] / PsfDivider. A zero intensity makes both calls contribute
                    // only whatever the analysis returns for a zero load.
                    for (int z = 1; z < 7; z++)
                    {
                        // First half of the superposition. The load starts at StartEnd[z, 1, k]
                        // and runs to the span end. The start is clamped with Math.Min so the
                        // remaining length SpanLength − start never goes negative. Example: span
                        // 20 and start 25 give start 20 and length 0.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                        // Subtracts an identical load that starts at StartEnd[z, 2, k] and runs to
                        // the span end. Example: span 20, load from 5 to 12. The first call covers
                        // 5..20 (offset 5, length 15) and this call covers 12..20 (offset 12,
                        // length 8), so the net load covers 5..12. Every output is negated,
                        // including Delta, which flips back to plus.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] - _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] - _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // T is not taken from the pinned result. The same uniform load is rerun as
                        // FixedFixed, and its V is scaled by WTorsionApply[z, k] × WTorsionEcc /
                        // UnitDivider. So torsion along the span follows the fixed-fixed V
                        // distribution.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]));
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;

                        // The end part of the load is subtracted the same way as for V, leaving
                        // torsion only from the StartEnd[z, 1, k]..StartEnd[z, 2, k] segment.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]));
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                    }


                    // Six linearly varying entries. Variable[z, 1, j, k] and Variable[z, 2, j, k]
                    // are the intensities at StartEndVariable[z, 1, k] and StartEndVariable[z, 2,
                    // k]. Each segment is built from two trapezoids that both end at the span end
                    // with the same intensity.
                    for (int z = 1; z < 7; z++)
                    {
                        // Rate of change of intensity per unit length. The denominator is at least
                        // 0.1, so equal or reversed start and end positions still give a finite
                        // value instead of a division by zero. Example: intensities 10 and 30 at
                        // positions 2 and 6 give (30 − 10) / 4 = 5.
                        double _slope = (_beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[z, 2, k] - _beamModel.Loads.StartEndVariable[z, 1, k]);
                        // Extends the line past the segment end to the span end. With the numbers
                        // above and span 10: 30 + 5 × (10 − 6) = 50. Both trapezoids below end at
                        // this value, so beyond the segment end their lines coincide and cancel.
                        double _varX = _beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider + _slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable[z, 2, k]);

                        // Trapezoid from the start position, intensity Variable[z, 1] ×
                        // TribWidthVariable / PsfDivider, rising to TribWidthVariable × _varX at
                        // the span end. With the example: 10 at 2 rising to 50 at 10.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                        // Subtracts the trapezoid from the end position, 30 at 6 rising to 50 at
                        // 10 in the example. The remainder is the intended 10→30 ramp over 2..6,
                        // because the first line gives 10 + 5 × (6 − 2) = 30 at position 6.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] - _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] - _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Torsion for the varying load uses the fixed-fixed V of the same first
                        // trapezoid, scaled by STorsionApply[z, k] × STorsionEcc / UnitDivider.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]));
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;

                        // Subtracts the torsion of the second trapezoid, matching the subtraction
                        // of its V, M, slopes and deflection above.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]));
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                    }

                    // Six point loads. These use the four-argument overload: position, load,
                    // distance from the left end, and distance to the right end.
                    for (int z = 1; z < 7; z++)
                    {
                        // Concentrated[z, j, k] sits at Dist[z, k] from the left end. Unlike the
                        // distributed loads, Dist is not clamped to the span, so it must lie
                        // between 0 and SpanLength[k] for the right-hand distance to be
                        // non-negative.
                        _analysis.PinnedPinned(X, _beamModel.Loads.Concentrated[z, j, k], _beamModel.Loads.Dist[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                        // Point-load torsion again comes from a fixed-fixed V, scaled by
                        // PTorsionApply[z, k] × PTorsionEcc / UnitDivider. There is no subtraction
                        // step because a point load needs no superposition.
                        _analysis.FixedFixed(X, _beamModel.Loads.Concentrated[z, j, k], _beamModel.Loads.Dist[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[z, k]);
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.PTorsionApply[z, k] * _beamModel.Loads.PTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                    }

                    // Six applied moments, evaluated with PinnedPinnedM at DistMoment[z, k] from
                    // the left end. They add nothing to T.
                    for (int z = 1; z < 7; z++)
                    {
                        // Moment[z, j, k] is placed DistMoment from the left and SpanLength −
                        // DistMoment from the right. DistMoment is unclamped, so the same range
                        // rule as for Dist applies.
                        _analysis.PinnedPinnedM(X, _beamModel.Loads.Moment[z, j, k], _beamModel.Loads.DistMoment[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // End moment at the left support of span k: M_Support[k, j] applied at offset
                    // 0. M_Support is indexed [support, case], the reverse order of the [.., j, k]
                    // load arrays, and it must be computed before this method is called.
                    _analysis.PinnedPinnedM(X, _beamModel.OutputVariables.M_Support[k, j], 0, _beamModel.Geometry.SpanLength[k]);
                    _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                    _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                    _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                    _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                    _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                    // End moment at the right support. It is taken from support k + 1, applied at
                    // offset SpanLength with 0 remaining, and negated so that the same sign of
                    // support moment acts consistently on both adjacent spans. M_Support therefore
                    // needs an entry for k + 1.
                    _analysis.PinnedPinnedM(X, -_beamModel.OutputVariables.M_Support[k + 1, j], _beamModel.Geometry.SpanLength[k], 0);
                    _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                    _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                    _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                    _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                    _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                }

                // Cantilever analysis for k == 6 using the per-j loads. It feeds V, M, Delta and T
                // only; SlopeLeft and SlopeRight are not written in this branch. Delta here takes
                // Deflect with a plus sign, the reverse of the pinned branches.
                void Cantilever()
                {
                    // Self-weight over the whole cantilever length, same argument layout as in the
                    // pinned case.
                    _analysis.Cantilever(X, _beamModel.Calculations.W_SW[j], _beamModel.Calculations.W_SW[j], 0, _beamModel.Geometry.SpanLength[k]);
                    _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                    _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                    // Deflect is added, not subtracted, so a maintainer comparing the pinned and
                    // cantilever Delta values must allow for the opposite sign conventions.
                    _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                    for (int z = 1; z < 7; z++)
                    {
                        // Uniform load from the clamped start position to the free end. Unlike the
                        // pinned case, T uses this same Cantilever V rather than a separate
                        // FixedFixed run.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        // Torsion is the cantilever V times WTorsionApply[z, k] × WTorsionEcc /
                        // UnitDivider, added in step with V.
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Removes the part beyond StartEnd[z, 2, k]. V, M, T and Delta are all
                        // subtracted, leaving only the StartEnd[z, 1, k]..StartEnd[z, 2, k]
                        // segment, as traced for the pinned case.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }


                    // Linearly varying loads on the cantilever, built with the same two-trapezoid
                    // scheme as the pinned branch.
                    for (int z = 1; z < 7; z++)
                    {
                        // Same guarded slope as the pinned branch. The 0.1 floor only matters when
                        // the end position is less than 0.1 past the start.
                        double _slope = (_beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[z, 2, k] - _beamModel.Loads.StartEndVariable[z, 1, k]);
                        // Intensity extended to the free end at SpanLength[k], so both trapezoids
                        // share their far-end value.
                        double _varX = _beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider + _slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable[z, 2, k]);

                        // First trapezoid from the clamped start to the end; its V also drives T
                        // through STorsionApply and STorsionEcc.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Second trapezoid from the clamped end position, subtracted from all four
                        // outputs.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // Point loads on the cantilever, at Dist[z, k] from the left with no clamping;
                    // T uses the same cantilever V.
                    for (int z = 1; z < 7; z++)
                    {
                        // The trailing SpanLength − Dist argument goes negative if Dist exceeds
                        // the span, so Dist is expected within 0..SpanLength.
                        _analysis.Cantilever(X, _beamModel.Loads.Concentrated[z, j, k], _beamModel.Loads.Dist[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.PTorsionApply[z, k] * _beamModel.Loads.PTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                    }

                    // Applied moments on the cantilever via CantileverM. They contribute to V, M
                    // and Delta but not to T.
                    for (int z = 1; z < 7; z++)
                    {
                        // Moment[z, j, k] at DistMoment[z, k] from the left, with the remaining
                        // length to the right as the last argument.
                        _analysis.CantileverM(X, _beamModel.Loads.Moment[z, j, k], _beamModel.Loads.DistMoment[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;
                    }
                }

                // Cantilever for k == 7, mirrored. Every position is converted to the distance
                // from the other end (SpanLength − X), and the standard Cantilever routine is
                // reused. V and T contributions change sign because the coordinate direction is
                // reversed; M and Delta keep theirs.
                void CantileverFlipped()
                {
                    // Self-weight covers the whole span, so offset 0 and full length are the same
                    // after mirroring. Only the evaluation point changes to SpanLength − X.
                    _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Calculations.W_SW[j], _beamModel.Calculations.W_SW[j], 0, _beamModel.Geometry.SpanLength[k]);
                    // V is subtracted because V reverses sign under the mirror; M and Delta on the
                    // following lines are added as usual.
                    _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                    _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                    _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                    for (int z = 1; z < 7; z++)
                    {
                        // Mirrored uniform load. Offset SpanLength − end with length end covers
                        // original positions 0..end. Example: span 10, load 2..6: this call covers
                        // mirrored 4..10, i.e. original 0..6.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 2, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Subtracts the mirrored load for original 0..start: mirrored offset 8,
                        // length 2 in the example. The net is original 2..6. The signs are the
                        // negation of the previous call's signs: V plus, M minus, T plus, Delta
                        // minus.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[z, k] * _beamModel.Loads.Uniform[z, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[z, 1, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }


                    // Varying loads in mirrored form. The shared intensity is taken at original
                    // position 0, the mirrored far end, instead of at SpanLength.
                    for (int z = 1; z < 7; z++)
                    {
                        // Same guarded slope as in the other branches, measured in original
                        // coordinates.
                        double _slope = (_beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[z, 2, k] - _beamModel.Loads.StartEndVariable[z, 1, k]);

                        // Extends the line back to original position 0. Example: intensities 10
                        // and 30 at 2 and 6 give slope 5 and 10 − 5 × 2 = 0. Both trapezoids end
                        // at this value, so they cancel over 0..start.
                        double _varX = _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider - _slope * _beamModel.Loads.StartEndVariable[z, 1, k];

                        // First trapezoid starts at the original end position with Variable[z, 2]
                        // (30 at 6 in the example) and falls to _varX (0) at original 0. In
                        // mirrored terms the offset is SpanLength − end and the length is end.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 2, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 2, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Subtracts the trapezoid from the original start position (10 at 2
                        // falling to 0 at 0). Over 2..6 the net is the 10→30 ramp; over 0..2 both
                        // equal 5 × position and cancel.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable[z, k] * _beamModel.Loads.Variable[z, 1, j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[z, k] * _varX, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[z, 1, k]));
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // Point loads mirrored: the load sits SpanLength − Dist from the mirrored
                    // origin, with Dist remaining. V and T are subtracted because of the mirror.
                    for (int z = 1; z < 7; z++)
                    {
                        // The distance arguments are swapped relative to the unmirrored call. A
                        // point at Dist 3 on a 10-long span becomes offset 7, remaining 3.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.Concentrated[z, j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[z, k], _beamModel.Loads.Dist[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.PTorsionApply[z, k] * _beamModel.Loads.PTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;
                    }

                    // Applied moments mirrored. The moment value is negated because its sense
                    // reverses with the coordinate direction, and V is then subtracted like the
                    // other mirrored shears.
                    for (int z = 1; z < 7; z++)
                    {
                        // The moment sits at SpanLength − DistMoment in mirrored coordinates;
                        // DistMoment is unclamped.
                        _analysis.CantileverM(_beamModel.Geometry.SpanLength[k] - X, -_beamModel.Loads.Moment[z, j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment[z, k], _beamModel.Loads.DistMoment[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;
                    }
                }

                // Pinned-pinned analysis for pre-combined loads. The _Precomb arrays have no j
                // index, so the same load set is added into every j slot. Only the support moments
                // M_Support[.., j] vary with j. No self-weight term is added in this branch.
                void PinnedPinnedPrecombined()
                {
                    for (int z = 1; z < 7; z++)
                    {
                        // Same superposition as the per-j uniform load, but StartEnd_Precomb is
                        // used as stored without Math.Min. A start beyond SpanLength[k] therefore
                        // makes the remaining-length argument negative, so positions are expected
                        // within the span.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[z, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                        // Subtracts the load from StartEnd_Precomb[z, 2, k] to the span end,
                        // leaving the start..end segment; Delta flips back to plus.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[z, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] - _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] - _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Torsion from the fixed-fixed V of the same pre-combined uniform load,
                        // using the WTorsionApply and WTorsionEcc factors shared with the per-j
                        // path.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[z, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;

                        // Removes the torsion of the part beyond the end position.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[z, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                    }

                    // Pre-combined linearly varying loads, with the same two-trapezoid
                    // construction and unclamped positions.
                    for (int z = 1; z < 7; z++)
                    {
                        // Slope between the two pre-combined intensities, with the same 0.1 floor
                        // on the length.
                        double _slope = (_beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[z, 2, k] - _beamModel.Loads.StartEndVariable_Precomb[z, 1, k]);
                        // Intensity extended to the span end. Example: 10 and 30 at 2 and 6 on
                        // span 10 give slope 5 and 50.
                        double _varX = _beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider + _slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 2, k]);

                        // Trapezoid from the start position to the span end, added to V, M, slopes
                        // and (negated) Delta.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Loads.StartEndVariable_Precomb[z, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                        // Trapezoid from the end position, subtracted, leaving only the start..end
                        // ramp.
                        _analysis.PinnedPinned(X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Loads.StartEndVariable_Precomb[z, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] - _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] - _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Torsion from the fixed-fixed V of the first trapezoid, scaled by the
                        // STorsion factors.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Loads.StartEndVariable_Precomb[z, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;

                        // Subtracts the torsion of the second trapezoid.
                        _analysis.FixedFixed(X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Loads.StartEndVariable_Precomb[z, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                    }

                    // Pre-combined point loads with fixed-fixed torsion, as in the per-j branch.
                    for (int z = 1; z < 7; z++)
                    {
                        // Concentrated_Precomb[z, k] at Dist_Precomb[z, k] from the left, with the
                        // remaining length to the right.
                        _analysis.PinnedPinned(X, _beamModel.Loads.Concentrated_Precomb[z, k], _beamModel.Loads.Dist_Precomb[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                        // Point-load torsion from the fixed-fixed V, scaled by PTorsionApply ×
                        // PTorsionEcc / UnitDivider.
                        _analysis.FixedFixed(X, _beamModel.Loads.Concentrated_Precomb[z, k], _beamModel.Loads.Dist_Precomb[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[z, k]);
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.PTorsionApply[z, k] * _beamModel.Loads.PTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                    }

                    // Pre-combined applied moments on the pinned span; no T contribution.
                    for (int z = 1; z < 7; z++)
                    {
                        // Moment_Precomb[z, k] at DistMoment_Precomb[z, k] from the left.
                        _analysis.PinnedPinnedM(X, _beamModel.Loads.Moment_Precomb[z, k], _beamModel.Loads.DistMoment_Precomb[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment_Precomb[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // Left support moment for case j, the same term as the per-j branch. This is
                    // the only j-dependent load in the pre-combined pinned analysis.
                    _analysis.PinnedPinnedM(X, _beamModel.OutputVariables.M_Support[k, j], 0, _beamModel.Geometry.SpanLength[k]);
                    _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                    _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                    _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                    _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                    _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;

                    // Right support moment from support k + 1, negated and applied at the right
                    // end, as in the per-j branch.
                    _analysis.PinnedPinnedM(X, -_beamModel.OutputVariables.M_Support[k + 1, j], _beamModel.Geometry.SpanLength[k], 0);
                    _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                    _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                    _beamModel.OutputVariables.SlopeLeft[loc, j, k] = _beamModel.OutputVariables.SlopeLeft[loc, j, k] + _analysis.SlopeTop;
                    _beamModel.OutputVariables.SlopeRight[loc, j, k] = _beamModel.OutputVariables.SlopeRight[loc, j, k] + _analysis.SlopeBot;
                    _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                }

                // Cantilever analysis with pre-combined loads for k == 6. It adds the same
                // contributions to every j slot, writes no slopes and adds no self-weight.
                void CantileverPrecombined()
                {
                    for (int z = 1; z < 7; z++)
                    {
                        // Uniform load from the stored start to the free end; no clamping here,
                        // unlike the per-j cantilever. T uses this cantilever V.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[z, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Subtracts the load beyond the end position from V, M, T and Delta.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[z, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // Pre-combined varying loads on the cantilever via the two-trapezoid scheme.
                    for (int z = 1; z < 7; z++)
                    {
                        // Guarded slope between the two pre-combined intensities.
                        double _slope = (_beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[z, 2, k] - _beamModel.Loads.StartEndVariable_Precomb[z, 1, k]);
                        // Intensity carried to the free end so the two trapezoids cancel beyond
                        // the segment.
                        double _varX = _beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider + _slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 2, k]);

                        // First trapezoid from the start position; T comes from its cantilever V
                        // with the STorsion factors.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Loads.StartEndVariable_Precomb[z, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Second trapezoid from the end position, subtracted from all outputs.
                        _analysis.Cantilever(X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Loads.StartEndVariable_Precomb[z, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // Pre-combined point loads on the cantilever; torsion from the same cantilever
                    // V.
                    for (int z = 1; z < 7; z++)
                    {
                        // The load is at Dist_Precomb from the left, with SpanLength −
                        // Dist_Precomb to the right.
                        _analysis.Cantilever(X, _beamModel.Loads.Concentrated_Precomb[z, k], _beamModel.Loads.Dist_Precomb[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.PTorsionApply[z, k] * _beamModel.Loads.PTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;
                    }

                    // Pre-combined applied moments on the cantilever; V, M and Delta only.
                    for (int z = 1; z < 7; z++)
                    {
                        // Moment_Precomb at DistMoment_Precomb from the left.
                        _analysis.CantileverM(X, _beamModel.Loads.Moment_Precomb[z, k], _beamModel.Loads.DistMoment_Precomb[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment_Precomb[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;
                    }
                }

                // Mirrored cantilever for k == 7 with pre-combined loads. The structure matches
                // CantileverFlipped without the self-weight step: positions are measured from the
                // other end, and V and T change sign.
                void CantileverFlippedPrecombined()
                {
                    for (int z = 1; z < 7; z++)
                    {
                        // Mirrored uniform load covering original 0..end. Offset SpanLength − end,
                        // length end, both unclamped.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 2, k], _beamModel.Loads.StartEnd_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Subtracts the mirrored load covering original 0..start, leaving
                        // start..end with V plus, M minus, T plus, Delta minus.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[z, k] * _beamModel.Loads.Uniform_Precomb[z, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[z, 1, k], _beamModel.Loads.StartEnd_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.WTorsionApply[z, k] * _beamModel.Loads.WTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // Mirrored pre-combined varying loads, sharing an intensity at original
                    // position 0.
                    for (int z = 1; z < 7; z++)
                    {
                        // Guarded slope, measured in original coordinates.
                        double _slope = (_beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[z, 2, k] - _beamModel.Loads.StartEndVariable_Precomb[z, 1, k]);

                        // Intensity extended back to original position 0. Example: 10 and 30 at 2
                        // and 6 give 10 − 5 × 2 = 0.
                        double _varX = _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider - _slope * _beamModel.Loads.StartEndVariable_Precomb[z, 1, k];

                        // Trapezoid from the original end position (Variable_Precomb[z, 2]) down
                        // to _varX at original 0; V and T subtracted because of the mirror.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 2, k], _beamModel.Loads.StartEndVariable_Precomb[z, 2, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;

                        // Trapezoid from the original start position, subtracted with all signs
                        // reversed, so that only the start..end ramp remains.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _beamModel.Loads.Variable_Precomb[z, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[z, k] * _varX, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[z, 1, k], _beamModel.Loads.StartEndVariable_Precomb[z, 1, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] + _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] - _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] + _analysis.V * _beamModel.Loads.STorsionApply[z, k] * _beamModel.Loads.STorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] - _analysis.Deflect;
                    }

                    // Mirrored pre-combined point loads; the distance arguments are swapped as in
                    // CantileverFlipped.
                    for (int z = 1; z < 7; z++)
                    {
                        // A point at Dist_Precomb from the original left becomes SpanLength −
                        // Dist_Precomb from the mirrored origin.
                        _analysis.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.Concentrated_Precomb[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[z, k], _beamModel.Loads.Dist_Precomb[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.T[loc, j, k] = _beamModel.OutputVariables.T[loc, j, k] - _analysis.V * _beamModel.Loads.PTorsionApply[z, k] * _beamModel.Loads.PTorsionEcc / _beamModel.UnitsVariables.UnitDivider;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;
                    }

                    // Mirrored pre-combined moments, with the moment negated for the reversed
                    // direction and V subtracted.
                    for (int z = 1; z < 7; z++)
                    {
                        // Moment_Precomb is negated and placed SpanLength − DistMoment_Precomb
                        // from the mirrored origin.
                        _analysis.CantileverM(_beamModel.Geometry.SpanLength[k] - X, -_beamModel.Loads.Moment_Precomb[z, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment_Precomb[z, k], _beamModel.Loads.DistMoment_Precomb[z, k]);
                        _beamModel.OutputVariables.V[loc, j, k] = _beamModel.OutputVariables.V[loc, j, k] - _analysis.V;
                        _beamModel.OutputVariables.M[loc, j, k] = _beamModel.OutputVariables.M[loc, j, k] + _analysis.M;
                        _beamModel.OutputVariables.Delta[loc, j, k] = _beamModel.OutputVariables.Delta[loc, j, k] + _analysis.Deflect;
                    }
                }
            }
        }

    }
}
