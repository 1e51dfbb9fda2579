/*
 * Holds a snow load calculation's inputs as one mutable, serializable object, along with project,
 * company, unit and display settings. The initializers run under both constructors, so every new
 * instance already has a full set of default inputs. The decimal constructor also sets Amount.
 * Clone copies the object, and ToString reports only Amount.
 */
using System;
using System.Drawing;

namespace SnowLoads
{
    /// <summary>
    /// This class is used to store the calculation result. 
    /// </summary>
    [Serializable]
    public class CalculationResult : ICloneable
    {
        //Local variables
        internal string notes;

        //Subheader 1 variables
        public double Pg { get; set; } = 25.0;

        //Subheader 2 variables
        public string RoughnessCategory { get; set; } = "C";
        public string RoughnessDescription { get; set; } = "Open areas with scattered obstructions";
        public string ExposureCategory { get; set; } = "Fully";
        public string ExposureDescription { get; set; } = "Fully Exposed - Exposed on all sides with no shelter";
        /// <summary>
        /// Each suffix keeps its own condition and description pair, so the two default
        /// descriptions differ even though both conditions start as "A".
        /// </summary>
        public string ThermalCondition_16 { get; set; } = "A";
        public string ThermalDescription_16 { get; set; } = "All structures except in other conditions";
        public string ThermalCondition_22 { get; set; } = "A";
        public string ThermalDescription_22 { get; set; } = "Heated structures with unventilated roofs";
        /// <summary>
        /// This flag is a string defaulting to "y", not a bool, and the numeric value below it is a
        /// separate field that always keeps its own value.
        /// </summary>
        public string Ct_Calculated { get; set; } = "y";
        public double Ct_UserDefined { get; set; } = 1;
        public double Importance { get; set; } = 1;
        public string RiskCategory { get; set; } = "II";
        public string RiskCategoryDescription { get; set; } = "All structures except those listed in Risk Categories I, III, and IV";

        //Subheader 3 variables
        public double RoofSlope { get; set; } = 0.25;
        public double W { get; set; } = 100;
        public bool Slippery { get; set; } = true;

        //Subheader 5 variables
        public bool AtStepIncluded { get; set; } = true;
        public bool AtParapetIncluded { get; set; } = true;
        public bool AtProjectionIncluded { get; set; } = true;
        public bool AtAdjacentIncluded { get; set; } = true;
        public double Lu { get; set; } = 200;
        public double Ll { get; set; } = 200;
        public double Ho { get; set; } = 11.1;
        public double W2 { get; set; } = 0.55;
        public double L { get; set; } = 200;
        public double Hp { get; set; } = 12;
        public double Lleft { get; set; } = 200;
        public double Lright { get; set; } = 200;
        public double Hpr { get; set; } = 11.1;
        public double Lup { get; set; } = 200;
        public double Llow { get; set; } = 200;
        public double H { get; set; } = 18;
        public double S { get; set; } = 12;

        /// <summary>
        /// Public field with a default standard name, set the same way under both constructors.
        /// </summary>
        public string designCode = "ASCE 7-22";

        public string f1 = "0.5";

        //Service factors Table 5.5.4(1)
        public double[,] serviceFactors_UserDefined = new double[13, 6];

        //Factored factors Table 5.5.4(2)
        public double[,] factoredFactors_UserDefined = new double[12, 6];

        /// <summary>
        /// ================ User inputs ===================
        /// </summary>

        public string units = "us";

        public double concreteDensity = 150.0;

        /// <summary>
        /// Leaves Amount at decimal zero, so ToString on such an instance prints "Amount: 0".
        /// </summary>
        public CalculationResult()
        {
        }

        #region Properties

        /// <summary>
        /// Wraps the public units field, so writing either one changes the same value.
        /// </summary>
        public string Units
        {
            get { return units; }
            set { units = value; }
        }

        #endregion

        #region Properties
        // Project info
        public string project { get; set; }
        public string engineer { get; set; }
        public string description { get; set; }
        public string calcName { get; set; }

        //Company info
        public Image logo { get; set; }
        public string includeLogo { get; set; }
        public string includeCompanyName { get; set; }
        public string companyName { get; set; }
        public string key { get; set; }
        public string demo { get; set; }
        public string address { get; set; }
        public string city { get; set; } 
        public string wideScreen { get; set; }

        public string first { get; set; }

        // global unit
        public string unitsGlobal { get; set; }

        public string version { get; set; }   //version number
        #endregion

        /// <summary>
        /// Set only through the decimal constructor or the Amount setter.
        /// </summary>
        private decimal amount;

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public CalculationResult(decimal amount)
        {
            this.amount = amount;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the two factor arrays and the
        /// logo Image with the original. Writing a table cell through the clone also changes the
        /// original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Only Amount appears in the text, so two results with different inputs can print the same
        /// string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Amount: {0}", amount);
        }


    }

    /// <summary>
    /// A separate serializable class that holds nothing but a design code string, which has no
    /// default value.
    /// </summary>
    [Serializable]
    class Default
    {
        internal string designCode;
    }
}
