using Xunit;

namespace Suite.Tests
{
    // Hand-worked beams of span L = 10 with EI = 1: P = 10 or M0 = 10 at a = 4 (b = 6), and a
    // triangular load rising from 0 at x = 0 to 12 at x = 10 (total 60).
    public class AnalysisTests
    {
        private readonly Analysis.Analysis analysis = new Analysis.Analysis(1, 1);

        [Fact]
        public void FixedFixedEndForcesAndDeflection()
        {
            // R_A = P b^2 (3a + b) / L^3 = 6.48; M_A = -P a b^2 / L^2 = -14.4; M_B = -P a^2 b / L^2 = -9.6.
            analysis.FixedFixed(0, 10, 4, 6);
            Assert.Equal(6.48, analysis.V, 9);
            Assert.Equal(-14.4, analysis.M, 9);
            analysis.FixedFixed(10, 10, 4, 6);
            Assert.Equal(-3.52, analysis.V, 9);
            Assert.Equal(-9.6, analysis.M, 9);
            // Under the load y = -P a^3 b^3 / (3 L^3) = -46.08.
            analysis.FixedFixed(4, 10, 4, 6);
            Assert.Equal(-46.08, analysis.Deflect, 9);

            // Couple: M_A = M0 b (2a - b) / L^2 = 1.2, R_A = -6 M0 a b / L^3 = -1.44, M_B = -3.2.
            analysis.FixedFixedM(0, 10, 4, 6);
            Assert.Equal(1.2, analysis.M, 9);
            Assert.Equal(-1.44, analysis.V, 9);
            analysis.FixedFixedM(10, 10, 4, 6);
            Assert.Equal(-3.2, analysis.M, 9);

            // Triangle: M_A = -wL^2/30 = -40, R_A = 3wL/20 = 18, M_B = -wL^2/20 = -60, R_B = 42.
            analysis.FixedFixed(0, 0, 12, 0, 10);
            Assert.Equal(18, analysis.V, 9);
            Assert.Equal(-40, analysis.M, 9);
            analysis.FixedFixed(10, 0, 12, 0, 10);
            Assert.Equal(-42, analysis.V, 9);
            Assert.Equal(-60, analysis.M, 9);
        }

        [Fact]
        public void PinnedPinnedForcesSlopesAndDeflection()
        {
            // At the load: M = P a b / L = 24, V = R_A - P = -4, y = -P a^2 b^2 / (3 L) = -192;
            // y'(0) = -P b (L^2 - b^2) / (6 L) = -64, y'(L) = P a (L^2 - a^2) / (6 L) = 56.
            analysis.PinnedPinned(4, 10, 4, 6);
            Assert.Equal(24, analysis.M, 9);
            Assert.Equal(-4, analysis.V, 9);
            Assert.Equal(-192, analysis.Deflect, 9);
            Assert.Equal(-64, analysis.SlopeTop, 9);
            Assert.Equal(56, analysis.SlopeBot, 9);

            // Couple: R_A = -M0/L = -1, M jumps from -4 to 6 at a, y(a) = -M0 a b (b - a) / (3 L) = -16.
            analysis.PinnedPinnedM(4, 10, 4, 6);
            Assert.Equal(-1, analysis.V, 9);
            Assert.Equal(6, analysis.M, 9);
            Assert.Equal(-16, analysis.Deflect, 9);

            // Triangle: R_A = W/3 = 20, M(5) = 20*5 - 12*125/60 = 75,
            // y(5) = -w x (7L^4 - 10L^2 x^2 + 3x^4) / (360 L) = -781.25.
            analysis.PinnedPinned(5, 0, 12, 0, 10);
            Assert.Equal(20 - 12 * 25 / 20.0, analysis.V, 9);
            Assert.Equal(75, analysis.M, 9);
            Assert.Equal(-781.25, analysis.Deflect, 9);
        }

        [Fact]
        public void CantileverFromTheFreeEnd()
        {
            // Tip: P c^3/3 + P c^2 a/2 with c = 6 gives 1440 down; fixed end M = -P c = -60, V = -P.
            analysis.Cantilever(0, 10, 4, 6);
            Assert.Equal(0, analysis.V, 9);
            Assert.Equal(1440, analysis.Deflect, 9);
            analysis.Cantilever(10, 10, 4, 6);
            Assert.Equal(-60, analysis.M, 9);
            Assert.Equal(-10, analysis.V, 9);

            // Couple: M = M0 past a; the tip rises M0 c^2/2 + M0 c a = 420.
            analysis.CantileverM(0, 10, 4, 6);
            Assert.Equal(-420, analysis.Deflect, 9);
            analysis.CantileverM(10, 10, 4, 6);
            Assert.Equal(10, analysis.M, 9);

            // Triangle rising to the fixed end: M = -W L/3 = -200, tip w L^4 / 30 = 4000.
            analysis.Cantilever(10, 0, 12, 0, 10);
            Assert.Equal(-200, analysis.M, 9);
            Assert.Equal(-60, analysis.V, 9);
            analysis.Cantilever(0, 0, 12, 0, 10);
            Assert.Equal(4000, analysis.Deflect, 6);
        }

        [Fact]
        public void LoadsOnASupportAndEmptySpans()
        {
            // A point load on the left support counts as past at x = 0: nothing is left in the span.
            analysis.PinnedPinned(0, 10, 0, 10);
            Assert.Equal(0, analysis.V, 9);
            analysis.FixedFixed(10, 10, 10, 0);
            Assert.Equal(0, analysis.V, 9);
            Assert.Equal(0, analysis.M, 9);
            // End couples are read back as the support moments at x = 0 and x = L.
            analysis.PinnedPinnedM(0, -5, 0, 10);
            Assert.Equal(-5, analysis.M, 9);
            analysis.PinnedPinnedM(10, 5, 10, 0);
            Assert.Equal(-5, analysis.M, 9);
            // b < 0 and L = 0 give zeros, never NaN.
            analysis.PinnedPinned(3, 10, 12, -2);
            Assert.Equal(new double[5], new[] { analysis.V, analysis.M, analysis.SlopeTop, analysis.SlopeBot, analysis.Deflect });
            analysis.FixedFixed(0, 5, 5, 0, 0);
            Assert.Equal(new double[5], new[] { analysis.V, analysis.M, analysis.SlopeTop, analysis.SlopeBot, analysis.Deflect });
        }
    }
}
