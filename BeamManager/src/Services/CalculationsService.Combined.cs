/*
 * Combines the shear, torsion, moment and reaction results of six separate load cases into up to
 * thirteen load combinations per span slot, then reduces them to envelope maxima and records the
 * combination, span and point where each occurs. The steps run in a fixed order. First the
 * support-face offsets X_60 and X_61 are found, and ShearMoment_atX fills point slots 60 and 61 at
 * those offsets. Support moments are then read from the point table, and all outputs are cleared
 * before the weighted sums are built. Envelopes, the combination labels, and finally the service
 * shear, moment and positive service envelope follow, all through shared BeamModel arrays where
 * span, load-case and combination indices start at 1 and point indices at 0.
 */
using Bending;
using BeamManager.Models;
using System;
using System.Collections;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// list.Count is used as the number of analysis points per span. segment is indexed by the
        /// recorded span number K_MmaxPos, which can reach 7. Span slots 6 and 7 are treated as the
        /// left and right cantilevers throughout.
        /// </summary>
        public void Combined(BeamModel _beamModel, ArrayList list, String[] segment)
        {
            Reinf reinf = new Reinf(_beamModel.UnitsVariables.Units);

            // Both depths are zeroed before the offset loops, so every "+ D" and "+ Dv" term in
            // them adds nothing. For example, with SupportLength 400 and UnitDivider 1000, every
            // branch for X_60 gives 0.2.
            _beamModel.OutputVariables.D = 0;
            _beamModel.Calculations.Dv = 0;

            // Tu at Supports
            for (int Id1 = 1; Id1 < 8; ++Id1)
            {
                // Count only matters as zero versus nonzero. It becomes nonzero when any load
                // position on span Id1 that carries a concentrated value lies closer to the left
                // end than the support-face limit.
                int Count = 0;
                for (int Id2 = 1; Id2 < 7; ++Id2)
                {
                    for (int Id3 = 1; Id3 < 7; ++Id3)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // && binds tighter than ||, so the test reads as two grouped
                            // alternatives. Example: with a limit of (SupportLength/2 +
                            // D)/UnitDivider = 0.2, a load at Dist 0.1 with a nonzero Concentrated
                            // entry increments Count.
                            if (_beamModel.Loads.Dist[Id2, Id1] < (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                                && _beamModel.Loads.Concentrated[Id2, Id3, Id1] != 0 || _beamModel.Loads.PreCombined == "y"
                                && _beamModel.Loads.Dist_Precomb[Id2, Id1] < (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                                && _beamModel.Loads.Concentrated_Precomb[Id2, Id1] != 0)
                                ++Count;
                        }
                        else if (_beamModel.Loads.PreCombined == "y")
                        {
                            // This test ignores Id3, so a matching load is counted six times. That
                            // does not change the outcome, because only Count > 0 is checked
                            // afterwards.
                            if (_beamModel.Loads.Dist_Precomb[Id2, Id1] < (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                                && _beamModel.Loads.Concentrated_Precomb[Id2, Id1] != 0)
                                ++Count;
                        }
                    }
                }
                // A concentrated load inside the support zone pins the evaluation point at half
                // the support length. Otherwise the point moves out by Dv for the CSA A23.3-19
                // code string and by D for any other code string.
                if (Count > 0)
                    _beamModel.Calculations.X_60[Id1] = _beamModel.Geometry.SupportLength / 2 / _beamModel.UnitsVariables.UnitDivider;
                else
                {
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                        _beamModel.Calculations.X_60[Id1] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.Calculations.Dv) / _beamModel.UnitsVariables.UnitDivider;
                    else
                        _beamModel.Calculations.X_60[Id1] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider;
                }
            }
            // Tu at Supports
            for (int Id1 = 1; Id1 < 8; ++Id1)
            {
                // Mirrors the loop above for the right end of each span. A load counts when its
                // distance exceeds SpanLength minus the same limit, that is, when it sits within
                // that limit of the right support.
                int Count = 0;
                for (int Id2 = 1; Id2 < 7; ++Id2)
                {
                    for (int Id3 = 1; Id3 < 7; ++Id3)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            if (_beamModel.Loads.Dist[Id2, Id1] > _beamModel.Geometry.SpanLength[Id1] - (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                                && _beamModel.Loads.Concentrated[Id2, Id3, Id1] != 0 || _beamModel.Loads.PreCombined == "y"
                                && _beamModel.Loads.Dist_Precomb[Id2, Id1] > _beamModel.Geometry.SpanLength[Id1] - (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                                && _beamModel.Loads.Concentrated_Precomb[Id2, Id1] != 0)
                                ++Count;
                        }
                        else if (_beamModel.Loads.PreCombined == "y")
                        {
                            if (_beamModel.Loads.Dist_Precomb[Id2, Id1] > _beamModel.Geometry.SpanLength[Id1] - (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                                && _beamModel.Loads.Concentrated_Precomb[Id2, Id1] != 0)
                                ++Count;
                        }
                    }
                }
                // X_61 is stored as a distance measured back from the right end. It is turned into
                // a coordinate, SpanLength - X_61, when ShearMoment_atX is called below.
                if (Count > 0)
                    _beamModel.Calculations.X_61[Id1] = _beamModel.Geometry.SupportLength / 2 / _beamModel.UnitsVariables.UnitDivider;
                else
                {
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                        _beamModel.Calculations.X_61[Id1] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.Calculations.Dv) / _beamModel.UnitsVariables.UnitDivider;
                    else
                        _beamModel.Calculations.X_61[Id1] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider;
                }
            }
            // Decrear V, T and M at Supports
            for (int Id1 = 1; Id1 < 8; ++Id1)
            {
                for (int Id2 = 1; Id2 < 7; ++Id2)
                {
                    // Slots 60 through 65 are cleared for every load case and span slot. Spans
                    // skipped by the condition below therefore keep zeros there, and the
                    // combination sums later read zero at those slots.
                    _beamModel.OutputVariables.V[60, Id2, Id1] = _beamModel.OutputVariables.T[60, Id2, Id1] = _beamModel.OutputVariables.M[60, Id2, Id1] = _beamModel.OutputVariables.Delta[60, Id2, Id1] = 0;
                    _beamModel.OutputVariables.V[61, Id2, Id1] = _beamModel.OutputVariables.T[61, Id2, Id1] = _beamModel.OutputVariables.M[61, Id2, Id1] = _beamModel.OutputVariables.Delta[61, Id2, Id1] = 0;
                    _beamModel.OutputVariables.V[62, Id2, Id1] = _beamModel.OutputVariables.T[62, Id2, Id1] = _beamModel.OutputVariables.M[62, Id2, Id1] = _beamModel.OutputVariables.Delta[62, Id2, Id1] = 0;
                    _beamModel.OutputVariables.V[63, Id2, Id1] = _beamModel.OutputVariables.T[63, Id2, Id1] = _beamModel.OutputVariables.M[63, Id2, Id1] = _beamModel.OutputVariables.Delta[63, Id2, Id1] = 0;
                    _beamModel.OutputVariables.V[64, Id2, Id1] = _beamModel.OutputVariables.T[64, Id2, Id1] = _beamModel.OutputVariables.M[64, Id2, Id1] = _beamModel.OutputVariables.Delta[64, Id2, Id1] = 0;
                    _beamModel.OutputVariables.V[65, Id2, Id1] = _beamModel.OutputVariables.T[65, Id2, Id1] = _beamModel.OutputVariables.M[65, Id2, Id1] = _beamModel.OutputVariables.Delta[65, Id2, Id1] = 0;
                }
                // Only some span slots are evaluated. Indices below NumberOfSupports are interior
                // spans (3 supports give spans 1 and 2), and slots 6 and 7 are included only when
                // the left or right cantilever flag is "y".
                if (Id1 < _beamModel.Geometry.NumberOfSupports || (Id1 == 6 && _beamModel.Geometry.LeftCantExists == "y") || (Id1 == 7 && _beamModel.Geometry.RightCantExists == "y"))
                {
                    // Slot 60 is requested at the left support-face point and slot 61 at the right
                    // one. Later code reads the combined torsion and shear at exactly these two
                    // slots as the span-end values.
                    ShearMoment_atX(_beamModel, 60, Id1, _beamModel.Calculations.X_60[Id1]);
                    ShearMoment_atX(_beamModel, 61, Id1, _beamModel.Geometry.SpanLength[Id1] - _beamModel.Calculations.X_61[Id1]);
                }
            }
            // M at supports
            for (int Id2 = 1; Id2 < 7; ++Id2)
            {
                // For every span before the last support, the support moment is taken at the point
                // whose XPoint is exactly 0. If several points match, the last one in the list
                // wins; if none match, the value stays 0.
                for (int Id1 = 1; Id1 < _beamModel.Geometry.NumberOfSupports; ++Id1)
                {
                    _beamModel.OutputVariables.M_Support[Id1, Id2] = 0;
                    for (int Id3 = 0; Id3 < list.Count; ++Id3)
                    {
                        if (_beamModel.OutputVariables.XPoint[Id3, Id1] == 0)
                            _beamModel.OutputVariables.M_Support[Id1, Id2] = _beamModel.OutputVariables.M[Id3, Id2, Id1];
                    }
                }
                // The last support has no span to its right, so its moment comes from the end of
                // span NumberOfSupports - 1. Example: with 3 supports, M_Support[3, Id2] comes
                // from span 2 at XPoint = SpanLength[2].
                _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, Id2] = 0;
                for (int Id3 = 0; Id3 < list.Count; ++Id3)
                {
                    // The comparison uses exact floating-point equality, so the end point must be
                    // stored with the same value as SpanLength to match.
                    if (_beamModel.OutputVariables.XPoint[Id3, _beamModel.Geometry.NumberOfSupports - 1] == _beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1])
                        _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, Id2] = _beamModel.OutputVariables.M[Id3, Id2, _beamModel.Geometry.NumberOfSupports - 1];
                }
            }
            // Decrear Vu, Tu, and Mu
            for (int Id1 = 1; Id1 < 8; ++Id1)
            {
                // Resets the envelope and combined arrays before the sums and maxima below.
                // Because maxima start at 0, positive envelopes never end below 0 and negative
                // ones never end above 0.
                _beamModel.OutputVariables.TuMaxAbs[Id1] = 0;
                for (int Id2 = 1; Id2 < 13; ++Id2)
                {
                    // Combinations run only 1 to 12 here, while the combination loop below writes
                    // combination 13 too. Both branches of that loop overwrite entry 13 of _Vu,
                    // _Tu and _Mu for all 64 points.
                    _beamModel.OutputVariables.Vu_MaxAbs[Id2, Id1] = _beamModel.OutputVariables.Mu_MaxAbs[Id2, Id1] = 0;
                    _beamModel.OutputVariables.Mu_MaxPos[Id2, Id1] = _beamModel.OutputVariables.Mu_MaxNeg[Id2, Id1] = 0;
                    _beamModel.OutputVariables.Vu_MaxPos[Id2, Id1] = _beamModel.OutputVariables.Vu_MaxNeg[Id2, Id1] = 0;
                    // These per-span values do not depend on Id2, so the same entries are cleared
                    // on each pass.
                    _beamModel.OutputVariables.AsReqPos[Id1] = _beamModel.OutputVariables.AsReqNeg[Id1] = 0;
                    _beamModel.OutputVariables.MmaxPosService[Id2, Id1] = 0;
                    _beamModel.OutputVariables.Vu_MaxPosAllSpans[Id2] = _beamModel.OutputVariables.Vu_MaxNegAllSpans[Id2] = _beamModel.OutputVariables.Mu_MaxPosAllSpans[Id2] = _beamModel.OutputVariables.Mu_MaxNegAllSpans[Id2] = 0;
                    for (int Id3 = 0; Id3 < 64; ++Id3)
                        _beamModel.OutputVariables._Vu[Id3, Id2, Id1] = _beamModel.OutputVariables._Tu[Id3, Id2, Id1] = _beamModel.OutputVariables._Mu[Id3, Id2, Id1] = 0;
                    _beamModel.OutputVariables._Mu_Support[Id1, Id2] = 0;
                }
            }
            // MMaxPos and MMaxNeg start at 0, so they record only strictly positive and strictly
            // negative moments. If none occur, J_MmaxPos, K_MmaxPos, J_MmaxNeg and K_MmaxNeg are
            // not assigned in this method and keep their previous values.
            _beamModel.OutputVariables.AsMinRatioMaximum = _beamModel.OutputVariables.AsMaxRatioMaximum = 0;
            _beamModel.OutputVariables.MMaxPos = 0;
            _beamModel.OutputVariables.MMaxNeg = 0;
            //combination Vu, Tu, and Mu
            for (int i = 1; i < 8; ++i)
            {
                // Builds combinations 1 to 13 over all 64 point slots, including support-face
                // slots 60 and 61, for every span slot 1 to 7.
                for (int j = 1; j < 14; ++j)
                {
                    for (int k = 0; k < 64; ++k)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // When Asd is "n", each combination uses row j-1 of the factored
                            // table, otherwise the service table. In both cases column c weights
                            // load case c+1.
                            if (_beamModel.Loads.Asd == "n")
                            {
                                // This is a weighted sum over the six load cases at one point.
                                // Example: row (1.2, 1.6, 0, 0, 0, 0) with V = 10 for case 1 and 5
                                // for case 2 gives 1.2*10 + 1.6*5 = 20.
                                _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.V[k, 1, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.V[k, 2, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.V[k, 3, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.V[k, 4, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.V[k, 5, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.V[k, 6, i];
                                _beamModel.OutputVariables._Tu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.T[k, 1, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.T[k, 2, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.T[k, 3, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.T[k, 4, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.T[k, 5, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.T[k, 6, i];
                                _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.M[k, 1, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.M[k, 2, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.M[k, 3, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.M[k, 4, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.M[k, 5, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.M[k, 6, i];
                                // The support moment and reaction sums do not depend on k, so they
                                // are recomputed with identical results for every point. Here i
                                // serves as a support index rather than a span index.
                                _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.M_Support[i, 1] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.M_Support[i, 2] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.M_Support[i, 3] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.M_Support[i, 4] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.M_Support[i, 5] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.M_Support[i, 6];
                                _beamModel.OutputVariables.Ru[i, j] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.R[i, 1] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.R[i, 2] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.R[i, 3] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.R[i, 4] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.R[i, 5] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.R[i, 6];
                            }
                            else
                            {
                                // Uses the same sums as the factored branch but with service
                                // weights, so Ru holds service-level reactions when Asd is not
                                // "n".
                                _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.V[k, 1, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.V[k, 2, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.V[k, 3, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.V[k, 4, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.V[k, 5, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.V[k, 6, i];
                                _beamModel.OutputVariables._Tu[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.T[k, 1, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.T[k, 2, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.T[k, 3, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.T[k, 4, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.T[k, 5, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.T[k, 6, i];
                                _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.M[k, 1, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.M[k, 2, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.M[k, 3, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.M[k, 4, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.M[k, 5, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.M[k, 6, i];
                                _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.M_Support[i, 1] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.M_Support[i, 2] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.M_Support[i, 3] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.M_Support[i, 4] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.M_Support[i, 5] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.M_Support[i, 6];
                                _beamModel.OutputVariables.Ru[i, j] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.R[i, 1] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.R[i, 2] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.R[i, 3] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.R[i, 4] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.R[i, 5] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.R[i, 6];
                            }
                        }
                        else
                        {
                            // Pre-combined loads already hold the combined effect in load case 1.
                            // Every combination j therefore receives an unscaled copy of case 1,
                            // and all combinations come out equal.
                            _beamModel.OutputVariables._Vu[0, j, i] = _beamModel.OutputVariables.V[0, 1, i];
                            _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.OutputVariables.V[k, 1, i];
                            _beamModel.OutputVariables._Tu[0, j, i] = _beamModel.OutputVariables.T[0, 1, i];
                            _beamModel.OutputVariables._Tu[k, j, i] = _beamModel.OutputVariables.T[k, 1, i];
                            _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.OutputVariables.M[k, 1, i];
                            _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.OutputVariables.M_Support[i, 1];
                            // Only this branch assigns Ru_Service in this method; with separate
                            // load cases it keeps its prior contents.
                            _beamModel.OutputVariables.Ru_Service[i, j] = _beamModel.OutputVariables.Ru[i, j] = _beamModel.OutputVariables.R[i, 1];
                        }
                    }
                }
            }
            // _tmax for all spans
            _beamModel.Calculations.TuLeftMax = _beamModel.Calculations.TuRightMax = 0;
            // When no torsion is nonzero, the recorded combination and span indices stay at their
            // default of 1. K_TmaxPos and K_TmaxNeg are single values, so resetting them inside
            // the loop repeats the same assignment.
            for (int i = 1; i < 8; ++i)
            {
                _beamModel.Calculations.TuLeft[i] = 0;
                _beamModel.Calculations.TuRight[i] = 0;
                _beamModel.Calculations.J_TmaxPos[i] = _beamModel.Calculations.J_TmaxNeg[i] = 1;
                _beamModel.Calculations.K_TmaxPos = _beamModel.Calculations.K_TmaxNeg = 1;
            }

            // Scans only combinations 1 to 5 at the left face (slot 60) and right face (slot 61).
            // It keeps per-span maxima with their combination, plus a beam-wide maximum with its
            // span.
            for (int i = 1; i < 8; ++i)
            {
                for (int j = 1; j < 6; ++j)
                {
                    // The strict < keeps the first combination on ties. For example, equal torsion
                    // of 3.0 in combinations 2 and 4 leaves J_TmaxPos at 2.
                    if (_beamModel.Calculations.TuLeft[i] < Math.Abs(_beamModel.OutputVariables._Tu[60, j, i]))
                    {
                        _beamModel.Calculations.TuLeft[i] = Math.Abs(_beamModel.OutputVariables._Tu[60, j, i]);
                        _beamModel.Calculations.J_TmaxPos[i] = j; // don't continue to LRFD factored for RC U-3.2.5.12.1 requirement
                    }
                    if (_beamModel.Calculations.TuRight[i] < Math.Abs(_beamModel.OutputVariables._Tu[61, j, i]))
                    {
                        _beamModel.Calculations.TuRight[i] = Math.Abs(_beamModel.OutputVariables._Tu[61, j, i]);
                        _beamModel.Calculations.J_TmaxNeg[i] = j; // see above
                    }
                    // Beam-wide maxima compare across all span slots, so K_TmaxPos ends as the
                    // span of the largest left-face torsion. On ties the earlier span wins.
                    if (_beamModel.Calculations.TuLeftMax < Math.Abs(_beamModel.OutputVariables._Tu[60, j, i]))
                    {
                        _beamModel.Calculations.TuLeftMax = Math.Abs(_beamModel.OutputVariables._Tu[60, j, i]);
                        _beamModel.Calculations.K_TmaxPos = i;
                    }
                    if (_beamModel.Calculations.TuRightMax < Math.Abs(_beamModel.OutputVariables._Tu[61, j, i]))
                    {
                        _beamModel.Calculations.TuRightMax = Math.Abs(_beamModel.OutputVariables._Tu[61, j, i]);
                        _beamModel.Calculations.K_TmaxNeg = i;
                    }
                }
            }
            /* to use bending, moment for all spans */
            for (int i = 1; i < 8; ++i)
            {
                // Unlike the maximum scan above, these absolute end torsions are kept for all
                // thirteen combinations.
                for (int j = 1; j < 14; ++j)
                {
                    _beamModel.Calculations.Tu_Use_Left[j, i] = Math.Abs(_beamModel.OutputVariables._Tu[60, j, i]);
                    _beamModel.Calculations.Tu_Use_Right[j, i] = Math.Abs(_beamModel.OutputVariables._Tu[61, j, i]);
                }
            }
            for (int i = 1; i < 8; ++i)
            {
                for (int j = 1; j < 14; ++j)
                {
                    _beamModel.OutputVariables.Mu_MaxNegLeft[j, i] = _beamModel.OutputVariables.Mu_MaxNegRight[j, i] = 0.0;
                }
            }
            for (int i = 1; i < 8; ++i)
            {
                for (int j = 1; j < 13; ++j)
                {
                    for (int k = 0; k < 64; ++k)
                    {
                        // Absolute shear and moment maxima cover all 64 slots, so the support-face
                        // values at slots 60 and 61 count toward them.
                        if (_beamModel.OutputVariables.Vu_MaxAbs[j, i] < Math.Abs(_beamModel.OutputVariables._Vu[k, j, i]))
                            _beamModel.OutputVariables.Vu_MaxAbs[j, i] = Math.Abs(_beamModel.OutputVariables._Vu[k, j, i]);
                        if (_beamModel.OutputVariables.Mu_MaxAbs[j, i] < Math.Abs(_beamModel.OutputVariables._Mu[k, j, i]))
                            _beamModel.OutputVariables.Mu_MaxAbs[j, i] = Math.Abs(_beamModel.OutputVariables._Mu[k, j, i]);
                    }
                    // The signed envelopes scan only points 0 to 57, which leaves out the
                    // support-face slots.
                    for (int k = 0; k < 58; ++k)
                    {
                        if (_beamModel.OutputVariables.Mu_MaxPos[j, i] < _beamModel.OutputVariables._Mu[k, j, i])
                            _beamModel.OutputVariables.Mu_MaxPos[j, i] = _beamModel.OutputVariables._Mu[k, j, i];
                        if (_beamModel.OutputVariables.Mu_MaxPosAllSpans[j] < _beamModel.OutputVariables._Mu[k, j, i])
                            _beamModel.OutputVariables.Mu_MaxPosAllSpans[j] = _beamModel.OutputVariables._Mu[k, j, i];
                        // Math.Min(0, ...) clamps positive moments to 0, so only negative values
                        // can lower the envelope. I_MmaxNeg is one value shared by all spans and
                        // combinations, so it ends as the point index of the last improvement in
                        // the whole scan.
                        if (_beamModel.OutputVariables.Mu_MaxNeg[j, i] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxNeg[j, i] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                            _beamModel.OutputVariables.I_MmaxNeg = k;
                        }
                        // Separate Mu_MaxNeg for MmaxNegLeft and MmaxNegRight
                        if (_beamModel.OutputVariables.XPoint[k, i] < _beamModel.Geometry.SpanLength[i] / 2)
                        {
                            // Points with XPoint below half the span go to the left envelope, and
                            // all others to the right. For example, on a 6.0 span a point at 3.0
                            // counts as right. I_MmaxNegLeft and I_MmaxNegRight are likewise
                            // overwritten across spans and combinations.
                            if (_beamModel.OutputVariables.Mu_MaxNegLeft[j, i] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                            {
                                _beamModel.OutputVariables.Mu_MaxNegLeft[j, i] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                                _beamModel.OutputVariables.I_MmaxNegLeft = k;
                            }
                        }
                        else
                        {
                            if (_beamModel.OutputVariables.Mu_MaxNegRight[j, i] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                            {
                                _beamModel.OutputVariables.Mu_MaxNegRight[j, i] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                                _beamModel.OutputVariables.I_MmaxNegRight = k;
                            }
                        }
                        if (_beamModel.OutputVariables.Mu_MaxNegAllSpans[j] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                            _beamModel.OutputVariables.Mu_MaxNegAllSpans[j] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                        // TuMaxAbs is kept per span only, taken over combinations 1 to 12 and
                        // points 0 to 57.
                        if (_beamModel.OutputVariables.TuMaxAbs[i] < Math.Abs(_beamModel.OutputVariables._Tu[k, j, i]))
                            _beamModel.OutputVariables.TuMaxAbs[i] = Math.Abs(_beamModel.OutputVariables._Tu[k, j, i]);
                    }
                    // The support scan below reads this copy, which is made for span slots 1 to 7.
                    // That scan therefore depends on NumberOfSupports not exceeding 7.
                    _beamModel.OutputVariables._Mu_SupportUse[i, j] = _beamModel.OutputVariables._Mu_Support[i, j];
                    if (_beamModel.OutputVariables.MMaxPos < _beamModel.OutputVariables.Mu_MaxPos[j, i])
                    {
                        _beamModel.OutputVariables.MMaxPos = _beamModel.OutputVariables.Mu_MaxPos[j, i];
                        _beamModel.OutputVariables.J_MmaxPos = j;
                        // Cantilever slots are clamped to the last interior span. For example,
                        // with 3 supports a maximum found in span slot 7 records K_MmaxPos = 2.
                        _beamModel.OutputVariables.K_MmaxPos = Math.Min(i, _beamModel.Geometry.NumberOfSupports - 1);
                    }
                    // Vu_MaxPos takes only the left-face shear and starts from 0. A span whose
                    // left-face shear is negative in every combination keeps 0.
                    if (_beamModel.OutputVariables.Vu_MaxPos[j, i] < _beamModel.OutputVariables._Vu[60, j, i])
                        _beamModel.OutputVariables.Vu_MaxPos[j, i] = _beamModel.OutputVariables._Vu[60, j, i];
                    if (_beamModel.OutputVariables.Vu_MaxPosAllSpans[j] < Math.Max(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i])) // Maximum Vu max at right or left end of span
                        _beamModel.OutputVariables.Vu_MaxPosAllSpans[j] = Math.Max(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]);
                    // Vu_MaxNeg uses only the right-face shear at slot 61 and never rises above 0.
                    if (_beamModel.OutputVariables.Vu_MaxNeg[j, i] > Math.Min(0, _beamModel.OutputVariables._Vu[61, j, i]))
                        _beamModel.OutputVariables.Vu_MaxNeg[j, i] = Math.Min(0, _beamModel.OutputVariables._Vu[61, j, i]);
                    if (_beamModel.OutputVariables.Vu_MaxNegAllSpans[j] > Math.Min(0, Math.Min(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i])))
                        _beamModel.OutputVariables.Vu_MaxNegAllSpans[j] = Math.Min(0, Math.Min(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]));
                }
            }
            // MmaxNeg at supports for all Segments
            for (int i = 1; i <= _beamModel.Geometry.NumberOfSupports; ++i)
            {
                // Scans support moments for combinations 1 to 12. Here K_MmaxNeg records a support
                // number, not a span number.
                for (int j = 1; j < 13; ++j)
                {
                    if (_beamModel.OutputVariables.MMaxNeg > _beamModel.OutputVariables._Mu_SupportUse[i, j])
                    {
                        _beamModel.OutputVariables.MMaxNeg = _beamModel.OutputVariables._Mu_SupportUse[i, j];
                        _beamModel.OutputVariables.J_MmaxNeg = j;
                        _beamModel.OutputVariables.K_MmaxNeg = i;
                    }
                }
            }
            // With a single support there is no interior support moment, so the moment at point 0
            // of span slot 7 is also considered. A more negative value there records 7 for both
            // K_MmaxPos and K_MmaxNeg.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                for (int j = 1; j < 13; ++j)
                {
                    if (_beamModel.OutputVariables.MMaxNeg > _beamModel.OutputVariables._Mu[0, j, 7])
                    {
                        _beamModel.OutputVariables.MMaxNeg = _beamModel.OutputVariables._Mu[0, j, 7];
                        _beamModel.OutputVariables.J_MmaxNeg = j;
                        _beamModel.OutputVariables.K_MmaxPos = 7;
                        _beamModel.OutputVariables.K_MmaxNeg = 7;
                    }
                }
            }
            //==========================================================================================================
            _beamModel.OutputVariables.Comb_MmaxPos = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_MmaxPos];
            // The recorded indices select labels: Combo is indexed by combination number and
            // segment by span number. Both arrays must cover whatever indices were stored above.
            _beamModel.OutputVariables.Segment_MmaxPos = segment[_beamModel.OutputVariables.K_MmaxPos];
            _beamModel.OutputVariables.Comb_MmaxNeg = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_MmaxNeg];
            // Supports before the last one give location 4. The last support, or slot 7 when there
            // is only one support, gives 6.
            if (_beamModel.OutputVariables.K_MmaxNeg < _beamModel.Geometry.NumberOfSupports)
                _beamModel.OutputVariables.Location_MmaxNeg = 4;
            else
                _beamModel.OutputVariables.Location_MmaxNeg = 6;

            //Shear and Moment for Service 
            for (int Id1 = 1; Id1 < 8; ++Id1)
            {
                // Service sums cover combinations 1 to 13 but only points 0 to list.Count - 1.
                // They always use the service table, whatever Asd is.
                for (int Id2 = 1; Id2 < 14; ++Id2)
                {
                    for (int Id3 = 0; Id3 < list.Count; ++Id3)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Uses the same six-term weighted sum as the combination loop, with
                            // weights from ServiceFactors row Id2 - 1.
                            _beamModel.OutputVariables._Vs[Id3, Id2, Id1] = _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 0] * _beamModel.OutputVariables.V[Id3, 1, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 1] * _beamModel.OutputVariables.V[Id3, 2, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 2] * _beamModel.OutputVariables.V[Id3, 3, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 3] * _beamModel.OutputVariables.V[Id3, 4, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 4] * _beamModel.OutputVariables.V[Id3, 5, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 5] * _beamModel.OutputVariables.V[Id3, 6, Id1];
                            _beamModel.OutputVariables._Ms[Id3, Id2, Id1] = _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 0] * _beamModel.OutputVariables.M[Id3, 1, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 1] * _beamModel.OutputVariables.M[Id3, 2, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 2] * _beamModel.OutputVariables.M[Id3, 3, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 3] * _beamModel.OutputVariables.M[Id3, 4, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 4] * _beamModel.OutputVariables.M[Id3, 5, Id1] + _beamModel.Calculations.CombDlg.ServiceFactors[Id2 - 1, 5] * _beamModel.OutputVariables.M[Id3, 6, Id1];
                        }
                        else
                        {
                            // Pre-combined input copies load case 1 unscaled into every service
                            // combination, as in the factored loop.
                            _beamModel.OutputVariables._Vs[Id3, Id2, Id1] = _beamModel.OutputVariables.V[Id3, 1, Id1];
                            _beamModel.OutputVariables._Ms[Id3, Id2, Id1] = _beamModel.OutputVariables.M[Id3, 1, Id1];
                        }
                    }
                }
            }
            // Positive service moment envelope, taken from the service moments computed above
            for (int i = 1; i < 8; ++i)
            {
                // Covers combinations 1 to 12 and points 0 to 57, starting from the 0 set in the
                // clearing loop. Spans with no positive service moment therefore keep 0.
                for (int j = 1; j < 13; ++j)
                {
                    for (int k = 0; k < 58; ++k)
                    {
                        if (_beamModel.OutputVariables.MmaxPosService[j, i] < _beamModel.OutputVariables._Ms[k, j, i])
                            _beamModel.OutputVariables.MmaxPosService[j, i] = _beamModel.OutputVariables._Ms[k, j, i];
                    }
                }
            }
        }
    }
}
