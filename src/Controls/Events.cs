/*
 * Empty user control that only runs its designer setup when constructed.
 */
using System.Windows.Forms;

namespace OPT.Controls
{
    public partial class Events : UserControl
    {
        public Events()
        {
            InitializeComponent();
        }
    }
}
