/*
 * Checks the seismic module in three ways. First, an equivalent-lateral-force run on a
 * SeismicLoadsView whose model fields are set before Calculate. Next, row lookups in the code
 * tables through DataManager's generic methods. Last, the SelectFromDatabase dialog that picks a
 * system row. The dialog's private Select handler is called by reflection after Show, so no click
 * is needed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DatabaseManager;
using DatabaseManager.DataManagers;
using DatabaseManager.Models;
using SeismicLoadsManager.Views;
using Xunit;

namespace Suite.Tests
{
    public class SeismicTests
    {
        // Three 12 ft stories of 100, 100 and 50 kip; Sms 1.2, Sm1 0.6, S1 0.5; risk category II;
        // the default system, steel ordinary concentrically braced frames (R = 3.25).
        // Sds = 0.8 and Sd1 = 0.4 give SDC D; Ta = 0.02 * 36^0.75 = 0.29394 s, so k = 1;
        // Cs = Sds / R = 0.24615 (below Sd1 / (R Ta) = 0.41871); V = 0.24615 * 250 = 61.538 kip;
        // Fx = V * wx hx / 5400 with wx hx = 1200, 2400, 1800.
        [Fact]
        public void EquivalentLateralForceOnAThreeStoryBuilding()
        {
            var view = new SeismicLoadsView("y", Views.Watermark);
            var model = view.Model;
            model.Seismic.Sms = 1.2;
            model.Seismic.Sm1 = 0.6;
            model.Seismic.S1 = 0.5;
            model.Geometry.Ct = 0.02;
            model.Geometry.X = 0.75;
            model.Geometry.NumberOfStories = 3;
            // Story arrays are zero-based with story 0 at the bottom. Index 2, the top story,
            // weighs 50 kip, for 250 kip in all.
            for (int i = 0; i < 3; i++)
            {
                model.Geometry.StoryHeight[i] = 12;
                model.Geometry.StoryWeight[i] = i == 2 ? 50 : 100;
            }
            // R is never set here; it comes from the default system's code-table row during
            // Calculate.
            view.Calculate();

            Assert.Equal(3.25, model.Geometry.R);
            Assert.Equal("D", model.Calculations.SDC);
            Assert.Equal(0.29394, model.Calculations.Ta, 5);
            Assert.Equal(1.0, model.Calculations.k);
            Assert.Equal(0.24615, model.Calculations.Cs, 5);
            Assert.Equal(61.538, model.Calculations.V, 3);
            // Bottom story: 61.538 * 1200 / 5400 = 13.675 kip. The second story takes twice that,
            // 27.350, since its wx hx is 2400.
            Assert.Equal(13.675, model.Calculations.Fx[0], 3);
            Assert.Equal(27.350, model.Calculations.Fx[1], 3);
            Assert.Equal(20.513, model.Calculations.Fx[2], 3);
            // The wx hx shares add up to 5400 / 5400, so the story forces sum back to V.
            Assert.Equal(model.Calculations.V, model.Calculations.SumFx, 9);
            // The height limit of the system in SDC D, from its code-table row.
            Assert.Equal("35", model.Geometry.Hn_LimitLabel);
            // The numeric limit is checked as well as the label "35" in the line above.
            Assert.Equal(35, model.Geometry.Hn_Limit);
            Assert.NotNull(model.GraphImages.GraphImage_Elevation);
            // PreviewPages runs the window's print handlers on bitmaps and counts the pages they
            // ask for.
            Assert.Equal(4, Views.PreviewPages(view));
        }

        [Fact]
        public void CodeTableRowsThroughTheStandIn()
        {
            // The row is looked up by unit, system code and system type, and comes back as an
            // ASCE7 record.
            ASCE7 row = DataManager.GetRowASCE_7_16<ASCE7>("us", "C", "Steel special moment frames");
            Assert.Equal(8, row.R);
            Assert.Equal(3, row.Omega);
            Assert.Equal(5.5, row.Cd);
            Assert.Equal("NL", row.F_Label);
            // "me" reads the MKS rows, in metres.
            row = DataManager.GetRowASCE_7_22<ASCE7>("me", "B", "Steel ordinary concentrically braced frames");
            Assert.Equal("MKS", row.Unit);
            Assert.Equal(10.7, row.D);
            // An unknown type returns null rather than throwing.
            Assert.Null(DataManager.GetRowASCE_7_22<ASCE7>("us", "B", "No such system"));
        }

        [Fact]
        public void TheDialogSelectsTheChosenRow()
        {
            // The chosen record carries only SystemCode and Type, and no ID.
            var chosen = new ASCE7 { SystemCode = "C", Type = "Steel ordinary moment frames" };
            using (var dialog = new SelectFromDatabase<ASCE7>("us", chosen, "ASCE 7-22", "C"))
            {
                // Show runs the form's Load before the handler is invoked.
                dialog.Show();
                typeof(SelectFromDatabase<ASCE7>).GetMethod("buttonSelect_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { null, EventArgs.Empty });
                // The handler sets SelectedRecordId, and GetSelectedRecord finds the row matching
                // that ID.
                ASCE7 row = dialog.GetSelectedRecord(r => r.ID == dialog.SelectedRecordId);
                Assert.Equal("Steel ordinary moment frames", row.Type);
                Assert.Equal(3.5, row.R);
            }
        }

        [Fact]
        public void SelectWithAnEmptyListKeepsTheDialogOpen()
        {
            // The database holds no system of code D.
            using (var dialog = new SelectFromDatabase<ASCE7>("us", null, "ASCE 7-22", "D"))
            {
                dialog.Show();
                typeof(SelectFromDatabase<ASCE7>).GetMethod("buttonSelect_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { null, EventArgs.Empty });
                // With nothing to pick, no ID is stored (it stays 0) and DialogResult is not set
                // to OK.
                Assert.Equal(0, dialog.SelectedRecordId);
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            }
        }

        [Fact]
        public void ACodeWithNoTableIsRefused()
        {
            // The refusal happens in the constructor, so the dialog is never created.
            var error = Assert.Throws<Exception>(() => new SelectFromDatabase<ASCE7>("us", null, "ASCE 7-10", "B"));
            Assert.Equal("Not a Valid Table", error.Message);
        }
    }
}
