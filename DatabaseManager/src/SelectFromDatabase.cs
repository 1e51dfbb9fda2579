/*
 * Shows a fixed-size dialog that lists the rows of one design-code table for a given unit and
 * system, and reports which record the user picked. The constructor loads both a typed list and a
 * DataTable through DataManager. On Load, the table is bound to the grid, columns are hidden or
 * renamed for the model type, and the caller's current row is preselected. Select stores the first
 * cell of the chosen row in SelectedRecordId and closes with OK, after which the caller can find
 * the record with GetSelectedRecord.
 */
using DatabaseManager.DataManagers;
using DatabaseManager.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseManager
{
    public partial class SelectFromDatabase<T> : Form
        where T : new()
    {
        private readonly List<T> _dataList;
        private readonly DataTable _dataTable;
        private readonly string _unit;
        private readonly T _selectedRow;
        private readonly string _designCode;
        private readonly string _system;

        /// <summary>
        /// Holds the first cell of the selected row as an int after Select, and 0 after Cancel.
        /// </summary>
        public int SelectedRecordId { get; private set; }


        /// <summary>
        /// GetData runs inside the constructor, so any designCode other than "ASCE 7-16" or "ASCE
        /// 7-22" throws before the form can be shown. The unit "me" is stored as "mks", the same
        /// mapping that DataManager applies.
        /// </summary>
        public SelectFromDatabase(string unit, T selectedRow, string designCode = null, string system = null)
        {
            InitializeComponent();

            _unit = (unit == "me") ? "mks" : unit;
            _selectedRow = selectedRow;
            _designCode = designCode;
            _system = system;

            labelWoodDatabase.Text = $"Analysis Database - {designCode}";


            (_dataList, _dataTable) = GetData();

        }


        private void SelectFromDatabase_Load(object sender, EventArgs e)
        {
            dataGridView.DataSource = _dataTable;
            SetDataGridViewColums();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            SelectedRecordId = 0;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count == 0)
            {
                return;
            }
            // Cells[0] indexes by column position in the bound table, not by display order, so it
            // still reads the first column (ID for ASCE7) after the user drags columns into a new
            // order.
            SelectedRecordId = Convert.ToInt32(dataGridView.SelectedRows[0].Cells[0].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Searches the list loaded in the constructor rather than querying the database again, and
        /// returns default(T) when no item matches.
        /// </summary>
        public T GetSelectedRecord(Func<T, bool> predicate) =>
            _dataList.FirstOrDefault(predicate);

        /// <summary>
        /// Upper-cases the unit and passes it before the system, matching the order of the ? marks;
        /// DataManager sends a null system as an empty string.
        /// </summary>
        private (List<T> lst, DataTable dataTable) GetData()
        {
            switch (_designCode)
            {
                case "ASCE 7-16":
                    return DataManager.GetListAndDataTable<T>($@"
            SELECT * 
            FROM ASCE_7_16
            WHERE Unit = ? AND SystemCode = ?", _unit.ToUpper(), _system);

                case "ASCE 7-22":
                    return DataManager.GetListAndDataTable<T>($@"
            SELECT * 
            FROM ASCE_7_22
            WHERE Unit = ? AND SystemCode = ?", _unit.ToUpper(), _system);

                default:
                    throw new Exception($"Not a Valid Table");
            }
        }


        private void SetDataGridViewColums()
        {
            string lengthUnits;

            // Any unit other than "us", including "mks", gets metre labels.
            switch (_unit)
            {
                case "us":
                    lengthUnits = "(ft)";
                    break;
                case "si":
                    lengthUnits = "(m)";
                    break;
                default:
                    lengthUnits = "(m)";
                    break;
            }

            List<(bool visible, string HeaderText)> cols = new List<(bool visible, string HeaderText)>();

            // Entries line up by index with the grid columns, which follow the table's column
            // order from SELECT *, so the table must have no more columns than this list has
            // entries. In each SDC pair, the first column is shown with the length unit on a
            // second header line, for example "SDC - B" over "(ft)" for "us", and the second
            // column is hidden.
            switch (typeof(T).Name)
            {
                case "ASCE7":
                    cols = new List<(bool visible, string HeaderText)>
                    {
                        (false, "ID"),
                        (false, "Unit"),
                        (false, "System"),
                        (false, "SystemCode"),
                          (true, "Type"),
                          (true, "R"),
                          (true, "Omega"),
                          (true, "Cd"),
                          (true, $"SDC - B\n{lengthUnits}"),
                          (false, $"SDC - B\n{lengthUnits}"),
                          (true, $"SDC - C\n{lengthUnits}"),
                          (false, $"SDC - C\n{lengthUnits}"),
                          (true, $"SDC - D\n{lengthUnits}"),
                          (false, $"SDC - D\n{lengthUnits}"),
                          (true, $"SDC - E\n{lengthUnits}"),
                          (false, $"SDC - E\n{lengthUnits}"),
                          (true, $"SDC - F\n{lengthUnits}"),
                          (false, $"SDC - F\n{lengthUnits}"),


                    };
                    break;
                
                default:
                    throw new Exception($"Not a Valid Table");
            }


            for (var i = 0; i < dataGridView.Columns.Count; i++)
            {
                if (!cols[i].visible)
                {
                    dataGridView.Columns[i].Visible = false;
                }
                else
                {
                    dataGridView.Columns[i].HeaderText = cols[i].HeaderText;
                    dataGridView.Columns[i].MinimumWidth = 100;
                    // Type holds long text, so it gets a wide column that wraps, and AllCells row
                    // sizing lets each row grow to fit its wrapped lines.
                    if (dataGridView.Columns[i].HeaderText == "Type")
                    {
                        dataGridView.Columns[i].Width = 400;
                        dataGridView.Columns[i].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }
                    dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                }
            }
            if (_selectedRow != null)
            {
                SetSelectedRow();
            }
        }


        private void SetSelectedRow()
        {

            switch (typeof(T).Name)
            {
                case "ASCE7":
                    var selectedRow = _selectedRow as ASCE7;

                    // Compares the third and fifth cells as text against the SystemCode and Type
                    // of the row passed to the constructor. Only the first match is selected, and
                    // no row is selected if nothing matches.
                    var windowRows = dataGridView.Rows
                        .OfType<DataGridViewRow>()
                        .Where(e => Convert.ToString(e.Cells[2].Value, CultureInfo.CurrentCulture) == selectedRow.SystemCode
                        && Convert.ToString(e.Cells[4].Value, CultureInfo.CurrentCulture) == selectedRow.Type)
                        .ToArray();
                    if (windowRows.Length > 0)
                    {
                        windowRows[0].Selected = true;
                    }
                    break;
                


                default:
                    throw new Exception($"Not a Valid Table");
            }



            // Scrolls the grid so that the first selected row sits at the top of the visible area.
            if (dataGridView.Rows.Count > 0)
            {
                dataGridView.FirstDisplayedScrollingRowIndex = dataGridView.SelectedRows[0].Index;
            }
        }

        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }
    }



}
