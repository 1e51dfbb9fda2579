/*
 * Carries the wind inputs: the calculation type, the exposure category with its description, the
 * speed V (default 120) and two factors.
 */
namespace WindLoadsManager.Models
{
    public class Wind
    {
        //Default value - envelope
        public string CalculationType { get; set; } = "MWFRS Envelope";
        public string CalculationDescription { get; set; } = "MWFRS (Envelope Procedure)";

        //Exposure category
        public string ExposureCategory { get; set; } = "C";
        public string ExposureDescription { get; set; } = "All cases not covered in other categories";

        //wind speed
        public double V { get; set; } = 120;

        //topographic and ground elevation factors
        public double Kzt { get; set; } = 1;
        /// <summary>
        /// Kzt and Ke both start at 1, so they leave a product unchanged until a caller sets them.
        /// </summary>
        public double Ke { get; set; } = 1;
    }
}
