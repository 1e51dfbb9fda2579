using System.Windows.Forms;
using BeamManager.Models;
using BeamManager.Services;
using BeamManager.Views;
using Xunit;

namespace Suite.Tests
{
    public class BeamTests
    {
        /// <summary>
        /// Two 10 ft spans on three pinned supports, a uniform dead load of 1000 psf over a 1 ft
        /// width (1 k/ft) on both, as the trial runs it.
        /// </summary>
        private static BeamModel TwoSpanBeam()
        {
            var model = new BeamModel();
            model.GlobalVariables.Demo = "y";
            model.Geometry.NumberOfSupports = 3;
            model.Loads.PreCombined = "n";
            for (int span = 1; span <= 2; span++)
            {
                model.Geometry.SpanLength[span] = 10;
                model.Loads.Uniform[1, 1, span] = 1000;
                model.Loads.TribWidth[1, span] = 1;
                model.Loads.StartEnd[1, 2, span] = 10;
            }
            return model;
        }

        [Fact]
        public void TwoSpanContinuousBeamUnderFactoredLoads()
        {
            var model = TwoSpanBeam();
            model.Loads.Asd = "n";
            var service = new CalculationsService();
            service.LoadCombinations(model, new ComboBox());
            service.Calcs(model, BeamView.Segments);
            // Interior support: -wL^2/8 = -12.5 k-ft; reactions 3wL/8 = 3.75 and 10wL/8 = 12.5 k.
            Assert.Equal(-12.5, model.OutputVariables.M_Support[2, 1], 6);
            Assert.Equal(3.75, model.OutputVariables.R[1, 1], 6);
            Assert.Equal(12.5, model.OutputVariables.R[2, 1], 6);
            Assert.Equal(3.75, model.OutputVariables.R[3, 1], 6);
            // The default ASCE 7-22 factored combination 1 is 1.4D.
            Assert.Equal("1.4D", model.CombinationsVariables.Combo[1]);
            Assert.Equal(1.4 * 12.5, model.OutputVariables.Ru[2, 1], 6);
        }
    }
}
