using System.Management;
using System.Media;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Timers;
using System.Windows.Forms;

namespace MivaZo
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Maximum number of participant entries kept for the draw.
        /// </summary>
        static int myStrArrAB_MAX = 10000;
        /// <summary>
        /// Maximum number of prizes.
        /// </summary>
        static int gods_max = 30;
    }
}
