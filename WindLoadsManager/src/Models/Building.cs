using System;

namespace WindLoadsManager.Models
{
    public class Building
    {
        // Risk category
        public string RiskCategory { get; set; } = "II";
        /// <summary>
        /// This description must stay in step with RiskCategory, since neither updates the other.
        /// </summary>
        public string RiskDescription { get; set; } = "All structures except those listed in Risk Categories I, III, and IV";

        //Mean roof height, eave height
        public double Hr { get; set; } = 15;
        public double He { get; set; } = 15;

        // width and length of the building
        public double B { get; set; } = 40;
        public double L { get; set; } = 50;

        //overhang
        public bool Overhang { get; set; } = false;

        //Roof Type
        public string RoofType { get; set; } = "Gable";

        //Enclosure
        public string Enclosure { get; set; } = "Enclosed";

        /// <summary>
        /// Effective areas for roof and wall components both default to 100.
        /// </summary>
        public double Ae_Roof { get; set; } = 100;

        public double Ae_Wall { get; set; } = 100;
    }
}
