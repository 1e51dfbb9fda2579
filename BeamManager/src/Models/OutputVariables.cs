/*
 * Holds the computed results of a multi-span beam analysis and design as one mutable bag of public
 * properties: material scalars, strength factors and many fixed-size arrays allocated at
 * construction. No method here fills or reads them. Every numeric array starts with all elements
 * zero. An array property hands back its one stored instance, so writing an element changes shared
 * state without calling the setter. Most arrays have an extent of 8. The load-result arrays come
 * in a 7-wide set and a 14-wide factored set, and the shapes order their dimensions differently,
 * so each index must follow its array's own shape.
 */
namespace BeamManager.Models
{
	public class OutputVariables
	{

		/// <summary>
		/// Compile-time constants, unlike the settable Phi properties below: their values are
		/// copied into callers at build time and are the same for every instance.
		/// </summary>
		public const double Phi_c = 0.65;
		public const double Phi_s = 0.85;

		/// <summary>
		/// Per-instance factor with a default, so one result object can change it without affecting
		/// another.
		/// </summary>
		public double PhiM { get; set; } = 0.9;

		public double PhiV { get; set; } = 0.75;

		public double PhiT { get; set; } = 0.75;
		/// <summary>
		/// Kept apart from PhiV although both default to 0.75; assigning one leaves the other
		/// unchanged.
		/// </summary>
		public double PhiV_use { get; set; } = 0.75;

		public int NumberOfSegments { get; set; }

		public double Ec { get; set; }

		public double Es { get; set; }

		public double Fr { get; set; }

		public double Beta1 { get; set; }

		public double SpanLengthMin { get; set; }

		/// <summary>
		/// The [3, 8] arrays here and below share one shape, so entry [i, s] of NeutralAxis,
		/// Igross, Icr, Mcr and the McrMa and Ieff families line up for the same i and s; i runs
		/// from 0 to 2.
		/// </summary>
		public double[,] NeutralAxis { get; set; } = new double[3, 8];

		public double[,] Igross { get; set; } = new double[3, 8];

		public double[,] Icr { get; set; } = new double[3, 8];

		public double[,] Mcr { get; set; } = new double[3, 8];

		public double[,] McrMaDead { get; set; } = new double[3, 8];

		public double[,] McrMaDeadPlusLive { get; set; } = new double[3, 8];

		public double[,] McrMaLiveSustained { get; set; } = new double[3, 8];

		public double[,] McrMaDeadPlusLiveRoof { get; set; } = new double[3, 8];

		public double[,] McrMaDeadPlusSnow { get; set; } = new double[3, 8];

		public double[,] McrMaDeadPlusWind { get; set; } = new double[3, 8];

		public double[,] IeffDead { get; set; } = new double[3, 8];

		public double[,] IeffDeadPlusLive { get; set; } = new double[3, 8];

		public double[,] IeffLiveSustained { get; set; } = new double[3, 8];

		public double[,] IeffDeadPlusLiveRoof { get; set; } = new double[3, 8];

		public double[,] IeffDeadPlusSnow { get; set; } = new double[3, 8];

		public double[,] IeffDeadPlusWind { get; set; } = new double[3, 8];

		/// <summary>
		/// Length 8 matches the second extent of the [3, 8] Ieff arrays, giving one entry per value
		/// of that index.
		/// </summary>
		public double[] IeffAvgDead { get; set; } = new double[8];

		public double[] IeffAvgDeadPlusLive { get; set; } = new double[8];

		public double[] IeffAvgLiveSustained { get; set; } = new double[8];

		public double[] IeffAvgDeadPlusLiveRoof { get; set; } = new double[8];

		public double[] IeffAvgDeadPlusSnow { get; set; } = new double[8];

		public double[] IeffAvgDeadPlusWind { get; set; } = new double[8];

		/// <summary>
		/// Combines the leading extent 3 of the section arrays with the [7, 8] shape of the 7-wide
		/// load results.
		/// </summary>
		public double[,,] Sum { get; set; } = new double[3, 7, 8];

