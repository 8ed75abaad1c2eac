/*
 * Status tile for the green machine's step-3 mode, updated only by events from the GreenMachine
 * singleton. The header image moves from setup to ready to running and back to ready as step-3
 * setup and each part proceed. The part icon is visible only while one step-3 part is in progress.
 * Clicking the tile switches the machine to step 3, but only when Tools reports a run that is not
 * paused.
 */
using System;

namespace OPT.Controls
{
    public partial class GreenStep3Panel : System.Windows.Forms.UserControl
    {
        public GreenStep3Panel()
        {
            InitializeComponent();
            pnlMain.ColorSetting.HeaderColor = System.Drawing.Color.Honeydew;
            pnlMain.ColorSetting.BorderColor = System.Drawing.Color.GreenYellow;
            // Reading Instance creates the machine if needed, which also hooks it to the
            // one-second clock.
            GreenMachine.Instance.BeginStep3Setup += new EventHandler(Instance_BeginStep3Setup);
            GreenMachine.Instance.AfterStep3Setup += new EventHandler(Instance_AfterStep3Setup);
            GreenMachine.Instance.BeginStep1Setup += new EventHandler(Instance_BeginStep1Setup);
            GreenMachine.Instance.BeginStep3Produce += new EventHandler(Instance_BeginStep3Produce);
            GreenMachine.Instance.AfterStep3Produced += new EventHandler(Instance_AfterStep3Produced);
        }

        void Instance_AfterStep3Produced(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
            p21.Visible = false;
        }

        void Instance_BeginStep3Produce(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Runing;
            p21.Visible = true;
        }

        /// <summary>
        /// The machine runs one mode at a time, so step-1 setup marks this step-3 tile not ready.
        /// </summary>
        void Instance_BeginStep1Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.NotReady;
        }

        void Instance_AfterStep3Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
        }

        void Instance_BeginStep3Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.setup;
        }

        private void pnlMain_Click(object sender, EventArgs e)
        {
            if (Tools.IsRunning && !Tools.IsPaused)
                GreenMachine.Instance.StartStep3();
        }
    }
}
