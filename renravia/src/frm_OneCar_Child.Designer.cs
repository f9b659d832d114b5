namespace renravia
{
    partial class frm_OneCar_Child
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Pnl_MoreCar_ = new System.Windows.Forms.Panel();
            this.pnl_map_01 = new System.Windows.Forms.Panel();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.txt_Area_01 = new System.Windows.Forms.TextBox();
            this.lbl_map_t1 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cb_list_car1 = new System.Windows.Forms.ComboBox();
            this.lbl_map_01 = new System.Windows.Forms.Label();
            this.timer_init = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.T_upTime = new System.Windows.Forms.Timer(this.components);
            this.Pnl_MoreCar_.SuspendLayout();
            this.pnl_map_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel12.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl_MoreCar_
            // 
            this.Pnl_MoreCar_.AutoScroll = true;
            this.Pnl_MoreCar_.Controls.Add(this.pnl_map_01);
            this.Pnl_MoreCar_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_MoreCar_.Location = new System.Drawing.Point(0, 0);
            this.Pnl_MoreCar_.Name = "Pnl_MoreCar_";
            this.Pnl_MoreCar_.Size = new System.Drawing.Size(1019, 499);
            this.Pnl_MoreCar_.TabIndex = 520;
            // 
            // pnl_map_01
            // 
            this.pnl_map_01.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnl_map_01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_map_01.Controls.Add(this.webView21);
            this.pnl_map_01.Controls.Add(this.panel1);
            this.pnl_map_01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_map_01.Location = new System.Drawing.Point(0, 0);
            this.pnl_map_01.Name = "pnl_map_01";
            this.pnl_map_01.Size = new System.Drawing.Size(1019, 499);
            this.pnl_map_01.TabIndex = 518;
            this.pnl_map_01.Visible = false;
            // 
            // webView21
            // 
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView21.Location = new System.Drawing.Point(0, 0);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(1017, 454);
            this.webView21.TabIndex = 530;
            this.webView21.ZoomFactor = 1D;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 454);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1017, 43);
            this.panel1.TabIndex = 529;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txt_Area_01);
            this.panel10.Controls.Add(this.lbl_map_t1);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(892, 43);
            this.panel10.TabIndex = 529;
            // 
            // txt_Area_01
            // 
            this.txt_Area_01.BackColor = System.Drawing.Color.Silver;
            this.txt_Area_01.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_Area_01.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txt_Area_01.ForeColor = System.Drawing.Color.Black;
            this.txt_Area_01.Location = new System.Drawing.Point(4, 2);
            this.txt_Area_01.Name = "txt_Area_01";
            this.txt_Area_01.ReadOnly = true;
            this.txt_Area_01.Size = new System.Drawing.Size(400, 22);
            this.txt_Area_01.TabIndex = 553;
            // 
            // lbl_map_t1
            // 
            this.lbl_map_t1.AutoSize = true;
            this.lbl_map_t1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbl_map_t1.ForeColor = System.Drawing.Color.Maroon;
            this.lbl_map_t1.Location = new System.Drawing.Point(1, 22);
            this.lbl_map_t1.Name = "lbl_map_t1";
            this.lbl_map_t1.Size = new System.Drawing.Size(0, 20);
            this.lbl_map_t1.TabIndex = 542;
            this.lbl_map_t1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.cb_list_car1);
            this.panel12.Controls.Add(this.lbl_map_01);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.panel12.Location = new System.Drawing.Point(892, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(125, 43);
            this.panel12.TabIndex = 534;
            // 
            // cb_list_car1
            // 
            this.cb_list_car1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_list_car1.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cb_list_car1.FormattingEnabled = true;
            this.cb_list_car1.Location = new System.Drawing.Point(35, 19);
            this.cb_list_car1.Name = "cb_list_car1";
            this.cb_list_car1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_list_car1.Size = new System.Drawing.Size(94, 23);
            this.cb_list_car1.TabIndex = 527;
            this.cb_list_car1.SelectedIndexChanged += new System.EventHandler(this.cb_list_car1_SelectionChangeCommitted);
            // 
            // lbl_map_01
            // 
            this.lbl_map_01.AutoSize = true;
            this.lbl_map_01.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lbl_map_01.Location = new System.Drawing.Point(-3, 22);
            this.lbl_map_01.Name = "lbl_map_01";
            this.lbl_map_01.Size = new System.Drawing.Size(42, 16);
            this.lbl_map_01.TabIndex = 528;
            this.lbl_map_01.Text = "車牌";
            // 
            // timer_init
            // 
            this.timer_init.Interval = 1500;
            this.timer_init.Tick += new System.EventHandler(this.timer_init_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 499);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1019, 22);
            this.statusStrip1.TabIndex = 553;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(55, 17);
            this.toolStripStatusLabel1.Text = "更新時間";
            // 
            // T_upTime
            // 
            this.T_upTime.Interval = 1100;
            this.T_upTime.Tick += new System.EventHandler(this.T_upTime_Tick);
            // 
            // frm_OneCar_Child
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 521);
            this.Controls.Add(this.Pnl_MoreCar_);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frm_OneCar_Child";
            this.Text = "子視窗";
            this.Load += new System.EventHandler(this.frm_OneCar_Child_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_OneCar_Child_FormClosing);
            this.Pnl_MoreCar_.ResumeLayout(false);
            this.pnl_map_01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.Panel Pnl_MoreCar_;
        public System.Windows.Forms.Panel pnl_map_01;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox txt_Area_01;
        private System.Windows.Forms.Label lbl_map_t1;
        private System.Windows.Forms.Panel panel12;
        public System.Windows.Forms.ComboBox cb_list_car1;
        private System.Windows.Forms.Label lbl_map_01;
        private System.Windows.Forms.Timer timer_init;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Timer T_upTime;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
    }
}
