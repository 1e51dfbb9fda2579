/*
 * Checks the snow module. Each test sets fields on a SnowLoadsView's document, calls Calculate and
 * reads view.Model.Calculations. ApplyCriteria switches the design code. With saveDefault "y" it
 * also writes SnowLoadsView.DefaultFile, which the next window starts from. That test restores the
 * file's earlier bytes, or deletes it, in finally.
 */
using System.IO;
using SnowLoads;
using Xunit;

namespace Suite.Tests
{
    // The default roof: pg = 25 psf, roughness C fully exposed (Ce = 0.9), risk category II,
    // slope 0.25 on 12 (1.19 deg), W = 100 ft, slippery.
    public class SnowTests
    {
        private static SnowLoadsView View(string designCode)
        {
            // The design code is set on the document before any Calculate, and Calculate reads it
            // from there.
            var view = new SnowLoadsView("y", Views.Watermark);
            view.document.designCode = designCode;
            return view;
        }

        [Fact]
        public void DefaultRoofUnderAsce722()
        {
            var view = View("ASCE 7-22");
            view.Calculate();
            var calculations = view.Model.Calculations;
            // Ct = 1.1: pf = 0.7 * 0.9 * 1.1 * 25 = 17.325; pm = min(25, 30) = 25;
            // rain-on-snow 8 psf (slope < W/50 = 2 deg); ps = Cs * max(pf + 8, pm) = 25.325.
            Assert.Equal(17.325, calculations.Pf, 9);
            // Prs is an exact whole number, so it is compared without a precision.
            Assert.Equal(8, calculations.Prs);
            Assert.Equal(25.325, calculations.Ps, 9);
            Assert.NotNull(view.Model.GraphImages.GraphImage_Step);
            Assert.Equal(4, Views.PreviewPages(view));
        }

        [Fact]
        public void CriteriaChoosesAsce716()
        {
            var view = View("ASCE 7-22");
            // The new code is read back from CriteriaVariables after Calculate, showing that the
            // criteria reached the model.
            view.ApplyCriteria(new Criteria { designCode = "ASCE 7-16", saveDefault = "n" });
            view.Calculate();
            var calculations = view.Model.Calculations;
            // Ct = 1.0, Is = 1.0: pf = 0.7 * 0.9 * 25 = 15.75; pm = Is * min(25, 20) = 20; no
            // rain-on-snow since pg > 20; ps = max(15.75, 20) = 20.
            Assert.Equal("ASCE 7-16", view.Model.CriteriaVariables.DesignCode);
            Assert.Equal(15.75, calculations.Pf, 9);
            // No surcharge here: Prs is exactly 0.
            Assert.Equal(0, calculations.Prs);
            Assert.Equal(20, calculations.Ps, 9);
        }

        [Fact]
        public void LeewardStepDrift()
        {
            var view = View("ASCE 7-22");
            view.Calculate();
            var calculations = view.Model.Calculations;
            // gamma = 0.13 * 25 + 14 = 17.25 pcf; hb = 17.325 / 17.25 = 1.00435; hc = 11.1 - hb = 10.09565;
            // hd = 1.5 * sqrt(25^0.74 * 200^0.7 * 0.55^1.7 / 17.25) = 4.56671 (windward 3.42503);
            // w = 4 hd = 18.2668; pd = hd * gamma = 78.7757.
            Assert.Equal("Leeward", calculations.Hd_Step_Controls);
            // The leeward height 4.56671 exceeds the windward 3.42503, which is why "Leeward"
            // controls.
            Assert.Equal(4.56671, calculations.Hd_Step, 5);
            Assert.Equal(18.2668, calculations.DriftLength_Step, 4);
            Assert.Equal(78.7757, calculations.Pd_Step, 4);
        }

        [Fact]
        public void RainOnSnowUnderAsce716FollowsWOver50()
        {
            var view = View("ASCE 7-16");
            // Dropping pg from 25 to 15 brings it to 20 or below, so the W/50 slope test decides
            // the surcharge.
            view.document.Pg = 15;
            view.Calculate();
            // 1.19 deg < 100 / 50: the 5 psf surcharge applies.
            Assert.Equal(5, view.Model.Calculations.Prs);
            // With W = 50, W/50 is 1 degree, and the 1.19 degree slope is not below it.
            view.document.W = 50;
            view.Calculate();
            // 1.19 deg >= 50 / 50: none.
            Assert.Equal(0, view.Model.Calculations.Prs);
        }

        [Fact]
        public void SavedDefaultStartsTheNextWindow()
        {
            // The existing default file is kept as bytes, or as null if there was none, so it can
            // be put back.
            byte[] saved = File.Exists(SnowLoadsView.DefaultFile) ? File.ReadAllBytes(SnowLoadsView.DefaultFile) : null;
            try
            {
                View("ASCE 7-22").ApplyCriteria(new Criteria { designCode = "ASCE 7-16", saveDefault = "y" });
                // A brand-new window picks up the saved code at construction, before any
                // Calculate.
                Assert.Equal("ASCE 7-16", new SnowLoadsView("y", Views.Watermark).document.designCode);
            }
            finally
            {
                // The file is deleted if it did not exist before, and otherwise rewritten with its
                // old bytes, so later tests see the original default.
                if (saved == null)
                    File.Delete(SnowLoadsView.DefaultFile);
                else
                    File.WriteAllBytes(SnowLoadsView.DefaultFile, saved);
            }
        }

        [Fact]
        public void HeaderFieldsReachTheReportButDemoStays()
        {
            var view = View("ASCE 7-22");
            view.document.project = "Warehouse";
            // Demo is set to "n" on the document only; Calculate copies the project name to the
            // model but leaves Demo at "y".
            view.document.demo = "n";
            view.Calculate();
            Assert.Equal("Warehouse", view.Model.GlobalVariables.Project);
            Assert.Equal("y", view.Model.GlobalVariables.Demo);
        }
    }
}
