/*
 * Exercises the load-combination dialog in Combinations. Each test builds a Combinations instance
 * and sets CombinationsCode, F1 and sometimes the _UserDefined arrays. It then calls Populate to
 * fill the dialog's cells and AssignValues to turn them into the ServiceFactors and
 * FactoredFactors tables. The tests also follow those cells through a file, a radio button, and
 * the beam's own dialog and OK handler.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeamManager.Models;
using BeamManager.Services;
using Xunit;

namespace Suite.Tests
{
    public class CombinationsTests
    {
        /// <summary>
        /// Copies columns 0 to 5 of one row into an array, so that a whole row is checked with a
        /// single Assert.Equal.
        /// </summary>
        private static double[] Row(double[,] table, int row) =>
            Enumerable.Range(0, 6).Select(c => table[row, c]).ToArray();

        /// <summary>
        /// Every setting is made before Populate, and AssignValues runs last. This is the same
        /// order the other tests use when they build the dialog themselves.
        /// </summary>
        private static Combinations.Combinations Populated(string code, string f1)
        {
            var dlg = new Combinations.Combinations { CombinationsCode = code, SeismicProvisions = "y", F1 = f1 };
            dlg.Populate();
            dlg.AssignValues();
            return dlg;
        }

        [Fact]
        public void Asce722RowsBecomeNumbers()
        {
            var dlg = Populated("ASCE 7-22", "0.5");
            Assert.Equal(new[] { 1.0, 1.0, 0, 0, 0, 0 }, Row(dlg.ServiceFactors, 0));
            Assert.Equal(new[] { 1.4, 0, 0, 0, 0, 0 }, Row(dlg.FactoredFactors, 0));
            // The 0.5 here sits in column 2 and is not F1; column 1 of this row keeps its fixed
            // 1.6.
            Assert.Equal(new[] { 1.2, 1.6, 0.5, 0, 0, 0 }, Row(dlg.FactoredFactors, 1));
            // Snow-led row 5 takes 1.0S, like row 7.
            Assert.Equal(new[] { 1.2, 0.5, 0, 1.0, 0, 0 }, Row(dlg.FactoredFactors, 4));
            // "1.2+0.2Sds", F1, "0.15" and "1.0Ωo": each formula gives its leading number.
            Assert.Equal(new[] { 1.2, 0.5, 0, 0.15, 0, 1.0 }, Row(dlg.FactoredFactors, 9));
            // Only the first column of row 11 is checked here: 0.9 for dead load.
            Assert.Equal(0.9, dlg.FactoredFactors[11, 0]);
            // Under this code the last factored row is left all zero.
            Assert.Equal(new double[6], Row(dlg.FactoredFactors, 12));
        }

        [Fact]
        public void F1FillsTheFactoredLiveLoadCells()
        {
            var dlg = Populated("ASCE 7-22", "1.0");
            // These rows take F1 as their column-1 factor, so F1 = "1.0" makes them 1.0 while row
            // 1's 1.6 is unchanged.
            foreach (int row in new[] { 3, 4, 7, 8, 9 })
                Assert.Equal(1.0, dlg.FactoredFactors[row, 1]);
            Assert.Equal(1.6, dlg.FactoredFactors[1, 1]);
        }

        [Fact]
        public void UnknownCodeReturnsTheUserDefinedFactors()
        {
            // "My own" is not one of the named codes, so the tables are taken from the
            // _UserDefined arrays. Any cell not set stays zero.
            var dlg = new Combinations.Combinations { CombinationsCode = "My own", F1 = "0.5" };
            dlg.ServiceFactors_UserDefined[0, 0] = 1.0;
            dlg.ServiceFactors_UserDefined[12, 5] = 0.7;
            dlg.FactoredFactors_UserDefined[0, 0] = 1.3;
            dlg.FactoredFactors_UserDefined[11, 4] = 1.1;
            dlg.Populate();
            dlg.AssignValues();
            // The whole service table is compared, so each unset cell must also match.
            Assert.Equal(dlg.ServiceFactors_UserDefined, dlg.ServiceFactors);
            Assert.Equal(new[] { 1.3, 0, 0, 0, 0, 0 }, Row(dlg.FactoredFactors, 0));
            Assert.Equal(1.1, dlg.FactoredFactors[11, 4]);
        }

        [Fact]
        public void SavedCustomTableIsRetrievedIntoAFreshDialog()
        {
            var dlg = new Combinations.Combinations { CombinationsCode = "My own", F1 = "0.5" };
            dlg.ServiceFactors_UserDefined[0, 0] = 1.3;
            dlg.ServiceFactors_UserDefined[12, 5] = 0.7;
            dlg.Populate();
            dlg.AssignValues();
            // The temporary file is removed in finally even when an assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                // The fresh dialog retrieves the cells between Populate and AssignValues, so the
                // numbers it parses are the ones read back from the file.
                Combinations.Combinations.SaveCells(dlg.ServiceCells, file);
                var fresh = new Combinations.Combinations { CombinationsCode = "My own", F1 = "0.5" };
                fresh.Populate();
                Combinations.Combinations.RetrieveCells(fresh.ServiceCells, file);
                fresh.AssignValues();
                Assert.Equal(dlg.ServiceFactors, fresh.ServiceFactors);
                // The far corner [12, 5] shows that the whole table made the round trip.
                Assert.Equal(0.7, fresh.ServiceFactors[12, 5]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LiveLoadRadioButtonSetsF1AndRefillsTheCells()
        {
            var dlg = Populated("ASCE 7-22", "0.5");
            ((RadioButton)dlg.Controls.Find("radioButton_LL1", true)[0]).Checked = true;
            dlg.AssignValues();
            Assert.Equal("1.0", dlg.F1);
            Assert.Equal(1.0, dlg.FactoredFactors[3, 1]);
        }

        [Fact]
        public void CustomFactorsEditedInTheBeamsDialogGoBackToTheBeam()
        {
            var model = new BeamModel();
            model.CriteriaVariables.CombinationsCode = "Custom";
            // With the "Custom" code, LoadCombinations leaves its dialog on
            // model.Calculations.CombDlg; the ComboBox is a new one with no form.
            new CalculationsService().LoadCombinations(model, new ComboBox());
            var dlg = model.Calculations.CombDlg;
            ((TextBox)dlg.Controls.Find("textBox_1D", true)[0]).Text = "1.1";
            ((TextBox)dlg.Controls.Find("textBox_12W_Factored", true)[0]).Text = "1.6";
            // OKbutton_Click is private, so it is called by reflection with a null sender. It is
            // this handler that copies the edited boxes into the model's _UserDefined tables.
            typeof(Combinations.Combinations).GetMethod("OKbutton_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dlg, new object[] { null, EventArgs.Empty });
            Assert.Equal(1.1, model.CombinationsVariables.ServiceFactors_UserDefined[0, 0]);
            Assert.Equal(1.6, model.CombinationsVariables.FactoredFactors_UserDefined[11, 4]);
        }
    }
}
