/*
 * Collects a beam's inputs and turns them into diagrams, a calculation sheet and a printed report,
 * all through the one shared Model. The PropertyGrid edits the model's sections through the Inputs
 * wrapper, while the load table is copied into the Loads arrays by AssignLoads only when Calculate
 * runs. Calculate then reads the deflection factor, sets the unit labels, builds the combinations,
 * runs the calculations and lets Redraw render the chosen combination and segment. The calculated
 * flag keeps Redraw idle until a calculation has finished, and the page field carries the print
 * run from one PrintPage call to the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BeamManager.Models;
using BeamManager.Services;

namespace BeamManager.Views
{
    public partial class BeamView : Form
    {
        /// <summary>
        /// Starts at 96, is replaced in the constructor by the screen's horizontal DPI, and is
        /// passed to every graph and report service.
        /// </summary>
        int currentDPI = 96;
        /// <summary>
        /// Page of the current print run, reset in BeginPrint and advanced by the page methods
        /// through ref.
        /// </summary>
        int page;
        /// <summary>
        /// True only after a finished Calculate and until the next Calculate or Combinations click,
        /// so selection changes made before any results exist draw nothing.
        /// </summary>
        bool calculated;

        /// <summary>
        /// Index 0 is all spans, 1 to 5 the spans, 6 and 7 the left and right overhangs.
        /// </summary>
        internal static readonly string[] Segments = { "All Spans", "Span 1", "Span 2", "Span 3", "Span 4", "Span 5", "Left Cantilever", "Right Cantilever" };

        /// <summary>
        /// One instance serves both Calculate and the Combinations button for the form's lifetime.
        /// </summary>
        private readonly CalculationsService calculationsService = new CalculationsService();

        /// <summary>
        /// Every input, intermediate table and output image lives here; each step below reads from
        /// or writes into it.
        /// </summary>
        public BeamModel Model { get; } = new BeamModel();

        /// <summary>
        /// The inputs the PropertyGrid edits; of the loads only the simple settings, since the
        /// load table holds the rest.
        /// </summary>
        private class Inputs
        {
            private readonly BeamModel model;
            public Inputs(BeamModel model) { this.model = model; }
            /// <summary>
            /// ExpandableObjectConverter lets the grid open each section into its own properties;
            /// the getters return the model's own objects, so edits land in Model at once.
            /// </summary>
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public Geometry Geometry => model.Geometry;
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public Properties Properties => model.Properties;
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public CriteriaVariables Criteria => model.CriteriaVariables;
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public CombinationsVariables Combinations => model.CombinationsVariables;
            /// <summary>
            /// A new wrapper is made on each read, which loses nothing because every setter writes
            /// straight through to model.Loads.
            /// </summary>
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public LoadSettings Loads => new LoadSettings(model.Loads);
        }

        /// <summary>
        /// Exposes only the scalar settings of Loads, keeping its arrays out of the grid.
        /// </summary>
        private class LoadSettings
        {
            private readonly Loads loads;
            public LoadSettings(Loads loads) { this.loads = loads; }
            public string SelfWeightCalc { get => loads.SelfWeightCalc; set => loads.SelfWeightCalc = value; }
            public string Asd { get => loads.Asd; set => loads.Asd = value; }
            public int DeadPercent { get => loads.DeadPercent; set => loads.DeadPercent = value; }
            public int LivePercent { get => loads.LivePercent; set => loads.LivePercent = value; }
            public int LiveContinuousPercent { get => loads.LiveContinuousPercent; set => loads.LiveContinuousPercent = value; }
            public double WTorsionEcc { get => loads.WTorsionEcc; set => loads.WTorsionEcc = value; }
            public double STorsionEcc { get => loads.STorsionEcc; set => loads.STorsionEcc = value; }
            public double PTorsionEcc { get => loads.PTorsionEcc; set => loads.PTorsionEcc = value; }
            public string TorsionReduced { get => loads.TorsionReduced; set => loads.TorsionReduced = value; }
            /// <summary>
            /// An empty string keeps the collapsed row blank instead of showing the type name.
            /// </summary>
            public override string ToString() => "";
        }

        public BeamView(string demo, Image watermark)
        {
            InitializeComponent();
            // CreateGraphics runs after InitializeComponent, and the DPI is read only here, so it
            // is not updated after construction.
            using (Graphics g = this.CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            Model.GlobalVariables.Demo = demo;
            Model.GlobalVariables.Watermark = watermark;
            propertyGrid.SelectedObject = new Inputs(Model);
            comboBox_Units.SelectedItem = Model.UnitsVariables.Units;
            // Setting the index raises SelectedIndexChanged, whose Redraw returns at once because
            // calculated is still false.
            comboBox_Segment.SelectedIndex = Model.OutputVariables.SegmentInDiagramsIndex;
            // Shown in the current culture, the same culture Calculate parses it with.
            textBox_DeflectionFactor.Text = Model.Loads.DeflectionFactor.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Writes the load table into the Loads arrays. Each row takes the next load slot (1 to 6)
        /// of its kind on its span; a pre-combined row goes into the _Precomb arrays, and any such
        /// row makes the loads pre-combined. An empty number cell, or one that is not a number, is 0.
        /// </summary>
        private void AssignLoads()
        {
            Loads loads = Model.Loads;
            // Every array in Loads is zeroed by reflection so that rows deleted from the table
            // leave no values behind; scalar settings keep their values.
            foreach (var property in typeof(Loads).GetProperties().Where(p => p.PropertyType.IsArray))
            {
                var array = (Array)property.GetValue(loads);
                Array.Clear(array, 0, array.Length);
            }
            loads.PreCombined = "n";
            // Per kind (0 to 3) and span, the number of slots used so far; the counter is shared
            // by case and pre-combined rows of the same kind and span.
            var slots = new int[4, 8];
            foreach (DataGridViewRow row in dataGridView_Loads.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // The item index plus one gives spans 1 to 5, then 6 for Left Cantilever and 7 for
                // Right Cantilever, matching the Segments numbering; an empty cell gives 0.
                int span = column_Span.Items.IndexOf(row.Cells[0].Value) + 1;
                int kind = column_Kind.Items.IndexOf(row.Cells[1].Value);
                // D maps to 1 through E to 6; Pre-combined maps to 7.
                int loadCase = column_Case.Items.IndexOf(row.Cells[2].Value) + 1;
                // Cells 3 to 7 become v[0] to v[4]: both magnitudes, both positions and the
                // tributary width; "2.5" becomes 2.5 and an empty cell becomes 0.
                double[] v = Enumerable.Range(3, 5).Select(c => double.TryParse(Convert.ToString(row.Cells[c].Value), out double x) ? x : 0).ToArray();
                // Pre-increment makes the first row of a kind on a span take slot 1 and the second
                // take slot 2.
                int z = ++slots[kind, span];
                bool precombined = loadCase == 7;
                if (precombined)
                    loads.PreCombined = "y";
                switch (kind)
                {
                    // Uniform rows use one magnitude, so v[1] is ignored; the two positions are
                    // its start and end.
                    case 0:
                        if (precombined)
                        {
                            loads.Uniform_Precomb[z, span] = v[0];
                            loads.StartEnd_Precomb[z, 1, span] = v[2];
                            loads.StartEnd_Precomb[z, 2, span] = v[3];
                            loads.TribWidth_Precomb[z, span] = v[4];
                        }
                        else
                        {
                            // Only the magnitude is stored per load case; the positions and width
                            // are stored per slot and span.
                            loads.Uniform[z, loadCase, span] = v[0];
                            loads.StartEnd[z, 1, span] = v[2];
                            loads.StartEnd[z, 2, span] = v[3];
                            loads.TribWidth[z, span] = v[4];
                        }
                        break;
                    case 1:
                        if (precombined)
                        {
                            loads.Variable_Precomb[z, 1, span] = v[0];
                            loads.Variable_Precomb[z, 2, span] = v[1];
                            loads.StartEndVariable_Precomb[z, 1, span] = v[2];
                            loads.StartEndVariable_Precomb[z, 2, span] = v[3];
                            loads.TribWidthVariable_Precomb[z, span] = v[4];
                        }
                        else
                        {
                            loads.Variable[z, 1, loadCase, span] = v[0];
                            loads.Variable[z, 2, loadCase, span] = v[1];
                            loads.StartEndVariable[z, 1, span] = v[2];
                            loads.StartEndVariable[z, 2, span] = v[3];
                            loads.TribWidthVariable[z, span] = v[4];
                        }
                        break;
                    // Point loads and the moments below use only the first magnitude and the first
                    // position.
                    case 2:
                        if (precombined)
                        {
                            loads.Concentrated_Precomb[z, span] = v[0];
                            loads.Dist_Precomb[z, span] = v[2];
                        }
                        else
                        {
                            loads.Concentrated[z, loadCase, span] = v[0];
                            loads.Dist[z, span] = v[2];
                        }
                        break;
                    default:
                        if (precombined)
                        {
                            loads.Moment_Precomb[z, span] = v[0];
                            loads.DistMoment_Precomb[z, span] = v[2];
                        }
                        else
                        {
                            loads.Moment[z, loadCase, span] = v[0];
                            loads.DistMoment[z, span] = v[2];
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The labels the services print for the chosen units.
        /// </summary>
        private void SetUnitLabels()
        {
            UnitsVariables units = Model.UnitsVariables;
            units.Units = (string)comboBox_Units.SelectedItem;
            // A null selection or "me" matches neither case and falls to the metric-ton labels.
            switch (units.Units)
            {
                case "us":
                    units.Feet = "ft"; units.Inches = "in"; units.Kip = "kip"; units.Ksf = "ksf"; units.K_ft = "kip-ft";
                    units.Ksi = "ksi"; units.K_per_ft = "kip/ft"; units.In2 = "in²"; units.In4 = "in⁴";
                    break;
                case "si":
                    units.Feet = "m"; units.Inches = "cm"; units.Kip = "kN"; units.Ksf = "kN/m²"; units.K_ft = "kN-m";
                    units.Ksi = "MPa"; units.K_per_ft = "kN/m"; units.In2 = "cm²"; units.In4 = "cm⁴";
                    break;
                default:
                    units.Feet = "m"; units.Inches = "cm"; units.Kip = "Tn"; units.Ksf = "Tn/m²"; units.K_ft = "Tn-m";
                    units.Ksi = "kg/cm²"; units.K_per_ft = "Tn/m"; units.In2 = "cm²"; units.In4 = "cm⁴";
                    break;
            }
        }

        /// <summary>
        /// Mono's libgdiplus paints no 24-bit bitmap on screen, so a 32-bit copy is shown.
        /// </summary>
        private static Image OnScreen(Image image) => image == null ? null : new Bitmap(image);

        public void Calculate()
        {
            calculated = false;
            AssignLoads();
            // Text that does not parse leaves the previous factor in the model.
            if (double.TryParse(textBox_DeflectionFactor.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double deflectionFactor))
                Model.Loads.DeflectionFactor = deflectionFactor;
            SetUnitLabels();
            // The combinations and their combo items are built before Calcs, which works through
            // them.
            calculationsService.LoadCombinations(Model, comboBox_Combination);
            calculationsService.Calcs(Model, Segments);
            // Set before choosing the first combination, so the SelectedIndexChanged that this
            // choice raises can already draw.
            calculated = true;
            if (comboBox_Combination.SelectedIndex < 0 && comboBox_Combination.Items.Count > 0)
                comboBox_Combination.SelectedIndex = 0;
            Redraw();
        }

        /// <summary>
        /// Draws the shear, moment and elevation diagrams of the combination and segment chosen,
        /// and the condensed sheet.
        /// </summary>
        private void Redraw()
        {
            if (!calculated)
                return;
            // Stored one-based: combo index 0 becomes 1, and no selection (-1) becomes 0.
            Model.OutputVariables.CombInDiagramsIndex = comboBox_Combination.SelectedIndex + 1;
            Model.OutputVariables.SegmentInDiagramsIndex = comboBox_Segment.SelectedIndex;
            var graphs = new GraphServices();
            GraphImages images = Model.GraphImages;
            images.GraphImage_ShearDiagram = graphs.Graph12(Model, currentDPI);
            images.GraphImage_MomentDiagram = graphs.Graph13(Model, currentDPI);
            images.GraphImage_BeamElevation = graphs.Graph14(Model, currentDPI);
            pictureBox_Shear.Image = OnScreen(images.GraphImage_ShearDiagram);
            pictureBox_Moment.Image = OnScreen(images.GraphImage_MomentDiagram);
            pictureBox_Elevation.Image = OnScreen(images.GraphImage_BeamElevation);
            // The sheet is rebuilt on every redraw, so it follows the combination and segment
            // chosen.
            pictureBox_Sheet.Image = OnScreen(new CondensedService().Condensed(Model, currentDPI));
        }

        private void comboBox_Diagrams_SelectedIndexChanged(object sender, EventArgs e)
        {
            Redraw();
        }

        private void button_Calculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Shows the combinations as LoadCombinations sets them up; on OK the live-load factor
        /// goes back into the model (the dialog keeps custom factors in the model's own tables).
        /// </summary>
        private void button_Combinations_Click(object sender, EventArgs e)
        {
            // The combinations are set up anew, so the diagrams wait for the next Calculate.
            calculated = false;
            // Unit labels are refreshed from the combo first, in the same order Calculate uses
            // before LoadCombinations.
            SetUnitLabels();
            calculationsService.LoadCombinations(Model, comboBox_Combination);
            if (Model.Calculations.CombDlg.ShowDialog(this) == DialogResult.OK)
            {
                // Of the dialog's results only F1 is copied here.
                Model.CombinationsVariables.F1 = Model.Calculations.CombDlg.F1;
            }
        }

        private void button_PrintPreview_Click(object sender, EventArgs e)
        {
            // The preview always recalculates, so the report matches the current table and grid.
            Calculate();
            // Five pages only with more than three supports and more than eight combinations: 4
            // supports with 9 combinations gives 5 pages, and 4 supports with 8 gives 4.
            Model.OutputVariables.TotalPages = Model.Geometry.NumberOfSupports > 3 && Model.Calculations.NumberOfCombs > 8 ? 5 : 4;
            printPreviewDialog.ShowDialog(this);
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each preview or print run starts again at page 1, because the previous run left page
            // advanced.
            page = 1;
        }

        /// <summary>
        /// Each page method draws its footer, sets HasMorePages and moves page on.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The header is drawn on every page before its body; the right-aligned format goes to
            // pages 1 to 4, and any page past 4 falls to Page5.
            var report = new CondensedReportService();
            var far = new StringFormat { Alignment = StringAlignment.Far };
            report.Header(Model, e);
            switch (page)
            {
                case 1: report.Page1(Model, e, currentDPI, ref page, far); break;
                case 2: report.Page2(Model, e, currentDPI, ref page, far); break;
                case 3: report.Page3(Model, e, currentDPI, ref page, far); break;
                case 4: report.Page4(Model, e, currentDPI, ref page, far); break;
                default: report.Page5(Model, e, ref page); break;
            }
        }
    }
}
