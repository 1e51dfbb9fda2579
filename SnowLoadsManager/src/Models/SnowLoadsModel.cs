/*
 * Holds the data for one snow-load job as plain property bags, with no logic of their own.
 * SnowLoadsModel is the root object. It builds one instance of each section, so a new model never
 * has a null section. Calling code fills the input sections (Building, Snow, CriteriaVariables,
 * UnitsVariables) and writes results into Calculations and GraphImages. ReportService reads
 * GlobalVariables to draw the page header and footer. Several switches are strings, and the report
 * code tests them against "y".
 */
using Combinations;
using System.Drawing;

namespace SnowLoadsManager.Models
{
    /// <summary>
    /// Output store for the computed results. Each group of properties, set apart by a blank line,
    /// belongs to one roof case, and the suffix on each name (_Step, _Parapet, _Projection,
    /// _Adjacent) says which case. Nothing here computes or checks anything. Values stay at 0 until
    /// the calculation code sets them, so a report drawn before a run shows zeros.
    /// </summary>
    public class Calculations
    {
        public double InchConverter { get; set; }
        public double Pf { get; set; }
        public double Pm { get; set; }
        public double PmMax { get; set; }
        public double SlopeAngle { get; set; }
        /// <summary>
        /// The type is written in full because the imported namespace and the class share the name
        /// Combinations. A fresh instance is created with each Calculations object, so it starts
        /// non-null, but a caller can replace it.
        /// </summary>
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
        public int NumberOfCombs { get; set; } = 1;
        public double Ce { get; set; } = 0.90;
        public double Ct { get; set; } = 1.00;
        public double Importance { get; set; } = 1.0;
        public double Cs { get; set; }
        public double Ps { get; set; }
        public double Prs { get; set; }
        public double Pf_Bal { get; set; }

        public double Density { get; set; }

        public double Hb { get; set; }
        public double Hb_Drift { get; set; }

        /// <summary>
        /// The _Step group has a leeward, windward and single drift length, a calculated copy of
        /// Hdl_Step, and a text value in Hd_Step_Controls. The _Adjacent group follows the same
        /// pattern. All of these are plain setters, so nothing keeps them consistent with one
        /// another.
        /// </summary>
        public double Hc_Step { get; set; }
        public double HcHbRatio_Step { get; set; }
        public double Hdw_Step { get; set; }
        public double Hdl_Step { get; set; }
        public double Hdl_Step_Calculated { get; set; }
        public double Hd_Step { get; set; }
        public double Pd_Step { get; set; }
        public double DriftLength_Step { get; set; }
        public double DriftLength_Leeward_Step { get; set; }
        public double DriftLength_Windward_Step { get; set; }
        public double Ptotal_Step { get; set; }
        public double Hdtotal_Step { get; set; }
        public string Hd_Step_Controls { get; set; }

        public double Hc_Parapet { get; set; }
        public double HcHbRatio_Parapet { get; set; }
        public double Hdw_Parapet { get; set; }
        public double Hdl_Parapet { get; set; }
        public double Hd_Max_Parapet { get; set; }
        public double Hd_Parapet { get; set; }
        public double Pd_Parapet { get; set; }
        public double DriftLength_Parapet { get; set; }
        public double Ptotal_Parapet { get; set; }
        public double Hdtotal_Parapet { get; set; }

        public double Hc_Projection { get; set; }
        public double HcHbRatio_Projection { get; set; }
        public double Hdw_Projection { get; set; }
        public double Hdl_Projection { get; set; }
        public double Hd_Max_Projection { get; set; }
        public double Hd_Projection { get; set; }
        public double Pd_Projection { get; set; }
        public double DriftLength_Projection { get; set; }
        public double DriftLength_Leeward_Projection { get; set; }
        public double DriftLength_Windward_Projection { get; set; }
        public double Ptotal_Projection { get; set; }
        public double Hdtotal_Projection { get; set; }

        public double Hc_Adjacent { get; set; }
        public double HcHbRatio_Adjacent { get; set; }
        /// <summary>
        /// The Adjacent case stores several quantities twice, once plain and once with a _noS
        /// suffix. The two sets are independent properties, so writing one never updates the other.
        /// </summary>
        public double Hdw_Adjacent_noS { get; set; }
        public double Hdw_Adjacent { get; set; }
        public double Hdl_Adjacent_noS { get; set; }
        public double Hdl_Adjacent { get; set; }
        public double Hdl_Adjacent_Calculated { get; set; }
        public double Hd_Max_Adjacent { get; set; }
        public double Hd_Adjacent_noS { get; set; }
        public double Hd_Adjacent { get; set; }
        public double Pd_Adjacent { get; set; }
        public double DriftLength_Adjacent_noS { get; set; }
        public double DriftLength_Adjacent { get; set; }
        public double DriftLength_Leeward_Adjacent_noS { get; set; }
        public double DriftLength_Windward_Adjacent_noS { get; set; }
        public double DriftLength_Leeward_Adjacent { get; set; }
        public double DriftLength_Windward_Adjacent { get; set; }
        public double Ptotal_Adjacent { get; set; }
        public double Hdtotal_Adjacent { get; set; }

        public string Hd_Adjacent_Controls { get; set; }

        public double Pf_Overhang { get; set; }
        public double Pf_Valley { get; set; }

        public double P1 { get; set; }
        public double P2 { get; set; }
        public double P3 { get; set; }
        public double P4 { get; set; }
        public double X { get; set; }
    }


    /// <summary>
    /// Root object that groups every section of one job. Each section is created here with its own
    /// defaults. Replacing a section through its setter swaps the whole object, including its
    /// defaults.
    /// </summary>
    public class SnowLoadsModel
    {
        public Building Building { get; set; } = new Building();
        public Snow Snow { get; set; } = new Snow();
        public GraphImages GraphImages { get; set; } = new GraphImages();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public Calculations Calculations { get; set; } = new Calculations();
    }

