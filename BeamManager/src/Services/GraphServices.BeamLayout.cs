/*
 * Renders small beam diagrams with System.Drawing: a strip image of a multi-span beam with its
 * support markers, two sizes of a beam-on-column icon, and two helpers that paint a span with end
 * columns and vertical grid lines onto a caller's Graphics. Graph16 picks a beam length from the
 * support count, then places triangular support markers by repeatedly translating one rotated
 * path, with spacing chosen by the cantilever flags and DeflectionCondensed. BeamFill and
 * VerticalGridLines both index by SpanTest and scale by a caller-supplied factor, so the same
 * factor keeps the span and its grid lines aligned.
 */
using System;
using System.Drawing;
using BeamManager.Models;

namespace BeamManager.Services
{
	/// <summary>
	/// Provides Image of Beam centred with offset rectangle for supports 
	/// </summary>
	public partial class GraphServices
	{
		/// <summary>
		/// Beam layout
		/// </summary>
		public Image Graph16( BeamModel _beamModel, int currentDPI )
		{
			// The beam's top edge sits at y 5, which leaves room above it for the single-support
			// hatch strokes that start at Top - 5 = 0.
			int yPos = 5;
			// The nominal span steps are scaled by this factor and rounded by Convert.ToInt16: 68
			// becomes 93 (93.16), 136 becomes 186 (186.32) and 204 becomes 279 (279.48).
			double factor = 1.37;				// Span segments in pixels
			
			// 510 by 17 pixels fits the widest layout: a beam starting at x 0 or 18 that is 467 +
			// 36 or 467 + 18 pixels wide ends at x 503.
			Image img = new Bitmap(510, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.White);

			Pen pen1 = new Pen(Color.Black, 1);
			Pen pen2 = new Pen(Color.Black, 2);
			Pen pen3 = new Pen(Color.Black, 3);
			Pen pen4 = new Pen(Color.Blue, 3);

			// This is integer division, so 96 DPI gives an 8-point font and 120 DPI gives 6
			// points, not 6.4.
			Font fntL = new Font("Microsoft Sans Serif", 768 / currentDPI);
			StringFormat fmtCM = new StringFormat();
			fmtCM.Alignment = StringAlignment.Center;

			SolidBrush solidBlue  = new SolidBrush(Color.LightBlue);
			SolidBrush solidGreen = new SolidBrush(Color.LightGreen);
			SolidBrush solidWhite = new SolidBrush(Color.White);
			SolidBrush solidBlack = new SolidBrush(Color.Black);
			SolidBrush solidRed   = new SolidBrush(Color.Red);
			SolidBrush solidBrown = new SolidBrush(Color.SandyBrown);

			Rectangle Beam;

			// Width depends on the support count: up to 3 supports gives 188 px, 4 gives 281, 5
			// gives 374, and 6 or more gives 467. Starting at x 18 leaves an 18-pixel margin for a
			// left overhang.
			if (_beamModel.Geometry.NumberOfSupports < 4)
			{
				Beam = new Rectangle(18, yPos, 188, 3);
			}
			else if (_beamModel.Geometry.NumberOfSupports == 4)
			{
				Beam = new Rectangle(18, yPos, Convert.ToInt16(188 + 68 * factor), 3);
			}
			else if (_beamModel.Geometry.NumberOfSupports == 5)
			{
				Beam = new Rectangle(18, yPos, Convert.ToInt16(188 + 136 * factor), 3);
			}
			else
				Beam = new Rectangle(18, yPos, Convert.ToInt16(188 + 204 * factor), 3);

			// In the DeflectionCondensed == 0 branch, the cantilever cases paint a wider rectangle
			// over this one.
			g.FillRectangle(solidBrown, Beam);
			g.DrawRectangle(pen1, Beam);

			// The triangle's corners are local (-4,0) and (4,0), and its apex is at (0,5). The
			// 180-degree rotation applied below flips it so the apex points up at the beam.
			var topRight = new Point(-4, yPos - 5);
			var bottom = new Point(0, yPos);
			var topLeft = new Point(4, yPos - 5);
			var pths = new Point[] { topRight, bottom, topLeft, topRight };

			// The first point starts the figure and the other three are straight segments; the
			// fourth point repeats the first, which closes the outline.
			var typs = new byte[] { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line,
					(byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line };

			// One path serves every support marker; only the Graphics transform changes between
			// draws.
			var aGP = new System.Drawing.Drawing2D.GraphicsPath(pths, typs);

			// A single support is drawn as a fixed end and gets no triangles: a vertical line at
			// the beam's left edge from y 0 to 13, with four short diagonal hatch strokes to its
			// left.
			if (_beamModel.Geometry.NumberOfSupports == 1)
			{
				// Draw Load/Support Indicators for single span element
				// Left support pin
				g.DrawLine(pen1, Beam.Left, Beam.Top - 5, Beam.Left, Beam.Bottom + 5);

				g.DrawLine(pen1, Beam.Left, Beam.Top - 5, Beam.Left - 5, Beam.Top);
				g.DrawLine(pen1, Beam.Left, Beam.Top, Beam.Left - 5, Beam.Top + 5);
				g.DrawLine(pen1, Beam.Left, Beam.Top + 5, Beam.Left - 5, Beam.Top + 10);
				g.DrawLine(pen1, Beam.Left, Beam.Top + 10, Beam.Left - 5, Beam.Top + 15);
			}
			else if (_beamModel.OutputVariables.DeflectionCondensed == 0)
			{
				// Draw Load/Support Indicators for multiple span element
				if ((_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "n"))
				{
					// Translating to (Left+1, Top+8) and rotating 180 degrees puts the marker's
					// base at y 13 and its apex at y 8, the beam's bottom edge. Later
					// TranslateTransform calls prepend to the rotated matrix, so a negative x
					// offset moves the marker right on the image.
					g.TranslateTransform(Beam.Left + 1, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						// With two supports, the second marker jumps two nominal spans (186 px),
						// from x 19 to x 205, beside the beam's right end at 206.
						g.TranslateTransform(Convert.ToInt16(-136 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 68 pixels = 1 span
						g.TranslateTransform(Convert.ToInt16(-68 * factor), 0); g.DrawPath(pen1, aGP);
					}

					// Each step moves 93 px right, but it draws only when the support count
					// exceeds that step's threshold. Three supports therefore land at x 19, 112
					// and 205, and a fourth adds x 298.
					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
				else
				if ((_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "n"))
				{
					// The left overhang is drawn by restarting the beam at x 0 and widening it by
					// 18 px. The beam keeps its right end, gains 18 px on the left, and covers the
					// rectangle painted earlier.
					if (_beamModel.Geometry.NumberOfSupports < 4)
					{
						Beam = new Rectangle(0, yPos, 188 + 18, 3);
					}
					else if (_beamModel.Geometry.NumberOfSupports == 4)
					{
						Beam = new Rectangle(0, yPos, Convert.ToInt16(188 + 68 * factor) + 18, 3);
					}
					else if (_beamModel.Geometry.NumberOfSupports == 5)
					{
						Beam = new Rectangle(0, yPos, Convert.ToInt16(188 + 136 * factor) + 18, 3);
					}
					else
						Beam = new Rectangle(0, yPos, Convert.ToInt16(188 + 204 * factor) + 18, 3);

					g.FillRectangle(solidBrown, Beam);
					g.DrawRectangle(pen1, Beam);

					// The extra 18 px puts the first marker at x 19, where it sits without an
					// overhang, so the supports keep their positions and the overhang lies left of
					// the first one.
					g.TranslateTransform(Beam.Left + 1 + 18, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						g.TranslateTransform(Convert.ToInt16(-136 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 68 pixels = 1 span
						g.TranslateTransform(Convert.ToInt16(-68 * factor), 0); g.DrawPath(pen1, aGP);
					}

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
				else
				if ((_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "y"))
				{
					// For a right overhang the beam keeps its start at x 18 and gains 18 px on the
					// right, e.g. 18..224 for up to three supports, while the markers stay at x
					// 19..205.
					if (_beamModel.Geometry.NumberOfSupports < 4)
					{
						Beam = new Rectangle(18, yPos, 188 + 18, 3);
					}
					else if (_beamModel.Geometry.NumberOfSupports == 4)
					{
						Beam = new Rectangle(18, yPos, Convert.ToInt16(188 + 68 * factor) + 18, 3);
					}
					else if (_beamModel.Geometry.NumberOfSupports == 5)
					{
						Beam = new Rectangle(18, yPos, Convert.ToInt16(188 + 136 * factor) + 18, 3);
					}
					else
						Beam = new Rectangle(18, yPos, Convert.ToInt16(188 + 204 * factor) + 18, 3);

					g.FillRectangle(solidBrown, Beam);
					g.DrawRectangle(pen1, Beam);

					g.TranslateTransform(Beam.Left + 1, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						g.TranslateTransform(Convert.ToInt16(-136 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 68 pixels = 1 span
						g.TranslateTransform(Convert.ToInt16(-68 * factor), 0); g.DrawPath(pen1, aGP);
					}

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
				else
				{
					// Any flag pair other than the three above reaches here, including values
					// other than "y" and "n". The beam starts at x 0 and is 36 px wider,
					// overhanging 18 px on each side.
					if (_beamModel.Geometry.NumberOfSupports < 4)
					{
						Beam = new Rectangle(0, yPos, 188 + 18 * 2, 3);
					}
					else if (_beamModel.Geometry.NumberOfSupports == 4)
					{
						Beam = new Rectangle(0, yPos, (Convert.ToInt16(188 + 68 * factor) + 18 * 2), 3);
					}
					else if (_beamModel.Geometry.NumberOfSupports == 5)
					{
						Beam = new Rectangle(0, yPos, (Convert.ToInt16(188 + 136 * factor) + 18 * 2), 3);
					}
					else
						Beam = new Rectangle(0, yPos, (Convert.ToInt16(188 + 204 * factor) + 18 * 2), 3);

					g.FillRectangle(solidBrown, Beam);
					g.DrawRectangle(pen1, Beam);

					// As in the left-overhang case, the added 18 px keeps the first marker at x
					// 19.
					g.TranslateTransform(Beam.Left + 1 + 18, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						g.TranslateTransform(Convert.ToInt16(-136 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 68 pixels = 1 span
						g.TranslateTransform(Convert.ToInt16(-68 * factor), 0); g.DrawPath(pen1, aGP);
					}

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
			}
			else
			{
				// Draw Load/Support Indicators for multiple span element
				if ((_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "n"))
				{
					// This branch never redraws the beam, so overhangs are shown by moving
					// supports inward along the original beam. With no overhang the spacing
					// matches the branch above.
					g.TranslateTransform(Beam.Left + 1, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						g.TranslateTransform(Convert.ToInt16(-136 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 68 pixels = 1 span
						g.TranslateTransform(Convert.ToInt16(-68 * factor), 0); g.DrawPath(pen1, aGP);
					}

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
				else
				if ((_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "n"))
				{
					// Left overhang: the first marker is at x 41 (18 + 23), then steps are 60
					// nominal px (82 after rounding). Two supports sit at x 41 and 205, and three
					// at x 41, 123 and 205. A fourth or later support steps the full 93 px, e.g.
					// to x 298.
					g.TranslateTransform(Beam.Left + 23, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						g.TranslateTransform(Convert.ToInt16(-120 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 60 pixels
						g.TranslateTransform(Convert.ToInt16(-60 * factor), 0); g.DrawPath(pen1, aGP);
					}

					g.TranslateTransform(Convert.ToInt16(-60 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
				else
				if ((_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "y"))
				{
					// Right overhang: the first marker is at x 19 with steps of 82 px, so two
					// supports sit at x 19 and 183, and three at x 19, 101 and 183. Later steps
					// are 64 nominal px (88 after rounding), giving x 271, 359 and 447.
					g.TranslateTransform(Beam.Left + 1, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						g.TranslateTransform(Convert.ToInt16(-120 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 60 pixels
						g.TranslateTransform(Convert.ToInt16(-60 * factor), 0); g.DrawPath(pen1, aGP);
					}

					g.TranslateTransform(Convert.ToInt16(-60 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-64 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-64 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-64 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
				else
				if ((_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "y"))
				{
					// Both overhangs: the first marker is at x 41 with steps of 52 nominal px (71
					// after rounding), so two supports sit at x 41 and 183, and three at x 41, 112
					// and 183; later supports step 93 px. Flag values other than "y" or "n" match
					// none of these four tests, so that case draws no markers.
					g.TranslateTransform(Beam.Left + 23, Beam.Top + 8); g.RotateTransform(180); g.DrawPath(pen1, aGP);

					if (_beamModel.Geometry.NumberOfSupports == 2)
					{
						g.TranslateTransform(Convert.ToInt16(-104 * factor), 0); g.DrawPath(pen1, aGP);
					}
					else
					{
						// translate = go back 52 pixels
						g.TranslateTransform(Convert.ToInt16(-52 * factor), 0); g.DrawPath(pen1, aGP);
					}

					g.TranslateTransform(Convert.ToInt16(-52 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 2)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 3)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 4)
						g.DrawPath(pen1, aGP);

					g.TranslateTransform(Convert.ToInt16(-68 * factor), 0);
					if (_beamModel.Geometry.NumberOfSupports > 5)
						g.DrawPath(pen1, aGP);
				}
			}

			// These calls release the drawing surface and the pens, font and brushes. The bitmap
			// is returned undisposed and belongs to the caller.
			g.Dispose();
			pen1.Dispose();
			pen2.Dispose();
			pen3.Dispose();
			pen4.Dispose();
			fntL.Dispose();
			solidBlue.Dispose();
			solidGreen.Dispose();
			solidWhite.Dispose();
			solidRed.Dispose();
			solidBlack.Dispose();

			return img;
		}

		/// <summary>
		/// Draws a 60 by 60 icon of a beam resting on a column: a sandy-brown T outline of a 50 px
		/// flange over a 20 px column, with a line through the flange and six 3 px squares.
		/// </summary>
		public Image Graph17()
		{
			Image img = new Bitmap(60, 60, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.Transparent);

			Pen pen1 = new Pen(Color.Black, 1);
			Pen pen2 = new Pen(Color.Black, 2);
			Pen pen3 = new Pen(Color.Black, 3);
			Pen pen4 = new Pen(Color.Blue, 3);

			Font fntL = new Font("Microsoft Sans Serif", 8);

			SolidBrush solidBlue = new SolidBrush(Color.LightBlue);
			SolidBrush solidGreen = new SolidBrush(Color.LightGreen);
			SolidBrush solidWhite = new SolidBrush(Color.White);
			SolidBrush solidRed = new SolidBrush(Color.Red);
			SolidBrush solidGray80 = new SolidBrush(Color.SandyBrown);

			SolidBrush solidBlack = new SolidBrush(Color.Black);

			// Beam
			int colW = 20;
			int colH = 35;

			int beamH = 10;
			int beamW = 50;

			// Halves use integer division (35/2 = 17), so the column spans x 20..40 and y 13..48.
			// The flange spans x 5..55 and y 13..23, and the inner rectangle spans x 23..37 and y
			// 16..45.
			Rectangle col = new Rectangle(30 - colW / 2, 30 - colH / 2, colW, colH);
			Rectangle topFlange = new Rectangle(30 - beamW / 2, 30 - colH / 2, beamW, beamH);
			Rectangle innerRect = new Rectangle(30 - colW / 2 + 3, 30 - colH / 2 + 3, colW - 6, colH - 6);


			// The nine points trace the T outline from the flange's top-left corner, along the
			// flange, down and around the column, and back; the last point repeats the first to
			// close the shape.
			System.Drawing.Drawing2D.GraphicsPath aGP =
					new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(topFlange.Left , topFlange.Top),
						new Point(topFlange.Right, topFlange.Top), new Point(topFlange.Right, topFlange.Bottom ),
						new Point(col.Right, topFlange.Bottom),
						new Point(col.Right, col.Bottom),
						new Point(col.Left, col.Bottom),       //col
						new Point(col.Left, topFlange.Bottom ), new Point(topFlange.Left, topFlange.Bottom ),    //beam
						new Point(topFlange.Left, topFlange.Top) //end
			},
						new byte[] { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line,
						(byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line,
						(byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line,
						(byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line,
						(byte)System.Drawing.Drawing2D.PathPointType.Line }); //wrap

			g.FillPath(solidGray80, aGP);
			g.DrawPath(pen1, aGP);

			// This line runs 4 px below the flange top, at y 17, from x 9 to x 52.
			g.DrawLine(pen1, topFlange.Left + 4, topFlange.Top + 4, topFlange.Right - 3, topFlange.Top + 4);
			// The six squares sit at the flange ends (x 9 and 49) and above the column (x 24 and
			// 34), all at y 17, plus two near the column's foot at y 42.
			g.FillRectangle(solidBlack, topFlange.Left + 4, topFlange.Top + 4, 3, 3);
			g.FillRectangle(solidBlack, topFlange.Right - 6, topFlange.Top + 4, 3, 3);
			g.FillRectangle(solidBlack, innerRect.Left + 1, topFlange.Top + 4, 3, 3);
			g.FillRectangle(solidBlack, innerRect.Right - 3, topFlange.Top + 4, 3, 3);
			g.FillRectangle(solidBlack, innerRect.Left + 1, innerRect.Bottom - 3, 3, 3);
			g.FillRectangle(solidBlack, innerRect.Right - 3, innerRect.Bottom - 3, 3, 3);

			return img;
		}

		/// <summary>
		/// Produces the same drawing as Graph17, shrunk onto a 32 by 32 bitmap with a ControlLight
		/// background.
		/// </summary>
		public Image Graph18()
		{
			Image img = new Bitmap(32, 32, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(img);
			g.Clear(System.Drawing.SystemColors.ControlLight);

			Pen pen1 = new Pen(Color.Black, 1);
			Pen pen2 = new Pen(Color.Black, 2);
			Pen pen3 = new Pen(Color.Black, 3);
			Pen pen4 = new Pen(Color.Blue, 3);

			Font fntL = new Font("Microsoft Sans Serif", 8);

			SolidBrush solidBlue = new SolidBrush(Color.LightBlue);
			SolidBrush solidGreen = new SolidBrush(Color.LightGreen);
			SolidBrush solidWhite = new SolidBrush(Color.White);
			SolidBrush solidRed = new SolidBrush(Color.Red);
			SolidBrush solidGray80 = new SolidBrush(Color.SandyBrown);

			SolidBrush solidBlack = new SolidBrush(Color.Black);

			// The 0.533 scale maps the 60-pixel layout onto about 32 pixels (60 × 0.533 = 31.98),
			// so every coordinate below stays in the 60-pixel space.
			g.ScaleTransform(0.533f, 0.533f); // F_scale

			// Beam
			int colW = 20;
			int colH = 35;

			int beamH = 10;
			int beamW = 50;

			Rectangle col = new Rectangle(30 - colW / 2, 30 - colH / 2, colW, colH);
			Rectangle topFlange = new Rectangle(30 - beamW / 2, 30 - colH / 2, beamW, beamH);
			Rectangle innerRect = new Rectangle(30 - colW / 2 + 3, 30 - colH / 2 + 3, colW - 6, colH - 6);

			System.Drawing.Drawing2D.GraphicsPath aGP =
				new System.Drawing.Drawing2D.GraphicsPath(
					new Point[] { new Point(topFlange.Left , topFlange.Top),
					new Point(topFlange.Right, topFlange.Top), new Point(topFlange.Right, topFlange.Bottom ),
					new Point(col.Right, topFlange.Bottom),
					new Point(col.Right, col.Bottom),
					new Point(col.Left, col.Bottom),       //col
					new Point(col.Left, topFlange.Bottom ), new Point(topFlange.Left, topFlange.Bottom ),    //beam
					new Point(topFlange.Left, topFlange.Top) //end
					},
						new byte[] { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line,
						(byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line,
						(byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line,(byte)System.Drawing.Drawing2D.PathPointType.Line}); //wrap

			g.FillPath(solidGray80, aGP);
			g.DrawPath(pen1, aGP);

			g.DrawLine(pen1, topFlange.Left + 4, topFlange.Top + 4, topFlange.Right - 3, topFlange.Top + 4);
			g.FillRectangle(solidBlack, topFlange.Left + 4, topFlange.Top + 4, 3, 3);
			g.FillRectangle(solidBlack, topFlange.Right - 6, topFlange.Top + 4, 3, 3);
			// Unlike Graph17, the squares above the column use innerRect.Left without the +1, so
			// they start at x 23.
			g.FillRectangle(solidBlack, innerRect.Left, topFlange.Top + 4, 3, 3);
			g.FillRectangle(solidBlack, innerRect.Right - 3, topFlange.Top + 4, 3, 3);
			g.FillRectangle(solidBlack, innerRect.Left, innerRect.Bottom - 3, 3, 3);
			g.FillRectangle(solidBlack, innerRect.Right - 3, innerRect.Bottom - 3, 3, 3);

			return img;
		}

		/// <summary>
		/// Paints one span as a 30-pixel-high bar at (15, 70) plus a column at each end, and
		/// returns all three rectangles through the out parameters so the caller can draw on them.
		/// The bar's width is the SpanTest span length times factor, rounded by Convert.ToInt32; a
		/// span of 6.0 with factor 50 gives a 300 px beam ending at x 315.
		/// </summary>
		public void BeamFill(BeamModel _beamModel, double factor, Graphics surface, SolidBrush solidBrown, out Rectangle beam, out Rectangle leftCol, out Rectangle rightCol)
		{
			beam = new Rectangle(15, 70, Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), 30);

			// Each column is centred on a beam end and reaches 20 px above and below the beam.
			// Columns are 20 px wide when SpanConst is nonzero and 16 px otherwise, so with the
			// beam at x 15 the left column starts at x 5 or x 7.
			if (_beamModel.OutputVariables.SpanConst != 0)
			{
				leftCol = new Rectangle(beam.Left - 10, beam.Top - 20, 20, beam.Height + 40);
				rightCol = new Rectangle(beam.Right - 10, beam.Top - 20, 20, beam.Height + 40);
			}
			else
			{
				leftCol = new Rectangle(beam.Left - 8, beam.Top - 20, 16, beam.Height + 40);
				rightCol = new Rectangle(beam.Right - 8, beam.Top - 20, 16, beam.Height + 40);
			}

			surface.FillRectangle(solidBrown, beam);
			// SpanTest 6 leaves out the left column and 7 leaves out the right one. Both
			// rectangles are still computed and returned.
			if (_beamModel.OutputVariables.SpanTest != 6)
				surface.FillRectangle(solidBrown, leftCol);

			if (_beamModel.OutputVariables.SpanTest != 7)
				surface.FillRectangle(solidBrown, rightCol);
		}

		/// <summary>
		/// Draws a line on the box's left edge, then one full-height vertical line per station of
		/// span SpanTest, placed at box.Left plus XPoint times factor.
		/// </summary>
		public void VerticalGridLines(BeamModel _beamModel, double factor, Graphics surface, Pen pen5, Rectangle box)
		{
			surface.DrawLine(pen5, box.Left, box.Bottom, box.Left, box.Top);

			// Exactly 58 stations are read, rows 0 to 57 of XPoint, so the array needs at least 58
			// rows and a column for SpanTest.
			for (int i = 0; i < 58; i++)
			{
				surface.DrawLine(pen5, box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[i, _beamModel.OutputVariables.SpanTest] * factor), box.Bottom, box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[i, _beamModel.OutputVariables.SpanTest] * factor), box.Top);
			}
		}
	}
}
