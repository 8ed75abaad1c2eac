/*
 * Fixed 32-by-32 user control drawing the ProductTwoImage resource as background.
 */
namespace OPT.Controls
{
    public partial class Product2Icon : System.Windows.Forms.UserControl
    {
        public Product2Icon()
        {
            InitializeComponent();
        }
    }
}
