/*
 * Fixed 32-by-32 control that only shows its designer-set background image.
 */
using System.Windows.Forms;

namespace OPT.Controls
{
    public partial class Part1Icon : UserControl
    {
        public Part1Icon()
        {
            InitializeComponent();
        }
    }
}
