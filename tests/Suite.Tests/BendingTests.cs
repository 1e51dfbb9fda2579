using Bending;
using Xunit;

namespace Suite.Tests
{
    public class BendingTests
    {
        // 12 x 20 in section, f'c 4 ksi, fy 60 ksi, Mu 100 k-ft:
        // Rn = 1200 / (0.9*12*400*4) = 0.069444; omega = (1 - sqrt(1 - 2.36 Rn)) / 1.18 = 0.072550;
        // rho = omega*4/60 = 0.0048367 (above rho_min 0.0033333); As = rho*12*20 = 1.1608 in2.
        [Fact]
        public void BendingAsAndPhiMnInvertEachOther()
        {
            var reinf = new Reinf("us");
            double As = reinf.BendingAs(100, 12, 20, 4, 60);
            Assert.Equal(1.1608, As, 3);
            Assert.Equal(100, reinf.PhiMn(As, 12, 20, 4, 60), 6);
        }

        // Mu 10 k-ft: rho = 0.00046 gives 4/3 rho = 0.00061 < rho_min, so 4/3 of the required ratio governs.
        // Rn = 120/17280 = 0.0069444; omega = 0.0069731; rho = 0.00046488; As = 4/3*rho*240 = 0.14876 in2.
        [Fact]
        public void LightMomentTakesFourThirdsOfRequiredSteel()
        {
            Assert.Equal(0.14876, new Reinf("us").BendingAs(10, 12, 20, 4, 60), 4);
        }

        // 2.36 Rn > 1: the section cannot carry the moment and the area is not a number.
        [Fact]
        public void OverloadedSectionGivesNaN()
        {
            Assert.True(double.IsNaN(new Reinf("us").BendingAs(1000, 12, 20, 4, 60)));
        }
    }
}
