/*
 * Holds the whole input and result state of one beam as a tree of plain mutable objects rooted at
 * BeamModel. Every group property and every array starts as a fresh instance, so a new model can
 * be indexed straight away without null checks on those members. Input groups (geometry, section
 * properties, loads, criteria, combinations) sit beside Calculations, which preallocates
 * fixed-size result arrays, and beside GlobalVariables and OutputVariables, which ReportService
 * reads when printing. Yes/no options are stored as the strings "y" and "n" rather than booleans.
 * Nothing here validates, copies or resizes data, so the array sizes set here bound every index
 * callers use.
 */
namespace BeamManager.Models
{
    /// <summary>
    /// Aggregate root; each group is created with the model. Assigning a new group object replaces
    /// the whole reference, so code still holding the old group object keeps reading its values,
    /// not the new ones.
    /// </summary>
    public class BeamModel
    {
        public Geometry Geometry { get; set; } = new Geometry();
        public Properties Properties { get; set; } = new Properties();
        public Loads Loads { get; set; } = new Loads();
        public GraphVariables GraphVariables { get; set; } = new GraphVariables();
        public GraphImages GraphImages { get; set; } = new GraphImages();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public OutputVariables OutputVariables { get; set; } = new OutputVariables();
        public Calculations Calculations { get; set; } = new Calculations();
    }

    /// <summary>
    /// Derived values kept as properties. Most one-dimensional arrays here have eight slots and
    /// most two-dimensional ones are [14, 8], so valid indexes are 0..7 and 0..13 by 0..7. Reaching
    /// past these bounds throws IndexOutOfRangeException because nothing grows the arrays.
    /// </summary>
    public class Calculations
    {
        public double[] Stiffness { get; set; } = new double[8];
        /// <summary>
        /// Three rows of eight columns, indexed [row, slot].
        /// </summary>
        public double[,] DF { get; set; } = new double[3, 8];
        /// <summary>
        /// Only seven slots, one fewer than the neighbouring arrays, so a loop over indexes 0..7
        /// would throw on this array at index 7.
        /// </summary>
        public double[] W_SW { get; set; } = new double[7];
        public double EffectiveWidth { get; set; }
        /// <summary>
        /// The per-slot arrays and the matching Max scalars below are separate properties; nothing
        /// here keeps a Max value in step with its array, so whoever fills one must also set the
        /// other.
        /// </summary>
        public double[] VuLeft { get; set; } = new double[8];
        public double[] VuRight { get; set; } = new double[8];
        public double VuLeftMax { get; set; }
        public double VuRightMax { get; set; }
        public double[] TuLeft { get; set; } = new double[8];
        public double[] TuRight { get; set; } = new double[8];
        public double TuLeftMax { get; set; }
        public double TuRightMax { get; set; }
        public double Vc_AvGreaterAvmin { get; set; }
        /// <summary>
        /// These positions default to 0, which is also a valid array index, so an unset position
        /// reads the same as index 0.
        /// </summary>
        public int J_VmaxPos { get; set; }
        public int K_VmaxPos { get; set; }
        public int J_VmaxNeg { get; set; }
        public int K_VmaxNeg { get; set; }
        /// <summary>
        /// Unlike the K_Tmax scalars below, the J_Tmax positions are arrays of eight ints.
        /// </summary>
        public int[] J_TmaxPos { get; set; } = new int[8];
        public int[] J_TmaxNeg { get; set; } = new int[8];
        public int K_TmaxPos { get; set; }
        public int K_TmaxNeg { get; set; }
        /// <summary>
        /// These strings start as null, unlike the defaulted strings later in the class, so readers
        /// must handle null before a value is assigned.
        /// </summary>
        public string Comb_VmaxPos { get; set; }
        public string Comb_VmaxNeg { get; set; }
        public string Segment_VmaxPos { get; set; }
        public string Segment_VmaxNeg { get; set; }
        /// <summary>
        /// Eight parallel arrays of eight doubles each, all zero until filled.
        /// </summary>
        public double[] X_60 { get; set; } = new double[8];
        public double[] X_61 { get; set; } = new double[8];
        public double[] X_62 { get; set; } = new double[8];
        public double[] X_63 { get; set; } = new double[8];
        public double[] X_64 { get; set; } = new double[8];
        public double[] X_65 { get; set; } = new double[8];
        public double[] X_66 { get; set; } = new double[8];
        public double[] X_67 { get; set; } = new double[8];
        public double AvSMinRatio { get; set; }
        public double VsMaxRatio { get; set; }
        public double EsEcRatio { get; set; }
        public double CBot { get; set; }
        public double CTop { get; set; }
        public double Lambda_S { get; set; }
        public double A1_Left { get; set; }
        public double A2_Left { get; set; }
        public double A3_Left { get; set; }
        public double A1_Center { get; set; }
        public double A2_Center { get; set; }
        public double A3_Center { get; set; }
        public double A1_Right { get; set; }
        public double A2_Right { get; set; }
        public double A3_Right { get; set; }
        public double B1_Left { get; set; }
        public double B2_Left { get; set; }
        public double B1_Center { get; set; }
        public double B2_Center { get; set; }
        public double B1_Right { get; set; }
        public double B2_Right { get; set; }
        public double I1_Left { get; set; }
        public double I2_Left { get; set; }
        public double I1_Center { get; set; }
        public double I2_Center { get; set; }
        public double I1_Right { get; set; }
        public double I2_Right { get; set; }
        public double D1_Left { get; set; }
        public double D2_Left { get; set; }
        public double D1_Center { get; set; }
        public double D2_Center { get; set; }
        public double D1_Right { get; set; }
        public double D2_Right { get; set; }
        /// <summary>
        /// Integer indexes defaulting to 0, again indistinguishable from a set index of 0.
        /// </summary>
        public int SminIndex { get; set; }
        public int SmaxIndex { get; set; }
        public int StirrupsLegSpacingIndex { get; set; }

