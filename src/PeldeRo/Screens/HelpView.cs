/*
 * A help dialog that recolors its header with the shared primary color on load and closes with a
 * Cancel result from the close button.
 */
namespace PeldeRo.Screens
{
    public partial class HelpView : Form
    {
        public HelpView()
        {
            InitializeComponent();
        }

        private void HelpView_Load(object sender, EventArgs e)
        {
            pnlHeader.BackColor = Program.PrimaryColor;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
