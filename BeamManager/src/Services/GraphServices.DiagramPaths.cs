/*
 * Turns solved beam results into closed screen outlines for the bending-moment and shear diagrams
 * of one span under one load combination. Both methods map each of 58 stations to a pixel point.
 * The x value is the station position scaled by factor and offset from box.Left. The y value is
 * the internal force scaled by factorM or factorV and measured from zeroLine. Each outline starts
 * on the baseline at box.Left, runs through the stations in order, drops to the baseline under the
 * last station and returns to its start. The span and combination drawn come from SpanTest and
 * CombInDiagramsIndex on OutputVariables, which must hold valid indices before either call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class GraphServices
    {

        /// <summary>
        /// Returns a 61-point path built from _Mu for the current span and combination. The points
        /// are the baseline start, stations 0 to 57, the baseline under station 57, and the start
        /// again. factor converts station positions to pixels and factorM converts moments to
        /// pixels. Only box.Left is read; the rectangle itself is not changed here. XPoint needs at
        /// least 58 rows and a column for SpanTest, and _Mu needs matching bounds on all three
        /// dimensions, or an IndexOutOfRangeException is thrown.
        /// </summary>
        public GraphicsPath MomentDiagram(BeamModel _beamModel, double factor, double factorM, ref Rectangle box, int zeroLine)
        {
            // Y is zeroLine minus the scaled moment because screen y grows downward, so positive
            // moments plot above the baseline and negative ones below it. Convert.ToInt32 rounds
            // halves to even. With XPoint 2.5 and factor 40, x is box.Left + 100. With _Mu 12.5
            // and factorM 5, the scaled 62.5 rounds to 62, so y is zeroLine - 62. A NaN, or a
            // scaled value outside the Int32 range, throws OverflowException. The byte array after
            // the points holds one 0 (figure start) and 60 ones (line), one per point; the
            // GraphicsPath constructor rejects arrays of unequal length, so both lists must grow
            // or shrink together.
            var path = new GraphicsPath(
                    new Point[] {
            new Point(box.Left, zeroLine),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[0, _beamModel.OutputVariables.SpanTest]) * factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[0,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[1, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[1,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[2, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[2,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[3, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[3,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[4, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[4,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[5, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[5,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[6, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[6,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[7, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[7,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[8, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[8,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[9, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[9,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[10, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[10,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[11, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[11,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[12, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[12,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[13, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[13,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[14, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[14,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[15, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[15,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[16, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[16,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[17, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[17,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[18, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[18,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[19, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[19,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[20, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[20,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[21, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[21,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[22, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[22,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[23, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[23,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[24, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[24,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[25, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[25,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[26, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[26,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[27, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[27,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[28, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[28,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[29, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[29,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[30, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[30,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[31, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[31,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[32, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[32,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[33, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[33,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[34, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[34,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[35, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[35,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[36, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[36,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[37, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[37,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[38, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[38,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[39, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[39,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[40, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[40,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[41, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[41,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[42, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[42,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[43, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[43,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[44, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[44,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[45, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[45,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[46, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[46,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[47, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[47,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[48, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[48,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[49, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[49,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[50, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[50,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[51, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[51,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[52, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[52,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[53, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[53,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[54, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[54,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[55, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[55,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[56, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[56,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[57, _beamModel.OutputVariables.SpanTest])*factor), zeroLine-Convert.ToInt32(_beamModel.OutputVariables._Mu[57,_beamModel.OutputVariables.CombInDiagramsIndex,_beamModel.OutputVariables.SpanTest]*factorM)),
            new Point(box.Left + Convert.ToInt32((_beamModel.OutputVariables.XPoint[57, _beamModel.OutputVariables.SpanTest])*factor), zeroLine),
            new Point(box.Left, zeroLine),
                        },
            new byte[] {0,
                1,1,1,1,1,1,1,1,1,1,
                1,1,1,1,1,1,1,1,1,1,
                1,1,1,1,1,1,1,1,1,1,
                1,1,1,1,1,1,1,1,1,1,
                1,1,1,1,1,1,1,1,1,1,
                1,1,1,1,1,1,1,1,1,1
            }
                    );
            // GraphicsPath is IDisposable and wraps a native GDI+ object, so whoever receives this
            // path is responsible for disposing it once drawing is done.
            return path;
        }

        /// <summary>
        /// The shear twin of MomentDiagram: the same closed outline through stations 0 to 57 of
        /// the span SpanTest, drawn from _Vu for the combination CombInDiagramsIndex.
        /// </summary>
        public GraphicsPath ShearDiagram(BeamModel _beamModel, double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            // Slot 0 and slots 59 and 60 are baseline points. Slots 1 to 58 hold stations 0 to 57,
            // each one slot ahead of its station index. This gives the same 61-point layout as the
            // moment outline.
            var points = new Point[61];
            // Element 0 keeps its default value of 0, which GraphicsPath reads as the start of a
            // figure. The loop further down sets every later element to a line type.
            var types = new byte[61];
            // The outline begins at the left edge of box on the baseline, not at station 0's x. If
            // XPoint[0] is nonzero, the first segment runs from this point to station 0.
            points[0] = new Point(box.Left, zeroLine);
            // The bound is inclusive, so stations 0 through 57 produce 58 points, the same
            // stations the moment outline lists one by one.
            for (int i = 0; i <= 57; i++)
            {
                // Uses the same mapping as the moment outline, but reads _Vu and scales it by
                // factorV. For example, a _Vu of -8 with factorV 3 puts the point 24 pixels below
                // zeroLine. The rounding and overflow behaviour of Convert.ToInt32 applies here
                // too.
                points[i + 1] = new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[i, _beamModel.OutputVariables.SpanTest] * factor),
                    zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Vu[i, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorV));
            }
            // points[58] holds station 57, so this segment drops vertically from the last station
            // to the baseline and closes the area on the right side.
            points[59] = new Point(points[58].X, zeroLine);
            // Runs back along the baseline to the first point. The figure is closed by its
            // geometry rather than by a CloseSubpath flag, so a fill of this path is bounded by
            // the axis line.
            points[60] = points[0];
            // Type 1 marks each of these points as the end of a straight line drawn from the
            // previous point.
            for (int i = 1; i < 61; i++)
                types[i] = 1;
            // Both arrays have exactly 61 entries, which the GraphicsPath constructor requires to
            // match.
            return new GraphicsPath(points, types);
        }
    }
}
