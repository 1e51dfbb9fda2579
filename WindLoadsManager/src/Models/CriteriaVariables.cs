/*
 * Carries the design-code label, which defaults to the text "ASCE 7-10/16".
 */
namespace WindLoadsManager.Models
{
    public class CriteriaVariables
    {
        public string DesignCode { get; set; } = "ASCE 7-10/16";
    }
}
