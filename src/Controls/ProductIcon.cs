/*
 * Fixed 32-by-32 user control drawing the ProductImage resource as background.
 */
namespace OPT.Controls
{
    public partial class ProductIcon : System.Windows.Forms.UserControl
    {
        public ProductIcon()
        {
            InitializeComponent();
        }
    }
}
