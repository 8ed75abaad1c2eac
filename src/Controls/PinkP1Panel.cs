/*
 * Status tile for the pink machine's P1 mode, updated only by events from the PinkMachine
 * singleton. The header image moves from setup to ready to running and back to ready as P1 setup
 * and each product proceed. The product icon is visible only while one P1 product is being made.
 * Clicking the tile switches the machine to P1, but only when Tools reports a run that is not
 * paused.
 */
using System;

namespace OPT.Controls
{
    public partial class PinkP1Panel : System.Windows.Forms.UserControl
    {
        public PinkP1Panel()
        {
            InitializeComponent();
            pnlMain.ColorSetting.HeaderColor = System.Drawing.Color.MistyRose;
            pnlMain.ColorSetting.BorderColor = System.Drawing.Color.Pink;
            // Reading Instance creates the machine if needed, which also hooks it to the
            // one-second clock.
            PinkMachine.Instance.BeginP1Setup += new EventHandler(Instance_BeginP1Setup);
            PinkMachine.Instance.AfterP1Setup += new EventHandler(Instance_AfterP1Setup);
            PinkMachine.Instance.BeginP2Setup += new EventHandler(Instance_BeginP2Setup);
            PinkMachine.Instance.BeginP1Produce += new EventHandler(Instance_BeginP1Produce);
            PinkMachine.Instance.AfterP1Produced += new EventHandler(Instance_AfterP1Produced);
        }

        /// <summary>
        /// The machine runs one mode at a time, so P2 setup marks this P1 tile not ready.
        /// </summary>
        void Instance_BeginP2Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.NotReady;
        }

        void Instance_AfterP1Produced(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
            p11.Visible = false;
        }

        void Instance_BeginP1Produce(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Runing;
            p11.Visible = true;
        }

        void Instance_AfterP1Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
        }

        void Instance_BeginP1Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.setup;
        }

        private void pnlMain_Click(object sender, EventArgs e)
        {
            if (Tools.IsRunning && !Tools.IsPaused)
                PinkMachine.Instance.StartP1();
        }
    }
}
