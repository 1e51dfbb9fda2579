namespace SnowLoads
{
    partial class SnowLoadsView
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
            this.button_Criteria = new System.Windows.Forms.Button();
            this.button_Calculate = new System.Windows.Forms.Button();
            this.button_PrintPreview = new System.Windows.Forms.Button();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Sheet = new System.Windows.Forms.TabPage();
            this.pictureBox_Sheet = new System.Windows.Forms.PictureBox();
            this.tabPage_PM = new System.Windows.Forms.TabPage();
            this.pictureBox_PM = new System.Windows.Forms.PictureBox();
            this.tabPage_Step = new System.Windows.Forms.TabPage();
            this.pictureBox_Step = new System.Windows.Forms.PictureBox();
            this.tabPage_Parapet = new System.Windows.Forms.TabPage();
            this.pictureBox_Parapet = new System.Windows.Forms.PictureBox();
            this.tabPage_Projection = new System.Windows.Forms.TabPage();
            this.pictureBox_Projection = new System.Windows.Forms.PictureBox();
            this.tabPage_Adjacent = new System.Windows.Forms.TabPage();
            this.pictureBox_Adjacent = new System.Windows.Forms.PictureBox();
            this.tabPage_AtStep = new System.Windows.Forms.TabPage();
            this.pictureBox_AtStep = new System.Windows.Forms.PictureBox();
            this.tabPage_AtParapet = new System.Windows.Forms.TabPage();
            this.pictureBox_AtParapet = new System.Windows.Forms.PictureBox();
            this.tabPage_AtProjection = new System.Windows.Forms.TabPage();
            this.pictureBox_AtProjection = new System.Windows.Forms.PictureBox();
            this.tabPage_AtAdjacent = new System.Windows.Forms.TabPage();
            this.pictureBox_AtAdjacent = new System.Windows.Forms.PictureBox();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.panel_Top.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Sheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sheet)).BeginInit();
            this.tabPage_PM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PM)).BeginInit();
            this.tabPage_Step.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Step)).BeginInit();
            this.tabPage_Parapet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Parapet)).BeginInit();
            this.tabPage_Projection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Projection)).BeginInit();
            this.tabPage_Adjacent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Adjacent)).BeginInit();
            this.tabPage_AtStep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtStep)).BeginInit();
            this.tabPage_AtParapet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtParapet)).BeginInit();
            this.tabPage_AtProjection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtProjection)).BeginInit();
            this.tabPage_AtAdjacent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtAdjacent)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.button_Criteria);
            this.panel_Top.Controls.Add(this.button_Calculate);
            this.panel_Top.Controls.Add(this.button_PrintPreview);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(1100, 36);
            this.panel_Top.TabIndex = 0;
            // 
            // button_Criteria
            // 
            this.button_Criteria.Location = new System.Drawing.Point(8, 7);
            this.button_Criteria.Name = "button_Criteria";
            this.button_Criteria.Size = new System.Drawing.Size(100, 23);
            this.button_Criteria.TabIndex = 0;
            this.button_Criteria.Text = "Criteria";
            this.button_Criteria.UseVisualStyleBackColor = true;
            this.button_Criteria.Click += new System.EventHandler(this.button_Criteria_Click);
            // 
            // button_Calculate
            // 
            this.button_Calculate.Location = new System.Drawing.Point(116, 7);
            this.button_Calculate.Name = "button_Calculate";
            this.button_Calculate.Size = new System.Drawing.Size(100, 23);
            this.button_Calculate.TabIndex = 1;
            this.button_Calculate.Text = "Calculate";
            this.button_Calculate.UseVisualStyleBackColor = true;
            this.button_Calculate.Click += new System.EventHandler(this.button_Calculate_Click);
            // 
            // button_PrintPreview
            // 
            this.button_PrintPreview.Location = new System.Drawing.Point(224, 7);
            this.button_PrintPreview.Name = "button_PrintPreview";
            this.button_PrintPreview.Size = new System.Drawing.Size(100, 23);
            this.button_PrintPreview.TabIndex = 2;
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
            this.tabControl.Controls.Add(this.tabPage_Sheet);
            this.tabControl.Controls.Add(this.tabPage_PM);
            this.tabControl.Controls.Add(this.tabPage_Step);
            this.tabControl.Controls.Add(this.tabPage_Parapet);
            this.tabControl.Controls.Add(this.tabPage_Projection);
            this.tabControl.Controls.Add(this.tabPage_Adjacent);
            this.tabControl.Controls.Add(this.tabPage_AtStep);
            this.tabControl.Controls.Add(this.tabPage_AtParapet);
            this.tabControl.Controls.Add(this.tabPage_AtProjection);
            this.tabControl.Controls.Add(this.tabPage_AtAdjacent);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(760, 664);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage_Sheet
            // 
            this.tabPage_Sheet.AutoScroll = true;
            this.tabPage_Sheet.BackColor = System.Drawing.Color.White;
            this.tabPage_Sheet.Controls.Add(this.pictureBox_Sheet);
            this.tabPage_Sheet.Name = "tabPage_Sheet";
            this.tabPage_Sheet.TabIndex = 0;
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
            // tabPage_PM
            // 
            this.tabPage_PM.AutoScroll = true;
            this.tabPage_PM.BackColor = System.Drawing.Color.White;
            this.tabPage_PM.Controls.Add(this.pictureBox_PM);
            this.tabPage_PM.Name = "tabPage_PM";
            this.tabPage_PM.TabIndex = 1;
            this.tabPage_PM.Text = "Roof snow";
            // 
            // pictureBox_PM
            // 
            this.pictureBox_PM.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_PM.Name = "pictureBox_PM";
            this.pictureBox_PM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_PM.TabIndex = 0;
            this.pictureBox_PM.TabStop = false;
            // 
            // tabPage_Step
            // 
            this.tabPage_Step.AutoScroll = true;
            this.tabPage_Step.BackColor = System.Drawing.Color.White;
            this.tabPage_Step.Controls.Add(this.pictureBox_Step);
            this.tabPage_Step.Name = "tabPage_Step";
            this.tabPage_Step.TabIndex = 2;
            this.tabPage_Step.Text = "Step";
            // 
            // pictureBox_Step
            // 
            this.pictureBox_Step.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Step.Name = "pictureBox_Step";
            this.pictureBox_Step.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Step.TabIndex = 0;
            this.pictureBox_Step.TabStop = false;
            // 
            // tabPage_Parapet
            // 
            this.tabPage_Parapet.AutoScroll = true;
            this.tabPage_Parapet.BackColor = System.Drawing.Color.White;
            this.tabPage_Parapet.Controls.Add(this.pictureBox_Parapet);
            this.tabPage_Parapet.Name = "tabPage_Parapet";
            this.tabPage_Parapet.TabIndex = 3;
            this.tabPage_Parapet.Text = "Parapet";
            // 
            // pictureBox_Parapet
            // 
            this.pictureBox_Parapet.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Parapet.Name = "pictureBox_Parapet";
            this.pictureBox_Parapet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Parapet.TabIndex = 0;
            this.pictureBox_Parapet.TabStop = false;
            // 
            // tabPage_Projection
            // 
            this.tabPage_Projection.AutoScroll = true;
            this.tabPage_Projection.BackColor = System.Drawing.Color.White;
            this.tabPage_Projection.Controls.Add(this.pictureBox_Projection);
            this.tabPage_Projection.Name = "tabPage_Projection";
            this.tabPage_Projection.TabIndex = 4;
            this.tabPage_Projection.Text = "Projection";
            // 
            // pictureBox_Projection
            // 
            this.pictureBox_Projection.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Projection.Name = "pictureBox_Projection";
            this.pictureBox_Projection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Projection.TabIndex = 0;
            this.pictureBox_Projection.TabStop = false;
            // 
            // tabPage_Adjacent
            // 
            this.tabPage_Adjacent.AutoScroll = true;
            this.tabPage_Adjacent.BackColor = System.Drawing.Color.White;
            this.tabPage_Adjacent.Controls.Add(this.pictureBox_Adjacent);
            this.tabPage_Adjacent.Name = "tabPage_Adjacent";
            this.tabPage_Adjacent.TabIndex = 5;
            this.tabPage_Adjacent.Text = "Adjacent";
            // 
            // pictureBox_Adjacent
            // 
            this.pictureBox_Adjacent.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Adjacent.Name = "pictureBox_Adjacent";
            this.pictureBox_Adjacent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_Adjacent.TabIndex = 0;
            this.pictureBox_Adjacent.TabStop = false;
            // 
            // tabPage_AtStep
            // 
            this.tabPage_AtStep.AutoScroll = true;
            this.tabPage_AtStep.BackColor = System.Drawing.Color.White;
            this.tabPage_AtStep.Controls.Add(this.pictureBox_AtStep);
            this.tabPage_AtStep.Name = "tabPage_AtStep";
            this.tabPage_AtStep.TabIndex = 6;
            this.tabPage_AtStep.Text = "At step";
            // 
            // pictureBox_AtStep
            // 
            this.pictureBox_AtStep.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_AtStep.Name = "pictureBox_AtStep";
            this.pictureBox_AtStep.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_AtStep.TabIndex = 0;
            this.pictureBox_AtStep.TabStop = false;
            // 
            // tabPage_AtParapet
            // 
            this.tabPage_AtParapet.AutoScroll = true;
            this.tabPage_AtParapet.BackColor = System.Drawing.Color.White;
            this.tabPage_AtParapet.Controls.Add(this.pictureBox_AtParapet);
            this.tabPage_AtParapet.Name = "tabPage_AtParapet";
            this.tabPage_AtParapet.TabIndex = 7;
            this.tabPage_AtParapet.Text = "At parapet";
            // 
            // pictureBox_AtParapet
            // 
            this.pictureBox_AtParapet.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_AtParapet.Name = "pictureBox_AtParapet";
            this.pictureBox_AtParapet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_AtParapet.TabIndex = 0;
            this.pictureBox_AtParapet.TabStop = false;
            // 
            // tabPage_AtProjection
            // 
            this.tabPage_AtProjection.AutoScroll = true;
            this.tabPage_AtProjection.BackColor = System.Drawing.Color.White;
            this.tabPage_AtProjection.Controls.Add(this.pictureBox_AtProjection);
            this.tabPage_AtProjection.Name = "tabPage_AtProjection";
            this.tabPage_AtProjection.TabIndex = 8;
            this.tabPage_AtProjection.Text = "At projection";
            // 
            // pictureBox_AtProjection
            // 
            this.pictureBox_AtProjection.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_AtProjection.Name = "pictureBox_AtProjection";
            this.pictureBox_AtProjection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_AtProjection.TabIndex = 0;
            this.pictureBox_AtProjection.TabStop = false;
            // 
            // tabPage_AtAdjacent
            // 
            this.tabPage_AtAdjacent.AutoScroll = true;
            this.tabPage_AtAdjacent.BackColor = System.Drawing.Color.White;
            this.tabPage_AtAdjacent.Controls.Add(this.pictureBox_AtAdjacent);
            this.tabPage_AtAdjacent.Name = "tabPage_AtAdjacent";
            this.tabPage_AtAdjacent.TabIndex = 9;
            this.tabPage_AtAdjacent.Text = "At adjacent";
            // 
            // pictureBox_AtAdjacent
            // 
            this.pictureBox_AtAdjacent.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_AtAdjacent.Name = "pictureBox_AtAdjacent";
            this.pictureBox_AtAdjacent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_AtAdjacent.TabIndex = 0;
            this.pictureBox_AtAdjacent.TabStop = false;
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
            // SnowLoadsView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.panel_Top);
            this.Name = "SnowLoadsView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Snow Loads";
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Sheet.ResumeLayout(false);
            this.tabPage_Sheet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Sheet)).EndInit();
            this.tabPage_PM.ResumeLayout(false);
            this.tabPage_PM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_PM)).EndInit();
            this.tabPage_Step.ResumeLayout(false);
            this.tabPage_Step.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Step)).EndInit();
            this.tabPage_Parapet.ResumeLayout(false);
            this.tabPage_Parapet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Parapet)).EndInit();
            this.tabPage_Projection.ResumeLayout(false);
            this.tabPage_Projection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Projection)).EndInit();
            this.tabPage_Adjacent.ResumeLayout(false);
            this.tabPage_Adjacent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Adjacent)).EndInit();
            this.tabPage_AtStep.ResumeLayout(false);
            this.tabPage_AtStep.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtStep)).EndInit();
            this.tabPage_AtParapet.ResumeLayout(false);
            this.tabPage_AtParapet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtParapet)).EndInit();
            this.tabPage_AtProjection.ResumeLayout(false);
            this.tabPage_AtProjection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtProjection)).EndInit();
            this.tabPage_AtAdjacent.ResumeLayout(false);
            this.tabPage_AtAdjacent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_AtAdjacent)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Button button_Criteria;
        private System.Windows.Forms.Button button_Calculate;
        private System.Windows.Forms.Button button_PrintPreview;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Sheet;
        private System.Windows.Forms.PictureBox pictureBox_Sheet;
        private System.Windows.Forms.TabPage tabPage_PM;
        private System.Windows.Forms.PictureBox pictureBox_PM;
        private System.Windows.Forms.TabPage tabPage_Step;
        private System.Windows.Forms.PictureBox pictureBox_Step;
        private System.Windows.Forms.TabPage tabPage_Parapet;
        private System.Windows.Forms.PictureBox pictureBox_Parapet;
        private System.Windows.Forms.TabPage tabPage_Projection;
        private System.Windows.Forms.PictureBox pictureBox_Projection;
        private System.Windows.Forms.TabPage tabPage_Adjacent;
        private System.Windows.Forms.PictureBox pictureBox_Adjacent;
        private System.Windows.Forms.TabPage tabPage_AtStep;
        private System.Windows.Forms.PictureBox pictureBox_AtStep;
        private System.Windows.Forms.TabPage tabPage_AtParapet;
        private System.Windows.Forms.PictureBox pictureBox_AtParapet;
        private System.Windows.Forms.TabPage tabPage_AtProjection;
        private System.Windows.Forms.PictureBox pictureBox_AtProjection;
        private System.Windows.Forms.TabPage tabPage_AtAdjacent;
        private System.Windows.Forms.PictureBox pictureBox_AtAdjacent;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
    }
}