        public double PhiTth { get; set; }
        public double PhiTcr { get; set; }
        public double At_s_Total_Min { get; set; }
        public double AcpRect { get; set; }
        public double PcpRect { get; set; }
        public double TorsionFactorRect { get; set; }

        public double Acp { get; set; }
        public double Pcp { get; set; }
        public double Aoh { get; set; }
        public double Ph { get; set; }

        public double X1_Torsion { get; set; }
        public double Y1_Torsion { get; set; }
        public double TorsionFactor { get; set; }
        public double Dv { get; set; }

        public double Beta_CSA { get; set; }
        public double Vc_toStartUsingAvMin { get; set; }
        public double Bt_Pos { get; set; }
        public double Bt_Neg { get; set; }

        /// <summary>
        /// Created eagerly, so constructing a BeamModel also constructs this object through
        /// Calculations.
        /// </summary>
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
        /// <summary>
        /// The combination counts start at 1, not 0.
        /// </summary>
        public int NumberOfFactoredCombs { get; set; } = 1;
        public int NumberOfServiceCombs { get; set; } = 1;
        public int NumberOfCombs { get; set; } = 1;
        /// <summary>
        /// Stored as a "y"/"n" style string with "n" as the default.
        /// </summary>
        public string DeepBeam { get; set; } = "n";
        /// <summary>
        /// Eight-slot arrays; the int arrays start at 0 and the double arrays at 0.0.
        /// </summary>
        public double[] Smin { get; set; } = new double[8];
        public double[] Smax { get; set; } = new double[8];
        public double[] SminRatio { get; set; } = new double[8];
        public double[] SmaxRatio { get; set; } = new double[8];
        public double[] BarSpacingTopLeft { get; set; } = new double[8];
        public double[] BarSpacingTopRight { get; set; } = new double[8];
        public double[] BarSpacingBottomCenter { get; set; } = new double[8];
        public int[] BarCountMin { get; set; } = new int[8];
        public int[] StirrupsLegCountMin { get; set; } = new int[8];
        public double[] StirrupsLegSpacingLeft { get; set; } = new double[8];
        public double[] StirrupsLegSpacingCenter { get; set; } = new double[8];
        public double[] StirrupsLegSpacingRight { get; set; } = new double[8];
        public double[] StirrupsLegSpacingRatio { get; set; } = new double[8];
        /// <summary>
        /// Eight string slots, each null until assigned.
        /// </summary>
        public string[] SupportType { get; set; } = new string[8];
        /// <summary>
        /// Each [14, 8] table is indexed with the first index in 0..13 and the second in 0..7;
        /// string tables start with null entries, numeric ones with zeros.
        /// </summary>
        public string[,] TorsionConsidered_Left { get; set; } = new string[14, 8];
        public string[,] TorsionConsidered_Right { get; set; } = new string[14, 8];
        public double[,] Tu_Use_Left { get; set; } = new double[14, 8];
        public double[,] Tu_Use_Right { get; set; } = new double[14, 8];
        public double[,] CombinedStress_Left { get; set; } = new double[14, 8];
        public double[,] CombinedStress_Right { get; set; } = new double[14, 8];
        public double[,] At_s_Left { get; set; } = new double[14, 8];
        public double[,] At_s_Right { get; set; } = new double[14, 8];
        public double[,] Al_min_Left { get; set; } = new double[14, 8];
        public double[,] Al_min_Right { get; set; } = new double[14, 8];
        public double[,] Al_Left { get; set; } = new double[14, 8];
        public double[,] Al_Right { get; set; } = new double[14, 8];
        public double[,] Al_Use_Left { get; set; } = new double[14, 8];
        public double[,] Al_Use_Right { get; set; } = new double[14, 8];
        public double[,] Al_Ratio { get; set; } = new double[14, 8];
        public double[,] CombinedStress_Left_Ratio { get; set; } = new double[14, 8];
        public double[,] CombinedStress_Right_Ratio { get; set; } = new double[14, 8];
        public double[,] At_s_Total_Left { get; set; } = new double[14, 8];
        public double[,] At_s_Total_Right { get; set; } = new double[14, 8];
        public double[,] At_s_Total_Left_Ratio { get; set; } = new double[14, 8];
        public double[,] At_s_Total_Right_Ratio { get; set; } = new double[14, 8];
        public double[,] Tn_Left { get; set; } = new double[14, 8];
        public double[,] Tn_Right { get; set; } = new double[14, 8];
        /// <summary>
        /// Back to eight-slot one-dimensional arrays, indexed by the second dimension's range of
        /// the tables above.
        /// </summary>
        public double[] CrushingLimit_Left { get; set; } = new double[8];
        public double[] CrushingLimit_Right { get; set; } = new double[8];
        public double[] Vc_AvSmallerAvmin_Left { get; set; } = new double[8];
        public double[] Vc_AvSmallerAvmin_Center { get; set; } = new double[8];
        public double[] Vc_AvSmallerAvmin_Right { get; set; } = new double[8];
        public double[] Al_prov { get; set; } = new double[8];
        public double[] BottomContAs_eff { get; set; } = new double[8];
        public double[] TopContAs_eff { get; set; } = new double[8];
        public double[] Av_s_Left_eff { get; set; } = new double[8];
        public double[] Av_s_Right_eff { get; set; } = new double[8];
        public double[] ShearTorsionRatio { get; set; } = new double[8];
    }

