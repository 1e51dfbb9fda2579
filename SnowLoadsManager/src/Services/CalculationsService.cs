/*
 * Computes a full set of snow-load results for one building in a single pass. It reads units,
 * design code, site snow and building geometry from a SnowLoadsModel and writes every intermediate
 * and final value into its Calculations object. Each stage reads values stored by earlier stages,
 * so the order is fixed: exposure and thermal factors, importance and minimum-load limits, then
 * flat-roof, balanced and sloped loads, snow density, and finally drift heights and lengths for a
 * roof step, a parapet, a rooftop projection and an adjacent structure. Most stages branch on the
 * design code ('ASCE 7-22' or any other string) and on the units ('us', 'si' or any other value).
 */
namespace SnowLoadsManager.Services
{
    using SnowLoadsManager.Models;

    /// <summary>
    /// Holds no fields. Every input and result lives on the SnowLoadsModel passed to Calcs, so one
    /// instance can serve any number of models, and calling Calcs again on the same model
    /// overwrites its previous results.
    /// </summary>
    public class CalculationsService
    {
        /// <summary>
        /// Runs the whole chain from top to bottom and writes its results into
        /// _snowLoadsModel.Calculations; nothing is returned. Later stages read values that earlier
        /// ones stored on the model, such as Ce, Ct, Importance, Pf, Cs, Density, Hb_Drift and the
        /// clear heights, so no step can be moved without first moving its inputs. A null model
        /// throws NullReferenceException at the first property access. Strings are compared with
        /// ordinary case-sensitive equality, so 'US' or 'asce 7-22' fall into the default branches.
        /// </summary>
        public void Calcs(SnowLoadsModel _snowLoadsModel)
        {
            //Section 7.7.1.1 16 and 22 - Sloped Roof Snow load 
            //Section 7.3 22 - Flat Roof Snow Load
            //Section 7.7.2.1 16 - Step Drift

            //Inch Conversion
            if (_snowLoadsModel.UnitsVariables.Units == "us")
            {
                // Only the exact string 'us' selects 1. Every other units value, including 'si',
                // gets 2.54.
                _snowLoadsModel.Calculations.InchConverter = 1;
            }
            else
            {
                _snowLoadsModel.Calculations.InchConverter = 2.54;
            }

            //Ce - Fig 7-2 for Flat Roof, Fig 7-3 for Sloped Roof, pulled earlier using general rules
            //Calculations to get Ce
            if (_snowLoadsModel.Snow.RoughnessCategory == "B")
            {
                // Ce comes from a three-by-three table keyed by roughness and exposure. An
                // exposure that is neither 'Fully' nor 'Partially' takes the last and highest
                // value in its row, so roughness 'B' with any other exposure gives 1.2.
                if (_snowLoadsModel.Snow.ExposureCategory == "Fully")
                {
                    _snowLoadsModel.Calculations.Ce = 0.9;
                }
                else if (_snowLoadsModel.Snow.ExposureCategory == "Partially")
                {
                    _snowLoadsModel.Calculations.Ce = 1.0;
                }
                else
                {
                    _snowLoadsModel.Calculations.Ce = 1.2;
                }
            }
            else if (_snowLoadsModel.Snow.RoughnessCategory == "C")
            {
                if (_snowLoadsModel.Snow.ExposureCategory == "Fully")
                {
                    _snowLoadsModel.Calculations.Ce = 0.9;
                }
                else if (_snowLoadsModel.Snow.ExposureCategory == "Partially")
                {
                    _snowLoadsModel.Calculations.Ce = 1.0;
                }
                else
                {
                    _snowLoadsModel.Calculations.Ce = 1.1;
                }
            }
            else
            {
                // Any roughness other than 'B' or 'C' lands here, including an empty or unexpected
                // string. For example, roughness 'D' with exposure 'Partially' gives Ce = 0.9.
                if (_snowLoadsModel.Snow.ExposureCategory == "Fully")
                {
                    _snowLoadsModel.Calculations.Ce = 0.8;
                }
                else if (_snowLoadsModel.Snow.ExposureCategory == "Partially")
                {
                    _snowLoadsModel.Calculations.Ce = 0.9;
                }
                else
                {
                    _snowLoadsModel.Calculations.Ce = 1.0;
                }
            }


            //Ct - Fig 7-3 for Flat Roof, Fig 7-4 for Sloped Roof
            //Calculations to get Ct
            if (_snowLoadsModel.Building.Ct_Calculated == "y")
            {
                // Ct is looked up from the thermal condition only when Ct_Calculated is exactly
                // 'y'; any other value uses Ct_UserDefined unchanged. The lookup reads
                // ThermalCondition_22 for the 'ASCE 7-22' code and ThermalCondition_16 for every
                // other code string.
                if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
                {
                    // Conditions A, B and C map to 1.1, 1.2 and 1.3. Any other condition letter
                    // falls through to 0.85.
                    if (_snowLoadsModel.Building.ThermalCondition_22 == "A")
                    {
                        _snowLoadsModel.Calculations.Ct = 1.1;
                    }
                    else if (_snowLoadsModel.Building.ThermalCondition_22 == "B")
                    {
                        _snowLoadsModel.Calculations.Ct = 1.2;
                    }
                    else if (_snowLoadsModel.Building.ThermalCondition_22 == "C")
                    {
                        _snowLoadsModel.Calculations.Ct = 1.3;
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Ct = 0.85;
                    }
                }
                else
                {
                    // This table has four lettered conditions, A to D, giving 1.0 to 1.3 in steps
                    // of 0.1; any other value gives 0.85. The same letter maps to different Ct
                    // values under the two codes: 'A' gives 1.1 in the branch above but 1.0 here.
                    if (_snowLoadsModel.Building.ThermalCondition_16 == "A")
                    {
                        _snowLoadsModel.Calculations.Ct = 1.0;
                    }
                    else if (_snowLoadsModel.Building.ThermalCondition_16 == "B")
                    {
                        _snowLoadsModel.Calculations.Ct = 1.1;
                    }
                    else if (_snowLoadsModel.Building.ThermalCondition_16 == "C")
                    {
                        _snowLoadsModel.Calculations.Ct = 1.2;
                    }
                    else if (_snowLoadsModel.Building.ThermalCondition_16 == "D")
                    {
                        _snowLoadsModel.Calculations.Ct = 1.3;
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Ct = 0.85;
                    }
                }
            }
            else
            {
                // A user-entered Ct skips both tables, so the Cs bands further down see exactly
                // the value entered, for example 1.15 rather than one of the tabulated steps.
                _snowLoadsModel.Calculations.Ct = _snowLoadsModel.Building.Ct_UserDefined;
            }


            //Im and Importance - Table 7-4, Section 7.3.4
            //Calculations to get PmMax
            if (_snowLoadsModel.Building.RiskCategory == "I")
            {
                // PmMax depends on both risk category and units; the third column is used for any
                // units string other than 'us' and 'si'. It is read only in the 'ASCE 7-22'
                // branches, for the minimum load Pm and for the rain-on-snow surcharge test.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.PmMax = 25;
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.PmMax = 1.2;
                }
                else
                {
                    // Units other than 'us' and 'si' take this third set of limits in every risk
                    // category.
                    _snowLoadsModel.Calculations.PmMax = 122;
                }
            }
            else if (_snowLoadsModel.Building.RiskCategory == "II")
            {
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.PmMax = 30;
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.PmMax = 1.44;
                }
                else
                {
                    _snowLoadsModel.Calculations.PmMax = 146.6;
                }
            }
            else if (_snowLoadsModel.Building.RiskCategory == "III")
            {
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.PmMax = 35;
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.PmMax = 1.68;
                }
                else
                {
                    _snowLoadsModel.Calculations.PmMax = 171;
                }
            }
            else
            {
                // Any risk category other than 'I', 'II' or 'III', such as 'IV' or an empty
                // string, takes the largest limits in this branch.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.PmMax = 40;
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.PmMax = 1.92;
                }
                else
                {
                    _snowLoadsModel.Calculations.PmMax = 195.5;
                }
            }


            //Calculations to get Importance
            if (_snowLoadsModel.Building.RiskCategory == "I")
            {
                // Importance uses the same fall-through as PmMax, so an unrecognised category gets
                // 1.2. It enters Pf and Pm only under codes other than 'ASCE 7-22', and under
                // those codes it also scales every drift height, through its square root and
                // through the short-fetch limit.
                _snowLoadsModel.Calculations.Importance = 0.8;
            }
            else if (_snowLoadsModel.Building.RiskCategory == "II")
            {
                _snowLoadsModel.Calculations.Importance = 1.0;
            }
            else if (_snowLoadsModel.Building.RiskCategory == "III")
            {
                _snowLoadsModel.Calculations.Importance = 1.1;
            }
            else
            {
                _snowLoadsModel.Calculations.Importance = 1.2;
            }


            //Pf - Section 7.3.3 22, Section 7.3 16
            //Calculations for Pf
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Under 'ASCE 7-22' the flat-roof load leaves out Importance. Example: Ce 1.0, Ct
                // 1.1 and Pg 30 give 0.7 × 1.0 × 1.1 × 30 = 23.1.
                _snowLoadsModel.Calculations.Pf = 0.7 * _snowLoadsModel.Calculations.Ce * _snowLoadsModel.Calculations.Ct * _snowLoadsModel.Snow.Pg;
            }
            else
            {
                // Every other code also multiplies in Importance. With the same inputs and risk
                // category 'III' (Importance 1.1), Pf = 23.1 × 1.1 = 25.41.
                _snowLoadsModel.Calculations.Pf = 0.7 * _snowLoadsModel.Calculations.Ce * _snowLoadsModel.Calculations.Ct * _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg;
            }


            //Cs - Fig 7-2 for Sloped Roof, or Eqn 3-3 and 3-5 for 22
            //Calculations for Cs and Ps
            _snowLoadsModel.Calculations.SlopeAngle = System.Math.Atan2(_snowLoadsModel.Building.RoofSlope, 12.0) * 180 / System.Math.PI;

            //Calculations for Minimum Flat Roof Snow Loads
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // SlopeAngle, computed just above, treats RoofSlope as rise per 12 units of run
                // and converts the arctangent to degrees: a slope of 4 gives atan2(4, 12) ≈
                // 18.43°, and a slope of 0 gives 0°. Below 15° the minimum load is the smaller of
                // Pg and PmMax, so Pg 50 with PmMax 30 gives 30.
                if (_snowLoadsModel.Calculations.SlopeAngle < 15)
                {
                    _snowLoadsModel.Calculations.Pm = System.Math.Min(_snowLoadsModel.Snow.Pg, _snowLoadsModel.Calculations.PmMax);
                }
                else
                {
                    // At 15° or steeper no minimum load applies, under either code.
                    _snowLoadsModel.Calculations.Pm = 0;
                }
            }
            else
            {
                if (_snowLoadsModel.Calculations.SlopeAngle < 15)
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        // Here the minimum is Importance times Pg capped at 20 (0.97 for 'si', 98
                        // for any other units). Example: Pg 30 and Importance 1.1 give 1.1 × 20 =
                        // 22.
                        _snowLoadsModel.Calculations.Pm = _snowLoadsModel.Calculations.Importance * (System.Math.Min(_snowLoadsModel.Snow.Pg, 20));
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        _snowLoadsModel.Calculations.Pm = _snowLoadsModel.Calculations.Importance * (System.Math.Min(_snowLoadsModel.Snow.Pg, 0.97));
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Pm = _snowLoadsModel.Calculations.Importance * (System.Math.Min(_snowLoadsModel.Snow.Pg, 98));
                    }
                }
                else
                {
                    // Slopes of 15° or more get no minimum, so Pf_Bal then comes from Pf plus any
                    // surcharge.
                    _snowLoadsModel.Calculations.Pm = 0;
                }
            }


            //PRS
            double PgLimit;
            // PgLimit is assigned on every units branch before it is read, which meets C#'s
            // definite-assignment rule. Only the surcharge test for codes other than 'ASCE 7-22'
            // reads it; the 'ASCE 7-22' test compares Pg with PmMax instead.
            if (_snowLoadsModel.UnitsVariables.Units == "us")
            {
                PgLimit = 20;
            }
            else if (_snowLoadsModel.UnitsVariables.Units == "si")
            {
                PgLimit = 0.96;
            }
            else
            {
                PgLimit = 97.7;
            }

            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Both conditions must hold: Pg no greater than PmMax, and a slope angle below W /
                // UnitDividerFeet / 50 degrees. Example: W / UnitDividerFeet = 250 gives a 5°
                // threshold, so a 1-in-12 roof (≈4.76°) with Pg 25 and PmMax 30 gets Prs = 8 in
                // 'us' units.
                if (_snowLoadsModel.Snow.Pg <= _snowLoadsModel.Calculations.PmMax && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / _snowLoadsModel.UnitsVariables.UnitDividerFeet / 50)
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        _snowLoadsModel.Calculations.Prs = 8;
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        _snowLoadsModel.Calculations.Prs = 0.38;
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Prs = 39;
                    }
                }
                else
                {
                    // If either condition fails, Prs is 0, and Pf_Bal is then decided by Pf and Pm
                    // alone.
                    _snowLoadsModel.Calculations.Prs = 0;
                }
            }
            else
            {
                // Under 7-16 the surcharge applies only for low ground snow at PgLimit or below,
                // and slopes under W/50 degrees.
                if (_snowLoadsModel.Snow.Pg <= PgLimit && _snowLoadsModel.Calculations.SlopeAngle < _snowLoadsModel.Building.W / _snowLoadsModel.UnitsVariables.UnitDividerFeet / 50)
                {
                    if (_snowLoadsModel.UnitsVariables.Units == "us")
                    {
                        // For the same units, the surcharge values under this code are smaller
                        // than the 'ASCE 7-22' ones, for example 5 against 8 for 'us'.
                        _snowLoadsModel.Calculations.Prs = 5;
                    }
                    else if (_snowLoadsModel.UnitsVariables.Units == "si")
                    {
                        _snowLoadsModel.Calculations.Prs = 0.24;
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Prs = 24.5;
                    }
                }
                else
                {
                    _snowLoadsModel.Calculations.Prs = 0;
                }
            }


            // The balanced load is the larger of Pf plus surcharge and the minimum load. Example:
            // Pf 12.6, Prs 8 and Pm 18 give max(20.6, 18) = 20.6; with Prs 0 the result would be
            // 18, so the minimum would govern.
            _snowLoadsModel.Calculations.Pf_Bal = System.Math.Max(_snowLoadsModel.Calculations.Pf + _snowLoadsModel.Calculations.Prs, _snowLoadsModel.Calculations.Pm);

            // Cs falls linearly from 1 as the slope angle rises, computed as (70 − angle) /
            // divisor and capped at 1. The divisor depends on whether the roof is slippery and on
            // Ct. A larger divisor makes Cs start dropping at a flatter angle: above 5° for 65,
            // above 45° for 25. Example at 26.57° (slope 6): 43.43 / 65 ≈ 0.668 for a slippery
            // roof, and min(43.43 / 40, 1) = 1 for a non-slippery roof with Ct below 1.1.
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                if (_snowLoadsModel.Building.Slippery)
                {
                    // Under 'ASCE 7-22' the Ct bands are half-open: below 1.1, from 1.1 up to but
                    // not including 1.2, and 1.2 or more. A user-defined Ct of 1.15 therefore
                    // takes the middle divisor.
                    if (_snowLoadsModel.Calculations.Ct < 1.1)
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 65, 1);
                    }
                    else if (_snowLoadsModel.Calculations.Ct < 1.2)
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 60, 1);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 55, 1);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Calculations.Ct < 1.1)
                    {
                        // Example for a non-slippery roof with Ct 1.0 at 45°: (70 − 45) / 40 =
                        // 0.625.
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 40, 1);
                    }
                    else if (_snowLoadsModel.Calculations.Ct < 1.2)
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 32.5, 1);
                    }
                    else
                    {
                        // With Ct of 1.2 or more, a non-slippery Cs stays at 1 up to 45°; at 50°
                        // it is 20 / 25 = 0.8.
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 25, 1);
                    }
                }
            }
            else
            {
                if (_snowLoadsModel.Building.Slippery)
                {
                    // Under other codes the bands are Ct ≤ 1, Ct exactly equal to 1.1, and
                    // everything else. The middle test is an exact double comparison, so only a
                    // stored value equal to the literal 1.1 selects it; a value such as 1.15 takes
                    // the last branch.
                    if (_snowLoadsModel.Calculations.Ct <= 1)
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 65, 1);
                    }
                    else if (_snowLoadsModel.Calculations.Ct == 1.1)
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 60, 1);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 55, 1); ;
                    }
                }
                else
                {
                    if (_snowLoadsModel.Calculations.Ct <= 1)
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 40, 1);
                    }
                    else if (_snowLoadsModel.Calculations.Ct == 1.1)
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 32.5, 1);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Cs = System.Math.Min((70 - _snowLoadsModel.Calculations.SlopeAngle) / 25, 1);
                    }
                }
            }
            // Ps applies the slope factor to the balanced load, so it includes any surcharge or
            // minimum. Example: Cs 0.668 and Pf_Bal 20.6 give Ps ≈ 13.76.
            _snowLoadsModel.Calculations.Ps = _snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf_Bal;


            //gamma
            //Secotion 7.4.1, Equation 7-1
            //Calculations
            if (_snowLoadsModel.UnitsVariables.Units == "us")
            {
                // Snow density rises linearly with Pg up to a cap. For 'us', Pg 30 gives 0.13 × 30
                // + 14 = 17.9, and the cap of 30 is reached once Pg passes about 123. Every drift
                // height below converts between load and depth with this value. In each units
                // branch a non-negative Pg keeps it at or above the constant term, so those
                // divisions do not see a zero density.
                _snowLoadsModel.Calculations.Density = System.Math.Min(0.13 * _snowLoadsModel.Snow.Pg + 14, 30);
            }
            else if (_snowLoadsModel.UnitsVariables.Units == "si")
            {
                // The 'si' branch uses its own slope, offset and cap; for example, Pg 1.44 gives
                // 0.426 × 1.44 + 2.2 ≈ 2.81.
                _snowLoadsModel.Calculations.Density = System.Math.Min(0.426 * _snowLoadsModel.Snow.Pg + 2.2, 4.7);
            }
            else
            {
                // Just after this, Hb divides Ps by density, while Hb_Drift divides Cs × Pf by it,
                // which leaves out Prs and Pm; every drift section uses Hb_Drift. Example: Cs 1,
                // Pf 23.1 and density 17.9 give Hb_Drift ≈ 1.29. Hc_Step is then Ho minus
                // Hb_Drift, and its ratio to Hb_Drift is stored. A zero Hb_Drift, from a Pg or Cs
                // of zero, makes that double division give infinity or NaN instead of throwing.
                _snowLoadsModel.Calculations.Density = System.Math.Min(0.426 * _snowLoadsModel.Snow.Pg + 224, 481);
            }


            //Hb - Section 7.3, 16
            //Calculations
            _snowLoadsModel.Calculations.Hb = _snowLoadsModel.Calculations.Ps / _snowLoadsModel.Calculations.Density;

            //Hb Drift - Section 7.3, 16
            //Calculations
            _snowLoadsModel.Calculations.Hb_Drift = _snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf / _snowLoadsModel.Calculations.Density;


            //Hc
            //Calculations
            _snowLoadsModel.Calculations.Hc_Step = _snowLoadsModel.Building.Ho - _snowLoadsModel.Calculations.Hb_Drift;

            //Hc_Hb Ratio
            _snowLoadsModel.Calculations.HcHbRatio_Step = _snowLoadsModel.Calculations.Hc_Step / _snowLoadsModel.Calculations.Hb_Drift;


            //Hdu - Step - Section 7.7.1, 16
            //Calculations
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Under 'ASCE 7-22' the windward step drift is a unit-dependent coefficient times
                // the square root of Pg^0.74 × Ll^0.7 × W2^1.7 / density. This code has no
                // short-fetch case; the result is clamped to Hc_Step only after both code paths
                // have run.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.Hdw_Step = 1.125 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Ll, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.Hdw_Step = 0.6375 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Ll, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else
                {
                    _snowLoadsModel.Calculations.Hdw_Step = 1.1625 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Ll, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
            }
            else
            {
                // Under other codes the windward drift is 0.75 times the leeward-style expression,
                // scaled by the square root of Importance. The fetch Ll is compared with 20 for
                // 'us', or 6.1 for other units, to choose between the long-fetch formula and a
                // short-fetch form.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    if (_snowLoadsModel.Building.Ll > 20)
                    {
                        // Example: Ll 100, Pg 30, Importance 1. Since 100^(1/3) ≈ 4.642 and
                        // 40^0.25 ≈ 2.515, 0.43 × 4.642 × 2.515 − 1.5 ≈ 3.52, and times 0.75 this
                        // gives Hdw_Step ≈ 2.64. The exponent 1f / 3f is divided in single
                        // precision and then widened to double, so it is about 0.33333334.
                        _snowLoadsModel.Calculations.Hdw_Step = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(_snowLoadsModel.Building.Ll, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5);
                    }
                    else
                    {
                        // For a short fetch the formula is evaluated at 20 and then limited by
                        // Importance × Pg × Ll / 4 / density. Example: Ll 10, Pg 30, Importance 1,
                        // density 17.9. The first term is about 1.08 and the second is 30 × 10 / 4
                        // / 17.9 ≈ 4.19, so Hdw_Step ≈ 1.08.
                        _snowLoadsModel.Calculations.Hdw_Step = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(20, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Ll / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    if (_snowLoadsModel.Building.Ll > 6.1)
                    {
                        // The 'si' variant uses 6.1 as its fetch threshold and its own constants
                        // inside the same long- and short-fetch structure.
                        _snowLoadsModel.Calculations.Hdw_Step = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(_snowLoadsModel.Building.Ll, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Step = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Ll / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Building.Ll > 6.1)
                    {
                        // Units other than 'us' and 'si' share the 6.1 threshold with 'si' but use
                        // a different coefficient and offset inside the fourth root.
                        _snowLoadsModel.Calculations.Hdw_Step = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(_snowLoadsModel.Building.Ll, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Step = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Ll / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
            }
            // The windward height is limited to the clear height above the balanced snow, so a
            // computed 2.64 with Hc_Step 1.0 becomes 1.0. If Ho is below Hb_Drift, Hc_Step is
            // negative and so is this result.
            _snowLoadsModel.Calculations.Hdw_Step = System.Math.Min(_snowLoadsModel.Calculations.Hdw_Step, _snowLoadsModel.Calculations.Hc_Step);

            //Hdu_Step - Section 7.7.2, 16
            //Calculations
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The leeward step drift uses the upper-roof fetch Lu in place of Ll, with
                // coefficients larger than the windward ones; for example, 1.125 is 0.75 of 1.5.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.Hdl_Step_Calculated = 1.5 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Lu, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.Hdl_Step_Calculated = 0.85 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Lu, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else
                {
                    _snowLoadsModel.Calculations.Hdl_Step_Calculated = 1.55 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Lu, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
            }
            else
            {
                // Under other codes the leeward form is the windward expression without the 0.75
                // factor, with Lu compared against 20 for 'us'.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    if (_snowLoadsModel.Building.Lu > 20)
                    {
                        // Long-fetch leeward example: Lu 100, Pg 30 and Importance 1 give about
                        // 3.52, against 2.64 for the same windward fetch.
                        _snowLoadsModel.Calculations.Hdl_Step_Calculated = System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(_snowLoadsModel.Building.Lu, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5);
                    }
                    else
                    {
                        // Short-fetch leeward example: Lu 10, Pg 30, Importance 1 and density 17.9
                        // give min(1.435, 4.19) ≈ 1.44.
                        _snowLoadsModel.Calculations.Hdl_Step_Calculated = System.Math.Min(System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(20, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Lu / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    if (_snowLoadsModel.Building.Lu > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdl_Step_Calculated = System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(_snowLoadsModel.Building.Lu, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdl_Step_Calculated = System.Math.Min(System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Lu / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Building.Lu > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdl_Step_Calculated = System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(_snowLoadsModel.Building.Lu, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdl_Step_Calculated = System.Math.Min(System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Lu / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
            }
            // Hdl_Step_Calculated is capped at 0.6 × Ll but not at Hc_Step, because the
            // drift-length rules below compare this value against the clear height. Example: a
            // computed 5.0 with Ll 6 becomes 3.6.
            _snowLoadsModel.Calculations.Hdl_Step_Calculated = System.Math.Min(_snowLoadsModel.Calculations.Hdl_Step_Calculated, 0.6 * _snowLoadsModel.Building.Ll);
            // Hdl_Step is the version clamped to the clear height, and it is the one used to
            // choose the controlling drift.
            _snowLoadsModel.Calculations.Hdl_Step = System.Math.Min(_snowLoadsModel.Calculations.Hdl_Step_Calculated, _snowLoadsModel.Calculations.Hc_Step);

            //Comparison between windward and leeward
            _snowLoadsModel.Calculations.Hd_Step = System.Math.Max(_snowLoadsModel.Calculations.Hdw_Step, _snowLoadsModel.Calculations.Hdl_Step);
            // Hd_Step, set just above, is the larger of the windward and leeward heights. The
            // equality test checks the windward value first, so a tie is reported as 'Windward'.
            if (_snowLoadsModel.Calculations.Hd_Step == _snowLoadsModel.Calculations.Hdw_Step)
            {
                _snowLoadsModel.Calculations.Hd_Step_Controls = "Windward";
            }
            else
            {
                _snowLoadsModel.Calculations.Hd_Step_Controls = "Leeward";
            }


            //Step Drift (Lu) - Section 7.7.1.2 and 7.7.1.3 of 16 and 7.6.2, 7.6.3 and 7.6.4 of 22
            //Calculations
            //Section 7.6.2 ASCE 7-16
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Under 'ASCE 7-22' both the leeward and windward lengths are kept, and the
                // controlling side picks one. When the leeward height fits under the clear height,
                // the length is 4 × height, limited to Ll.
                if (_snowLoadsModel.Calculations.Hdl_Step_Calculated <= _snowLoadsModel.Calculations.Hc_Step)
                {
                    _snowLoadsModel.Calculations.DriftLength_Leeward_Step = System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hdl_Step_Calculated, _snowLoadsModel.Building.Ll);
                }
                else
                {
                    // When the leeward height exceeds the clear height, the length grows as 4 ×
                    // Hdl² / Hc and is then limited to Ll and to 8 × Hc. Example: Hdl 3, Hc 2 and
                    // Ll 50 give 4 × 9 / 2 = 18 against 8 × 2 = 16, so the length is 16.
                    _snowLoadsModel.Calculations.DriftLength_Leeward_Step = System.Math.Min(System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hdl_Step_Calculated * _snowLoadsModel.Calculations.Hdl_Step_Calculated / _snowLoadsModel.Calculations.Hc_Step, _snowLoadsModel.Building.Ll), 8 * _snowLoadsModel.Calculations.Hc_Step);
                }

                // The windward length is eight times the clamped windward height, limited to Ll;
                // for example, Hdw 1.0 with Ll 50 gives 8.
                _snowLoadsModel.Calculations.DriftLength_Windward_Step = System.Math.Min(8 * _snowLoadsModel.Calculations.Hdw_Step, _snowLoadsModel.Building.Ll);

                // This depends on the exact strings assigned in the comparison above.
                if (_snowLoadsModel.Calculations.Hd_Step_Controls == "Windward")
                {
                    _snowLoadsModel.Calculations.DriftLength_Step = _snowLoadsModel.Calculations.DriftLength_Windward_Step;
                }
                else
                {
                    _snowLoadsModel.Calculations.DriftLength_Step = _snowLoadsModel.Calculations.DriftLength_Leeward_Step;
                }
            }
            else
            {
                // Under other codes a single length is computed. The test still uses the leeward
                // value even when windward controls, and the 4 × height case uses the controlling
                // Hd_Step. Of the length fields, only DriftLength_Step is written in this branch.
                if (_snowLoadsModel.Calculations.Hdl_Step_Calculated <= _snowLoadsModel.Calculations.Hc_Step)
                {
                    // Example: Hd_Step 1.0 with Ll 50 gives min(4, 50) = 4.
                    _snowLoadsModel.Calculations.DriftLength_Step = System.Math.Min(4 * _snowLoadsModel.Calculations.Hd_Step, _snowLoadsModel.Building.Ll);
                }
                else
                {
                    // Example: Hdl 3, Hc 2 and Ll 50 give min(min(18, 50), 16) = 16.
                    _snowLoadsModel.Calculations.DriftLength_Step = System.Math.Min(System.Math.Min(4 * _snowLoadsModel.Calculations.Hdl_Step_Calculated * _snowLoadsModel.Calculations.Hdl_Step_Calculated / _snowLoadsModel.Calculations.Hc_Step, _snowLoadsModel.Building.Ll), 8 * _snowLoadsModel.Calculations.Hc_Step);
                    // When the leeward drift would rise above the clear height, the drift height
                    // is replaced by Hc_Step. This runs after Hd_Step_Controls was set, so the
                    // label stays as chosen. Pd_Step (height × density), Ptotal_Step (Cs × Pf +
                    // Pd_Step) and Hdtotal_Step (Hb_Drift + height), just below, then use Hc_Step;
                    // for example, Hc 2 with density 17.9 gives Pd_Step = 35.8.
                    _snowLoadsModel.Calculations.Hd_Step = _snowLoadsModel.Calculations.Hc_Step;
                }
            }


            //Pd
            //Calculations
            _snowLoadsModel.Calculations.Pd_Step = _snowLoadsModel.Calculations.Hd_Step * _snowLoadsModel.Calculations.Density;

            //P total
            //Calculations
            _snowLoadsModel.Calculations.Ptotal_Step = _snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf + _snowLoadsModel.Calculations.Pd_Step;

            //Hd total
            //Calculations
            _snowLoadsModel.Calculations.Hdtotal_Step = _snowLoadsModel.Calculations.Hb_Drift + _snowLoadsModel.Calculations.Hd_Step;


            //Hc - Parapet
            //Calculations
            _snowLoadsModel.Calculations.Hc_Parapet = _snowLoadsModel.Building.Hp - _snowLoadsModel.Calculations.Hb_Drift;

            //Hc_Hb Ratio
            _snowLoadsModel.Calculations.HcHbRatio_Parapet = _snowLoadsModel.Calculations.Hc_Parapet / _snowLoadsModel.Calculations.Hb_Drift;

            //Hdw_Parapet - Section 7.7.1
            //Calculations
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The parapet section repeats the step pattern with Hp as the obstruction height
                // and L as the fetch; Hc_Parapet = Hp − Hb_Drift is computed just above. Only a
                // windward drift is computed for a parapet, with no leeward case.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.Hdw_Parapet = 1.125 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.L, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.Hdw_Parapet = 0.6375 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.L, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else
                {
                    _snowLoadsModel.Calculations.Hdw_Parapet = 1.1625 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.L, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
            }
            else
            {
                // The parapet formulas for other codes mirror the windward step ones, with L in
                // place of Ll and the same 20 and 6.1 thresholds.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    if (_snowLoadsModel.Building.L > 20)
                    {
                        _snowLoadsModel.Calculations.Hdw_Parapet = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(_snowLoadsModel.Building.L, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Parapet = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(20, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.L / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    if (_snowLoadsModel.Building.L > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdw_Parapet = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(_snowLoadsModel.Building.L, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Parapet = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.L / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Building.L > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdw_Parapet = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(_snowLoadsModel.Building.L, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Parapet = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.L / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
            }

            //Hd - Parapet
            //Calculations
            _snowLoadsModel.Calculations.Hd_Max_Parapet = _snowLoadsModel.Calculations.Hdw_Parapet;
            // Hd_Max_Parapet keeps the unclamped windward height, and Hd_Parapet is clamped to the
            // clear height, so 2.64 with Hc_Parapet 1.5 gives 1.5. The load, total and depth
            // computed next all use the clamped value: Pd = 1.5 × 17.9 = 26.85, and Ptotal adds Cs
            // × Pf.
            _snowLoadsModel.Calculations.Hd_Parapet = System.Math.Min(_snowLoadsModel.Calculations.Hd_Max_Parapet, _snowLoadsModel.Calculations.Hc_Parapet);

            //Pd - Parapet
            //Calculations
            _snowLoadsModel.Calculations.Pd_Parapet = _snowLoadsModel.Calculations.Hd_Parapet * _snowLoadsModel.Calculations.Density;

            //PTotal - Parapet
            //Calculations
            _snowLoadsModel.Calculations.Ptotal_Parapet = _snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf + _snowLoadsModel.Calculations.Pd_Parapet;

            //Hd total
            //Calculations
            _snowLoadsModel.Calculations.Hdtotal_Parapet = _snowLoadsModel.Calculations.Hb_Drift + _snowLoadsModel.Calculations.Hd_Parapet;

            //Drift Length
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Under 'ASCE 7-22' the parapet length uses the unclamped Hdw_Parapet, not
                // Hd_Parapet. Example: Hdw 2.64 and L 40 give min(21.12, 40) = 21.12.
                _snowLoadsModel.Calculations.DriftLength_Parapet = System.Math.Min(8.0 * _snowLoadsModel.Calculations.Hdw_Parapet, _snowLoadsModel.Building.L);
            }
            else
            {
                if (_snowLoadsModel.Calculations.Hd_Parapet <= _snowLoadsModel.Calculations.Hc_Parapet)
                {
                    // Under other codes the length is four times the clamped height, limited to L;
                    // for example, Hd 1.5 and L 40 give 6.
                    _snowLoadsModel.Calculations.DriftLength_Parapet = System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hd_Parapet, _snowLoadsModel.Building.L);
                }
                else
                {
                    _snowLoadsModel.Calculations.DriftLength_Parapet = System.Math.Min(System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hd_Parapet * _snowLoadsModel.Calculations.Hd_Parapet / _snowLoadsModel.Calculations.Hc_Parapet, _snowLoadsModel.Building.L), 8.0 * _snowLoadsModel.Calculations.Hc_Parapet);
                }
            }


            //Hc - Projection
            //Calculations
            _snowLoadsModel.Calculations.Hc_Projection = _snowLoadsModel.Building.Hpr - _snowLoadsModel.Calculations.Hb_Drift;

            //Hc_Hb Ratio
            _snowLoadsModel.Calculations.HcHbRatio_Projection = _snowLoadsModel.Calculations.Hc_Projection / _snowLoadsModel.Calculations.Hb_Drift;

            //Hdw_Projection - Section 7.7.1
            //Calculations
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The projection section repeats the parapet pattern with Hpr as the height. Its
                // fetch is the larger of Lleft and Lright, so a projection with 30 on one side and
                // 50 on the other uses 50 throughout, including in the length limit.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.Hdw_Projection = 1.125 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright), 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.Hdw_Projection = 0.6375 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright), 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else
                {
                    _snowLoadsModel.Calculations.Hdw_Projection = 1.1625 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright), 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
            }
            else
            {
                // The projection formulas for other codes test the larger side length against 20
                // for 'us', or 6.1 otherwise, and otherwise match the parapet formulas.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    if (System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 20)
                    {
                        _snowLoadsModel.Calculations.Hdw_Projection = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright), 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Projection = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(20, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    if (System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdw_Projection = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright), 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Projection = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else
                {
                    if (System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdw_Projection = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright), 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Projection = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright) / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
            }


            //Hd - Projection 
            //Calculations
            _snowLoadsModel.Calculations.Hd_Max_Projection = _snowLoadsModel.Calculations.Hdw_Projection;
            // As for the parapet, Hd_Max_Projection keeps the unclamped value and Hd_Projection is
            // limited by Hc_Projection. Pd, Ptotal and Hdtotal for the projection are then built
            // from the clamped height in the same way as for the parapet.
            _snowLoadsModel.Calculations.Hd_Projection = System.Math.Min(_snowLoadsModel.Calculations.Hd_Max_Projection, _snowLoadsModel.Calculations.Hc_Projection);

            //Pd - Projection
            //Calculations
            _snowLoadsModel.Calculations.Pd_Projection = _snowLoadsModel.Calculations.Hd_Projection * _snowLoadsModel.Calculations.Density;

            //PTotal - Projection
            //Calculations
            _snowLoadsModel.Calculations.Ptotal_Projection = _snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf + _snowLoadsModel.Calculations.Pd_Projection;

            //Hd total
            //Calculations
            _snowLoadsModel.Calculations.Hdtotal_Projection = _snowLoadsModel.Calculations.Hb_Drift + _snowLoadsModel.Calculations.Hd_Projection;

            //Drift Length
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // Under 'ASCE 7-22' the length is eight times the unclamped windward height,
                // limited to the larger side length. Example: Hdw 1.2 with sides 30 and 50 gives
                // min(9.6, 50) = 9.6.
                _snowLoadsModel.Calculations.DriftLength_Projection = System.Math.Min(8.0 * _snowLoadsModel.Calculations.Hdw_Projection, System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright));
            }
            else
            {
                if (_snowLoadsModel.Calculations.Hd_Projection <= _snowLoadsModel.Calculations.Hc_Projection)
                {
                    // Under other codes the length is four times the clamped height, limited to
                    // the larger side length.
                    _snowLoadsModel.Calculations.DriftLength_Projection = System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hd_Projection, System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright));
                }
                else
                {
                    _snowLoadsModel.Calculations.DriftLength_Projection = System.Math.Min(System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hd_Projection * _snowLoadsModel.Calculations.Hd_Projection / _snowLoadsModel.Calculations.Hc_Projection, System.Math.Max(_snowLoadsModel.Building.Lleft, _snowLoadsModel.Building.Lright)), 8.0 * _snowLoadsModel.Calculations.Hc_Projection);
                }
            }


            //HC - Adjacent
            //Calculations
            _snowLoadsModel.Calculations.Hc_Adjacent = _snowLoadsModel.Building.H - _snowLoadsModel.Calculations.Hb_Drift;

            //Hc_Hb Ratio
            _snowLoadsModel.Calculations.HcHbRatio_Adjacent = _snowLoadsModel.Calculations.Hc_Adjacent / _snowLoadsModel.Calculations.Hb_Drift;


            //Hdu_Adjacent - Section 7.7.1
            //Calculations
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The adjacent-structure section uses H as the height difference (Hc_Adjacent = H
                // − Hb_Drift, computed above), Llow as the windward fetch and Lup as the leeward
                // fetch. It first computes '_noS' values as if the two structures touched, then
                // reduces them for the separation S.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.Hdw_Adjacent_noS = 1.125 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Llow, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.Hdw_Adjacent_noS = 0.6375 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Llow, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else
                {
                    _snowLoadsModel.Calculations.Hdw_Adjacent_noS = 1.1625 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Llow, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
            }
            else
            {
                // Windward adjacent drift under other codes follows the same long- and short-fetch
                // forms as the step, with Llow compared against 20 or 6.1.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    if (_snowLoadsModel.Building.Llow > 20)
                    {
                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(_snowLoadsModel.Building.Llow, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(20, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Llow / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    if (_snowLoadsModel.Building.Llow > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(_snowLoadsModel.Building.Llow, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Llow / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Building.Llow > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS = 0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(_snowLoadsModel.Building.Llow, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdw_Adjacent_noS = System.Math.Min(0.75 * System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Llow / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
            }
            // Clamped to Hc_Adjacent before any separation is applied.
            _snowLoadsModel.Calculations.Hdw_Adjacent_noS = System.Math.Min(_snowLoadsModel.Calculations.Hdw_Adjacent_noS, _snowLoadsModel.Calculations.Hc_Adjacent);

            //Hdl_Adjacent
            //Calculations
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The leeward adjacent drift is driven by the upper fetch Lup, with the leeward
                // coefficients.
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = 1.5 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Lup, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = 0.85 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Lup, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
                else
                {
                    _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = 1.55 * System.Math.Sqrt(System.Math.Pow(_snowLoadsModel.Snow.Pg, 0.74) * System.Math.Pow(_snowLoadsModel.Building.Lup, 0.7) * System.Math.Pow(_snowLoadsModel.Building.W2, 1.7) / _snowLoadsModel.Calculations.Density);
                }
            }
            else
            {
                if (_snowLoadsModel.UnitsVariables.Units == "us")
                {
                    if (_snowLoadsModel.Building.Lup > 20)
                    {
                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(_snowLoadsModel.Building.Lup, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = System.Math.Min(System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.43 * System.Math.Pow(20, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 10, 0.25) - 1.5), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Lup / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else if (_snowLoadsModel.UnitsVariables.Units == "si")
                {
                    if (_snowLoadsModel.Building.Lup > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(_snowLoadsModel.Building.Lup, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = System.Math.Min(System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.414 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 0.479, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Lup / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
                else
                {
                    if (_snowLoadsModel.Building.Lup > 6.1)
                    {
                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(_snowLoadsModel.Building.Lup, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45);
                    }
                    else
                    {
                        _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = System.Math.Min(System.Math.Sqrt(_snowLoadsModel.Calculations.Importance) * (0.13 * System.Math.Pow(6.1, 1f / 3f) * System.Math.Pow(_snowLoadsModel.Snow.Pg + 48.9, 0.25) - 0.45), _snowLoadsModel.Calculations.Importance * _snowLoadsModel.Snow.Pg * _snowLoadsModel.Building.Lup / 4.0 / _snowLoadsModel.Calculations.Density);
                    }
                }
            }
            // Capped at 0.6 × Llow, the lower-roof fetch, in the same way the step caps at 0.6 ×
            // Ll. This capped but unclamped value feeds the drift-length tests below.
            _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated = System.Math.Min(_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated, 0.6 * _snowLoadsModel.Building.Llow);
            // Clamped to Hc_Adjacent so it can be compared with the windward height.
            _snowLoadsModel.Calculations.Hdl_Adjacent_noS = System.Math.Min(_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated, _snowLoadsModel.Calculations.Hc_Adjacent);

            //Comparison between windward and leeward
            _snowLoadsModel.Calculations.Hd_Adjacent_noS = System.Math.Max(_snowLoadsModel.Calculations.Hdw_Adjacent_noS, _snowLoadsModel.Calculations.Hdl_Adjacent_noS);
            // A provisional controlling side before separation, with a tie reported as 'Windward'.
            // This label is overwritten once separation has been applied.
            if (_snowLoadsModel.Calculations.Hd_Adjacent_noS == _snowLoadsModel.Calculations.Hdw_Adjacent_noS)
            {
                _snowLoadsModel.Calculations.Hd_Adjacent_Controls = "Windward";
            }
            else
            {
                _snowLoadsModel.Calculations.Hd_Adjacent_Controls = "Leeward";
            }

            //Drift Length
            if (_snowLoadsModel.CriteriaVariables.DesignCode == "ASCE 7-22")
            {
                // The leeward length without separation uses the same 4 × height and 4 × Hdl² / Hc
                // rules as the step, limited by Llow and by 8 × Hc_Adjacent.
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated <= _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS = System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated, _snowLoadsModel.Building.Llow);
                }
                else
                {
                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS = System.Math.Min(System.Math.Min(4.0 * _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated * _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated / _snowLoadsModel.Calculations.Hc_Adjacent, _snowLoadsModel.Building.Llow), 8.0 * _snowLoadsModel.Calculations.Hc_Adjacent);
                }
                // Under 'ASCE 7-22' the windward length is eight times the clamped windward
                // height, limited to Llow.
                _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS = System.Math.Min(8.0 * _snowLoadsModel.Calculations.Hdw_Adjacent_noS, _snowLoadsModel.Building.Llow);

                if (_snowLoadsModel.Calculations.Hd_Adjacent_Controls == "Windward")
                {
                    _snowLoadsModel.Calculations.DriftLength_Adjacent_noS = _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS;
                }
                else
                {
                    _snowLoadsModel.Calculations.DriftLength_Adjacent_noS = _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS;
                }
            }
            else
            {
                if (_snowLoadsModel.Calculations.Hdl_Adjacent_Calculated <= _snowLoadsModel.Calculations.Hc_Adjacent)
                {
                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS = System.Math.Min(4 * _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated, _snowLoadsModel.Building.Llow);
                }
                else
                {
                    _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS = System.Math.Min(System.Math.Min(4 * _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated * _snowLoadsModel.Calculations.Hdl_Adjacent_Calculated / _snowLoadsModel.Calculations.Hc_Adjacent, _snowLoadsModel.Building.Llow), 8 * _snowLoadsModel.Calculations.Hc_Adjacent);
                }
                // Under other codes the windward length is four times the clamped windward height,
                // limited to Llow. For example, Hdw 1.5 gives 6 here but 12 under 'ASCE 7-22'.
                _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS = System.Math.Min(4 * _snowLoadsModel.Calculations.Hdw_Adjacent_noS, _snowLoadsModel.Building.Llow);

                // DriftLength_Adjacent_noS is picked by the provisional label; the separated
                // length is picked again further down.
                if (_snowLoadsModel.Calculations.Hd_Adjacent_Controls == "Windward")
                {
                    _snowLoadsModel.Calculations.DriftLength_Adjacent_noS = _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS;
                }
                else
                {
                    _snowLoadsModel.Calculations.DriftLength_Adjacent_noS = _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS;
                }
            }

            //Take into account separation
            _snowLoadsModel.Calculations.Hdw_Adjacent = _snowLoadsModel.Calculations.Hdw_Adjacent_noS * (1.0 - _snowLoadsModel.Building.S / _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS);
            // Just above, the windward height is scaled down linearly by the share of its drift
            // length that the separation S takes up, and here that length loses S. Example: Hdw 2,
            // windward length 16 and S 4 give 2 × (1 − 4/16) = 1.5 and a length of 12. An S of 0
            // leaves both unchanged.
            _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent = _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent_noS - _snowLoadsModel.Building.S;

            // The leeward height is limited to (6H − S) / 6, which equals H − S/6. Example: H 3
            // and S 6 give 2, so a leeward height of 2.5 drops to 2.
            _snowLoadsModel.Calculations.Hdl_Adjacent = System.Math.Min(_snowLoadsModel.Calculations.Hdl_Adjacent_noS, (6 * _snowLoadsModel.Building.H - _snowLoadsModel.Building.S) / 6);
            // The leeward length is limited to 6H − S; with H 3 and S 6 that is 12.
            _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent = System.Math.Min(_snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent_noS, 6 * _snowLoadsModel.Building.H - _snowLoadsModel.Building.S);

            // The controlling side is decided again from the separated heights, overwriting the
            // provisional label; a tie again goes to 'Windward'.
            _snowLoadsModel.Calculations.Hd_Adjacent = System.Math.Max(_snowLoadsModel.Calculations.Hdw_Adjacent, _snowLoadsModel.Calculations.Hdl_Adjacent);
            if (_snowLoadsModel.Calculations.Hd_Adjacent == _snowLoadsModel.Calculations.Hdw_Adjacent)
            {
                _snowLoadsModel.Calculations.Hd_Adjacent_Controls = "Windward";
                // The length is taken from the same side as the height, so the reported length
                // always matches the side of the reported height.
                _snowLoadsModel.Calculations.DriftLength_Adjacent = _snowLoadsModel.Calculations.DriftLength_Windward_Adjacent;
            }
            else
            {
                _snowLoadsModel.Calculations.Hd_Adjacent_Controls = "Leeward";
                // The adjacent load, total and depth after this block use the separated
                // Hd_Adjacent: Pd_Adjacent = Hd × density, Ptotal_Adjacent = Cs × Pf +
                // Pd_Adjacent, and Hdtotal_Adjacent = Hb_Drift + Hd.
                _snowLoadsModel.Calculations.DriftLength_Adjacent = _snowLoadsModel.Calculations.DriftLength_Leeward_Adjacent;
            }


            //Pd_Adjacent
            //Calculations
            _snowLoadsModel.Calculations.Pd_Adjacent = _snowLoadsModel.Calculations.Hd_Adjacent * _snowLoadsModel.Calculations.Density;

            //Ptotal_Adjacent
            //Calculations
            _snowLoadsModel.Calculations.Ptotal_Adjacent = _snowLoadsModel.Calculations.Cs * _snowLoadsModel.Calculations.Pf + _snowLoadsModel.Calculations.Pd_Adjacent;

            //Hdtotal_Adjacent
            //Calculations
            _snowLoadsModel.Calculations.Hdtotal_Adjacent = _snowLoadsModel.Calculations.Hb_Drift + _snowLoadsModel.Calculations.Hd_Adjacent;
        }
    }
}
