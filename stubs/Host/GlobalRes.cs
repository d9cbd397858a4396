// Stand-in for the host workstation's shared resources (GlobalRes, IniFile): a plain replacement
// written from what the layer calls, not the host's code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace renvofen.micaps3
{
    public static class GlobalRes
    {
        public const int MOUSE_LEFT = 0;
        public const int MOUSE_RIGHT = 1;
        public const int MOUSE_DOWN = 0;
        public const int MOUSE_UP = 1;
        public const int MOUSE_FREE = 2;

        /// <summary>The host's current sub-tool, such as "RENVOFEN_MICAPS3_MAIN_CUT" for deleting.</summary>
        public static string currentSubID = "";
        public static bool noMessageBox;
        /// <summary>A module's key to its folder.</summary>
        public static Dictionary<string, string> DeployModual = new Dictionary<string, string>();

        /// <summary>The whitespace-separated tokens of line, with their count in front as element 0.</summary>
        public static string[] ToStringArray(string line)
        {
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            string[] txt = new string[words.Length + 1];
            txt[0] = words.Length.ToString();
            words.CopyTo(txt, 1);
            return txt;
        }

        /// <summary>
        /// A smooth cubic (Catmull-Rom) curve through pts[first..last], with a point about every k
        /// pixels between each pair; npts is its length.
        /// </summary>
        public static PointF[] Spline3(int n, PointF[] pts, int first, int last, int k, ref int npts)
        {
            List<PointF> curve = new List<PointF>();
            for (int i = first; i < last; i++)
            {
                PointF p0 = pts[Math.Max(first, i - 1)], p1 = pts[i], p2 = pts[i + 1], p3 = pts[Math.Min(last, i + 2)];
                double length = Math.Sqrt((p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y));
                int steps = Math.Max(1, (int)(length / k));
                for (int s = 0; s < steps; s++)
                {
                    float t = (float)s / steps, t2 = t * t, t3 = t2 * t;
                    curve.Add(new PointF(
                        0.5f * (2 * p1.X + (p2.X - p0.X) * t + (2 * p0.X - 5 * p1.X + 4 * p2.X - p3.X) * t2 + (3 * p1.X - p0.X - 3 * p2.X + p3.X) * t3),
                        0.5f * (2 * p1.Y + (p2.Y - p0.Y) * t + (2 * p0.Y - 5 * p1.Y + 4 * p2.Y - p3.Y) * t2 + (3 * p1.Y - p0.Y - 3 * p2.Y + p3.Y) * t3)));
                }
            }
            curve.Add(pts[last]);
            npts = curve.Count;
            return curve.ToArray();
        }
    }

    /// <summary>Reads key=value lines under [section] headers of a UTF-8 ini file.</summary>
    public class IniFile
    {
        private string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        public string ReadString(string section, string key, string defaultValue)
        {
            if (!File.Exists(path)) return defaultValue;
            string current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]")) current = line.Substring(1, line.Length - 2).Trim();
                else if (current == section && eq > 0 && line.Substring(0, eq).Trim() == key) return line.Substring(eq + 1).Trim();
            }
            return defaultValue;
        }
    }
}
