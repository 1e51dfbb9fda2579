/*
 * A dialog that lets the user choose between two design code strings and whether to save the
 * choice as a default. When the form loads, the internal designCode string selects the matching
 * radio button. Each radio button's CheckedChanged handler writes its label back into designCode.
 * OK records the checkbox as "y" or "n" in saveDefault, and the button's DialogResult closes the
 * form. The constructor shrinks the fonts by the ratio of 96 to the screen DPI.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SnowLoads
{
	public class Criteria : System.Windows.Forms.Form
	{
        /// <summary>
        /// Horizontal screen DPI, read in the constructor; 96 is the baseline the font sizes are
        /// scaled against.
        /// </summary>
        int currentDPI = 96;

        internal string designCode = "ASCE 7-22";

        /// <summary>
        /// Set to "y" or "n" only by AssignValues; it stays null until that method runs.
        /// </summary>
        internal string saveDefault;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.CheckBox checkBox_SaveAsDefault;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TabPage tabPage_Codes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_22;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_16;

		public Criteria()
		{
            InitializeComponent();

            using (Graphics g = this.CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            // At 144 DPI the 8.25-point button font becomes 8.25*96/144 = 5.5 points.
            this.Font = new Font(this.Font.FontFamily, this.Font.Size * 96.0f / currentDPI);
            OKbutton.Font = Cancelbutton.Font = this.tabControl1.Font =
                    new Font("Microsoft Sans Serif", (float)(8.250 * 96.0 / currentDPI));
        }
        void Refreshing()
        {
            AssignValues();
            UpdateInput();
        }
		private void AssignValues()
		{
            if (checkBox_SaveAsDefault.Checked == true)
            {
                saveDefault = "y";
            }
            else
            {
                saveDefault = "n";
            }
		}
        private void UpdateInput()
		{
            // Any other string leaves the buttons as they are. Setting Checked raises
            // CheckedChanged, which writes the same string back to designCode.
            if (designCode == "ASCE 7-22")
            {
                this.radioButton_ASCE7_22.Checked = true;
                this.radioButton_ASCE7_16.Checked = false;
            }
            else if (designCode == "ASCE 7-16")
            {
                this.radioButton_ASCE7_22.Checked = false;
                this.radioButton_ASCE7_16.Checked = true;
            }
        }

        /// <summary>
        /// Cancel skips AssignValues, so saveDefault keeps its earlier value.
        /// </summary>
        private void Cancelbutton_Click(object sender, EventArgs e)
		{
            this.Close();
        }

        private void Criteria_Load(object sender, EventArgs e)
		{
            UpdateInput();
        }

        private void OKbutton_Click(object sender, EventArgs e)
		{
            // designCode is already current from the radio handlers, so only the checkbox needs
            // recording here.
            this.AssignValues();
        }

        private void radioButton_ASCE7_22_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons raise CheckedChanged when the selection moves, and only the newly
            // checked one writes designCode.
            if (radioButton_ASCE7_22.Checked == true)
            {
                this.designCode = "ASCE 7-22";
            }
        }

        private void radioButton_ASCE7_16_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ASCE7_16.Checked == true)
            {
                this.designCode = "ASCE 7-16";
            }
        }

        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Codes = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_ASCE7_22 = new System.Windows.Forms.RadioButton();
            this.radioButton_ASCE7_16 = new System.Windows.Forms.RadioButton();
            this.checkBox_SaveAsDefault = new System.Windows.Forms.CheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.tabControl1.SuspendLayout();
            this.tabPage_Codes.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(167, 241);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 1;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(285, 241);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 2;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPage_Codes);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(392, 210);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage_Codes
            // 
            this.tabPage_Codes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Codes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Codes.Controls.Add(this.groupBox2);
            this.tabPage_Codes.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Codes.Name = "tabPage_Codes";
            this.tabPage_Codes.Size = new System.Drawing.Size(384, 181);
            this.tabPage_Codes.TabIndex = 2;
            this.tabPage_Codes.Text = "Codes";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_ASCE7_22);
            this.groupBox2.Controls.Add(this.radioButton_ASCE7_16);
            this.groupBox2.Location = new System.Drawing.Point(95, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(167, 87);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Design Code";
            // 
            // radioButton_ASCE7_22
            // 
            this.radioButton_ASCE7_22.AutoSize = true;
            this.radioButton_ASCE7_22.Checked = true;
            this.radioButton_ASCE7_22.Location = new System.Drawing.Point(38, 28);
            this.radioButton_ASCE7_22.Name = "radioButton_ASCE7_22";
            this.radioButton_ASCE7_22.Size = new System.Drawing.Size(77, 17);
            this.radioButton_ASCE7_22.TabIndex = 4;
            this.radioButton_ASCE7_22.TabStop = true;
            this.radioButton_ASCE7_22.Text = "ASCE 7-22";
            this.radioButton_ASCE7_22.UseVisualStyleBackColor = true;
            this.radioButton_ASCE7_22.CheckedChanged += new System.EventHandler(this.radioButton_ASCE7_22_CheckedChanged);
            // 
            // radioButton_ASCE7_16
            // 
            this.radioButton_ASCE7_16.AutoSize = true;
            this.radioButton_ASCE7_16.Location = new System.Drawing.Point(38, 51);
            this.radioButton_ASCE7_16.Name = "radioButton_ASCE7_16";
            this.radioButton_ASCE7_16.Size = new System.Drawing.Size(77, 17);
            this.radioButton_ASCE7_16.TabIndex = 5;
            this.radioButton_ASCE7_16.Text = "ASCE 7-16";
            this.radioButton_ASCE7_16.UseVisualStyleBackColor = true;
            this.radioButton_ASCE7_16.CheckedChanged += new System.EventHandler(this.radioButton_ASCE7_16_CheckedChanged);
            // 
            // checkBox_SaveAsDefault
            // 
            this.checkBox_SaveAsDefault.AutoSize = true;
            this.checkBox_SaveAsDefault.Location = new System.Drawing.Point(22, 245);
            this.checkBox_SaveAsDefault.Name = "checkBox_SaveAsDefault";
            this.checkBox_SaveAsDefault.Size = new System.Drawing.Size(102, 17);
            this.checkBox_SaveAsDefault.TabIndex = 4;
            this.checkBox_SaveAsDefault.Text = "Save as Default";
            this.checkBox_SaveAsDefault.UseVisualStyleBackColor = true;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ALNORIO Steel.chm";
            // 
            // Criteria
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(392, 295);
            this.ControlBox = false;
            this.Controls.Add(this.checkBox_SaveAsDefault);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "html\\hs1198.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Criteria";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Design Criteria";
            this.Load += new System.EventHandler(this.Criteria_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Codes.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
