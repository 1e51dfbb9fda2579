/*
 * Draws a dimension under the beam rectangle for the span selected by OutputVariables.SpanTest,
 * with a tick and a slash at each end and the span length as a label.
 */
using BeamManager.Models;
using System.Drawing;
using System;

namespace BeamManager.Services
{

    public partial class GraphServices
    {

        /// <summary>
        /// factor converts span length to pixels; for example, span 20 with factor 10 places the
        /// right end 200 px right of beam.Left.
        /// </summary>
        public void Dimension(BeamModel _beamModel, double factor, Graphics surface, Pen pen1, Font font1, StringFormat centered, Rectangle beam)
        {
            // Vertical tick at the left end, 25 to 40 px below the beam.
            surface.DrawLine(pen1, beam.Left, beam.Bottom + 25, beam.Left, beam.Bottom + 40);
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 25, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 40);
            // Short diagonal slash crossing the left tick at 35 px below the beam.
            surface.DrawLine(pen1, beam.Left - 3, beam.Bottom + 35 + 3, beam.Left + 3, beam.Bottom + 35 - 3);
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - 3, beam.Bottom + 35 + 3, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) + 3, beam.Bottom + 35 - 3);
            // The label is centred at beam.Left plus half the scaled span (integer division, so
            // 201 px gives 100) and sits 12 px above the slashes.
            surface.DrawString(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest].ToString("F2") + " " + _beamModel.UnitsVariables.Feet, font1, Brushes.Black, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) / 2, beam.Bottom + 35 - 12, centered);
        }


    }
}