		/// <summary>
		/// Puts the 8 extent first, the reverse of V and M where it is last. For example, reusing a
		/// V-style [combination, span] order with a span index of 7 throws
		/// IndexOutOfRangeException, and smaller indices read the wrong cell.
		/// </summary>
		public double[,] M_Support { get; set; } = new double[8, 7];

		/// <summary>
		/// V, M, T, both slopes and Delta share shape [68, 7, 8]. Their first extent matches XPoint
		/// [68, 8], so row r of any of them pairs with XPoint[r, s] for the same last index s.
		/// </summary>
		public double[,,] V { get; set; } = new double[68, 7, 8];

		public double[,,] M { get; set; } = new double[68, 7, 8];

		public double[,,] T { get; set; } = new double[68, 7, 8];

		public double[,,] SlopeLeft { get; set; } = new double[68, 7, 8];

		public double[,,] SlopeRight { get; set; } = new double[68, 7, 8];

		public double[,,] Delta { get; set; } = new double[68, 7, 8];

		/// <summary>
		/// Same [7, 8] shape as Delta with its first dimension dropped.
		/// </summary>
		public double[,] MaxDelta { get; set; } = new double[7, 8];

		/// <summary>
		/// Two arrays of the same [8, 14] shape; writing an element of one leaves the other
		/// unchanged.
		/// </summary>
		public double[,] _Mu_Support { get; set; } = new double[8, 14];

		public double[,] _Mu_SupportUse { get; set; } = new double[8, 14];

		/// <summary>
		/// These [68, 14, 8] arrays are the 14-wide counterparts of V, T and M. A middle index from
		/// 7 to 13 is valid here but throws on the 7-wide arrays.
		/// </summary>
		public double[,,] _Vu { get; set; } = new double[68, 14, 8];

		public double[,,] _Tu { get; set; } = new double[68, 14, 8];

		public double[,,] _Mu { get; set; } = new double[68, 14, 8];

		public double[,,] _Vs { get; set; } = new double[68, 14, 8];

		public double[,,] _Ms { get; set; } = new double[68, 14, 8];

		/// <summary>
		/// Middle extent is 13, so valid indices run 0 to 12; an index of 13 that works on _Mu
		/// throws IndexOutOfRangeException here.
		/// </summary>
		public double[,,] AsReq { get; set; } = new double[68, 13, 8];

		public double[,,] AsMin { get; set; } = new double[68, 13, 8];

		public double[] AsMinRatio { get; set; } = new double[8];

		public double[] AsMaxRatio { get; set; } = new double[8];

		public double AsMinRatioMaximum { get; set; }

		public double AsMaxRatioMaximum { get; set; }

		/// <summary>
		/// One entry per position on the extent-8 axis, all zero until assigned.
		/// </summary>
		public double[] AsReqPos { get; set; } = new double[8];

		public double[] AsMinPos { get; set; } = new double[8];

		public double[] AsReqNeg { get; set; } = new double[8];

		public double[] AsMinNeg { get; set; } = new double[8];

		public double[] AsProvPos { get; set; } = new double[8];

		public double[] AsProvNeg { get; set; } = new double[8];

		public double[,] XPoint { get; set; } = new double[68, 8];

		/// <summary>
		/// These [14, 8] summaries put the 14-wide index first, the opposite order from Ru and
		/// _Mu_Support, which are [8, 14].
		/// </summary>
		public double[,] Vu_MaxAbs { get; set; } = new double[14, 8];

		public double[,] Mu_MaxAbs { get; set; } = new double[14, 8];

		public double[,] Mu_MaxPos { get; set; } = new double[14, 8];

		/// <summary>
		/// Has 14 entries, like the other AllSpans arrays, one per factored combination.
		/// </summary>
		public double[] Mu_MaxPosAllSpans { get; set; } = new double[14];

		public double[,] Vu_MaxPos { get; set; } = new double[14, 8];

