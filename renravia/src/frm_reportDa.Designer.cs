namespace renravia
{
    partial class frm_reportDa
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            panel_top2 = new System.Windows.Forms.Panel();
            button_ToExcel = new System.Windows.Forms.Button();
            button_Sel = new System.Windows.Forms.Button();
            dtp_End = new System.Windows.Forms.DateTimePicker();
            label14 = new System.Windows.Forms.Label();
            dtp_Start = new System.Windows.Forms.DateTimePicker();
            label15 = new System.Windows.Forms.Label();
            dgv_inspection = new System.Windows.Forms.DataGridView();
            panel_2_1 = new System.Windows.Forms.Panel();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel_top2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_inspection).BeginInit();
            panel_2_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.SuspendLayout();
            SuspendLayout();
            // 
            // panel_top2
            // 
            panel_top2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel_top2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel_top2.Controls.Add(button_ToExcel);
            panel_top2.Controls.Add(button_Sel);
            panel_top2.Controls.Add(dtp_End);
            panel_top2.Controls.Add(label14);
            panel_top2.Controls.Add(dtp_Start);
            panel_top2.Controls.Add(label15);
            panel_top2.Dock = System.Windows.Forms.DockStyle.Top;
            panel_top2.Location = new System.Drawing.Point(0, 0);
            panel_top2.Name = "panel_top2";
            panel_top2.Size = new System.Drawing.Size(1008, 48);
            panel_top2.TabIndex = 7;
            // 
            // button_ToExcel
            // 
            button_ToExcel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            button_ToExcel.Location = new System.Drawing.Point(638, 9);
            button_ToExcel.Name = "button_ToExcel";
            button_ToExcel.Size = new System.Drawing.Size(80, 30);
            button_ToExcel.TabIndex = 17;
            button_ToExcel.Text = "匯出";
            button_ToExcel.UseVisualStyleBackColor = true;
            button_ToExcel.Click += Button_ToExcel_Click;
            // 
            // button_Sel
            // 
            button_Sel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            button_Sel.Location = new System.Drawing.Point(547, 9);
            button_Sel.Name = "button_Sel";
            button_Sel.Size = new System.Drawing.Size(80, 30);
            button_Sel.TabIndex = 16;
            button_Sel.Text = "查詢";
            button_Sel.UseVisualStyleBackColor = true;
            button_Sel.Click += Button_Sel_Click;
            // 
            // dtp_End
            // 
            dtp_End.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            dtp_End.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dtp_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtp_End.Location = new System.Drawing.Point(359, 11);
            dtp_End.Name = "dtp_End";
            dtp_End.Size = new System.Drawing.Size(172, 25);
            dtp_End.TabIndex = 15;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            label14.Location = new System.Drawing.Point(279, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(84, 19);
            label14.TabIndex = 14;
            label14.Text = "結束時間：";
            // 
            // dtp_Start
            // 
            dtp_Start.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            dtp_Start.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dtp_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtp_Start.Location = new System.Drawing.Point(91, 11);
            dtp_Start.Name = "dtp_Start";
            dtp_Start.Size = new System.Drawing.Size(172, 25);
            dtp_Start.TabIndex = 12;
            dtp_Start.Value = new System.DateTime(2014, 3, 27, 10, 35, 0, 0);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            label15.Location = new System.Drawing.Point(11, 15);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(84, 19);
            label15.TabIndex = 13;
            label15.Text = "開始時間：";
            // 
            // dgv_inspection
            // 
            dgv_inspection.AllowUserToAddRows = false;
            dgv_inspection.AllowUserToDeleteRows = false;
            dgv_inspection.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dgv_inspection.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgv_inspection.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv_inspection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgv_inspection.ColumnHeadersHeight = 26;
            dgv_inspection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Column1, Column2, Column4, Column3, Column6 });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv_inspection.DefaultCellStyle = dataGridViewCellStyle3;
            dgv_inspection.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv_inspection.Location = new System.Drawing.Point(0, 0);
            dgv_inspection.Name = "dgv_inspection";
            dgv_inspection.ReadOnly = true;
            dgv_inspection.RowHeadersVisible = false;
            dgv_inspection.RowTemplate.Height = 24;
            dgv_inspection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv_inspection.Size = new System.Drawing.Size(1006, 679);
            dgv_inspection.TabIndex = 474;
            // 
            // panel_2_1
            // 
            panel_2_1.Controls.Add(dgv_inspection);
            panel_2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_2_1.Location = new System.Drawing.Point(0, 0);
            panel_2_1.Name = "panel_2_1";
            panel_2_1.Size = new System.Drawing.Size(1006, 679);
            panel_2_1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.Location = new System.Drawing.Point(0, 48);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(panel_2_1);
            splitContainer2.Panel2Collapsed = true;
            splitContainer2.Size = new System.Drawing.Size(1008, 681);
            splitContainer2.SplitterDistance = 207;
            splitContainer2.TabIndex = 6;
            // 
            // Column1
            // 
            Column1.HeaderText = "序";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 40;
            // 
            // Column2
            // 
            Column2.HeaderText = "編號";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 120;
            // 
            // Column4
            // 
            Column4.HeaderText = "時間";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 200;
            // 
            // Column3
            // 
            Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column3.HeaderText = "地點";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            // 
            // Column6
            // 
            Column6.HeaderText = "";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Width = 10;
            // 
            // frm_reportDa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1008, 729);
            Controls.Add(splitContainer2);
            Controls.Add(panel_top2);
            Name = "frm_reportDa";
            Text = "打卡紀錄";
            Load += Frm_reportDa_Load;
            FormClosing += Frm_reportDa_FormClosing;
            panel_top2.ResumeLayout(false);
            panel_top2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_inspection).EndInit();
            panel_2_1.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel panel_top2;
        public  System.Windows.Forms.DataGridView dgv_inspection;
        private System.Windows.Forms.Panel         panel_2_1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button      button_ToExcel;
        private System.Windows.Forms.Button        button_Sel;
        private System.Windows.Forms.DateTimePicker dtp_End;
        private System.Windows.Forms.Label            label14;
        private System.Windows.Forms.DateTimePicker dtp_Start;
        private System.Windows.Forms.Label            label15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    }
}
