namespace OPT
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStart = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.stationA = new OPT.Controls.PinkP1Panel();
            this.stationB = new OPT.Controls.GreenStationPanel();
            this.stationC = new OPT.Controls.PinkP2Panel();
            this.stationD = new OPT.Controls.GreenStep3Panel();
            this.stationE = new OPT.Controls.YellowStationPanel();
            this.result = new OPT.Controls.Result();
            this.lblFigures = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 12);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnPause
            // 
            this.btnPause.Location = new System.Drawing.Point(93, 12);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(75, 23);
            this.btnPause.TabIndex = 1;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // stationA
            // 
            this.stationA.Location = new System.Drawing.Point(12, 47);
            this.stationA.Name = "stationA";
            this.stationA.Size = new System.Drawing.Size(113, 70);
            this.stationA.TabIndex = 2;
            // 
            // stationB
            // 
            this.stationB.Location = new System.Drawing.Point(12, 171);
            this.stationB.Name = "stationB";
            this.stationB.Size = new System.Drawing.Size(113, 70);
            this.stationB.TabIndex = 3;
            // 
            // stationC
            // 
            this.stationC.Location = new System.Drawing.Point(137, 171);
            this.stationC.Name = "stationC";
            this.stationC.Size = new System.Drawing.Size(113, 70);
            this.stationC.TabIndex = 4;
            // 
            // stationD
            // 
            this.stationD.Location = new System.Drawing.Point(262, 171);
            this.stationD.Name = "stationD";
            this.stationD.Size = new System.Drawing.Size(113, 70);
            this.stationD.TabIndex = 5;
            // 
            // stationE
            // 
            this.stationE.Location = new System.Drawing.Point(387, 47);
            this.stationE.Name = "stationE";
            this.stationE.Size = new System.Drawing.Size(112, 194);
            this.stationE.TabIndex = 6;
            // 
            // result
            // 
            this.result.Location = new System.Drawing.Point(160, 60);
            this.result.Name = "result";
            this.result.Size = new System.Drawing.Size(171, 131);
            this.result.TabIndex = 8;
            this.result.Visible = false;
            // 
            // lblFigures
            // 
            this.lblFigures.Location = new System.Drawing.Point(515, 12);
            this.lblFigures.Name = "lblFigures";
            this.lblFigures.Size = new System.Drawing.Size(210, 229);
            this.lblFigures.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 253);
            this.Controls.Add(this.result);
            this.Controls.Add(this.lblFigures);
            this.Controls.Add(this.stationE);
            this.Controls.Add(this.stationD);
            this.Controls.Add(this.stationC);
            this.Controls.Add(this.stationB);
            this.Controls.Add(this.stationA);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "OPT";
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.Button btnPause;
        internal OPT.Controls.PinkP1Panel stationA;
        internal OPT.Controls.GreenStationPanel stationB;
        internal OPT.Controls.PinkP2Panel stationC;
        internal OPT.Controls.GreenStep3Panel stationD;
        internal OPT.Controls.YellowStationPanel stationE;
        internal OPT.Controls.Result result;
        internal System.Windows.Forms.Label lblFigures;
    }
}
