/*
 * Runs a Windows Forms window for seismic loads. A property grid edits the model's Seismic and
 * Geometry sections, and two combo boxes pick the units and the design code. Changing either
 * combo, or picking a system in the database dialog, re-reads the system's code-table row into
 * Geometry, and the field system keeps the row last found. Calculate sets the unit labels, runs
 * the calculation service and takes the height limit from that row and the seismic design
 * category, then draws the elevation and sheet images. Printing resets page in BeginPrint, and
 * each page method moves page on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DatabaseManager;
using DatabaseManager.DataManagers;
using DatabaseManager.Models;
using SeismicLoadsManager.Models;
using SeismicLoadsManager.Services;

namespace SeismicLoadsManager.Views
{
    public partial class SeismicLoadsView : Form
    {
        /// <summary>
        /// Starts at 96 and is replaced in the constructor by the form's horizontal DPI; every
        /// graph and sheet is drawn at this resolution.
        /// </summary>
        int currentDPI = 96;
        /// <summary>
        /// The next page to print: BeginPrint sets it to 1 and the page methods move it on through
        /// ref, so PrintPage knows which page it is drawing.
        /// </summary>
        int page;

        public SeismicLoadsModel Model { get; } = new SeismicLoadsModel();

        /// <summary>
        /// The code-table row of the chosen seismic force-resisting system.
        /// </summary>
        private ASCE7 system;

        /// <summary>
        /// The inputs the PropertyGrid edits: the model's Seismic and Geometry sections.
        /// </summary>
        private class Inputs
        {
            private readonly SeismicLoadsModel model;
            public Inputs(SeismicLoadsModel model) { this.model = model; }
            /// <summary>
            /// Both properties read straight through to the model, so grid edits land in it and the
            /// grid shows what it holds; the converter lets each section expand into its own
            /// fields.
            /// </summary>
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public Seismic Seismic => model.Seismic;
            [TypeConverter(typeof(ExpandableObjectConverter))]
            public Geometry Geometry => model.Geometry;
        }

        public SeismicLoadsView(string demo, Image watermark)
        {
            InitializeComponent();
            // Reading the DPI needs a Graphics for this form, and the using block disposes it at
            // once.
            using (Graphics g = this.CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            Model.GlobalVariables.Demo = demo;
            Model.GlobalVariables.Watermark = watermark;
            propertyGrid.SelectedObject = new Inputs(Model);
            // Both combos start from the model's own units and design code.
            comboBox_Units.SelectedItem = Model.UnitsVariables.Units;
            comboBox_DesignCode.SelectedItem = Model.CriteriaVariables.DesignCode;
        }

        /// <summary>
        /// Re-reads the chosen system's row for the current code and units, and takes its
        /// coefficients.
        /// </summary>
        private void ReadSystem()
        {
            // Only the exact string "ASCE 7-16" picks the 7-16 table; any other code, null
            // included, reads the 7-22 table. Both look the row up by units, system code and
            // description.
            system = Model.CriteriaVariables.DesignCode == "ASCE 7-16"
                ? DataManager.GetRowASCE_7_16<ASCE7>(Model.UnitsVariables.Units, Model.Geometry.SFRS, Model.Geometry.SFRS_Description)
                : DataManager.GetRowASCE_7_22<ASCE7>(Model.UnitsVariables.Units, Model.Geometry.SFRS, Model.Geometry.SFRS_Description);
            // With no match, system becomes null and Geometry keeps its earlier values; Calculate
            // then falls back to "NL" and 0.
            if (system != null)
            {
                // The row's own code, header and type are written back so the model names exactly
                // the row whose R, Ω0 and Cd it holds.
                Model.Geometry.SFRS = system.SystemCode;
                Model.Geometry.SFRS_Header = system.System;
                Model.Geometry.SFRS_Description = system.Type;
                Model.Geometry.R = system.R;
                Model.Geometry.OmegaZero = system.Omega;
                Model.Geometry.Cd = system.Cd;
            }
            // The grid does not see model changes by itself, so it is redrawn to show the new
            // values.
            propertyGrid.Refresh();
        }

        private void comboBox_DesignCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The row depends on the code, so the code is stored before the re-read.
            Model.CriteriaVariables.DesignCode = (string)comboBox_DesignCode.SelectedItem;
            ReadSystem();
        }

        private void comboBox_Units_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The units go into the model first because ReadSystem looks the row up by them.
            Model.UnitsVariables.Units = (string)comboBox_Units.SelectedItem;
            ReadSystem();
        }

        private void button_SelectSystem_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current units, row, design code and system code.
            using (var dialog = new SelectFromDatabase<ASCE7>(Model.UnitsVariables.Units, system, Model.CriteriaVariables.DesignCode, Model.Geometry.SFRS))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the chosen record's Type is taken; ReadSystem then looks the row up
                    // with the existing system code and this description and takes its
                    // coefficients.
                    Model.Geometry.SFRS_Description = dialog.GetSelectedRecord(row => row.ID == dialog.SelectedRecordId).Type;
                    ReadSystem();
                }
            }
        }

        /// <summary>
        /// The labels the services print for the chosen units.
        /// </summary>
        private void SetUnitLabels()
        {
            UnitsVariables units = Model.UnitsVariables;
            // Any value other than "us" or "si", null included, gets the Tn and metre labels.
            switch (units.Units)
            {
                case "us":
                    units.Kip = "kip"; units.Feet = "ft"; units.K_ft = "kip-ft";
                    break;
                case "si":
                    units.Kip = "kN"; units.Feet = "m"; units.K_ft = "kN-m";
                    break;
                default:
                    units.Kip = "Tn"; units.Feet = "m"; units.K_ft = "Tn-m";
                    break;
            }
        }

        /// <summary>
        /// Mono's libgdiplus paints no 24-bit bitmap on screen, so a 32-bit copy is shown.
        /// </summary>
        private static Image OnScreen(Image image) => image == null ? null : new Bitmap(image);

        public void Calculate()
        {
            // The labels are set before the calculation and the drawings, which print them.
            SetUnitLabels();
            // The calculation fills Model.Calculations, whose SDC picks the height limit below.
            new CalculationsService().Calcs(Model);
            // The structural height limit of the system for the seismic design category found;
            // the table has no column for category A.
            (string label, double limit) = system == null ? ("NL", 0) : Model.Calculations.SDC switch
            {
                "B" => (system.B_Label, system.B),
                "C" => (system.C_Label, system.C),
                "D" => (system.D_Label, system.D),
                "E" => (system.E_Label, system.E),
                "F" => (system.F_Label, system.F),
                _ => ("NL", 0),
            };
            // Example: SDC "D" takes the row's D_Label and D; "A", any unlisted value or no row
            // gives "NL" with 0. Both are stored before drawing because the elevation and the
            // sheet read them.
            Model.Geometry.Hn_LimitLabel = label;
            Model.Geometry.Hn_Limit = limit;
            // The model keeps the drawn image for the printed report, while the picture box shows
            // a copy.
            Model.GraphImages.GraphImage_Elevation = new GraphServices().Graph_SeismicLoads(Model, currentDPI);
            pictureBox_Elevation.Image = OnScreen(Model.GraphImages.GraphImage_Elevation);
            pictureBox_Sheet.Image = OnScreen(new DetailedService().Detailed(Model, currentDPI));
        }

        private void button_Calculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void button_PrintPreview_Click(object sender, EventArgs e)
        {
            // Recalculating first keeps the preview in step with the grid's current inputs.
            Calculate();
            // The page count goes into the model before the dialog starts printing.
            Model.OutputVariables.TotalPages = 4;
            printPreviewDialog.ShowDialog(this);
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each preview or print run starts again at page 1.
            page = 1;
        }

        /// <summary>
        /// Each page method draws its footer, sets HasMorePages and moves page on.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A fresh report service is made for each page, and the header goes on every page
            // before its body.
            var report = new DetailedReportService();
            report.Header(e, Model);
            switch (page)
            {
                case 1: report.Page10(e, Model, ref page); break;
                case 2: report.Page20(e, Model, ref page); break;
                case 3: report.Page30(e, Model, ref page); break;
                // Page 4 and any later page value draw Page40.
                default: report.Page40(e, Model, ref page); break;
            }
        }
    }
}