		public double[] Vu_MaxPosAllSpans { get; set; } = new double[14];

		public double[,] MmaxPosService { get; set; } = new double[14, 8];

		/// <summary>
		/// 7-wide twin of the 14-wide MmaxPosService; indices 7 to 13 exist only on the latter.
		/// </summary>
		public double[,] MmaxPosUnfactored { get; set; } = new double[7, 8];

		public double[,] Mu_MaxNeg { get; set; } = new double[14, 8];

		public double[,] Mu_MaxNegLeft { get; set; } = new double[14, 8];

		public double[,] Mu_MaxNegRight { get; set; } = new double[14, 8];

		public double[] Mu_MaxNegAllSpans { get; set; } = new double[14];

		public double[,] Vu_MaxNeg { get; set; } = new double[14, 8];

		public double[] Vu_MaxNegAllSpans { get; set; } = new double[14];

		/// <summary>
		/// Ru_Service and Ru keep the support-first order [8, 14], and R keeps it with 7 columns,
		/// matching M_Support.
		/// </summary>
		public double[,] Ru_Service { get; set; } = new double[8, 14];

		public double[,] Ru { get; set; } = new double[8, 14];

		public double[,] R { get; set; } = new double[8, 7];

		public double[] TuMaxAbs { get; set; } = new double[8];

		/// <summary>
		/// These selector indices default to 1, not 0, so before assignment they point at the
		/// second slot of any array they index.
		/// </summary>
		public int SpanReinf { get; set; } = 1;

		public int SegmentInDiagramsIndex { get; set; } = 1;

		public int CombInDiagramsIndex { get; set; } = 1;

		public int SpanConst { get; set; } = 1;

		public int SpanTest { get; set; } = 1;

		public int J_MmaxPos { get; set; } = 1;

		public int K_MmaxPos { get; set; } = 1;

		/// <summary>
		/// Null until assigned, so calling a string method on one before then throws
		/// NullReferenceException.
		/// </summary>
		public string Comb_MmaxPos { get; set; }
		public string Comb_MmaxNeg { get; set; }

		public string Segment_MmaxPos { get; set; }
		public string Segment_MmaxNeg { get; set; }
		public string Segment_MmaxDeflection { get; set; }

		public int I_MmaxNeg { get; set; } = 1;

		public int I_MmaxNegLeft { get; set; } = 1;

		public int I_MmaxNegRight { get; set; } = 1;

		public int J_MmaxNeg { get; set; } = 1;

		public int K_MmaxNeg { get; set; } = 1;

		/// <summary>
		/// Defaults to 0, unlike the neighbouring I, J and K indices that default to 1.
		/// </summary>
		public int Location_MmaxNeg { get; set; } = 0;

		/// <summary>
		/// Numeric diameters per position, zero until set; the matching sizes in Reinforcement are
		/// held as text labels such as "#5".
		/// </summary>
		public double[] TopContBarDiameter { get; set; } = new double[8];

		public double[] TopLeftBarDiameter { get; set; } = new double[8];

		public double[] TopRightBarDiameter { get; set; } = new double[8];

		public double[] BottomCenterBarDiameter { get; set; } = new double[8];

		public double[] BottomContBarDiameter { get; set; } = new double[8];

		public double[] StirrupsLeftDiameter { get; set; } = new double[8];

		public double[] StirrupsCenterDiameter { get; set; } = new double[8];

		public double[] StirrupsRightDiameter { get; set; } = new double[8];

		/// <summary>
		/// First extent is 64, not the 68 of XPoint, so rows 64 to 67 that exist there throw
		/// IndexOutOfRangeException here.
		/// </summary>
		public double[,] TensionAs { get; set; } = new double[64, 8];

		public double[] TopContAs { get; set; } = new double[8];

		public double[] TopLeftAs { get; set; } = new double[8];

		public double[] Rho_Left { get; set; } = new double[8];

		public double[] TopRightAs { get; set; } = new double[8];

