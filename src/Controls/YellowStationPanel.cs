/*
 * Status tile for YellowMachine. The constructor hooks four machine events: setup shows the setup
 * image, and when setup ends the tile shows ready. While producing, all four item images and the
 * arrow are shown. When production ends they are hidden and the tile shows ready. A click asks the
 * machine to start.
 */
using System;
using System.Windows.Forms;

namespace OPT.Controls
{
    public partial class YellowStationPanel : UserControl
    {
        public YellowStationPanel()
        {
            InitializeComponent();
            pnlMain.ColorSetting.HeaderColor = System.Drawing.Color.LightYellow;
            pnlMain.ColorSetting.BorderColor = System.Drawing.Color.Khaki;
            YellowMachine.Instance.BeginSetup += new EventHandler(Instance_BeginSetup);
            YellowMachine.Instance.AfterSetup += new EventHandler(Instance_AfterSetup);
            YellowMachine.Instance.BeginProduce += new EventHandler(Instance_BeginProduce);
            YellowMachine.Instance.AfterProduced += new EventHandler(Instance_AfterProduced);
        }

        void Instance_AfterProduced(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
            // The chained assignment sets all four controls from one value, so the arrow and the
            // three icons always show or hide together.
            lblArrow.Visible = p1.Visible = p11.Visible = p21.Visible = false;
        }

        void Instance_BeginProduce(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Runing;
            lblArrow.Visible = p1.Visible = p11.Visible = p21.Visible = true;
        }

        void Instance_AfterSetup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.Ready;
        }

        void Instance_BeginSetup(object sender, EventArgs e)
        {
            pnlMain.Image = OPT.Properties.Resources.setup;
            // Setup hides the icons too, so a tile left mid-production does not keep showing them.
            lblArrow.Visible = p1.Visible = p11.Visible = p21.Visible = false;
        }

        private void pnlMain_Click(object sender, EventArgs e)
        {
            // A click starts the machine only when Tools.IsRunning is true and the simulation is not
            // paused.
            if (Tools.IsRunning && !Tools.IsPaused)
            {
                YellowMachine.Instance.Start();
            }
        }
    }
}
