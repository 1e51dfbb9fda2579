/*
 * Bundles every input, output and image holder into one object. Each part is created on
 * construction, so a new model never holds null parts.
 */
namespace WindLoadsManager.Models
{
    public class WindLoadsModel
    {
        /// <summary>
        /// The setters are public, so a caller can replace a part with null or with another
        /// instance. Code holding the old reference then works on a detached object.
        /// </summary>
        public Building Building { get; set; } = new Building();
        public Wind Wind { get; set; } = new Wind();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        public GraphImages GraphImages { get; set; } = new GraphImages();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public OutputVariables OutputVariables { get; set; } = new OutputVariables();
        public Calculations Calculations { get; set; } = new Calculations();
    }
}
