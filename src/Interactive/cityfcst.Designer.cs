namespace renvofen.micaps3.Interactive
{
    partial class cityfcst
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown adjustTemperature;
        private System.Windows.Forms.ComboBox windspeed;
        private System.Windows.Forms.ComboBox winddirection;
        private System.Windows.Forms.ComboBox weather;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label fcst12or24;
        private System.Windows.Forms.TabControl tabtemperature;
        private System.Windows.Forms.TabPage AddorMinus;
        private System.Windows.Forms.TabPage define;
        private System.Windows.Forms.TextBox defineTemperature;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.adjustTemperature = new System.Windows.Forms.NumericUpDown();
            this.windspeed = new System.Windows.Forms.ComboBox();
            this.winddirection = new System.Windows.Forms.ComboBox();
            this.weather = new System.Windows.Forms.ComboBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.fcst12or24 = new System.Windows.Forms.Label();
            this.tabtemperature = new System.Windows.Forms.TabControl();
            this.AddorMinus = new System.Windows.Forms.TabPage();
            this.define = new System.Windows.Forms.TabPage();
            this.defineTemperature = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.adjustTemperature)).BeginInit();
            this.tabtemperature.SuspendLayout();
            this.AddorMinus.SuspendLayout();
            this.define.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(43, 247);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "确认修改";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(41, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "风向";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(41, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "风速";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(41, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "天气";
            // 
            // adjustTemperature
            // 
            this.adjustTemperature.Location = new System.Drawing.Point(74, 6);
            this.adjustTemperature.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.adjustTemperature.Minimum = new decimal(new int[] {
            9999,
            0,
            0,
            -2147483648});
            this.adjustTemperature.Name = "adjustTemperature";
            this.adjustTemperature.ReadOnly = true;
            this.adjustTemperature.Size = new System.Drawing.Size(120, 26);
            this.adjustTemperature.TabIndex = 5;
            this.adjustTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.adjustTemperature.ValueChanged += new System.EventHandler(this.adjustTemperature_ValueChanged);
            // 
            // windspeed
            // 
            this.windspeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.windspeed.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.windspeed.FormattingEnabled = true;
            this.windspeed.Location = new System.Drawing.Point(125, 86);
            this.windspeed.Name = "windspeed";
            this.windspeed.Size = new System.Drawing.Size(120, 24);
            this.windspeed.TabIndex = 7;
            this.windspeed.SelectedValueChanged += new System.EventHandler(this.windspeed_SelectedValueChanged);
            // 
            // winddirection
            // 
            this.winddirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.winddirection.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.winddirection.FormattingEnabled = true;
            this.winddirection.Location = new System.Drawing.Point(125, 52);
            this.winddirection.Name = "winddirection";
            this.winddirection.Size = new System.Drawing.Size(120, 24);
            this.winddirection.TabIndex = 8;
            this.winddirection.SelectedValueChanged += new System.EventHandler(this.winddirection_SelectedValueChanged);
            // 
            // weather
            // 
            this.weather.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.weather.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.weather.FormattingEnabled = true;
            this.weather.Location = new System.Drawing.Point(125, 121);
            this.weather.Name = "weather";
            this.weather.Size = new System.Drawing.Size(120, 24);
            this.weather.TabIndex = 9;
            this.weather.SelectedValueChanged += new System.EventHandler(this.weather_SelectedValueChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(169, 247);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // fcst12or24
            // 
            this.fcst12or24.AutoSize = true;
            this.fcst12or24.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fcst12or24.Location = new System.Drawing.Point(12, 9);
            this.fcst12or24.Name = "fcst12or24";
            this.fcst12or24.Size = new System.Drawing.Size(19, 19);
            this.fcst12or24.TabIndex = 11;
            this.fcst12or24.Text = " ";
            // 
            // tabtemperature
            // 
            this.tabtemperature.Controls.Add(this.AddorMinus);
            this.tabtemperature.Controls.Add(this.define);
            this.tabtemperature.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabtemperature.Location = new System.Drawing.Point(43, 160);
            this.tabtemperature.Name = "tabtemperature";
            this.tabtemperature.SelectedIndex = 0;
            this.tabtemperature.Size = new System.Drawing.Size(206, 67);
            this.tabtemperature.TabIndex = 12;
            // 
            // AddorMinus
            // 
            this.AddorMinus.Controls.Add(this.adjustTemperature);
            this.AddorMinus.Location = new System.Drawing.Point(4, 25);
            this.AddorMinus.Name = "AddorMinus";
            this.AddorMinus.Padding = new System.Windows.Forms.Padding(3);
            this.AddorMinus.Size = new System.Drawing.Size(198, 38);
            this.AddorMinus.TabIndex = 0;
            this.AddorMinus.Text = "温度调整";
            this.AddorMinus.UseVisualStyleBackColor = true;
            // 
            // define
            // 
            this.define.Controls.Add(this.defineTemperature);
            this.define.Location = new System.Drawing.Point(4, 25);
            this.define.Name = "define";
            this.define.Padding = new System.Windows.Forms.Padding(3);
            this.define.Size = new System.Drawing.Size(198, 38);
            this.define.TabIndex = 1;
            this.define.Text = "指定温度";
            this.define.UseVisualStyleBackColor = true;
            // 
            // defineTemperature
            // 
            this.defineTemperature.Location = new System.Drawing.Point(78, 6);
            this.defineTemperature.Name = "defineTemperature";
            this.defineTemperature.Size = new System.Drawing.Size(114, 26);
            this.defineTemperature.TabIndex = 0;
            this.defineTemperature.TextChanged += new System.EventHandler(this.defineTemperature_TextChanged);
            // 
            // cityfcst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 282);
            this.Controls.Add(this.tabtemperature);
            this.Controls.Add(this.fcst12or24);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.weather);
            this.Controls.Add(this.winddirection);
            this.Controls.Add(this.windspeed);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOK);
            this.Name = "cityfcst";
            this.Text = "cityfcst";
            ((System.ComponentModel.ISupportInitialize)(this.adjustTemperature)).EndInit();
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
