/*
 * Shows station C, the pink machine's P2 work, as a state image in the header of a Vista panel. It
 * follows the PinkMachine singleton's P2 setup and produce events and its P1 setup event. The
 * image starts as NotReady, turns to setup when P2 setup begins, Ready when it ends, Runing with
 * the P2 icon shown while a part is made, Ready again after it, and NotReady once the machine
 * begins setting up for P1. A click on the panel calls PinkMachine.Instance.StartP2, but only
 * during a running, unpaused game.
 */
using System;

namespace OPT.Controls
{
    /// <summary>
    /// Station C: the pink machine's P2 work, step 2.
    /// </summary>
    public partial class PinkP2Panel : System.Windows.Forms.UserControl
    {
        public PinkP2Panel()
        {
            InitializeComponent();
            // The colours can only be set after InitializeComponent has created pnlMain; they mark
            // this station as the pink machine's.
            pnlMain.ColorSetting.HeaderColor = System.Drawing.Color.MistyRose;
            pnlMain.ColorSetting.BorderColor = System.Drawing.Color.Pink;
            // The machine is a shared singleton, and this class never removes these handlers, so
            // the machine keeps this panel subscribed for as long as the singleton lives.
            PinkMachine.Instance.BeginP2Setup += new EventHandler(Instance_BeginP2Setup);
            PinkMachine.Instance.AfterP2Setup += new EventHandler(Instance_AfterP2Setup);
            PinkMachine.Instance.BeginP1Setup += new EventHandler(Instance_BeginP1Setup);
            PinkMachine.Instance.BeginP2Produce += new EventHandler(Instance_BeginP2Produce);
            PinkMachine.Instance.AfterP2Produced += new EventHandler(Instance_AfterP2Produced);
        }

        /// <summary>
        /// Setting up for P1 retools the shared machine, so the P2 state goes back to not ready.
        /// </summary>
        void Instance_BeginP1Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.NotReady;
        }

        void Instance_AfterP2Produced(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
            p21.Visible = false;
        }

        /// <summary>
        /// The P2 icon designed into the panel is hidden at first and is shown only between this
        /// event and AfterP2Produced.
        /// </summary>
        void Instance_BeginP2Produce(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Runing;
            p21.Visible = true;
        }

        void Instance_AfterP2Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
        }

        void Instance_BeginP2Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.setup;
        }

        private void pnlMain_Click(object sender, EventArgs e)
        {
            // Clicks while no game is running, or while it is paused, do nothing, so a station
            // cannot be restarted after time is over or during a pause.
            if (Tools.IsRunning && !Tools.IsPaused)
                PinkMachine.Instance.StartP2();
        }
    }
}
