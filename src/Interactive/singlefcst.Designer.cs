namespace renvofen.micaps3.Interactive
{
    partial class singlefcst
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private C_Interactive.S_CF temp;
        private string temperatureWay;
        private bool temperatureChanged;
        public bool usefulChanged;
        #region add
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label stationInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox winddirection12;
        private System.Windows.Forms.ComboBox windspeed12;
        private System.Windows.Forms.ComboBox weather12;
        private System.Windows.Forms.ComboBox winddirection24;
        private System.Windows.Forms.ComboBox windspeed24;
        private System.Windows.Forms.ComboBox weather24;
        private System.Windows.Forms.TabControl tabtemperature;
        private System.Windows.Forms.TabPage AddorMinus;
        private System.Windows.Forms.TabPage define;
        private System.Windows.Forms.NumericUpDown adjustTemperature12;
        private System.Windows.Forms.NumericUpDown adjustTemperature24;
        private System.Windows.Forms.TextBox defineTemperature12;
        private System.Windows.Forms.TextBox defineTemperature24;

        #endregion add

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
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.stationInfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.winddirection12 = new System.Windows.Forms.ComboBox();
            this.windspeed12 = new System.Windows.Forms.ComboBox();
            this.weather12 = new System.Windows.Forms.ComboBox();
            this.winddirection24 = new System.Windows.Forms.ComboBox();
            this.windspeed24 = new System.Windows.Forms.ComboBox();
            this.weather24 = new System.Windows.Forms.ComboBox();
            this.tabtemperature = new System.Windows.Forms.TabControl();
            this.AddorMinus = new System.Windows.Forms.TabPage();
            this.define = new System.Windows.Forms.TabPage();
            this.adjustTemperature12 = new System.Windows.Forms.NumericUpDown();
            this.adjustTemperature24 = new System.Windows.Forms.NumericUpDown();
            this.defineTemperature12 = new System.Windows.Forms.TextBox();
            this.defineTemperature24 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.adjustTemperature12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustTemperature24)).BeginInit();
            this.tabtemperature.SuspendLayout();
            this.AddorMinus.SuspendLayout();
            this.define.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(105, 262);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "确认修改";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // stationInfo
            // 
            this.stationInfo.AutoSize = true;
            this.stationInfo.Location = new System.Drawing.Point(12, 9);
            this.stationInfo.Name = "stationInfo";
            this.stationInfo.Size = new System.Drawing.Size(29, 12);
            this.stationInfo.TabIndex = 1;
            this.stationInfo.Text = " ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(41, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "风向";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(41, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "风速";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(41, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "天气";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(105, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 16);
            this.label12.TabIndex = 5;
            this.label12.Text = "12小时";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(235, 60);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 16);
            this.label24.TabIndex = 6;
            this.label24.Text = "24小时";
            // 
            // winddirection12
            // 
            this.winddirection12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.winddirection12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.winddirection12.FormattingEnabled = true;
            this.winddirection12.Location = new System.Drawing.Point(105, 84);
            this.winddirection12.Name = "winddirection12";
            this.winddirection12.Size = new System.Drawing.Size(120, 24);
            this.winddirection12.TabIndex = 7;
            // 
            // windspeed12
            // 
            this.windspeed12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.windspeed12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.windspeed12.FormattingEnabled = true;
            this.windspeed12.Location = new System.Drawing.Point(105, 118);
            this.windspeed12.Name = "windspeed12";
            this.windspeed12.Size = new System.Drawing.Size(120, 24);
            this.windspeed12.TabIndex = 8;
            // 
            // weather12
            // 
            this.weather12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weather12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.weather12.FormattingEnabled = true;
            this.weather12.Location = new System.Drawing.Point(105, 152);
            this.weather12.Name = "weather12";
            this.weather12.Size = new System.Drawing.Size(120, 24);
            this.weather12.TabIndex = 9;
            // 
            // winddirection24
            // 
            this.winddirection24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.winddirection24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.winddirection24.FormattingEnabled = true;
            this.winddirection24.Location = new System.Drawing.Point(235, 84);
            this.winddirection24.Name = "winddirection24";
            this.winddirection24.Size = new System.Drawing.Size(120, 24);
            this.winddirection24.TabIndex = 10;
            // 
            // windspeed24
            // 
            this.windspeed24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.windspeed24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.windspeed24.FormattingEnabled = true;
            this.windspeed24.Location = new System.Drawing.Point(235, 118);
            this.windspeed24.Name = "windspeed24";
            this.windspeed24.Size = new System.Drawing.Size(120, 24);
            this.windspeed24.TabIndex = 11;
            // 
            // weather24
            // 
            this.weather24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weather24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.weather24.FormattingEnabled = true;
            this.weather24.Location = new System.Drawing.Point(235, 152);
            this.weather24.Name = "weather24";
            this.weather24.Size = new System.Drawing.Size(120, 24);
            this.weather24.TabIndex = 12;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(235, 262);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabtemperature
            // 
            this.tabtemperature.Controls.Add(this.AddorMinus);
            this.tabtemperature.Controls.Add(this.define);
            this.tabtemperature.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabtemperature.Location = new System.Drawing.Point(41, 186);
            this.tabtemperature.Name = "tabtemperature";
            this.tabtemperature.SelectedIndex = 0;
            this.tabtemperature.Size = new System.Drawing.Size(330, 67);
            this.tabtemperature.TabIndex = 14;
            // 
            // AddorMinus
            // 
            this.AddorMinus.Controls.Add(this.adjustTemperature12);
            this.AddorMinus.Controls.Add(this.adjustTemperature24);
            this.AddorMinus.Location = new System.Drawing.Point(4, 25);
            this.AddorMinus.Name = "AddorMinus";
            this.AddorMinus.Padding = new System.Windows.Forms.Padding(3);
            this.AddorMinus.Size = new System.Drawing.Size(322, 38);
            this.AddorMinus.TabIndex = 0;
            this.AddorMinus.Text = "温度调整";
            this.AddorMinus.UseVisualStyleBackColor = true;
            // 
            // define
            // 
            this.define.Controls.Add(this.defineTemperature12);
            this.define.Controls.Add(this.defineTemperature24);
            this.define.Location = new System.Drawing.Point(4, 25);
            this.define.Name = "define";
            this.define.Padding = new System.Windows.Forms.Padding(3);
            this.define.Size = new System.Drawing.Size(322, 38);
            this.define.TabIndex = 1;
            this.define.Text = "指定温度";
            this.define.UseVisualStyleBackColor = true;
            // 
            // adjustTemperature12
            // 
            this.adjustTemperature12.Location = new System.Drawing.Point(60, 6);
            this.adjustTemperature12.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.adjustTemperature12.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.adjustTemperature12.Name = "adjustTemperature12";
            this.adjustTemperature12.ReadOnly = true;
            this.adjustTemperature12.Size = new System.Drawing.Size(120, 26);
            this.adjustTemperature12.TabIndex = 0;
            this.adjustTemperature12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adjustTemperature12.ValueChanged += new System.EventHandler(this.adjustTemperature_ValueChanged);
            // 
            // adjustTemperature24
            // 
            this.adjustTemperature24.Location = new System.Drawing.Point(190, 6);
            this.adjustTemperature24.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.adjustTemperature24.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.adjustTemperature24.Name = "adjustTemperature24";
            this.adjustTemperature24.ReadOnly = true;
            this.adjustTemperature24.Size = new System.Drawing.Size(120, 26);
            this.adjustTemperature24.TabIndex = 1;
            this.adjustTemperature24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adjustTemperature24.ValueChanged += new System.EventHandler(this.adjustTemperature_ValueChanged);
            // 
            // defineTemperature12
            // 
            this.defineTemperature12.Location = new System.Drawing.Point(60, 6);
            this.defineTemperature12.Name = "defineTemperature12";
            this.defineTemperature12.Size = new System.Drawing.Size(120, 26);
            this.defineTemperature12.TabIndex = 0;
            this.defineTemperature12.TextChanged += new System.EventHandler(this.defineTemperature_TextChanged);
            // 
            // defineTemperature24
            // 
            this.defineTemperature24.Location = new System.Drawing.Point(190, 6);
            this.defineTemperature24.Name = "defineTemperature24";
            this.defineTemperature24.Size = new System.Drawing.Size(120, 26);
            this.defineTemperature24.TabIndex = 1;
            this.defineTemperature24.TextChanged += new System.EventHandler(this.defineTemperature_TextChanged);
            // 
            // singlefcst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 297);
            this.Controls.Add(this.tabtemperature);
            this.Controls.Add(this.stationInfo);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.weather24);
            this.Controls.Add(this.windspeed24);
            this.Controls.Add(this.winddirection24);
            this.Controls.Add(this.weather12);
            this.Controls.Add(this.windspeed12);
            this.Controls.Add(this.winddirection12);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOK);
            this.Name = "singlefcst";
            this.Text = "singlefcst";
            ((System.ComponentModel.ISupportInitialize)(this.adjustTemperature12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adjustTemperature24)).EndInit();
            this.tabtemperature.ResumeLayout(false);
            this.AddorMinus.ResumeLayout(false);
            this.define.ResumeLayout(false);
            this.define.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
