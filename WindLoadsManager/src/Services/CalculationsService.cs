/*
 * Computes a full set of wind-pressure results for one building and writes every intermediate and
 * final value back into the Calculations object of the model it is given. The single method runs
 * in a fixed order: roof slope and height H first, then the roof coefficient tables, the internal
 * coefficients, the zone distances, Kh, qh, the length a and the slope-table pressures, and last
 * the area-based roof and wall coefficients and pressures chosen by the Overhang flag. Each later
 * stage reads fields written by an earlier one, so the regions cannot be reordered freely. Whether
 * DesignCode is "ASCE 7-22" or any other string, and whether the units string is "us", "si" or
 * something else, switches formulas and constants throughout. Nothing is returned; the caller
 * reads the results from the model after the call.
 */
using System;
using WindLoadsManager.Models;
using static System.Math;

namespace WindLoadsManager.Services
{
    /// <summary>
    /// The class keeps no fields of its own: every input is read from the model passed to Calcs,
    /// and every result is written back to it. Calling Calcs again on the same model recomputes and
    /// overwrites each field the chosen path assigns. Any field that path does not assign keeps
    /// whatever value it held before the call, so results from an earlier run with other inputs can
    /// remain on the model.
    /// </summary>
    public class CalculationsService
    {
        /// <summary>
        /// Runs every stage in one pass and returns nothing. The model and its Building, Wind,
        /// CriteriaVariables, UnitsVariables and Calculations members are used without null checks,
        /// so a null among them throws NullReferenceException at first use. Calculations.Kd is read
        /// by the qh and pressure formulas but never assigned here, so the caller must set it
        /// beforehand. Every string test is an exact, case-sensitive comparison, and each if/else
        /// chain sends any unmatched or null string to its final branch.
        /// </summary>
        public void Calcs(WindLoadsModel _windLoadsModel)
        {

            #region --GCpf--

            #region Slope Angle

            // The rise is Hr minus He whatever RoofType holds. If Hr is below He the rise is
            // negative, the slope angle comes out negative, and it lands in the lowest coefficient
            // bands below.
            double roofSlope = _windLoadsModel.Building.RoofType == "Gable" ? _windLoadsModel.Building.Hr - _windLoadsModel.Building.He : _windLoadsModel.Building.Hr - _windLoadsModel.Building.He;
            // A "Gable" roof measures its run over half of B, with two slopes meeting in the
            // middle; any other RoofType, null included, uses the full B as one slope. For B = 30
            // the run is 15 on a gable and 30 otherwise, so the same rise gives a steeper angle on
            // the gable.
            double roofDivisor = _windLoadsModel.Building.RoofType == "Gable" ? _windLoadsModel.Building.B / 2 : _windLoadsModel.Building.B;
            // Atan2 returns radians between -π and π and, unlike a plain division, does not fail
            // when the run is 0; multiplying by 180/π turns the result into degrees. Example: Hr =
            // 20, He = 15, B = 30 on a gable gives Atan2(5, 15) = 0.3218 rad = 18.43°, while a
            // non-gable roof with the same inputs gives Atan2(5, 30) = 9.46°. A run of 0 with a
            // positive rise yields exactly 90°.
            _windLoadsModel.Calculations.SlopeAngle = Atan2(roofSlope, roofDivisor) * 180 / PI;


            // SlopeAngle must exist before this test, and H must exist before every later region,
            // because Kh, a, and all the height-limit tests read it. The 10° cut here is separate
            // from the 5°, 7°, 20° and 27° limits used by the coefficient tables further down.
            if (_windLoadsModel.Calculations.SlopeAngle <= 10)
            {
                // Roofs at 10° or flatter take He itself as H; for He = 15 the result is 15
                // whatever Hr is.
                _windLoadsModel.Calculations.H = _windLoadsModel.Building.He;
            }
            else
            {
                // Steeper roofs use the midpoint between He and Hr. With He = 15 and Hr = 20,
                // which is 18.43° on a gable of B = 30, H becomes 15 + 5 / 2 = 17.5; that H is
                // carried into the Kh example below.
                _windLoadsModel.Calculations.H = _windLoadsModel.Building.He + (_windLoadsModel.Building.Hr - _windLoadsModel.Building.He) / 2;
            }

            #endregion

            // For roof zone A (end): all values based on B
            if (_windLoadsModel.Calculations.SlopeAngle <= 5)
            {
                // Up to 5° the end-zone coefficients are fixed numbers. They are also the base
                // values of the 5–20° formulas, so a slope of exactly 5° gives identical results
                // from either band and the curve has no step there.
                _windLoadsModel.Calculations.GCpf_A_1 = 0.40;
                _windLoadsModel.Calculations.GCpf_A_2 = -0.69;
                _windLoadsModel.Calculations.GCpf_A_3 = -0.37;
                _windLoadsModel.Calculations.GCpf_A_4 = -0.29;
                // Zones 5 and 6 stay 0 in every slope band of this chain, so their pressures later
                // reduce to the internal coefficient term alone.
                _windLoadsModel.Calculations.GCpf_A_5 = 0;
                _windLoadsModel.Calculations.GCpf_A_6 = 0;
                _windLoadsModel.Calculations.GCpf_A_1E = 0.61;
                _windLoadsModel.Calculations.GCpf_A_2E = -1.07;
                _windLoadsModel.Calculations.GCpf_A_3E = -0.53;
                _windLoadsModel.Calculations.GCpf_A_4E = -0.43;
            }
            else if (_windLoadsModel.Calculations.SlopeAngle <= 20)
            {
                // Each formula in this band has the form base + change × (s − 5) / 15, where the
                // fraction runs from 0 at 5° to 1 at 20°. At s = 12.5 the fraction is 0.5, so
                // GCpf_A_1 = 0.13 × 0.5 + 0.40 = 0.465; at 20° it reaches 0.53, the start value of
                // the next band.
                _windLoadsModel.Calculations.GCpf_A_1 = (0.13 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + 0.40;
                // A change of 0.00 keeps GCpf_A_2 at -0.69 across the whole band while the formula
                // keeps the same shape as its neighbours.
                _windLoadsModel.Calculations.GCpf_A_2 = (0.00 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + -0.69;
                // At 12.5° this gives -0.11 × 0.5 − 0.37 = -0.425, and at 20° it reaches -0.48,
                // the base of the next band.
                _windLoadsModel.Calculations.GCpf_A_3 = (-0.11 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + -0.37;
                // At 20° the value is -0.29 − 0.14 = -0.43, matching the base of GCpf_A_4 in the
                // 20–30° band.
                _windLoadsModel.Calculations.GCpf_A_4 = (-0.14 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + -0.29;
                _windLoadsModel.Calculations.GCpf_A_5 = 0;
                _windLoadsModel.Calculations.GCpf_A_6 = 0;
                // The E variants follow the same interpolation with larger magnitudes; at 12.5°
                // GCpf_A_1E = 0.19 × 0.5 + 0.61 = 0.705, and at 20° it reaches 0.80.
                _windLoadsModel.Calculations.GCpf_A_1E = (0.19 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + 0.61;
                _windLoadsModel.Calculations.GCpf_A_2E = (0.00 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + -1.07;
                // At 20° this reaches -0.53 − 0.16 = -0.69, the base used by the 20–30° band.
                _windLoadsModel.Calculations.GCpf_A_3E = (-0.16 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + -0.53;
                // At 20° GCpf_A_4E reaches -0.43 − 0.21 = -0.64, again equal to the next band's
                // base.
                _windLoadsModel.Calculations.GCpf_A_4E = (-0.21 * (_windLoadsModel.Calculations.SlopeAngle - 5) / (20 - 5)) + -0.43;
            }
            else if (_windLoadsModel.Calculations.SlopeAngle <= 30)
            {
                // The 20–30° band interpolates with (s − 20) / 10 from bases equal to the 20°
                // values of the band before, so there is no jump at 20°. At s = 25 GCpf_A_1 = 0.03
                // × 0.5 + 0.53 = 0.545.
                _windLoadsModel.Calculations.GCpf_A_1 = (0.03 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + 0.53;
                // This coefficient changes sign inside the band: -0.69 + 0.90 × (s − 20) / 10 is
                // zero at s ≈ 27.67°. The zone 2 region below tests its sign, so slopes under
                // about 27.67° get a non-zero Zone2Dist_Transv and steeper ones get 0. At s = 25
                // the value is -0.24.
                _windLoadsModel.Calculations.GCpf_A_2 = (0.90 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + -0.69;
                _windLoadsModel.Calculations.GCpf_A_3 = (0.05 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + -0.48;
                _windLoadsModel.Calculations.GCpf_A_4 = (0.06 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + -0.43;
                _windLoadsModel.Calculations.GCpf_A_5 = 0;
                _windLoadsModel.Calculations.GCpf_A_6 = 0;
                // GCpf_A_1E is the one end-zone E coefficient that falls across this band, from
                // 0.80 at 20° to 0.69 at 30°.
                _windLoadsModel.Calculations.GCpf_A_1E = (-0.11 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + 0.80;
                // Like GCpf_A_2, this one changes sign in the band: -1.07 + 1.34 × (s − 20) / 10
                // is zero at s ≈ 27.99°, and at 30° it reaches 0.27.
                _windLoadsModel.Calculations.GCpf_A_2E = (1.34 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + -1.07;
                _windLoadsModel.Calculations.GCpf_A_3E = (0.16 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + -0.69;
                // At 30° this reaches -0.64 + 0.16 = -0.48, the constant used from 30° to 45°.
                _windLoadsModel.Calculations.GCpf_A_4E = (0.16 * (_windLoadsModel.Calculations.SlopeAngle - 20) / (30 - 20)) + -0.64;
            }
            else if (_windLoadsModel.Calculations.SlopeAngle <= 45)
            {
                // From 30° to 45° the coefficients are constants equal to the 30° end of the band
                // before: 0.53 + 0.03 = 0.56 and -0.69 + 0.90 = 0.21, so the curve stays
                // continuous at 30°.
                _windLoadsModel.Calculations.GCpf_A_1 = 0.56;
                // Positive here and in the band above, so the zone 2 region below sets
                // Zone2Dist_Transv to 0 for these slopes.
                _windLoadsModel.Calculations.GCpf_A_2 = 0.21;
                _windLoadsModel.Calculations.GCpf_A_3 = -0.43;
                _windLoadsModel.Calculations.GCpf_A_4 = -0.37;
                _windLoadsModel.Calculations.GCpf_A_5 = 0;
                _windLoadsModel.Calculations.GCpf_A_6 = 0;
                _windLoadsModel.Calculations.GCpf_A_1E = 0.69;
                _windLoadsModel.Calculations.GCpf_A_2E = 0.27;
                _windLoadsModel.Calculations.GCpf_A_3E = -0.53;
                _windLoadsModel.Calculations.GCpf_A_4E = -0.48;
            }
            else
            {
                // Above 45° four coefficients stay fixed while A_2, A_3, A_2E and A_3E interpolate
                // with (s − 45) / 45, reaching their end values at s = 90. Nothing limits s, so an
                // angle past 90° keeps extrapolating along the same straight lines.
                _windLoadsModel.Calculations.GCpf_A_1 = 0.56;
                // At 67.5° the fraction is 0.5, giving 0.35 × 0.5 + 0.21 = 0.385; at 90° the value
                // reaches 0.56.
                _windLoadsModel.Calculations.GCpf_A_2 = 0.35 * (_windLoadsModel.Calculations.SlopeAngle - 45) / (90 - 45) + 0.21;
                // At 90° this reaches -0.43 + 0.06 = -0.37, the same number as GCpf_A_4.
                _windLoadsModel.Calculations.GCpf_A_3 = 0.06 * (_windLoadsModel.Calculations.SlopeAngle - 45) / (90 - 45) + -0.43;
                _windLoadsModel.Calculations.GCpf_A_4 = -0.37;
                _windLoadsModel.Calculations.GCpf_A_5 = 0;
                _windLoadsModel.Calculations.GCpf_A_6 = 0;
                _windLoadsModel.Calculations.GCpf_A_1E = 0.69;
                // At 67.5° this gives 0.42 × 0.5 + 0.27 = 0.48, and 0.69 at 90°, equal to
                // GCpf_A_1E.
                _windLoadsModel.Calculations.GCpf_A_2E = 0.42 * (_windLoadsModel.Calculations.SlopeAngle - 45) / (90 - 45) + 0.27;
                _windLoadsModel.Calculations.GCpf_A_3E = 0.05 * (_windLoadsModel.Calculations.SlopeAngle - 45) / (90 - 45) + -0.53;
                _windLoadsModel.Calculations.GCpf_A_4E = -0.48;
            }


            // For roof zone B (middle): 
            _windLoadsModel.Calculations.GCpf_B_1 = -0.45;
            // The middle-zone coefficients do not depend on slope and are written after the slope
            // chain. They must stay ahead of the zone 2 region, which reads GCpf_B_2. Zone B also
            // carries non-zero zones 5 and 6 and their E variants, while zone A sets 5 and 6 to 0
            // and has no 5E or 6E fields.
            _windLoadsModel.Calculations.GCpf_B_2 = -0.69;
            _windLoadsModel.Calculations.GCpf_B_3 = -0.37;
            _windLoadsModel.Calculations.GCpf_B_4 = -0.45;
            // GCpf_B_5 and GCpf_B_5E are the only positive middle-zone coefficients. Whether their
            // pressures stay positive depends on the internal pair: 0.40 − 0.18 = 0.22 for an
            // enclosed building, but 0.40 − 0.55 = -0.15 with the larger pair.
            _windLoadsModel.Calculations.GCpf_B_5 = 0.40;
            _windLoadsModel.Calculations.GCpf_B_6 = -0.29;
            _windLoadsModel.Calculations.GCpf_B_1E = -0.48;
            _windLoadsModel.Calculations.GCpf_B_2E = -1.07;
            _windLoadsModel.Calculations.GCpf_B_3E = -0.53;
            _windLoadsModel.Calculations.GCpf_B_4E = -0.48;
            _windLoadsModel.Calculations.GCpf_B_5E = 0.61;
            _windLoadsModel.Calculations.GCpf_B_6E = -0.43;

            #endregion

            #region --Internal Pressure--

            // Only the exact string "Enclosed" selects the smaller pair; any other value,
            // including "enclosed" in lower case or null, falls to ±0.55.
            if (_windLoadsModel.Building.Enclosure == "Enclosed")
            {
                // The pair is symmetric so each external coefficient can later be combined with
                // both internal signs; the pressure regions subtract GCpi_Pos for one result and
                // GCpi_Neg for the other.
                _windLoadsModel.Calculations.GCpi_Pos = 0.18;
                _windLoadsModel.Calculations.GCpi_Neg = -0.18;
            }
            else
            {
                // These larger magnitudes widen the gap between each _Pos and _Neg pressure: for
                // an external coefficient of 0.40 the net coefficients become -0.15 and 0.95
                // instead of 0.22 and 0.58.
                _windLoadsModel.Calculations.GCpi_Pos = 0.55;
                _windLoadsModel.Calculations.GCpi_Neg = -0.55;
            }

            #endregion

            #region --Zone 2 Calculations--

            // Reads GCpf_A_2 from the slope chain above, so it must run after it. The coefficient
            // is negative below about 27.67°, and only then does the transverse zone 2 distance
            // receive a length.
            if (_windLoadsModel.Calculations.GCpf_A_2 < 0)
            {
                // The distance is the smaller of half of B and 2.5 × He. With B = 30 and He = 15
                // the candidates are 15 and 37.5, giving 15; with He = 4 they are 15 and 10,
                // giving 10.
                _windLoadsModel.Calculations.Zone2Dist_Transv = Min(0.5 * _windLoadsModel.Building.B, 2.5 * _windLoadsModel.Building.He);  
            }
            else
            {
                // A zero or positive GCpf_A_2, as at 30° where it is 0.21, sets the distance to 0.
                _windLoadsModel.Calculations.Zone2Dist_Transv = 0;
            }

            // The longitudinal distance depends on GCpf_B_2, fixed at -0.69 above, and uses L
            // where the transverse case uses B.
            if (_windLoadsModel.Calculations.GCpf_B_2 < 0)
            {
                // With L = 60 and He = 15 the candidates are 30 and 37.5, so Zone2Dist_Long = 30.
                _windLoadsModel.Calculations.Zone2Dist_Long = Min(0.5 * _windLoadsModel.Building.L, 2.5 * _windLoadsModel.Building.He);
            }
            else
            {
                _windLoadsModel.Calculations.Zone2Dist_Long = 0;
            }

            #endregion

            #region --Kh Calculation--

            // Exposure selection is an exact match on "B" or "C"; any other value, null included,
            // takes the last group of constants. Each group first sets Alpha and Zg, then computes
            // Kh from H, so H from the slope region must already be set. Every path through this
            // region assigns Kh, so qh below always has a fresh value.
            if (_windLoadsModel.Wind.ExposureCategory == "B")
            {
                // Within each exposure the "ASCE 7-22" string picks one set of constants with a
                // leading factor of 2.41; any other DesignCode uses its own Alpha and Zg with a
                // factor of 2.01.
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // Alpha is stored on the model and feeds the exponent 2 / Alpha below; with
                    // 7.5 the exponent is about 0.2667.
                    _windLoadsModel.Calculations.Alpha = 7.5;
                    // Only the exact string "us" selects the first Zg; any other units string,
                    // "si" included, takes the second number.
                    if (_windLoadsModel.UnitsVariables.Units == "us")
                    {
                        _windLoadsModel.Calculations.Zg = 3280;
                    }
                    else
                    {
                        _windLoadsModel.Calculations.Zg = 1000;
                    }


                    // Heights below 30 × UnitDividerFeet are replaced by that floor before the
                    // power law, so every low building in this exposure shares one Kh. The floor
                    // is 30 for exposure B and 15 for the other two groups.
                    if (_windLoadsModel.Calculations.H < 30 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                    {
                        // The floor height stands in for H. With UnitDividerFeet = 1 and Zg =
                        // 3280: 30 / 3280 = 0.00915, raised to 0.2667 gives 0.2860, and 2.41 ×
                        // 0.2860 ≈ 0.689.
                        _windLoadsModel.Calculations.Kh = 2.41 * Pow(30 * _windLoadsModel.UnitsVariables.UnitDividerFeet / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else if (_windLoadsModel.Calculations.H <= _windLoadsModel.Calculations.Zg)
                    {
                        // Between the floor and Zg, Kh follows 2.41 × (H / Zg)^(2 / Alpha). For H
                        // = 50 and UnitDividerFeet = 1: (50 / 3280)^0.2667 ≈ 0.3277, so Kh ≈
                        // 0.790.
                        _windLoadsModel.Calculations.Kh = 2.41 * Pow(_windLoadsModel.Calculations.H / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else
                    {
                        // Above Zg the ratio would exceed 1. The cap of 2.41 equals the power
                        // law's value at H = Zg, because 1 raised to any power is 1, so Kh has no
                        // step at Zg.
                        _windLoadsModel.Calculations.Kh = 2.41;
                    }

                }
                else
                {
                    // The other design code uses Alpha = 7.0, making the exponent 2 / 7 ≈ 0.2857.
                    _windLoadsModel.Calculations.Alpha = 7.0;
                    if (_windLoadsModel.UnitsVariables.Units == "us")
                    {
                        _windLoadsModel.Calculations.Zg = 1200;
                    }
                    else
                    {
                        _windLoadsModel.Calculations.Zg = 365.76;
                    }

                    // This path has two cases: the same floor of 30 × UnitDividerFeet, then the
                    // power law for every greater H, with no separate case above Zg.
                    if (_windLoadsModel.Calculations.H < 30 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                    {
                        // With Zg = 1200 and UnitDividerFeet = 1: 30 / 1200 = 0.025, 0.025^0.2857
                        // ≈ 0.3486, so Kh = 2.01 × 0.3486 ≈ 0.701.
                        _windLoadsModel.Calculations.Kh = 2.01 * Pow(30 * _windLoadsModel.UnitsVariables.UnitDividerFeet / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else
                    {
                        // At H = Zg the result is exactly 2.01, the leading factor itself.
                        _windLoadsModel.Calculations.Kh = 2.01 * Pow(_windLoadsModel.Calculations.H / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                }

            }
            else if (_windLoadsModel.Wind.ExposureCategory == "C")
            {
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // Exposure C uses Alpha = 9.8, an exponent of 2 / 9.8 ≈ 0.2041, smaller than
                    // exposure B's.
                    _windLoadsModel.Calculations.Alpha = 9.8;
                    if (_windLoadsModel.UnitsVariables.Units == "us")
                    {
                        _windLoadsModel.Calculations.Zg = 2460;
                    }
                    else
                    {
                        _windLoadsModel.Calculations.Zg = 750;
                    }

                    // The floor drops to 15 × UnitDividerFeet here, half the exposure B floor.
                    if (_windLoadsModel.Calculations.H < 15 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                    {
                        // With Zg = 2460 and UnitDividerFeet = 1: (15 / 2460)^0.2041 ≈ 0.3532,
                        // giving Kh = 2.41 × 0.3532 ≈ 0.851.
                        _windLoadsModel.Calculations.Kh = 2.41 * Pow(15 * _windLoadsModel.UnitsVariables.UnitDividerFeet / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else if (_windLoadsModel.Calculations.H <= _windLoadsModel.Calculations.Zg)
                    {
                        // For H = 17.5: (17.5 / 2460)^0.2041 ≈ 0.3645, so Kh ≈ 0.878; this value
                        // is carried into the qh example below.
                        _windLoadsModel.Calculations.Kh = 2.41 * Pow(_windLoadsModel.Calculations.H / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else
                    {
                        // Same continuity cap as exposure B: the power law equals 2.41 exactly at
                        // H = Zg.
                        _windLoadsModel.Calculations.Kh = 2.41;
                    }
                }
                else
                {
                    // The other design code uses Alpha = 9.5 and a smaller Zg, with 2.01 as the
                    // factor.
                    _windLoadsModel.Calculations.Alpha = 9.5;
                    if (_windLoadsModel.UnitsVariables.Units == "us")
                    {
                        _windLoadsModel.Calculations.Zg = 900;
                    }
                    else
                    {
                        _windLoadsModel.Calculations.Zg = 274.32;
                    }

                    if (_windLoadsModel.Calculations.H < 15 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                    {
                        // As on the other non-"ASCE 7-22" paths, only the 15 × UnitDividerFeet
                        // floor limits Kh; above it H / Zg is used directly.
                        _windLoadsModel.Calculations.Kh = 2.01 * Pow(15 * _windLoadsModel.UnitsVariables.UnitDividerFeet / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else
                    {
                        // For H = 17.5, Zg = 900 and an exponent of 2 / 9.5 ≈ 0.2105: (17.5 /
                        // 900)^0.2105 ≈ 0.436, so Kh ≈ 0.876.
                        _windLoadsModel.Calculations.Kh = 2.01 * Pow(_windLoadsModel.Calculations.H / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                }


            }
            else
            {
                // Any exposure string other than "B" or "C" lands here, so a misspelled or null
                // exposure takes these constants without any error.
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // Alpha = 11.5 gives the smallest exponent of the three groups, 2 / 11.5 ≈
                    // 0.1739, so Kh changes least with height.
                    _windLoadsModel.Calculations.Alpha = 11.5;
                    if (_windLoadsModel.UnitsVariables.Units == "us")
                    {
                        _windLoadsModel.Calculations.Zg = 1935;
                    }
                    else
                    {
                        _windLoadsModel.Calculations.Zg = 590;
                    }

                    // The floor is 15 × UnitDividerFeet, as for exposure C.
                    if (_windLoadsModel.Calculations.H < 15 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                    {
                        // With Zg = 1935 and UnitDividerFeet = 1: (15 / 1935)^0.1739 ≈ 0.4295, so
                        // Kh ≈ 1.035.
                        _windLoadsModel.Calculations.Kh = 2.41 * Pow(15 * _windLoadsModel.UnitsVariables.UnitDividerFeet / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else if (_windLoadsModel.Calculations.H <= _windLoadsModel.Calculations.Zg)
                    {
                        _windLoadsModel.Calculations.Kh = 2.41 * Pow(_windLoadsModel.Calculations.H / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else
                    {
                        // Heights above Zg, 1935 for "us" or 590 otherwise, are held at 2.41.
                        _windLoadsModel.Calculations.Kh = 2.41;
                    }
                }
                else
                {
                    // Unlike exposures B and C, both design codes share Alpha = 11.5 in this
                    // group; only Zg and the leading factor differ.
                    _windLoadsModel.Calculations.Alpha = 11.5;
                    if (_windLoadsModel.UnitsVariables.Units == "us")
                    {
                        _windLoadsModel.Calculations.Zg = 700;
                    }
                    else
                    {
                        _windLoadsModel.Calculations.Zg = 213.36;
                    }

                    if (_windLoadsModel.Calculations.H < 15 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                    {
                        // With Zg = 700 and UnitDividerFeet = 1: (15 / 700)^0.1739 ≈ 0.5126, so Kh
                        // ≈ 2.01 × 0.5126 ≈ 1.030.
                        _windLoadsModel.Calculations.Kh = 2.01 * Pow(15 * _windLoadsModel.UnitsVariables.UnitDividerFeet / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                    else
                    {
                        _windLoadsModel.Calculations.Kh = 2.01 * Pow(_windLoadsModel.Calculations.H / _windLoadsModel.Calculations.Zg, 2 / _windLoadsModel.Calculations.Alpha);
                    }
                }


            }


            #endregion

            #region --qh Calculation--

            // qh is built from Kh and the Wind factors Kzt and Ke. Under "ASCE 7-22" Kd stays out
            // of qh and is applied in every pressure formula instead; under any other code Kd is
            // folded into qh and the pressure formulas omit it, so Kd enters each final pressure
            // exactly once either way.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_windLoadsModel.UnitsVariables.Units == "us")
                {
                    // The "us" form uses 0.00256. Example: Kh = 0.878, Kzt = Ke = 1 and V = 115
                    // give 0.00256 × 0.878 × 13225 ≈ 29.73.
                    _windLoadsModel.Calculations.qh = 0.00256 * _windLoadsModel.Calculations.Kh * _windLoadsModel.Wind.Kzt * _windLoadsModel.Wind.Ke * Pow(_windLoadsModel.Wind.V, 2);
                }
                else if (_windLoadsModel.UnitsVariables.Units == "si")
                {
                    // The "si" form uses 0.613 with the same product; Kh = 0.878, Kzt = Ke = 1 and
                    // V = 50 give 0.613 × 0.878 × 2500 ≈ 1345.5.
                    _windLoadsModel.Calculations.qh = 0.613 * _windLoadsModel.Calculations.Kh * _windLoadsModel.Wind.Kzt * _windLoadsModel.Wind.Ke * Pow(_windLoadsModel.Wind.V, 2);
                }
                else
                {
                    // Any units string other than "us" or "si" takes the SI result divided by
                    // 9.81, standard gravity; the 1345.5 of the example above becomes about 137.2.
                    _windLoadsModel.Calculations.qh = 0.613 * _windLoadsModel.Calculations.Kh * _windLoadsModel.Wind.Kzt * _windLoadsModel.Wind.Ke * Pow(_windLoadsModel.Wind.V, 2) / 9.81;
                }

            }
            else
            {
                // This path multiplies Kd into qh, so a Kd of 0 makes qh, and with it every
                // pressure, 0.
                if (_windLoadsModel.UnitsVariables.Units == "us")
                {
                    // With the numbers of the "us" example above and Kd = 0.85, qh ≈ 29.73 × 0.85
                    // ≈ 25.27.
                    _windLoadsModel.Calculations.qh = 0.00256 * _windLoadsModel.Calculations.Kh * _windLoadsModel.Wind.Kzt * _windLoadsModel.Calculations.Kd * _windLoadsModel.Wind.Ke * Pow(_windLoadsModel.Wind.V, 2);
                }
                else if (_windLoadsModel.UnitsVariables.Units == "si")
                {
                    // Same 0.613 constant as the "si" case of the other code, with Kd added to the
                    // product.
                    _windLoadsModel.Calculations.qh = 0.613 * _windLoadsModel.Calculations.Kh * _windLoadsModel.Wind.Kzt * _windLoadsModel.Calculations.Kd * _windLoadsModel.Wind.Ke * Pow(_windLoadsModel.Wind.V, 2);
                }
                else
                {
                    // The 9.81 division again applies to every units string other than "us" and
                    // "si".
                    _windLoadsModel.Calculations.qh = 0.613 * _windLoadsModel.Calculations.Kh * _windLoadsModel.Wind.Kzt * _windLoadsModel.Calculations.Kd * _windLoadsModel.Wind.Ke * Pow(_windLoadsModel.Wind.V, 2) / 9.81;
                }

            }

            #endregion

            #region --Variables for components and cladding--

            // a is the greatest of three candidates: min(0.1 × the smaller of B and L, 0.4 × H),
            // 0.04 × the smaller of B and L, and 3 × UnitDividerFeet. For B = 30, L = 60, H =
            // 17.5: min(3, 7) = 3, max(3, 1.2) = 3, max(3, 3) = 3. For B = 200, L = 400, H = 30:
            // min(20, 12) = 12, max(12, 8) = 12, max(12, 3) = 12. It must run after H is set.
            _windLoadsModel.Calculations.a = Max(Max(Min(0.1 * Min(_windLoadsModel.Building.B, _windLoadsModel.Building.L), 0.4 * _windLoadsModel.Calculations.H), 0.04 * Min(_windLoadsModel.Building.B, _windLoadsModel.Building.L)), 3 * _windLoadsModel.UnitsVariables.UnitDividerFeet);

            #endregion

            #region --Pressure Results--

            #region--Positive Pressure--

            // Each result pairs one slope-table coefficient with one internal sign: names ending
            // _Pos subtract GCpi_Pos and names ending _Neg subtract GCpi_Neg. Under "ASCE 7-22" Kd
            // is applied here because qh left it out.
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Worked example with qh = 29.73, Kd = 0.85, GCpf_A_1 = 0.465 at 12.5° and an
                // enclosed building: 29.73 × 0.85 × (0.465 − 0.18) ≈ 7.20.
                _windLoadsModel.Calculations.Pressure_A_1_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_1 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_2_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_2 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_3_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_3 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_4_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_4 - _windLoadsModel.Calculations.GCpi_Pos);
                // GCpf_A_5 is 0 for every slope, so this reduces to -qh × Kd × GCpi_Pos; with the
                // example numbers 25.27 × -0.18 ≈ -4.55.
                _windLoadsModel.Calculations.Pressure_A_5_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_5 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_6_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_6 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_1E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_1E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_2E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_2E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_3E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_3E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_4E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_4E - _windLoadsModel.Calculations.GCpi_Pos);

                // Subtracting the negative internal coefficient adds its magnitude, so each _Neg
                // result exceeds its _Pos partner by 2 × qh × Kd × |GCpi|. For GCpf_A_1 = 0.465 it
                // gives 25.27 × 0.645 ≈ 16.30.
                _windLoadsModel.Calculations.Pressure_A_1_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_1 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_2_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_2 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_3_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_3 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_4_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_4 - _windLoadsModel.Calculations.GCpi_Neg);
                // With GCpf_A_5 at 0 the result is +qh × Kd × |GCpi_Neg|, the mirror of the _Pos
                // value, about 4.55 in the example.
                _windLoadsModel.Calculations.Pressure_A_5_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_5 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_6_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_6 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_1E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_1E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_2E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_2E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_3E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_3E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_4E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_A_4E - _windLoadsModel.Calculations.GCpi_Neg);

                // The middle-zone block repeats the pattern with the slope-independent
                // coefficients; GCpf_B_1 = -0.45 gives 25.27 × (-0.45 − 0.18) ≈ -15.92 for an
                // enclosed building.
                _windLoadsModel.Calculations.Pressure_B_1_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_1 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_2_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_2 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_3_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_3 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_4_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_4 - _windLoadsModel.Calculations.GCpi_Pos);
                // GCpf_B_5 = 0.40 yields 25.27 × 0.22 ≈ 5.56 when enclosed, but 25.27 × -0.15 ≈
                // -3.79 with the ±0.55 pair.
                _windLoadsModel.Calculations.Pressure_B_5_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_5 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_6_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_6 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_1E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_1E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_2E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_2E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_3E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_3E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_4E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_4E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_5E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_5E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_6E_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_6E - _windLoadsModel.Calculations.GCpi_Pos);

                // For GCpf_B_1 this gives 25.27 × (-0.45 + 0.18) ≈ -6.82, smaller in magnitude
                // than its _Pos partner.
                _windLoadsModel.Calculations.Pressure_B_1_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_1 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_2_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_2 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_3_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_3 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_4_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_4 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_5_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_5 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_6_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_6 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_1E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_1E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_2E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_2E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_3E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_3E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_4E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_4E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_5E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_5E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_6E_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCpf_B_6E - _windLoadsModel.Calculations.GCpi_Neg);
            }
            else
            {
                // For any other design code qh already contains Kd, so these formulas multiply by
                // qh alone. Taking Kd out of qh without adding it here, or adding it here without
                // taking it out of qh, would change every result by a factor of Kd.
                _windLoadsModel.Calculations.Pressure_A_1_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_1 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_2_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_2 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_3_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_3 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_4_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_4 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_5_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_5 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_6_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_6 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_1E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_1E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_2E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_2E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_3E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_3E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_A_4E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_4E - _windLoadsModel.Calculations.GCpi_Pos);

                // Same pairing as above: each _Neg result subtracts GCpi_Neg, raising the net
                // coefficient by |GCpi_Neg|.
                _windLoadsModel.Calculations.Pressure_A_1_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_1 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_2_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_2 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_3_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_3 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_4_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_4 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_5_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_5 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_6_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_6 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_1E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_1E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_2E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_2E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_3E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_3E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_A_4E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_A_4E - _windLoadsModel.Calculations.GCpi_Neg);

                // With a qh of 25.27 that already includes Kd, GCpf_B_1 = -0.45 and the enclosed
                // pair, the result is 25.27 × -0.63 ≈ -15.92.
                _windLoadsModel.Calculations.Pressure_B_1_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_1 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_2_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_2 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_3_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_3 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_4_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_4 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_5_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_5 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_6_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_6 - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_1E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_1E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_2E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_2E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_3E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_3E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_4E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_4E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_5E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_5E - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_B_6E_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_6E - _windLoadsModel.Calculations.GCpi_Pos);

                // The _Neg partner with the same inputs is 25.27 × -0.27 ≈ -6.82.
                _windLoadsModel.Calculations.Pressure_B_1_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_1 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_2_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_2 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_3_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_3 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_4_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_4 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_5_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_5 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_6_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_6 - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_1E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_1E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_2E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_2E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_3E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_3E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_4E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_4E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_5E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_5E - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_B_6E_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCpf_B_6E - _windLoadsModel.Calculations.GCpi_Neg);
            }

            // Declared without a value; each Overhang branch assigns it in its wall section before
            // any wall formula reads it, as the compiler's definite-assignment rule requires.
            double valueHip;
            // The Overhang flag splits the remaining work into two blocks with different roof
            // tables. Each block computes area-based roof coefficients, roof pressures and wall
            // coefficients, and the wall pressures after both blocks read the wall coefficients
            // that either one leaves.
            if (!_windLoadsModel.Building.Overhang)
            {
                // The 60 ft limit is converted to the working length unit through UnitDividerFeet.
                // Slopes above 45° match no band in either height case, so the roof GCp fields keep
                // the 0 of a new Calculations.
                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                {
                    // The lowest band applies to both design codes alike, since nothing inside it
                    // tests DesignCode. Ae_Roof is compared with multiples of UnitDividerFeet
                    // squared, so each area breakpoint scales with the square of the length
                    // factor.
                    if (_windLoadsModel.Calculations.SlopeAngle <= 7)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // An Ae_Roof at or below 10 × UnitDividerFeet² takes the flat maximum
                            // of 0.3.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Between 10 and 100, dividing Ae_Roof by UnitDividerFeet² puts the
                            // area on the same scale as the breakpoints before Log10. The line
                            // meets 0.3 at 10 and 0.2 at 100; a scaled area of 50 gives 0.4 − 0.1
                            // × 1.699 ≈ 0.230. Log10 is reached only for scaled areas above 10, so
                            // its argument is positive here.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.4 - 0.1 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            // Areas above 100 take the lower plateau 0.2, the value the formula
                            // reaches at 100, so the curve has no step.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.2;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                        // Negative pressures
                        // Interior zone
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // The three interior-type zones share the breakpoints 10 and 500 but
                            // have their own plateaus; at the small-area end zone 3 is the most
                            // negative at -3.2.
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.7;
                            _windLoadsModel.Calculations.GCp_2_Neg = -2.3;
                            _windLoadsModel.Calculations.GCp_3_Neg = -3.2;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof > 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2) && _windLoadsModel.Building.Ae_Roof <= 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Each of these three lines meets its plateaus at both ends. Zone 1
                            // runs from -2.112 + 0.412 = -1.7 at 10 to -2.112 + 0.412 × 2.699 ≈
                            // -1.0 at 500; a scaled area of 100 gives -1.288.
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.112 + 0.412 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            // Zone 2 goes from -2.3 at 10 to about -1.4 at 500; at 100 it is
                            // -2.8297 + 1.0594 ≈ -1.770.
                            _windLoadsModel.Calculations.GCp_2_Neg = -2.8297 + 0.5297 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            // Zone 3 changes fastest, from -3.2 at 10 to about -1.4 at 500,
                            // passing -2.141 at 100.
                            _windLoadsModel.Calculations.GCp_3_Neg = -4.2595 + 1.0595 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            // Beyond 500 zones 2 and 3 share the plateau -1.4, which both of their
                            // formulas reach at 500.
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.0;
                            _windLoadsModel.Calculations.GCp_2_Neg = -1.4;
                            _windLoadsModel.Calculations.GCp_3_Neg = -1.4;
                        }

                        // Corner zone
                        if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Zone 1p uses its own breakpoints of 100 and 1000, so it needs a
                            // separate test chain from the interior zones.
                            _windLoadsModel.Calculations.GCp_1p_Neg = -0.9;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof > 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2) && _windLoadsModel.Building.Ae_Roof <= 1000 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // The line runs from -1.9 + 0.5 × 2 = -0.9 at 100 to -1.9 + 0.5 × 3 =
                            // -0.4 at 1000; a scaled area of 316 (Log10 ≈ 2.5) gives -0.65.
                            _windLoadsModel.Calculations.GCp_1p_Neg = -1.9 + 0.5 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            // Above 1000 the value stays at -0.4, the line's end value.
                            _windLoadsModel.Calculations.GCp_1p_Neg = -0.4;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 20)
                    {
                        // From here on each slope band branches on the design code. The "ASCE
                        // 7-22" side writes single zone 2 and zone 3 coefficients with their own
                        // breakpoints; the other side writes zone 1 plus the split fields 2e, 2n,
                        // 2r, 3e and 3r, which only the other-code pressure step reads.
                        if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Up to a scaled area of 10 the positive value is 0.6.
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The line gives about 0.601 at 10 and 0.8362 − 0.2350 × 2.301 ≈
                                // 0.296 at 200, meeting the 0.6 and 0.3 plateaus to within the
                                // rounding of its constants; a scaled area of 100 gives 0.366.
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.8362 - 0.2350 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            // Interior zone
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Zone 1 plateaus are -2.0 up to 10 and -0.5 beyond 300.
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // At 10 this gives -2.007 and at 300 about -0.498, close to the
                                // plateaus; a scaled area of 100 yields -0.985.
                                _windLoadsModel.Calculations.GCp_1_Neg = -3.0277 + 1.02115 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.5;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Zone 2 switches at 200 where zone 1 switches at 300, so each
                                // zone keeps its own chain.
                                _windLoadsModel.Calculations.GCp_2_Neg = -2.7;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The line gives -2.698 at 10 and -1.003 at 200; at 100 it is
                                // -1.395.
                                _windLoadsModel.Calculations.GCp_2_Neg = -4.0002 + 1.3026 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -1.0;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Zone 3 changes fastest with area and reaches its plateau already
                                // at 100.
                                _windLoadsModel.Calculations.GCp_3_Neg = -3.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.598 at 10 to -1.803 at 100; a scaled area of 31.6 (Log10
                                // = 1.5) gives -2.700.
                                _windLoadsModel.Calculations.GCp_3_Neg = -5.3919 + 1.7943 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -1.8;
                            }
                        }
                        else
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The other code starts its sloped segment at 2 rather than 10.
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The line passes 0.7709 − 0.2354 × 0.301 ≈ 0.700 at 2 and 0.7709
                                // − 0.4708 = 0.300 at 100; at 10 it gives 0.536.
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            // Interior zone
                            if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Zone 1 on this side holds -2.0 up to a scaled area of 20.
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -4.792 + 2.146 × 1.301 ≈ -2.0 at 20 to -4.792 + 4.292 =
                                // -0.5 at 100; a scaled area of 50 gives -1.146.
                                _windLoadsModel.Calculations.GCp_1_Neg = -4.792 + 2.146 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.5;
                            }
                            // GCp_2e_Neg takes the zone 1 result, so it must follow that chain;
                            // placed earlier it would copy whatever value GCp_1_Neg held before
                            // this call.
                            _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The 2n breakpoints are 10 and 250.
                                _windLoadsModel.Calculations.GCp_2n_Neg = -3.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 250 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.0 at 10 to -4.4307 + 1.4307 × 2.398 ≈ -1.0 at 250; at
                                // 100 the value is -1.569.
                                _windLoadsModel.Calculations.GCp_2n_Neg = -4.4307 + 1.4307 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -1.0;
                            }
                            // C# assigns right to left, so GCp_2r_Neg receives the 2n value first
                            // and GCp_3e_Neg then receives the same value; all three fields end
                            // equal.
                            _windLoadsModel.Calculations.GCp_3e_Neg = _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3r_Neg = -3.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -5.4 + 1.8 = -3.6 at 10 to -5.4 + 3.6 = -1.8 at 100; at
                                // 31.6 the value is -2.7.
                                _windLoadsModel.Calculations.GCp_3r_Neg = -5.4 + 1.8 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3r_Neg = -1.8;

                            }
                        }

                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 27)
                    {
                        // The 20–27° band keeps the structure of the 7–20° band with different
                        // constants and breakpoints.
                        if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From about 0.593 at 10 to 0.8213 − 0.2280 × 2.301 ≈ 0.297 at
                                // 200, close to the 0.6 and 0.3 plateaus.
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.8213 - 0.2280 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            // Interior zone
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Zone 1 plateaus here are -1.5 and -0.8.
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The line gives -1.502 at 10 and about -0.794 at 200; a scaled
                                // area of 100 gives -0.958.
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.0461 + 0.5440 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -2.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -2.503 at 10 to -1.203 at 100; at 31.6 about -1.853.
                                _windLoadsModel.Calculations.GCp_2_Neg = -3.8030 + 1.3 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -1.2;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -3.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -2.995 at 10 to -1.395 at 100, each within 0.005 of its
                                // plateau.
                                _windLoadsModel.Calculations.GCp_3_Neg = -4.5950 + 1.6 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -1.4;
                            }

                        }
                        else
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Same positive table as the other code's 7–20° band: 0.7 up to 2,
                                // the log line to 100, then 0.3.
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            // Interior zone
                            if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Plateaus are -1.5 up to 20 and -0.8 beyond 300.
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // -2.2744 + 0.5952 × 1.301 ≈ -1.5 at 20 and -2.2744 + 0.5952 ×
                                // 2.477 ≈ -0.8 at 300; a scaled area of 100 gives -1.084.
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.2744 + 0.5952 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }
                            // 2e again copies zone 1, so it must stay after the zone 1 chain.
                            _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -2.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 150 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -2.5 at 10 to -3.6054 + 1.1054 × 2.176 ≈ -1.2 at 150.
                                _windLoadsModel.Calculations.GCp_2n_Neg = -3.6054 + 1.1054 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -1.2;
                            }
                            // Right-to-left assignment gives GCp_3r_Neg and then GCp_2r_Neg the 2n
                            // value.
                            _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                            // Zone 3e uses the lowest breakpoint of the band, 4.
                            if (_windLoadsModel.Building.Ae_Roof <= 4 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -3.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 50 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -4.588 + 1.641 × 0.602 ≈ -3.6 at 4 to -4.588 + 1.641 ×
                                // 1.699 ≈ -1.8 at 50; at 10 it gives -2.947.
                                _windLoadsModel.Calculations.GCp_3e_Neg = -4.588 + 1.641 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -1.8;
                            }
                        }

                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 45)
                    {
                        // In the 27–45° band the positive plateaus rise to 0.9 and 0.5 for both
                        // codes.
                        if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.9;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From 1.21 − 0.31 = 0.9 at 10 to 1.21 − 0.31 × 2.301 ≈ 0.497 at
                                // 200.
                                _windLoadsModel.Calculations.GCp_1_Pos = 1.21 - 0.31 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.5;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            // Interior zone
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.8;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // With a rate of exactly 1.0 per decade the value is -1.8 at 10,
                                // -0.8 at 100 and -1.3 at 31.6.
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.8 + 1.0 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -2.0 at 10 to -2.7686 + 0.7686 × 2.301 ≈ -1.0 at 200.
                                _windLoadsModel.Calculations.GCp_2_Neg = -2.7686 + 0.7686 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -1.0;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -2.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.661 + 1.158 ≈ -2.503 at 10 to about -0.996 at 200.
                                _windLoadsModel.Calculations.GCp_3_Neg = -3.6610 + 1.158 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -1.0;
                            }
                        }
                        else
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.9;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The other code reaches the 0.5 plateau at 100 instead of 200:
                                // 1.3 − 0.4 × 2 = 0.5.
                                _windLoadsModel.Calculations.GCp_1_Pos = 1.3 - 0.4 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.5;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            // Interior zone
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.8;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.8 + 1.0 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }
                            // Both 2r and 2e take the zone 1 value in this band, where the lower
                            // bands gave 2r the 2n value.
                            _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The same line as the "ASCE 7-22" zone 2 of this band, from -2.0
                                // at 10 to -1.0 at 200.
                                _windLoadsModel.Calculations.GCp_2n_Neg = -2.7686 + 0.7686 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -1.0;
                            }
                            // Only 3r copies 2n in this band; 3e has its own chain next.
                            _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -3.2;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.5043 + 1.011 × 0.301 ≈ -3.2 at 2 to -3.5043 + 1.011 ×
                                // 2.477 ≈ -1.0 at 300; at 100 it gives -1.482.
                                _windLoadsModel.Calculations.GCp_3e_Neg = -3.5043 + 1.0110 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -1.0;
                            }
                        }

                    }
                }
                else
                {
                    // Above the height limit the lowest band again has no DesignCode test, and all
                    // three zones share the breakpoints 10 and 500.
                    if (_windLoadsModel.Calculations.SlopeAngle <= 7)
                    {
                        // Negative pressures
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.4;
                            _windLoadsModel.Calculations.GCp_2_Neg = -2.3;
                            _windLoadsModel.Calculations.GCp_3_Neg = -3.2;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -1.6943 + 0.2943 = -1.4 at 10 to -1.6943 + 0.2943 × 2.699 ≈
                            // -0.9 at 500.
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.6943 + 0.2943 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            // From -2.3 at 10 to -1.6 at 500; a scaled area of 100 gives -1.888.
                            _windLoadsModel.Calculations.GCp_2_Neg = -2.712 + 0.412 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            // From -3.2 at 10 to -2.3 at 500, the plateau assigned just below.
                            _windLoadsModel.Calculations.GCp_3_Neg = -3.7297 + 0.5297 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -0.9;
                            _windLoadsModel.Calculations.GCp_2_Neg = -1.6;
                            _windLoadsModel.Calculations.GCp_3_Neg = -2.3;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 20)
                    {
                        // Above the height limit the "ASCE 7-22" branch of this band uses the same
                        // positive table as the other code, 0.7 up to 2 and 0.3 beyond 100.
                        if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Zone 1 uses breakpoints 20 and 100 on both sides of this band.
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Same line as the other code: -2.0 at 20, -0.5 at 100.
                                _windLoadsModel.Calculations.GCp_1_Neg = -4.792 + 2.146 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.5;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -3.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 250 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // With 1.43 as the rate the line reaches -4.4307 + 1.43 × 2.398 ≈
                                // -1.002 at 250 and -3.001 at 10.
                                _windLoadsModel.Calculations.GCp_2_Neg = -4.4307 + 1.43 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -1.0;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -3.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.6 at 10 to -1.8 at 100.
                                _windLoadsModel.Calculations.GCp_3_Neg = -5.4 + 1.8 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -1.8;
                            }
                        }
                        else
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The other code's branch of this band repeats the same positive
                                // table.
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -4.792 + 2.146 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.5;
                            }
                            // 2e follows zone 1 and must be assigned after its chain.
                            _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -3.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 250 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // Same rate of 1.43 as the "ASCE 7-22" zone 2 of this band.
                                _windLoadsModel.Calculations.GCp_2n_Neg = -4.4307 + 1.43 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -1.0;
                            }
                            // Right to left, 2r and then 3e receive the 2n result.
                            _windLoadsModel.Calculations.GCp_3e_Neg = _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3r_Neg = -3.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.6 at 10 to -1.8 at 100.
                                _windLoadsModel.Calculations.GCp_3r_Neg = -5.4 + 1.8 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3r_Neg = -1.8;
                            }
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 27)
                    {
                        // In the 20–27° band above the height limit, the "ASCE 7-22" zone 3
                        // switches at 4 and 50.
                        if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // -1.5 at 20 and -0.8 at 300, matching the plateaus on either
                                // side.
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.2744 + 0.5952 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -2.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 150 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // -2.5 at 10 and -1.2 at 150.
                                _windLoadsModel.Calculations.GCp_2_Neg = -3.6054 + 1.1054 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -1.2;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 4 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -3.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 50 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // -3.6 at 4 and -1.8 at 50; a scaled area of 20 gives -4.588 +
                                // 1.641 × 1.301 ≈ -2.453.
                                _windLoadsModel.Calculations.GCp_3_Neg = -4.588 + 1.641 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -1.8;
                            }
                        }
                        else
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.2744 + 0.5952 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }
                            // The copy to 2e depends on the zone 1 chain just above finishing
                            // first.
                            _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -2.5;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 150 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -3.6054 + 1.1054 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -1.2;
                            }
                            // Right to left, 3r and then 2r receive the 2n value.
                            _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 4 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -3.6;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 50 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // The same 4-to-50 line as the lower-height band: -3.6 at 4, -1.8
                                // at 50.
                                _windLoadsModel.Calculations.GCp_3e_Neg = -4.588 + 1.641 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -1.8;
                            }
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 45)
                    {
                        // The 27–45° band above the height limit keeps the 0.9 and 0.5 positive
                        // plateaus.
                        if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.9;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From 0.9 at 10 to 1.3 − 0.4 × 2 = 0.5 at 100.
                                _windLoadsModel.Calculations.GCp_1_Pos = 1.3 - 0.4 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.5;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.8;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.8 + 1.0 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -2.0 at 10 to about -1.0 at 200.
                                _windLoadsModel.Calculations.GCp_2_Neg = -2.7686 + 0.7686 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2_Neg = -1.0;
                            }

                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -3.2;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.2 at 2 to about -1.0 at 300.
                                _windLoadsModel.Calculations.GCp_3_Neg = -3.5043 + 1.0110 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3_Neg = -1.0;
                            }
                        }
                        else
                        {
                            // Positive pressure
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.9;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 1.3 - 0.4 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Pos = 0.5;
                            }

                            // Since positive pressure is same across the roof for these slopes, simply pass the same value
                            _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                            // Negative pressures
                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -1.8;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -2.8 + 1.0 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_1_Neg = -0.8;
                            }
                            // 2r and 2e take zone 1, so this copy must follow the chain that sets
                            // it.
                            _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -2.0;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -2.7686 + 0.7686 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_2n_Neg = -1.0;
                            }
                            // Only 3r takes the 2n value; 3e is computed by its own chain next.
                            _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                            if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -3.2;
                            }
                            else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                            {
                                // From -3.2 at 2 to about -1.0 at 300, the same line as the "ASCE
                                // 7-22" zone 3 of this band.
                                _windLoadsModel.Calculations.GCp_3e_Neg = -3.5043 + 1.0110 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                            }
                            else
                            {
                                _windLoadsModel.Calculations.GCp_3e_Neg = -1.0;
                            }
                        }
                    }
                }

                // Roof pressures for the non-overhang block. Each positive coefficient is paired
                // with GCpi_Neg and each negative one with GCpi_Pos, which pushes both results
                // further from zero: 0.3 − (−0.18) = 0.48 and −1.7 − 0.18 = −1.88.
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // With qh = 29.73, Kd = 0.85 and GCp_1_Pos = 0.3 (enclosed): 25.27 × 0.48 ≈
                    // 12.13.
                    _windLoadsModel.Calculations.Pressure_1_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1_Pos - _windLoadsModel.Calculations.GCpi_Neg);
                    _windLoadsModel.Calculations.Pressure_1p_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1p_Pos - _windLoadsModel.Calculations.GCpi_Neg);

                    // For GCp_1_Neg = -1.7: 25.27 × -1.88 ≈ -47.51.
                    _windLoadsModel.Calculations.Pressure_1_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_2_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_3_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_1p_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1p_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                }
                else
                {
                    // For other codes the split subzone pressures are computed too, from the 2e,
                    // 2n, 2r, 3e and 3r fields the other-code branches fill; Kd is already inside
                    // qh.
                    _windLoadsModel.Calculations.Pressure_1_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_1_Pos - _windLoadsModel.Calculations.GCpi_Neg);

                    _windLoadsModel.Calculations.Pressure_1_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_1_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_3_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_1p_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_1p_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    // With qh = 25.27 and GCp_2e_Neg = -2.0 (enclosed): 25.27 × -2.18 ≈ -55.09.
                    _windLoadsModel.Calculations.Pressure_2e_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2e_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2n_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2n_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2r_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2r_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3e_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_3e_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3r_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_3r_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                }

                #region Walls GCp

                // valueHip scales the wall values by 0.9 only when H is within 60 ×
                // UnitDividerFeet and the slope is 10° or less; this 10° test is independent of
                // the roof bands' 7° limit.
                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet && _windLoadsModel.Calculations.SlopeAngle <= 10)
                {
                    valueHip = 0.9;
                }
                else
                {
                    valueHip = 1.0;
                }


                // Wall breakpoints use strict less-than where the roof uses ≤, but each wall
                // formula meets its plateau at the breakpoint, so an area exactly on a breakpoint
                // gives the same value either way.
                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                {
                    if (_windLoadsModel.Building.Ae_Wall < 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // For a small wall area the value is valueHip itself: 0.9 on a flat low
                        // roof, 1.0 otherwise.
                        _windLoadsModel.Calculations.GCp_4_Pos = valueHip;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // The line goes from 1.1766 − 0.1766 = 1.0 at 10 to 1.1766 − 0.1766 ×
                        // 2.699 ≈ 0.7 at 500 before scaling by valueHip. A scaled wall area of 100
                        // gives 0.8234, or 0.741 with valueHip = 0.9.
                        _windLoadsModel.Calculations.GCp_4_Pos = valueHip * (1.1766 - 0.1766 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2)));
                    }
                    else
                    {
                        // Above 500 the plateau 0.7 is scaled as well, giving 0.63 when valueHip
                        // is 0.9.
                        _windLoadsModel.Calculations.GCp_4_Pos = valueHip * 0.7;
                    }
                }
                else
                {
                    // Above the height limit valueHip is always 1.0, so it is left out and the
                    // breakpoints become 20 and 500.
                    if (_windLoadsModel.Building.Ae_Wall < 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        _windLoadsModel.Calculations.GCp_4_Pos = 0.9;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // From 1.1792 − 0.2146 × 1.301 ≈ 0.9 at 20 to 1.1792 − 0.2146 × 2.699 ≈
                        // 0.6 at 500; at 100 it gives 0.750.
                        _windLoadsModel.Calculations.GCp_4_Pos = 1.1792 - 0.2146 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                    }
                    else
                    {
                        _windLoadsModel.Calculations.GCp_4_Pos = 0.6;
                    }
                }
                // Zones 4 and 5 share the positive value, so this copy must follow the chain that
                // sets GCp_4_Pos.
                _windLoadsModel.Calculations.GCp_5_Pos = _windLoadsModel.Calculations.GCp_4_Pos;



                // Negative wall coefficients use the same breakpoints but separate lines for zones
                // 4 and 5, zone 5 being the more negative at small areas.
                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                {
                    if (_windLoadsModel.Building.Ae_Wall < 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // On a flat low roof this gives -0.99 and -1.26; otherwise -1.1 and -1.4.
                        _windLoadsModel.Calculations.GCp_4_Neg = -1.1 * valueHip;
                        _windLoadsModel.Calculations.GCp_5_Neg = -1.4 * valueHip;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // Zone 4 runs from -1.1 at 10 to about -0.8 at 500 and zone 5 from -1.4 to
                        // about -0.8, before valueHip. A scaled area of 100 gives -0.9234 and
                        // -1.0468, or -0.831 and -0.942 with valueHip = 0.9.
                        _windLoadsModel.Calculations.GCp_4_Neg = valueHip * (-1.2766 + 0.1766 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2)));
                        _windLoadsModel.Calculations.GCp_5_Neg = valueHip * (-1.7532 + 0.3532 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2)));
                    }
                    else
                    {
                        // Both zones meet at -0.8 above 500, still scaled by valueHip.
                        _windLoadsModel.Calculations.GCp_4_Neg = -0.8 * valueHip;
                        _windLoadsModel.Calculations.GCp_5_Neg = -0.8 * valueHip;
                    }
                }
                else
                {
                    if (_windLoadsModel.Building.Ae_Wall < 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // Above the height limit zone 5 starts at twice the zone 4 magnitude, -1.8
                        // against -0.9.
                        _windLoadsModel.Calculations.GCp_4_Neg = -0.9;
                        _windLoadsModel.Calculations.GCp_5_Neg = -1.8;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // Zone 4 goes from -0.9 at 20 to -0.7 at 500 and zone 5 from -1.8 to -1.0;
                        // a scaled area of 100 gives -0.800 and -1.400.
                        _windLoadsModel.Calculations.GCp_4_Neg = -1.0861 + 0.1431 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        _windLoadsModel.Calculations.GCp_5_Neg = -2.5445 + 0.5723 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                    }
                    else
                    {
                        // These plateaus equal the two formulas' values at 500, so large walls see
                        // no step.
                        _windLoadsModel.Calculations.GCp_4_Neg = -0.7;
                        _windLoadsModel.Calculations.GCp_5_Neg = -1.0;
                    }
                }


                #endregion
            }
            else
            {
                // The overhang block uses its own roof tables and tests no design code, so both
                // codes share these coefficients; the "ASCE 7-22" pressure step later still reads
                // only the zone 1, 1p, 2 and 3 fields.
                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                {
                    if (_windLoadsModel.Calculations.SlopeAngle <= 7)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Same positive line as the non-overhang lowest band: 0.3 at 10, 0.2
                            // at 100.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.4 - 0.1 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.2;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                        // Negative pressures
                        // Interior zone
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Zone 1 here has three segments with breakpoints 10, 100 and 500, two
                            // log lines joined at 100.
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // A gentle line from -1.8 + 0.1 = -1.7 at 10 to -1.8 + 0.2 = -1.6 at
                            // 100.
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.8 + 0.1 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // A steeper line from -3.3168 + 0.8584 × 2 = -1.6 at 100, where it
                            // joins the previous segment, to -3.3168 + 0.8584 × 2.699 ≈ -1.0 at
                            // 500.
                            _windLoadsModel.Calculations.GCp_1_Neg = -3.3168 + 0.8584 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.0;
                        }

                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2_Neg = -2.3;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -3.0063 + 0.7063 = -2.3 at 10 to -3.0063 + 0.7063 × 2.699 ≈
                            // -1.1 at 500.
                            _windLoadsModel.Calculations.GCp_2_Neg = -3.0063 + 0.7063 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2_Neg = -1.1;
                        }

                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3_Neg = -3.2;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -4.436 + 1.236 = -3.2 at 10 to about -1.1 at 500; at 100 it
                            // gives -1.964.
                            _windLoadsModel.Calculations.GCp_3_Neg = -4.4360 + 1.236 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3_Neg = -1.1;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 20)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Positive values in the 7–20° overhang band follow the same 2-to-100
                            // table used in the steeper non-overhang bands.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                        // Negative pressures
                        // Interior zone
                        if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Overhang zone 1 starts lower than the non-overhang -2.0, holding
                            // -2.5 up to 20.
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.5;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -4.3614 + 1.4307 × 1.301 ≈ -2.5 at 20 to -4.3614 + 2.8614 =
                            // -1.5 at 100.
                            _windLoadsModel.Calculations.GCp_1_Neg = -4.3614 + 1.4307 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.5;
                        }
                        // 2e copies zone 1 after its chain has run.
                        _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.5;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 250 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -4.573 + 1.073 = -3.5 at 10 to -4.573 + 1.073 × 2.398 ≈ -2.0 at
                            // 250.
                            _windLoadsModel.Calculations.GCp_2n_Neg = -4.5730 + 1.0730 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -2.0;
                        }
                        // Here only 2r takes the 2n value; 3e and 3r get their own chains below.
                        _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.1;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 250 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -5.9599 + 1.8599 = -4.1 at 10 to -5.9599 + 1.8599 × 2.398 ≈
                            // -1.5 at 250.
                            _windLoadsModel.Calculations.GCp_3e_Neg = -5.95990 + 1.8599 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -1.5;
                        }


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -4.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -7.1 + 2.4 = -4.7 at 10 to -7.1 + 4.8 = -2.3 at 100; a scaled
                            // area of 31.6 gives -3.5.
                            _windLoadsModel.Calculations.GCp_3r_Neg = -7.1 + 2.4 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -2.3;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 27)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                        // Negative pressures
                        // Interior zone
                        if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.0;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // A shallow line from -2.2212 + 0.1701 × 1.301 ≈ -2.0 at 20 to -2.2212
                            // + 0.1701 × 2.477 ≈ -1.8 at 300.
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.2212 + 0.1701 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.8;
                        }
                        // The copy to 2e depends on the zone 1 chain above.
                        _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.0;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 150 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -3.0 at 10 to -3.6802 + 0.6802 × 2.176 ≈ -2.2 at 150.
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.6802 + 0.6802 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -2.2;
                        }
                        _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -3.6;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 150 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -5.2155 + 1.6155 = -3.6 at 10 to -5.2155 + 1.6155 × 2.176 ≈
                            // -1.7 at 150.
                            _windLoadsModel.Calculations.GCp_3r_Neg = -5.2155 + 1.6155 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -1.7;
                        }


                        if (_windLoadsModel.Building.Ae_Roof <= 4 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 50 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -6.0173 + 2.188 × 0.602 ≈ -4.7 at 4 to -6.0173 + 2.188 × 1.699
                            // ≈ -2.3 at 50.
                            _windLoadsModel.Calculations.GCp_3e_Neg = -6.0173 + 2.1880 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -2.3;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 45)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.9;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 1.3 - 0.4 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.5;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1p_Pos = _windLoadsModel.Calculations.GCp_1_Pos;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Overhang zone 1 in the steepest band starts at -2.6 where the
                            // non-overhang value is -1.8.
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.6;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // A rate of 1.0 per decade again: -2.6 at 10, -1.6 at 100.
                            _windLoadsModel.Calculations.GCp_1_Neg = -3.6 + 1.0 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.6;
                        }
                        // 2r and 2e take zone 1, as in the non-overhang 27–45° band.
                        _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -2.8;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // The non-overhang zone 2n line shifted down by 0.8: -2.8 at 10, -1.8
                            // at 200.
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.5686 + 0.7686 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -1.8;
                        }
                        // Only 3r copies 2n here; 3e follows in its own chain.
                        _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.0;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // The non-overhang 3e line shifted down by 0.8: -4.0 at 2, about -1.8
                            // at 300.
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.3043 + 1.0110 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -1.8;
                        }
                    }
                }
                else
                {
                    // Above the height limit with an overhang, the lowest band has its own values;
                    // the steeper bands that follow repeat the coefficients of the overhang bands
                    // at or below the limit.
                    if (_windLoadsModel.Calculations.SlopeAngle <= 7)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.4 - 0.1 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.2;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                        // Negative pressures
                        // Interior zone
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -1.7 at 10 and -1.6 at 100, where the next segment takes over.
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.8 + 0.1 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -3.0307 + 0.7153 × 2 ≈ -1.6 at 100 to -3.0307 + 0.7153 × 2.699
                            // ≈ -1.1 at 500.
                            _windLoadsModel.Calculations.GCp_1_Neg = -3.0307 + 0.7153 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.1;
                        }

                        // Zone 2 uses exactly the zone 1 segments and values in this band.
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2_Neg = -1.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2_Neg = -1.8 + 0.1 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2_Neg = -3.0307 + 0.7153 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2_Neg = -1.1;
                        }

                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3_Neg = -2.8;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // From -2.8 at 10 to -4.8 + 4.0 = -0.8 at 100; a scaled area of 31.6
                            // gives -1.8.
                            _windLoadsModel.Calculations.GCp_3_Neg = -4.8 + 2.0 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3_Neg = -0.8;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 20)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Same positive table as the 7–20° overhang band at or below the
                            // height limit.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                        // Negative pressures
                        // Interior zone
                        if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.5;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // Same values as the lower-height overhang zone 1: -2.5 at 20, -1.5 at
                            // 100.
                            _windLoadsModel.Calculations.GCp_1_Neg = -4.3614 + 1.4307 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.5;
                        }
                        _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.5;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 250 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -3.5 at 10 to -2.0 at 250, as in the lower-height overhang band.
                            _windLoadsModel.Calculations.GCp_2n_Neg = -4.5730 + 1.0730 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -2.0;
                        }
                        _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.1;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 250 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -4.1 at 10 to -1.5 at 250.
                            _windLoadsModel.Calculations.GCp_3e_Neg = -5.95990 + 1.8599 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -1.5;
                        }


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -4.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -4.7 at 10 to -2.3 at 100.
                            _windLoadsModel.Calculations.GCp_3r_Neg = -7.1 + 2.4 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -2.3;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 27)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // The 20–27° band above the height limit repeats the lower-height
                            // overhang positive table.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.7709 - 0.2354 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.3;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;

                        // Negative pressures
                        // Interior zone
                        if (_windLoadsModel.Building.Ae_Roof <= 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.0;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -2.0 at 20 to -1.8 at 300, the same shallow line as below the limit.
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.2212 + 0.1701 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.8;
                        }
                        _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.0;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 150 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.6802 + 0.6802 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -2.2;
                        }
                        _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -3.6;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 150 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -3.6 at 10 to -1.7 at 150.
                            _windLoadsModel.Calculations.GCp_3r_Neg = -5.2155 + 1.6155 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3r_Neg = -1.7;
                        }


                        if (_windLoadsModel.Building.Ae_Roof <= 4 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.7;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 50 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -4.7 at 4 to -2.3 at 50.
                            _windLoadsModel.Calculations.GCp_3e_Neg = -6.0173 + 2.1880 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -2.3;
                        }
                    }
                    else if (_windLoadsModel.Calculations.SlopeAngle <= 45)
                    {
                        // Positive pressure
                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // The 27–45° band above the height limit keeps the 0.9 and 0.5
                            // positive plateaus.
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.9;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 1.3 - 0.4 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Pos = 0.5;
                        }

                        // Since positive pressure is same across the roof for these slopes, simply pass the same value
                        _windLoadsModel.Calculations.GCp_3_Pos = _windLoadsModel.Calculations.GCp_2_Pos = _windLoadsModel.Calculations.GCp_1_Pos;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -2.6;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 100 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -2.6 at 10 to -1.6 at 100.
                            _windLoadsModel.Calculations.GCp_1_Neg = -3.6 + 1.0 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_1_Neg = -1.6;
                        }
                        _windLoadsModel.Calculations.GCp_2r_Neg = _windLoadsModel.Calculations.GCp_2e_Neg = _windLoadsModel.Calculations.GCp_1_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -2.8;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 200 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // -2.8 at 10 to -1.8 at 200.
                            _windLoadsModel.Calculations.GCp_2n_Neg = -3.5686 + 0.7686 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_2n_Neg = -1.8;
                        }
                        _windLoadsModel.Calculations.GCp_3r_Neg = _windLoadsModel.Calculations.GCp_2n_Neg;


                        if (_windLoadsModel.Building.Ae_Roof <= 2 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.0;
                        }
                        else if (_windLoadsModel.Building.Ae_Roof <= 300 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                        {
                            // A rate written as 1.011 equals the 1.0110 used elsewhere, so the
                            // line runs from -4.0 at 2 to about -1.8 at 300.
                            _windLoadsModel.Calculations.GCp_3e_Neg = -4.3043 + 1.011 * Log10(_windLoadsModel.Building.Ae_Roof / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        }
                        else
                        {
                            _windLoadsModel.Calculations.GCp_3e_Neg = -1.8;
                        }
                    }
                }


                // The same pressure step as in the non-overhang block, applied to the coefficients
                // this block produced.
                if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // With an overhang GCp_1_Pos of 0.3 and qh × Kd = 25.27 the result is 25.27 ×
                    // 0.48 ≈ 12.13.
                    _windLoadsModel.Calculations.Pressure_1_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1_Pos - _windLoadsModel.Calculations.GCpi_Neg);
                    _windLoadsModel.Calculations.Pressure_1p_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1p_Pos - _windLoadsModel.Calculations.GCpi_Neg);

                    // For an overhang GCp_1_Neg of -2.5: 25.27 × -2.68 ≈ -67.72.
                    _windLoadsModel.Calculations.Pressure_1_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_2_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_3_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_1p_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_1p_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                }
                else
                {
                    // Other codes skip Kd here because qh already carries it.
                    _windLoadsModel.Calculations.Pressure_1_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_1_Pos - _windLoadsModel.Calculations.GCpi_Neg);

                    _windLoadsModel.Calculations.Pressure_1_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_1_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_3_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_1p_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_1p_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    // With GCp_2e_Neg = -2.5 and qh = 25.27: 25.27 × -2.68 ≈ -67.72.
                    _windLoadsModel.Calculations.Pressure_2e_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2e_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2n_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2n_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_2r_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_2r_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3e_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_3e_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                    _windLoadsModel.Calculations.Pressure_3r_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_3r_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                }

                #region Walls GCp

                // The wall section repeats the non-overhang wall logic unchanged, so any change to
                // wall coefficients must be made in both blocks to keep them consistent.
                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet && _windLoadsModel.Calculations.SlopeAngle <= 10)
                {
                    valueHip = 0.9;
                }
                else
                {
                    valueHip = 1.0;
                }


                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                {
                    if (_windLoadsModel.Building.Ae_Wall < 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        _windLoadsModel.Calculations.GCp_4_Pos = valueHip;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // At a scaled wall area of 50: 1.1766 − 0.1766 × 1.699 ≈ 0.877, then
                        // multiplied by valueHip.
                        _windLoadsModel.Calculations.GCp_4_Pos = valueHip * (1.1766 - 0.1766 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2)));
                    }
                    else
                    {
                        _windLoadsModel.Calculations.GCp_4_Pos = valueHip * 0.7;
                    }
                }
                else
                {
                    if (_windLoadsModel.Building.Ae_Wall < 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        _windLoadsModel.Calculations.GCp_4_Pos = 0.9;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // At a scaled wall area of 50: 1.1792 − 0.2146 × 1.699 ≈ 0.815.
                        _windLoadsModel.Calculations.GCp_4_Pos = 1.1792 - 0.2146 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                    }
                    else
                    {
                        _windLoadsModel.Calculations.GCp_4_Pos = 0.6;
                    }
                }
                // The zone 5 copy must follow the zone 4 chain.
                _windLoadsModel.Calculations.GCp_5_Pos = _windLoadsModel.Calculations.GCp_4_Pos;



                if (_windLoadsModel.Calculations.H <= 60 * _windLoadsModel.UnitsVariables.UnitDividerFeet)
                {
                    if (_windLoadsModel.Building.Ae_Wall < 10 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        _windLoadsModel.Calculations.GCp_4_Neg = -1.1 * valueHip;
                        _windLoadsModel.Calculations.GCp_5_Neg = -1.4 * valueHip;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // At a scaled wall area of 50, zone 4 gives -0.977 and zone 5 -1.153
                        // before valueHip.
                        _windLoadsModel.Calculations.GCp_4_Neg = valueHip * (-1.2766 + 0.1766 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2)));
                        _windLoadsModel.Calculations.GCp_5_Neg = valueHip * (-1.7532 + 0.3532 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2)));
                    }
                    else
                    {
                        _windLoadsModel.Calculations.GCp_4_Neg = -0.8 * valueHip;
                        _windLoadsModel.Calculations.GCp_5_Neg = -0.8 * valueHip;
                    }
                }
                else
                {
                    if (_windLoadsModel.Building.Ae_Wall < 20 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        _windLoadsModel.Calculations.GCp_4_Neg = -0.9;
                        _windLoadsModel.Calculations.GCp_5_Neg = -1.8;
                    }
                    else if (_windLoadsModel.Building.Ae_Wall < 500 * Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2))
                    {
                        // At a scaled wall area of 50: -1.0861 + 0.1431 × 1.699 ≈ -0.843 and
                        // -2.5445 + 0.5723 × 1.699 ≈ -1.572.
                        _windLoadsModel.Calculations.GCp_4_Neg = -1.0861 + 0.1431 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                        _windLoadsModel.Calculations.GCp_5_Neg = -2.5445 + 0.5723 * Log10(_windLoadsModel.Building.Ae_Wall / Pow(_windLoadsModel.UnitsVariables.UnitDividerFeet, 2));
                    }
                    else
                    {
                        _windLoadsModel.Calculations.GCp_4_Neg = -0.7;
                        _windLoadsModel.Calculations.GCp_5_Neg = -1.0;
                    }
                }


                #endregion
            }


            #endregion

            // Calculate walls whether overhang or not
            if (_windLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The wall pressures run after either block and read GCp_4 and GCp_5 values that
                // both blocks set on every path. They pair positive coefficients with GCpi_Neg and
                // negative ones with GCpi_Pos, as the roof step does.
                _windLoadsModel.Calculations.Pressure_4_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_4_Pos - _windLoadsModel.Calculations.GCpi_Neg);
                // Zone 5 shares GCp_4_Pos, so both positive wall pressures come out equal;
                // GCp_4_Pos = 0.741, enclosed, gives 25.27 × (0.741 + 0.18) ≈ 23.27.
                _windLoadsModel.Calculations.Pressure_5_Pos = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_5_Pos - _windLoadsModel.Calculations.GCpi_Neg);

                // With GCp_4_Neg = -0.831: 25.27 × (-0.831 − 0.18) ≈ -25.55.
                _windLoadsModel.Calculations.Pressure_4_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_4_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                _windLoadsModel.Calculations.Pressure_5_Neg = _windLoadsModel.Calculations.qh * _windLoadsModel.Calculations.Kd * (_windLoadsModel.Calculations.GCp_5_Neg - _windLoadsModel.Calculations.GCpi_Pos);
            }
            else
            {
                // Other codes omit Kd because qh already includes it.
                _windLoadsModel.Calculations.Pressure_4_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_4_Pos - _windLoadsModel.Calculations.GCpi_Neg);
                _windLoadsModel.Calculations.Pressure_5_Pos = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_5_Pos - _windLoadsModel.Calculations.GCpi_Neg);

                _windLoadsModel.Calculations.Pressure_4_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_4_Neg - _windLoadsModel.Calculations.GCpi_Pos);
                // GCp_5_Neg = -1.4 (small area, valueHip 1.0) and qh = 25.27 give 25.27 × -1.58 ≈
                // -39.93.
                _windLoadsModel.Calculations.Pressure_5_Neg = _windLoadsModel.Calculations.qh * (_windLoadsModel.Calculations.GCp_5_Neg - _windLoadsModel.Calculations.GCpi_Pos);
            }

            #endregion
        }

    }
}