    /// <summary>
    /// F1 is kept as text ("0.5") and must be parsed before use in arithmetic. Combo and
    /// ComboService hold fifteen strings each, null until set. The user-defined factor tables
    /// differ in height: the service table has 13 rows and the factored table 12, both with six
    /// columns.
    /// </summary>
    public class CombinationsVariables
    {
        public string F1 { get; set; } = "0.5";
        public string[] Combo { get; set; } = new string[15];
        public string[] ComboService { get; set; } = new string[15];
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
    }

    /// <summary>
    /// Limit values default to zero; the LDelta limits are ints and the delta limits are doubles.
    /// The Interior and Cantilever switches default to "y" for the LDelta check and "n" for the
    /// delta check. ConcreteCode and CombinationsCode are plain text, so consumers select behaviour
    /// by comparing these exact strings.
    /// </summary>
    public class CriteriaVariables
    {
        public int Allow_LDelta_A { get; set; }
        public int Allow_LDelta_B { get; set; }
        public int Allow_LDelta_C { get; set; }
        public int Allow_LDelta_D { get; set; }
        public double Allow_delta_A { get; set; }
        public double Allow_delta_B { get; set; }
        public double Allow_delta_C { get; set; }
        public double Allow_delta_D { get; set; }
        public string Interior_LDelta { get; set; } = "y";
        public string Interior_delta { get; set; } = "n";
        public int AllowCantilever_LDelta_A { get; set; }
        public int AllowCantilever_LDelta_B { get; set; }
        public int AllowCantilever_LDelta_C { get; set; }
        public int AllowCantilever_LDelta_D { get; set; }
        public double AllowCantilever_delta_A { get; set; }
        public double AllowCantilever_delta_B { get; set; }
        public double AllowCantilever_delta_C { get; set; }
        public double AllowCantilever_delta_D { get; set; }
        public string Cantilever_LDelta { get; set; } = "y";
        public string Cantilever_delta { get; set; } = "n";
        public string ConcreteCode { get; set; } = "ACI 318-19";
        public string CombinationsCode { get; set; } = "ASCE 7-22";
    }

