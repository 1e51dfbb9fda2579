/*
 * Plain data holders for one seismic-load calculation. SeismicLoadsModel bundles site data,
 * building geometry, per-story results, unit labels, report settings and images, and creates all
 * nine parts when it is constructed. Per-story values sit in fixed 40-slot arrays indexed from
 * zero, where index i is story i+1. GraphServices reads the heights, weights, Hx and Fx from those
 * arrays to draw the elevation, and ReportService reads the text, flag and image fields to print
 * page headers and footers.
 */
using System.Drawing;

namespace SeismicLoadsManager.Models
{
    /// <summary>
    /// Holds the story-by-story results. Each array starts as 40 zeros, one slot per story, and the
    /// scalars start at zero except SDC.
    /// </summary>
    public class Calculations
    {
        /// <summary>
        /// GraphServices takes Hx[NumberOfStories - 1] as the full drawn height, and for tall
        /// buildings Hx[n - 1] - Hx[n - 21] as the height of the top 20 stories, so it reads these
        /// entries as elevations that rise with the index.
        /// </summary>
        public double[] Hx { get; set; } = new double[40];
        public double[] Hxk { get; set; } = new double[40];
        public double[] WxHxk { get; set; } = new double[40];
        public double[] Cvx { get; set; } = new double[40];
        public double[] Fx { get; set; } = new double[40];
        public double[] Vx { get; set; } = new double[40];
        public double[] Mx { get; set; } = new double[40];
        public double[] CumulativeWx { get; set; } = new double[40];
        public double[] Fpx { get; set; } = new double[40];
        public double Sds { get; set; }
        public double Sd1 { get; set; }
        public string SDC { get; set; } = "B";
        public double Importance { get; set; }
        public double Rho { get; set; }
        public double Hn { get; set; }
        public double Ta { get; set; }
        public double CsMax { get; set; }
        public double CsMin1 { get; set; }
        public double CsMin2 { get; set; }
        public double CsMin { get; set; }
        public double Cs { get; set; }
        public double V { get; set; }
        public double M { get; set; }
        public double k { get; set; }
        public double SumWx { get; set; }
        public double SumWxHxk { get; set; }
        public double SumFx { get; set; }
    }
    public class CriteriaVariables
    {
        public string DesignCode { get; set; } = "ASCE 7-22";
    }
    public class General
    {
        public General()
        {
        }
    }
    /// <summary>
    /// Holds one level's values as scalars, where Calculations keeps the same kinds of values (Hx,
    /// Hxk, WxHxk, Fx) as per-story arrays.
    /// </summary>
    public class VDOfForcesAndAllowableElasticDrift
    {
        public int Level { get; set; }
        public double Wx { get; set; }
        public double Hx { get; set; }
        public double Hxk { get; set; }
        public double WxHxk { get; set; }
        public double Fx { get; set; }
        public double SD { get; set; }
        public double SDLimit { get; set; }
    }
    /// <summary>
    /// Holds the building system and story input. The label strings are stored apart from the
    /// values they describe, so changing one does not update the other.
    /// </summary>
    public class Geometry
    {
        public string RiskCategory { get; set; } = "II";
        public string RiskCategoryDescription { get; set; } = "All structures except those listed in Risk Categories I, III, and IV.";
        public string SFRS { get; set; } = "B";
        public string SFRS_Header { get; set; } = "Building Frame Systems";
        public string SFRS_Description { get; set; } = "Steel ordinary concentrically braced frames";
        public double R { get; set; } = 3;
        public double OmegaZero { get; set; } = 1;
        public double Cd { get; set; } = 1;
        public double Hn_Limit { get; set; } = 160;
        public string Hn_LimitLabel { get; set; } = "160";
        public string StructureType { get; set; } = "II";
        public string StructureTypeDescription { get; set; } = "Concrete moment resisting frames";
        public double Ct { get; set; } = 0.016;
        public double X { get; set; } = 0.9;
        public bool FlexibleDiaphragm { get; set; }
        /// <summary>
        /// Sets the loop bounds in GraphServices. It must be between 1 and 40, because index
        /// NumberOfStories - 1 is read from the 40-slot arrays.
        /// </summary>
        public int NumberOfStories { get; set; } = 10;
        /// <summary>
        /// Index i is story i+1. The graph scales each StoryHeight to pixels and prints each
        /// StoryWeight with no decimals.
        /// </summary>
        public double[] StoryHeight { get; set; } = new double[40];
        public double[] StoryWeight { get; set; } = new double[40];
    }
    /// <summary>
    /// Report header and footer settings. ReportService treats IncludeLogo, IncludeCompanyName and
    /// Demo as on only when they hold exactly "y", so null or "Y" count as off.
    /// </summary>
    public class GlobalVariables
    {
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
        /// <summary>
        /// ReportService reads the width and height of Watermark whenever Demo is "y", so the image
        /// must be set whenever that flag is on.
        /// </summary>
        public Image Watermark { get; set; }
        public Image WatermarkEdu { get; set; }
    }
    public class GraphImages
    {
        public Image GraphImage_Elevation { get; set; }
    }
    public class GraphVariables
    {
        public string SegmentInDiagrams { get; set; } = "Span 1";
        public string CombInDiagrams { get; set; } = "Comb 1";
        public string ShowMomentStrength { get; set; } = "n";
        public string ShowShearStrength { get; set; } = "n";
        public string SegmentInConst { get; set; } = "Span 1";
    }
    public class Seismic
    {
        public double Ss { get; set; }
        public double S1 { get; set; }
        public double Sms { get; set; }
        public double Sm1 { get; set; }
        public string SiteClass { get; set; } = "D";
        public string SiteClassDescription { get; set; } = "Medium dense sand or stiff clay";
    }
    /// <summary>
    /// Root object passed to both services; a new instance already carries the defaults of every
    /// part class.
    /// </summary>
    public class SeismicLoadsModel
    {
        public Seismic Seismic { get; set; } = new Seismic();
        public Geometry Geometry { get; set; } = new Geometry();
        public GraphVariables GraphVariables { get; set; } = new GraphVariables();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        public GraphImages GraphImages { get; set; } = new GraphImages();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        public OutputVariables OutputVariables { get; set; } = new OutputVariables();
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public Calculations Calculations { get; set; } = new Calculations();
    }
    public class OutputVariables
    {
        public int TotalPages { get; set; }
    }
    public class UnitsVariables
    {
        /// <summary>
        /// GraphServices appends Kip and Feet to its labels. If they are left null they add
        /// nothing, because string concatenation treats null as empty.
        /// </summary>
        public string Units { get; set; } = "us";
        public double UnitDivider { get; set; }
        public double InchDivider { get; set; }
        public double PsfDivider { get; set; } = 1000;
        public string Feet { get; set; }
        public string Inches { get; set; }
        public string Kip { get; set; }
        public string Ksf { get; set; }
        public string K_ft { get; set; }
        public string K_ft_per_ft { get; set; }
        public string K_in_in { get; set; }
        public string Pcf { get; set; }
        public string Ksi { get; set; }
        public string K_per_ft { get; set; }
        public string Psf { get; set; }
        public string Psf_per_ft { get; set; }
        public string In2_per_ft { get; set; }
        public string In2 { get; set; }
        public string In4 { get; set; }
    }
}
