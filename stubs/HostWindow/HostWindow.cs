// Stand-in for the host workstation: the shortest window that does the host's part for the
// C_Interactive layer (map, registration, loading, drawing, tools, mouse, properties, file steps,
// saving), so that the layer can be started and used. Not the host's code.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RENVOFEN.MICAPS3.COMMON.MAP;
using RENVOFEN.MICAPS3.UI;
using renvofen.micaps3;

namespace HostWindow
{
    public class HostWindow : Form
    {
        const string Cut = "删除符号";
        // Tools 1 to 8 draw a line or polygon point by point.
        static readonly string[] Tools = { "Single", "12", "24", "WenDu", "NuanFeng", "GuQiuFeng", "JingZhiFeng", "LengFeng", "CaoXian",
            "WuFeng", "XiaoYu", "ZhongYu", "DaYu", "ZhenYu", "QingDongYu", "DongYu", "YuXue", "XiaoXue", "ZhongXue", "DaXue", "BaoXue",
            "ZhengXue", "FuChen", "YangSha", "QiangShaBao", "QingTian", "DuoYun", "YingTian", "QingWu", "Wu", "LeiBao", "BingBao",
            "ShuangDong", "XuanZhuangFeng", "TaiFeng", "BaoYu",
            "1Feng", "3Feng", "4Feng", "5Feng", "6Feng", "7Feng", "8Feng", "9Feng", "10Feng", Cut };

        C_Map map = new C_Map(800, 600, 105, 125, 30, 45);
        C_Interactive layer = new C_Interactive();
        ListBox tools = new ListBox();
        string file;

        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new HostWindow(Path.GetFullPath(args[0])));
        }

        HostWindow(string dataFile)
        {
            GlobalRes.DeployModual["RENVOFEN_MICAPS_INTERACTIVE"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modual", "Interactive");
            layer.map = map;
            layer.AddLayer(map.GraphicsData.mutualLayers);
            C_Graphics.swapPixmap = BaseMap();

            PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Right, Width = 260, SelectedObject = layer.GetPropertyInstance() };
            grid.PropertyValueChanged += (s, e) => Redraw();
            tools.Items.AddRange(Tools);
            tools.Dock = DockStyle.Left;
            tools.SelectedIndex = 0;
            tools.SelectedIndexChanged += (s, e) => GlobalRes.currentSubID = (string)tools.SelectedItem == Cut ? "RENVOFEN_MICAPS3_MAIN_CUT" : "";
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            buttons.Controls.Add(Button("前一时次", (s, e) => Step(-24)));
            buttons.Controls.Add(Button("后一时次", (s, e) => Step(24)));
            buttons.Controls.Add(Button("保存符号", (s, e) => Save()));
            Controls.Add(map.ViewWidget);
            map.ViewWidget.Dock = DockStyle.Fill;
            Controls.Add(tools);
            Controls.Add(grid);
            Controls.Add(buttons);
            ClientSize = new Size(800 + 120 + 260, 600 + 32);

            map.ViewWidget.MouseDown += (s, e) => Mouse(e, GlobalRes.MOUSE_DOWN);
            map.ViewWidget.MouseUp += (s, e) =>
            {
                Mouse(e, GlobalRes.MOUSE_UP);
                Mouse(e, GlobalRes.MOUSE_FREE);
                // The red stroke of a line or polygon stays on the view between left clicks.
                bool stroke = GlobalRes.currentSubID == "" && tools.SelectedIndex >= 1 && tools.SelectedIndex <= 8;
                if (!(stroke && e.Button == MouseButtons.Left)) Redraw();
            };
            Open(dataFile);
        }

        static Button Button(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            return button;
        }

        void Mouse(MouseEventArgs e, int status)
        {
            int mouseId = e.Button == MouseButtons.Right ? GlobalRes.MOUSE_RIGHT : GlobalRes.MOUSE_LEFT;
            layer.ProcessMouseEvent(mouseId, status, 0, e.X, e.Y, "RENVOFEN_MICAPS3_INTERACTIVE_" + tools.SelectedItem);
        }

        // The base map: a background and a lon/lat grid every 5 degrees.
        Bitmap BaseMap()
        {
            Bitmap image = new Bitmap(map.memPixmap.Width, map.memPixmap.Height);
            using (Graphics g = Graphics.FromImage(image))
            using (Pen pen = new Pen(Color.Gray))
            {
                g.Clear(Color.FromArgb(40, 50, 60));
                float x0 = 0, y0 = 0, x1 = 0, y1 = 0;
                for (float lon = map.West; lon <= map.East; lon += 5)
                {
                    map.MemTY(lon, map.North, ref x0, ref y0);
                    map.MemTY(lon, map.South, ref x1, ref y1);
                    g.DrawLine(pen, x0, y0, x1, y1);
                    g.DrawString(lon + "E", Font, Brushes.Gray, x1 + 2, y1 - 16);
                }
                for (float lat = map.South; lat <= map.North; lat += 5)
                {
                    map.MemTY(map.West, lat, ref x0, ref y0);
                    map.MemTY(map.East, lat, ref x1, ref y1);
                    g.DrawLine(pen, x0, y0, x1, y1);
                    g.DrawString(lat + "N", Font, Brushes.Gray, x0 + 2, y0 + 2);
                }
            }
            return image;
        }

        void Redraw()
        {
            using (Graphics g = Graphics.FromImage(map.memPixmap))
            {
                g.DrawImage(C_Graphics.swapPixmap, 0, 0);
                map.GraphicsData.DrawMutual(g);
            }
            map.Show();
            Text = layer.Description() + " - " + file;
        }

        void Open(string path)
        {
            string result = layer.ReadFile(path);
            if (result != "Sucess") MessageBox.Show(result + ": " + path);
            file = path;
            Redraw();
        }

        // The file in the same folder nearest to the shown file's time plus hours.
        void Step(int hours)
        {
            DateTime basetime;
            int minutes;
            double interval;
            DateTime shown = layer.getDateTimeFromFilename(file, out basetime, out minutes);
            Open(layer.getFilenameByTimeInterval(file, Math.Sign(hours), shown.AddHours(hours), out interval));
        }

        void Save()
        {
            string path = file + ".m14";
            using (StreamWriter sw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312")))
                ((IInteractive)layer).SaveMicaps14(sw);
            MessageBox.Show("符号已保存到 " + path);
        }
    }
}
