using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class RegisterForm : Form
    {
        public RegisterForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
