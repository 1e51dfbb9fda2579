namespace SeismicLoadsManager.Views
{
    partial class SeismicLoadsView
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
            this.label_DesignCode = new System.Windows.Forms.Label();
            this.comboBox_DesignCode = new System.Windows.Forms.ComboBox();
            this.label_Units = new System.Windows.Forms.Label();
            this.comboBox_Units = new System.Windows.Forms.ComboBox();
            this.button_SelectSystem = new System.Windows.Forms.Button();
            this.button_Calculate = new System.Windows.Forms.Button();
            this.button_PrintPreview = new System.Windows.Forms.Button();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Elevation = new System.Windows.Forms.TabPage();
            this.pictureBox_Elevation = new System.Windows.Forms.PictureBox();
            this.tabPage_Sheet = new System.Windows.Forms.TabPage();
            this.pictureBox_Sheet = new System.Windows.Forms.PictureBox();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.panel_Top.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Elevation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Elevation)).BeginInit();
            this.tabPage_Sheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sheet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.label_DesignCode);
            this.panel_Top.Controls.Add(this.comboBox_DesignCode);
            this.panel_Top.Controls.Add(this.label_Units);
            this.panel_Top.Controls.Add(this.comboBox_Units);
            this.panel_Top.Controls.Add(this.button_SelectSystem);
            this.panel_Top.Controls.Add(this.button_Calculate);
            this.panel_Top.Controls.Add(this.button_PrintPreview);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1100, 36);
            this.panel_Top.TabIndex = 0;
            // 
            // label_DesignCode
            // 
            this.label_DesignCode.Location = new System.Drawing.Point(8, 10);
            this.label_DesignCode.Name = "label_DesignCode";
            this.label_DesignCode.AutoSize = true;
            this.label_DesignCode.Size = new System.Drawing.Size(64, 13);
            this.label_DesignCode.TabIndex = 0;
            this.label_DesignCode.Text = "Design code";
            // 
            // comboBox_DesignCode
            // 
            this.comboBox_DesignCode.Location = new System.Drawing.Point(80, 7);
            this.comboBox_DesignCode.Name = "comboBox_DesignCode";
            this.comboBox_DesignCode.Size = new System.Drawing.Size(90, 23);
            this.comboBox_DesignCode.TabIndex = 1;
            this.comboBox_DesignCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DesignCode.Items.AddRange(new object[] { "ASCE 7-16", "ASCE 7-22" });
            this.comboBox_DesignCode.SelectedIndexChanged += new System.EventHandler(this.comboBox_DesignCode_SelectedIndexChanged);
            // 
            // label_Units
            // 
            this.label_Units.Location = new System.Drawing.Point(178, 10);
            this.label_Units.Name = "label_Units";
            this.label_Units.AutoSize = true;
            this.label_Units.Size = new System.Drawing.Size(34, 13);
            this.label_Units.TabIndex = 2;
            this.label_Units.Text = "Units";
            // 
            // comboBox_Units
            // 
            this.comboBox_Units.Location = new System.Drawing.Point(220, 7);
            this.comboBox_Units.Name = "comboBox_Units";
            this.comboBox_Units.Size = new System.Drawing.Size(60, 23);
            this.comboBox_Units.TabIndex = 3;
            this.comboBox_Units.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Units.Items.AddRange(new object[] { "us", "si", "me" });
            this.comboBox_Units.SelectedIndexChanged += new System.EventHandler(this.comboBox_Units_SelectedIndexChanged);
            // 
            // button_SelectSystem
            // 
            this.button_SelectSystem.Location = new System.Drawing.Point(288, 7);
            this.button_SelectSystem.Name = "button_SelectSystem";
            this.button_SelectSystem.Size = new System.Drawing.Size(100, 23);
            this.button_SelectSystem.TabIndex = 4;
            this.button_SelectSystem.Text = "Select system";
            this.button_SelectSystem.UseVisualStyleBackColor = true;
            this.button_SelectSystem.Click += new System.EventHandler(this.button_SelectSystem_Click);
            // 
            // button_Calculate
            // 
            this.button_Calculate.Location = new System.Drawing.Point(396, 7);
            this.button_Calculate.Name = "button_Calculate";
            this.button_Calculate.Size = new System.Drawing.Size(100, 23);
            this.button_Calculate.TabIndex = 5;
            this.button_Calculate.Text = "Calculate";
            this.button_Calculate.UseVisualStyleBackColor = true;
            this.button_Calculate.Click += new System.EventHandler(this.button_Calculate_Click);
            // 
            // button_PrintPreview
            // 
            this.button_PrintPreview.Location = new System.Drawing.Point(504, 7);
            this.button_PrintPreview.Name = "button_PrintPreview";
            this.button_PrintPreview.Size = new System.Drawing.Size(100, 23);
            this.button_PrintPreview.TabIndex = 6;
            this.button_PrintPreview.Text = "Print Preview";
            this.button_PrintPreview.UseVisualStyleBackColor = true;
            this.button_PrintPreview.Click += new System.EventHandler(this.button_PrintPreview_Click);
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
            this.tabControl.Controls.Add(this.tabPage_Elevation);
            this.tabControl.Controls.Add(this.tabPage_Sheet);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(760, 664);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage_Elevation
            // 
            this.tabPage_Elevation.AutoScroll = true;
            this.tabPage_Elevation.BackColor = System.Drawing.Color.White;
            this.tabPage_Elevation.Controls.Add(this.pictureBox_Elevation);
            this.tabPage_Elevation.Name = "tabPage_Elevation";
            this.tabPage_Elevation.TabIndex = 0;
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
            // SeismicLoadsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.panel_Top);
            this.Name = "SeismicLoadsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seismic Loads";
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Elevation.ResumeLayout(false);
            this.tabPage_Elevation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Elevation)).EndInit();
            this.tabPage_Sheet.ResumeLayout(false);
            this.tabPage_Sheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sheet)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label_DesignCode;
        private System.Windows.Forms.ComboBox comboBox_DesignCode;
        private System.Windows.Forms.Label label_Units;
        private System.Windows.Forms.ComboBox comboBox_Units;
        private System.Windows.Forms.Button button_SelectSystem;
        private System.Windows.Forms.Button button_Calculate;
        private System.Windows.Forms.Button button_PrintPreview;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Elevation;
        private System.Windows.Forms.PictureBox pictureBox_Elevation;
        private System.Windows.Forms.TabPage tabPage_Sheet;
        private System.Windows.Forms.PictureBox pictureBox_Sheet;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
    }
}
