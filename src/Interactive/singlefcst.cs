/*
 * Edits one station's 12 h and 24 h forecast: wind direction, wind speed and weather from lists
 * read out of interactive.ini, plus a temperature that is either stepped with spinners or typed
 * in. The constructor fills the lists and starts temp with skip markers, and setValue shows the
 * station's current values. The temperature handlers write TT12 and TT24 into temp as the user
 * edits. After the dialog closes, the caller reads usefulChanged, getTemperatureWay and
 * getChangedData, which turns each list selection into a code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace renvofen.micaps3.Interactive
{
    public partial class singlefcst : Form
    {
        public singlefcst()
        {
            InitializeComponent();

            // combox 设置, as cityfcst reads them
            string interactiveIni = "error";
            GlobalRes.DeployModual.TryGetValue("RENVOFEN_MICAPS_INTERACTIVE", out interactiveIni);
            if (interactiveIni == "error")
            {
                MessageBox.Show("error occur when reading the interactive.ini file");
                return;
            }
            // A missing file or key reads as "", which the split turns into no items, so that list
            // is left empty.
            IniFile MyIni = new IniFile(interactiveIni + @"\" + "interactive.ini");
            char[] comma = new char[] { ',' };
            // Empty entries are dropped, so "a,,b,c" gives items a, b and c, and item positions
            // count only the non-empty entries.
            string[] windDirection = MyIni.ReadString("设置", "风向", "").Split(comma, StringSplitOptions.RemoveEmptyEntries);
            string[] windSpeed = MyIni.ReadString("设置", "风速", "").Split(comma, StringSplitOptions.RemoveEmptyEntries);
            string[] weathers = MyIni.ReadString("设置", "天气", "").Split(comma, StringSplitOptions.RemoveEmptyEntries);
            winddirection12.Items.AddRange(windDirection);
            winddirection24.Items.AddRange(windDirection);
            windspeed12.Items.AddRange(windSpeed);
            windspeed24.Items.AddRange(windSpeed);
            weather12.Items.AddRange(weathers);
            weather24.Items.AddRange(weathers);
            // Untouched fields hold what disposeChanges skips: -1, and 9999 for a temperature.
            temp = new C_Interactive.S_CF();
            temp.TT12 = 9999.0f;
            temp.TT24 = 9999.0f;
            temp.DD12 = temp.FF12 = temp.DD24 = temp.FF24 = temp.TQ12 = temp.TQ24 = temp.SelectFlag = -1;

            temperatureWay = "温度不变";
            temperatureChanged = false;
            usefulChanged = false;
        }

        /// <summary>
        /// Shows the station being edited: its number and its current 12 h and 24 h values.
        /// </summary>
        public void setValue(C_Interactive.S_CF station)
        {
            // A field holding -1, or any code with no matching item, shows as its number. An
            // untouched temperature prints as 9999.
            this.stationInfo.Text = string.Format("站号 {0}\n12小时: {1} {2} {3} 温度{4}\n24小时: {5} {6} {7} 温度{8}", station.ID,
                itemName(weather12, station.TQ12), itemName(winddirection12, station.DD12), itemName(windspeed12, station.FF12), station.TT12,
                itemName(weather24, station.TQ24), itemName(winddirection24, station.DD24), itemName(windspeed24, station.FF24), station.TT24);
        }

        // Item i of a list stands for code i-1; a code with no item shows as the number.
        private static string itemName(ComboBox box, int code)
        {
            // With items a, b and c, code 1 gives c, while code 2 fails 3 < 3 and prints as "2".
            if (code >= 0 && code + 1 < box.Items.Count) return box.Items[code + 1].ToString();
            return code.ToString();
        }

        // Item 0 leaves the field alone (-1); item i sets code i-1.
        private static int itemCode(ComboBox box)
        {
            // SelectedIndex -1 (nothing chosen) and 0 both give -1, and index 3 gives 2.
            return box.SelectedIndex > 0 ? box.SelectedIndex - 1 : -1;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Item 0 does not count as a change, so a dialog left on its first items closes with
            // usefulChanged false.
            if (winddirection12.SelectedIndex > 0 || windspeed12.SelectedIndex > 0 || weather12.SelectedIndex > 0 ||
                winddirection24.SelectedIndex > 0 || windspeed24.SelectedIndex > 0 || weather24.SelectedIndex > 0 || temperatureChanged)
            {
                this.usefulChanged = true;
            }
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void adjustTemperature_ValueChanged(object sender, EventArgs e)
        {
            this.temperatureChanged = true;
            // The spinners can't be typed into, so values come only from their arrows, within
            // ±9999. Both tabs write the same TT12 or TT24, so the last edit on either tab stands.
            if (sender == adjustTemperature12)
                temp.TT12 = (float)adjustTemperature12.Value;
            else
                temp.TT24 = (float)adjustTemperature24.Value;
        }

        private void defineTemperature_TextChanged(object sender, EventArgs e)
        {
            float deftemp;
            // Text that doesn't parse, such as a lone minus sign while typing, is skipped without
            // a message, and the previous value stays.
            if (!float.TryParse(((TextBox)sender).Text, out deftemp))
                return;
            if (deftemp > 9999.0f || deftemp < -9999.0f)
            {
                MessageBox.Show("温度输入有误");
                return;
            }
            this.temperatureChanged = true;
            if (sender == defineTemperature12)
                temp.TT12 = deftemp;
            else
                temp.TT24 = deftemp;
        }

        public string getTemperatureWay()
        {
            // As cityfcst's: the mode comes from the tab selected, "温度调整" or "指定温度".
            this.temperatureWay = this.tabtemperature.SelectedTab.Text;
            return this.temperatureWay;
        }

        public C_Interactive.S_CF getChangedData()
        {
            // The codes are rebuilt from the lists on every call, while TT12 and TT24 keep what
            // the handlers last wrote, or 9999.
            temp.DD12 = itemCode(winddirection12);
            temp.FF12 = itemCode(windspeed12);
            temp.TQ12 = itemCode(weather12);
            temp.DD24 = itemCode(winddirection24);
            temp.FF24 = itemCode(windspeed24);
            temp.TQ24 = itemCode(weather24);
            // As cityfcst sets it.
            temp.SelectFlag = 2;
            return this.temp;
        }
    }
}
