namespace EntryPage
{
    partial class MainForm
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
            this.button_Beam = new System.Windows.Forms.Button();
            this.button_Seismic = new System.Windows.Forms.Button();
            this.button_Snow = new System.Windows.Forms.Button();
            this.button_Wind = new System.Windows.Forms.Button();
            this.groupBox_Licence = new System.Windows.Forms.GroupBox();
            this.label_Licence = new System.Windows.Forms.Label();
            this.textBox_Key = new System.Windows.Forms.TextBox();
            this.button_EnterKey = new System.Windows.Forms.Button();
            this.groupBox_Licence.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Beam
            // 
            this.button_Beam.Location = new System.Drawing.Point(24, 24);
            this.button_Beam.Name = "button_Beam";
            this.button_Beam.Size = new System.Drawing.Size(336, 42);
            this.button_Beam.TabIndex = 0;
            this.button_Beam.Text = "Beam";
            this.button_Beam.UseVisualStyleBackColor = true;
            this.button_Beam.Click += new System.EventHandler(this.button_Beam_Click);
            // 
            // button_Seismic
            // 
            this.button_Seismic.Location = new System.Drawing.Point(24, 76);
            this.button_Seismic.Name = "button_Seismic";
            this.button_Seismic.Size = new System.Drawing.Size(336, 42);
            this.button_Seismic.TabIndex = 1;
            this.button_Seismic.Text = "Seismic Loads";
            this.button_Seismic.UseVisualStyleBackColor = true;
            this.button_Seismic.Click += new System.EventHandler(this.button_Seismic_Click);
            // 
            // button_Snow
            // 
            this.button_Snow.Location = new System.Drawing.Point(24, 128);
            this.button_Snow.Name = "button_Snow";
            this.button_Snow.Size = new System.Drawing.Size(336, 42);
            this.button_Snow.TabIndex = 2;
            this.button_Snow.Text = "Snow Loads";
            this.button_Snow.UseVisualStyleBackColor = true;
            this.button_Snow.Click += new System.EventHandler(this.button_Snow_Click);
            // 
            // button_Wind
            // 
            this.button_Wind.Location = new System.Drawing.Point(24, 180);
            this.button_Wind.Name = "button_Wind";
            this.button_Wind.Size = new System.Drawing.Size(336, 42);
            this.button_Wind.TabIndex = 3;
            this.button_Wind.Text = "Wind Loads";
            this.button_Wind.UseVisualStyleBackColor = true;
            this.button_Wind.Click += new System.EventHandler(this.button_Wind_Click);
            // 
            // groupBox_Licence
            // 
            this.groupBox_Licence.Controls.Add(this.label_Licence);
            this.groupBox_Licence.Controls.Add(this.textBox_Key);
            this.groupBox_Licence.Controls.Add(this.button_EnterKey);
            this.groupBox_Licence.Location = new System.Drawing.Point(24, 236);
            this.groupBox_Licence.Name = "groupBox_Licence";
            this.groupBox_Licence.Size = new System.Drawing.Size(336, 84);
            this.groupBox_Licence.TabIndex = 4;
            this.groupBox_Licence.TabStop = false;
            this.groupBox_Licence.Text = "Licence";
            // 
            // label_Licence
            // 
            this.label_Licence.AutoSize = true;
            this.label_Licence.Location = new System.Drawing.Point(12, 22);
            this.label_Licence.Name = "label_Licence";
            this.label_Licence.Size = new System.Drawing.Size(73, 13);
            this.label_Licence.TabIndex = 0;
            this.label_Licence.Text = "Trial version";
            // 
            // textBox_Key
            // 
            this.textBox_Key.Location = new System.Drawing.Point(12, 46);
            this.textBox_Key.Name = "textBox_Key";
            this.textBox_Key.Size = new System.Drawing.Size(200, 20);
            this.textBox_Key.TabIndex = 1;
            // 
            // button_EnterKey
            // 
            this.button_EnterKey.Location = new System.Drawing.Point(220, 44);
            this.button_EnterKey.Name = "button_EnterKey";
            this.button_EnterKey.Size = new System.Drawing.Size(104, 23);
            this.button_EnterKey.TabIndex = 2;
            this.button_EnterKey.Text = "Enter licence key";
            this.button_EnterKey.UseVisualStyleBackColor = true;
            this.button_EnterKey.Click += new System.EventHandler(this.button_EnterKey_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(384, 344);
            this.Controls.Add(this.button_Beam);
            this.Controls.Add(this.button_Seismic);
            this.Controls.Add(this.button_Snow);
            this.Controls.Add(this.button_Wind);
            this.Controls.Add(this.groupBox_Licence);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Structural Design Suite";
            this.groupBox_Licence.ResumeLayout(false);
            this.groupBox_Licence.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_Beam;
        private System.Windows.Forms.Button button_Seismic;
        private System.Windows.Forms.Button button_Snow;
        private System.Windows.Forms.Button button_Wind;
        private System.Windows.Forms.GroupBox groupBox_Licence;
        private System.Windows.Forms.Label label_Licence;
        private System.Windows.Forms.TextBox textBox_Key;
        private System.Windows.Forms.Button button_EnterKey;
    }
}
