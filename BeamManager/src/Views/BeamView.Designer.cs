namespace BeamManager.Views
{
    partial class BeamView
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

        private void InitializeComponent()
        {
            this.panel_Top = new System.Windows.Forms.Panel();
            this.label_Units = new System.Windows.Forms.Label();
            this.comboBox_Units = new System.Windows.Forms.ComboBox();
            this.label_DeflectionFactor = new System.Windows.Forms.Label();
            this.textBox_DeflectionFactor = new System.Windows.Forms.TextBox();
            this.button_Combinations = new System.Windows.Forms.Button();
            this.button_Calculate = new System.Windows.Forms.Button();
            this.button_PrintPreview = new System.Windows.Forms.Button();
            this.comboBox_Combination = new System.Windows.Forms.ComboBox();
            this.comboBox_Segment = new System.Windows.Forms.ComboBox();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Loads = new System.Windows.Forms.TabPage();
            this.tabPage_Sheet = new System.Windows.Forms.TabPage();
            this.pictureBox_Sheet = new System.Windows.Forms.PictureBox();
            this.tabPage_Elevation = new System.Windows.Forms.TabPage();
            this.pictureBox_Elevation = new System.Windows.Forms.PictureBox();
            this.tabPage_Shear = new System.Windows.Forms.TabPage();
            this.pictureBox_Shear = new System.Windows.Forms.PictureBox();
            this.tabPage_Moment = new System.Windows.Forms.TabPage();
            this.pictureBox_Moment = new System.Windows.Forms.PictureBox();
            this.dataGridView_Loads = new System.Windows.Forms.DataGridView();
            this.column_Span = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_Kind = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_Case = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.column_Magnitude1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Magnitude2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Position1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_Position2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_TribWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.panel_Top.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Loads.SuspendLayout();
            this.tabPage_Sheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sheet)).BeginInit();
            this.tabPage_Elevation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Elevation)).BeginInit();
            this.tabPage_Shear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Shear)).BeginInit();
            this.tabPage_Moment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Moment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Loads)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.label_Units);
            this.panel_Top.Controls.Add(this.comboBox_Units);
            this.panel_Top.Controls.Add(this.label_DeflectionFactor);
            this.panel_Top.Controls.Add(this.textBox_DeflectionFactor);
            this.panel_Top.Controls.Add(this.button_Combinations);
            this.panel_Top.Controls.Add(this.button_Calculate);
            this.panel_Top.Controls.Add(this.button_PrintPreview);
            this.panel_Top.Controls.Add(this.comboBox_Combination);
            this.panel_Top.Controls.Add(this.comboBox_Segment);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1100, 36);
            this.panel_Top.TabIndex = 0;
            // 
            // label_Units
            // 
            this.label_Units.Location = new System.Drawing.Point(8, 10);
            this.label_Units.Name = "label_Units";
            this.label_Units.AutoSize = true;
            this.label_Units.Size = new System.Drawing.Size(34, 13);
            this.label_Units.TabIndex = 0;
            this.label_Units.Text = "Units";
            // 
            // comboBox_Units
            // 
            this.comboBox_Units.Location = new System.Drawing.Point(50, 7);
            this.comboBox_Units.Name = "comboBox_Units";
            this.comboBox_Units.Size = new System.Drawing.Size(50, 23);
            this.comboBox_Units.TabIndex = 1;
            this.comboBox_Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Units.Items.AddRange(new object[] { "us", "si", "me" });
            // 
            // label_DeflectionFactor
            // 
            this.label_DeflectionFactor.Location = new System.Drawing.Point(108, 10);
            this.label_DeflectionFactor.Name = "label_DeflectionFactor";
            this.label_DeflectionFactor.AutoSize = true;
            this.label_DeflectionFactor.Size = new System.Drawing.Size(90, 13);
            this.label_DeflectionFactor.TabIndex = 2;
            this.label_DeflectionFactor.Text = "Deflection factor";
            // 
            // textBox_DeflectionFactor
            // 
            this.textBox_DeflectionFactor.Location = new System.Drawing.Point(206, 7);
            this.textBox_DeflectionFactor.Name = "textBox_DeflectionFactor";
            this.textBox_DeflectionFactor.Size = new System.Drawing.Size(50, 23);
            this.textBox_DeflectionFactor.TabIndex = 3;
            this.textBox_DeflectionFactor.Text = "";
            // 
            // button_Combinations
            // 
            this.button_Combinations.Location = new System.Drawing.Point(264, 7);
            this.button_Combinations.Name = "button_Combinations";
            this.button_Combinations.Size = new System.Drawing.Size(90, 23);
            this.button_Combinations.TabIndex = 4;
            this.button_Combinations.Text = "Combinations";
            this.button_Combinations.UseVisualStyleBackColor = true;
            this.button_Combinations.Click += new System.EventHandler(this.button_Combinations_Click);
            // 
            // button_Calculate
            // 
            this.button_Calculate.Location = new System.Drawing.Point(362, 7);
            this.button_Calculate.Name = "button_Calculate";
            this.button_Calculate.Size = new System.Drawing.Size(80, 23);
            this.button_Calculate.TabIndex = 5;
            this.button_Calculate.Text = "Calculate";
            this.button_Calculate.UseVisualStyleBackColor = true;
            this.button_Calculate.Click += new System.EventHandler(this.button_Calculate_Click);
            // 
            // button_PrintPreview
            // 
            this.button_PrintPreview.Location = new System.Drawing.Point(450, 7);
            this.button_PrintPreview.Name = "button_PrintPreview";
            this.button_PrintPreview.Size = new System.Drawing.Size(90, 23);
            this.button_PrintPreview.TabIndex = 6;
            this.button_PrintPreview.Text = "Print Preview";
            this.button_PrintPreview.UseVisualStyleBackColor = true;
            this.button_PrintPreview.Click += new System.EventHandler(this.button_PrintPreview_Click);
            // 
            // comboBox_Combination
            // 
            this.comboBox_Combination.Location = new System.Drawing.Point(548, 7);
            this.comboBox_Combination.Name = "comboBox_Combination";
            this.comboBox_Combination.Size = new System.Drawing.Size(150, 23);
            this.comboBox_Combination.TabIndex = 7;
            this.comboBox_Combination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Combination.SelectedIndexChanged += new System.EventHandler(this.comboBox_Diagrams_SelectedIndexChanged);
            // 
            // comboBox_Segment
            // 
            this.comboBox_Segment.Location = new System.Drawing.Point(706, 7);
            this.comboBox_Segment.Name = "comboBox_Segment";
            this.comboBox_Segment.Size = new System.Drawing.Size(120, 23);
            this.comboBox_Segment.TabIndex = 8;
            this.comboBox_Segment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Segment.Items.AddRange(Segments);
            this.comboBox_Segment.SelectedIndexChanged += new System.EventHandler(this.comboBox_Diagrams_SelectedIndexChanged);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(340, 664);
            this.propertyGrid.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_Loads);
            this.tabControl.Controls.Add(this.tabPage_Sheet);
            this.tabControl.Controls.Add(this.tabPage_Elevation);
            this.tabControl.Controls.Add(this.tabPage_Shear);
            this.tabControl.Controls.Add(this.tabPage_Moment);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(760, 664);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage_Loads
            // 
            this.tabPage_Loads.AutoScroll = true;
            this.tabPage_Loads.BackColor = System.Drawing.Color.White;
            this.tabPage_Loads.Controls.Add(this.dataGridView_Loads);
            this.tabPage_Loads.Name = "tabPage_Loads";
            this.tabPage_Loads.TabIndex = 0;
            this.tabPage_Loads.Text = "Loads";
            // 
            // dataGridView_Loads
            // 
            this.dataGridView_Loads.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Loads.Name = "dataGridView_Loads";
            this.dataGridView_Loads.TabIndex = 0;
            this.dataGridView_Loads.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.column_Span, this.column_Kind, this.column_Case, this.column_Magnitude1, this.column_Magnitude2, this.column_Position1, this.column_Position2, this.column_TribWidth });
            // 
            // column_Span
            // 
            this.column_Span.HeaderText = "Span";
            this.column_Span.Name = "column_Span";
            this.column_Span.Items.AddRange(new object[] { "Span 1", "Span 2", "Span 3", "Span 4", "Span 5", "Left Cantilever", "Right Cantilever" });
            // 
            // column_Kind
            // 
            this.column_Kind.HeaderText = "Load";
            this.column_Kind.Name = "column_Kind";
            this.column_Kind.Items.AddRange(new object[] { "Uniform", "Varying", "Concentrated", "Moment" });
            // 
            // column_Case
            // 
            this.column_Case.HeaderText = "Case";
            this.column_Case.Name = "column_Case";
            this.column_Case.Items.AddRange(new object[] { "D", "L", "Lr", "S", "W", "E", "Pre-combined" });
            // 
            // column_Magnitude1
            // 
            this.column_Magnitude1.HeaderText = "Magnitude 1";
            this.column_Magnitude1.Name = "column_Magnitude1";
            this.column_Magnitude1.ValueType = typeof(double);
            // 
            // column_Magnitude2
            // 
            this.column_Magnitude2.HeaderText = "Magnitude 2";
            this.column_Magnitude2.Name = "column_Magnitude2";
            this.column_Magnitude2.ValueType = typeof(double);
            // 
            // column_Position1
            // 
            this.column_Position1.HeaderText = "Position 1";
            this.column_Position1.Name = "column_Position1";
            this.column_Position1.ValueType = typeof(double);
            // 
            // column_Position2
            // 
            this.column_Position2.HeaderText = "Position 2";
            this.column_Position2.Name = "column_Position2";
            this.column_Position2.ValueType = typeof(double);
            // 
            // column_TribWidth
            // 
            this.column_TribWidth.HeaderText = "Trib. width";
            this.column_TribWidth.Name = "column_TribWidth";
            this.column_TribWidth.ValueType = typeof(double);
            // 
            // tabPage_Sheet
            // 
            this.tabPage_Sheet.AutoScroll = true;
            this.tabPage_Sheet.BackColor = System.Drawing.Color.White;
            this.tabPage_Sheet.Controls.Add(this.pictureBox_Sheet);
            this.tabPage_Sheet.Name = "tabPage_Sheet";
            this.tabPage_Sheet.TabIndex = 1;
            this.tabPage_Sheet.Text = "Calculation sheet";
            // 
            // pictureBox_Sheet
            // 
            this.pictureBox_Sheet.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Sheet.Name = "pictureBox_Sheet";
            this.pictureBox_Sheet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Sheet.TabIndex = 0;
            this.pictureBox_Sheet.TabStop = false;
            // 
            // tabPage_Elevation
            // 
            this.tabPage_Elevation.AutoScroll = true;
            this.tabPage_Elevation.BackColor = System.Drawing.Color.White;
            this.tabPage_Elevation.Controls.Add(this.pictureBox_Elevation);
            this.tabPage_Elevation.Name = "tabPage_Elevation";
            this.tabPage_Elevation.TabIndex = 2;
            this.tabPage_Elevation.Text = "Elevation";
            // 
            // pictureBox_Elevation
            // 
            this.pictureBox_Elevation.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Elevation.Name = "pictureBox_Elevation";
            this.pictureBox_Elevation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Elevation.TabIndex = 0;
            this.pictureBox_Elevation.TabStop = false;
            // 
            // tabPage_Shear
            // 
            this.tabPage_Shear.AutoScroll = true;
            this.tabPage_Shear.BackColor = System.Drawing.Color.White;
            this.tabPage_Shear.Controls.Add(this.pictureBox_Shear);
            this.tabPage_Shear.Name = "tabPage_Shear";
            this.tabPage_Shear.TabIndex = 3;
            this.tabPage_Shear.Text = "Shear";
            // 
            // pictureBox_Shear
            // 
            this.pictureBox_Shear.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Shear.Name = "pictureBox_Shear";
            this.pictureBox_Shear.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Shear.TabIndex = 0;
            this.pictureBox_Shear.TabStop = false;
            // 
            // tabPage_Moment
            // 
            this.tabPage_Moment.AutoScroll = true;
            this.tabPage_Moment.BackColor = System.Drawing.Color.White;
            this.tabPage_Moment.Controls.Add(this.pictureBox_Moment);
            this.tabPage_Moment.Name = "tabPage_Moment";
            this.tabPage_Moment.TabIndex = 4;
            this.tabPage_Moment.Text = "Moment";
            // 
            // pictureBox_Moment
            // 
            this.pictureBox_Moment.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Moment.Name = "pictureBox_Moment";
            this.pictureBox_Moment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Moment.TabIndex = 0;
            this.pictureBox_Moment.TabStop = false;
            // 
            // printDocument
            // 
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Name = "printPreviewDialog";
            // 
            // BeamView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.panel_Top);
            this.Name = "BeamView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beam";
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Loads.ResumeLayout(false);
            this.tabPage_Sheet.ResumeLayout(false);
            this.tabPage_Sheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sheet)).EndInit();
            this.tabPage_Elevation.ResumeLayout(false);
            this.tabPage_Elevation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Elevation)).EndInit();
            this.tabPage_Shear.ResumeLayout(false);
            this.tabPage_Shear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Shear)).EndInit();
            this.tabPage_Moment.ResumeLayout(false);
            this.tabPage_Moment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Moment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Loads)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label_Units;
        private System.Windows.Forms.ComboBox comboBox_Units;
        private System.Windows.Forms.Label label_DeflectionFactor;
        internal System.Windows.Forms.TextBox textBox_DeflectionFactor;
        private System.Windows.Forms.Button button_Combinations;
        private System.Windows.Forms.Button button_Calculate;
        private System.Windows.Forms.Button button_PrintPreview;
        internal System.Windows.Forms.ComboBox comboBox_Combination;
        internal System.Windows.Forms.ComboBox comboBox_Segment;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Loads;
        private System.Windows.Forms.TabPage tabPage_Sheet;
        private System.Windows.Forms.PictureBox pictureBox_Sheet;
        private System.Windows.Forms.TabPage tabPage_Elevation;
        private System.Windows.Forms.PictureBox pictureBox_Elevation;
        private System.Windows.Forms.TabPage tabPage_Shear;
        private System.Windows.Forms.PictureBox pictureBox_Shear;
        private System.Windows.Forms.TabPage tabPage_Moment;
        private System.Windows.Forms.PictureBox pictureBox_Moment;
        internal System.Windows.Forms.DataGridView dataGridView_Loads;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_Span;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_Kind;
        private System.Windows.Forms.DataGridViewComboBoxColumn column_Case;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Magnitude1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Magnitude2;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Position1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_Position2;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_TribWidth;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
    }
}