    /// <summary>
    /// Defaults to a design code name. Nothing in this model checks it or ties it to the thermal
    /// fields in Building.
    /// </summary>
    public class CriteriaVariables
    {
        public string DesignCode { get; set; } = "ASCE 7-22";
    }

    /// <summary>
    /// Report and application settings. ReportService.Header reads the logo, company, address and
    /// project fields. Footer reads Demo, Watermark and WatermarkEdu. IncludeLogo,
    /// IncludeCompanyName and Demo only take effect when they equal the exact lower-case string
    /// "y". Any other value, including null, counts as off.
    /// </summary>
    public class GlobalVariables
    {

        //Application base
        public string Project { get; set; }
        public string Engineer { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string CalcName { get; set; }
        public Image Logo { get; set; }
        public string IncludeLogo { get; set; }
        public string IncludeCompanyName { get; set; }
        public string CompanyName { get; set; }
        public string Key { get; set; }
        public string Demo { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string WideScreen { get; set; }
        public string First { get; set; }
        public string UnitsGlobal { get; set; }
        public string Version { get; set; }
        public Image Watermark { get; set; }
        public Image WatermarkEdu { get; set; }
    }

    /// <summary>
    /// Holds one image slot for each roof case, an At variant for each, and one more for PM. All
    /// slots start null until the drawing code fills them.
    /// </summary>
    public class GraphImages
    {
        //Images
        public Image GraphImage_Step { get; set; }
        public Image GraphImage_Parapet { get; set; }
        public Image GraphImage_Projection { get; set; }
        public Image GraphImage_Adjacent { get; set; }
        public Image GraphImage_AtStep { get; set; }
        public Image GraphImage_AtParapet { get; set; }
        public Image GraphImage_AtProjection { get; set; }
        public Image GraphImage_AtAdjacent { get; set; }
        public Image GraphImage_PM { get; set; }
    }

    /// <summary>
    /// Category codes and their descriptions are stored as separate strings with matching defaults.
    /// Changing one without the other leaves the text out of step with the code.
    /// </summary>
    public class Snow
    {
        public double Pg { get; set; } = 25;
        public string RoughnessCategory { get; set; } = "C";
        public string RoughnessDescription { get; set; } = "Open areas with scattered obstructions";
        public string ExposureCategory { get; set; } = "Fully";
        public string ExposureDescription { get; set; } = "Fully Exposed - Exposed on all sides with no shelter";

    }
    /// <summary>
    /// Building inputs with default values. The four Included flags switch the Step, Parapet,
    /// Projection and Adjacent cases, which match the suffixes in Calculations and the At images in
    /// GraphImages.
    /// </summary>
    public class Building
    {
        /// <summary>
        /// Two thermal condition and description pairs are kept side by side, one with a _16 suffix
        /// and one with _22. Both default to condition "A" but carry different descriptions, so
        /// they must be edited as separate pairs.
        /// </summary>
        public string ThermalCondition_16 { get; set; } = "A";
        public string ThermalDescription_16 { get; set; } = "All structures except in other conditions";
        public string ThermalCondition_22 { get; set; } = "A";
        public string ThermalDescription_22 { get; set; } = "Heated structures with unventilated roofs";
        /// <summary>
        /// Uses the same "y" string style as the other flags rather than a bool. Ct_UserDefined
        /// sits beside it with a default of 1.0.
        /// </summary>
        public string Ct_Calculated { get; set; } = "y";
        public double Ct_UserDefined { get; set; } = 1.0;
        public string RiskCategory { get; set; } = "II";
        public string RiskCategoryDescription { get; set; } = "All structures except those listed in Risk Categories I, III, and IV";
        public double RoofSlope { get; set; } = 0.25;
        public double W { get; set; } = 100;
        public bool Slippery { get; set; } = true;
        public bool AtStepIncluded { get; set; } = true;
        public bool AtParapetIncluded { get; set; } = true;
        public bool AtProjectionIncluded { get; set; } = true;
        public bool AtAdjacentIncluded { get; set; } = true;
        public double Lu { get; set; } = 200;
        public double Ll { get; set; } = 200;
        public double Ho { get; set; } = 11.1;
        public double W2 { get; set; } = 0.55;
        public double L { get; set; } = 200;
        public double Hp { get; set; } = 12;
        public double Lleft { get; set; } = 200;
        public double Lright { get; set; } = 200;
        public double Hpr { get; set; } = 11.1;
        public double Lup { get; set; } = 200;
        public double Llow { get; set; } = 200;
        public double H { get; set; } = 18;
        public double S { get; set; } = 12;
    }

    /// <summary>
    /// Units starts as "us". The unit label strings below have no defaults and stay null until
    /// something assigns them.
    /// </summary>
    public class UnitsVariables
    {
        //Calculations
        public string Units { get; set; } = "us";

        //Static
        public string Feet { get; set; }
        public string Inches { get; set; }
        public string In2 { get; set; }
        public string In3 { get; set; }
        public string In4 { get; set; }
        public string Kip { get; set; }
        public string Ksf { get; set; }
        public string K_ft { get; set; }
        public string Pcf { get; set; }
        public string Ksi { get; set; }
        public string Psi { get; set; }
        public string K_per_ft { get; set; }
        public string Psf { get; set; }
        /// <summary>
        /// Both dividers start at the values that go with the default "us" units. Nothing in this
        /// class changes them when Units changes.
        /// </summary>
        public double UnitDivider { get; set; } = 12.0;
        public double UnitDividerFeet { get; set; } = 1.0;
    }
}
