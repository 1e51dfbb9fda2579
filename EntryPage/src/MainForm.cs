/*
 * Entry window of the suite: it keeps the licence provider given at construction and, once a key
 * authenticates, the licence it returns. Each module button opens a new, separate window and
 * passes it the Demo flag and a trial-version resource, with Demo read at the moment of the click.
 */
using System;
using System.Windows.Forms;
using FloatingLicenseApp_CS;
using Infralution.Licensing.Forms;

namespace EntryPage
{
    public partial class MainForm : Form
    {
        private readonly LocalLicenseProvider licenseProvider;
        private AuthenticatedLicense license;

        internal MainForm(LocalLicenseProvider licenseProvider)
        {
            this.licenseProvider = licenseProvider;
            InitializeComponent();
        }

        /// <summary>
        /// "y" while no licence is authenticated: every module window then runs as the trial.
        /// </summary>
        internal string Demo => license == null ? "y" : "n";

        /// <summary>
        /// Sends a key to the licence provider and tells whether it was accepted; an empty key is
        /// refused before that.
        /// </summary>
        internal string EnterKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
                return "Please enter a licence key.";
            // A null result from the provider leaves the licence already held unchanged, so a bad
            // key entered after a good one keeps the suite licensed.
            license = licenseProvider.AuthenticateKey(key.Trim()) ?? license;
            label_Licence.Text = Demo == "y" ? "Trial version" : "Licensed";
            // This reports whether any licence is held, not whether this key passed: after a good
            // key, a bad one still gets "accepted".
            return license != null ? "The licence key was accepted." : "The licence key was not accepted.";
        }

        private void button_EnterKey_Click(object sender, EventArgs e)
        {
            MessageBox.Show(EnterKey(textBox_Key.Text), "Licence", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void button_Beam_Click(object sender, EventArgs e)
        {
            // A window opened before a key is accepted receives "y"; later windows receive "n".
            new BeamManager.Views.BeamView(Demo, Properties.Resources.Trial_version).Show();
        }

        private void button_Seismic_Click(object sender, EventArgs e)
        {
            new SeismicLoadsManager.Views.SeismicLoadsView(Demo, Properties.Resources.Trial_version).Show();
        }

        private void button_Snow_Click(object sender, EventArgs e)
        {
            new SnowLoads.SnowLoadsView(Demo, Properties.Resources.Trial_version).Show();
        }

        private void button_Wind_Click(object sender, EventArgs e)
        {
            new WindLoads.WindLoadsView(Demo, Properties.Resources.Trial_version).Show();
        }
    }
}
