namespace renravia
{
    partial class frm_Report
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
            panel6 = new System.Windows.Forms.Panel();
            cb_multiple_carNum = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            button_multipleToExcel = new System.Windows.Forms.Button();
            button_multipleSel = new System.Windows.Forms.Button();
            dtp_multipleEnd = new System.Windows.Forms.DateTimePicker();
            label14 = new System.Windows.Forms.Label();
            dtp_multipleStart = new System.Windows.Forms.DateTimePicker();
            label15 = new System.Windows.Forms.Label();
            dgv_multiple = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_multiple).BeginInit();
            SuspendLayout();
            // 
            // panel6
            // 
            panel6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel6.Controls.Add(cb_multiple_carNum);
            panel6.Controls.Add(label13);
            panel6.Controls.Add(button_multipleToExcel);
            panel6.Controls.Add(button_multipleSel);
            panel6.Controls.Add(dtp_multipleEnd);
            panel6.Controls.Add(label14);
            panel6.Controls.Add(dtp_multipleStart);
            panel6.Controls.Add(label15);
            panel6.Dock = System.Windows.Forms.DockStyle.Top;
            panel6.Location = new System.Drawing.Point(0, 0);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(907, 48);
            panel6.TabIndex = 3;
            // 
            // cb_multiple_carNum
            // 
            cb_multiple_carNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cb_multiple_carNum.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            cb_multiple_carNum.FormattingEnabled = true;
            cb_multiple_carNum.Location = new System.Drawing.Point(62, 11);
            cb_multiple_carNum.Name = "cb_multiple_carNum";
            cb_multiple_carNum.Size = new System.Drawing.Size(93, 25);
            cb_multiple_carNum.TabIndex = 12;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            label13.Location = new System.Drawing.Point(12, 15);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(54, 19);
            label13.TabIndex = 13;
            label13.Text = "車牌：";
            // 
            // button_multipleToExcel
            // 
            button_multipleToExcel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            button_multipleToExcel.Location = new System.Drawing.Point(798, 9);
            button_multipleToExcel.Name = "button_multipleToExcel";
            button_multipleToExcel.Size = new System.Drawing.Size(80, 30);
            button_multipleToExcel.TabIndex = 11;
            button_multipleToExcel.Text = "匯出";
            button_multipleToExcel.UseVisualStyleBackColor = true;
            // 
            // button_multipleSel
            // 
            button_multipleSel.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            button_multipleSel.Location = new System.Drawing.Point(707, 9);
            button_multipleSel.Name = "button_multipleSel";
            button_multipleSel.Size = new System.Drawing.Size(80, 30);
            button_multipleSel.TabIndex = 10;
            button_multipleSel.Text = "查詢";
            button_multipleSel.UseVisualStyleBackColor = true;
            // 
            // dtp_multipleEnd
            // 
            dtp_multipleEnd.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            dtp_multipleEnd.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dtp_multipleEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtp_multipleEnd.Location = new System.Drawing.Point(519, 11);
            dtp_multipleEnd.Name = "dtp_multipleEnd";
            dtp_multipleEnd.Size = new System.Drawing.Size(172, 25);
            dtp_multipleEnd.TabIndex = 9;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            label14.Location = new System.Drawing.Point(439, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(84, 19);
            label14.TabIndex = 8;
            label14.Text = "結束時間：";
            // 
            // dtp_multipleStart
            // 
            dtp_multipleStart.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            dtp_multipleStart.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            dtp_multipleStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtp_multipleStart.Location = new System.Drawing.Point(251, 11);
            dtp_multipleStart.Name = "dtp_multipleStart";
            dtp_multipleStart.Size = new System.Drawing.Size(172, 25);
            dtp_multipleStart.TabIndex = 6;
            dtp_multipleStart.Value = new System.DateTime(2014, 3, 27, 10, 35, 0, 0);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("微軟正黑體", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            label15.Location = new System.Drawing.Point(171, 15);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(84, 19);
            label15.TabIndex = 7;
            label15.Text = "開始時間：";
            // 
            // dgv_multiple
            // 
            dgv_multiple.AllowUserToAddRows = false;
            dgv_multiple.AllowUserToDeleteRows = false;
            dgv_multiple.AllowUserToResizeRows = false;
            dgv_multiple.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgv_multiple.ColumnHeadersHeight = 26;
            dgv_multiple.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn12, dataGridViewTextBoxColumn13, Column24, Column25, Column26, Column27, Column28 });
            dgv_multiple.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv_multiple.Location = new System.Drawing.Point(0, 48);
            dgv_multiple.Name = "dgv_multiple";
            dgv_multiple.ReadOnly = true;
            dgv_multiple.RowHeadersVisible = false;
            dgv_multiple.RowTemplate.Height = 24;
            dgv_multiple.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv_multiple.Size = new System.Drawing.Size(907, 523);
            dgv_multiple.TabIndex = 475;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.HeaderText = "序";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            dataGridViewTextBoxColumn12.Width = 40;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewTextBoxColumn13.HeaderText = "時間";
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            dataGridViewTextBoxColumn13.Width = 120;
            // 
            // Column24
            // 
            Column24.HeaderText = "客戶名稱";
            Column24.Name = "Column24";
            Column24.ReadOnly = true;
            Column24.Width = 190;
            // 
            // Column25
            // 
            Column25.HeaderText = "行程";
            Column25.Name = "Column25";
            Column25.ReadOnly = true;
            Column25.Width = 400;
            // 
            // Column26
            // 
            Column26.HeaderText = "公里數";
            Column26.Name = "Column26";
            Column26.ReadOnly = true;
            Column26.Width = 120;
            // 
            // Column27
            // 
            Column27.HeaderText = "時間";
            Column27.Name = "Column27";
            Column27.ReadOnly = true;
            Column27.Width = 90;
            // 
            // Column28
            // 
            Column28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            Column28.HeaderText = "狀態";
            Column28.Name = "Column28";
            Column28.ReadOnly = true;
            // 
            // frm_Report
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(907, 571);
            Controls.Add(dgv_multiple);
            Controls.Add(panel6);
            Name = "frm_Report";
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgv_multiple).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private   System.Windows.Forms.Panel panel6;
        public    System.Windows.Forms.ComboBox cb_multiple_carNum;
        private   System.Windows.Forms.Label label13;
        private   System.Windows.Forms.Button button_multipleToExcel;
        private   System.Windows.Forms.Button button_multipleSel;
        private   System.Windows.Forms.DateTimePicker dtp_multipleEnd;
        private   System.Windows.Forms.Label label14;
        private   System.Windows.Forms.DateTimePicker dtp_multipleStart;
        private   System.Windows.Forms.Label label15;
        public    System.Windows.Forms.DataGridView dgv_multiple;
        private   System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private   System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private   System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private   System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private   System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private   System.Windows.Forms.DataGridViewTextBoxColumn Column27;
        private   System.Windows.Forms.DataGridViewTextBoxColumn Column28;
    }
}
