/*
 * Holds the chosen unit system along with divisors and unit label strings. Units defaults to "us"
 * and PsfDivider to 1000. UnitDivider and InchDivider start at 0.0, and every label starts null
 * until assigned.
 */
namespace BeamManager.Models
{
    public class UnitsVariables
    {

        public string Units { get; set; } = "us";

        public double PsfDivider { get; set; } = 1000;

        /// <summary>
        /// Starts at 0.0; floating-point division by it before it is set gives infinity or NaN
        /// rather than an exception.
        /// </summary>
        public double UnitDivider { get; set; }

        public double InchDivider { get; set; }




        public string Feet { get; set; }

        public string Inches { get; set; }

        public string Kip { get; set; }

        public string Ksf { get; set; }

        public string K_ft { get; set; }

        public string K_ft_per_ft { get; set; }

        public string K_in_in { get; set; }

        public string Pcf { get; set; }

        public string Ksi { get; set; }

        public string K_per_ft { get; set; }

        public string Psf { get; set; }

        public string Psf_per_ft { get; set; }

        public string In2_per_ft { get; set; }

        public string In2 { get; set; }

        public string In4 { get; set; }

        public string Psi { get; set; }

    }
}