    public class Geometry
    {
        /// <summary>
        /// Defaults describe two supports, both "Pinned", with no cantilever at either end.
        /// </summary>
        public int NumberOfSupports { get; set; } = 2;
        public string LeftCantExists { get; set; } = "n";
        public string RightCantExists { get; set; } = "n";
        /// <summary>
        /// Eight span slots, all zero until the user enters lengths.
        /// </summary>
        public double[] SpanLength { get; set; } = new double[8];
        public string LeftSupport { get; set; } = "Pinned";
        public string RightSupport { get; set; } = "Pinned";
        public double SupportLength { get; set; } = 24;
    }

    /// <summary>
    /// Every member starts null. ReportService.Header compares IncludeLogo and IncludeCompanyName
    /// with "y" and checks Logo for null before drawing it. ReportService.Footer draws Watermark
    /// whenever Demo is "y" and WatermarkEdu whenever CoreModel.GlobalVariables.IsAcademicVersion
    /// is true, so those images must be set in those cases.
    /// </summary>
    public class GlobalVariables
    {
        public string CalcName { get; set; }
        public string CompanyName { get; set; }
        public string Project { get; set; }
        public string Engineer { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public System.Drawing.Image Logo { get; set; }
        public string IncludeLogo { get; set; }
        public string IncludeCompanyName { get; set; }
        public string Key { get; set; }
        public string Demo { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string WideScreen { get; set; }
        public string First { get; set; }
        public string UnitsGlobal { get; set; }
        public string Version { get; set; }
        public System.Drawing.Image Watermark { get; set; }
        public System.Drawing.Image WatermarkEdu { get; set; }
    }

    /// <summary>
    /// Rendered images, all null until assigned.
    /// </summary>
    public class GraphImages
    {
        public System.Drawing.Image GraphImage3b { get; set; }
        public System.Drawing.Image GraphImage6a { get; set; }
        public System.Drawing.Image GraphImage6b { get; set; }
        public System.Drawing.Image GraphImage6c { get; set; }
        public System.Drawing.Image GraphImage_ShearDiagram { get; set; }
        public System.Drawing.Image GraphImage_MomentDiagram { get; set; }
        public System.Drawing.Image GraphImage_BeamElevation { get; set; }
        public System.Drawing.Image GraphImage16 { get; set; }
        public System.Drawing.Image GraphImage16a { get; set; }
        public System.Drawing.Image GraphImage_1support { get; set; }
    }

    /// <summary>
    /// Current selections are stored as their display labels, such as "Span 1" and "Comb 1", so
    /// they match by text and not by index.
    /// </summary>
    public class GraphVariables
    {
        public string SegmentInDiagrams { get; set; } = "Span 1";
        public string CombInDiagrams { get; set; } = "Comb 1";
        public string ShowMomentStrength { get; set; } = "n";
        public string ShowShearStrength { get; set; } = "n";
        public string SegmentInConst { get; set; } = "Span 1";
    }

    /// <summary>
    /// Load tables all use seven as their first dimension and eight as their last. The _Precomb
    /// variants drop one dimension from their counterparts; for example, Uniform is [7, 7, 8] while
    /// Uniform_Precomb is [7, 8].
    /// </summary>
    public class Loads
    {
        /// <summary>
        /// A public field, not a property, unlike every other member of these classes.
        /// </summary>
        public double DeflectionFactor;
        public string PreCombined { get; set; } = "y";
        public string SegmentInLoads { get; set; } = "Span 1";
        public string SelfWeightCalc { get; set; } = "y";
        /// <summary>
        /// Three-dimensional table: first index 0..6, second 0..6, third 0..7.
        /// </summary>
        public double[,,] Uniform { get; set; } = new double[7, 7, 8];
        public double[,,] StartEnd { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth { get; set; } = new double[7, 8];
        /// <summary>
        /// The only four-dimensional table: [7, 3, 7, 8].
        /// </summary>
        public double[,,,] Variable { get; set; } = new double[7, 3, 7, 8];
        public double[,,] StartEndVariable { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable { get; set; } = new double[7, 8];
        public double[,,] Concentrated { get; set; } = new double[7, 7, 8];
        public double[,] Dist { get; set; } = new double[7, 8];
        public double[,,] Moment { get; set; } = new double[7, 7, 8];
        public double[,] DistMoment { get; set; } = new double[7, 8];
        public double[,] Uniform_Precomb { get; set; } = new double[7, 8];
        public double[,,] StartEnd_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth_Precomb { get; set; } = new double[7, 8];
        public double[,,] Variable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,,] StartEndVariable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable_Precomb { get; set; } = new double[7, 8];
        public double[,] Concentrated_Precomb { get; set; } = new double[7, 8];
        public double[,] Dist_Precomb { get; set; } = new double[7, 8];
        public double[,] Moment_Precomb { get; set; } = new double[7, 8];
        public double[,] DistMoment_Precomb { get; set; } = new double[7, 8];
        /// <summary>
        /// Defaults add up to 100 (65 + 35), but nothing here enforces that sum when either value
        /// changes.
        /// </summary>
        public int DeadPercent { get; set; } = 65;
        public int LivePercent { get; set; } = 35;
        public int LiveContinuousPercent { get; set; }
        /// <summary>
        /// Integer flag tables [7, 8] with zero defaults; the three eccentricities below are single
        /// scalars, also zero by default.
        /// </summary>
        public int[,] WTorsionApply { get; set; } = new int[7, 8];
        public int[,] STorsionApply { get; set; } = new int[7, 8];
        public int[,] PTorsionApply { get; set; } = new int[7, 8];
        public double WTorsionEcc { get; set; }
        public double STorsionEcc { get; set; }
        public double PTorsionEcc { get; set; }
        public string TorsionReduced { get; set; } = "y";
        public string Asd { get; set; } = "y";
    }

    /// <summary>
    /// Density has no initializer and starts at 0, while Area, Inertia and ElasticityModulus carry
    /// nonzero defaults.
    /// </summary>
    public class Properties
    {
        public double Density { get; set; }
        public double Area { get; set; } = 288;
        public double Inertia { get; set; } = 13824;
        public double ElasticityModulus { get; set; } = 3600;
    }
}
