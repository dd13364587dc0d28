using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class extraConditionsForm : Form
    {
        public extraConditionsForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
