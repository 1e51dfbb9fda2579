/*
 * Fills the beam model's result arrays for seven cases and then derives support reactions and
 * per-case peaks from them. ShearsMoments first zeroes the result slots. For each case it builds a
 * list of positions from supports, point loads, applied moments, the two recorded ends of each
 * StartEnd and StartEndVariable load, and the eighth points of the case length. It then sorts that
 * list, clamps each entry to the case length and hands it to ShearMoment_atX with its slot index.
 * The reaction block combines the first and last V slots of neighbouring cases with concentrated
 * loads lying exactly at case ends, and a final scan keeps the largest M and Delta per column and
 * case. The PreCombined flag chooses between the ordinary load arrays and their _Precomb
 * counterparts throughout.
 */
using BeamManager.Models;
using Bending;
using Combinations;
using System;
using System.Collections;
using Math = System.Math;


namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        #region InfoObjects
        #endregion

        #region Service Methods

        /// <summary>
        /// Load and geometry arrays are read from index 1 for both the load number and the case (1
        /// to 7), and SpanLength[iCase] gives the length used for each case; index 0 of those
        /// dimensions is never read. All results are written in place into
        /// _beamModel.OutputVariables. The returned list is only the last case's sorted positions,
        /// not a summary of all cases.
        /// </summary>
        public ArrayList ShearsMoments(BeamModel _beamModel)
        {
            // One list is reused for every case. Because it is emptied at the top of each case,
            // after the loop it holds only case 7's 58 entries, and both the peak scan's upper
            // bound and the return value depend on that.
            var dPos = new ArrayList();

            // Zeroing covers cases 1 to 7, result columns 1 to 6 and slots 0 to 57. That is 58
            // slots, exactly the number of positions added per case below: 3 support entries, 12
            // point-load, 12 moment, 12 StartEnd, 12 StartEndVariable and 7 eighth-point entries.
            // Values left from an earlier call therefore cannot leak into the reactions or peaks.
            for (var iCase = 1; iCase < 8; iCase++)
            {
                for (var im = 1; im < 7; im++)
                {
                    for (var ik = 0; ik < 58; ik++)
                    {
                        // Index 0 of the second and third dimensions is left untouched. Only
                        // columns 1 to 6 and cases 1 to 7 are read anywhere in this method.
                        _beamModel.OutputVariables.V[ik, im, iCase] = 0.0;
                        _beamModel.OutputVariables.M[ik, im, iCase] = 0.0;
                        _beamModel.OutputVariables.T[ik, im, iCase] = 0.0;
                        _beamModel.OutputVariables.Delta[ik, im, iCase] = 0.0;
                        _beamModel.OutputVariables.SlopeLeft[ik, im, iCase] = 0.0;
                        _beamModel.OutputVariables.SlopeRight[ik, im, iCase] = 0.0;

                    }
                }
            }

            // Each pass handles one case from start to finish. Its positions come from that case's
            // columns of the load arrays and SpanLength[iCase], and they are sorted, clamped and
            // evaluated before the next case starts.
            for (var iCase = 1; iCase < 8; iCase++)
            {
                dPos.Clear(); //- ensure no locations remain from any iCase


                // A PreCombined value of exactly "n" selects the ordinary arrays Dist, DistMoment,
                // StartEnd and StartEndVariable. Any other value, including null or "N" (the
                // comparison is case-sensitive), selects the _Precomb arrays. The four branches
                // differ only in that source and in the direction of the companion offset for case
                // 7.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // Cases 1 to 6 place the companion entry of each point load and applied moment
                    // one unit before it on the scaled axis, while case 7 places it one unit
                    // after. The R2 companion stays one unit before the end in every branch.
                    if (iCase < 7)
                    {
                        // Positions are scaled by 1000 while they are collected, so an offset of
                        // 1.0 below is one thousandth of the model's length unit. The scaling is
                        // undone when XPoint is written. R1 is the start of the case at 0.
                        dPos.Add(new Location("R1", 0.0));
                        // R2 is entered twice, at the full length and one unit short of it. With
                        // SpanLength 6.0 that gives 6000 and 5999, which become x = 6.0 and x =
                        // 5.999, so the end and a point just inside it are both evaluated.
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0));
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0 - 1.0));

                        // Each of the six point-load positions Dist[k, iCase] is entered once at
                        // its exact value and, in the next block, once one unit earlier. This
                        // evaluates the load location and a point just before it. For example,
                        // Dist 2.5 yields 2500 and 2499, that is x = 2.5 and x = 2.499.
                        dPos.Add(new Location("P1", _beamModel.Loads.Dist[1, iCase] * 1000.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist[2, iCase] * 1000.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist[3, iCase] * 1000.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist[4, iCase] * 1000.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist[5, iCase] * 1000.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist[6, iCase] * 1000.0));
                        // A load at Dist 0 gives -1 here. The clamp to 0..SpanLength later turns
                        // that into 0, so the entry repeats the R1 point instead of falling off
                        // the beam.
                        dPos.Add(new Location("P1", _beamModel.Loads.Dist[1, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist[2, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist[3, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist[4, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist[5, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist[6, iCase] * 1000.0 - 1.0));

                        // Applied-moment positions from DistMoment get the same pair of entries as
                        // point loads: the exact position, plus one unit before it for cases 1 to
                        // 6.
                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment[1, iCase] * 1000.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment[2, iCase] * 1000.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment[3, iCase] * 1000.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment[4, iCase] * 1000.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment[5, iCase] * 1000.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment[6, iCase] * 1000.0));
                        // These one-unit-earlier moment entries mirror the point-load companions
                        // above and are clamped the same way when a moment sits at 0.
                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment[1, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment[2, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment[3, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment[4, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment[5, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment[6, iCase] * 1000.0 - 1.0));

                        // The twelve w entries are the two recorded ends, second index 1 and 2, of
                        // six loads in StartEnd[load, end, iCase]. Unlike point loads, they get no
                        // offset companion, so each end is evaluated at one point only.
                        dPos.Add(new Location("w1", _beamModel.Loads.StartEnd[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w2", _beamModel.Loads.StartEnd[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w3", _beamModel.Loads.StartEnd[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w4", _beamModel.Loads.StartEnd[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w5", _beamModel.Loads.StartEnd[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w6", _beamModel.Loads.StartEnd[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w7", _beamModel.Loads.StartEnd[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w8", _beamModel.Loads.StartEnd[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w9", _beamModel.Loads.StartEnd[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w10", _beamModel.Loads.StartEnd[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w11", _beamModel.Loads.StartEnd[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w12", _beamModel.Loads.StartEnd[6, 2, iCase] * 1000.0));

                        // The s entries follow the same pattern from StartEndVariable, two ends
                        // for each of six loads, again without an offset companion.
                        dPos.Add(new Location("s1", _beamModel.Loads.StartEndVariable[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s2", _beamModel.Loads.StartEndVariable[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s3", _beamModel.Loads.StartEndVariable[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s4", _beamModel.Loads.StartEndVariable[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s5", _beamModel.Loads.StartEndVariable[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s6", _beamModel.Loads.StartEndVariable[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s7", _beamModel.Loads.StartEndVariable[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s8", _beamModel.Loads.StartEndVariable[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s9", _beamModel.Loads.StartEndVariable[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s10", _beamModel.Loads.StartEndVariable[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s11", _beamModel.Loads.StartEndVariable[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s12", _beamModel.Loads.StartEndVariable[6, 2, iCase] * 1000.0));

                        // The seven eighth points of the length, from 1/8 to 7/8, are evaluated
                        // even when no load lies there. With SpanLength 8.0 they scale to 1000,
                        // 2000 … 7000, that is x = 1.0 to 7.0.
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 2.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 5.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 7.0 / 8.0 * 1000.0));

                    }
                    else
                    {
                        // In this branch case 7 reads the same arrays as cases 1 to 6. Only its
                        // point-load and moment companions below move to one unit after the
                        // position.
                        dPos.Add(new Location("R1", 0.0));
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0));
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0 - 1.0));

                        dPos.Add(new Location("P1", _beamModel.Loads.Dist[1, iCase] * 1000.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist[2, iCase] * 1000.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist[3, iCase] * 1000.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist[4, iCase] * 1000.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist[5, iCase] * 1000.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist[6, iCase] * 1000.0));
                        // For case 7 the companion is one unit past the load. A load at the full
                        // length, such as Dist 6.0 with SpanLength 6.0, yields 6001, and the clamp
                        // brings it back to 6.0, repeating the R2 point.
                        dPos.Add(new Location("P1", _beamModel.Loads.Dist[1, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist[2, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist[3, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist[4, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist[5, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist[6, iCase] * 1000.0 + 1.0));

                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment[1, iCase] * 1000.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment[2, iCase] * 1000.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment[3, iCase] * 1000.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment[4, iCase] * 1000.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment[5, iCase] * 1000.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment[6, iCase] * 1000.0));
                        // The case 7 moment companions are one unit after DistMoment, matching the
                        // point-load companions just above.
                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment[1, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment[2, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment[3, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment[4, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment[5, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment[6, iCase] * 1000.0 + 1.0));

                        // StartEnd ends for case 7 are entered without offset, the same as for
                        // cases 1 to 6.
                        dPos.Add(new Location("w1", _beamModel.Loads.StartEnd[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w2", _beamModel.Loads.StartEnd[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w3", _beamModel.Loads.StartEnd[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w4", _beamModel.Loads.StartEnd[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w5", _beamModel.Loads.StartEnd[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w6", _beamModel.Loads.StartEnd[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w7", _beamModel.Loads.StartEnd[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w8", _beamModel.Loads.StartEnd[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w9", _beamModel.Loads.StartEnd[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w10", _beamModel.Loads.StartEnd[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w11", _beamModel.Loads.StartEnd[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w12", _beamModel.Loads.StartEnd[6, 2, iCase] * 1000.0));

                        // StartEndVariable ends for case 7 are entered without offset as well.
                        dPos.Add(new Location("s1", _beamModel.Loads.StartEndVariable[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s2", _beamModel.Loads.StartEndVariable[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s3", _beamModel.Loads.StartEndVariable[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s4", _beamModel.Loads.StartEndVariable[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s5", _beamModel.Loads.StartEndVariable[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s6", _beamModel.Loads.StartEndVariable[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s7", _beamModel.Loads.StartEndVariable[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s8", _beamModel.Loads.StartEndVariable[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s9", _beamModel.Loads.StartEndVariable[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s10", _beamModel.Loads.StartEndVariable[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s11", _beamModel.Loads.StartEndVariable[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s12", _beamModel.Loads.StartEndVariable[6, 2, iCase] * 1000.0));

                        // The eighth points for case 7 are taken from SpanLength[7], so they
                        // follow that case's own length.
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 2.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 5.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 7.0 / 8.0 * 1000.0));
                    }
                }
                else
                {
                    // With precombined loads, cases 1 to 6 keep the one-unit-before companions.
                    // Every load position comes from the _Precomb arrays, while the support and
                    // eighth-point entries still come from SpanLength.
                    if (iCase < 7)
                    {
                        dPos.Add(new Location("R1", 0.0));
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0));
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0 - 1.0));

                        // Dist_Precomb supplies the six point-load positions here, in the same
                        // exact-plus-companion pattern as Dist.
                        dPos.Add(new Location("P1", _beamModel.Loads.Dist_Precomb[1, iCase] * 1000.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist_Precomb[2, iCase] * 1000.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist_Precomb[3, iCase] * 1000.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist_Precomb[4, iCase] * 1000.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist_Precomb[5, iCase] * 1000.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist_Precomb[6, iCase] * 1000.0));
                        dPos.Add(new Location("P1", _beamModel.Loads.Dist_Precomb[1, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist_Precomb[2, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist_Precomb[3, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist_Precomb[4, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist_Precomb[5, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist_Precomb[6, iCase] * 1000.0 - 1.0));

                        // DistMoment_Precomb supplies the moment positions, again as exact and
                        // one-unit-before pairs.
                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment_Precomb[1, iCase] * 1000.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment_Precomb[2, iCase] * 1000.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment_Precomb[3, iCase] * 1000.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment_Precomb[4, iCase] * 1000.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment_Precomb[5, iCase] * 1000.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment_Precomb[6, iCase] * 1000.0));
                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment_Precomb[1, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment_Precomb[2, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment_Precomb[3, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment_Precomb[4, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment_Precomb[5, iCase] * 1000.0 - 1.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment_Precomb[6, iCase] * 1000.0 - 1.0));

                        // StartEnd_Precomb supplies the twelve w entries with the same load and
                        // end indexing as StartEnd.
                        dPos.Add(new Location("w1", _beamModel.Loads.StartEnd_Precomb[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w2", _beamModel.Loads.StartEnd_Precomb[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w3", _beamModel.Loads.StartEnd_Precomb[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w4", _beamModel.Loads.StartEnd_Precomb[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w5", _beamModel.Loads.StartEnd_Precomb[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w6", _beamModel.Loads.StartEnd_Precomb[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w7", _beamModel.Loads.StartEnd_Precomb[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w8", _beamModel.Loads.StartEnd_Precomb[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w9", _beamModel.Loads.StartEnd_Precomb[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w10", _beamModel.Loads.StartEnd_Precomb[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w11", _beamModel.Loads.StartEnd_Precomb[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w12", _beamModel.Loads.StartEnd_Precomb[6, 2, iCase] * 1000.0));

                        // StartEndVariable_Precomb supplies the twelve s entries with the same
                        // indexing as StartEndVariable.
                        dPos.Add(new Location("s1", _beamModel.Loads.StartEndVariable_Precomb[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s2", _beamModel.Loads.StartEndVariable_Precomb[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s3", _beamModel.Loads.StartEndVariable_Precomb[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s4", _beamModel.Loads.StartEndVariable_Precomb[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s5", _beamModel.Loads.StartEndVariable_Precomb[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s6", _beamModel.Loads.StartEndVariable_Precomb[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s7", _beamModel.Loads.StartEndVariable_Precomb[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s8", _beamModel.Loads.StartEndVariable_Precomb[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s9", _beamModel.Loads.StartEndVariable_Precomb[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s10", _beamModel.Loads.StartEndVariable_Precomb[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s11", _beamModel.Loads.StartEndVariable_Precomb[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s12", _beamModel.Loads.StartEndVariable_Precomb[6, 2, iCase] * 1000.0));

                        // The eighth points do not depend on the precombined choice; they come
                        // only from SpanLength[iCase].
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 2.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 5.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 7.0 / 8.0 * 1000.0));

                    }
                    else //cantevalarm now allowed to use preCombined
                    {
                        // Case 7 with precombined loads reads the _Precomb arrays and uses the
                        // one-unit-after companions of the case 7 layout.
                        dPos.Add(new Location("R1", 0.0));
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0));
                        dPos.Add(new Location("R2", _beamModel.Geometry.SpanLength[iCase] * 1000.0 - 1.0));

                        dPos.Add(new Location("P1", _beamModel.Loads.Dist_Precomb[1, iCase] * 1000.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist_Precomb[2, iCase] * 1000.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist_Precomb[3, iCase] * 1000.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist_Precomb[4, iCase] * 1000.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist_Precomb[5, iCase] * 1000.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist_Precomb[6, iCase] * 1000.0));
                        // A precombined load at the full length of case 7 gives a companion past
                        // the end, which the clamp pulls back to SpanLength[7].
                        dPos.Add(new Location("P1", _beamModel.Loads.Dist_Precomb[1, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P2", _beamModel.Loads.Dist_Precomb[2, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P3", _beamModel.Loads.Dist_Precomb[3, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P4", _beamModel.Loads.Dist_Precomb[4, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P5", _beamModel.Loads.Dist_Precomb[5, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("P6", _beamModel.Loads.Dist_Precomb[6, iCase] * 1000.0 + 1.0));

                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment_Precomb[1, iCase] * 1000.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment_Precomb[2, iCase] * 1000.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment_Precomb[3, iCase] * 1000.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment_Precomb[4, iCase] * 1000.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment_Precomb[5, iCase] * 1000.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment_Precomb[6, iCase] * 1000.0));
                        // The moment companions for this branch also sit one unit after the
                        // position.
                        dPos.Add(new Location("M1", _beamModel.Loads.DistMoment_Precomb[1, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M2", _beamModel.Loads.DistMoment_Precomb[2, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M3", _beamModel.Loads.DistMoment_Precomb[3, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M4", _beamModel.Loads.DistMoment_Precomb[4, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M5", _beamModel.Loads.DistMoment_Precomb[5, iCase] * 1000.0 + 1.0));
                        dPos.Add(new Location("M6", _beamModel.Loads.DistMoment_Precomb[6, iCase] * 1000.0 + 1.0));

                        // The StartEnd_Precomb ends for case 7 are entered without offset.
                        dPos.Add(new Location("w1", _beamModel.Loads.StartEnd_Precomb[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w2", _beamModel.Loads.StartEnd_Precomb[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w3", _beamModel.Loads.StartEnd_Precomb[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w4", _beamModel.Loads.StartEnd_Precomb[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w5", _beamModel.Loads.StartEnd_Precomb[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w6", _beamModel.Loads.StartEnd_Precomb[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w7", _beamModel.Loads.StartEnd_Precomb[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w8", _beamModel.Loads.StartEnd_Precomb[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w9", _beamModel.Loads.StartEnd_Precomb[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w10", _beamModel.Loads.StartEnd_Precomb[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("w11", _beamModel.Loads.StartEnd_Precomb[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("w12", _beamModel.Loads.StartEnd_Precomb[6, 2, iCase] * 1000.0));

                        // The StartEndVariable_Precomb ends for case 7 are entered without offset.
                        dPos.Add(new Location("s1", _beamModel.Loads.StartEndVariable_Precomb[1, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s2", _beamModel.Loads.StartEndVariable_Precomb[1, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s3", _beamModel.Loads.StartEndVariable_Precomb[2, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s4", _beamModel.Loads.StartEndVariable_Precomb[2, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s5", _beamModel.Loads.StartEndVariable_Precomb[3, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s6", _beamModel.Loads.StartEndVariable_Precomb[3, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s7", _beamModel.Loads.StartEndVariable_Precomb[4, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s8", _beamModel.Loads.StartEndVariable_Precomb[4, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s9", _beamModel.Loads.StartEndVariable_Precomb[5, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s10", _beamModel.Loads.StartEndVariable_Precomb[5, 2, iCase] * 1000.0));
                        dPos.Add(new Location("s11", _beamModel.Loads.StartEndVariable_Precomb[6, 1, iCase] * 1000.0));
                        dPos.Add(new Location("s12", _beamModel.Loads.StartEndVariable_Precomb[6, 2, iCase] * 1000.0));

                        // These are the same seven eighth points as in the other branches, from
                        // SpanLength[7].
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] / 2.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 5.0 / 8.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 3.0 / 4.0 * 1000.0));
                        dPos.Add(new Location("x", _beamModel.Geometry.SpanLength[iCase] * 7.0 / 8.0 * 1000.0));
                    }
                }
                // ArrayList.Sort uses the elements' own comparison, so Location must be comparable
                // or the call throws. Duplicates, such as several loads at the same position, stay
                // in the list, so each case always fills 58 slots whatever the loads are.
                dPos.Sort();

                // Slot i of the sorted list becomes slot i of XPoint and is passed on as the index
                // to ShearMoment_atX. The reaction code below reads slot 0 and slot 57, the first
                // and last sorted entries, so its meaning rests on this ordering.
                for (var i = 0; i < dPos.Count; i++)
                {
                    // Dividing by 1000 returns the position to the model's length unit. The
                    // Max/Min clamp keeps it within 0 to SpanLength[iCase]: -0.001 becomes 0.0,
                    // and 6.001 on a 6.0 length becomes 6.0.
                    _beamModel.OutputVariables.XPoint[i, iCase] = Math.Max(0.0, Math.Min(_beamModel.Geometry.SpanLength[iCase], (dPos[i] as Location).Loc/1000.0));
                    // The clamped value is read back so that the position passed on is exactly the
                    // one stored in XPoint.
                    var x = _beamModel.OutputVariables.XPoint[i, iCase];
                    // This is called once per slot, in sorted order, for the current case. V, M
                    // and Delta are read afterwards by the same slot index and case.
                    ShearMoment_atX(_beamModel, i, iCase, x);
                }
            }


            #region Reactions

            // These are per-load flags and per-case totals for concentrated loads lying exactly on
            // a case's ends. For the flags the first index is the load number 1 to 6; for the
            // totals it is the result column 1 to 6. The second index is always the case 1 to 7.
            var numDistLoadsAtSupport = new int[7, 8];
            var numDistLoadsAtSuppNexttoEnd = new int[7, 8];
            // The totals are sized for rows up to 10, but only rows 1 to 6 receive sums and are
            // read by the reactions.
            var maxConcLoadsAtSupport = new double[11, 8];
            var maxConcLoadsAtSuppNexttoEnd = new double[11, 8];

            // The precombined totals hold one value per case instead of one per result column,
            // matching Concentrated_Precomb, which is indexed only by load and case.
            var numDistLoadsAtSupport_precomb = new int[7, 8];
            var numDistLoadsAtSuppNexttoEnd_precomb = new int[7, 8];
            var maxConcLoadsAtSupport_precomb = new double[8];
            var maxConcLoadsAtSuppNexttoEnd_precomb = new double[8];

            // The totals are accumulated with += below, so they have to start at zero. This loop
            // resets cases 1 to 7 explicitly.
            for (var i = 1; i < 8; i++)
            {
                maxConcLoadsAtSupport_precomb[i] = 0.0;
                maxConcLoadsAtSuppNexttoEnd_precomb[i] = 0.0;
                for (var k = 1; k < 11; k++)
                {
                    // Rows 1 to 10 are cleared for both end totals of every case.
                    maxConcLoadsAtSupport[k, i] = 0.0;
                    maxConcLoadsAtSuppNexttoEnd[k, i] = 0.0;
                }
            }


            // Summation of load effect
            for (var p = 1; p < 8; p++)
            {
                // For each load, its flags are set and its contribution added before moving to the
                // next load, so each case's totals end as the sum over all six loads.
                for (var arrayCounter = 1; arrayCounter < 7; arrayCounter++)
                {
                    // A load whose Dist is exactly 0.0 counts as lying at the start of case p. The
                    // test is an exact floating-point comparison, so 0.0001 does not count.
                    if (_beamModel.Loads.Dist[arrayCounter, p] == 0.0)
                    {
                        numDistLoadsAtSupport[arrayCounter, p] = 1;
                    }
                    else
                    {
                        numDistLoadsAtSupport[arrayCounter, p] = 0;
                    }
                    // A load whose Dist equals SpanLength[p] exactly counts as lying at the end;
                    // 5.9999 on a 6.0 length does not.
                    if (_beamModel.Loads.Dist[arrayCounter, p] == _beamModel.Geometry.SpanLength[p])
                    {
                        numDistLoadsAtSuppNexttoEnd[arrayCounter, p] = 1;
                    }
                    else
                    {
                        numDistLoadsAtSuppNexttoEnd[arrayCounter, p] = 0;
                    }

                    // Multiplying by the 0 or 1 flag adds Concentrated[load, j, p] to column j's
                    // total only for loads at that end. For example, loads 1 and 3 at Dist 0 with
                    // column 1 values 10 and 4 give maxConcLoadsAtSupport[1, p] = 14.
                    for (var j = 1; j < 7; j++)
                    {
                        maxConcLoadsAtSupport[j, p] += _beamModel.Loads.Concentrated[arrayCounter, j, p] * numDistLoadsAtSupport[arrayCounter, p];
                        // The end total is built the same way from the end flag, so a load counts
                        // toward the start total or the end total but not both, unless
                        // SpanLength[p] is 0.
                        maxConcLoadsAtSuppNexttoEnd[j, p] += _beamModel.Loads.Concentrated[arrayCounter, j, p] * numDistLoadsAtSuppNexttoEnd[arrayCounter, p];
                    }


                    // The same tests are repeated on Dist_Precomb for the precombined totals. Both
                    // sets are built whatever PreCombined holds, and only one set is read below.
                    if (_beamModel.Loads.Dist_Precomb[arrayCounter, p] == 0.0)
                    {
                        numDistLoadsAtSupport_precomb[arrayCounter, p] = 1;
                    }
                    else
                    {
                        numDistLoadsAtSupport_precomb[arrayCounter, p] = 0;
                    }
                    if (_beamModel.Loads.Dist_Precomb[arrayCounter, p] == _beamModel.Geometry.SpanLength[p])
                    {
                        numDistLoadsAtSuppNexttoEnd_precomb[arrayCounter, p] = 1;
                    }
                    else
                    {
                        numDistLoadsAtSuppNexttoEnd_precomb[arrayCounter, p] = 0;
                    }

                    // Concentrated_Precomb has no result-column index, so each case gets a single
                    // start total and a single end total, and these feed only column 1 of R.
                    maxConcLoadsAtSupport_precomb[p] += _beamModel.Loads.Concentrated_Precomb[arrayCounter, p] * numDistLoadsAtSupport_precomb[arrayCounter, p];
                    maxConcLoadsAtSuppNexttoEnd_precomb[p] += _beamModel.Loads.Concentrated_Precomb[arrayCounter, p] * numDistLoadsAtSuppNexttoEnd_precomb[arrayCounter, p];
                }

            }

            // The flag is tested with the same comparison as in the position loop, so the totals
            // used here come from the same family of arrays that placed the evaluation points.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Reactions at each support
                for (var j = 1; j < 7; j++)
                {
                    // Each reaction is the first V slot of one case minus the last V slot of
                    // another, plus the concentrated totals at the matching ends. For example,
                    // V[0, j, 1] = 12, V[57, j, 6] = -3, a start total of 5 and an end total of 0
                    // give R[1, j] = 12 + 3 + 5 = 20.
                    _beamModel.OutputVariables.R[1, j] = _beamModel.OutputVariables.V[0, j, 1] - _beamModel.OutputVariables.V[57, j, 6] + maxConcLoadsAtSupport[j, 1] + maxConcLoadsAtSuppNexttoEnd[j, 6]; // AB
                    // NumberOfSupports decides which case supplies the start-side terms: with 2
                    // supports, R[2] uses case 7, and with 3 or more it uses case 2.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        // The end-side terms of R[2] always come from case 1, whichever case
                        // supplies the start side.
                        _beamModel.OutputVariables.R[2, j] = _beamModel.OutputVariables.V[0, j, 2] - _beamModel.OutputVariables.V[57, j, 1] + maxConcLoadsAtSupport[j, 2] + maxConcLoadsAtSuppNexttoEnd[j, 1]; // BA + BC             

                    }
                    else
                    {
                        _beamModel.OutputVariables.R[2, j] = _beamModel.OutputVariables.V[0, j, 7] - _beamModel.OutputVariables.V[57, j, 1] + maxConcLoadsAtSupport[j, 7] + maxConcLoadsAtSuppNexttoEnd[j, 1]; // BA + BC
                    }
                    // The pattern continues: R[k] uses case k for its start side when
                    // NumberOfSupports is greater than k, and case 7 otherwise. With 4 supports,
                    // R[2] and R[3] use cases 2 and 3, while R[4] and R[5] use case 7.
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        _beamModel.OutputVariables.R[3, j] = _beamModel.OutputVariables.V[0, j, 3] - _beamModel.OutputVariables.V[57, j, 2] + maxConcLoadsAtSupport[j, 3] + maxConcLoadsAtSuppNexttoEnd[j, 2]; // CB + CD  
                    }
                    else
                    {
                        _beamModel.OutputVariables.R[3, j] = _beamModel.OutputVariables.V[0, j, 7] - _beamModel.OutputVariables.V[57, j, 2] + maxConcLoadsAtSupport[j, 7] + maxConcLoadsAtSuppNexttoEnd[j, 2];  // CB + CD             
                    }
                    // R[4] takes its end-side terms from case 3 and its start side from case 4 or
                    // case 7.
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        _beamModel.OutputVariables.R[4, j] = _beamModel.OutputVariables.V[0, j, 4] - _beamModel.OutputVariables.V[57, j, 3] + maxConcLoadsAtSupport[j, 4] + maxConcLoadsAtSuppNexttoEnd[j, 3]; // DC + DE                  
                    }
                    else
                    {
                        _beamModel.OutputVariables.R[4, j] = _beamModel.OutputVariables.V[0, j, 7] - _beamModel.OutputVariables.V[57, j, 3] + maxConcLoadsAtSupport[j, 7] + maxConcLoadsAtSuppNexttoEnd[j, 3]; // DC + DE                  

                    }

                    // R[5] takes its end-side terms from case 4 and its start side from case 5 or
                    // case 7.
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        _beamModel.OutputVariables.R[5, j] = _beamModel.OutputVariables.V[0, j, 5] - _beamModel.OutputVariables.V[57, j, 4] + maxConcLoadsAtSupport[j, 5] + maxConcLoadsAtSuppNexttoEnd[j, 4]; // ED + EF              
                    }
                    else
                    {
                        _beamModel.OutputVariables.R[5, j] = _beamModel.OutputVariables.V[0, j, 7] - _beamModel.OutputVariables.V[57, j, 4] + maxConcLoadsAtSupport[j, 7] + maxConcLoadsAtSuppNexttoEnd[j, 4]; // ED + EF              
                    }


                    // R[6] always takes its start-side terms from case 7, whatever
                    // NumberOfSupports is, and its end-side terms from case 5.
                    _beamModel.OutputVariables.R[6, j] = _beamModel.OutputVariables.V[0, j, 7] - _beamModel.OutputVariables.V[57, j, 5] + maxConcLoadsAtSupport[j, 7] + maxConcLoadsAtSuppNexttoEnd[j, 5];   // FE                     
                }
            }
            else
            {
                // Reactions at each support
                _beamModel.OutputVariables.R[1, 1] = _beamModel.OutputVariables.V[0, 1, 1] - _beamModel.OutputVariables.V[57, 1, 6] + maxConcLoadsAtSupport_precomb[1] + maxConcLoadsAtSuppNexttoEnd_precomb[6]; // AB
                // Like R[1, 1] just above, the precombined branch computes only column 1 of R,
                // from column 1 of V and the single per-case precombined totals. R[k, 2] to R[k,
                // 6] are not assigned here and keep whatever they held before.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    // With more than 2 supports, R[2, 1] uses case 2's start slot; otherwise it
                    // uses case 7's, the same rule as in the ordinary branch.
                    _beamModel.OutputVariables.R[2, 1] = _beamModel.OutputVariables.V[0, 1, 2] - _beamModel.OutputVariables.V[57, 1, 1] + maxConcLoadsAtSupport_precomb[2] + maxConcLoadsAtSuppNexttoEnd_precomb[1]; // BA + BC             

                }
                else
                {
                    _beamModel.OutputVariables.R[2, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 1] + maxConcLoadsAtSupport_precomb[7] + maxConcLoadsAtSuppNexttoEnd_precomb[1]; // BA + BC             
                }
                // The case-k-or-case-7 choice for R[3, 1] to R[5, 1] follows the same
                // NumberOfSupports thresholds as the ordinary branch.
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.R[3, 1] = _beamModel.OutputVariables.V[0, 1, 3] - _beamModel.OutputVariables.V[57, 1, 2] + maxConcLoadsAtSupport_precomb[3] + maxConcLoadsAtSuppNexttoEnd_precomb[2]; // CB + CD  
                }
                else
                {
                    _beamModel.OutputVariables.R[3, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 2] + maxConcLoadsAtSupport_precomb[7] + maxConcLoadsAtSuppNexttoEnd_precomb[2]; // CB + CD             
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.R[4, 1] = _beamModel.OutputVariables.V[0, 1, 4] - _beamModel.OutputVariables.V[57, 1, 3] + maxConcLoadsAtSupport_precomb[4] + maxConcLoadsAtSuppNexttoEnd_precomb[3]; // DC + DE                  
                }
                else
                {
                    _beamModel.OutputVariables.R[4, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 3] + maxConcLoadsAtSupport_precomb[7] + maxConcLoadsAtSuppNexttoEnd_precomb[3]; // DC + DE                  

                }

                // With 5 or fewer supports, R[5, 1] takes its start side from case 7.
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.R[5, 1] = _beamModel.OutputVariables.V[0, 1, 5] - _beamModel.OutputVariables.V[57, 1, 4] + maxConcLoadsAtSupport_precomb[5] + maxConcLoadsAtSuppNexttoEnd_precomb[4]; // ED + EF              
                }
                else
                {
                    _beamModel.OutputVariables.R[5, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 4] + maxConcLoadsAtSupport_precomb[7] + maxConcLoadsAtSuppNexttoEnd_precomb[4]; // ED + EF              
                }


                // R[6, 1] uses case 7 and case 5 unconditionally, the same as in the ordinary
                // branch.
                _beamModel.OutputVariables.R[6, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 5] + maxConcLoadsAtSupport_precomb[7] + maxConcLoadsAtSuppNexttoEnd_precomb[5];   // FE                     
            }




            #endregion Reactions

            // The peaks are reset before scanning, so each call starts every column and case from
            // 0.
            for (var i = 1; i < 8; i++)
            {
                for (var arrayRow = 1; arrayRow < 7; arrayRow++)
                {
                    _beamModel.OutputVariables.MmaxPosUnfactored[arrayRow, i] = 0.0;
                    _beamModel.OutputVariables.MaxDelta[arrayRow, i] = 0.0;
                }
            }

            // The scan keeps the largest M and the largest Delta for each column and case.
            // Starting from 0 means the result is never negative: if every moment in a column lies
            // between -8 and -2, MmaxPosUnfactored stays 0.
            for (var i = 1; i < 8; i++)
            {
                for (var arrayRow = 1; arrayRow < 7; arrayRow++)
                {
                    // dPos.Count is taken from the last case's list. It is 58 for every case,
                    // because each branch adds the same 58 entries, so every evaluated slot is
                    // scanned for every case.
                    for (var arrayCol = 0; arrayCol < dPos.Count; arrayCol++)
                    {
                        // The strict less-than keeps the first of equal maxima. Only the value is
                        // stored, not the slot or position where it occurred.
                        if (_beamModel.OutputVariables.MmaxPosUnfactored[arrayRow, i] < _beamModel.OutputVariables.M[arrayCol, arrayRow, i])
                        {
                            _beamModel.OutputVariables.MmaxPosUnfactored[arrayRow, i] = _beamModel.OutputVariables.M[arrayCol, arrayRow, i];
                        }
                        // Delta is compared the same way as M, so a column whose deflections are
                        // all zero or negative reports 0.
                        if (_beamModel.OutputVariables.MaxDelta[arrayRow, i] < _beamModel.OutputVariables.Delta[arrayCol, arrayRow, i])
                        {
                            _beamModel.OutputVariables.MaxDelta[arrayRow, i] = _beamModel.OutputVariables.Delta[arrayCol, arrayRow, i];
                        }
                    }
                }
            }
            // The returned list holds case 7's sorted positions, still scaled by 1000 and not
            // clamped. The clamped positions for every case are in XPoint.
            return dPos;
        }
        #endregion
    }
}
