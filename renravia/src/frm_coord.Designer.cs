namespace renravia
{
    partial class frm_coord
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_coord));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_search = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_searchError = new System.Windows.Forms.Label();
            this.btn_searchExit = new System.Windows.Forms.Button();
            this.label_searchSel = new System.Windows.Forms.Label();
            this.btn_search = new System.Windows.Forms.Button();
            this.txt_search = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_speed = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textbox_meter = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_latlng = new System.Windows.Forms.Button();
            this.button_map = new System.Windows.Forms.Button();
            this.textBox_address = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_lat = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_long = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.updel_id = new System.Windows.Forms.Label();
            this.radio_icon3 = new System.Windows.Forms.RadioButton();
            this.radio_icon2 = new System.Windows.Forms.RadioButton();
            this.radio_icon1 = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmi_import = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_insert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_update = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_clear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_fist = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_prev = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_next = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_last = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_init = new System.Windows.Forms.Timer(this.components);
            this.panel_inport = new System.Windows.Forms.Panel();
            this.grbox_inport = new System.Windows.Forms.GroupBox();
            this.label_importRun = new System.Windows.Forms.Label();
            this.btn_exit = new System.Windows.Forms.Button();
            this.btn_import = new System.Windows.Forms.Button();
            this.btn_selfile = new System.Windows.Forms.Button();
            this.textbox_file = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel_search.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel_inport.SuspendLayout();
            this.grbox_inport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_search);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.statusStrip1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 470);
            this.panel1.TabIndex = 0;
            // 
            // panel_search
            // 
            this.panel_search.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel_search.Controls.Add(this.groupBox4);
            this.panel_search.Location = new System.Drawing.Point(316, 95);
            this.panel_search.Name = "panel_search";
            this.panel_search.Size = new System.Drawing.Size(256, 89);
            this.panel_search.TabIndex = 559;
            this.panel_search.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label_searchError);
            this.groupBox4.Controls.Add(this.btn_searchExit);
            this.groupBox4.Controls.Add(this.label_searchSel);
            this.groupBox4.Controls.Add(this.btn_search);
            this.groupBox4.Controls.Add(this.txt_search);
            this.groupBox4.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.groupBox4.Location = new System.Drawing.Point(10, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 75);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "尋找";
            // 
            // label_searchError
            // 
            this.label_searchError.AutoSize = true;
            this.label_searchError.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_searchError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_searchError.Location = new System.Drawing.Point(291, 53);
            this.label_searchError.Name = "label_searchError";
            this.label_searchError.Size = new System.Drawing.Size(69, 19);
            this.label_searchError.TabIndex = 50;
            this.label_searchError.Text = "查無資料";
            this.label_searchError.Visible = false;
            // 
            // btn_searchExit
            // 
            this.btn_searchExit.Location = new System.Drawing.Point(301, 24);
            this.btn_searchExit.Name = "btn_searchExit";
            this.btn_searchExit.Size = new System.Drawing.Size(60, 28);
            this.btn_searchExit.TabIndex = 49;
            this.btn_searchExit.Text = "取消";
            this.btn_searchExit.UseVisualStyleBackColor = true;
            this.btn_searchExit.Click += new System.EventHandler(this.btn_searchExit_Click);
            // 
            // label_searchSel
            // 
            this.label_searchSel.AutoSize = true;
            this.label_searchSel.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_searchSel.Location = new System.Drawing.Point(26, 24);
            this.label_searchSel.Name = "label_searchSel";
            this.label_searchSel.Size = new System.Drawing.Size(54, 26);
            this.label_searchSel.TabIndex = 48;
            this.label_searchSel.Text = "名稱";
            // 
            // btn_search
            // 
            this.btn_search.Location = new System.Drawing.Point(237, 24);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(60, 28);
            this.btn_search.TabIndex = 47;
            this.btn_search.Text = "尋找";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txt_search
            // 
            this.txt_search.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.txt_search.Location = new System.Drawing.Point(86, 25);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(145, 27);
            this.txt_search.TabIndex = 46;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox_speed);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textbox_meter);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.button_latlng);
            this.groupBox1.Controls.Add(this.button_map);
            this.groupBox1.Controls.Add(this.textBox_address);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox_lat);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_long);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_name);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 231);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label9.Location = new System.Drawing.Point(251, 199);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 21);
            this.label9.TabIndex = 562;
            this.label9.Text = "公里";
            // 
            // textBox_speed
            // 
            this.textBox_speed.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_speed.Location = new System.Drawing.Point(202, 197);
            this.textBox_speed.MaxLength = 30;
            this.textBox_speed.Name = "textBox_speed";
            this.textBox_speed.Size = new System.Drawing.Size(43, 27);
            this.textBox_speed.TabIndex = 561;
            this.textBox_speed.Text = "999";
            this.textBox_speed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label10.Location = new System.Drawing.Point(159, 199);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 21);
            this.label10.TabIndex = 560;
            this.label10.Text = "限速";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label8.Location = new System.Drawing.Point(106, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 21);
            this.label8.TabIndex = 559;
            this.label8.Text = "公尺";
            // 
            // textbox_meter
            // 
            this.textbox_meter.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textbox_meter.Location = new System.Drawing.Point(57, 197);
            this.textbox_meter.MaxLength = 30;
            this.textbox_meter.Name = "textbox_meter";
            this.textbox_meter.Size = new System.Drawing.Size(43, 27);
            this.textbox_meter.TabIndex = 558;
            this.textbox_meter.Text = "500";
            this.textbox_meter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label7.Location = new System.Drawing.Point(14, 199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 21);
            this.label7.TabIndex = 557;
            this.label7.Text = "範圍";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label5.Location = new System.Drawing.Point(54, 174);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 16);
            this.label5.TabIndex = 556;
            this.label5.Text = "Ex：23.973875";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微軟正黑體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label4.Location = new System.Drawing.Point(54, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 16);
            this.label4.TabIndex = 555;
            this.label4.Text = "Ex：120.982024";
            // 
            // button_latlng
            // 
            this.button_latlng.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_latlng.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_latlng.Location = new System.Drawing.Point(223, 31);
            this.button_latlng.Name = "button_latlng";
            this.button_latlng.Size = new System.Drawing.Size(75, 25);
            this.button_latlng.TabIndex = 554;
            this.button_latlng.Text = "查詢";
            this.button_latlng.UseVisualStyleBackColor = true;
            this.button_latlng.Click += new System.EventHandler(this.button_latlng_Click);
            // 
            // button_map
            // 
            this.button_map.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button_map.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button_map.Location = new System.Drawing.Point(223, 146);
            this.button_map.Name = "button_map";
            this.button_map.Size = new System.Drawing.Size(75, 25);
            this.button_map.TabIndex = 553;
            this.button_map.Text = "顯示地圖";
            this.button_map.UseVisualStyleBackColor = true;
            this.button_map.Click += new System.EventHandler(this.button_map_Click);
            // 
            // textBox_address
            // 
            this.textBox_address.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_address.Location = new System.Drawing.Point(57, 29);
            this.textBox_address.MaxLength = 30;
            this.textBox_address.Name = "textBox_address";
            this.textBox_address.Size = new System.Drawing.Size(160, 27);
            this.textBox_address.TabIndex = 552;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(14, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 551;
            this.label6.Text = "地址";
            // 
            // textBox_lat
            // 
            this.textBox_lat.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_lat.Location = new System.Drawing.Point(57, 144);
            this.textBox_lat.MaxLength = 20;
            this.textBox_lat.Name = "textBox_lat";
            this.textBox_lat.Size = new System.Drawing.Size(160, 27);
            this.textBox_lat.TabIndex = 546;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label3.Location = new System.Drawing.Point(14, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 545;
            this.label3.Text = "北緯";
            // 
            // textBox_long
            // 
            this.textBox_long.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_long.Location = new System.Drawing.Point(57, 95);
            this.textBox_long.MaxLength = 20;
            this.textBox_long.Name = "textBox_long";
            this.textBox_long.Size = new System.Drawing.Size(160, 27);
            this.textBox_long.TabIndex = 544;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label2.Location = new System.Drawing.Point(14, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 21);
            this.label2.TabIndex = 543;
            this.label2.Text = "東經";
            // 
            // textBox_name
            // 
            this.textBox_name.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textBox_name.Location = new System.Drawing.Point(57, 62);
            this.textBox_name.MaxLength = 20;
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(160, 27);
            this.textBox_name.TabIndex = 542;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(14, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 21);
            this.label1.TabIndex = 541;
            this.label1.Text = "名稱";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.updel_id);
            this.groupBox3.Controls.Add(this.radio_icon3);
            this.groupBox3.Controls.Add(this.radio_icon2);
            this.groupBox3.Controls.Add(this.radio_icon1);
            this.groupBox3.Location = new System.Drawing.Point(12, 312);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 128);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // updel_id
            // 
            this.updel_id.AutoSize = true;
            this.updel_id.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.updel_id.Location = new System.Drawing.Point(6, 113);
            this.updel_id.Name = "updel_id";
            this.updel_id.Size = new System.Drawing.Size(60, 21);
            this.updel_id.TabIndex = 557;
            this.updel_id.Text = "99999";
            this.updel_id.Visible = false;
            // 
            // radio_icon3
            // 
            this.radio_icon3.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.radio_icon3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_icon3.Image = ((System.Drawing.Image)(resources.GetObject("radio_icon3.Image")));
            this.radio_icon3.Location = new System.Drawing.Point(220, 30);
            this.radio_icon3.Name = "radio_icon3";
            this.radio_icon3.Size = new System.Drawing.Size(80, 80);
            this.radio_icon3.TabIndex = 14;
            this.radio_icon3.UseVisualStyleBackColor = true;
            // 
            // radio_icon2
            // 
            this.radio_icon2.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.radio_icon2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_icon2.Image = ((System.Drawing.Image)(resources.GetObject("radio_icon2.Image")));
            this.radio_icon2.Location = new System.Drawing.Point(120, 30);
            this.radio_icon2.Name = "radio_icon2";
            this.radio_icon2.Size = new System.Drawing.Size(80, 80);
            this.radio_icon2.TabIndex = 13;
            this.radio_icon2.UseVisualStyleBackColor = true;
            // 
            // radio_icon1
            // 
            this.radio_icon1.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.radio_icon1.Checked = true;
            this.radio_icon1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radio_icon1.Image = ((System.Drawing.Image)(resources.GetObject("radio_icon1.Image")));
            this.radio_icon1.Location = new System.Drawing.Point(20, 30);
            this.radio_icon1.Name = "radio_icon1";
            this.radio_icon1.Size = new System.Drawing.Size(80, 80);
            this.radio_icon1.TabIndex = 12;
            this.radio_icon1.TabStop = true;
            this.radio_icon1.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 445);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(748, 25);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(73, 20);
            this.toolStripStatusLabel1.Text = "資料錄：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.webView21);
            this.groupBox2.Location = new System.Drawing.Point(338, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(397, 365);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // webView21
            // 
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView21.Location = new System.Drawing.Point(3, 18);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(391, 344);
            this.webView21.TabIndex = 1;
            this.webView21.ZoomFactor = 1D;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_import,
            this.toolStripMenuItem1,
            this.tsmi_insert,
            this.tsmi_update,
            this.tsmi_del,
            this.toolStripSeparator3,
            this.tsmi_clear,
            this.tsmi_save,
            this.toolStripSeparator1,
            this.tsmi_fist,
            this.tsmi_prev,
            this.tsmi_next,
            this.tsmi_last,
            this.toolStripSeparator2,
            this.tsmi_Exit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(748, 72);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmi_import
            // 
            this.tsmi_import.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_import.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_import.Image")));
            this.tsmi_import.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_import.Name = "tsmi_import";
            this.tsmi_import.Size = new System.Drawing.Size(60, 68);
            this.tsmi_import.Text = "匯入";
            this.tsmi_import.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_import.Visible = false;
            this.tsmi_import.Click += new System.EventHandler(this.tsmi_import_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(60, 68);
            this.toolStripMenuItem1.Text = "尋找";
            this.toolStripMenuItem1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // tsmi_insert
            // 
            this.tsmi_insert.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_insert.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_insert.Image")));
            this.tsmi_insert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_insert.Name = "tsmi_insert";
            this.tsmi_insert.Size = new System.Drawing.Size(60, 68);
            this.tsmi_insert.Text = "新增";
            this.tsmi_insert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_insert.Click += new System.EventHandler(this.tsmi_insert_Click);
            // 
            // tsmi_update
            // 
            this.tsmi_update.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_update.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_update.Image")));
            this.tsmi_update.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_update.Name = "tsmi_update";
            this.tsmi_update.Size = new System.Drawing.Size(60, 68);
            this.tsmi_update.Text = "修改";
            this.tsmi_update.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_update.Click += new System.EventHandler(this.tsmi_update_Click);
            // 
            // tsmi_del
            // 
            this.tsmi_del.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_del.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_del.Image")));
            this.tsmi_del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_del.Name = "tsmi_del";
            this.tsmi_del.Size = new System.Drawing.Size(60, 68);
            this.tsmi_del.Text = "刪除";
            this.tsmi_del.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_del.Click += new System.EventHandler(this.tsmi_del_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 68);
            // 
            // tsmi_clear
            // 
            this.tsmi_clear.Enabled = false;
            this.tsmi_clear.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_clear.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_clear.Image")));
            this.tsmi_clear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_clear.Name = "tsmi_clear";
            this.tsmi_clear.Size = new System.Drawing.Size(60, 68);
            this.tsmi_clear.Text = "取消";
            this.tsmi_clear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_clear.Click += new System.EventHandler(this.tsmi_clear_Click);
            // 
            // tsmi_save
            // 
            this.tsmi_save.Enabled = false;
            this.tsmi_save.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_save.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_save.Image")));
            this.tsmi_save.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_save.Name = "tsmi_save";
            this.tsmi_save.Size = new System.Drawing.Size(60, 68);
            this.tsmi_save.Text = "寫入";
            this.tsmi_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_save.Click += new System.EventHandler(this.tsmi_save_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 68);
            // 
            // tsmi_fist
            // 
            this.tsmi_fist.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_fist.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_fist.Image")));
            this.tsmi_fist.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_fist.Name = "tsmi_fist";
            this.tsmi_fist.Size = new System.Drawing.Size(60, 68);
            this.tsmi_fist.Text = "首筆";
            this.tsmi_fist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_fist.Click += new System.EventHandler(this.tsmi_fist_Click);
            // 
            // tsmi_prev
            // 
            this.tsmi_prev.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_prev.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_prev.Image")));
            this.tsmi_prev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_prev.Name = "tsmi_prev";
            this.tsmi_prev.Size = new System.Drawing.Size(60, 68);
            this.tsmi_prev.Text = "上筆";
            this.tsmi_prev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_prev.Click += new System.EventHandler(this.tsmi_prev_Click);
            // 
            // tsmi_next
            // 
            this.tsmi_next.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_next.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_next.Image")));
            this.tsmi_next.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_next.Name = "tsmi_next";
            this.tsmi_next.Size = new System.Drawing.Size(60, 68);
            this.tsmi_next.Text = "下筆";
            this.tsmi_next.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_next.Click += new System.EventHandler(this.tsmi_next_Click);
            // 
            // tsmi_last
            // 
            this.tsmi_last.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_last.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_last.Image")));
            this.tsmi_last.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_last.Name = "tsmi_last";
            this.tsmi_last.Size = new System.Drawing.Size(60, 68);
            this.tsmi_last.Text = "末筆";
            this.tsmi_last.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_last.Click += new System.EventHandler(this.tsmi_last_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 68);
            // 
            // tsmi_Exit
            // 
            this.tsmi_Exit.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.tsmi_Exit.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Exit.Image")));
            this.tsmi_Exit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmi_Exit.Name = "tsmi_Exit";
            this.tsmi_Exit.Size = new System.Drawing.Size(60, 68);
            this.tsmi_Exit.Text = "離開";
            this.tsmi_Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsmi_Exit.Click += new System.EventHandler(this.tsmi_Exit_Click);
            // 
            // timer_init
            // 
            this.timer_init.Interval = 1000;
            this.timer_init.Tick += new System.EventHandler(this.timer_init_Tick);
            // 
            // panel_inport
            // 
            this.panel_inport.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel_inport.Controls.Add(this.grbox_inport);
            this.panel_inport.Location = new System.Drawing.Point(311, 186);
            this.panel_inport.Name = "panel_inport";
            this.panel_inport.Size = new System.Drawing.Size(261, 109);
            this.panel_inport.TabIndex = 8;
            this.panel_inport.Visible = false;
            // 
            // grbox_inport
            // 
            this.grbox_inport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbox_inport.Controls.Add(this.label_importRun);
            this.grbox_inport.Controls.Add(this.btn_exit);
            this.grbox_inport.Controls.Add(this.btn_import);
            this.grbox_inport.Controls.Add(this.btn_selfile);
            this.grbox_inport.Controls.Add(this.textbox_file);
            this.grbox_inport.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.grbox_inport.Location = new System.Drawing.Point(17, 5);
            this.grbox_inport.Name = "grbox_inport";
            this.grbox_inport.Size = new System.Drawing.Size(233, 95);
            this.grbox_inport.TabIndex = 1;
            this.grbox_inport.TabStop = false;
            this.grbox_inport.Text = "匯入";
            // 
            // label_importRun
            // 
            this.label_importRun.AutoSize = true;
            this.label_importRun.ForeColor = System.Drawing.Color.Brown;
            this.label_importRun.Location = new System.Drawing.Point(10, 72);
            this.label_importRun.Name = "label_importRun";
            this.label_importRun.Size = new System.Drawing.Size(93, 16);
            this.label_importRun.TabIndex = 50;
            this.label_importRun.Text = "資料匯入中";
            this.label_importRun.Visible = false;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(300, 60);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 28);
            this.btn_exit.TabIndex = 49;
            this.btn_exit.Text = "取消";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_import
            // 
            this.btn_import.Location = new System.Drawing.Point(234, 60);
            this.btn_import.Name = "btn_import";
            this.btn_import.Size = new System.Drawing.Size(60, 28);
            this.btn_import.TabIndex = 48;
            this.btn_import.Text = "上傳";
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // btn_selfile
            // 
            this.btn_selfile.Location = new System.Drawing.Point(300, 27);
            this.btn_selfile.Name = "btn_selfile";
            this.btn_selfile.Size = new System.Drawing.Size(60, 28);
            this.btn_selfile.TabIndex = 47;
            this.btn_selfile.Text = "瀏覽";
            this.btn_selfile.UseVisualStyleBackColor = true;
            this.btn_selfile.Click += new System.EventHandler(this.btn_selfile_Click);
            // 
            // textbox_file
            // 
            this.textbox_file.Font = new System.Drawing.Font("新細明體", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textbox_file.Location = new System.Drawing.Point(13, 28);
            this.textbox_file.Name = "textbox_file";
            this.textbox_file.Size = new System.Drawing.Size(281, 25);
            this.textbox_file.TabIndex = 46;
            // 
            // frm_coord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 470);
            this.ControlBox = false;
            this.Controls.Add(this.panel_inport);
            this.Controls.Add(this.panel1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_coord";
            this.Text = "我的地標";
            this.Load += new System.EventHandler(this.frm_coord_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_search.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_inport.ResumeLayout(false);
            this.grbox_inport.ResumeLayout(false);
            this.grbox_inport.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.ToolStripMenuItem tsmi_del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripMenuItem tsmi_insert;
        public System.Windows.Forms.ToolStripMenuItem tsmi_update;
        public System.Windows.Forms.ToolStripMenuItem tsmi_clear;
        public System.Windows.Forms.ToolStripMenuItem tsmi_save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem tsmi_fist;
        public System.Windows.Forms.ToolStripMenuItem tsmi_prev;
        public System.Windows.Forms.ToolStripMenuItem tsmi_next;
        public System.Windows.Forms.ToolStripMenuItem tsmi_last;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.ToolStripMenuItem tsmi_Exit;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.TextBox textBox_address;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_lat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_long;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_map;
        private System.Windows.Forms.Button button_latlng;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radio_icon1;
        private System.Windows.Forms.RadioButton radio_icon3;
        private System.Windows.Forms.RadioButton radio_icon2;
        private System.Windows.Forms.Timer timer_init;
        private System.Windows.Forms.Label updel_id;
        public System.Windows.Forms.ToolStripMenuItem tsmi_import;
        private System.Windows.Forms.Panel panel_inport;
        private System.Windows.Forms.GroupBox grbox_inport;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.Button btn_import;
        private System.Windows.Forms.Button btn_selfile;
        private System.Windows.Forms.TextBox textbox_file;
        private System.Windows.Forms.Label label_importRun;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Panel panel_search;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_search;
        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.Label label_searchSel;
        private System.Windows.Forms.Button btn_searchExit;
        private System.Windows.Forms.Label label_searchError;
        private System.Windows.Forms.TextBox textbox_meter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_speed;
        private System.Windows.Forms.Label label10;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
    }
}
