using System;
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

        [Fact]
        public void HeaderFieldsReachTheReportButDemoStays()
        {
            var view = View("ASCE 7-22");
            view.document.project = "Warehouse";
            view.document.demo = "n";
            view.Calculate();
            Assert.Equal("Warehouse", view.Model.GlobalVariables.Project);
            Assert.Equal("y", view.Model.GlobalVariables.Demo);
        }

        [Fact]
        public void SecondRunKeepsNoCoefficientOfTheFirst()
        {
            var view = View("ASCE 7-22");
            view.Calculate();
            Assert.Equal(-1.770, view.Model.Calculations.GCp_2_Neg, 3);
            // A 14 deg gable (rise 5 over half of B = 40) under ASCE 7-10/16 uses zones 2e to 3r:
            // zones 2, 3 and 1' are not set.
            view.document.DesignCode = "ASCE 7-10/16";
            view.document.Hr = 20;
            view.Calculate();
            Assert.Equal(0, view.Model.Calculations.GCp_2_Neg);
            Assert.Equal(0, view.Model.Calculations.GCp_3_Neg);
            Assert.Equal(0, view.Model.Calculations.GCp_1p_Neg);
        }

        [Fact]
        public void SteepRoofInterpolatesZone3EToward90Degrees()
        {
            var view = View("ASCE 7-22");
            // Rise 20 tan 60 over half of B = 40: 60 deg; GCpf = -0.53 + 0.05 * 15 / 45 = -0.51333.
            view.document.Hr = 15 + 20 * Math.Sqrt(3);
            view.Calculate();
            Assert.Equal(60, view.Model.Calculations.SlopeAngle, 6);
            Assert.Equal(-0.51333, view.Model.Calculations.GCpf_A_3E, 5);
        }
    }
}
