/*
 * Sets unit divisors on the model, caps span lengths in demo mode, derives the total and minimum
 * span, assigns support types, and then runs the beam analysis. The analysis steps run in a fixed
 * order: fixed-end moments produce the fem and nal arrays that moment distribution uses, and
 * shears and moments produce the list that the combined step uses. The deflection and combined
 * steps also receive the caller's segment strings.
 */
using System;
using System.Collections;

namespace BeamManager.Services
{
    using BeamManager.Models;
    using System.Windows.Forms;

    public partial class CalculationsService
    {
        public void Calcs(BeamModel _beamModel, string[] segment)
        {
            // Only "us" gets the 12 and 1 pair. Any other units string, including "si", gets 100
            // and 2.54.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                _beamModel.UnitsVariables.UnitDivider = 12;
                _beamModel.UnitsVariables.InchDivider = 1;
            }
            else
            {
                _beamModel.UnitsVariables.UnitDivider = 100;
                _beamModel.UnitsVariables.InchDivider = 2.54d;
            }

            // This check differs from the one above. Every units string except "si" gets 1000, so
            // "us" and any unrecognised value both divide by 1000.
            if (_beamModel.UnitsVariables.Units != "si")
            {
                _beamModel.UnitsVariables.PsfDivider = 1000d;
            }
            else
            {
                _beamModel.UnitsVariables.PsfDivider = 1;
            }

            // Resets entries 1 to 4 of W_SW before the analysis. Entry 0 is left as it was.
            _beamModel.Calculations.W_SW[1] = _beamModel.Calculations.W_SW[2] = _beamModel.Calculations.W_SW[3] = _beamModel.Calculations.W_SW[4] = 0;
            if (_beamModel.GlobalVariables.Demo == "y")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    // Each of spans 1 to 7 is checked on its own, so several oversized spans show
                    // one message each. The span is then clamped by Math.Min, so a 15 ft span
                    // becomes 12.
                    for (int i = 1; i < 8; i++)
                    {
                        if (_beamModel.Geometry.SpanLength[i] > 12)
                        {
                            MessageBox.Show("Span length cannot be greater than 12.0 ft in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        _beamModel.Geometry.SpanLength[i] = Math.Min(12, _beamModel.Geometry.SpanLength[i]);
                    }
                }
                else
                {
                    for (int i = 1; i < 8; i++)
                    {
                        if (_beamModel.Geometry.SpanLength[i] > 3.6)
                        {
                            MessageBox.Show("Span length cannot be greater than 3.6 m in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        _beamModel.Geometry.SpanLength[i] = Math.Min(3.6, _beamModel.Geometry.SpanLength[i]);
                    }
                }
            }

            // Entry 0 stores the sum of spans 1 to 7. It is computed after the demo clamp, so the
            // total reflects the clamped lengths.
            _beamModel.Geometry.SpanLength[0] = _beamModel.Geometry.SpanLength[1] + _beamModel.Geometry.SpanLength[2] + _beamModel.Geometry.SpanLength[3] + _beamModel.Geometry.SpanLength[4] + _beamModel.Geometry.SpanLength[5] + _beamModel.Geometry.SpanLength[6] + _beamModel.Geometry.SpanLength[7];
            // The minimum covers spans 1 to (supports − 1). For example, with 3 supports and spans
            // of 10 and 8, the minimum is 8. One support uses span 7 alone. Six or more supports,
            // or a count below 1, falls to the last branch over spans 1 to 5.
            if (_beamModel.Geometry.NumberOfSupports == 1)
            {
                _beamModel.OutputVariables.SpanLengthMin = _beamModel.Geometry.SpanLength[7];
            }
            else if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                _beamModel.OutputVariables.SpanLengthMin = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]), _beamModel.Geometry.SpanLength[3]);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]), _beamModel.Geometry.SpanLength[3]), _beamModel.Geometry.SpanLength[4]);
            }
            else
            {
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]), _beamModel.Geometry.SpanLength[3]), _beamModel.Geometry.SpanLength[4]), _beamModel.Geometry.SpanLength[5]);
            }
            // Supports 2 to 5 default to Pinned, and then the entry at NumberOfSupports is
            // overwritten with RightSupport. With 3 supports this gives Left, Pinned, Right. With
            // 1 support, RightSupport replaces LeftSupport at entry 1.
            _beamModel.Calculations.SupportType[1] = _beamModel.Geometry.LeftSupport;
            _beamModel.Calculations.SupportType[2] = "Pinned";
            _beamModel.Calculations.SupportType[3] = "Pinned";
            _beamModel.Calculations.SupportType[4] = "Pinned";
            _beamModel.Calculations.SupportType[5] = "Pinned";
            _beamModel.Calculations.SupportType[_beamModel.Geometry.NumberOfSupports] = _beamModel.Geometry.RightSupport;

            _beamModel.OutputVariables.Ec = _beamModel.Properties.ElasticityModulus;

            // This order is required. The fem and nal arrays built here feed MomentDistribution,
            // and the gk list from ShearsMoments is passed on to Combined.
            FixedEndMoments(_beamModel, out double[,,] fem, out double[,,] nal);
            MomentDistribution(_beamModel, fem, nal);
            ArrayList gk = ShearsMoments(_beamModel);
            Deflections(_beamModel, segment);
            Combined(_beamModel, gk, segment);
        }
    }
}
