/*
 * Status tile for GreenMachine's step 1. The constructor hooks five of the machine's events, and
 * each handler swaps the header image to show setup, ready, running or not ready. The P2 icon is
 * shown only while step 1 is producing. A click on the panel asks the machine to start step 1.
 */
using System;
using System.Windows.Forms;

namespace OPT.Controls
{
    public partial class GreenStationPanel : UserControl
    {
        public GreenStationPanel()
        {
            InitializeComponent();
            pnlMain.ColorSetting.HeaderColor = System.Drawing.Color.Honeydew;
            pnlMain.ColorSetting.BorderColor = System.Drawing.Color.GreenYellow;
            // The machine is a shared Instance, so every panel built here adds its own handlers to
            // the same events.
            GreenMachine.Instance.BeginStep1Setup += new EventHandler(Instance_BeginStep1Setup);
            GreenMachine.Instance.AfterStep1Setup += new EventHandler(Instance_AfterStep1Setup);
            GreenMachine.Instance.BeginStep3Setup += new EventHandler(Instance_BeginStep3Setup);
            GreenMachine.Instance.BeginStep1Produce += new EventHandler(Instance_BeginStep1Produce);
            GreenMachine.Instance.AfterStep1Produced += new EventHandler(Instance_AfterStep1Produced);
        }

        void Instance_AfterStep1Produced(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
            // The icon is hidden again once production ends, so it is visible only between
            // BeginStep1Produce and AfterStep1Produced.
            p21.Visible = false;
        }

        void Instance_BeginStep1Produce(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Runing;
            p21.Visible = true;
        }
        
        void Instance_BeginStep3Setup(object sender, EventArgs e)
        {
            // Step 3 setup on the same machine marks this step-1 tile as not ready.
            pnlMain.Image = OPT.Properties.Resources.NotReady;
        }

        void Instance_AfterStep1Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
        }

        void Instance_BeginStep1Setup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.setup;
        }

        private void pnlMain_Click(object sender, EventArgs e)
        {
            // A click starts step 1 only when Tools.IsRunning is true and the simulation is not
            // paused.
            if (Tools.IsRunning && !Tools.IsPaused)
            {
                GreenMachine.Instance.StartStep1();
            }
        }
    }
}
