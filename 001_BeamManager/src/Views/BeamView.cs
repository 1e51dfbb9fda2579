namespace BeamManager.Views
{
    public partial class BeamView : System.Windows.Forms.Form
    {
    }
}
