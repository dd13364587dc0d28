using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class daoChuPeopleInfoForm : Form
    {
        public daoChuPeopleInfoForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
