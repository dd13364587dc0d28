using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class helpForm : Form
    {
        public helpForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
