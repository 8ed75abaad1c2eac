namespace OPT.Controls
{
    partial class YellowStationPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YellowStationPanel));
            this.pnlMain = new Sayes.Controls.Vista.Panel();
            this.lblArrow = new System.Windows.Forms.Label();
            this.p21 = new OPT.Controls.Product2Icon();
            this.p11 = new OPT.Controls.Part1Icon();
            this.p1 = new OPT.Controls.ProductIcon();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            this.pnlMain.Caption = "E";
            this.pnlMain.Controls.Add(this.lblArrow);
            this.pnlMain.Controls.Add(this.p21);
            this.pnlMain.Controls.Add(this.p11);
            this.pnlMain.Controls.Add(this.p1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.HasExpandButton = false;
            this.pnlMain.Image = global::OPT.Properties.Resources.NotReady;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(2, 20, 2, 2);
            this.pnlMain.Size = new System.Drawing.Size(112, 194);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Text = "E";
            this.pnlMain.Click += new System.EventHandler(this.pnlMain_Click);
            // 
            // lblArrow
            // 
            this.lblArrow.Image = global::OPT.Properties.Resources.Arrow;
            this.lblArrow.Location = new System.Drawing.Point(27, 114);
            this.lblArrow.Name = "lblArrow";
            this.lblArrow.Size = new System.Drawing.Size(50, 31);
            this.lblArrow.TabIndex = 4;
            this.lblArrow.Visible = false;
            // 
            // p21
            // 
            this.p21.BackColor = System.Drawing.Color.Transparent;
            this.p21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("p21.BackgroundImage")));
            this.p21.Location = new System.Drawing.Point(36, 73);
            this.p21.Name = "p21";
            this.p21.Size = new System.Drawing.Size(32, 32);
            this.p21.TabIndex = 2;
            this.p21.Visible = false;
            // 
            // p11
            // 
            this.p11.BackColor = System.Drawing.Color.Transparent;
            this.p11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("p11.BackgroundImage")));
            this.p11.Location = new System.Drawing.Point(36, 30);
            this.p11.Name = "p11";
            this.p11.Size = new System.Drawing.Size(32, 32);
            this.p11.TabIndex = 1;
            this.p11.Visible = false;
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.Transparent;
            this.p1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("p1.BackgroundImage")));
            this.p1.Location = new System.Drawing.Point(36, 152);
            this.p1.Name = "p1";
            this.p1.Size = new System.Drawing.Size(32, 32);
            this.p1.TabIndex = 0;
            this.p1.Visible = false;
            // 
            // YellowStationPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Name = "YellowStationPanel";
            this.Size = new System.Drawing.Size(112, 194);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Sayes.Controls.Vista.Panel pnlMain;
        private OPT.Controls.ProductIcon p1;
        private OPT.Controls.Product2Icon p21;
        private OPT.Controls.Part1Icon p11;
        private System.Windows.Forms.Label lblArrow;
    }
}
