/*
 * Turns the raw deflection results already stored in OutputVariables into per-case deflections for
 * each span and cantilever, then scores them against the user's limits. The method first seeds
 * every effective-inertia slot. It then takes one of two branches: separate load deltas, or a
 * single combined delta split by DeadPercent and LivePercent. Each branch runs a span loop and
 * then handles each existing cantilever, computing dead first because every later case subtracts
 * it. The allowances, the L/n control count, the span maxima, the ratios and the governing side
 * follow in that order, each stage reading what the previous one wrote into OutputVariables. The
 * caller supplies segment, indexed by location, and the entry for the governing location is copied
 * out at the end.
 */
using System;
using System.Linq;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {

        /// <summary>
        /// Fills Deflection[case, location] for cases 1–8: dead, dead+live, dead+roof, dead+snow,
        /// dead+wind, the max of cases 3–5, sustained and long-term. Locations 1–5 are spans, one
        /// per pair of adjacent supports; 6 is the left cantilever and 7 the right. It then sets
        /// the allowable deflections, the L/n control count, the governing ratios and the governing
        /// location. MaxDelta, SlopeLeft, SlopeRight, Lambda and Ec are read from OutputVariables,
        /// so they must be filled before this runs. Cases 2–7 are stored as increments over the
        /// dead-load deflection, not as totals.
        /// </summary>
        public void Deflections(BeamModel _beamModel, string[] segment)
        {
            // Span ratios for criteria A–D. DeflectionRatioAux_A is declared without a value and
            // is first written in the reset block ahead of the ratio section. C# definite
            // assignment requires that write before any read, so a read moved above that block
            // would not compile.
            double DeflectionRatioAux_A, DeflectionRatioAux_B = 0, DeflectionRatioAux_C = 0, DeflectionRatioAux_D = 0;
            // _C locals hold left-cantilever ratios and _R locals right-cantilever ratios. They
            // stay 0 for a cantilever that does not exist, so taking the max across them yields
            // the side that does.
            double AuxAllowA_C = 0, AuxAllowB_C = 0, AuxAllowC_C = 0, AuxAllowD_C = 0;
            // AuxAllowC_R has a second job. At the end it is compared for equality with
            // CantileverRatioAux_C to decide whether location 7 or 6 governs, so each ratio branch
            // leaves it holding a value that can match that maximum.
            double AuxAllowA_R = 0, AuxAllowB_R = 0, AuxAllowC_R = 0, AuxAllowD_R = 0;

            // Per-criterion worst cantilever ratio, the larger of the left and right values. With
            // no cantilevers all four stay 0, so the span ratios win the final comparison as soon
            // as one of them is above 0.
            double CantileverRatioAux_A = 0, CantileverRatioAux_B = 0, CantileverRatioAux_C = 0, CantileverRatioAux_D = 0;

            //-----------------------------------------------
            //Initialize the Values of the Effective Inertia
            for (int i = 1; i < 8; i++)
            {
                // Every location 1–7 and every load case starts from Properties.Inertia. Nothing
                // below changes these, so all the per-case Ieff divisors in this method hold the
                // same value.
                _beamModel.OutputVariables.IeffAvgDead[i] = _beamModel.Properties.Inertia;
                // The six arrays cover dead, dead+live, sustained, dead+roof, dead+snow and
                // dead+wind. Each case formula below divides by its own array, so giving one of
                // them a different value would change only that case's stiffness, and the
                // subtract-dead step would then no longer cancel the dead part exactly. Index 0 is
                // not written by this loop.
                _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] = _beamModel.Properties.Inertia;
                _beamModel.OutputVariables.IeffAvgLiveSustained[i] = _beamModel.Properties.Inertia;
                _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = _beamModel.Properties.Inertia;
                _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] = _beamModel.Properties.Inertia;
                _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] = _beamModel.Properties.Inertia;
            }
            //-----------------------------------------------
            //-----------------------------------------------
            //IF no pre-combined:
            if (_beamModel.Loads.PreCombined == "n")
            {

                //Initialize Deflection[8,7]
                for (int i = 1; i < 8; i++)
                {
                    // This clears all eight cases at all seven locations. A missing cantilever
                    // then reads 0 at location 6 or 7, and the cantilever Math.Max comparisons and
                    // ratios rely on that rather than on results left from an earlier run.
                    for (int j = 1; j < 9; j++)
                    {
                        // The first index is the load case (1–8) and the second the location
                        // (1–7). Index 0 on either axis is never written here, and every later
                        // read uses indices from 1 up.
                        _beamModel.OutputVariables.Deflection[j,i] = 0;
                    } 
                }

                //Spans deflections----

                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                {
                    //Case 1. Dead
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Span index i must stay below 6, because slots 6 and 7 belong to the
                        // cantilevers. The delta is divided by Ec × I / 144 and then multiplied by
                        // 12. Example: MaxDelta = 100, Ec = 3600, I = 1000 gives 100 / 25000 × 12
                        // = 0.048.
                        _beamModel.OutputVariables.Deflection[1, i] = (_beamModel.OutputVariables.MaxDelta[1, i] / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[i] / 144)) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Example: MaxDelta = 100, Ec = 30000, I = 50000 gives Ec / 10 × I / 10000
                        // = 3000 × 5 = 15000, and 100 / 15000 × 100 = 0.667. Every si formula
                        // below repeats this divisor and the factor 100.
                        _beamModel.OutputVariables.Deflection[1, i] = (_beamModel.OutputVariables.MaxDelta[1, i] / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000)) * 100;
                    }
                    else
                    {
                        // This branch takes any Units value other than "us" or "si", including
                        // null. Ec is divided by 1000 instead of 10, so the inputs from the "si"
                        // example give 66.7 here.
                        _beamModel.OutputVariables.Deflection[1, i] = (_beamModel.OutputVariables.MaxDelta[1, i] / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000)) * 100;
                    }
                    //Case 2. Dead+Live
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Example with the us inputs from case 1 and MaxDelta[2] = 50: (100 + 50)
                        // / 25000 × 12 = 0.072. Removing the dead 0.048 leaves 0.024. Because
                        // every Ieff here is Properties.Inertia, that equals 50 / 25000 × 12, the
                        // live delta taken alone.
                        _beamModel.OutputVariables.Deflection[2, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[2, i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 144)) * 12;
                        // The case is computed with dead and live together, each case with its own
                        // Ieff, and then the dead-load deflection is removed. Only the live
                        // increment is stored, so case 1 must already be set for this location.
                        _beamModel.OutputVariables.Deflection[2, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Example with the si inputs and MaxDelta[2] = 50: 150 / 15000 × 100 = 1.0
                        // in total. Subtracting the dead 0.667 stores 0.333 as the live increment.
                        _beamModel.OutputVariables.Deflection[2, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[2, i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[2, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        // Both this total and the Deflection[1, i] it subtracts come from the Ec /
                        // 1000 form, because Units is the same string at every test in one pass.
                        // The two numbers therefore share a scale.
                        _beamModel.OutputVariables.Deflection[2, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[2, i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[2, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    //Case 3. Dead + Live roof
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Roof live is MaxDelta index 3. Like case 2 it is stored as an increment,
                        // so cases 3, 4 and 5 each hold only their own extra load and can be
                        // compared directly when case 6 takes their maximum.
                        _beamModel.OutputVariables.Deflection[3, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[3, i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[3, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Example with the si inputs and MaxDelta[3] = 20: 120 / 15000 × 100 =
                        // 0.8, so the stored roof increment is 0.8 − 0.667 = 0.133.
                        _beamModel.OutputVariables.Deflection[3, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[3, i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[3, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[3, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[3, i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[3, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    //Case 4. Dead + Snow
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Snow uses MaxDelta index 4 and the IeffAvgDeadPlusSnow divisor. The same
                        // dead-removal step follows it.
                        _beamModel.OutputVariables.Deflection[4, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[4, i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[4, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Example with the si inputs and MaxDelta[4] = 30: 130 / 15000 × 100 =
                        // 0.867, leaving a snow increment of 0.2. That is larger than the roof
                        // value 0.133 in the case-6 comparison.
                        _beamModel.OutputVariables.Deflection[4, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[4, i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[4, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[4, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[4, i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[4, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    //Case 5. Dead + Wind
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Wind uses MaxDelta index 5. A negative wind delta gives a negative
                        // increment here, which case 6 passes over whenever roof or snow is
                        // larger. If all three are negative, case 6 stores the least negative one.
                        _beamModel.OutputVariables.Deflection[5, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[5, i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[5, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Example with the si inputs and MaxDelta[5] = 10: 110 / 15000 × 100 =
                        // 0.733, a wind increment of 0.067. With the roof and snow values above,
                        // case 6 takes the snow 0.2.
                        _beamModel.OutputVariables.Deflection[5, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[5, i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[5, i] -= _beamModel.OutputVariables.Deflection[1, i];

                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[5, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + _beamModel.OutputVariables.MaxDelta[5, i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[5, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    //Case 6. Dead + Max(Roof, Snow, Wind) 
                    _beamModel.OutputVariables.Deflection[6, i] = Math.Max(Math.Max(_beamModel.OutputVariables.Deflection[3, i], _beamModel.OutputVariables.Deflection[4, i]), _beamModel.OutputVariables.Deflection[5, i]);

                    //Case 7. Dead + live sustained
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // LiveContinuousPercent of the live and roof-live deltas is added to dead.
                        // Example: 25 gives 0.25 × (MaxDelta[2] + MaxDelta[3]). The dead
                        // deflection is then removed, as in the other cases.
                        _beamModel.OutputVariables.Deflection[7, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, i] + _beamModel.OutputVariables.MaxDelta[3, i])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 144)) * 12;
                        // LiveContinuousPercent scales only the live and roof terms. A percent of
                        // 0 leaves the dead delta alone, so the increment comes out 0, and a
                        // percent of 100 makes it the sum of the live and roof-live increments.
                        _beamModel.OutputVariables.Deflection[7, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Example with the si inputs, dead 100, live 50, roof 20 and percent 25:
                        // (100 + 0.25 × 70) / 15000 × 100 = 0.783. Removing 0.667 leaves 0.117 as
                        // the sustained increment.
                        _beamModel.OutputVariables.Deflection[7, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, i] + _beamModel.OutputVariables.MaxDelta[3, i])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[7, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        // This is the sustained case in the Ec / 1000 form. With
                        // LiveContinuousPercent 0 the numerator is MaxDelta[1, i] alone, and after
                        // the dead value is subtracted the stored increment is 0.
                        _beamModel.OutputVariables.Deflection[7, i] = ((_beamModel.OutputVariables.MaxDelta[1, i] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, i] + _beamModel.OutputVariables.MaxDelta[3, i])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000)) * 100;
                        // Case 8 just below reads cases 1, 2 and 7 for this span, so it must stay
                        // after them. It is live increment + Lambda[i] × (dead + sustained
                        // increment). Example: live 0.3, Lambda 2, dead 0.2, sustained 0.05 gives
                        // 0.3 + 2 × 0.25 = 0.8.
                        _beamModel.OutputVariables.Deflection[7, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    //Case 8. 50% LT + Dead
                    _beamModel.OutputVariables.Deflection[8, i] = _beamModel.OutputVariables.Deflection[2, i] + _beamModel.OutputVariables.Lambda[i] * (_beamModel.OutputVariables.Deflection[1, i] + _beamModel.OutputVariables.Deflection[7, i]);

                }

                //Left Cantilever----

                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    //Case 1. Dead
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The tip deflection is the cantilever's own MaxDelta plus the rotation at
                        // the left end of span 1 times the cantilever length SpanLength[6].
                        _beamModel.OutputVariables.Deflection[1, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[6] / 144)) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // The slope term is added before the stiffness division, so slope × length
                        // joins MaxDelta in one numerator. Example: MaxDelta 40, slope 2, length 5
                        // gives 50, which with Ec 30000 and I 50000 becomes 50 / 15000 × 100 =
                        // 0.333.
                        _beamModel.OutputVariables.Deflection[1, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000)) * 100;
                    }
                    else
                    {
                        // This is the same tip sum in the Ec / 1000 form. A negative SlopeLeft[1,
                        // 1, 1] reduces the numerator, so the dead tip value can be smaller than
                        // MaxDelta[1, 6] alone would give.
                        _beamModel.OutputVariables.Deflection[1, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000)) * 100;
                    }
                    //Case 2. Dead+Live
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The dead and live slope terms (middle index 1 and 2) are both added.
                        // After case 1 is subtracted, the increment is (MaxDelta[2, 6] +
                        // SlopeLeft[1, 2, 1] × SpanLength[6]) over the stiffness. Example: live
                        // MaxDelta 10, live slope 1, length 5 gives 15 / 25000 × 12 = 0.0072.
                        _beamModel.OutputVariables.Deflection[2, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[2, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 2, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[2, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // This is the si version of the dead-plus-live tip value. Since all Ieff
                        // values are equal, the stored increment is the live delta plus the live
                        // slope term, divided by Ec / 10 × I / 10000 and multiplied by 100.
                        _beamModel.OutputVariables.Deflection[2, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[2, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 2, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[2, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[2, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[2, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 2, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[2, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    //Case 3. Dead + Live roof
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Roof live adds slope index 3 to the dead slope, so the roof increment
                        // includes its own rotation at the end of span 1 carried out to the tip.
                        _beamModel.OutputVariables.Deflection[3, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[3, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 3, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[3, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[3, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[3, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 3, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[3, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[3, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[3, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 3, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[3, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    //Case 4. Dead + Snow
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Snow adds slope index 4, and wind below adds index 5. Each case pairs
                        // the matching MaxDelta first index with the same slope middle index, so
                        // the two must stay in step when a case is added or renumbered.
                        _beamModel.OutputVariables.Deflection[4, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[4, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 4, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[4, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[4, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[4, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 4, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[4, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[4, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[4, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 4, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[4, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    //Case 5. Dead + Wind
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Wind on the left cantilever uses MaxDelta and slope index 5. Case 6 at
                        // location 6 later takes the largest of the roof, snow and wind
                        // increments, and that value feeds the cantilever A ratio.
                        _beamModel.OutputVariables.Deflection[5, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[5, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 5, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusWind[6] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[5, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[5, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[5, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 5, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[5, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[5, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.MaxDelta[5, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 1, 1] + _beamModel.OutputVariables.SlopeLeft[1, 5, 1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[5, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    //Case 6. Dead + Max(Roof, Snow, Wind)
                    _beamModel.OutputVariables.Deflection[6, 6] = Math.Max(Math.Max(_beamModel.OutputVariables.Deflection[3, 6], _beamModel.OutputVariables.Deflection[4, 6]), _beamModel.OutputVariables.Deflection[5, 6]);
                    //Case 7. Dead + live sustained
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The full dead delta and dead slope term are kept, and
                        // LiveContinuousPercent applies to both the live and roof-live deltas and
                        // their slope terms together.
                        _beamModel.OutputVariables.Deflection[7, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, 6] + _beamModel.OutputVariables.MaxDelta[3, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 2, 1] + _beamModel.OutputVariables.SlopeLeft[1, 3, 1]) * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 144)) * 12;
                        // With percent 25, this increment is a quarter of the combined live and
                        // roof-live tip terms over the stiffness. Example: live and roof terms
                        // adding to 20 with the us stiffness 25000 give 0.25 × 20 / 25000 × 12 =
                        // 0.0024.
                        _beamModel.OutputVariables.Deflection[7, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[7, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, 6] + _beamModel.OutputVariables.MaxDelta[3, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 2, 1] + _beamModel.OutputVariables.SlopeLeft[1, 3, 1]) * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[7, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[7, 6] = ((_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, 6] + _beamModel.OutputVariables.MaxDelta[3, 6] + (_beamModel.OutputVariables.SlopeLeft[1, 2, 1] + _beamModel.OutputVariables.SlopeLeft[1, 3, 1]) * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000)) * 100;
                        // The left long-term case on the next line reads cases 1, 2 and 7 set
                        // above and multiplies the dead-plus-sustained sum by the constant 2.
                        // Example: live 0.3, dead 0.2, sustained 0.05 gives 0.3 + 2 × 0.25 = 0.8.
                        _beamModel.OutputVariables.Deflection[7, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    //Case 8. 50% LT + Dead
                    _beamModel.OutputVariables.Deflection[8, 6] = _beamModel.OutputVariables.Deflection[2, 6] + 2 * (_beamModel.OutputVariables.Deflection[1, 6] + _beamModel.OutputVariables.Deflection[7, 6]);

                }

                //Right Cantilever----

                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    //Case 1. Dead
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The rotation is taken at the right end of the last span,
                        // NumberOfSupports − 1, times SpanLength[7]. On this side the slope term
                        // is subtracted, where the left cantilever adds it.
                        _beamModel.OutputVariables.Deflection[1, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[7] / 144)) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // SlopeRight's last index is NumberOfSupports − 1, the number of the last
                        // span. Example: MaxDelta 40, slope 2, length 5 gives 40 − 10 = 30 in the
                        // numerator, so with Ec 30000 and I 50000 the si result is 30 / 15000 ×
                        // 100 = 0.2.
                        _beamModel.OutputVariables.Deflection[1, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000)) * 100;
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[1, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000)) * 100;
                    }
                    //Case 2. Dead+Live
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The dead and live slopes are summed first and the sum is subtracted, the
                        // same sign as in the dead case. The live increment is therefore
                        // (MaxDelta[2, 7] − live slope × SpanLength[7]) over the stiffness.
                        _beamModel.OutputVariables.Deflection[2, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[2, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 2, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[2, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[2, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[2, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 2, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[2, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[2, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[2, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 2, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[2, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    //Case 3. Dead + Live roof
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Roof live on the right subtracts slope index 3 together with the dead
                        // slope. As on the left, the result is kept as an increment for the case-6
                        // comparison.
                        _beamModel.OutputVariables.Deflection[3, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[3, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 3, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[3, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[3, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[3, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 3, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[3, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[3, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[3, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 3, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[3, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    //Case 4. Dead + Snow
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Snow on the right uses MaxDelta and slope index 4. Wind next uses index
                        // 5 under the same subtraction rule.
                        _beamModel.OutputVariables.Deflection[4, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[4, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 4, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[4, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[4, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[4, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 4, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[4, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[4, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[4, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 4, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[4, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    //Case 5. Dead + Wind
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        _beamModel.OutputVariables.Deflection[5, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[5, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 5, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusWind[7] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[5, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[5, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[5, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 5, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[5, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[5, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] + _beamModel.OutputVariables.MaxDelta[5, 7] - (_beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 5, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[5, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    //Case 6. Dead + Max(Roof, Snow, Wind)
                    _beamModel.OutputVariables.Deflection[6, 7] = Math.Max(Math.Max(_beamModel.OutputVariables.Deflection[3, 7], _beamModel.OutputVariables.Deflection[4, 7]), _beamModel.OutputVariables.Deflection[5, 7]);
                    //Case 7. Dead + live sustained
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The sustained right tip keeps the full dead term. LiveContinuousPercent
                        // / 100 scales the live and roof-live deltas and their slope products, and
                        // those products are subtracted as in the other right-side cases.
                        _beamModel.OutputVariables.Deflection[7, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, 7] + _beamModel.OutputVariables.MaxDelta[3, 7] - (_beamModel.OutputVariables.SlopeRight[1, 2, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 3, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 144)) * 12;
                        _beamModel.OutputVariables.Deflection[7, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[7, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, 7] + _beamModel.OutputVariables.MaxDelta[3, 7] - (_beamModel.OutputVariables.SlopeRight[1, 2, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 3, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000)) * 100;
                        _beamModel.OutputVariables.Deflection[7, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[7, 7] = ((_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7] + (_beamModel.Loads.LiveContinuousPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[2, 7] + _beamModel.OutputVariables.MaxDelta[3, 7] - (_beamModel.OutputVariables.SlopeRight[1, 2, _beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1, 3, _beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000)) * 100;
                        // The right long-term case on the next line also multiplies dead plus
                        // sustained by the constant 2. Example: live 0.1, dead 0.3, sustained 0.02
                        // gives 0.1 + 2 × 0.32 = 0.74.
                        _beamModel.OutputVariables.Deflection[7, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    //Case 8. 50% LT + Dead
                    _beamModel.OutputVariables.Deflection[8, 7] = _beamModel.OutputVariables.Deflection[2, 7] + 2 * (_beamModel.OutputVariables.Deflection[1, 7] + _beamModel.OutputVariables.Deflection[7, 7]);
                }
            }
            //-----------------------------------------------

            //If pre-combined loads
            else
            {
                //Initialize Deflection[8,7]
                for (int i = 1; i < 8; i++)
                {
                    for (int j = 1; j < 9; j++)
                    {
                        // Same clearing as in the separate-loads branch, for the same reason.
                        _beamModel.OutputVariables.Deflection[j,i] = 0;
                    }
                }
                //Spans deflections----

                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                {
                    //Case 1. Dead
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // With pre-combined loads only MaxDelta[1], the combined result, is used,
                        // and it is split by percentage. Example: DeadPercent 60 takes 0.6 of it.
                        _beamModel.OutputVariables.Deflection[1, i] = ((_beamModel.Loads.DeadPercent / 100.0) * _beamModel.OutputVariables.MaxDelta[1, i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[i] / 144) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // DeflectionFactor multiplies the result after the stiffness division.
                        // Example: DeadPercent 60, MaxDelta 100, Ec 30000, I 50000 and factor 1
                        // give 0.6 × 100 / 15000 × 100 = 0.4.
                        _beamModel.OutputVariables.Deflection[1, i] = ((_beamModel.Loads.DeadPercent / 100.0) * _beamModel.OutputVariables.MaxDelta[1, i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    else
                    {
                        // This is the dead share in the Ec / 1000 form. Example: DeadPercent 60,
                        // MaxDelta 100, Ec 30000, I 50000 and factor 1 give 60 / 150 × 100 = 40.
                        _beamModel.OutputVariables.Deflection[1, i] = ((_beamModel.Loads.DeadPercent / 100.0) * _beamModel.OutputVariables.MaxDelta[1, i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    //Case 2. Dead+Live
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Example: DeadPercent 60 and LivePercent 40 give 1.0 × MaxDelta[1]. After
                        // case 1 is subtracted, a 0.4 share remains as the live increment. Cases
                        // 3–6 are then copied from this value, because a combined load carries no
                        // separate roof, snow or wind share.
                        _beamModel.OutputVariables.Deflection[2, i] = (((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * _beamModel.OutputVariables.MaxDelta[1, i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 144) * _beamModel.Loads.DeflectionFactor * 12;
                        // With us stiffness 25000, MaxDelta 100 and factor 1, the full share gives
                        // 100 / 25000 × 12 = 0.048. The dead 0.6 share is 0.0288, so 0.0192 is
                        // stored and copied into cases 3 to 6.
                        _beamModel.OutputVariables.Deflection[2, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Example in si with DeadPercent 60, LivePercent 40, MaxDelta 100, Ec
                        // 30000, I 50000 and factor 1: the total is 100 / 15000 × 100 = 0.667 and
                        // the dead share is 0.4. The live increment copied onward is therefore
                        // 0.267.
                        _beamModel.OutputVariables.Deflection[2, i] = (((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * _beamModel.OutputVariables.MaxDelta[1, i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[2, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[2, i] = (((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * _beamModel.OutputVariables.MaxDelta[1, i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[2, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    //Case 3. Dead + Live roof
                    _beamModel.OutputVariables.Deflection[6, i] = _beamModel.OutputVariables.Deflection[3, i] = _beamModel.OutputVariables.Deflection[4, i] = _beamModel.OutputVariables.Deflection[5, i] = _beamModel.OutputVariables.Deflection[2, i];

                    //Case 7. Dead + live sustained
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The sustained share is (Dead + Live × LiveContinuousPercent / 100.0) /
                        // 100. Example: 60 + 40 × 25 / 100 = 70 gives 0.7. Subtracting case 1
                        // (0.6) leaves an increment of 0.1 × MaxDelta[1].
                        _beamModel.OutputVariables.Deflection[7, i] = (((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / (100) * _beamModel.OutputVariables.MaxDelta[1, i])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 144) * _beamModel.Loads.DeflectionFactor * 12;
                        // In the us form with MaxDelta 100, stiffness 25000 and factor 1, the 0.7
                        // share gives 70 / 25000 × 12 = 0.0336. Subtracting the dead 0.0288 stores
                        // 0.0048.
                        _beamModel.OutputVariables.Deflection[7, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // LiveContinuousPercent applies only to LivePercent here, and DeadPercent
                        // always enters in full. With LiveContinuousPercent 100 this case reaches
                        // the same total as case 2.
                        _beamModel.OutputVariables.Deflection[7, i] = (((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / (100) * _beamModel.OutputVariables.MaxDelta[1, i])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[7, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[7, i] = (((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / (100) * _beamModel.OutputVariables.MaxDelta[1, i])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        // Case 8 follows with Lambda[i], reading cases 1, 2 and 7, so it must stay
                        // after this.
                        _beamModel.OutputVariables.Deflection[7, i] -= _beamModel.OutputVariables.Deflection[1, i];
                    }
                    //Case 8. 50% LT + Dead
                    _beamModel.OutputVariables.Deflection[8, i] = _beamModel.OutputVariables.Deflection[2, i] + _beamModel.OutputVariables.Lambda[i] * (_beamModel.OutputVariables.Deflection[1, i] + _beamModel.OutputVariables.Deflection[7, i]);
                }

                //Left Cantilever----
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    //Case 1. Dead
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The whole tip value, MaxDelta plus slope × length, is scaled by the
                        // percentage, using only the case-1 slope.
                        _beamModel.OutputVariables.Deflection[1, 6] = ((_beamModel.Loads.DeadPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[6] / 144) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // The dead share scales MaxDelta[1, 6] and the case-1 slope term together.
                        // Example in si: DeadPercent 60, MaxDelta 40, slope 2, length 5 and factor
                        // 1 give 0.6 × 50 = 30, then 30 / 15000 × 100 = 0.2.
                        _beamModel.OutputVariables.Deflection[1, 6] = ((_beamModel.Loads.DeadPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[1, 6] = ((_beamModel.Loads.DeadPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    //Case 2. Dead+Live
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Only MaxDelta[1, 6] and the case-1 slope appear in this branch, and the
                        // live part comes from the (Dead + Live) / 100 share. Example: 60 and 40
                        // use the whole tip sum, and subtracting case 1 leaves 0.4 of it.
                        _beamModel.OutputVariables.Deflection[2, 6] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 144) * 12;
                        _beamModel.OutputVariables.Deflection[2, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[2, 6] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[2, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[2, 6] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[2, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    //Case 3. Dead + Live roof
                    _beamModel.OutputVariables.Deflection[6, 6] = _beamModel.OutputVariables.Deflection[3, 6] = _beamModel.OutputVariables.Deflection[4, 6] = _beamModel.OutputVariables.Deflection[5, 6] = _beamModel.OutputVariables.Deflection[2, 6];
                    //Case 7. Dead + live sustained
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The sustained tip value uses the same share as the spans, (Dead + Live ×
                        // LiveContinuousPercent / 100.0) / 100, applied to the whole case-1 tip
                        // sum including its slope term.
                        _beamModel.OutputVariables.Deflection[7, 6] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / 100) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 144) * _beamModel.Loads.DeflectionFactor * 12;
                        _beamModel.OutputVariables.Deflection[7, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[7, 6] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / 100) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[7, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[7, 6] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / 100) * (_beamModel.OutputVariables.MaxDelta[1, 6] + _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        // The left long-term case on the next line reads Lambda[6], the left
                        // cantilever's own entry, together with cases 1, 2 and 7 set just above.
                        _beamModel.OutputVariables.Deflection[7, 6] -= _beamModel.OutputVariables.Deflection[1, 6];
                    }
                    //Case 8. 50% LT + Dead
                    _beamModel.OutputVariables.Deflection[8, 6] = _beamModel.OutputVariables.Deflection[2, 6] + _beamModel.OutputVariables.Lambda[6] * (_beamModel.OutputVariables.Deflection[1, 6] + _beamModel.OutputVariables.Deflection[7, 6]);
                }
                //Right Cantilever
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    //Case 1. Dead
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // On this side the slope term is subtracted before the share is applied.
                        // Example: DeadPercent 60, MaxDelta 40, slope 2, length 5 give 0.6 × (40 −
                        // 10) = 18 before the stiffness division.
                        _beamModel.OutputVariables.Deflection[1, 7] = ((_beamModel.Loads.DeadPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[7] / 144) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[1, 7] = ((_beamModel.Loads.DeadPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[1, 7] = ((_beamModel.Loads.DeadPercent / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    //Case 2. Dead+Live
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Example with factor 1, DeadPercent 60, LivePercent 40 and a right tip
                        // sum of 30: the total uses all 30, and after the 18 dead part is removed
                        // the increment corresponds to 12 over the stiffness.
                        _beamModel.OutputVariables.Deflection[2, 7] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 144) * _beamModel.Loads.DeflectionFactor * 12;
                        _beamModel.OutputVariables.Deflection[2, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[2, 7] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[2, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[2, 7] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100.0) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[2, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    //Case 3. Dead + Live roof
                    _beamModel.OutputVariables.Deflection[6, 7] = _beamModel.OutputVariables.Deflection[3, 7] = _beamModel.OutputVariables.Deflection[4, 7] = _beamModel.OutputVariables.Deflection[5, 7] = _beamModel.OutputVariables.Deflection[2, 7];
                    //Case 7. Dead + live sustained
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        _beamModel.OutputVariables.Deflection[7, 7] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / 100) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 144) * _beamModel.Loads.DeflectionFactor * 12;
                        _beamModel.OutputVariables.Deflection[7, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        _beamModel.OutputVariables.Deflection[7, 7] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / 100) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        _beamModel.OutputVariables.Deflection[7, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _beamModel.OutputVariables.Deflection[7, 7] = ((_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100.0) / 100) * (_beamModel.OutputVariables.MaxDelta[1, 7] - _beamModel.OutputVariables.SlopeRight[1, 1, _beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        // The right long-term case on the next line uses Lambda[7]. Example: live
                        // 0.1, Lambda[7] 2, dead 0.3, sustained 0.02 gives 0.1 + 2 × 0.32 = 0.74.
                        _beamModel.OutputVariables.Deflection[7, 7] -= _beamModel.OutputVariables.Deflection[1, 7];
                    }
                    //Case 8. 50% LT + Dead
                    _beamModel.OutputVariables.Deflection[8, 7] = _beamModel.OutputVariables.Deflection[2, 7] + _beamModel.OutputVariables.Lambda[7] * (_beamModel.OutputVariables.Deflection[1, 7] + _beamModel.OutputVariables.Deflection[7, 7]);
                }
            }
            //------------------------------

            //------------------------------
            //Users interior check

            if (_beamModel.CriteriaVariables.Interior_LDelta == "y")
            {
                // The loop bound matches the span loops above, so with four supports it fills
                // slots 1 to 3 and leaves the cantilever slots to the loop below.
                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                {
                    // The allowed deflection from an L/n limit is span length / n × UnitDivider.
                    // Example: L = 20, n = 360, UnitDivider = 12 gives 0.667. These span entries
                    // are read later only under this same Interior_LDelta flag.
                    _beamModel.OutputVariables.AllowDelta_LDelta_A[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_A * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_B[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_B * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_C[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_C * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_D[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_D * _beamModel.UnitsVariables.UnitDivider;
                }

            }
            //Users Cantilever analysis
            for (int i = 6; i < 8; i++)
            {
                // Both cantilever slots are filled whether or not the cantilever exists. They are
                // read only behind the LeftCantExists / RightCantExists checks.
                _beamModel.OutputVariables.AllowDelta_LDelta_A[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_A * _beamModel.UnitsVariables.UnitDivider;
                // Example: cantilever length 5, AllowCantilever_LDelta_A = 180, UnitDivider = 12
                // gives 5 / 180 × 12 = 0.333. This slot is then compared with
                // AllowCantilever_delta_A in the count below.
                _beamModel.OutputVariables.AllowDelta_LDelta_B[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_B * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_C[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_C * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_D[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_D * _beamModel.UnitsVariables.UnitDivider;
            }//i
            //Count how many spans passed the LDeflection controls.
            _beamModel.OutputVariables.LDeltaControls = 0;
            //For interiors
            if (_beamModel.CriteriaVariables.Interior_LDelta == "y" && _beamModel.CriteriaVariables.Interior_delta == "y")
            {
                // This counts one per span where the L/n allowance is strictly smaller than the
                // absolute allowance for all four criteria A–D. Equal values do not count. Any
                // nonzero total later switches both span and cantilever ratios to the L/n form.
                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                {
                    // Example: a span of length 20 with n values 360, 240, 480 and 480 and
                    // UnitDivider 12 gives allowances 0.667, 1.0, 0.5 and 0.5. Against absolute
                    // limits of 1.0 each, B is not strictly below its limit, so this span adds
                    // nothing.
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[i] < _beamModel.CriteriaVariables.Allow_delta_A && _beamModel.OutputVariables.AllowDelta_LDelta_B[i] < _beamModel.CriteriaVariables.Allow_delta_B && _beamModel.OutputVariables.AllowDelta_LDelta_C[i] < _beamModel.CriteriaVariables.Allow_delta_C && _beamModel.OutputVariables.AllowDelta_LDelta_D[i] < _beamModel.CriteriaVariables.Allow_delta_D)
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        _beamModel.OutputVariables.LDeltaControls += 0;
                    }
                }
            }
            else if (_beamModel.CriteriaVariables.Interior_LDelta == "y")
            {
                // With only the L/n check enabled, the interior group adds one however many spans
                // there are. Only whether the total is zero matters later.
                _beamModel.OutputVariables.LDeltaControls += 1;
            }
            else
            {
                _beamModel.OutputVariables.LDeltaControls += 0;
            }

            //For left cantilever
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                // Each existing cantilever adds at most one, under the same rules as the spans but
                // against the cantilever limits.
                if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y" && _beamModel.CriteriaVariables.Cantilever_delta == "y")
                {
                    // Example: cantilever length 5, UnitDivider 12 and all four n values 180 give
                    // 0.333 in every slot. Absolute cantilever limits of 0.5 each make all four
                    // tests pass, so the count rises by one.
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_A && _beamModel.OutputVariables.AllowDelta_LDelta_B[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_B && _beamModel.OutputVariables.AllowDelta_LDelta_C[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_C && _beamModel.OutputVariables.AllowDelta_LDelta_D[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_D)
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        _beamModel.OutputVariables.LDeltaControls += 0;
                    }
                }
                else if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                    // With only the cantilever L/n check enabled, an existing left cantilever adds
                    // one without any comparison. This alone is enough to switch every ratio to
                    // the L/n form.
                    _beamModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    _beamModel.OutputVariables.LDeltaControls += 0;
                }
            }
            //For right cantilever
            if (_beamModel.Geometry.RightCantExists == "y")
            {
                if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y" && _beamModel.CriteriaVariables.Cantilever_delta == "y")
                {
                    // The right cantilever uses slot 7 against the same AllowCantilever_delta
                    // limits as the left, so both sides follow one rule.
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_A && _beamModel.OutputVariables.AllowDelta_LDelta_B[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_B && _beamModel.OutputVariables.AllowDelta_LDelta_C[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_C && _beamModel.OutputVariables.AllowDelta_LDelta_D[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_D)
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        _beamModel.OutputVariables.LDeltaControls += 0;
                    }
                }
                else if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                    _beamModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    _beamModel.OutputVariables.LDeltaControls += 0;
                }
            }

            //-------------------------
            //Calculating the ratios
            _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = 0;
            // These maxima are reset on each call, so they reflect only spans from this run.
            // Because they start at 0 and not at the first span's value, a beam whose spans all
            // deflect 0 or less keeps 0.
            _beamModel.OutputVariables.MaxDeflectionLive = 0;
            _beamModel.OutputVariables.MaxDeflectionLT = 0;
            _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind = 1;
            // K defaults to 1 so that SpanLength[K] and segment[K] still point at a real span when
            // no span deflection exceeds 0.
            _beamModel.OutputVariables.K_maxDeflectionLive = 1;
            _beamModel.OutputVariables.K_maxDeflectionLT = 1;

            //Initilize
            DeflectionRatioAux_A = 0;
            DeflectionRatioAux_B = 0;
            DeflectionRatioAux_C = 0;
            DeflectionRatioAux_D = 0;

            AuxAllowA_C = 0;
            AuxAllowB_C = 0;
            AuxAllowC_C = 0;
            AuxAllowD_C = 0;

            AuxAllowA_R = 0;
            AuxAllowB_R = 0;
            AuxAllowC_R = 0;
            AuxAllowD_R = 0;

            //Evaluating over each span (not cantilever)
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {

                //Locating the max spans deflection
                if (_beamModel.OutputVariables.MaxDeflectionLive < _beamModel.OutputVariables.Deflection[2, i])
                {
                    // The maxima start at 0, so only positive deflections replace them. Cantilever
                    // slots are left out and are handled through the cantilever ratios.
                    _beamModel.OutputVariables.MaxDeflectionLive = _beamModel.OutputVariables.Deflection[2, i];
                    // Example: case-2 values 0.1, 0.3 and 0.3 over spans 1–3 give a maximum of 0.3
                    // at span 2. The strict comparison keeps the first of equal values.
                    _beamModel.OutputVariables.K_maxDeflectionLive = i;
                }
                if (_beamModel.OutputVariables.MaxDeflectionLiveSnowWind < _beamModel.OutputVariables.Deflection[6, i])
                {
                    _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = _beamModel.OutputVariables.Deflection[6, i];
                    _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind = i;
                }
                // K_maxDeflectionLT found here stays as the governing location when a span
                // governs, and it selects the segment entry copied at the end.
                if (_beamModel.OutputVariables.MaxDeflectionLT < _beamModel.OutputVariables.Deflection[8, i])
                {
                    _beamModel.OutputVariables.MaxDeflectionLT = _beamModel.OutputVariables.Deflection[8, i];
                    _beamModel.OutputVariables.K_maxDeflectionLT = i;
                }
            }//i


            //For LDeflection=0;
            if (_beamModel.OutputVariables.LDeltaControls == 0)
            {
                //Span beams----
                DeflectionRatioAux_A = _beamModel.OutputVariables.MaxDeflectionLiveSnowWind / _beamModel.CriteriaVariables.Allow_delta_A;
                // With no L/n control counted, each ratio is deflection over the absolute limit,
                // and above 1 means over the limit. A uses case 6, B uses case 2, and C and D both
                // use case 8, each against its own limit.
                DeflectionRatioAux_B = _beamModel.OutputVariables.MaxDeflectionLive / _beamModel.CriteriaVariables.Allow_delta_B;
                // Example: MaxDeflectionLT 0.5 with Allow_delta_C 0.75 and Allow_delta_D 0.5 gives
                // 0.667 and 1.0, so D sits exactly at its limit.
                DeflectionRatioAux_C = _beamModel.OutputVariables.MaxDeflectionLT / _beamModel.CriteriaVariables.Allow_delta_C;
                DeflectionRatioAux_D = _beamModel.OutputVariables.MaxDeflectionLT / _beamModel.CriteriaVariables.Allow_delta_D;
                //Cantilevers----
                CantileverRatioAux_A = Math.Max(_beamModel.OutputVariables.Deflection[6, 6], _beamModel.OutputVariables.Deflection[6, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_A;
                // The worse of the two cantilevers is taken. A missing cantilever contributes 0
                // from the cleared Deflection slot.
                CantileverRatioAux_B = Math.Max(_beamModel.OutputVariables.Deflection[2, 6], _beamModel.OutputVariables.Deflection[2, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_B;
                // Example: long-term tips of 0.3 on the left and 0.45 on the right, with
                // AllowCantilever_delta_C 0.5, take 0.45 and give 0.9.
                CantileverRatioAux_C = Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_C;
                CantileverRatioAux_D = Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_D;
                // AuxAllowC_R divides by the same limit as CantileverRatioAux_C, so the
                // governing-side test later holds whenever the right long-term deflection is at
                // least the left one.
                AuxAllowC_R = _beamModel.OutputVariables.Deflection[8, 7] / _beamModel.CriteriaVariables.AllowCantilever_delta_C;
            }
            //For LDeflection control>0
            else
            {
                //SpanBeams
                DeflectionRatioAux_A = _beamModel.CriteriaVariables.Allow_LDelta_A / ((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.MaxDeflectionLiveSnowWind);
                // In L/n form the ratio is n / (L × UnitDivider / δ), which is δ divided by the
                // L/n allowance. Example: L = 20, UnitDivider = 12, δ = 0.5, n = 360 gives 240 /
                // 0.5 = 480, and the ratio is 360 / 480 = 0.75. The span length comes from the
                // span with the largest deflection, not the span with the worst ratio.
                DeflectionRatioAux_B = _beamModel.CriteriaVariables.Allow_LDelta_B / ((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.MaxDeflectionLive);
                // If MaxDeflectionLT is 0 and L × UnitDivider is positive, the inner quotient
                // becomes infinite in double arithmetic and the ratio comes out 0, not an error.
                DeflectionRatioAux_C = _beamModel.CriteriaVariables.Allow_LDelta_C / ((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.MaxDeflectionLT);
                DeflectionRatioAux_D = _beamModel.CriteriaVariables.Allow_LDelta_D / ((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.MaxDeflectionLT);
                //For Left Cantilever
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    // This is the same L/n ratio as for spans, using the left cantilever length.
                    AuxAllowA_C = _beamModel.CriteriaVariables.AllowCantilever_LDelta_A / ((_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[6, 6]);
                    // Example: left length 5, UnitDivider 12, case-2 tip 0.2, n 180: 60 / 0.2 =
                    // 300, and 180 / 300 gives a ratio of 0.6.
                    AuxAllowB_C = _beamModel.CriteriaVariables.AllowCantilever_LDelta_B / ((_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[2, 6]);
                    AuxAllowC_C = _beamModel.CriteriaVariables.AllowCantilever_LDelta_C / ((_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[8, 6]);
                    AuxAllowD_C = _beamModel.CriteriaVariables.AllowCantilever_LDelta_D / ((_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[8, 6]);
                }
                //For Right Cantilever
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    // These are the right-side ratios from SpanLength[7]. When a cantilever is
                    // absent its four values stay 0, so they cannot raise the maxima taken next.
                    AuxAllowA_R = _beamModel.CriteriaVariables.AllowCantilever_LDelta_A / ((_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[6, 7]);
                    AuxAllowB_R = _beamModel.CriteriaVariables.AllowCantilever_LDelta_B / ((_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[2, 7]);
                    AuxAllowC_R = _beamModel.CriteriaVariables.AllowCantilever_LDelta_C / ((_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[8, 7]);
                    AuxAllowD_R = _beamModel.CriteriaVariables.AllowCantilever_LDelta_D / ((_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider) / _beamModel.OutputVariables.Deflection[8, 7]);
                }
                //Getting the "Cantilever maxs".
                CantileverRatioAux_A = Math.Max(AuxAllowA_C, AuxAllowA_R);
                // A cantilever that does not exist keeps its ratio at 0, so each max is the
                // existing side's value.
                CantileverRatioAux_B = Math.Max(AuxAllowB_C, AuxAllowB_R);
                CantileverRatioAux_C = Math.Max(AuxAllowC_C, AuxAllowC_R);
                CantileverRatioAux_D = Math.Max(AuxAllowD_C, AuxAllowD_R);
            }

            // The largest of the four span ratios is compared with the largest of the four
            // cantilever ratios. A tie falls into the cantilever branch and sets
            // DeflectionInteriorControls to "n".
            if (Math.Max(Math.Max(Math.Max(DeflectionRatioAux_A, DeflectionRatioAux_B), DeflectionRatioAux_C), DeflectionRatioAux_D) > Math.Max(Math.Max(Math.Max(CantileverRatioAux_A, CantileverRatioAux_B), CantileverRatioAux_C), CantileverRatioAux_D))
            {
                // "y" means a span governs, and K_maxDeflectionLT keeps the span found by the
                // maxima loop.
                _beamModel.OutputVariables.DeflectionRatio_A = DeflectionRatioAux_A;
                _beamModel.OutputVariables.DeflectionRatio_B = DeflectionRatioAux_B;
                _beamModel.OutputVariables.DeflectionRatio_C = DeflectionRatioAux_C;
                _beamModel.OutputVariables.DeflectionRatio_D = DeflectionRatioAux_D;
                // K_maxDeflectionLT keeps the span from the maxima loop in this branch, and
                // KSupp_maxDeflectionLT is not written here, so it keeps whatever value it already
                // held.
                _beamModel.OutputVariables.DeflectionInteriorControls = "y";
            }
            else
            {
                // The cantilever set is copied as a whole: all four criteria come from the
                // cantilever maxima, even if only one of them was larger than the span maximum.
                _beamModel.OutputVariables.DeflectionRatio_A = CantileverRatioAux_A;
                _beamModel.OutputVariables.DeflectionRatio_B = CantileverRatioAux_B;
                _beamModel.OutputVariables.DeflectionRatio_C = CantileverRatioAux_C;
                _beamModel.OutputVariables.DeflectionRatio_D = CantileverRatioAux_D;
                _beamModel.OutputVariables.DeflectionInteriorControls = "n";
                // The left and right cantilever ratios are told apart by exact equality on the
                // long-term ratio, so a tie goes to the right cantilever. KSupp records the
                // support the governing cantilever hangs from: the last support for the right
                // side, support 1 for the left.
                if (AuxAllowC_R == CantileverRatioAux_C)
                {
                    // If this branch runs with no cantilever present, AuxAllowC_R and
                    // CantileverRatioAux_C are both 0, so the test picks location 7.
                    _beamModel.OutputVariables.K_maxDeflectionLT = 7;
                    _beamModel.OutputVariables.KSupp_maxDeflectionLT = _beamModel.Geometry.NumberOfSupports;
                }
                else
                {
                    _beamModel.OutputVariables.K_maxDeflectionLT = 6;
                    // Location 6 is the left cantilever, which hangs from support 1 whatever the
                    // number of supports.
                    _beamModel.OutputVariables.KSupp_maxDeflectionLT = 1;
                }
            }

            // segment is indexed by location number (1–5 spans, 6 left cantilever, 7 right
            // cantilever), so it needs at least eight entries. K_maxDeflectionLT is never 0 here,
            // so index 0 is never read.
            _beamModel.OutputVariables.Segment_MmaxDeflection = segment[_beamModel.OutputVariables.K_maxDeflectionLT];

        }
    }
}
