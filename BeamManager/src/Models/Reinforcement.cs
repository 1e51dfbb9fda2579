/*
 * Stores the reinforcement layout as parallel length-8 arrays grouped by bar location: top
 * continuous, top left and right, bottom center and continuous, side bars, and stirrups at left,
 * center and right. Bar sizes are text labels and counts are integers. Depths, lengths, start and
 * end points, and spacings are doubles that stay 0 until assigned. Entry s of every array
 * describes the same position, so the arrays must be kept in step.
 */
using System;

namespace BeamManager.Models
{

    public class Reinforcement
    {

        /// <summary>
        /// Text label, not an index, defaulting to "Span 1".
        /// </summary>
        public string SegmentInReinf { get; set; } = "Span 1";

        /// <summary>
        /// Each new instance gets its own arrays, prefilled with size "#5" and count 2 in every
        /// slot.
        /// </summary>
        public string[] TopContBarSize { get; set; } = new string[8] { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopContBarCount { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopContDPrime { get; set; } = new double[8];

        public string[] TopLeftBarSize { get; set; } = new string[8] { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopLeftBarCount { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopLeftDPrime { get; set; } = new double[8];
        public double[] TopLeftBarLength { get; set; } = new double[8];

        public string[] TopRightBarSize { get; set; } = new string[8] { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopRightBarCount { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopRightDPrime { get; set; } = new double[8];
        public double[] TopRightBarLength { get; set; } = new double[8];

        public string[] BottomCenterBarSize { get; set; } = new string[8] { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] BottomCenterBarCount { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] BottomCenterDPrime { get; set; } = new double[8];
        /// <summary>
        /// Start and end default to 0, so an unset bottom center bar has zero extent.
        /// </summary>
        public double[] BottomCenterBarStart { get; set; } = new double[8];
        public double[] BottomCenterBarEnd { get; set; } = new double[8];

        public string[] BottomContBarSize { get; set; } = new string[8] { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] BottomContBarCount { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] BottomContDPrime { get; set; } = new double[8];

        public string[] SideBarSize { get; set; } = new string[8] { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] SideBarCount { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };

        /// <summary>
        /// Left and right stirrups each have a count defaulting to 2 and a size defaulting to "#3";
        /// the center zone has size and spacing here but no count array.
        /// </summary>
        public int[] StirrupsBarCountLeft { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
		public string[] StirrupsBarSizeLeft { get; set; } = new string[8] { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingLeft { get; set; } = new double[8];

        public int[] StirrupsBarCountRight { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
		public string[] StirrupsBarSizeRight { get; set; } = new string[8] { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingRight { get; set; } = new double[8];

		public string[] StirrupsBarSizeCenter { get; set; } = new string[8] { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingCenter { get; set; } = new double[8];

        /// <summary>
        /// Every slot defaults to type 2, and NoStirrups defaults to false in every slot.
        /// </summary>
        public int[] StirrupsType { get; set; } = new int[8] { 2, 2, 2, 2, 2, 2, 2, 2 };
        public bool[] NoStirrups { get; set; } = new bool[8];

    }
}
