using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class settingsFontAndColor : Form
    {
        public settingsFontAndColor()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
