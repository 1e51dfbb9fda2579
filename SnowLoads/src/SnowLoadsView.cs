/*
 * Runs a Windows Forms window for snow loads. The property grid edits a CalculationResult
 * document, and Calculate copies it into the model, runs the calculation service and draws one
 * image for each tab. The design code comes from a Criteria dialog and can be saved to a per-user
 * default file, which the constructor reads back for each new window. Images for drift cases that
 * are not included are set to null, which clears their tabs. Printing resets page in BeginPrint,
 * and each page method advances page and may change totalPages by ref.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using SnowLoadsManager.Models;
using SnowLoadsManager.Services;

namespace SnowLoads
{
    public partial class SnowLoadsView : Form
    {
        /// <summary>
        /// Set from the form's horizontal DPI in the constructor and passed to every drawing
        /// service.
        /// </summary>
        int currentDPI = 96;
        int page;
        /// <summary>
        /// Passed by ref to every page method, which may change it; BeginPrint resets only page, so
        /// whatever the page methods leave here carries into the next run.
        /// </summary>
        int totalPages = 4;

        /// <summary>
        /// Where "Save as Default" keeps the Default: in the user's application data.
        /// </summary>
        internal static readonly string DefaultFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SnowLoads", "Default.bin");

        /// <summary>
        /// The inputs the grid edits; nothing reaches the model until AssignValues copies them.
        /// </summary>
        internal CalculationResult document;

        public SnowLoadsModel Model { get; } = new SnowLoadsModel();

        public SnowLoadsView(string demo, Image watermark)
        {
            InitializeComponent();
            using (Graphics g = this.CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            Model.GlobalVariables.Demo = demo;
            Model.GlobalVariables.Watermark = watermark;
            // A new document starts from its own initial values, and only its design code may be
            // replaced from the default file.
            document = new CalculationResult();
            // Without a saved default, the document keeps its constructed design code.
            if (File.Exists(DefaultFile))
            {
                using (var stream = File.OpenRead(DefaultFile))
                {
                    // The file must hold a serialized Default or the cast throws; only designCode
                    // is taken from it.
                    document.designCode = ((Default)new BinaryFormatter().Deserialize(stream)).designCode;
                }
            }
            propertyGrid.SelectedObject = document;
        }

        private void button_Criteria_Click(object sender, EventArgs e)
        {
            // The dialog opens on the document's current code; Cancel leaves the document
            // untouched.
            using (var criteria = new Criteria { designCode = document.designCode })
            {
                if (criteria.ShowDialog(this) == DialogResult.OK)
                {
                    ApplyCriteria(criteria);
                }
            }
        }

        /// <summary>
        /// The chosen design code goes into the document; with "Save as Default" ticked it is
        /// kept for the next new window too.
        /// </summary>
        internal void ApplyCriteria(Criteria criteria)
        {
            document.designCode = criteria.designCode;
            // Only the exact value "y" saves a default; the code goes into the document either
            // way.
            if (criteria.saveDefault == "y")
            {
                // CreateDirectory does nothing when the folder already exists, and File.Create
                // replaces an earlier default.
                Directory.CreateDirectory(Path.GetDirectoryName(DefaultFile));
                using (var stream = File.Create(DefaultFile))
                {
                    new BinaryFormatter().Serialize(stream, new Default { designCode = criteria.designCode });
                }
            }
        }

        /// <summary>
        /// Copies the document into the model: the Snow and Building inputs by name, the report
        /// header's fields, the design code and the units, with the labels the services print for
        /// those units. The document's demo and key are not copied: Demo comes from the licence.
        /// </summary>
        private void AssignValues()
        {
            // Each public property P of Snow and Building is filled from the CalculationResult
            // property also named P. If that counterpart is missing, GetProperty returns null and
            // the copy throws, and the two property types must be assignable.
            foreach (object section in new object[] { Model.Snow, Model.Building })
            {
                foreach (var property in section.GetType().GetProperties())
                {
                    property.SetValue(section, typeof(CalculationResult).GetProperty(property.Name).GetValue(document));
                }
            }
            GlobalVariables global = Model.GlobalVariables;
            global.Project = document.project; global.Engineer = document.engineer; global.Description = document.description; global.CalcName = document.calcName;
            global.CompanyName = document.companyName; global.IncludeCompanyName = document.includeCompanyName; global.Address = document.address; global.City = document.city;
            global.Logo = document.logo; global.IncludeLogo = document.includeLogo;
            Model.CriteriaVariables.DesignCode = document.designCode;
            UnitsVariables units = Model.UnitsVariables;
            units.Units = document.Units;
            // US lengths stay in feet, with a divider of 1.0; "si" and any other units use 0.3048,
            // the metres in one foot.
            units.UnitDividerFeet = units.Units == "us" ? 1.0 : 0.3048;
            // Any value other than "us" or "si", null included, gets the kg labels.
            switch (units.Units)
            {
                case "us":
                    units.Feet = "ft"; units.Psf = "psf"; units.Pcf = "pcf";
                    break;
                case "si":
                    units.Feet = "m"; units.Psf = "kN/m²"; units.Pcf = "kN/m³";
                    break;
                default:
                    units.Feet = "m"; units.Psf = "kg/m²"; units.Pcf = "kg/m³";
                    break;
            }
        }

        /// <summary>
        /// Mono's libgdiplus paints no 24-bit bitmap on screen, so a 32-bit copy is shown.
        /// </summary>
        private static Image OnScreen(Image image) => image == null ? null : new Bitmap(image);

        public void Calculate()
        {
            // Copying first means every calculation sees the grid's latest edits.
            AssignValues();
            new CalculationsService().Calcs(Model);
            var graphs = new GraphServices();
            GraphImages images = Model.GraphImages;
            Building building = Model.Building;
            // Step and roof snow are always drawn; each other case depends on its included flag,
            // and both parapet images follow AtParapetIncluded.
            images.GraphImage_Step = graphs.Graph_Step(Model, currentDPI);
            images.GraphImage_PM = graphs.Graph_PM(Model, currentDPI);
            images.GraphImage_AtStep = building.AtStepIncluded ? graphs.Graph_AtStep(Model, currentDPI) : null;
            images.GraphImage_Parapet = building.AtParapetIncluded ? graphs.Graph_Parapet(Model, currentDPI) : null;
            images.GraphImage_AtParapet = building.AtParapetIncluded ? graphs.Graph_AtParapet(Model, currentDPI) : null;
            images.GraphImage_Projection = building.AtProjectionIncluded ? graphs.Graph_Projection(Model, currentDPI) : null;
            images.GraphImage_AtProjection = building.AtProjectionIncluded ? graphs.Graph_AtProjection(Model, currentDPI) : null;
            images.GraphImage_Adjacent = building.AtAdjacentIncluded ? graphs.Graph_Adjacent(Model, currentDPI) : null;
            images.GraphImage_AtAdjacent = building.AtAdjacentIncluded ? graphs.Graph_AtAdjacent(Model, currentDPI) : null;
            // OnScreen passes null through, so a case that is not included clears its picture box
            // instead of keeping an old image, while the model keeps the originals for the report.
            pictureBox_Step.Image = OnScreen(images.GraphImage_Step);
            pictureBox_PM.Image = OnScreen(images.GraphImage_PM);
            pictureBox_AtStep.Image = OnScreen(images.GraphImage_AtStep);
            pictureBox_Parapet.Image = OnScreen(images.GraphImage_Parapet);
            pictureBox_AtParapet.Image = OnScreen(images.GraphImage_AtParapet);
            pictureBox_Projection.Image = OnScreen(images.GraphImage_Projection);
            pictureBox_AtProjection.Image = OnScreen(images.GraphImage_AtProjection);
            pictureBox_Adjacent.Image = OnScreen(images.GraphImage_Adjacent);
            pictureBox_AtAdjacent.Image = OnScreen(images.GraphImage_AtAdjacent);
            // The sheet image goes only to the screen and is not stored in the model.
            pictureBox_Sheet.Image = OnScreen(new DetailedService().Detailed(Model, currentDPI));
        }

        private void button_Calculate_Click(object sender, EventArgs e)
        {
            Calculate();
        }

        private void button_PrintPreview_Click(object sender, EventArgs e)
        {
            // Recalculating first makes the preview reflect the current grid inputs.
            Calculate();
            printPreviewDialog.ShowDialog(this);
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Every preview or print starts over at page 1, while totalPages is left as it stands.
            page = 1;
        }

        /// <summary>
        /// Each page method draws its footer, sets HasMorePages and moves page on.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // A new report service is made for each page, and the header is drawn on each page
            // before its body.
            var report = new DetailedReportService();
            report.Header(Model, e);
            switch (page)
            {
                case 1: report.Page10(Model, e, ref page, ref totalPages); break;
                case 2: report.Page20(Model, e, ref page, ref totalPages); break;
                case 3: report.Page30(Model, e, ref page, ref totalPages); break;
                // Page 4 and any later page value go to Page40.
                default: report.Page40(Model, e, ref page, ref totalPages); break;
            }
        }
    }
}
