using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class CALBEVIK_HELP_FORM : Form
    {
        public string help_str = "";

        public CALBEVIK_HELP_FORM()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
