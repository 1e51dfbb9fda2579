/*
 * Holds the unit system flag and the label text used when printing values. Units starts as "us".
 * Every label string (Feet, Psf, Mph and the rest) starts as null until assigned, so output that
 * reads a label before it is set will get null.
 */
namespace WindLoadsManager.Models
{
    public class UnitsVariables
    {
        //Units for the blank variable
        public string Units { get; set; } = "us";

        //Units dividers
        public int UnitDivider { get; set; } = 12;
        /// <summary>
        /// The integer UnitDivider starts at 12, while the two double dividers below start at 1.
        /// These are independent values, and nothing here keeps them consistent with Units.
        /// </summary>
        public double UnitDividerInches { get; set; } = 1;
        public double UnitDividerFeet { get; set; } = 1;
        //Length measures
        public string Feet { get; set; }
        public string Inches { get; set; }

        //Area measures
        public string In2 { get; set; }
        public string In3 { get; set; }
        public string In4 { get; set; }
        public string Ft2 { get; set; }

        //Forces measures
        public string Kip { get; set; }
        public string Ksf { get; set; }
        public string Psf { get; set; }
        public string K_in { get; set; }
        public string K_ft { get; set; }

        //Weights measures
        public string Pcf { get; set; }

        //Stresses measures
        public string Ksi { get; set; }
        public string Psi { get; set; }

        //Weights values
        public string K_per_ft { get; set; }
        public string K_in_per_ft { get; set; }
        public string In2_per_ft { get; set; }
        public string In3_per_ft { get; set; }
        public string In4_per_ft { get; set; }

        public string Mph { get; set; }
    }
}
