/*
 * A form whose property grid edits a CalculationResult of wind-load inputs, which it copies into a
 * WindLoadsModel, calculates, draws and prints. The two combo boxes write the design code and
 * units straight into that document. Both buttons run Calculate, which copies the inputs, runs the
 * calculation, graph and detailed-sheet services in that order, and fills Model.GraphImages and
 * the three picture boxes. Printing reads only the model, so Calculate has to run first; the page
 * field carries the print position from one PrintPage event to the next.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using WindLoads.Properties;
using WindLoadsManager.Models;
using WindLoadsManager.Services;

namespace WindLoads
{
    public partial class WindLoadsView : Form
    {
        /// <summary>
        /// Horizontal screen DPI, read once in the constructor and passed to every graph and sheet
        /// render; 96 holds only until then.
        /// </summary>
        int currentDPI = 96;
        /// <summary>
        /// One-based number of the next page to print: reset by BeginPrint and moved on by the page
        /// methods through ref.
        /// </summary>
        int page;

        /// <summary>
        /// The object the property grid edits; its values reach the model only when AssignValues
        /// copies them.
        /// </summary>
        internal CalculationResult document = new CalculationResult();

        public WindLoadsModel Model { get; } = new WindLoadsModel();

        public WindLoadsView(string demo, Image watermark)
        {
            // Must come first, so the grid and combo boxes exist before the lines below set them.
            InitializeComponent();
            using (Graphics g = this.CreateGraphics())
            {
                // DpiX is truncated to an int, for example 120 on a screen scaled to 125%.
                currentDPI = (int)g.DpiX;
            }
            Model.GlobalVariables.Demo = demo;
            Model.GlobalVariables.Watermark = watermark;
            // The components-and-cladding figures that pages 30, 50 and 60 print.
            GraphImages images = Model.GraphImages;
            images.GraphImage_LoadCase1 = Resources.Wind_load_case_1;
            images.GraphImage_LoadCase2 = Resources.Wind_load_case_2;
            images.GraphImage_LoadCase3 = Resources.Wind_load_case_3;
            images.GraphImage_LoadCase4 = Resources.Wind_load_case_4;
            images.GraphImage_7deg = Resources.image__4_;
            images.GraphImage_27deg = Resources.image__5_;
            images.GraphImage_45deg = Resources.image__6_;
            images.GraphImage_60ft = Resources.image__7_;
            images.GraphImage_WallLess60ft = Resources.image__8_;
            images.GraphImage_WallGreater60ft = Resources.image__9_;
            document.DesignCode = new Default().DesignCode;
            // The grid writes edits straight into document, so they take effect only at the next
            // Calculate.
            propertyGrid.SelectedObject = document;
            comboBox_DesignCode.SelectedItem = document.DesignCode;
            comboBox_Units.SelectedItem = document.units;
        }

        private void comboBox_DesignCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            document.DesignCode = (string)comboBox_DesignCode.SelectedItem;
        }

        private void comboBox_Units_SelectedIndexChanged(object sender, EventArgs e)
        {
            document.units = (string)comboBox_Units.SelectedItem;
        }

        /// <summary>
        /// Copies the document into the model: the Wind and Building inputs it holds by name,
        /// the report header's fields, the design code and the units, with the labels the services
        /// print for those units. The document's demo and key are not copied: Demo comes from the
        /// licence.
        /// </summary>
        private void AssignValues()
        {
            // Properties are matched by name: a Wind or Building property with no public
            // CalculationResult property of that name keeps its earlier value. A matched value
            // whose type can't be assigned makes SetValue throw.
            foreach (object section in new object[] { Model.Wind, Model.Building })
            {
                foreach (var property in section.GetType().GetProperties())
                {
                    var source = typeof(CalculationResult).GetProperty(property.Name);
                    if (source != null)
                    {
                        property.SetValue(section, source.GetValue(document));
                    }
                }
            }
            GlobalVariables global = Model.GlobalVariables;
            global.Project = document.project; global.Engineer = document.engineer; global.Description = document.description; global.CalcName = document.calcName;
            global.CompanyName = document.companyName; global.IncludeCompanyName = document.includeCompanyName; global.Address = document.address; global.City = document.city;
            global.Logo = document.logo; global.IncludeLogo = document.includeLogo;
            Model.CriteriaVariables.DesignCode = document.DesignCode;
            UnitsVariables units = Model.UnitsVariables;
            units.Units = document.units;
            // Metres per foot for both metric systems; "us" keeps feet, so the divider is 1.
            units.UnitDividerFeet = units.Units == "us" ? 1.0 : 0.3048;
            switch (units.Units)
            {
                case "us":
                    units.Feet = "ft"; units.Psf = "psf"; units.Ft2 = "ft²"; units.Mph = "mph";
                    break;
                case "si":
                    units.Feet = "m"; units.Psf = "N/m²"; units.Ft2 = "m²"; units.Mph = "m/s";
                    break;
                // Covers "me" and any other string.
                default:
                    units.Feet = "m"; units.Psf = "kgf/m²"; units.Ft2 = "m²"; units.Mph = "m/s";
                    break;
            }
        }

        /// <summary>
        /// Mono's libgdiplus paints no 24-bit bitmap on screen, so a 32-bit copy is shown.
        /// </summary>
        private static Image OnScreen(Image image) => image == null ? null : new Bitmap(image);

        public void Calculate()
        {
            AssignValues();
            // Each run starts from new Calculations, so no coefficient of an earlier run stays.
            Model.Calculations = new Calculations();
            // Fills Model.Calculations from the copied inputs; the graph and sheet services below
            // read those results, so this call must run before them.
            new CalculationsService().Calcs(Model);
            var graphs = new GraphServices();
            GraphImages images = Model.GraphImages;
            images.GraphImage_Plan = graphs.Graph_Plan(Model, currentDPI);
            images.GraphImage_Elevation = graphs.Graph_Elevation(Model, currentDPI);
            // The white plan and elevation are stored in the model but not shown on screen.
            images.GraphImage_Plan_White = graphs.Graph_Plan_White(Model, currentDPI);
            images.GraphImage_Elevation_White = graphs.Graph_Elevation_White(Model, currentDPI);
            pictureBox_Plan.Image = OnScreen(images.GraphImage_Plan);
            pictureBox_Elevation.Image = OnScreen(images.GraphImage_Elevation);
            // The sheet image goes only to the picture box and is not kept in the model.
            pictureBox_Sheet.Image = OnScreen(new DetailedService().Detailed(Model, currentDPI));
        }

        private void button_Calculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void button_PrintPreview_Click(object sender, EventArgs e)
        {
            // Recalculating first makes the preview show the current grid values, not those of the
            // last Calculate.
            Calculate();
            // Six, matching the six page cases switched on below.
            Model.OutputVariables.TotalPages = 6;
            printPreviewDialog.ShowDialog(this);
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Each print run starts here, so a second print from the preview window begins again
            // at page 1.
            page = 1;
        }

        /// <summary>
        /// Each page method draws its footer, sets HasMorePages and moves page on.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var report = new DetailedReportService();
            // The header is drawn on every page, before the page body.
            report.Header(e, Model);
            switch (page)
            {
                case 1: report.Page10(e, Model, ref page); break;
                case 2: report.Page20(e, Model, ref page); break;
                case 3: report.Page30(e, Model, ref page); break;
                case 4: report.Page40(e, Model, ref page); break;
                case 5: report.Page50(e, Model, ref page); break;
                // Catches page 6 and any higher value, so a counter that runs past 6 prints Page60
                // again.
                default: report.Page60(e, Model, ref page); break;
            }
        }
    }
}
