using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RENVOFEN.MICAPS3.COMMON.MAP;
using RENVOFEN.MICAPS3.UI;
using renvofen.micaps3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Joins the layer as the host does, on a 400 x 400 map of 100E-120E, 20N-40N (20 px a degree),
/// and drives its mouse and dialogs.
/// </summary>
static class TestHost
{
    public const string Tool = "RENVOFEN_MICAPS3_INTERACTIVE_";
    // Three stations, at pixels (100,100), (200,200) and (300,300):
    // ID lon lat altitude TQ12 DD12 FF12 TT12 TT24 TQ24 DD24 FF24.
    public static readonly string[] Stations = {
        "54511 105.00 35.00 31 1 2 3 12 20 7 4 2",
        "54527 110.00 30.00 5 8 3 4 -5 3 9 5 1",
        "57083 115.00 25.00 110 3 6 2 15 25 1 8 3" };

    public static string WriteFile(params string[] stations)
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, "08031420.024");
        string text = "diamond 8 08年03月14日20时城市预报\r\n08 03 14 20 24 " + stations.Length + "\r\n" + string.Join("\r\n", stations) + "\r\n";
        File.WriteAllText(path, text, Encoding.GetEncoding("GB2312"));
        return path;
    }

    public static C_Interactive Join(out C_Map map)
    {
        GlobalRes.noMessageBox = false;
        GlobalRes.currentSubID = "";
        GlobalRes.DeployModual["RENVOFEN_MICAPS_INTERACTIVE"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modual", "Interactive");
        map = new C_Map(400, 400, 100, 120, 20, 40);
        C_Graphics.swapPixmap = new Bitmap(400, 400);
        using (Graphics g = Graphics.FromImage(C_Graphics.swapPixmap)) g.Clear(Color.Black);
        C_Interactive layer = new C_Interactive();
        layer.map = map;
        layer.AddLayer(map.GraphicsData.mutualLayers);
        Redraw(map);
        return layer;
    }

    public static void Redraw(C_Map map)
    {
        using (Graphics g = Graphics.FromImage(map.memPixmap))
        {
            g.DrawImage(C_Graphics.swapPixmap, 0, 0);
            map.GraphicsData.DrawMutual(g);
        }
    }

    // A press and a release as the host hands them on.
    public static void Click(C_Interactive layer, int mouseId, int x, int y, string tool)
    {
        layer.ProcessMouseEvent(mouseId, GlobalRes.MOUSE_DOWN, 0, x, y, tool);
        layer.ProcessMouseEvent(mouseId, GlobalRes.MOUSE_UP, 0, x, y, tool);
        layer.ProcessMouseEvent(mouseId, GlobalRes.MOUSE_FREE, 0, x, y, tool);
    }

    // Left presses at the points, then a right release ends the line or closes the polygon.
    public static void Stroke(C_Interactive layer, string tool, params int[] points)
    {
        for (int i = 0; i < points.Length; i += 2)
            layer.ProcessMouseEvent(GlobalRes.MOUSE_LEFT, GlobalRes.MOUSE_DOWN, 0, points[i], points[i + 1], Tool + tool);
        Click(layer, GlobalRes.MOUSE_RIGHT, points[0], points[1], Tool + tool);
    }

    /// <summary>
    /// Runs action while a WinForms timer hands each dialog it opens to answer once and closes
    /// each message box; returns the messages shown.
    /// </summary>
    public static List<string> WithDialogs(Action action, Action<Form> answer)
    {
        List<string> messages = new List<string>();
        HashSet<Form> answered = new HashSet<Form>();
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                    else if (f.Visible && answered.Add(f)) answer(f);
                }
            };
            timer.Start();
            action();
        }
        return messages;
    }

    public static T Find<T>(Form f, string name) where T : Control
    {
        return (T)f.Controls.Find(name, true)[0];
    }

    // The station's twelve fields as the file holds them.
    public static float[] Station(string path, int id)
    {
        return File.ReadAllLines(path).Skip(2).Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Select(float.Parse).ToArray())
            .First(v => (int)v[0] == id);
    }

    public static string Saved(C_Interactive layer)
    {
        MemoryStream stream = new MemoryStream();
        using (StreamWriter sw = new StreamWriter(stream, Encoding.UTF8))
            ((IInteractive)layer).SaveMicaps14(sw);
        return Encoding.UTF8.GetString(stream.ToArray()).TrimStart('\uFEFF').Replace("\r\n", "\n");
    }

    // Pixels of memPixmap within the rectangle close to colour c.
    public static int Count(C_Map map, Color c, Rectangle area)
    {
        int n = 0;
        for (int x = Math.Max(area.Left, 0); x < Math.Min(area.Right, map.memPixmap.Width); x++)
            for (int y = Math.Max(area.Top, 0); y < Math.Min(area.Bottom, map.memPixmap.Height); y++)
            {
                Color p = map.memPixmap.GetPixel(x, y);
                if (Math.Abs(p.R - c.R) + Math.Abs(p.G - c.G) + Math.Abs(p.B - c.B) < 90) n++;
            }
        return n;
    }

    public static int Count(C_Map map, Color c)
    {
        return Count(map, c, new Rectangle(0, 0, map.memPixmap.Width, map.memPixmap.Height));
    }
}
