/*
 * Shows load-combination factors in two grids of text boxes and turns them into numbers. The
 * service grid has 13 rows and the factored grid has 12, each with columns D, L, Lr, S, W and E.
 * Populate fills both grids from CombinationsCode, SeismicProvisions and F1, so those must be set
 * before it runs. For a recognised code it writes fixed text and locks the grids; for any other
 * code it unlocks them and writes back the user-defined arrays. On OK every cell is parsed to its
 * leading number, and unlocked grids are also kept as the user-defined sets for the next Populate.
 * The radio buttons switch F1 and repopulate, and the save and retrieve buttons move one grid to
 * or from a tab-separated text file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace Combinations
{
	public partial class Combinations : System.Windows.Forms.Form
	{
		/// <summary>
		/// Live-load factor as text, copied verbatim into the L column of some factored rows: rows
		/// 4, 5, 8, 9 and 10 in the ASCE branches, rows 7 and 10 in CSA. Only the exact string
		/// "0.5" is tested anywhere; any other value, null included, is treated like "1.0" when
		/// Populate sets the radio buttons.
		/// </summary>
		public string F1 { get; set; }
		/// <summary>
		/// Populate compares this against four exact strings; any other value, null or a different
		/// spelling included, takes the user-defined branch that unlocks the grids.
		/// </summary>
		public string CombinationsCode { get; set; }
		/// <summary>
		/// Only the exact value "n" selects plain numeric seismic rows in the ASCE branches; any
		/// other value, null included, writes the Sds and Ωo formula text instead. The CSA branch
		/// never reads it.
		/// </summary>
		public string SeismicProvisions { get; set; }
		/// <summary>
		/// Redundancy factor, printed in the factored seismic rows of ASCE 7-05.
		/// </summary>
		public double Rho { get; set; } = 1.0;
		/// <summary>
		/// Rows are the combinations, columns the loads D, L, Lr, S, W and E; AssignValues fills
		/// them from the cells. The factored table has no 13th row of cells, so that row stays 0.
		/// </summary>
		public double[,] ServiceFactors { get; set; } = new double[13, 6];
		/// <summary>
		/// AssignValues replaces this array (and ServiceFactors) with a newly allocated one, so a
		/// reference taken before OK keeps the old values.
		/// </summary>
		public double[,] FactoredFactors { get; set; } = new double[13, 6];
		/// <summary>
		/// Starts all zero, so a custom Populate before any OK shows a blank service grid. Written
		/// only by OKbutton_Click when the grids are unlocked, and read only by UpdateInput.
		/// </summary>
		public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
		/// <summary>
		/// Twelve rows to match FactoredCells, one fewer than FactoredFactors; OKbutton_Click
		/// relies on both having six columns so a flat copy keeps rows aligned.
		/// </summary>
		public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];

		public Combinations()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Builds a new array of the existing controls on each read. Row r holds combination r + 1
		/// and the column order D, L, Lr, S, W, E matches the second index of the factor arrays,
		/// which ReadCells and WriteCells rely on.
		/// </summary>
		internal TextBox[,] ServiceCells => new TextBox[,]
		{
			{ textBox_1D, textBox_1L, textBox_1LR, textBox_1S, textBox_1W, textBox_1E },
			{ textBox_2D, textBox_2L, textBox_2LR, textBox_2S, textBox_2W, textBox_2E },
			{ textBox_3D, textBox_3L, textBox_3LR, textBox_3S, textBox_3W, textBox_3E },
			{ textBox_4D, textBox_4L, textBox_4LR, textBox_4S, textBox_4W, textBox_4E },
			{ textBox_5D, textBox_5L, textBox_5LR, textBox_5S, textBox_5W, textBox_5E },
			{ textBox_6D, textBox_6L, textBox_6LR, textBox_6S, textBox_6W, textBox_6E },
			{ textBox_7D, textBox_7L, textBox_7LR, textBox_7S, textBox_7W, textBox_7E },
			{ textBox_8D, textBox_8L, textBox_8LR, textBox_8S, textBox_8W, textBox_8E },
			{ textBox_9D, textBox_9L, textBox_9LR, textBox_9S, textBox_9W, textBox_9E },
			{ textBox_10D, textBox_10L, textBox_10LR, textBox_10S, textBox_10W, textBox_10E },
			{ textBox_11D, textBox_11L, textBox_11LR, textBox_11S, textBox_11W, textBox_11E },
			{ textBox_12D, textBox_12L, textBox_12LR, textBox_12S, textBox_12W, textBox_12E },
			{ textBox_13D, textBox_13L, textBox_13LR, textBox_13S, textBox_13W, textBox_13E },
		};
		/// <summary>
		/// Twelve rows, so any loop bounded by this array's length never reaches index 12 of a
		/// 13-row factor array.
		/// </summary>
		internal TextBox[,] FactoredCells => new TextBox[,]
		{
			{ textBox_1D_Factored, textBox_1L_Factored, textBox_1LR_Factored, textBox_1S_Factored, textBox_1W_Factored, textBox_1E_Factored },
			{ textBox_2D_Factored, textBox_2L_Factored, textBox_2LR_Factored, textBox_2S_Factored, textBox_2W_Factored, textBox_2E_Factored },
			{ textBox_3D_Factored, textBox_3L_Factored, textBox_3LR_Factored, textBox_3S_Factored, textBox_3W_Factored, textBox_3E_Factored },
			{ textBox_4D_Factored, textBox_4L_Factored, textBox_4LR_Factored, textBox_4S_Factored, textBox_4W_Factored, textBox_4E_Factored },
			{ textBox_5D_Factored, textBox_5L_Factored, textBox_5LR_Factored, textBox_5S_Factored, textBox_5W_Factored, textBox_5E_Factored },
			{ textBox_6D_Factored, textBox_6L_Factored, textBox_6LR_Factored, textBox_6S_Factored, textBox_6W_Factored, textBox_6E_Factored },
			{ textBox_7D_Factored, textBox_7L_Factored, textBox_7LR_Factored, textBox_7S_Factored, textBox_7W_Factored, textBox_7E_Factored },
			{ textBox_8D_Factored, textBox_8L_Factored, textBox_8LR_Factored, textBox_8S_Factored, textBox_8W_Factored, textBox_8E_Factored },
			{ textBox_9D_Factored, textBox_9L_Factored, textBox_9LR_Factored, textBox_9S_Factored, textBox_9W_Factored, textBox_9E_Factored },
			{ textBox_10D_Factored, textBox_10L_Factored, textBox_10LR_Factored, textBox_10S_Factored, textBox_10W_Factored, textBox_10E_Factored },
			{ textBox_11D_Factored, textBox_11L_Factored, textBox_11LR_Factored, textBox_11S_Factored, textBox_11W_Factored, textBox_11E_Factored },
			{ textBox_12D_Factored, textBox_12L_Factored, textBox_12LR_Factored, textBox_12S_Factored, textBox_12W_Factored, textBox_12E_Factored },
		};

		/// <summary>
		/// Reads every cell into ServiceFactors and FactoredFactors. An empty cell is 0, and a
		/// formula such as "1.2+0.2Sds" or "1.3Ωo" gives its leading number.
		/// </summary>
		public void AssignValues()
		{
			// Both calls ask for 13 rows so both results are 13 by 6; the factored read fills only
			// the 12 rows that have cells.
			ServiceFactors = ReadCells(ServiceCells, 13);
			FactoredFactors = ReadCells(FactoredCells, 13);
		}

		/// <summary>
		/// Writes the user-defined factors into the cells for the custom branch of Populate; a
		/// zero factor is an empty cell.
		/// </summary>
		public void UpdateInput()
		{
			// WriteCells stops at the shorter of grid and array, so the 13-row service set fills
			// 13 rows and the 12-row factored set fills 12.
			WriteCells(ServiceCells, ServiceFactors_UserDefined);
			WriteCells(FactoredCells, FactoredFactors_UserDefined);
		}

		/// <summary>
		/// Allocates rows by 6 but fills only as many rows as the grid has; any extra rows stay 0.
		/// Every cell gets a value, so stale numbers never carry over.
		/// </summary>
		private static double[,] ReadCells(TextBox[,] cells, int rows)
		{
			var factors = new double[rows, 6];
			for (int r = 0; r < cells.GetLength(0); r++)
				for (int c = 0; c < 6; c++)
				{
					// The pattern is anchored at the start: optional spaces, an optional sign,
					// then digits with an optional point and digits, or a point followed by
					// digits. "1.0+0.14Sds" matches "1.0", "0.6-0.14Sds" matches "0.6" and
					// "0.525Ωo" matches "0.525". An empty cell or text starting with a letter,
					// such as "Ωo", does not match.
					Match number = Regex.Match(cells[r, c].Text, @"^\s*[-+]?(\d+\.?\d*|\.\d+)");
					// Invariant culture makes "0.75" parse as 0.75 even where the decimal
					// separator is a comma. The matched text can keep its leading spaces, which
					// double.Parse's default number style accepts; a failed match stores 0.
					factors[r, c] = number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
				}
			return factors;
		}

		private static void WriteCells(TextBox[,] cells, double[,] factors)
		{
			// Bounded by the shorter of the two row counts, so a factor array with more rows than
			// the grid has its extra rows ignored. Values are written in invariant format, for
			// example 0.75 as "0.75", so ReadCells reads them back unchanged, and a 0 becomes an
			// empty cell.
			for (int r = 0; r < Math.Min(cells.GetLength(0), factors.GetLength(0)); r++)
				for (int c = 0; c < 6; c++)
					cells[r, c].Text = factors[r, c] == 0 ? "" : factors[r, c].ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Writes a table's cells to a file, a line a row: the six factors separated by tabs, an
		/// empty cell as 0.
		/// </summary>
		internal static void SaveCells(TextBox[,] cells, string fileName)
		{
			// Reading through ReadCells saves numbers, not cell text, so formula cells lose
			// everything after their leading number. The row count is the grid's own: 13 lines for
			// the service grid and 12 for the factored grid.
			double[,] factors = ReadCells(cells, cells.GetLength(0));
			// Each line is six invariant-formatted values joined by tabs. For example, ASCE 7-05
			// service row 7 with seismic formulas, "1.0+0.14Sds" in D and "0.7Ωo" in E, is saved
			// as 1, 0, 0, 0, 0 and 0.7 separated by tabs.
			File.WriteAllLines(fileName, Enumerable.Range(0, factors.GetLength(0)).Select(r =>
				string.Join("\t", Enumerable.Range(0, 6).Select(c => factors[r, c].ToString(CultureInfo.InvariantCulture)))));
		}

		/// <summary>
		/// Writes the factors of a file that SaveCells wrote back into a table's cells.
		/// </summary>
		internal static void RetrieveCells(TextBox[,] cells, string fileName)
		{
			// An empty file gives no lines, so the factor array has no rows and WriteCells changes
			// nothing.
			string[] lines = File.ReadAllLines(fileName);
			var factors = new double[lines.Length, 6];
			// Every line is parsed before any cell is written, so an exception on any line leaves
			// the whole grid as it was.
			for (int r = 0; r < lines.Length; r++)
			{
				// A line with fewer than six tab-separated fields throws IndexOutOfRangeException
				// at the missing field. Fields beyond the sixth are ignored, and a field that is
				// not an invariant number throws FormatException.
				string[] row = lines[r].Split('\t');
				for (int c = 0; c < 6; c++)
					factors[r, c] = double.Parse(row[c], CultureInfo.InvariantCulture);
			}
			// A file with fewer lines than the grid has rows leaves the remaining rows' text
			// untouched, and extra lines are parsed but not shown. A 13-line service file
			// retrieved into the factored grid fills its 12 rows.
			WriteCells(cells, factors);
		}

		/// <summary>
		/// Cancelling the dialog writes nothing. The dialog is owned by this form and disposed when
		/// the using block ends.
		/// </summary>
		private void Save(TextBox[,] cells)
		{
			using (var dialog = new SaveFileDialog())
				if (dialog.ShowDialog(this) == DialogResult.OK)
					SaveCells(cells, dialog.FileName);
		}

		private void Retrieve(TextBox[,] cells)
		{
			using (var dialog = new OpenFileDialog())
				if (dialog.ShowDialog(this) == DialogResult.OK)
					RetrieveCells(cells, dialog.FileName);
		}

		/// <summary>
		/// The unsuffixed Save and Retrieve buttons act on the service grid and the "2" buttons on
		/// the factored grid. Populate shows all four only in the user-defined branch.
		/// </summary>
		private void button_Save_Click(object sender, EventArgs e) => Save(ServiceCells);

		private void button_Retrieve_Click(object sender, EventArgs e) => Retrieve(ServiceCells);

		private void button_Save2_Click(object sender, EventArgs e) => Save(FactoredCells);

		private void button_Retrieve2_Click(object sender, EventArgs e) => Retrieve(FactoredCells);

		/// <summary>
		/// The F1 test makes this a no-op when F1 already matches the checked button. This also
		/// covers the events raised when Populate itself sets Checked, so repopulating does not
		/// recurse. Example: F1 is "0.5" and LL1 is clicked; F1 becomes "1.0" and Populate runs,
		/// then LL1 is set checked again without a change and nothing repeats.
		/// </summary>
		private void radioButton_LL1_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_LL1.Checked && F1 == "0.5")
			{
				F1 = "1.0";
				Populate();
			}
		}

		private void radioButton_LL2_CheckedChanged(object sender, EventArgs e)
		{
			// Mirrors the LL1 handler, with the inverted test so that a null or "1.0" F1 is
			// switched to "0.5". Populate then writes "0.5" into the factored L cells that take
			// F1.
			if (radioButton_LL2.Checked && F1 != "0.5")
			{
				F1 = "0.5";
				Populate();
			}
		}

		/// <summary>
		/// AssignValues runs whichever branch last filled the grids, so the public factor arrays
		/// always reflect what was on screen at OK.
		/// </summary>
		private void OKbutton_Click(object sender, EventArgs e)
		{
			// The button's DialogResult closes the form.
			AssignValues();
			// Only a custom code unlocks the tables: their cells are then the user's own factors.
			if (tableLayoutPanel_Service.Enabled)
			{
				// Array.Copy treats both 2-D arrays as flat row-major sequences; the length of 78
				// (13 by 6) copies the whole service array.
				Array.Copy(ServiceFactors, ServiceFactors_UserDefined, ServiceFactors_UserDefined.Length);
				// The length of 72 is 12 by 6 of the user set, so only the first 12 rows of the
				// 13-row FactoredFactors are copied. The dropped 13th row is always 0 because no
				// cells feed it.
				Array.Copy(FactoredFactors, FactoredFactors_UserDefined, FactoredFactors_UserDefined.Length);
			}
		}

		/// <summary>
		/// Each recognised code rewrites all six cells of every row in both grids and returns
		/// early, so a later branch never overwrites it. Falling past all four ends in the
		/// user-defined branch, and calling this again discards any text the user typed into a
		/// locked grid.
		/// </summary>
		public void Populate()  // fills output textboxes
		{
			// Setting Checked raises CheckedChanged, but F1 already agrees with the chosen button
			// by then, so the handlers' guards keep them from calling Populate again.
			if (F1 == "0.5")
			{
				radioButton_LL1.Checked = false;
				radioButton_LL2.Checked = true;
			}
			else
			{
				radioButton_LL1.Checked = true;
				radioButton_LL2.Checked = false;
			}

			// In the ASCE branches the radio buttons are shown, so F1 can be changed and the
			// factored L cells refreshed. The save and retrieve buttons are hidden and both grids
			// are disabled, which also tells OKbutton_Click not to keep the values as
			// user-defined.
			if (CombinationsCode == "ASCE 7-05")
			{
				radioButton_LL1.Visible = true;
				radioButton_LL2.Visible = true;

				button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible = button_Retrieve2.Visible = false;
				tableLayoutPanel_Service.Enabled = false;
				tableLayoutPanel_Factored.Enabled = false;

				// These background assignments cover D to W in rows 5 to 13 and E in all 13 rows
				// of the service grid; the factored grid's colours are not touched here.
				this.textBox_5D.BackColor = textBox_6D.BackColor = textBox_7D.BackColor = textBox_8D.BackColor = textBox_9D.BackColor = textBox_10D.BackColor = textBox_11D.BackColor = textBox_12D.BackColor = textBox_13D.BackColor = Color.White;
				this.textBox_5L.BackColor = textBox_6L.BackColor = textBox_7L.BackColor = textBox_8L.BackColor = textBox_9L.BackColor = textBox_10L.BackColor = textBox_11L.BackColor = textBox_12L.BackColor = textBox_13L.BackColor = Color.White;
				this.textBox_5LR.BackColor = textBox_6LR.BackColor = textBox_7LR.BackColor = textBox_8LR.BackColor = textBox_9LR.BackColor = textBox_10LR.BackColor = textBox_11LR.BackColor = textBox_12LR.BackColor = textBox_13LR.BackColor = Color.White;
				this.textBox_5S.BackColor = textBox_6S.BackColor = textBox_7S.BackColor = textBox_8S.BackColor = textBox_9S.BackColor = textBox_10S.BackColor = textBox_11S.BackColor = textBox_12S.BackColor = textBox_13S.BackColor = Color.White;
				this.textBox_5W.BackColor = textBox_6W.BackColor = textBox_7W.BackColor = textBox_8W.BackColor = textBox_9W.BackColor = textBox_10W.BackColor = textBox_11W.BackColor = textBox_12W.BackColor = textBox_13W.BackColor = Color.White;
				this.textBox_1E.BackColor = textBox_2E.BackColor = textBox_3E.BackColor = textBox_4E.BackColor = textBox_5E.BackColor = textBox_6E.BackColor = textBox_7E.BackColor = textBox_8E.BackColor = textBox_9E.BackColor = textBox_10E.BackColor = textBox_11E.BackColor = textBox_12E.BackColor = textBox_13E.BackColor = Color.White;

				textBox_1D.Text = "1.0"; textBox_1L.Text = "1.0"; textBox_1LR.Text = ""; textBox_1S.Text = ""; textBox_1W.Text = ""; textBox_1E.Text = "";
				textBox_2D.Text = "1.0"; textBox_2L.Text = ""; textBox_2LR.Text = "1.0"; textBox_2S.Text = ""; textBox_2W.Text = ""; textBox_2E.Text = "";
				textBox_3D.Text = "1.0"; textBox_3L.Text = ""; textBox_3LR.Text = ""; textBox_3S.Text = "1.0"; textBox_3W.Text = ""; textBox_3E.Text = "";
				textBox_4D.Text = "1.0"; textBox_4L.Text = "0.75"; textBox_4LR.Text = "0.75"; textBox_4S.Text = ""; textBox_4W.Text = ""; textBox_4E.Text = "";
				textBox_5D.Text = "1.0"; textBox_5L.Text = "0.75"; textBox_5LR.Text = ""; textBox_5S.Text = "0.75"; textBox_5W.Text = ""; textBox_5E.Text = "";
				textBox_6D.Text = "1.0"; textBox_6L.Text = ""; textBox_6LR.Text = ""; textBox_6S.Text = ""; textBox_6W.Text = "1.0"; textBox_6E.Text = "";
				// Only the exact "n" takes the plain branch. Otherwise the D cell carries an Sds
				// term and E an Ωo suffix, and AssignValues keeps just the leading numbers, here
				// 1.0 and 0.7.
				if (SeismicProvisions == "n")
				{
					textBox_7D.Text = "1.0"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; textBox_7W.Text = "";  textBox_7E.Text = "0.7";
				}
				else
				{
					textBox_7D.Text = "1.0+0.14Sds"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; textBox_7W.Text = "";  textBox_7E.Text = "0.7Ωo";
				}
				// Service rows 8 and 9 pair 0.75 of L and of Lr or S with 0.75 of W; rows 10 and
				// 11 then do the same with 0.525 of E.
				textBox_8D.Text = "1.0"; textBox_8L.Text = "0.75"; textBox_8LR.Text = "0.75"; textBox_8S.Text = ""; textBox_8W.Text = "0.75"; textBox_8E.Text = "";
				textBox_9D.Text = "1.0"; textBox_9L.Text = "0.75"; textBox_9LR.Text = ""; textBox_9S.Text = "0.75"; textBox_9W.Text = "0.75"; textBox_9E.Text = "";	
				if (SeismicProvisions == "n")
				{
					textBox_10D.Text = "1.0"; textBox_10L.Text = "0.75"; textBox_10LR.Text = "0.75"; textBox_10S.Text = ""; textBox_10W.Text = "";  textBox_10E.Text = "0.525";
					textBox_11D.Text = "1.0"; textBox_11L.Text = "0.75"; textBox_11LR.Text = ""; textBox_11S.Text = "0.75"; textBox_11W.Text = "";  textBox_11E.Text = "0.525";
				}
				else
				{
					textBox_10D.Text = "1.0+0.105Sds"; textBox_10L.Text = "0.75"; textBox_10LR.Text = "0.75"; textBox_10S.Text = ""; textBox_10W.Text = "";  textBox_10E.Text = "0.525Ωo";
					textBox_11D.Text = "1.0+0.105Sds"; textBox_11L.Text = "0.75"; textBox_11LR.Text = ""; textBox_11S.Text = "0.75"; textBox_11W.Text = "";  textBox_11E.Text = "0.525Ωo";
				}
				// Rows 12 and 13 use 0.6 of D with W or with E. For "0.6-0.14Sds" the parsed D
				// factor is 0.6, so the Sds reduction is not in the numeric result.
				textBox_12D.Text = "0.6"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = ""; textBox_12W.Text = "1.0"; textBox_12E.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_13D.Text = "0.6"; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = ""; textBox_13W.Text = ""; textBox_13E.Text = "0.7";
				}
				else
				{
					textBox_13D.Text = "0.6-0.14Sds"; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = ""; textBox_13W.Text = ""; textBox_13E.Text = "0.7Ωo";
				}

				// The factored rows run from 1.4D alone, through the 1.2D rows with L, Lr, S and
				// W, to 0.9D rows with W or E. Rows 4, 5, 8, 9 and 10 take their L factor from F1.
				textBox_1D_Factored.Text = "1.4"; textBox_1L_Factored.Text = ""; textBox_1LR_Factored.Text = ""; textBox_1S_Factored.Text = ""; textBox_1W_Factored.Text = "";  textBox_1E_Factored.Text = "";
				textBox_2D_Factored.Text = "1.2"; textBox_2L_Factored.Text = "1.6"; textBox_2LR_Factored.Text = "0.5"; textBox_2S_Factored.Text = ""; textBox_2W_Factored.Text = "";  textBox_2E_Factored.Text = "";
				textBox_3D_Factored.Text = "1.2"; textBox_3L_Factored.Text = "1.6"; textBox_3LR_Factored.Text = ""; textBox_3S_Factored.Text = "0.5"; textBox_3W_Factored.Text = "";  textBox_3E_Factored.Text = "";
				// With F1 "0.5" this cell reads as 0.5 and AssignValues stores FactoredFactors[3,
				// 1] = 0.5; with F1 "1.0" it stores 1.
				textBox_4D_Factored.Text = "1.2"; textBox_4L_Factored.Text = F1; textBox_4LR_Factored.Text = "1.6"; textBox_4S_Factored.Text = ""; textBox_4W_Factored.Text = "";  textBox_4E_Factored.Text = "";
				textBox_5D_Factored.Text = "1.2"; textBox_5L_Factored.Text = F1; textBox_5LR_Factored.Text = ""; textBox_5S_Factored.Text = "1.6"; textBox_5W_Factored.Text = "";  textBox_5E_Factored.Text = "";
				textBox_6D_Factored.Text = "1.2"; textBox_6L_Factored.Text = ""; textBox_6LR_Factored.Text = "1.6"; textBox_6S_Factored.Text = ""; textBox_6W_Factored.Text = "0.8";  textBox_6E_Factored.Text = "";
				textBox_7D_Factored.Text = "1.2"; textBox_7L_Factored.Text = ""; textBox_7LR_Factored.Text = ""; textBox_7S_Factored.Text = "1.6"; textBox_7W_Factored.Text = "0.8";  textBox_7E_Factored.Text = "";
				textBox_8D_Factored.Text = "1.2"; textBox_8L_Factored.Text = F1; textBox_8LR_Factored.Text = "0.5"; textBox_8S_Factored.Text = ""; textBox_8W_Factored.Text = "1.6";  textBox_8E_Factored.Text = "";
				textBox_9D_Factored.Text = "1.2"; textBox_9L_Factored.Text = F1; textBox_9LR_Factored.Text = ""; textBox_9S_Factored.Text = "0.5"; textBox_9W_Factored.Text = "1.6";  textBox_9E_Factored.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_10D_Factored.Text = "1.2"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = ""; textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = "";  textBox_10E_Factored.Text = "1.0";
				}
				else
				{
					// As in the ASCE 7-10/16 and ASCE 7-22 branches, the seismic factor is a
					// fixed "1.0Ωo".
					textBox_10D_Factored.Text = "1.2+0.2Sds"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = ""; textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = "";  textBox_10E_Factored.Text = "1.0Ωo";
				}
				textBox_11D_Factored.Text = "0.9"; textBox_11L_Factored.Text = ""; textBox_11LR_Factored.Text = ""; textBox_11S_Factored.Text = ""; textBox_11W_Factored.Text = "1.6";  textBox_11E_Factored.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_12D_Factored.Text = "0.9"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = ""; textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = "1.0";
				}
				else
				{
					textBox_12D_Factored.Text = "0.9-0.2Sds"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = ""; textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = "1.0Ωo";
				}
				// Returning here keeps the 7-10/16, 7-22 and custom branches from overwriting
				// these cells.
				return;
			}

			// This branch has the same layout as ASCE 7-05. The differences are the wind factors
			// (0.6W for service, 1.0W for strength) and service row 13 being empty.
			if (CombinationsCode == "ASCE 7-10/16")
            {
				radioButton_LL1.Visible = true;
				radioButton_LL2.Visible = true;

				button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible = button_Retrieve2.Visible = false;
				tableLayoutPanel_Service.Enabled = false;
				tableLayoutPanel_Factored.Enabled = false;

				this.textBox_5D.BackColor = textBox_6D.BackColor = textBox_7D.BackColor = textBox_8D.BackColor = textBox_9D.BackColor = textBox_10D.BackColor = textBox_11D.BackColor = textBox_12D.BackColor = textBox_13D.BackColor = Color.White;
				this.textBox_5L.BackColor = textBox_6L.BackColor = textBox_7L.BackColor = textBox_8L.BackColor = textBox_9L.BackColor = textBox_10L.BackColor = textBox_11L.BackColor = textBox_12L.BackColor = textBox_13L.BackColor = Color.White;
				this.textBox_5LR.BackColor = textBox_6LR.BackColor = textBox_7LR.BackColor = textBox_8LR.BackColor = textBox_9LR.BackColor = textBox_10LR.BackColor = textBox_11LR.BackColor = textBox_12LR.BackColor = textBox_13LR.BackColor = Color.White;
				this.textBox_5S.BackColor = textBox_6S.BackColor = textBox_7S.BackColor = textBox_8S.BackColor = textBox_9S.BackColor = textBox_10S.BackColor = textBox_11S.BackColor = textBox_12S.BackColor = textBox_13S.BackColor = Color.White;
				this.textBox_5W.BackColor = textBox_6W.BackColor = textBox_7W.BackColor = textBox_8W.BackColor = textBox_9W.BackColor = textBox_10W.BackColor = textBox_11W.BackColor = textBox_12W.BackColor = textBox_13W.BackColor = Color.White;
				this.textBox_1E.BackColor = textBox_2E.BackColor = textBox_3E.BackColor = textBox_4E.BackColor = textBox_5E.BackColor = textBox_6E.BackColor = textBox_7E.BackColor = textBox_8E.BackColor = textBox_9E.BackColor = textBox_10E.BackColor = textBox_11E.BackColor = textBox_12E.BackColor = textBox_13E.BackColor = Color.White;

				// Rows 1 to 7 match ASCE 7-05 apart from W in row 6; from row 8 on the W factors
				// are 0.45.
				textBox_1D.Text = "1.0"; textBox_1L.Text = "1.0"; textBox_1LR.Text = ""; textBox_1S.Text = ""; textBox_1W.Text = ""; textBox_1E.Text = "";
				textBox_2D.Text = "1.0"; textBox_2L.Text = ""; textBox_2LR.Text = "1.0"; textBox_2S.Text = ""; textBox_2W.Text = ""; textBox_2E.Text = "";
				textBox_3D.Text = "1.0"; textBox_3L.Text = ""; textBox_3LR.Text = ""; textBox_3S.Text = "1.0"; textBox_3W.Text = ""; textBox_3E.Text = "";
				textBox_4D.Text = "1.0"; textBox_4L.Text = "0.75"; textBox_4LR.Text = "0.75"; textBox_4S.Text = ""; textBox_4W.Text = ""; textBox_4E.Text = "";
				textBox_5D.Text = "1.0"; textBox_5L.Text = "0.75"; textBox_5LR.Text = ""; textBox_5S.Text = "0.75"; textBox_5W.Text = ""; textBox_5E.Text = "";
				textBox_6D.Text = "1.0"; textBox_6L.Text = ""; textBox_6LR.Text = ""; textBox_6S.Text = ""; textBox_6W.Text = "0.6"; textBox_6E.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_7D.Text = "1.0"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; textBox_7W.Text = ""; textBox_7E.Text = "0.7";
				}
				else
				{
					textBox_7D.Text = "1.0+0.14Sds"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; textBox_7W.Text = ""; textBox_7E.Text = "0.7Ωo";
				}
				textBox_8D.Text = "1.0"; textBox_8L.Text = "0.75"; textBox_8LR.Text = "0.75"; textBox_8S.Text = ""; textBox_8W.Text = "0.45"; textBox_8E.Text = "";
				textBox_9D.Text = "1.0"; textBox_9L.Text = "0.75"; textBox_9LR.Text = ""; textBox_9S.Text = "0.75"; textBox_9W.Text = "0.45"; textBox_9E.Text = "";
				if (SeismicProvisions == "n")
				{
					// Row 10 pairs 0.75 of L with 0.75 of S and leaves Lr empty. Wind then moves
					// to row 11 and seismic to row 12.
					textBox_10D.Text = "1.0"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.75"; textBox_10W.Text = ""; textBox_10E.Text = "0.525";
				}
				else
				{
					textBox_10D.Text = "1.0+0.105Sds"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.75"; textBox_10W.Text = ""; textBox_10E.Text = "0.525Ωo";
				}
				textBox_11D.Text = "0.6"; textBox_11L.Text = ""; textBox_11LR.Text = ""; textBox_11S.Text = ""; textBox_11W.Text = "0.6"; textBox_11E.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_12D.Text = "0.6"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = ""; textBox_12W.Text = ""; textBox_12E.Text = "0.7";
				}
				else
				{
					textBox_12D.Text = "0.6-0.14Sds"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = ""; textBox_12W.Text = ""; textBox_12E.Text = "0.7Ωo";
				}
				// With row 13 blank, AssignValues gives ServiceFactors row 13 all zeros for this
				// code.
				textBox_13D.Text = ""; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = ""; textBox_13W.Text = ""; textBox_13E.Text = "";

				textBox_1D_Factored.Text = "1.4"; textBox_1L_Factored.Text = ""; textBox_1LR_Factored.Text = ""; textBox_1S_Factored.Text = ""; textBox_1W_Factored.Text = "";  textBox_1E_Factored.Text = "";
				textBox_2D_Factored.Text = "1.2"; textBox_2L_Factored.Text = "1.6"; textBox_2LR_Factored.Text = "0.5"; textBox_2S_Factored.Text = ""; textBox_2W_Factored.Text = "";  textBox_2E_Factored.Text = "";
				textBox_3D_Factored.Text = "1.2"; textBox_3L_Factored.Text = "1.6"; textBox_3LR_Factored.Text = ""; textBox_3S_Factored.Text = "0.5"; textBox_3W_Factored.Text = "";  textBox_3E_Factored.Text = "";
				textBox_4D_Factored.Text = "1.2"; textBox_4L_Factored.Text = F1; textBox_4LR_Factored.Text = "1.6"; textBox_4S_Factored.Text = ""; textBox_4W_Factored.Text = "";  textBox_4E_Factored.Text = "";
				textBox_5D_Factored.Text = "1.2"; textBox_5L_Factored.Text = F1; textBox_5LR_Factored.Text = ""; textBox_5S_Factored.Text = "1.6"; textBox_5W_Factored.Text = "";  textBox_5E_Factored.Text = "";
				textBox_6D_Factored.Text = "1.2"; textBox_6L_Factored.Text = ""; textBox_6LR_Factored.Text = "1.6"; textBox_6S_Factored.Text = ""; textBox_6W_Factored.Text = "0.5";  textBox_6E_Factored.Text = "";
				textBox_7D_Factored.Text = "1.2"; textBox_7L_Factored.Text = ""; textBox_7LR_Factored.Text = ""; textBox_7S_Factored.Text = "1.6"; textBox_7W_Factored.Text = "0.5";  textBox_7E_Factored.Text = "";
				// The strength rows with W as the principal load, 8 and 9, use 1.0; rows 6 and 7
				// use 0.5 with Lr or S.
				textBox_8D_Factored.Text = "1.2"; textBox_8L_Factored.Text = F1; textBox_8LR_Factored.Text = "0.5"; textBox_8S_Factored.Text = ""; textBox_8W_Factored.Text = "1.0";  textBox_8E_Factored.Text = "";
				textBox_9D_Factored.Text = "1.2"; textBox_9L_Factored.Text = F1; textBox_9LR_Factored.Text = ""; textBox_9S_Factored.Text = "0.5"; textBox_9W_Factored.Text = "1.0";  textBox_9E_Factored.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_10D_Factored.Text = "1.2"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = ""; textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = "";  textBox_10E_Factored.Text = "1.0";
				}
				else
				{
					textBox_10D_Factored.Text = "1.2+0.2Sds"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = ""; textBox_10S_Factored.Text = "0.2"; textBox_10W_Factored.Text = "";  textBox_10E_Factored.Text = "1.0Ωo";
				}
				textBox_11D_Factored.Text = "0.9"; textBox_11L_Factored.Text = ""; textBox_11LR_Factored.Text = ""; textBox_11S_Factored.Text = ""; textBox_11W_Factored.Text = "1.0";  textBox_11E_Factored.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_12D_Factored.Text = "0.9"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = ""; textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = "";  textBox_12E_Factored.Text = "1.0";
				}
				else
				{
					textBox_12D_Factored.Text = "0.9-0.2Sds"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = ""; textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = "";  textBox_12E_Factored.Text = "1.0Ωo";
				}
				return;
			}

			// Same row layout as ASCE 7-10/16. The service snow factors differ: 0.7 in row 3 and
			// 0.525 in rows 5, 9 and 10, with the same seismic choice on SeismicProvisions.
			if (CombinationsCode == "ASCE 7-22")
			{
				radioButton_LL1.Visible = true;
				radioButton_LL2.Visible = true;

				button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible = button_Retrieve2.Visible = false;
				tableLayoutPanel_Service.Enabled = false;
				tableLayoutPanel_Factored.Enabled = false;

				this.textBox_5D.BackColor = textBox_6D.BackColor = textBox_7D.BackColor = textBox_8D.BackColor = textBox_9D.BackColor = textBox_10D.BackColor = textBox_11D.BackColor = textBox_12D.BackColor = textBox_13D.BackColor = Color.White;
				this.textBox_5L.BackColor = textBox_6L.BackColor = textBox_7L.BackColor = textBox_8L.BackColor = textBox_9L.BackColor = textBox_10L.BackColor = textBox_11L.BackColor = textBox_12L.BackColor = textBox_13L.BackColor = Color.White;
				this.textBox_5LR.BackColor = textBox_6LR.BackColor = textBox_7LR.BackColor = textBox_8LR.BackColor = textBox_9LR.BackColor = textBox_10LR.BackColor = textBox_11LR.BackColor = textBox_12LR.BackColor = textBox_13LR.BackColor = Color.White;
				this.textBox_5S.BackColor = textBox_6S.BackColor = textBox_7S.BackColor = textBox_8S.BackColor = textBox_9S.BackColor = textBox_10S.BackColor = textBox_11S.BackColor = textBox_12S.BackColor = textBox_13S.BackColor = Color.White;
				this.textBox_5W.BackColor = textBox_6W.BackColor = textBox_7W.BackColor = textBox_8W.BackColor = textBox_9W.BackColor = textBox_10W.BackColor = textBox_11W.BackColor = textBox_12W.BackColor = textBox_13W.BackColor = Color.White;
				this.textBox_1E.BackColor = textBox_2E.BackColor = textBox_3E.BackColor = textBox_4E.BackColor = textBox_5E.BackColor = textBox_6E.BackColor = textBox_7E.BackColor = textBox_8E.BackColor = textBox_9E.BackColor = textBox_10E.BackColor = textBox_11E.BackColor = textBox_12E.BackColor = textBox_13E.BackColor = Color.White;

				textBox_1D.Text = "1.0"; textBox_1L.Text = "1.0"; textBox_1LR.Text = ""; textBox_1S.Text = ""; textBox_1W.Text = ""; textBox_1E.Text = "";
				textBox_2D.Text = "1.0"; textBox_2L.Text = ""; textBox_2LR.Text = "1.0"; textBox_2S.Text = ""; textBox_2W.Text = ""; textBox_2E.Text = "";
				// The service S factor here is 0.7, and 0.75 of it, 0.525, appears in rows 5, 9
				// and 10.
				textBox_3D.Text = "1.0"; textBox_3L.Text = ""; textBox_3LR.Text = ""; textBox_3S.Text = "0.7"; textBox_3W.Text = ""; textBox_3E.Text = "";
				textBox_4D.Text = "1.0"; textBox_4L.Text = "0.75"; textBox_4LR.Text = "0.75"; textBox_4S.Text = ""; textBox_4W.Text = ""; textBox_4E.Text = "";
				textBox_5D.Text = "1.0"; textBox_5L.Text = "0.75"; textBox_5LR.Text = ""; textBox_5S.Text = "0.525"; textBox_5W.Text = ""; textBox_5E.Text = "";
				textBox_6D.Text = "1.0"; textBox_6L.Text = ""; textBox_6LR.Text = ""; textBox_6S.Text = ""; textBox_6W.Text = "0.6"; textBox_6E.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_7D.Text = "1.0"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; textBox_7W.Text = ""; textBox_7E.Text = "0.7";
				}
				else
				{
					textBox_7D.Text = "1.0+0.14Sds"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; textBox_7W.Text = ""; textBox_7E.Text = "0.7Ωo";
				}
				textBox_8D.Text = "1.0"; textBox_8L.Text = "0.75"; textBox_8LR.Text = "0.75"; textBox_8S.Text = ""; textBox_8W.Text = "0.45"; textBox_8E.Text = "";
				textBox_9D.Text = "1.0"; textBox_9L.Text = "0.75"; textBox_9LR.Text = ""; textBox_9S.Text = "0.525"; textBox_9W.Text = "0.45"; textBox_9E.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_10D.Text = "1.0"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.525"; textBox_10W.Text = ""; textBox_10E.Text = "0.525";
				}
				else
				{
					textBox_10D.Text = "1.0+0.105Sds"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.525"; textBox_10W.Text = ""; textBox_10E.Text = "0.525Ωo";
				}
				textBox_11D.Text = "0.6"; textBox_11L.Text = ""; textBox_11LR.Text = ""; textBox_11S.Text = ""; textBox_11W.Text = "0.6"; textBox_11E.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_12D.Text = "0.6"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = ""; textBox_12W.Text = ""; textBox_12E.Text = "0.7";
				}
				else
				{
					textBox_12D.Text = "0.6-0.14Sds"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = ""; textBox_12W.Text = ""; textBox_12E.Text = "0.7Ωo";
				}
				// The blank row 13 reads back as six zeros, as in ASCE 7-10/16.
				textBox_13D.Text = ""; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = ""; textBox_13W.Text = ""; textBox_13E.Text = "";

				textBox_1D_Factored.Text = "1.4"; textBox_1L_Factored.Text = ""; textBox_1LR_Factored.Text = ""; textBox_1S_Factored.Text = ""; textBox_1W_Factored.Text = "";  textBox_1E_Factored.Text = "";
				textBox_2D_Factored.Text = "1.2"; textBox_2L_Factored.Text = "1.6"; textBox_2LR_Factored.Text = "0.5"; textBox_2S_Factored.Text = ""; textBox_2W_Factored.Text = "";  textBox_2E_Factored.Text = "";
				// The factored snow companion factors drop from 0.5 to 0.3 and from 0.2 to 0.15.
				// The principal snow factor is 1.0 in rows 5 and 7.
				textBox_3D_Factored.Text = "1.2"; textBox_3L_Factored.Text = "1.6"; textBox_3LR_Factored.Text = ""; textBox_3S_Factored.Text = "0.3"; textBox_3W_Factored.Text = "";  textBox_3E_Factored.Text = "";
				textBox_4D_Factored.Text = "1.2"; textBox_4L_Factored.Text = F1; textBox_4LR_Factored.Text = "1.6"; textBox_4S_Factored.Text = ""; textBox_4W_Factored.Text = "";  textBox_4E_Factored.Text = "";
				textBox_5D_Factored.Text = "1.2"; textBox_5L_Factored.Text = F1; textBox_5LR_Factored.Text = ""; textBox_5S_Factored.Text = "1.0"; textBox_5W_Factored.Text = "";  textBox_5E_Factored.Text = "";
				textBox_6D_Factored.Text = "1.2"; textBox_6L_Factored.Text = ""; textBox_6LR_Factored.Text = "1.6"; textBox_6S_Factored.Text = ""; textBox_6W_Factored.Text = "0.5";  textBox_6E_Factored.Text = "";
				textBox_7D_Factored.Text = "1.2"; textBox_7L_Factored.Text = ""; textBox_7LR_Factored.Text = ""; textBox_7S_Factored.Text = "1.0"; textBox_7W_Factored.Text = "0.5";  textBox_7E_Factored.Text = "";
				textBox_8D_Factored.Text = "1.2"; textBox_8L_Factored.Text = F1; textBox_8LR_Factored.Text = "0.5"; textBox_8S_Factored.Text = ""; textBox_8W_Factored.Text = "1.0";  textBox_8E_Factored.Text = "";
				textBox_9D_Factored.Text = "1.2"; textBox_9L_Factored.Text = F1; textBox_9LR_Factored.Text = ""; textBox_9S_Factored.Text = "0.3"; textBox_9W_Factored.Text = "1.0";  textBox_9E_Factored.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_10D_Factored.Text = "1.2"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = ""; textBox_10S_Factored.Text = "0.15"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = "1.0";
				}
				else
				{
					textBox_10D_Factored.Text = "1.2+0.2Sds"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = ""; textBox_10S_Factored.Text = "0.15"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = "1.0Ωo";
				}
				textBox_11D_Factored.Text = "0.9"; textBox_11L_Factored.Text = ""; textBox_11LR_Factored.Text = ""; textBox_11S_Factored.Text = ""; textBox_11W_Factored.Text = "1.0"; textBox_11E_Factored.Text = "";
				if (SeismicProvisions == "n")
				{
					textBox_12D_Factored.Text = "0.9"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = ""; textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = "";  textBox_12E_Factored.Text = "1.0";
				}
				else
				{
					textBox_12D_Factored.Text = "0.9-0.2Sds"; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = ""; textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = "";  textBox_12E_Factored.Text = "1.0Ωo";
				}
				return;
			}

			// SeismicProvisions is not read in this branch, so its seismic rows are always plain
			// numbers. The Lr column is empty in every factored row.
			if (CombinationsCode == "CSA A23.3-19")
			{
				radioButton_LL1.Visible = radioButton_LL2.Visible = true;

				button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible = button_Retrieve2.Visible = false;
				tableLayoutPanel_Service.Enabled = false;
				tableLayoutPanel_Factored.Enabled = false;

				this.textBox_5D.BackColor = textBox_6D.BackColor = textBox_7D.BackColor = textBox_8D.BackColor = textBox_9D.BackColor = textBox_10D.BackColor = textBox_11D.BackColor = textBox_12D.BackColor = textBox_13D.BackColor = Color.White;
				this.textBox_5L.BackColor = textBox_6L.BackColor = textBox_7L.BackColor = textBox_8L.BackColor = textBox_9L.BackColor = textBox_10L.BackColor = textBox_11L.BackColor = textBox_12L.BackColor = textBox_13L.BackColor = Color.White;
				this.textBox_5LR.BackColor = textBox_6LR.BackColor = textBox_7LR.BackColor = textBox_8LR.BackColor = textBox_9LR.BackColor = textBox_10LR.BackColor = textBox_11LR.BackColor = textBox_12LR.BackColor = textBox_13LR.BackColor = Color.White;
				this.textBox_5S.BackColor = textBox_6S.BackColor = textBox_7S.BackColor = textBox_8S.BackColor = textBox_9S.BackColor = textBox_10S.BackColor = textBox_11S.BackColor = textBox_12S.BackColor = textBox_13S.BackColor = Color.White;
				this.textBox_5W.BackColor = textBox_6W.BackColor = textBox_7W.BackColor = textBox_8W.BackColor = textBox_9W.BackColor = textBox_10W.BackColor = textBox_11W.BackColor = textBox_12W.BackColor = textBox_13W.BackColor = Color.White;
				this.textBox_1E.BackColor = textBox_2E.BackColor = textBox_3E.BackColor = textBox_4E.BackColor = textBox_5E.BackColor = textBox_6E.BackColor = textBox_7E.BackColor = textBox_8E.BackColor = textBox_9E.BackColor = textBox_10E.BackColor = textBox_11E.BackColor = textBox_12E.BackColor = textBox_13E.BackColor = Color.White;

				textBox_1D.Text = "1.0"; textBox_1L.Text = "1.0"; textBox_1LR.Text = ""; textBox_1S.Text = ""; textBox_1W.Text = ""; textBox_1E.Text = "";
				textBox_2D.Text = "1.0"; textBox_2L.Text = ""; textBox_2LR.Text = "1.0"; textBox_2S.Text = ""; textBox_2W.Text = ""; textBox_2E.Text = "";
				textBox_3D.Text = "1.0"; textBox_3L.Text = ""; textBox_3LR.Text = ""; textBox_3S.Text = "1.0"; textBox_3W.Text = ""; textBox_3E.Text = "";
				textBox_4D.Text = "1.0"; textBox_4L.Text = "0.75"; textBox_4LR.Text = "0.75"; textBox_4S.Text = ""; textBox_4W.Text = ""; textBox_4E.Text = "";
				textBox_5D.Text = "1.0"; textBox_5L.Text = "0.75"; textBox_5LR.Text = ""; textBox_5S.Text = "0.75"; textBox_5W.Text = ""; textBox_5E.Text = "";
				textBox_6D.Text = "1.0"; textBox_6L.Text = ""; textBox_6LR.Text = ""; textBox_6S.Text = ""; textBox_6W.Text = "1.0"; textBox_6E.Text = "";
				// Service seismic rows 7, 10 and 12 hold 0.7 or 0.525 with no Sds or Ωo text,
				// whatever SeismicProvisions says.
				textBox_7D.Text = "1.0"; textBox_7L.Text = ""; textBox_7LR.Text = ""; textBox_7S.Text = ""; textBox_7W.Text = ""; textBox_7E.Text = "0.7";
				textBox_8D.Text = "1.0"; textBox_8L.Text = "0.75"; textBox_8LR.Text = "0.75"; textBox_8S.Text = ""; textBox_8W.Text = "0.75"; textBox_8E.Text = "";
				textBox_9D.Text = "1.0"; textBox_9L.Text = "0.75"; textBox_9LR.Text = ""; textBox_9S.Text = "0.75"; textBox_9W.Text = "0.75"; textBox_9E.Text = "";
				textBox_10D.Text = "1.0"; textBox_10L.Text = "0.75"; textBox_10LR.Text = ""; textBox_10S.Text = "0.75"; textBox_10W.Text = ""; textBox_10E.Text = "0.525";
				textBox_11D.Text = "0.6"; textBox_11L.Text = ""; textBox_11LR.Text = ""; textBox_11S.Text = ""; textBox_11W.Text = "1.0"; textBox_11E.Text = "";
				textBox_12D.Text = "0.6"; textBox_12L.Text = ""; textBox_12LR.Text = ""; textBox_12S.Text = ""; textBox_12W.Text = ""; textBox_12E.Text = "0.7";
				textBox_13D.Text = ""; textBox_13L.Text = ""; textBox_13LR.Text = ""; textBox_13S.Text = ""; textBox_13W.Text = ""; textBox_13E.Text = "";

				// Factored rows 2 to 8 use 1.25D, except row 8 at 0.9D, with 1.5 or 1.4 on the
				// principal load. Rows 9 and 10 use 1.0D with 1.0E.
				textBox_1D_Factored.Text = "1.4"; textBox_1L_Factored.Text = ""; textBox_1LR_Factored.Text = ""; textBox_1S_Factored.Text = ""; textBox_1W_Factored.Text = "";  textBox_1E_Factored.Text = "";
				textBox_2D_Factored.Text = "1.25"; textBox_2L_Factored.Text = "1.5"; textBox_2LR_Factored.Text = ""; textBox_2S_Factored.Text = "1.0"; textBox_2W_Factored.Text = "";  textBox_2E_Factored.Text = "";
				textBox_3D_Factored.Text = "1.25"; textBox_3L_Factored.Text = "1.5"; textBox_3LR_Factored.Text = ""; textBox_3S_Factored.Text = ""; textBox_3W_Factored.Text = "0.4";  textBox_3E_Factored.Text = "";
				textBox_4D_Factored.Text = "1.25"; textBox_4L_Factored.Text = "1.0"; textBox_4LR_Factored.Text = ""; textBox_4S_Factored.Text = "1.5"; textBox_4W_Factored.Text = "";  textBox_4E_Factored.Text = "";
				textBox_5D_Factored.Text = "1.25"; textBox_5L_Factored.Text = ""; textBox_5LR_Factored.Text = ""; textBox_5S_Factored.Text = "1.5"; textBox_5W_Factored.Text = "0.4";  textBox_5E_Factored.Text = "";
				textBox_6D_Factored.Text = "1.25"; textBox_6L_Factored.Text = ""; textBox_6LR_Factored.Text = ""; textBox_6S_Factored.Text = "0.5"; textBox_6W_Factored.Text = "1.4";  textBox_6E_Factored.Text = "";
				// F1 appears only in rows 7 and 10 here; the other L cells are fixed text, so the
				// radio buttons change only these two.
				textBox_7D_Factored.Text = "1.25"; textBox_7L_Factored.Text = F1; textBox_7LR_Factored.Text = ""; textBox_7S_Factored.Text = ""; textBox_7W_Factored.Text = "1.4";  textBox_7E_Factored.Text = "";
				textBox_8D_Factored.Text = "0.9"; textBox_8L_Factored.Text = ""; textBox_8LR_Factored.Text = ""; textBox_8S_Factored.Text = ""; textBox_8W_Factored.Text = "1.4";  textBox_8E_Factored.Text = "";
				textBox_9D_Factored.Text = "1.0"; textBox_9L_Factored.Text = ""; textBox_9LR_Factored.Text = ""; textBox_9S_Factored.Text = ""; textBox_9W_Factored.Text = "";  textBox_9E_Factored.Text = "1.0";
				textBox_10D_Factored.Text = "1.0"; textBox_10L_Factored.Text = F1; textBox_10LR_Factored.Text = ""; textBox_10S_Factored.Text = "0.25"; textBox_10W_Factored.Text = ""; textBox_10E_Factored.Text = "1.0";
				textBox_11D_Factored.Text = "1.25"; textBox_11L_Factored.Text = "1.0"; textBox_11LR_Factored.Text = ""; textBox_11S_Factored.Text = "1.5"; textBox_11W_Factored.Text = ""; textBox_11E_Factored.Text = "";
				// Row 12 is blank for this code, so FactoredFactors row 12 reads as zeros, and row
				// 13 is zero as always.
				textBox_12D_Factored.Text = ""; textBox_12L_Factored.Text = ""; textBox_12LR_Factored.Text = ""; textBox_12S_Factored.Text = ""; textBox_12W_Factored.Text = ""; textBox_12E_Factored.Text = "";
				return;
			}

			// Reached for any other CombinationsCode, null included. The radio buttons are hidden
			// so F1 cannot change here, though the check states set above still follow it.
			this.radioButton_LL1.Visible = this.radioButton_LL2.Visible = false;
			this.button_Save.Visible = button_Save2.Visible = button_Retrieve.Visible = button_Retrieve2.Visible = true;
			tableLayoutPanel_Service.Enabled = true;
			tableLayoutPanel_Factored.Enabled = true;
			// Overwrites every cell of both grids with the user-defined arrays, so none of the
			// previous code's text remains. Zeros appear as empty cells, and background colours
			// keep whatever an earlier branch set.
			UpdateInput();
			return;
		}  // end Populate
	}
}
