// Stand-in for the host workstation's layer types (C_ChartBase, LayerZOrder, IInteractive,
// C_ChartBase_Property): a plain replacement written from what the layer calls, not the host's code.
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using RENVOFEN.MICAPS3.COMMON.MAP;

namespace RENVOFEN.MICAPS3.UI
{
    /// <summary>
    /// A map layer as the host drives it: the host sets map, registers the layer with AddLayer,
    /// loads its data and hands it the mouse.
    /// </summary>
    public abstract class C_ChartBase
    {
        public string RegisteredName;
        public bool Active;
        public C_Map map;

        public abstract int Z_Order { get; set; }
        public abstract void AddLayer(ArrayList list);
        public abstract Object GetPropertyInstance();
        public abstract string Description();
        public abstract void Draw(Graphics pDC);
        public abstract string ReadFile(string filename);
        public abstract void ProcessMouseEvent(int mouseId, int statusId, int KEYStatus, int x, int y, string toolId);
        public abstract string ReadDB(object param);
        public abstract DateTime NextDateTime();
        public abstract DateTime PreviousDateTime();
        public abstract string ReadXmlFile(string filename);
        public abstract DateTime getDateTimeFromFilename(string filename, out DateTime basetime, out int fcstminutes);
        public abstract string getFilenameByTimeInterval(string fullPathFile, int prevOrNext, DateTime specialTime, out double realInterval);

        /// <summary>
        /// Wind barb at a lon/lat point. The shaft, 14 * size px, points to direction (degrees
        /// clockwise from north); speed gives a flag for each 20, a feather for each 4 and a half
        /// feather for 2 left over, from the shaft's end inward. id 1 puts them on the other side.
        /// </summary>
        protected void DrawWindMP(Graphics g, PointF lonlat, float speed, float direction, float size, int argb, int id)
        {
            float x = 0, y = 0;
            if (!map.MemTY(lonlat.X, lonlat.Y, ref x, ref y)) return;
            double a = direction * Math.PI / 180;
            float dx = (float)Math.Sin(a), dy = (float)-Math.Cos(a);
            float side = id == 1 ? -1 : 1;
            float fx = -dy * side * size, fy = dx * side * size;
            float pos = 14 * size;
            int rest = (int)speed;
            using (Pen pen = new Pen(Color.FromArgb(argb)))
            using (Brush brush = new SolidBrush(Color.FromArgb(argb)))
            {
                g.DrawLine(pen, x, y, x + dx * pos, y + dy * pos);
                for (; rest >= 20; rest -= 20, pos -= 4 * size)
                {
                    PointF[] flag = { new PointF(x + dx * pos, y + dy * pos),
                        new PointF(x + dx * (pos - 3 * size), y + dy * (pos - 3 * size)),
                        new PointF(x + dx * pos + fx * 6, y + dy * pos + fy * 6) };
                    g.FillPolygon(brush, flag);
                }
                for (; rest >= 2; rest -= 4, pos -= 2 * size)
                {
                    float length = rest >= 4 ? 6 : 3;
                    g.DrawLine(pen, x + dx * pos, y + dy * pos, x + dx * pos + fx * length, y + dy * pos + fy * length);
                }
            }
        }
    }

    /// <summary>A layer registered for drawing, in the list that C_Graphics holds.</summary>
    public class LayerZOrder
    {
        public object obj;
        public int zOrder;
    }

    /// <summary>What the host calls on a layer whose symbols are drawn by hand.</summary>
    public interface IInteractive
    {
        void SaveMicaps14(StreamWriter sw);
    }
}

namespace renvofen.micaps3
{
    /// <summary>Base of a layer's properties, shown by the host in its property grid.</summary>
    public class C_ChartBase_Property
    {
    }
}
