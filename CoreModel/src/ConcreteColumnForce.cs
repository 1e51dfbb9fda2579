/*
 * Plain data for one force record: story, station point, load case and step, plus the numeric
 * values Vx, Vy, P, Mx and My.
 */
namespace CoreModel
{
    public class ConcreteColumnForce
    {
        public string StepType { get; set; }
        public string Story { get; set; }
        public stationPoint StationPoint { get; set; }
        public string LoadCaseType { get; set; }
        public double StepNumber { get; set; }
        public double Vx { get; set; }
        public double Vy { get; set; }
        public double P { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
    }

    public enum stationPoint
    {
        /// <summary>
        /// Undefined is listed first, so a record whose StationPoint is never set defaults to it.
        /// </summary>
        Undefined,
        Top,
        Bottom,
    }
}
