/*
 * Holds the results of a wind-load run as plain settable numbers: pressure coefficients,
 * pressures, zone distances and exposure terms. No member computes anything. Each value is
 * whatever a caller last assigned. Properties without an initializer read as 0 until set, so an
 * unfilled result cannot be told apart from a real zero. Coefficient properties (GCpf_, GCp_) pair
 * by suffix with Pressure_ properties, and most pressures come as a _Pos and _Neg twin. Code that
 * fills one side of a pair should fill the other too.
 */
using System;
using static System.Math;

namespace WindLoadsManager.Models
{
    public class Calculations
    {
        //--------Envelope--------
        public double SlopeAngle { get; set; }
        /// <summary>
        /// The A group of coefficients has plain zones 1 to 6 but E variants only for 1 to 4. The B
        /// group below has E variants for all of 1 to 6. Loops over both groups cannot share one
        /// index range.
        /// </summary>
        public double GCpf_A_1 { get; set; }
        public double GCpf_A_2 { get; set; }
        public double GCpf_A_3 { get; set; }
        public double GCpf_A_4 { get; set; }
        public double GCpf_A_5 { get; set; }
        public double GCpf_A_6 { get; set; }
        public double GCpf_A_1E { get; set; }
        public double GCpf_A_2E { get; set; }
        public double GCpf_A_3E { get; set; }
        public double GCpf_A_4E { get; set; }
        public double GCpf_B_1 { get; set; }
        public double GCpf_B_2 { get; set; }
        public double GCpf_B_3 { get; set; }
        public double GCpf_B_4 { get; set; }
        public double GCpf_B_5 { get; set; }
        public double GCpf_B_6 { get; set; }
        public double GCpf_B_1E { get; set; }
        public double GCpf_B_2E { get; set; }
        public double GCpf_B_3E { get; set; }
        public double GCpf_B_4E { get; set; }
        public double GCpf_B_5E { get; set; }
        public double GCpf_B_6E { get; set; }
        /// <summary>
        /// Each A coefficient above has a Pressure_A_*_Pos and Pressure_A_*_Neg twin. Neither twin
        /// is tied to its coefficient by code, and the sign is not checked, so a positive number
        /// can sit in a _Neg slot.
        /// </summary>
        public double Pressure_A_1_Pos { get; set; }
        public double Pressure_A_2_Pos { get; set; }
        public double Pressure_A_3_Pos { get; set; }
        public double Pressure_A_4_Pos { get; set; }
        public double Pressure_A_5_Pos { get; set; }
        public double Pressure_A_6_Pos { get; set; }
        public double Pressure_A_1E_Pos { get; set; }
        public double Pressure_A_2E_Pos { get; set; }
        public double Pressure_A_3E_Pos { get; set; }
        public double Pressure_A_4E_Pos { get; set; }
        public double Pressure_A_1_Neg { get; set; }
        public double Pressure_A_2_Neg { get; set; }
        public double Pressure_A_3_Neg { get; set; }
        public double Pressure_A_4_Neg { get; set; }
        public double Pressure_A_5_Neg { get; set; }
        public double Pressure_A_6_Neg { get; set; }
        public double Pressure_A_1E_Neg { get; set; }
        public double Pressure_A_2E_Neg { get; set; }
        public double Pressure_A_3E_Neg { get; set; }
        public double Pressure_A_4E_Neg { get; set; }
        /// <summary>
        /// B pressures follow the same _Pos/_Neg pattern as the A set, including the E variants for
        /// 5 and 6.
        /// </summary>
        public double Pressure_B_1_Pos { get; set; }
        public double Pressure_B_2_Pos { get; set; }
        public double Pressure_B_3_Pos { get; set; }
        public double Pressure_B_4_Pos { get; set; }
        public double Pressure_B_5_Pos { get; set; }
        public double Pressure_B_6_Pos { get; set; }
        public double Pressure_B_1E_Pos { get; set; }
        public double Pressure_B_2E_Pos { get; set; }
        public double Pressure_B_3E_Pos { get; set; }
        public double Pressure_B_4E_Pos { get; set; }
        public double Pressure_B_5E_Pos { get; set; }
        public double Pressure_B_6E_Pos { get; set; }
        public double Pressure_B_1_Neg { get; set; }
        public double Pressure_B_2_Neg { get; set; }
        public double Pressure_B_3_Neg { get; set; }
        public double Pressure_B_4_Neg { get; set; }
        public double Pressure_B_5_Neg { get; set; }
        public double Pressure_B_6_Neg { get; set; }
        public double Pressure_B_1E_Neg { get; set; }
        public double Pressure_B_2E_Neg { get; set; }
        public double Pressure_B_3E_Neg { get; set; }
        public double Pressure_B_4E_Neg { get; set; }
        public double Pressure_B_5E_Neg { get; set; }
        public double Pressure_B_6E_Neg { get; set; }
        /// <summary>
        /// Kept separately for each direction, and both are 0 until assigned.
        /// </summary>
        public double Zone2Dist_Transv { get; set; }
        public double Zone2Dist_Long { get; set; }
        public double Alpha { get; set; }
        public double Zg { get; set; }
        public double Kh { get; set; }
        public double qh { get; set; }
        /// <summary>
        /// One of only four properties here with a nonzero default. Kd starts at 0.85 instead of 0.
        /// </summary>
        public double Kd { get; set; } = 0.85;
        /// <summary>
        /// Starts at 15, the same as Building.Hr, but it is a separate value. Changing the building
        /// height does not update it.
        /// </summary>
        public double H { get; set; } = 15;

