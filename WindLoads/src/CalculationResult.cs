/*
 * Holds the inputs and report details of one wind load calculation as settable properties with
 * preset defaults, plus a decimal amount set through a property or a constructor. Instances can be
 * serialized and copied with Clone, and ToString reports only the amount.
 */
using System;
using System.Drawing;

namespace WindLoads
{
    /// <summary>
    /// Runtime serialization covers all fields, including the private amount and the auto-property
    /// backing fields.
    /// </summary>
    [Serializable]
    public class CalculationResult : ICloneable
    {
        internal string notes;
        private decimal amount;
        /// <summary>
        /// These initializers give every new instance a full set of inputs, such as V of 120 and
        /// both Ae values of 100.
        /// </summary>
        public string CalculationType { get; set; } = "MWFRS Envelope";
        public string ExposureCategory { get; set; } = "C";
        public double V { get; set; } = 120;
        public double Kzt { get; set; } = 1.00;
        public double Ke { get; set; } = 1.00;
        public string RiskCategory { get; set; } = "II";
        public double Hr { get; set; } = 15.00;
        public double He { get; set; } = 15.00;
        public double B { get; set; } = 40.00;
        public double L { get; set; } = 50.00;
        public string RoofType { get; set; } = "Gable";
        public string Enclosure { get; set; } = "Enclosed";
        public Boolean Overhang { get; set; }
        public double Ae_Roof { get; set; } = 100;
        public double Ae_Wall { get; set; } = 100;
        internal string DesignCode { get; set; } = "ASCE 7-22";


        public string project { get; set; }
        public string engineer { get; set; }
        public string description { get; set; }
        public string calcName { get; set; }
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
        public string unitsGlobal { get; set; }
        internal string units = "us";
        public string version { get; set; }

        public CalculationResult() { }

        public decimal Amount
        {
            get
            {
                return amount;
            }

            set
            {
                amount = value; 
            }
        }

        /// <summary>
        /// Only the amount is set here, and every other property keeps its declared default.
        /// </summary>
        public CalculationResult(decimal amount)
        { 
            this.amount = amount;
        }

        // Default implementation of ICloneable interface.
        public Object Clone()
        {
            // The copy is shallow, so both instances share the same logo Image object.
            return this.MemberwiseClone();
        } // end Clone

        // Override Object.ToString
        public override string ToString()
        {
            // An amount of 12.5 gives "Amount: 12.5", and a parameterless instance gives "Amount:
            // 0".
            return String.Format("Amount: {0}", amount);
        } // end ToString

    }
}