		public double[] Rho_Right = new double[8];

		public double[] BottomContAs { get; set; } = new double[8];

		public double[] BottomCenterAs { get; set; } = new double[8];

		public double[] Rho_Center { get; set; } = new double[8];

		public double[] TopLeftBarLd { get; set; } = new double[8];

		public double[] TopRightBarLd { get; set; } = new double[8];

		public double[] BottomCenterBarLd { get; set; } = new double[8];

		public double[] StirrupsLeftAs { get; set; } = new double[8];

		public double[] StirrupsCenterAs { get; set; } = new double[8];

		public double[] StirrupsRightAs { get; set; } = new double[8];

		/// <summary>
		/// Center stirrup count lives here and starts at 0, while the left and right counts sit in
		/// Reinforcement with a default of 2.
		/// </summary>
		public int[] StirrupsBarCountCenter { get; set; } = new int[8];

		/// <summary>
		/// The P0 arrays share shape [7, 8]; the arrays from Strain on add a middle extent of 8 to
		/// it.
		/// </summary>
		public double[,] K_P0 { get; set; } = new double[7, 8];

		public double[,] Fs_P0 { get; set; } = new double[7, 8];

		public double[,] Ms_P0 { get; set; } = new double[7, 8];

		public double[,] Is_P0 { get; set; } = new double[7, 8];

		public double[,] Fc_P0 { get; set; } = new double[7, 8];

		public double[,] Mc_P0 { get; set; } = new double[7, 8];

		public double[,] Mn_P0 { get; set; } = new double[7, 8];

		/// <summary>
		/// The middle and last extents are both 8, so swapping those two indices never throws; it
		/// just reads a different cell.
		/// </summary>
		public double[,,] Strain { get; set; } = new double[7, 8, 8];

		public double[,,] SteelStress { get; set; } = new double[7, 8, 8];

		public double[,,] ConcStress { get; set; } = new double[7, 8, 8];

		public double[,,] Fs { get; set; } = new double[7, 8, 8];

		public double[,,] Ms { get; set; } = new double[7, 8, 8];

		public double[,,] Is { get; set; } = new double[7, 8, 8];

		public string ConcDistributionLabel { get; set; }

		public string SteelDistributionLabel { get; set; }

		/// <summary>
		/// Shares the [3, 8] shape of the section arrays near the top.
		/// </summary>
		public double[,] Av_s_Min { get; set; } = new double[3, 8];

		public double[] Av_s_Left { get; set; } = new double[8];

		public double[] Av_s_Right { get; set; } = new double[8];

		public double[] Av_s_Center { get; set; } = new double[8];

		public double MMaxPos { get; set; }

		public double MMaxNeg { get; set; }

		public double AsMinCodePos { get; set; }

		public double AsMinCodeNeg { get; set; } = 0.0;

		public double AsMax { get; set; } = 0.0;

		public double D { get; set; } = 0.0;

		public double Vc { get; set; } = 0.0;

		public double PhiVsMax { get; set; } = 0.0;

		public double AvS_Min { get; set; } = 0.0;

		public double StirrupsSpacingRatio { get; set; } = 0.0;

		/// <summary>
		/// Per-position spacing limits for the left, center and right zones, each zero until
		/// assigned.
		/// </summary>
		public double[] StirrupsMaxSpacingLeft { get; set; } = new double[8];

		public double[] StirrupsMaxSpacingCenter { get; set; } = new double[8];

		public double[] StirrupsMaxSpacingRight { get; set; } = new double[8];

		public double[] StirrupsMaxLegSpacingLeft { get; set; } = new double[8];

		public double[] StirrupsMaxLegSpacingCenter { get; set; } = new double[8];

		public double[] StirrupsMaxLegSpacingRight { get; set; } = new double[8];

		public double[] StirrupsMaxSpacingTotal_Left { get; set; } = new double[8];

		public double[] StirrupsMaxSpacingTotal_Right { get; set; } = new double[8];

