using WindLoads;
using Xunit;

namespace Suite.Tests
{
    // The default building: V = 120 mph, exposure C, Kzt = Ke = 1, Kd = 0.85, eave and ridge
    // 15 ft (flat, so h = 15 ft), enclosed (GCpi = +-0.18), roof C&C area 100 ft2, whose zone 1
    // coefficient is GCp = -2.112 + 0.412 log10(100) = -1.288.
    public class WindTests
    {
        private static WindLoadsView View(string designCode)
        {
            var view = new WindLoadsView("y", Views.Watermark);
            view.document.DesignCode = designCode;
            return view;
        }

        [Fact]
        public void DefaultBuildingUnderAsce722()
        {
            var view = View("ASCE 7-22");
            view.Calculate();
            var calculations = view.Model.Calculations;
            // Kh = 2.41 (15/2460)^(2/9.8) = 0.85115; qh = 0.00256 Kh V^2 = 31.3769 psf;
            // p = qh Kd (GCp - GCpi) = -39.1521 psf.
            Assert.Equal(0.85115, calculations.Kh, 5);
            Assert.Equal(31.3769, calculations.qh, 4);
            Assert.Equal(-39.1521, calculations.Pressure_1_Neg, 4);
            Assert.NotNull(view.Model.GraphImages.GraphImage_Plan);
            Assert.Equal(6, Views.PreviewPages(view));
        }

        [Fact]
        public void DefaultBuildingUnderAsce716()
        {
            var view = View("ASCE 7-10/16");
            view.Calculate();
            var calculations = view.Model.Calculations;
            // Kh = 2.01 (15/900)^(2/9.5) = 0.84888; qh = 0.00256 Kh Kd V^2 = 26.5993 psf;
            // p = qh (GCp - GCpi) = -39.0477 psf.
            Assert.Equal(0.84888, calculations.Kh, 5);
            Assert.Equal(26.5993, calculations.qh, 4);
            Assert.Equal(-39.0477, calculations.Pressure_1_Neg, 4);
        }

        [Fact]
        public void MonoslopeRoofRisesOverTheWholeWidth()
        {
            var view = View("ASCE 7-22");
            view.document.RoofType = "Monoslope";
            view.document.Hr = 20;
            view.Calculate();
            // atan(5 / 40) = 7.125 deg, not over 10, so h is the eave height.
            Assert.Equal(7.125, view.Model.Calculations.SlopeAngle, 3);
            Assert.Equal(15, view.Model.Calculations.H);
        }

        [Fact]
        public void PartiallyEnclosedBuildingTakesTheLargerInternalPressure()
        {
            var view = View("ASCE 7-22");
            view.document.Enclosure = "Partially Enclosed";
            view.Calculate();
            // GCpi = +-0.55: p = 31.3769 * 0.85 * (-1.288 - 0.55) = -49.0202 psf.
            Assert.Equal(0.55, view.Model.Calculations.GCpi_Pos);
            Assert.Equal(-49.0202, view.Model.Calculations.Pressure_1_Neg, 4);
        }
    }
}
