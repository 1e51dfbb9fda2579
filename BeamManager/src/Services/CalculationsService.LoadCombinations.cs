/*
 * Turns the model's load-combination settings into factor tables, text labels and combination
 * counts, and fills the graph's combination selector. LoadCombinations first copies the
 * combinations code, the F1 value and the user-defined factor sets into Calculations.CombDlg, then
 * calls its Populate and AssignValues methods. It then reads rows 0 to 12 of
 * CombDlg.ServiceFactors and rows 0 to 11 of CombDlg.FactoredFactors, each with six columns for D,
 * L, Lr, S, W and E. From each row it writes one label into ComboService or Combo, starting at
 * index 1. Loads.Asd decides which label set goes into the ComboBox and which count becomes
 * NumberOfCombs, and Loads.PreCombined can force both counts to 1.
 */
using BeamManager.Models;
using BeamManager;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Rebuilds all combination labels on every call and replaces the ComboBox contents, so it
        /// can be called again whenever settings change. Its results live in the model:
        /// ComboService[1..13] and Combo[1..12] hold the labels, and NumberOfServiceCombs,
        /// NumberOfFactoredCombs and NumberOfCombs hold the counts. The ComboBox ends up holding
        /// one text item per listed combination, with the first item selected. Both arguments are
        /// dereferenced without checks, so neither may be null. Only the count for the active
        /// design method (ASD or the other branch) is recomputed, unless PreCombined is "y".
        /// </summary>
        public void LoadCombinations(BeamModel _beamModel, ComboBox comboBox_CombinationInGraph)
        {
            #region [Load Configuration]      
            // The combinations code comes from the criteria settings, not from the combinations
            // settings like the three values below, so both parts of the model must be filled
            // before this call.
            _beamModel.Calculations.CombDlg.CombinationsCode = _beamModel.CriteriaVariables.CombinationsCode;
            // The seismic provisions flag is fixed to "n" here on every call, whatever the model
            // holds; any earlier value on CombDlg is overwritten.
            _beamModel.Calculations.CombDlg.SeismicProvisions = "n";
            // F1 is passed through unchanged from the model's combination settings; this method
            // does no range check on it.
            _beamModel.Calculations.CombDlg.F1 = _beamModel.CombinationsVariables.F1;
            // The user-defined service factors are handed over as they are; any effect they have
            // on the tables read below comes from the CombDlg calls that follow.
            _beamModel.Calculations.CombDlg.ServiceFactors_UserDefined = _beamModel.CombinationsVariables.ServiceFactors_UserDefined;
            // The user-defined factored factors are handed over the same way as the service ones
            // above.
            _beamModel.Calculations.CombDlg.FactoredFactors_UserDefined = _beamModel.CombinationsVariables.FactoredFactors_UserDefined;
            #endregion
            #region [Populate]   
            // Populate runs only after all five settings above are assigned, so it sees the values
            // copied on this call rather than those from a previous call.
            _beamModel.Calculations.CombDlg.Populate();
            // ServiceFactors and FactoredFactors are read only after Populate and AssignValues
            // have run. If these two calls were moved below the label code, the labels and counts
            // would be built from whatever the tables held beforehand.
            _beamModel.Calculations.CombDlg.AssignValues();
            #endregion

            // Define Load Combination         
            _beamModel.CombinationsVariables.ComboService[1] = (_beamModel.Calculations.CombDlg.ServiceFactors[0, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[0, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 5].ToString("0.0##") + "E") : "");
            // Combination k is built from factor row k-1, so ComboService[2] comes from row 1 and
            // index 0 of ComboService is not written here. The six columns are always read in the
            // order D, L, Lr, S, W, E. A zero factor drops its term, a factor equal to 1 gives the
            // bare letter, and any other factor is printed with "0.0##" in front of the letter.
            // Example: row values 1, 1, 0, 0, 0, 0 give "D+L", and 1, 0, 0, 0, 0.6, 0 give
            // "D+0.6W".
            _beamModel.CombinationsVariables.ComboService[2] = (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[1, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 5].ToString("0.0##") + "E") : "");
            // The "0.0##" format keeps at least one decimal and at most three, with rounding.
            // Examples: 0.6 prints "0.6", 0.75 prints "0.75", 2 prints "2.0" and 0.12345 prints
            // "0.123". ToString without a culture argument uses the current culture, so the
            // decimal separator can be a comma on some systems.
            _beamModel.CombinationsVariables.ComboService[3] = (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[2, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 5].ToString("0.0##") + "E") : "");
            // Every term after D gets a "+" in front of it, because each of those terms is built
            // as "+" followed by either the letter or the number and letter. Example: 1, 0, 0,
            // 0.75, 0, 0 gives "D+0.75S".
            _beamModel.CombinationsVariables.ComboService[4] = (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[3, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 5].ToString("0.0##") + "E") : "");
            // The test against 1 is an exact comparison of the stored value. A factor of 0.9999 is
            // therefore printed with its number; "0.0##" rounds it, so the label reads "1.0D" and
            // not "D".
            _beamModel.CombinationsVariables.ComboService[5] = (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[4, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 5].ToString("0.0##") + "E") : "");
            // "Lr" is the only two-letter symbol; the other five symbols are single letters.
            // Example: 1, 0, 1, 0, 0, 0 gives "D+Lr".
            _beamModel.CombinationsVariables.ComboService[6] = (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[5, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 5].ToString("0.0##") + "E") : "");
            // Row 6 becomes ComboService[7]. The label is recomputed from scratch on each call, so
            // a label left over from earlier settings never survives.
            _beamModel.CombinationsVariables.ComboService[7] = (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[6, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 5].ToString("0.0##") + "E") : "");
            // A row with all six factors zero produces an empty string, because every term is
            // dropped. Example: 0, 0, 0, 0, 0, 0 gives "".
            _beamModel.CombinationsVariables.ComboService[8] = (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[7, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 5].ToString("0.0##") + "E") : "");
            // Row 8 becomes ComboService[9], following the same index offset of one as the rows
            // above.
            _beamModel.CombinationsVariables.ComboService[9] = (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[8, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 5].ToString("0.0##") + "E") : "");
            // Mixed factors are written term by term in the fixed column order, not in order of
            // size. Example: 1, 0.75, 0, 0.75, 0, 0 gives "D+0.75L+0.75S".
            _beamModel.CombinationsVariables.ComboService[10] = (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[9, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 5].ToString("0.0##") + "E") : "");
            // Row 10 becomes ComboService[11]; only column values decide the label, not the row
            // number.
            _beamModel.CombinationsVariables.ComboService[11] = (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[10, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 5].ToString("0.0##") + "E") : "");
            // Row 11 becomes ComboService[12]. Rows are labelled whether or not they will be
            // listed; the D-factor check that decides listing happens later.
            _beamModel.CombinationsVariables.ComboService[12] = (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[11, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 5].ToString("0.0##") + "E") : "");
            // This is the last service row read: row 12 becomes ComboService[13], so 13 service
            // labels are written in all. The ASD branch below adds at most these 13 to the
            // selector.
            _beamModel.CombinationsVariables.ComboService[13] = (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0 ? _beamModel.Calculations.CombDlg.ServiceFactors[12, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 5].ToString("0.0##") + "E") : "");


            // Define Factored Combination         
            _beamModel.CombinationsVariables.Combo[1] = (_beamModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[0, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");
            // Factored labels use the same term rules and the same offset of one as the service
            // labels, but read FactoredFactors rows 0 to 11 into Combo[1] to Combo[12]. Example:
            // row values 1.2, 1.6, 0.5, 0, 0, 0 give "1.2D+1.6L+0.5Lr".
            _beamModel.CombinationsVariables.Combo[2] = (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[1, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");
            // A factor such as 1.4 prints as "1.4", so the row 1.4, 0, 0, 0, 0, 0 gives "1.4D"
            // with no "+" terms.
            _beamModel.CombinationsVariables.Combo[3] = (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[2, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");
            // Row 3 becomes Combo[4]. Terms with a zero factor are left out entirely, so the label
            // can have anything from one to six terms. Example: 1.2, 0, 1.6, 0, 0.5, 0 gives
            // "1.2D+1.6Lr+0.5W".
            _beamModel.CombinationsVariables.Combo[4] = (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[3, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");
            // A factor of exactly 1 on a non-D column gives the bare letter after "+". Example:
            // 1.2, 1, 0, 0, 1, 0 gives "1.2D+L+W".
            _beamModel.CombinationsVariables.Combo[5] = (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[4, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");
            // Row 5 becomes Combo[6]; both S and E use the same rules as the other columns.
            _beamModel.CombinationsVariables.Combo[6] = (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[5, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");
            // Factors are printed with their sign as formatted, so the label shows exactly what
            // the table holds, rounded to three decimals.
            _beamModel.CombinationsVariables.Combo[7] = (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[6, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");
            // Row 7 becomes Combo[8]. As with the service labels, the label is built even if the
            // row is later left out of the selector.
            _beamModel.CombinationsVariables.Combo[8] = (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[7, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");
            // Example of a label that includes E: 1.2, 1, 0, 0.2, 0, 1 gives "1.2D+L+0.2S+E".
            _beamModel.CombinationsVariables.Combo[9] = (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[8, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");
            // Row 9 becomes Combo[10]; the string is rebuilt in full each time, never appended to.
            _beamModel.CombinationsVariables.Combo[10] = (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[9, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");
            // Row 10 becomes Combo[11]; only Combo[12] follows, since the factored set has one row
            // fewer than the service set.
            _beamModel.CombinationsVariables.Combo[11] = (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[10, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");
            // This is the last factored row read: row 11 becomes Combo[12], so 12 factored labels
            // are written, and index 0 of Combo is not touched here. The factored branch below
            // adds at most these 12 to the selector.
            _beamModel.CombinationsVariables.Combo[12] = (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0 ? _beamModel.Calculations.CombDlg.FactoredFactors[11, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + "D" : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "") + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");

            // Populate Load Combination combobox          
            if (_beamModel.Loads.Asd == "y")
            {
                // The selector is cleared before adding, so repeated calls never leave duplicate
                // or stale labels. The branch is taken only when Asd equals the exact string "y";
                // the comparison is case-sensitive, so "Y" goes to the other branch.
                comboBox_CombinationInGraph.Items.Clear();
                // The first service combination is always listed, without any check of its
                // factors, so the selector always holds at least one item.
                comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[1]);
                // The count restarts at 1 for that first combination and is never carried over
                // from an earlier call.
                _beamModel.Calculations.NumberOfServiceCombs = 1; // number of service combs 
                // Only the D column decides whether a combination is listed. A row with a zero D
                // factor is left out even if its other factors are nonzero, and the count is not
                // raised for it.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0)
                {
                    // Item positions in the selector match combination numbers only while no
                    // earlier row has been skipped. Example: if row 1 is skipped, ComboService[3]
                    // becomes item 1, not item 2.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[2]);
                    // The count always rises together with each Add, so NumberOfServiceCombs
                    // equals the number of items in the selector.
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs 
                }
                // Each of the following checks is independent. A skipped row does not stop later
                // rows from being listed.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0)
                {
                    // Row 2 maps to ComboService[3], the same offset of one used when the labels
                    // were built.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[3]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs 
                }
                // Row 3 is tested on its D column in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0)
                {
                    // Adds the label for the fourth service combination when row 3 passes the D
                    // check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[4]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs 
                }
                // Row 4 is tested in the same way; the test is not against 1, so any nonzero D
                // factor lists the row, and so does a negative one.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0)
                {
                    // Adds the fifth service label, which was built from row 4.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[5]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 5 is checked on column 0 only, following the same rule as every other
                // service row.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0)
                {
                    // Adds ComboService[6] when row 5 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[6]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 6 is checked on its D column; the L to E columns are never consulted when
                // deciding whether to list a row.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0)
                {
                    // Adds ComboService[7] when row 6 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[7]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 7 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0)
                {
                    // Adds ComboService[8] when row 7 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[8]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 8 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0)
                {
                    // Adds ComboService[9] when row 8 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[9]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 9 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0)
                {
                    // Adds ComboService[10] when row 9 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[10]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 10 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0)
                {
                    // Adds ComboService[11] when row 10 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[11]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 11 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0)
                {
                    // Adds ComboService[12] when row 11 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[12]);
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
                // Row 12 is the last service row checked; rows beyond it are never looked at.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0)
                {
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[13]);
                    // After this step NumberOfServiceCombs lies between 1 and 13. Example: if rows
                    // 1 to 12 all have nonzero D factors it is 13; if none does it is 1.
                    _beamModel.Calculations.NumberOfServiceCombs += 1; // number of service combs
                }
            }
            else
            {   // LRFD               
                // This branch runs for any Asd value other than "y", including null or an empty
                // string. The selector is cleared first, for the same reason as in the ASD branch.
                comboBox_CombinationInGraph.Items.Clear();
                // Combo[1] is always listed, so this branch also leaves at least one item in the
                // selector.
                comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[1]);
                // Only NumberOfFactoredCombs is reset here; NumberOfServiceCombs keeps whatever
                // value it had before this call.
                _beamModel.Calculations.NumberOfFactoredCombs = 1; // number of Factored combs as 1
                // Factored rows follow the same rule as service rows: a row is listed only when
                // its D factor, column 0, is nonzero.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0)
                {
                    // Row 1 maps to Combo[2]. Once a row is skipped, item positions stop matching
                    // combination numbers.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[2]);
                    // Each Add is paired with one increment, so the count tracks the number of
                    // items in the selector.
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 2 is checked on its D column alone.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0)
                {
                    // Adds Combo[3] when row 2 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[3]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 3 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0)
                {
                    // Adds Combo[4] when row 3 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[4]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 4 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0)
                {
                    // Adds Combo[5] when row 4 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[5]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 5 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0)
                {
                    // Adds Combo[6] when row 5 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[6]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 6 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0)
                {
                    // Adds Combo[7] when row 6 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[7]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 7 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0)
                {
                    // Adds Combo[8] when row 7 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[8]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 8 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0)
                {
                    // Adds Combo[9] when row 8 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[9]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 9 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0)
                {
                    // Adds Combo[10] when row 9 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[10]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 10 is checked in the same way as the rows above.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0)
                {
                    // Adds Combo[11] when row 10 passes the check.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[11]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
                // Row 11 is the last factored row checked, one fewer than in the service branch.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0)
                {
                    // After this step NumberOfFactoredCombs lies between 1 and 12.
                    comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[12]);
                    _beamModel.Calculations.NumberOfFactoredCombs += 1; // number of Factored combs
                }
            }
            // Index 0 is always valid, because both branches add their first label
            // unconditionally. Clear leaves the selection at -1, so this assignment changes it,
            // and WinForms raises SelectedIndexChanged for any attached handler while the counts
            // below are still being set.
            comboBox_CombinationInGraph.SelectedIndex = 0;
            // Precombined Service and Factored Combination
            if(_beamModel.Loads.PreCombined == "y")
            {
                // When loads are precombined, both counts are forced to 1 after the selector has
                // been filled. The selector can therefore still list several labels while the
                // counts report only one.
                _beamModel.Calculations.NumberOfFactoredCombs = 1;
                // The service count is overwritten here as well, so in this case both counts hold
                // 1 whichever branch ran above.
                _beamModel.Calculations.NumberOfServiceCombs = 1;
            }
            // Asd is tested again with the same exact "y" comparison, so NumberOfCombs always
            // takes the count of the branch that filled the selector.
            if (_beamModel.Loads.Asd == "y")
            {
                // In ASD mode the total equals the service count: 1 to 13, or 1 when precombined.
                _beamModel.Calculations.NumberOfCombs = _beamModel.Calculations.NumberOfServiceCombs;
            }
            else
            {
                // Otherwise the total equals the factored count: 1 to 12, or 1 when precombined.
                _beamModel.Calculations.NumberOfCombs = _beamModel.Calculations.NumberOfFactoredCombs;
            }
            
        }
    }
}