		/// <summary>
		/// Plain storage for each zone's shear values: assigning Vc_Left does not update Vn_Left or
		/// PhiVc_Left, so every related entry must be written explicitly.
		/// </summary>
		public double[] Vs_Left { get; set; } = new double[8];

		public double[] Vs_Center { get; set; } = new double[8];

		public double[] Vs_Right { get; set; } = new double[8];

		public double[] Vc_Left { get; set; } = new double[8];

		public double[] Vc_Center { get; set; } = new double[8];

		public double[] Vc_Right { get; set; } = new double[8];

		public double[] Vn_Left { get; set; } = new double[8];

		public double[] Vn_Center { get; set; } = new double[8];

		public double[] Vn_Right { get; set; } = new double[8];

		public double[] PhiVc_Left { get; set; } = new double[8];

		public double[] PhiVc_Center { get; set; } = new double[8];

		public double[] PhiVc_Right { get; set; } = new double[8];

		public double[] PhiVs_Left { get; set; } = new double[8];

		public double[] PhiVs_Center { get; set; } = new double[8];

		public double[] PhiVs_Right { get; set; } = new double[8];

		public double[] PhiVn_Left { get; set; } = new double[8];

		public double[] PhiVn_Center { get; set; } = new double[8];

		public double[] PhiVn_Right { get; set; } = new double[8];

		/// <summary>
		/// Shape [9, 8]; its first extent of 9 matches no other array here.
		/// </summary>
		public double[,] Deflection { get; set; } = new double[9, 8];

		public double MaxDeflectionLiveSnowWind { get; set; }

		public double MaxDeflectionLive { get; set; }

		public double MaxDeflectionLT { get; set; }

		/// <summary>
		/// These indices default to 0, unlike the selector indices above that start at 1.
		/// </summary>
		public int K_maxDeflectionLiveSnowWind { get; set; }

		public int K_maxDeflectionLive { get; set; }

		public int K_maxDeflectionLT { get; set; }

		public int KSupp_maxDeflectionLT { get; set; }

		public int LDeltaControls { get; set; }

		public double DeflectionRatio_A { get; set; }

		public double DeflectionRatio_B { get; set; }

		public double DeflectionRatio_C { get; set; }

		public double DeflectionRatio_D { get; set; }

		/// <summary>
		/// Null until assigned, like the other result labels.
		/// </summary>
		public string DeflectionInteriorControls { get; set; }

		public int DeflectionCondensed { get; set; }

		public int TotalPages { get; set; }

		/// <summary>
		/// The A and B factor sets come as [7, 8] tables, length-8 Pre arrays and Full variants;
		/// each is a separate array, so filling one leaves the others zero.
		/// </summary>
		public double[,] FactorA { get; set; } = new double[7, 8];

		public double[,] FactorB { get; set; } = new double[7, 8];

		public double[] FactorA_Pre { get; set; } = new double[8];

		public double[] FactorB_Pre { get; set; } = new double[8];

		public double[,] FactorAFull { get; set; } = new double[7, 8];

		public double[,] FactorBFull { get; set; } = new double[7, 8];

		public double[] FactorA_PreFull { get; set; } = new double[8];

		public double[] FactorB_PreFull { get; set; } = new double[8];

		/// <summary>
		/// The initializer gives each instance its own array, with element 0 equal to 0 and
		/// elements 1 through 7 equal to 2.
		/// </summary>
		public double[] Lambda { get; set; } = { 0, 2, 2, 2, 2, 2, 2, 2 };

		/// <summary>
		/// Four parallel length-8 arrays, one per letter, matching the four DeflectionRatio
		/// scalars.
		/// </summary>
		public double[] AllowDelta_LDelta_A { get; set; } = new double[8];

		public double[] AllowDelta_LDelta_B { get; set; } = new double[8];

		public double[] AllowDelta_LDelta_C { get; set; } = new double[8];

		public double[] AllowDelta_LDelta_D { get; set; } = new double[8];
	}
}
