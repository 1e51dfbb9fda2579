/*
 * Plain data holder for one concrete column: its dimensions, fc and fy values, section shape,
 * story and the list of force records taken on it.
 */
using System.Collections.Generic;

namespace CoreModel
{
    public class ConcreteColumn
    {
        public string Name { get; set; }
        public double? Width { get; set; }
        public double? Depth { get; set; }
        public double? Length { get; set; }
        public double? Diameter { get; set; }
        public double fc { get; set; }
        public double fy { get; set; }
        public sectionShapeType SectionShape { get; set; }
        public string Story { get; set; }
        /// <summary>
        /// This property has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<ConcreteColumnForce> FrameForces { get; set; }
    }
}
