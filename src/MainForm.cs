using System;
using System.Windows.Forms;

namespace OPT
{
    /// <summary>
    /// Holds the five stations along the parts' route: P1 goes A → E, P2 goes B → C → D → E.
    /// </summary>
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            TimeControl.Instance.OneSecond += new EventHandler(Instance_OneSecond);
        }

        /// <summary>
        /// Begins a new run from a clear ledger, no parts and idle machines.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            Account.Refresh();
            ProductOne.Refresh();
            PartTwo.Refresh();
            ProductUnit.Refresh();
            PinkMachine.Instance.Refresh();
            GreenMachine.Instance.Refresh();
            YellowMachine.Instance.Refresh();
            result.Visible = false;
            Tools.IsPaused = false;
            btnPause.Text = "Pause";
            Tools.IsRunning = true;
            TimeControl.Instance.Start();
            ShowFigures();
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            Tools.IsPaused = !Tools.IsPaused;
            btnPause.Text = Tools.IsPaused ? "Resume" : "Pause";
        }

        /// <summary>
        /// When the time is over, the ready P1s and P2s left over are sold and the result shown.
        /// </summary>
        void Instance_OneSecond(object sender, EventArgs e)
        {
            bool timeOver = TimeControl.Instance.TimeRemain() == 0;
            if (timeOver)
            {
                Account.SaleP1s();
                Account.SaleP2s();
            }
            ShowFigures();
            if (timeOver)
                result.SetResult(Account.Money);
        }

        void ShowFigures()
        {
            lblFigures.Text = string.Format(
                "Time left: {0} s\nMoney: {1:F2}\nWages paid: {2:F2}\nMaterial 1: {3}\nMaterial 2: {4}\n" +
                "Sold P: {5}  P1: {6}  P2: {7}\nPink made P1: {8}  P2: {9}\nGreen made P2: {10}\n" +
                "Waiting for step 2: {11}\nWaiting for step 3: {12}\nProducts P: {13}",
                TimeControl.Instance.TimeRemain(), Account.Money, Account.PaidSalary,
                Account.BookMaterial1, Account.BookMaterial2, Account.SaledP, Account.SaledP1,
                Account.SaledP2, PinkMachine.Instance.ProducedP1, PinkMachine.Instance.ProducedP2,
                GreenMachine.Instance.ProducedP2, PartTwo.GetStep1Count(), PartTwo.GetStep2Count(),
                ProductUnit.ProductsNumber);
        }
    }
}
