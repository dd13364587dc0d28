using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class game2048 : Form
    {
        public game2048()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
