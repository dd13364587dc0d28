using System;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class daoRuPeopleInfoForm : Form
    {
        public daoRuPeopleInfoForm()
        {
            InitializeComponent();
            this.Text = this.Text + GlobalVariables.SharedVariable_softwareVER;
        }
    }
}
