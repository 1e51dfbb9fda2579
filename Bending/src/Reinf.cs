using System;
using System.Linq;

namespace Bending
{
    public class Reinf
    {
        private const double phi_b = 0.9;     //bending factor of safety
        private string units;                    // units of calculation
        public Reinf(string units)
        {
            this.units = units;
        }
        public double BendingAs(double Mu, double b, double d, double fc, double fy)   // z bending reinforcement
        {
            double Rn, c1, rho, As;            //Rn is the resistance factor
            double b1, rhomin;
            // Any units value other than "us" or "si", null included, takes the last branch; the
            // match is case-sensitive.
            if (units == "us")   // US units
            {
                Rn = Mu * 12 / (phi_b * b * Math.Pow(d, 2) * fc);
                // When 2.36 * Rn exceeds 1 the square root is of a negative number, so c1 and the
                // returned area become NaN.
                c1 = (1 - Math.Sqrt(1 - 2.36 * Rn)) / 1.18 * fc / fy; //  in accordance with Mcormac: Design of Reinforced Concrete
                // fc and fy are multiplied by 1000 here, so in this branch they are taken in ksi.
                rhomin = Math.Max((3 * Math.Sqrt(fc * 1000)) / (fy * 1000), 0.2 / (fy));          //in accordance with Mcormac:
            }
            else if (units == "si")
            {
                Rn = Mu * 100 / (phi_b * b * Math.Pow(d, 2) * fc / 10);
                c1 = (1 - Math.Sqrt(1 - 2.36 * Rn)) / 1.18 * fc / fy; //  in accordance with Mcormac: Design of Reinforced Concrete
                rhomin = Math.Max(0.25 * Math.Sqrt(fc) / fy, 1.4 / fy);          //in accordance with Mcormac:
            }
            else
            {
                Rn = Mu * 100 / (phi_b * b * Math.Pow(d, 2) * fc / 1000);
                c1 = (1 - Math.Sqrt(1 - 2.36 * Rn)) / 1.18 * fc / fy; //  in accordance with Mcormac: Design of Reinforced Concrete
                rhomin = Math.Max(0.8 * Math.Sqrt(fc) / fy, 14 / (fy));          //in accordance with Mcormac:
            }
            // The result is never below c1; the minimum is replaced by 4/3 of c1 when that is
            // smaller.
            if (4 * c1 / 3 < rhomin)          //4/3 of the required ratio governs over the minimum
            {b1 = 4 * c1 / 3;}
            else                         //the larger of the minimum and the required ratio
            {b1 = Math.Max(rhomin, c1); }
            rho = b1;                            //reinforcement ratio
            As = rho * b * d;                   // area of reinforcement
            return As;
        }
        public double PhiMn(double  As, double b, double d, double fc, double fy)
        {
            double a, Mn;
            // a is dimensionless, rho * fy / fc; with rho 0.01, fy 60 and fc 4 it is 0.15, and a *
            // (1 - 0.59 * a) is about 0.137.
            a = (As / (b * d)) * fy / fc;
            double Mu;
            if (units == "us")   // US units
            {
                // 0.59 is half of the 1.18 used in BendingAs, so this inverts that relation for
                // the same units.
                Mn = b * Math.Pow(d, 2) * fc * a * (1 - 0.59 * a);
                Mu = phi_b * Mn / 12;
            }
            else if (units == "si")
            {
            Mn = b * Math.Pow(d, 2) * fc / 10 * a * (1 - 0.59 * a); 
            Mu = phi_b * Mn / 100;
            }
            else
            {
            Mn = b * Math.Pow(d, 2) * fc / 1000 * a * (1 - 0.59 * a);
            Mu = phi_b * Mn / 100;
            }
            return Mu;
        }
    }
}
