using System.Linq;
using BeamManager.Views;
using Xunit;

namespace Suite.Tests
{
    // Beams entered as the window enters them: Ec = 3600 ksi and I = 13824 in4 (the defaults),
    // so a deflection of EI * delta in k-ft3 is delta = EI delta * 12 / 345600 in.
    public class BeamViewTests
    {
        private static BeamView View(int supports, params object[][] loads)
        {
            var view = new BeamView("y", Views.Watermark);
            view.Model.Geometry.NumberOfSupports = supports;
            for (int span = 1; span < supports; span++)
                view.Model.Geometry.SpanLength[span] = 10;
            foreach (object[] load in loads)
                view.dataGridView_Loads.Rows.Add(load);
            return view;
        }

        [Fact]
        public void TwoSpanBeamUnderUniformDeadLoad()
        {
            // 1000 psf over 1 ft = 1 k/ft on both 10 ft spans.
            var view = View(3, new object[] { "Span 1", "Uniform", "D", 1000.0, 0.0, 0.0, 10.0, 1.0 },
                               new object[] { "Span 2", "Uniform", "D", 1000.0, 0.0, 0.0, 10.0, 1.0 });
            view.Calculate();
            var output = view.Model.OutputVariables;
            // -wL^2/8 = -12.5 k-ft; reactions 3wL/8 = 3.75 and 10wL/8 = 12.5 k.
            Assert.Equal(-12.5, output.M_Support[2, 1], 6);
            Assert.Equal(3.75, output.R[1, 1], 6);
            Assert.Equal(12.5, output.R[2, 1], 6);
            // Midspan of span 1: EI delta = wL^4/192 = 52.0833.
            int midspan = Enumerable.Range(0, 58).First(i => output.XPoint[i, 1] == 5);
            Assert.Equal(52.0833, output.Delta[midspan, 1, 1], 4);
            Assert.Equal(4, Views.PreviewPages(view));
        }

        [Fact]
        public void ThirteenthServiceCombinationIsDrawn()
        {
            // ASCE 7-05 lists 13 service combinations, the last 0.6D + 0.7E, drawn over all spans.
            var view = View(3, new object[] { "Span 1", "Uniform", "D", 1000.0, 0.0, 0.0, 10.0, 1.0 });
            view.Model.Loads.Asd = "y";
            view.Model.CriteriaVariables.CombinationsCode = "ASCE 7-05";
            view.Calculate();
            view.comboBox_Segment.SelectedIndex = 0;
            view.comboBox_Combination.SelectedIndex = 12;
            Assert.Equal(13, view.Model.OutputVariables.CombInDiagramsIndex);
            Assert.NotNull(view.Model.GraphImages.GraphImage_MomentDiagram);
        }

        [Fact]
        public void ChoosingASpanTheBeamLacksDrawsIt()
        {
            // The segment list names all five spans; this beam has one.
            var view = View(2, new object[] { "Span 1", "Uniform", "D", 1000.0, 0.0, 0.0, 10.0, 1.0 });
            view.Calculate();
            view.comboBox_Segment.SelectedIndex = 2;
            Assert.NotNull(view.Model.GraphImages.GraphImage_BeamElevation);
        }

        [Fact]
        public void ClearedNumberCellCountsAsZero()
        {
            // A cell typed into and cleared holds "" rather than null.
            var view = View(2, new object[] { "Span 1", "Uniform", "D", 1000.0, "", 0.0, 10.0, 1.0 });
            view.Calculate();
            // Simple span under 1 k/ft: wL/2 = 5 k at each support.
            Assert.Equal(5, view.Model.OutputVariables.R[1, 1], 6);
            Assert.Equal(5, view.Model.OutputVariables.R[2, 1], 6);
        }

        [Fact]
        public void PrecombinedLoadIsSplitByDeadAndLivePercent()
        {
            var view = View(2, new object[] { "Span 1", "Uniform", "Pre-combined", 1000.0, 0.0, 0.0, 10.0, 1.0 });
            view.textBox_DeflectionFactor.Text = "1";
            view.Calculate();
            // Simple span: EI delta = 5wL^4/384 = 130.208, 0.0045211 in; dead 65 % of it, live 35 %.
            Assert.Equal("y", view.Model.Loads.PreCombined);
            Assert.Equal(0.65 * 0.0045211, view.Model.OutputVariables.Deflection[1, 1], 6);
            Assert.Equal(0.35 * 0.0045211, view.Model.OutputVariables.Deflection[2, 1], 6);
        }

        [Fact]
        public void OverhangTipDeflection()
        {
            // 1 kip at the tip of a 4 ft left overhang of a 10 ft span: the overhang bends by
            // P a^3 / 3 = 21.333 and the span's end rotation P a L / 3 = 13.333 adds 13.333 * 4;
            // EI delta = 74.667, 0.0025926 in.
            var view = View(2, new object[] { "Left Cantilever", "Concentrated", "D", 1.0, 0.0, 0.0, 0.0, 0.0 });
            view.Model.Geometry.LeftCantExists = "y";
            view.Model.Geometry.SpanLength[6] = 4;
            view.Calculate();
            Assert.Equal(0.0025926, view.Model.OutputVariables.Deflection[1, 6], 7);
        }

        [Fact]
        public void RightOverhangGovernsTheAbsoluteDeflectionLimits()
        {
            // Absolute limits only, no L/n control: the right overhang's tip governs.
            var view = View(2, new object[] { "Right Cantilever", "Concentrated", "L", 1.0, 0.0, 4.0, 0.0, 0.0 });
            view.Model.Geometry.RightCantExists = "y";
            view.Model.Geometry.SpanLength[7] = 4;
            var criteria = view.Model.CriteriaVariables;
            criteria.Interior_LDelta = criteria.Cantilever_LDelta = "n";
            criteria.Interior_delta = criteria.Cantilever_delta = "y";
            criteria.Allow_delta_A = criteria.Allow_delta_B = criteria.Allow_delta_C = criteria.Allow_delta_D = 1;
            criteria.AllowCantilever_delta_A = criteria.AllowCantilever_delta_B = criteria.AllowCantilever_delta_C = criteria.AllowCantilever_delta_D = 1;
            view.Calculate();
            Assert.Equal(7, view.Model.OutputVariables.K_maxDeflectionLT);
            Assert.Equal(2, view.Model.OutputVariables.KSupp_maxDeflectionLT);
        }
    }
}
