using System;

namespace Analysis
{
    /// <summary>
    /// Beam formulas for one span of length L = a + b: fixed at both ends, simply supported, or a
    /// cantilever whose free end is at x = 0 and fixed end at x = L. A point load P or a couple M0
    /// acts at a; the five-argument forms carry a load varying linearly from w1 at a to w2 at L.
    /// Loads act downward when positive, M is positive sagging, V = dM/dx, and a clockwise couple
    /// makes M jump by +M0. Each call replaces V, M, SlopeTop, SlopeBot and Deflect at x.
    /// </summary>
    public class Analysis
    {
        private readonly double EI;

        public double V { get; private set; }
        public double M { get; private set; }
        /// <summary>
        /// Slopes y'(0) and y'(L) of the elastic line, whatever x is.
        /// </summary>
        public double SlopeTop { get; private set; }
        public double SlopeBot { get; private set; }
        /// <summary>
        /// Upward for the fixed-ended and simply supported spans; downward, from the fixed end,
        /// for the cantilever.
        /// </summary>
        public double Deflect { get; private set; }

        public Analysis() : this(1, 1) { }

        public Analysis(double E, double I)
        {
            EI = E * I;
        }

        private enum Support { FixedFixed, PinnedPinned, Cantilever }

        public void FixedFixed(double x, double w1, double w2, double a, double b) => Distributed(Support.FixedFixed, x, w1, w2, a, b);
        public void FixedFixed(double x, double P, double a, double b) => Set(Concentrated(Support.FixedFixed, x, P, 0, a, b));
        public void FixedFixedM(double x, double M0, double a, double b) => Set(Concentrated(Support.FixedFixed, x, 0, M0, a, b));
        public void PinnedPinned(double x, double w1, double w2, double a, double b) => Distributed(Support.PinnedPinned, x, w1, w2, a, b);
        public void PinnedPinned(double x, double P, double a, double b) => Set(Concentrated(Support.PinnedPinned, x, P, 0, a, b));
        public void PinnedPinnedM(double x, double M0, double a, double b) => Set(Concentrated(Support.PinnedPinned, x, 0, M0, a, b));
        public void Cantilever(double x, double w1, double w2, double a, double b) => Distributed(Support.Cantilever, x, w1, w2, a, b);
        public void Cantilever(double x, double P, double a, double b) => Set(Concentrated(Support.Cantilever, x, P, 0, a, b));
        public void CantileverM(double x, double M0, double a, double b) => Set(Concentrated(Support.Cantilever, x, 0, M0, a, b));

        private void Set(double[] result)
        {
            V = result[0];
            M = result[1];
            SlopeTop = result[2];
            SlopeBot = result[3];
            Deflect = result[4];
        }

        /// <summary>
        /// V, M, y'(0), y'(L) and the deflection at x for a point load P and a couple M0 at a.
        /// A point exactly at a counts as past the load, unless b = 0.
        /// </summary>
        private double[] Concentrated(Support support, double x, double P, double M0, double a, double b)
        {
            double L = a + b;
            if (b < 0 || L <= 0)
                return new double[5];
            bool past = b == 0 ? x > a : x >= a;
            double d = Math.Max(0, x - a);
            // Moment of the load alone about x, and its first two integrals; at L for the reactions.
            double m = past ? -P * d + M0 : 0;
            double v = past ? -P : 0;
            double f1 = -P * d * d / 2 + M0 * d, f2 = -P * d * d * d / 6 + M0 * d * d / 2;
            double f1L = -P * b * b / 2 + M0 * b, f2L = -P * b * b * b / 6 + M0 * b * b / 2;
            // M(x) = M0left + RA x + m; EI y = M0left x^2/2 + RA x^3/6 + f2 + C1 x + C2.
            double RA = 0, M0left = 0, C1 = 0, C2 = 0;
            switch (support)
            {
                case Support.FixedFixed:
                    RA = (12 * f2L - 6 * f1L * L) / (L * L * L);
                    M0left = -(RA * L * L / 2 + f1L) / L;
                    break;
                case Support.PinnedPinned:
                    RA = -(-P * b + M0) / L;
                    C1 = -(RA * L * L * L / 6 + f2L) / L;
                    break;
                case Support.Cantilever:
                    C1 = -f1L;
                    C2 = -f2L - C1 * L;
                    break;
            }
            double y = (M0left * x * x / 2 + RA * x * x * x / 6 + f2 + C1 * x + C2) / EI;
            return new[]
            {
                RA + v,
                M0left + RA * x + m,
                C1 / EI,
                (M0left * L + RA * L * L / 2 + f1L + C1) / EI,
                support == Support.Cantilever ? -y : y,
            };
        }

        /// <summary>
        /// The linearly varying load as the integral of point loads over a..L. Three-point Gauss
        /// rules on each side of x are exact, since the integrand is a polynomial there of degree
        /// at most four.
        /// </summary>
        private void Distributed(Support support, double x, double w1, double w2, double a, double b)
        {
            double L = a + b;
            var sum = new double[5];
            if (b > 0 && L > 0)
            {
                double split = Math.Min(Math.Max(x, a), L);
                foreach (var (from, to) in new[] { (a, split), (split, L) })
                {
                    double half = (to - from) / 2, mid = (from + to) / 2;
                    foreach (var (node, weight) in new[] { (-Math.Sqrt(0.6), 5 / 9.0), (0.0, 8 / 9.0), (Math.Sqrt(0.6), 5 / 9.0) })
                    {
                        double s = mid + half * node;
                        double P = (w1 + (w2 - w1) * (s - a) / b) * weight * half;
                        double[] point = Concentrated(support, x, P, 0, s, L - s);
                        for (int i = 0; i < 5; i++)
                            sum[i] += point[i];
                    }
                }
            }
            Set(sum);
        }
    }
}
