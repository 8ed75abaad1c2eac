/*
 * End-of-game panel that shows whether the final money is positive. SetResult fills it in and
 * makes it visible, and the panel's expand button hides it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OPT.Controls
{
    public partial class Result : UserControl
    {
        public Result()
        {
            InitializeComponent();
            panel1.ColorSetting.HeaderColor = panel1.ColorSetting.BorderColor = Color.SeaGreen;
        }

        /// <summary>
        /// Money above 0 shows a green Survivor, and 0 or less shows a red Bankrupt. The amount
        /// gets two decimals, so 12.5 shows $12.50 and -3 shows $-3.00.
        /// </summary>
        public void SetResult(decimal AMoney)
        {
            if (AMoney > 0)
            {
                lblResult.Text = "Survivor";
                lblResult.ForeColor = Color.SeaGreen;
                lblMoney.Text = "$" + AMoney.ToString("F2");
                panel1.ColorSetting.BorderColor = Color.SeaGreen;
                this.panel1.ColorSetting.HeaderColor = Color.SeaGreen;
            }
            else
            {
                lblResult.Text = "Bankrupt";
                lblResult.ForeColor = Color.DarkRed;
                lblMoney.Text = "$" + AMoney.ToString("F2");
                panel1.ColorSetting.HeaderColor = panel1.ColorSetting.BorderColor = Color.DarkRed;
            }
            this.Visible = true;
        }

        private void panel1_ClickExpand(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