        public double a { get; set; }

        /// <summary>
        /// A matched pair of equal size and opposite sign (+0.18 and -0.18). Changing one without
        /// the other makes the pair asymmetric.
        /// </summary>
        public double GCpi_Pos { get; set; } = 0.18;
        public double GCpi_Neg { get; set; } = -0.18;

        //Zone 1 and 1'
        public double GCp_1_Pos { get; set; }
        public double GCp_2_Pos { get; set; }
        public double GCp_3_Pos { get; set; }
        public double GCp_1p_Pos { get; set; }

        /// <summary>
        /// The negative set carries extra zone variants (2e, 2n, 2r, 3e, 3r) that have no _Pos
        /// counterpart. Code walking Pos and Neg side by side must handle these on their own.
        /// </summary>
        public double GCp_1_Neg { get; set; }
        public double GCp_2_Neg { get; set; }
        public double GCp_3_Neg { get; set; }
        public double GCp_1p_Neg { get; set; }
        public double GCp_2e_Neg { get; set; }
        public double GCp_2n_Neg { get; set; }
        public double GCp_2r_Neg { get; set; }
        public double GCp_3e_Neg { get; set; }
        public double GCp_3r_Neg { get; set; }

        

        /// <summary>
        /// The pressure names mirror the GCp names above one for one, including the negative-only
        /// variants.
        /// </summary>
        public double Pressure_1_Pos { get; set; }
        public double Pressure_2_Pos { get; set; }
        public double Pressure_3_Pos { get; set; }
        public double Pressure_1p_Pos { get; set; }

        public double Pressure_1_Neg { get; set; }
        public double Pressure_2_Neg { get; set; }
        public double Pressure_3_Neg { get; set; }
        public double Pressure_1p_Neg { get; set; }
        public double Pressure_2e_Neg { get; set; }
        public double Pressure_2n_Neg { get; set; }
        public double Pressure_2r_Neg { get; set; }
        public double Pressure_3e_Neg { get; set; }
        public double Pressure_3r_Neg { get; set; }

        //Wall zone 4 and 5
        public double GCp_4_Pos { get; set; }
        public double GCp_5_Pos { get; set; }

        /// <summary>
        /// The wall coefficients follow the same Pos/Neg split as the roof ones, with no extra
        /// variants.
        /// </summary>
        public double GCp_4_Neg { get; set; }
        public double GCp_5_Neg { get; set; }

        /// <summary>
        /// There are four wall pressures, one for each wall coefficient above.
        /// </summary>
        public double Pressure_4_Pos { get; set; }
        public double Pressure_5_Pos { get; set; }
        public double Pressure_4_Neg { get; set; }
        public double Pressure_5_Neg { get; set; }
    }
}
