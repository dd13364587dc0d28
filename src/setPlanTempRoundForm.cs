using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class setPlanTempRoundForm : Form
    {
        public setPlanTempRoundForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
