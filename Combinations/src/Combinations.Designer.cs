namespace Combinations
{
    partial class Combinations
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One cell of a factor table: a centred TextBox that fills its table cell.
        /// </summary>
        private static System.Windows.Forms.TextBox Cell(string name)
        {
            return new System.Windows.Forms.TextBox { Name = name, Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = System.Windows.Forms.HorizontalAlignment.Center };
        }

        /// <summary>
        /// A column or row heading of a factor table.
        /// </summary>
        private static System.Windows.Forms.Label Heading(string text)
        {
            return new System.Windows.Forms.Label { Text = text, Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel_Service = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_Factored = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_LiveLoad = new System.Windows.Forms.GroupBox();
            this.radioButton_LL1 = new System.Windows.Forms.RadioButton();
            this.radioButton_LL2 = new System.Windows.Forms.RadioButton();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Save2 = new System.Windows.Forms.Button();
            this.button_Retrieve = new System.Windows.Forms.Button();
            this.button_Retrieve2 = new System.Windows.Forms.Button();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.label_Service = new System.Windows.Forms.Label();
            this.label_Factored = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Service.SuspendLayout();
            this.tableLayoutPanel_Factored.SuspendLayout();
            this.groupBox_LiveLoad.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_Service
            // 
            this.tableLayoutPanel_Service.ColumnCount = 7;
            this.tableLayoutPanel_Service.RowCount = 14;
            this.tableLayoutPanel_Service.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Service.Location = new System.Drawing.Point(12, 40);
            this.tableLayoutPanel_Service.Name = "tableLayoutPanel_Service";
            this.tableLayoutPanel_Service.Size = new System.Drawing.Size(380, 364);
            this.tableLayoutPanel_Service.TabIndex = 0;
            this.tableLayoutPanel_Service.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            for (int i = 0; i < 6; i++) this.tableLayoutPanel_Service.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            for (int i = 0; i <= 13; i++) this.tableLayoutPanel_Service.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Service.Controls.Add(Heading("D"), 1, 0);
            this.tableLayoutPanel_Service.Controls.Add(Heading("L"), 2, 0);
            this.tableLayoutPanel_Service.Controls.Add(Heading("Lr"), 3, 0);
            this.tableLayoutPanel_Service.Controls.Add(Heading("S"), 4, 0);
            this.tableLayoutPanel_Service.Controls.Add(Heading("W"), 5, 0);
            this.tableLayoutPanel_Service.Controls.Add(Heading("E"), 6, 0);
            this.tableLayoutPanel_Service.Controls.Add(Heading("1"), 0, 1);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_1D = Cell("textBox_1D"), 1, 1);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_1L = Cell("textBox_1L"), 2, 1);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_1LR = Cell("textBox_1LR"), 3, 1);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_1S = Cell("textBox_1S"), 4, 1);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_1W = Cell("textBox_1W"), 5, 1);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_1E = Cell("textBox_1E"), 6, 1);
            this.tableLayoutPanel_Service.Controls.Add(Heading("2"), 0, 2);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_2D = Cell("textBox_2D"), 1, 2);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_2L = Cell("textBox_2L"), 2, 2);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_2LR = Cell("textBox_2LR"), 3, 2);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_2S = Cell("textBox_2S"), 4, 2);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_2W = Cell("textBox_2W"), 5, 2);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_2E = Cell("textBox_2E"), 6, 2);
            this.tableLayoutPanel_Service.Controls.Add(Heading("3"), 0, 3);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_3D = Cell("textBox_3D"), 1, 3);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_3L = Cell("textBox_3L"), 2, 3);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_3LR = Cell("textBox_3LR"), 3, 3);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_3S = Cell("textBox_3S"), 4, 3);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_3W = Cell("textBox_3W"), 5, 3);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_3E = Cell("textBox_3E"), 6, 3);
            this.tableLayoutPanel_Service.Controls.Add(Heading("4"), 0, 4);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_4D = Cell("textBox_4D"), 1, 4);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_4L = Cell("textBox_4L"), 2, 4);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_4LR = Cell("textBox_4LR"), 3, 4);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_4S = Cell("textBox_4S"), 4, 4);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_4W = Cell("textBox_4W"), 5, 4);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_4E = Cell("textBox_4E"), 6, 4);
            this.tableLayoutPanel_Service.Controls.Add(Heading("5"), 0, 5);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_5D = Cell("textBox_5D"), 1, 5);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_5L = Cell("textBox_5L"), 2, 5);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_5LR = Cell("textBox_5LR"), 3, 5);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_5S = Cell("textBox_5S"), 4, 5);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_5W = Cell("textBox_5W"), 5, 5);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_5E = Cell("textBox_5E"), 6, 5);
            this.tableLayoutPanel_Service.Controls.Add(Heading("6"), 0, 6);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_6D = Cell("textBox_6D"), 1, 6);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_6L = Cell("textBox_6L"), 2, 6);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_6LR = Cell("textBox_6LR"), 3, 6);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_6S = Cell("textBox_6S"), 4, 6);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_6W = Cell("textBox_6W"), 5, 6);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_6E = Cell("textBox_6E"), 6, 6);
            this.tableLayoutPanel_Service.Controls.Add(Heading("7"), 0, 7);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_7D = Cell("textBox_7D"), 1, 7);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_7L = Cell("textBox_7L"), 2, 7);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_7LR = Cell("textBox_7LR"), 3, 7);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_7S = Cell("textBox_7S"), 4, 7);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_7W = Cell("textBox_7W"), 5, 7);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_7E = Cell("textBox_7E"), 6, 7);
            this.tableLayoutPanel_Service.Controls.Add(Heading("8"), 0, 8);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_8D = Cell("textBox_8D"), 1, 8);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_8L = Cell("textBox_8L"), 2, 8);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_8LR = Cell("textBox_8LR"), 3, 8);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_8S = Cell("textBox_8S"), 4, 8);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_8W = Cell("textBox_8W"), 5, 8);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_8E = Cell("textBox_8E"), 6, 8);
            this.tableLayoutPanel_Service.Controls.Add(Heading("9"), 0, 9);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_9D = Cell("textBox_9D"), 1, 9);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_9L = Cell("textBox_9L"), 2, 9);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_9LR = Cell("textBox_9LR"), 3, 9);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_9S = Cell("textBox_9S"), 4, 9);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_9W = Cell("textBox_9W"), 5, 9);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_9E = Cell("textBox_9E"), 6, 9);
            this.tableLayoutPanel_Service.Controls.Add(Heading("10"), 0, 10);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_10D = Cell("textBox_10D"), 1, 10);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_10L = Cell("textBox_10L"), 2, 10);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_10LR = Cell("textBox_10LR"), 3, 10);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_10S = Cell("textBox_10S"), 4, 10);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_10W = Cell("textBox_10W"), 5, 10);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_10E = Cell("textBox_10E"), 6, 10);
            this.tableLayoutPanel_Service.Controls.Add(Heading("11"), 0, 11);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_11D = Cell("textBox_11D"), 1, 11);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_11L = Cell("textBox_11L"), 2, 11);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_11LR = Cell("textBox_11LR"), 3, 11);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_11S = Cell("textBox_11S"), 4, 11);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_11W = Cell("textBox_11W"), 5, 11);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_11E = Cell("textBox_11E"), 6, 11);
            this.tableLayoutPanel_Service.Controls.Add(Heading("12"), 0, 12);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_12D = Cell("textBox_12D"), 1, 12);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_12L = Cell("textBox_12L"), 2, 12);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_12LR = Cell("textBox_12LR"), 3, 12);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_12S = Cell("textBox_12S"), 4, 12);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_12W = Cell("textBox_12W"), 5, 12);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_12E = Cell("textBox_12E"), 6, 12);
            this.tableLayoutPanel_Service.Controls.Add(Heading("13"), 0, 13);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_13D = Cell("textBox_13D"), 1, 13);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_13L = Cell("textBox_13L"), 2, 13);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_13LR = Cell("textBox_13LR"), 3, 13);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_13S = Cell("textBox_13S"), 4, 13);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_13W = Cell("textBox_13W"), 5, 13);
            this.tableLayoutPanel_Service.Controls.Add(this.textBox_13E = Cell("textBox_13E"), 6, 13);
            // 
            // tableLayoutPanel_Factored
            // 
            this.tableLayoutPanel_Factored.ColumnCount = 7;
            this.tableLayoutPanel_Factored.RowCount = 13;
            this.tableLayoutPanel_Factored.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Factored.Location = new System.Drawing.Point(412, 40);
            this.tableLayoutPanel_Factored.Name = "tableLayoutPanel_Factored";
            this.tableLayoutPanel_Factored.Size = new System.Drawing.Size(380, 338);
            this.tableLayoutPanel_Factored.TabIndex = 1;
            this.tableLayoutPanel_Factored.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            for (int i = 0; i < 6; i++) this.tableLayoutPanel_Factored.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            for (int i = 0; i <= 12; i++) this.tableLayoutPanel_Factored.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel_Factored.Controls.Add(Heading("D"), 1, 0);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("L"), 2, 0);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("Lr"), 3, 0);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("S"), 4, 0);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("W"), 5, 0);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("E"), 6, 0);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("1"), 0, 1);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_1D_Factored = Cell("textBox_1D_Factored"), 1, 1);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_1L_Factored = Cell("textBox_1L_Factored"), 2, 1);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_1LR_Factored = Cell("textBox_1LR_Factored"), 3, 1);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_1S_Factored = Cell("textBox_1S_Factored"), 4, 1);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_1W_Factored = Cell("textBox_1W_Factored"), 5, 1);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_1E_Factored = Cell("textBox_1E_Factored"), 6, 1);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("2"), 0, 2);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_2D_Factored = Cell("textBox_2D_Factored"), 1, 2);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_2L_Factored = Cell("textBox_2L_Factored"), 2, 2);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_2LR_Factored = Cell("textBox_2LR_Factored"), 3, 2);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_2S_Factored = Cell("textBox_2S_Factored"), 4, 2);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_2W_Factored = Cell("textBox_2W_Factored"), 5, 2);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_2E_Factored = Cell("textBox_2E_Factored"), 6, 2);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("3"), 0, 3);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_3D_Factored = Cell("textBox_3D_Factored"), 1, 3);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_3L_Factored = Cell("textBox_3L_Factored"), 2, 3);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_3LR_Factored = Cell("textBox_3LR_Factored"), 3, 3);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_3S_Factored = Cell("textBox_3S_Factored"), 4, 3);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_3W_Factored = Cell("textBox_3W_Factored"), 5, 3);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_3E_Factored = Cell("textBox_3E_Factored"), 6, 3);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("4"), 0, 4);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_4D_Factored = Cell("textBox_4D_Factored"), 1, 4);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_4L_Factored = Cell("textBox_4L_Factored"), 2, 4);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_4LR_Factored = Cell("textBox_4LR_Factored"), 3, 4);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_4S_Factored = Cell("textBox_4S_Factored"), 4, 4);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_4W_Factored = Cell("textBox_4W_Factored"), 5, 4);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_4E_Factored = Cell("textBox_4E_Factored"), 6, 4);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("5"), 0, 5);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_5D_Factored = Cell("textBox_5D_Factored"), 1, 5);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_5L_Factored = Cell("textBox_5L_Factored"), 2, 5);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_5LR_Factored = Cell("textBox_5LR_Factored"), 3, 5);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_5S_Factored = Cell("textBox_5S_Factored"), 4, 5);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_5W_Factored = Cell("textBox_5W_Factored"), 5, 5);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_5E_Factored = Cell("textBox_5E_Factored"), 6, 5);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("6"), 0, 6);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_6D_Factored = Cell("textBox_6D_Factored"), 1, 6);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_6L_Factored = Cell("textBox_6L_Factored"), 2, 6);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_6LR_Factored = Cell("textBox_6LR_Factored"), 3, 6);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_6S_Factored = Cell("textBox_6S_Factored"), 4, 6);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_6W_Factored = Cell("textBox_6W_Factored"), 5, 6);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_6E_Factored = Cell("textBox_6E_Factored"), 6, 6);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("7"), 0, 7);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_7D_Factored = Cell("textBox_7D_Factored"), 1, 7);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_7L_Factored = Cell("textBox_7L_Factored"), 2, 7);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_7LR_Factored = Cell("textBox_7LR_Factored"), 3, 7);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_7S_Factored = Cell("textBox_7S_Factored"), 4, 7);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_7W_Factored = Cell("textBox_7W_Factored"), 5, 7);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_7E_Factored = Cell("textBox_7E_Factored"), 6, 7);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("8"), 0, 8);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_8D_Factored = Cell("textBox_8D_Factored"), 1, 8);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_8L_Factored = Cell("textBox_8L_Factored"), 2, 8);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_8LR_Factored = Cell("textBox_8LR_Factored"), 3, 8);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_8S_Factored = Cell("textBox_8S_Factored"), 4, 8);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_8W_Factored = Cell("textBox_8W_Factored"), 5, 8);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_8E_Factored = Cell("textBox_8E_Factored"), 6, 8);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("9"), 0, 9);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_9D_Factored = Cell("textBox_9D_Factored"), 1, 9);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_9L_Factored = Cell("textBox_9L_Factored"), 2, 9);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_9LR_Factored = Cell("textBox_9LR_Factored"), 3, 9);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_9S_Factored = Cell("textBox_9S_Factored"), 4, 9);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_9W_Factored = Cell("textBox_9W_Factored"), 5, 9);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_9E_Factored = Cell("textBox_9E_Factored"), 6, 9);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("10"), 0, 10);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_10D_Factored = Cell("textBox_10D_Factored"), 1, 10);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_10L_Factored = Cell("textBox_10L_Factored"), 2, 10);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_10LR_Factored = Cell("textBox_10LR_Factored"), 3, 10);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_10S_Factored = Cell("textBox_10S_Factored"), 4, 10);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_10W_Factored = Cell("textBox_10W_Factored"), 5, 10);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_10E_Factored = Cell("textBox_10E_Factored"), 6, 10);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("11"), 0, 11);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_11D_Factored = Cell("textBox_11D_Factored"), 1, 11);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_11L_Factored = Cell("textBox_11L_Factored"), 2, 11);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_11LR_Factored = Cell("textBox_11LR_Factored"), 3, 11);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_11S_Factored = Cell("textBox_11S_Factored"), 4, 11);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_11W_Factored = Cell("textBox_11W_Factored"), 5, 11);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_11E_Factored = Cell("textBox_11E_Factored"), 6, 11);
            this.tableLayoutPanel_Factored.Controls.Add(Heading("12"), 0, 12);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_12D_Factored = Cell("textBox_12D_Factored"), 1, 12);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_12L_Factored = Cell("textBox_12L_Factored"), 2, 12);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_12LR_Factored = Cell("textBox_12LR_Factored"), 3, 12);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_12S_Factored = Cell("textBox_12S_Factored"), 4, 12);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_12W_Factored = Cell("textBox_12W_Factored"), 5, 12);
            this.tableLayoutPanel_Factored.Controls.Add(this.textBox_12E_Factored = Cell("textBox_12E_Factored"), 6, 12);
            // 
            // label_Service
            // 
            this.label_Service.Location = new System.Drawing.Point(12, 16);
            this.label_Service.Name = "label_Service";
            this.label_Service.Size = new System.Drawing.Size(380, 20);
            this.label_Service.TabIndex = 2;
            this.label_Service.Text = "Service combinations";
            // 
            // label_Factored
            // 
            this.label_Factored.Location = new System.Drawing.Point(412, 16);
            this.label_Factored.Name = "label_Factored";
            this.label_Factored.Size = new System.Drawing.Size(380, 20);
            this.label_Factored.TabIndex = 3;
            this.label_Factored.Text = "Factored combinations";
            // 
            // groupBox_LiveLoad
            // 
            this.groupBox_LiveLoad.Controls.Add(this.radioButton_LL1);
            this.groupBox_LiveLoad.Controls.Add(this.radioButton_LL2);
            this.groupBox_LiveLoad.Location = new System.Drawing.Point(412, 384);
            this.groupBox_LiveLoad.Name = "groupBox_LiveLoad";
            this.groupBox_LiveLoad.Size = new System.Drawing.Size(380, 48);
            this.groupBox_LiveLoad.TabIndex = 4;
            this.groupBox_LiveLoad.TabStop = false;
            this.groupBox_LiveLoad.Text = "Live-load factor with wind and seismic (F1)";
            // 
            // radioButton_LL1
            // 
            this.radioButton_LL1.Location = new System.Drawing.Point(16, 20);
            this.radioButton_LL1.Name = "radioButton_LL1";
            this.radioButton_LL1.Size = new System.Drawing.Size(160, 20);
            this.radioButton_LL1.TabIndex = 0;
            this.radioButton_LL1.Text = "1.0 (L > 100 psf, garages)";
            this.radioButton_LL1.AutoSize = true;
            this.radioButton_LL1.UseVisualStyleBackColor = true;
            this.radioButton_LL1.CheckedChanged += new System.EventHandler(this.radioButton_LL1_CheckedChanged);
            // 
            // radioButton_LL2
            // 
            this.radioButton_LL2.Location = new System.Drawing.Point(200, 20);
            this.radioButton_LL2.Name = "radioButton_LL2";
            this.radioButton_LL2.Size = new System.Drawing.Size(160, 20);
            this.radioButton_LL2.TabIndex = 1;
            this.radioButton_LL2.Text = "0.5 (other occupancies)";
            this.radioButton_LL2.AutoSize = true;
            this.radioButton_LL2.UseVisualStyleBackColor = true;
            this.radioButton_LL2.CheckedChanged += new System.EventHandler(this.radioButton_LL2_CheckedChanged);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(12, 412);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(90, 23);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Retrieve
            // 
            this.button_Retrieve.Location = new System.Drawing.Point(108, 412);
            this.button_Retrieve.Name = "button_Retrieve";
            this.button_Retrieve.Size = new System.Drawing.Size(90, 23);
            this.button_Retrieve.TabIndex = 6;
            this.button_Retrieve.Text = "Retrieve";
            this.button_Retrieve.UseVisualStyleBackColor = true;
            this.button_Retrieve.Click += new System.EventHandler(this.button_Retrieve_Click);
            // 
            // button_Save2
            // 
            this.button_Save2.Location = new System.Drawing.Point(412, 440);
            this.button_Save2.Name = "button_Save2";
            this.button_Save2.Size = new System.Drawing.Size(90, 23);
            this.button_Save2.TabIndex = 7;
            this.button_Save2.Text = "Save";
            this.button_Save2.UseVisualStyleBackColor = true;
            this.button_Save2.Click += new System.EventHandler(this.button_Save2_Click);
            // 
            // button_Retrieve2
            // 
            this.button_Retrieve2.Location = new System.Drawing.Point(508, 440);
            this.button_Retrieve2.Name = "button_Retrieve2";
            this.button_Retrieve2.Size = new System.Drawing.Size(90, 23);
            this.button_Retrieve2.TabIndex = 8;
            this.button_Retrieve2.Text = "Retrieve";
            this.button_Retrieve2.UseVisualStyleBackColor = true;
            this.button_Retrieve2.Click += new System.EventHandler(this.button_Retrieve2_Click);
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(604, 440);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 9;
            this.OKbutton.Text = "OK";
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.Location = new System.Drawing.Point(717, 440);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 10;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // Combinations
            // 
            this.AcceptButton = this.OKbutton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(804, 496);
            this.ControlBox = false;
            this.Controls.Add(this.label_Service);
            this.Controls.Add(this.label_Factored);
            this.Controls.Add(this.tableLayoutPanel_Service);
            this.Controls.Add(this.tableLayoutPanel_Factored);
            this.Controls.Add(this.groupBox_LiveLoad);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Retrieve);
            this.Controls.Add(this.button_Save2);
            this.Controls.Add(this.button_Retrieve2);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Combinations";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Load Combinations";
            this.tableLayoutPanel_Service.ResumeLayout(false);
            this.tableLayoutPanel_Factored.ResumeLayout(false);
            this.groupBox_LiveLoad.ResumeLayout(false);
            this.groupBox_LiveLoad.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Service;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Factored;
        private System.Windows.Forms.GroupBox groupBox_LiveLoad;
        private System.Windows.Forms.RadioButton radioButton_LL1;
        private System.Windows.Forms.RadioButton radioButton_LL2;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Save2;
        private System.Windows.Forms.Button button_Retrieve;
        private System.Windows.Forms.Button button_Retrieve2;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.Label label_Service;
        private System.Windows.Forms.Label label_Factored;
        private System.Windows.Forms.TextBox textBox_1D, textBox_1L, textBox_1LR, textBox_1S, textBox_1W, textBox_1E;
        private System.Windows.Forms.TextBox textBox_2D, textBox_2L, textBox_2LR, textBox_2S, textBox_2W, textBox_2E;
        private System.Windows.Forms.TextBox textBox_3D, textBox_3L, textBox_3LR, textBox_3S, textBox_3W, textBox_3E;
        private System.Windows.Forms.TextBox textBox_4D, textBox_4L, textBox_4LR, textBox_4S, textBox_4W, textBox_4E;
        private System.Windows.Forms.TextBox textBox_5D, textBox_5L, textBox_5LR, textBox_5S, textBox_5W, textBox_5E;
        private System.Windows.Forms.TextBox textBox_6D, textBox_6L, textBox_6LR, textBox_6S, textBox_6W, textBox_6E;
        private System.Windows.Forms.TextBox textBox_7D, textBox_7L, textBox_7LR, textBox_7S, textBox_7W, textBox_7E;
        private System.Windows.Forms.TextBox textBox_8D, textBox_8L, textBox_8LR, textBox_8S, textBox_8W, textBox_8E;
        private System.Windows.Forms.TextBox textBox_9D, textBox_9L, textBox_9LR, textBox_9S, textBox_9W, textBox_9E;
        private System.Windows.Forms.TextBox textBox_10D, textBox_10L, textBox_10LR, textBox_10S, textBox_10W, textBox_10E;
        private System.Windows.Forms.TextBox textBox_11D, textBox_11L, textBox_11LR, textBox_11S, textBox_11W, textBox_11E;
        private System.Windows.Forms.TextBox textBox_12D, textBox_12L, textBox_12LR, textBox_12S, textBox_12W, textBox_12E;
        private System.Windows.Forms.TextBox textBox_13D, textBox_13L, textBox_13LR, textBox_13S, textBox_13W, textBox_13E;
        private System.Windows.Forms.TextBox textBox_1D_Factored, textBox_1L_Factored, textBox_1LR_Factored, textBox_1S_Factored, textBox_1W_Factored, textBox_1E_Factored;
        private System.Windows.Forms.TextBox textBox_2D_Factored, textBox_2L_Factored, textBox_2LR_Factored, textBox_2S_Factored, textBox_2W_Factored, textBox_2E_Factored;
        private System.Windows.Forms.TextBox textBox_3D_Factored, textBox_3L_Factored, textBox_3LR_Factored, textBox_3S_Factored, textBox_3W_Factored, textBox_3E_Factored;
        private System.Windows.Forms.TextBox textBox_4D_Factored, textBox_4L_Factored, textBox_4LR_Factored, textBox_4S_Factored, textBox_4W_Factored, textBox_4E_Factored;
        private System.Windows.Forms.TextBox textBox_5D_Factored, textBox_5L_Factored, textBox_5LR_Factored, textBox_5S_Factored, textBox_5W_Factored, textBox_5E_Factored;
        private System.Windows.Forms.TextBox textBox_6D_Factored, textBox_6L_Factored, textBox_6LR_Factored, textBox_6S_Factored, textBox_6W_Factored, textBox_6E_Factored;
        private System.Windows.Forms.TextBox textBox_7D_Factored, textBox_7L_Factored, textBox_7LR_Factored, textBox_7S_Factored, textBox_7W_Factored, textBox_7E_Factored;
        private System.Windows.Forms.TextBox textBox_8D_Factored, textBox_8L_Factored, textBox_8LR_Factored, textBox_8S_Factored, textBox_8W_Factored, textBox_8E_Factored;
        private System.Windows.Forms.TextBox textBox_9D_Factored, textBox_9L_Factored, textBox_9LR_Factored, textBox_9S_Factored, textBox_9W_Factored, textBox_9E_Factored;
        private System.Windows.Forms.TextBox textBox_10D_Factored, textBox_10L_Factored, textBox_10LR_Factored, textBox_10S_Factored, textBox_10W_Factored, textBox_10E_Factored;
        private System.Windows.Forms.TextBox textBox_11D_Factored, textBox_11L_Factored, textBox_11LR_Factored, textBox_11S_Factored, textBox_11W_Factored, textBox_11E_Factored;
        private System.Windows.Forms.TextBox textBox_12D_Factored, textBox_12L_Factored, textBox_12LR_Factored, textBox_12S_Factored, textBox_12W_Factored, textBox_12E_Factored;
    }
}
