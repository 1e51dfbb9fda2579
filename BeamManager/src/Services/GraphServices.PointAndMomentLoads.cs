/*
 * Draws the concentrated loads and applied moments of one span onto a GDI+ surface above a beam
 * rectangle. Both methods work the same way. First they reduce the model's load tables to six
 * signed values, one per load slot. They get each value either by weighting four load-type entries
 * with one row of the chosen combination's service or factored factors, or by reading values that
 * are already combined. Then, for each nonzero value, they draw a glyph and a one-decimal label,
 * shifting the surface right by the slot's scaled distance and shifting it back afterwards. The
 * methods share no state and can be called in either order on the same surface.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
   /*This class is used to draw arrows for concentrated load to display on front end, used this to abstract graphic
        service from drawbeam form. Graphics surface, pen, font and rectangle must be passed in to above methods
        to function properly*/
   public partial class GraphServices
   {
      /// <summary>
      /// Draws, for the span chosen by OutputVariables.SpanTest, a downward arrow and a value label
      /// at each concentrated-load slot whose combined value is nonzero. The factor argument turns
      /// model distances into pixels. Every glyph is built at beam.Left and beam.Top and only moved
      /// sideways, so beam sets the origin of all drawing. The caller owns surface, pen2 and font1.
      /// The surface's transform is restored on a normal return, but clipping and other surface
      /// settings are used as they are found.
      /// </summary>
      public void ConcentratedLoad(BeamModel _beamModel, Combinations.Combinations combo,
         double factor, Graphics surface, Pen pen2, Font font1, Rectangle beam)
      {
         double sum0; //sum vars used to get concentrated loads from all load types
         double sum1;
         double sum2;
         double sum3;
         double sum4;
         double sum5;

         // Holds whichever distance table matches the branch taken, indexed [slot, span] with
         // slots 1 to 6 like the sums. The combined and precombined paths keep separate tables, so
         // mixing them up would draw arrows at other positions.
         double[,] distancesHolder;

         // Two 7-pixel diagonal strokes meet at the beam's top-left corner and form a V that
         // points down onto the beam. The vertical stem drawn later ends at the same tip. The
         // PathPointType bytes start one open figure and add two line segments, so the V is never
         // closed into a triangle.
         GraphicsPath myPath = new GraphicsPath(new Point[]
         {
            new Point(beam.Left-7, beam.Top-7),
            new Point(beam.Left,beam.Top),
            new Point(beam.Left+7,beam.Top-7),
         },
            new byte[] {
               (byte)PathPointType.Start,
               (byte)PathPointType.Line,
               (byte)PathPointType.Line
            });

         // Only the exact, case-sensitive string "n" takes the combining branch. Any other
         // PreCombined value, including null, reads the precombined tables instead.
         if (_beamModel.Loads.PreCombined == "n")
         {
            // Only the exact string "y" selects ServiceFactors; any other value uses
            // FactoredFactors. In both tables the row is CombInDiagramsIndex - 1, so that index is
            // one-based, and a value of 0 would throw IndexOutOfRangeException.
            if (_beamModel.Loads.Asd == "y")
            {
               //get each load with combination final factor in place, if not pre-combined and asd running
               sum0 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[1, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Concentrated[1, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Concentrated[1, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Concentrated[1, 4, _beamModel.OutputVariables.SpanTest]);

               // Each sum pairs factor column k with load-type index k + 1 of Concentrated,
               // because the slot and type indexes of that table start at 1. Example: with row
               // factors 1.2, 1.6, 0 and 0, and slot-2 loads of 10 in type 1 and 5 in type 2, sum1
               // = 1.2 × 10 + 1.6 × 5 = 20.
               sum1 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[2, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Concentrated[2, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Concentrated[2, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Concentrated[2, 4, _beamModel.OutputVariables.SpanTest]);

               // Slot 3 follows the same pattern; only the first index of Concentrated changes
               // from one sum to the next.
               sum2 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[3, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Concentrated[3, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Concentrated[3, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Concentrated[3, 4, _beamModel.OutputVariables.SpanTest]);

               sum3 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[4, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Concentrated[4, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Concentrated[4, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Concentrated[4, 4, _beamModel.OutputVariables.SpanTest]);

               sum4 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[5, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Concentrated[5, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Concentrated[5, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Concentrated[5, 4, _beamModel.OutputVariables.SpanTest]);

               // Slot 6 is the highest slot read and index 0 is never used. The slot dimension
               // must therefore have at least 7 entries, and the load-type dimension at least 5.
               sum5 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[6, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Concentrated[6, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Concentrated[6, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Concentrated[6, 4, _beamModel.OutputVariables.SpanTest]);
            }
            else
            {
               // The factored branch matches the service branch term for term; only the factor
               // table differs. Any change to the slot or type layout must be made in both
               // branches, and in MomentLoad as well.
               sum0 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[1, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Concentrated[1, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Concentrated[1, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Concentrated[1, 4, _beamModel.OutputVariables.SpanTest]);

               sum1 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[2, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Concentrated[2, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Concentrated[2, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Concentrated[2, 4, _beamModel.OutputVariables.SpanTest]);

               sum2 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[3, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Concentrated[3, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Concentrated[3, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Concentrated[3, 4, _beamModel.OutputVariables.SpanTest]);

               sum3 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[4, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Concentrated[4, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Concentrated[4, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Concentrated[4, 4, _beamModel.OutputVariables.SpanTest]);

               sum4 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[5, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Concentrated[5, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Concentrated[5, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Concentrated[5, 4, _beamModel.OutputVariables.SpanTest]);

               sum5 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Concentrated[6, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Concentrated[6, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Concentrated[6, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Concentrated[6, 4, _beamModel.OutputVariables.SpanTest]);
            }

            //not precombined but displaying load diagrams, use distances from object
            distancesHolder = _beamModel.Loads.Dist;
         }
         //precombined is ran or the single combination selected is run, use this to display the arrows
         else
         {
            // Precombined values are already final for each slot, so no factors are applied here.
            // Asd and CombInDiagramsIndex are not read on this path.
            sum0 = _beamModel.Loads.Concentrated_Precomb[1, _beamModel.OutputVariables.SpanTest];
            sum1 = _beamModel.Loads.Concentrated_Precomb[2, _beamModel.OutputVariables.SpanTest];
            sum2 = _beamModel.Loads.Concentrated_Precomb[3, _beamModel.OutputVariables.SpanTest];
            sum3 = _beamModel.Loads.Concentrated_Precomb[4, _beamModel.OutputVariables.SpanTest];
            sum4 = _beamModel.Loads.Concentrated_Precomb[5, _beamModel.OutputVariables.SpanTest];
            sum5 = _beamModel.Loads.Concentrated_Precomb[6, _beamModel.OutputVariables.SpanTest];

            //use distances from our precombined distances, apparently they are not the same variable
            distancesHolder = _beamModel.Loads.Dist_Precomb;
         }

         // A slot whose value is exactly zero draws nothing, and its distance is never read; this
         // is how empty slots are skipped. A tiny nonzero remainder left by the sums still draws,
         // with a label that rounds to zero. A negative value gets the same downward arrow, and
         // only its label shows the sign.
         if (sum0 != 0)
         {
            // Convert.ToInt32 rounds the pixel offset to the nearest integer, sending halves to
            // the even neighbour. For example, a distance of 12.5 at factor 20 gives 250, while
            // 3.125 at factor 4 gives 12.5, which becomes 12.
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[1,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
            // With the shift in place, the path's fixed coordinates put the arrowhead tip on the
            // beam's top edge at the load's position.
            surface.DrawPath(pen2, myPath);
            // The 40-pixel stem rises from the tip. The label is placed 55 pixels above beam.Top,
            // which is 15 pixels above the stem's top, and starts 15 pixels left of the stem so
            // short values sit roughly over it.
            surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
            surface.DrawString(sum0.ToString("F1") + " " +
               _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
            // Undoes the shift with the negated offset. Convert.ToInt32 rounds symmetrically, so
            // the two translations cancel exactly, and each slot is measured from the same origin
            // instead of from the previous slot. If a draw call throws in between, the shift is
            // not undone.
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[1,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         // Same steps as slot 1, with the slot-2 distance and sum.
         if (sum1 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[2,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawPath(pen2, myPath);
            surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
            surface.DrawString(sum1.ToString("F1") + " " +
               _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[2,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         if (sum2 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[3,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawPath(pen2, myPath);
            surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
            surface.DrawString(sum2.ToString("F1") + " " +
               _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[3,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         if (sum3 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[4,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawPath(pen2, myPath);
            surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
            surface.DrawString(sum3.ToString("F1") + " " +
               _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[4,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         if (sum4 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[5,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawPath(pen2, myPath);
            surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
            surface.DrawString(sum4.ToString("F1") + " " +
               _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[5,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         // The six drawing blocks differ only in slot index and sum variable. A change to spacing,
         // label text or units has to be repeated in each of them.
         if (sum5 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[6,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawPath(pen2, myPath);
            surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
            surface.DrawString(sum5.ToString("F1") + " " +
               _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[6,
               _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
      }

      /// <summary>
      /// Draws the applied moments of the chosen span the same way ConcentratedLoad draws point
      /// loads. It uses the same six-slot reduction, here over the Moment tables. Then, for each
      /// nonzero value, it draws a label, a half-circle arc and a rotated arrowhead at the slot's
      /// scaled distance. Labels carry the K_ft unit string instead of Kip. Positions come from
      /// DistMoment or DistMoment_Precomb rather than from the point-load distance tables.
      /// </summary>
      public void MomentLoad(BeamModel _beamModel, Combinations.Combinations combo,
         double factor, Graphics surface, Pen pen2, Font font1, Rectangle beam)
      {
         double sum0; //sum vars used to get moment loads from all load types
         double sum1;
         double sum2;
         double sum3;
         double sum4;
         double sum5;

         double[,] distancesHolder;

         // Same V shape as the point-load arrowhead, with 8-pixel arms. It is drawn only after the
         // surface has been rotated, so it does not end up where these coordinates alone would
         // place it.
         GraphicsPath myPath = new GraphicsPath(new Point[]
         {
            new Point(beam.Left-8, beam.Top-8),
            new Point(beam.Left,beam.Top),
            new Point(beam.Left+8,beam.Top-8),
         },
            new byte[] {
               (byte)PathPointType.Start,
               (byte)PathPointType.Line,
               (byte)PathPointType.Line
            });

         // A 40 by 40 bounding square centred on (beam.Left, beam.Top + 3). The arc therefore has
         // a 20-pixel radius and reaches from 17 pixels above the beam's top to 23 pixels below
         // it.
         Rectangle arcInfo = new Rectangle(beam.Left - 20, beam.Top - 17, 40, 40);

         // Uses the same exact-string flag tests as ConcentratedLoad and the same one-based
         // factor-row layout, applied to Moment instead of Concentrated.
         if (_beamModel.Loads.PreCombined == "n")
         {
            if (_beamModel.Loads.Asd == "y")
            {
               // Example: with factors of 1.0 on types 1 and 2 and slot-1 moments of 8 and -3,
               // sum0 = 8 - 3 = 5. The label then reads 5.0 followed by the K_ft unit string.
               sum0 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[1, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Moment[1, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Moment[1, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Moment[1, 4, _beamModel.OutputVariables.SpanTest]);

               sum1 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[2, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Moment[2, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Moment[2, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Moment[2, 4, _beamModel.OutputVariables.SpanTest]);

               sum2 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[3, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Moment[3, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Moment[3, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Moment[3, 4, _beamModel.OutputVariables.SpanTest]);

               sum3 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[4, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Moment[4, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Moment[4, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Moment[4, 4, _beamModel.OutputVariables.SpanTest]);

               sum4 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[5, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Moment[5, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Moment[5, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Moment[5, 4, _beamModel.OutputVariables.SpanTest]);

               sum5 = (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[6, 1, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                   _beamModel.Loads.Moment[6, 2, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                   _beamModel.Loads.Moment[6, 3, _beamModel.OutputVariables.SpanTest]) +
                   (combo.ServiceFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                   _beamModel.Loads.Moment[6, 4, _beamModel.OutputVariables.SpanTest]);
            }
            else
            {
               // The same slot-by-type weighting with the factored table, used whenever Asd is not
               // exactly "y".
               sum0 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[1, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Moment[1, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Moment[1, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Moment[1, 4, _beamModel.OutputVariables.SpanTest]);

               sum1 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[2, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Moment[2, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Moment[2, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Moment[2, 4, _beamModel.OutputVariables.SpanTest]);

               sum2 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[3, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Moment[3, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Moment[3, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Moment[3, 4, _beamModel.OutputVariables.SpanTest]);

               sum3 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[4, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Moment[4, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Moment[4, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Moment[4, 4, _beamModel.OutputVariables.SpanTest]);

               sum4 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[5, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Moment[5, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Moment[5, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Moment[5, 4, _beamModel.OutputVariables.SpanTest]);

               sum5 = (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                  _beamModel.Loads.Moment[6, 1, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                  _beamModel.Loads.Moment[6, 2, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                  _beamModel.Loads.Moment[6, 3, _beamModel.OutputVariables.SpanTest]) +
                  (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                  _beamModel.Loads.Moment[6, 4, _beamModel.OutputVariables.SpanTest]);
            }

            // Moment positions come from their own table, so a moment and a point load with the
            // same slot number can sit at different places along the beam.
            distancesHolder = _beamModel.Loads.DistMoment;
         }
         else
         {
            // Precombined moments are used as given, with no factors and no combination index.
            sum0 = _beamModel.Loads.Moment_Precomb[1, _beamModel.OutputVariables.SpanTest];
            sum1 = _beamModel.Loads.Moment_Precomb[2, _beamModel.OutputVariables.SpanTest];
            sum2 = _beamModel.Loads.Moment_Precomb[3, _beamModel.OutputVariables.SpanTest];
            sum3 = _beamModel.Loads.Moment_Precomb[4, _beamModel.OutputVariables.SpanTest];
            sum4 = _beamModel.Loads.Moment_Precomb[5, _beamModel.OutputVariables.SpanTest];
            sum5 = _beamModel.Loads.Moment_Precomb[6, _beamModel.OutputVariables.SpanTest];

            distancesHolder = _beamModel.Loads.DistMoment_Precomb;
         }

         // Zero skips the slot as it does for point loads, and the distance is read only for
         // nonzero slots. The arc and arrowhead do not change with the sign, so only the label
         // shows whether a moment is negative.
         if (sum0 != 0)
         {
            // Same rounded horizontal shift as for point loads; it moves the label, arc and
            // arrowhead together to the moment's position.
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
            // The label sits 35 pixels above beam.Top, clear of the arc's top at 17 pixels, and
            // starts 15 pixels left of the slot position.
            surface.DrawString(sum0.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1,
               Brushes.Black, beam.Left - 15, beam.Top - 35);
            // GDI+ measures angles clockwise from the positive x axis. A start of -90 with a
            // 180-degree sweep therefore traces the right half of the circle, from its top point
            // through its rightmost point down to its bottom.
            surface.DrawArc(pen2, arcInfo, -90, 180);
            // Translate and rotate are both prepended to the current transform. The arrowhead's
            // points are therefore rotated 90 degrees clockwise about the span-shifted origin
            // first and then moved by (115, 57), so a point (x, y) lands at (115 - y, 57 + x). For
            // a beam at Left 30 and Top 60, the tip lands at (55, 87).
            surface.TranslateTransform(115, 57);
            surface.RotateTransform(90);
            // Because of the rotation, the arrowhead's final place depends on beam.Top and
            // beam.Left swapped. The constants above are tied to one beam rectangle position,
            // while the arc follows the rectangle directly.
            surface.DrawPath(pen2, myPath);
            // The two transforms are undone in reverse order, rotation first and translation
            // second, because they do not commute. Reversing that order would leave a leftover
            // offset for every later slot and for the caller.
            surface.RotateTransform(-90);
            surface.TranslateTransform(-115, -57);
            // Removes the span shift with the negated, symmetrically rounded offset, so the
            // surface transform is back at its entry state before the next slot.
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         if (sum1 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawString(sum1.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1,
               Brushes.Black, beam.Left - 15, beam.Top - 35);
            surface.DrawArc(pen2, arcInfo, -90, 180);
            surface.TranslateTransform(115, 57);
            surface.RotateTransform(90);
            surface.DrawPath(pen2, myPath);
            surface.RotateTransform(-90);
            surface.TranslateTransform(-115, -57);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         if (sum2 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawString(sum2.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1,
               Brushes.Black, beam.Left - 15, beam.Top - 35);
            surface.DrawArc(pen2, arcInfo, -90, 180);
            surface.TranslateTransform(115, 57);
            surface.RotateTransform(90);
            surface.DrawPath(pen2, myPath);
            surface.RotateTransform(-90);
            surface.TranslateTransform(-115, -57);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         if (sum3 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawString(sum3.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1,
               Brushes.Black, beam.Left - 15, beam.Top - 35);
            surface.DrawArc(pen2, arcInfo, -90, 180);
            surface.TranslateTransform(115, 57);
            surface.RotateTransform(90);
            surface.DrawPath(pen2, myPath);
            surface.RotateTransform(-90);
            surface.TranslateTransform(-115, -57);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         if (sum4 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawString(sum4.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1,
               Brushes.Black, beam.Left - 15, beam.Top - 35);
            surface.DrawArc(pen2, arcInfo, -90, 180);
            surface.TranslateTransform(115, 57);
            surface.RotateTransform(90);
            surface.DrawPath(pen2, myPath);
            surface.RotateTransform(-90);
            surface.TranslateTransform(-115, -57);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
         // Last of the six identical moment blocks; a change to the arc, arrowhead or label
         // placement must be made in every block.
         if (sum5 != 0)
         {
            surface.TranslateTransform(Convert.ToInt32(distancesHolder[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
            surface.DrawString(sum5.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1,
               Brushes.Black, beam.Left - 15, beam.Top - 35);
            surface.DrawArc(pen2, arcInfo, -90, 180);
            surface.TranslateTransform(115, 57);
            surface.RotateTransform(90);
            surface.DrawPath(pen2, myPath);
            surface.RotateTransform(-90);
            surface.TranslateTransform(-115, -57);
            surface.TranslateTransform(Convert.ToInt32(-distancesHolder[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
         }
      }
   }
}
