using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class pintuGAME : Form
    {
        public pintuGAME()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
