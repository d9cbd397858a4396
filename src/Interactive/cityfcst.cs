/*
 * Edits one city forecast record for either the 12-hour or the 24-hour period: wind direction,
 * wind speed, weather, and temperature. The constructor fills the three drop-down lists from
 * interactive.ini and creates the shared record temp with sentinel values. Each change handler
 * writes into the 12 or 24 field chosen by the header label text, so set12or24 has to be called
 * with the exact label before the user edits anything. After the dialog closes, callers read
 * usefulChanged, getTemperatureWay and getChangedData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace renvofen.micaps3.Interactive
{
    public partial class cityfcst : Form
    {
        public cityfcst()
        {
            InitializeComponent();

            // combox 设置
            string interactiveIni = "error";
            // The folder holding interactive.ini comes from the deployment-module table under this
            // key.
            GlobalRes.DeployModual.TryGetValue("RENVOFEN_MICAPS_INTERACTIVE", out interactiveIni);
            if(interactiveIni == "error")
            {
                MessageBox.Show("error occur when reading the interactive.ini file");
            }
            else
            {
                IniFile MyIni = new IniFile(interactiveIni + @"\" + "interactive.ini");
                string winddirections = MyIni.ReadString("设置", "风向", "");
                string windspeeds = MyIni.ReadString("设置", "风速", "");
                string weatherlist = MyIni.ReadString("设置", "天气", "");
                // RemoveEmptyEntries drops blank items, so a setting such as "a,,b," yields two
                // entries.
                string[] windDirection = winddirections.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] windSpeed = windspeeds.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] weathers = weatherlist.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                winddirection.Items.AddRange(windDirection);
                windspeed.Items.AddRange(windSpeed);
                weather.Items.AddRange(weathers);
                // The values -1 and 9999 mark fields the user has not set.
                temp = new C_Interactive.S_CF();
                temp.ID = -1;
                temp.JD = -1.0f;
                temp.WD = -1.0f;
                temp.HB = -1;
                temp.LEV = -1;
                temp.GD = -1.0f;
                temp.TT12 = 9999.0f;
                temp.TT24 = 9999.0f;
                temp.DD12 = -1;
                temp.FF12 = -1;
                temp.DD24 = -1;
                temp.FF24 = -1;
                temp.TQ12 = -1;
                temp.TQ24 = -1;
                temp.SelectFlag = -1;


                temperatureWay = "温度不变";
                temperatureChanged = false;
                usefulChanged = false;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no change, so only a later entry or a temperature edit marks the
            // result as useful.
            if (winddirection.SelectedIndex > 0 || windspeed.SelectedIndex > 0 ||
                weather.SelectedIndex > 0 || temperatureChanged)
            {
                this.usefulChanged = true;
            }
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void winddirection_SelectedValueChanged(object sender, EventArgs e)
        {
            // The stored code is SelectedIndex minus one, so the first entry maps to -1, the same
            // as the sentinel, and the third entry stores 1. If the label matches neither text,
            // nothing is stored.
            if (this.fcst12or24.Text == "12小时城市预报")
                temp.DD12 = winddirection.SelectedIndex - 1;
            else if (this.fcst12or24.Text == "24小时城市预报")
                temp.DD24 = winddirection.SelectedIndex - 1;
        }

        private void windspeed_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.fcst12or24.Text == "12小时城市预报")
                temp.FF12 = windspeed.SelectedIndex - 1;
            else if (this.fcst12or24.Text == "24小时城市预报")
                temp.FF24 = windspeed.SelectedIndex - 1;
        }

        private void weather_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.fcst12or24.Text == "12小时城市预报")
                temp.TQ12 = weather.SelectedIndex - 1;
            else if (this.fcst12or24.Text == "24小时城市预报")
                temp.TQ24 = weather.SelectedIndex - 1;
        }

        private void adjustTemperature_ValueChanged(object sender, EventArgs e)
        {
            // The flag is set before the label check, so it turns true even when no field is
            // written.
            this.temperatureChanged = true;
            if (this.fcst12or24.Text == "12小时城市预报")
                temp.TT12 = (float)adjustTemperature.Value;
            else if (this.fcst12or24.Text == "24小时城市预报")
                temp.TT24 = (float)adjustTemperature.Value;
        }

        private void defineTemperature_TextChanged(object sender, EventArgs e)
        {
            float deftemp;
            // Text that does not parse, such as a lone "-" while typing, is ignored without a
            // message.
            if (!float.TryParse(this.defineTemperature.Text, out deftemp))
                return;
            // Out-of-range input shows a message and leaves the record and flag unchanged.
            if (deftemp > 9999.0f || deftemp < -9999.0f)
            {
                MessageBox.Show("温度输入有误");
                return;
            }
            this.temperatureChanged = true;
            if (this.fcst12or24.Text == "12小时城市预报")
                temp.TT12 =deftemp;
            else if (this.fcst12or24.Text == "24小时城市预报")
                temp.TT24 = deftemp;
        }

        public string getTemperatureWay()
        {
            // The result follows the tab selected at call time, not the tab that was edited.
            if ("温度调整" == this.tabtemperature.SelectedTab.Text)
                this.temperatureWay = "温度调整";
            else if ("指定温度" == this.tabtemperature.SelectedTab.Text)
                this.temperatureWay = "指定温度";
            else
                this.temperatureWay = "温度不变";
            return this.temperatureWay;
        }

        public C_Interactive.S_CF getChangedData()
        {
            // SelectFlag is set to 2 on every call.
            temp.SelectFlag = 2;
            return this.temp;
        }
        public void set12or24(string fcstlabel)
        {
            // The handlers compare this text exactly with "12小时城市预报" or "24小时城市预报".
            this.fcst12or24.Text = fcstlabel;
        }
    }
}
