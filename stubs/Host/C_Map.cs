// Stand-in for the host workstation's map and its layer graphics (C_Map, C_Graphics, the out form
// of MemTY): a plain replacement written from what the layer calls, not the host's code.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENVOFEN.MICAPS3.UI;

namespace RENVOFEN.MICAPS3.COMMON.MAP
{
    /// <summary>
    /// A map of a lon/lat extent projected linearly onto memPixmap, the bitmap that layers draw
    /// on; ViewWidget shows it. The view shows the whole bitmap, so the shifts and blanks are 0.
    /// </summary>
    public class C_Map
    {
        public Bitmap memPixmap;
        public PictureBox ViewWidget;
        public C_Graphics GraphicsData = new C_Graphics();
        public float West, East, South, North;
        public int ScrLeftBlank, ScrTopBlank, ShiftX, ShiftY;

        public C_Map(int width, int height, float west, float east, float south, float north)
        {
            memPixmap = new Bitmap(width, height);
            ViewWidget = new PictureBox();
            ViewWidget.Size = memPixmap.Size;
            ViewWidget.Image = memPixmap;
            West = west; East = east; South = south; North = north;
        }

        /// <summary>lon/lat to memPixmap pixels; returns whether the point could be projected.</summary>
        public bool MemTY(float lon, float lat, ref float x, ref float y)
        {
            x = (lon - West) / (East - West) * memPixmap.Width;
            y = (North - lat) / (North - South) * memPixmap.Height;
            return true;
        }

        public void RevMemTY(float x, float y, ref float lon, ref float lat)
        {
            lon = West + x / memPixmap.Width * (East - West);
            lat = North - y / memPixmap.Height * (North - South);
        }

        /// <summary>lon/lat to ViewWidget pixels: the memPixmap pixel less the shift.</summary>
        public void ScrTY(float lon, float lat, ref float x, ref float y)
        {
            MemTY(lon, lat, ref x, ref y);
            x -= ShiftX;
            y -= ShiftY;
        }

        public void RevScrTY(float x, float y, ref float lon, ref float lat)
        {
            RevMemTY(x + ShiftX, y + ShiftY, ref lon, ref lat);
        }

        /// <summary>Puts memPixmap on ViewWidget.</summary>
        public void Show()
        {
            ViewWidget.Refresh();
        }
    }

    /// <summary>
    /// The map's layer graphics: swapPixmap is the base map image drawn before the interactive
    /// layers, and mutualLayers the list that interactive layers register in through AddLayer.
    /// </summary>
    public class C_Graphics
    {
        public static Bitmap swapPixmap;
        public ArrayList mutualLayers = new ArrayList();

        /// <summary>Draws every registered layer onto g, lowest zOrder first.</summary>
        public void DrawMutual(Graphics g)
        {
            foreach (LayerZOrder layer in mutualLayers.Cast<LayerZOrder>().OrderBy(l => l.zOrder))
                ((C_ChartBase)layer.obj).Draw(g);
        }
    }
}

namespace zendero.micaps3.map
{
    public static class C_MapExtensions
    {
        /// <summary>MemTY with out arguments, as C_SurfacePlotSymbol calls it.</summary>
        public static bool MemTY(this RENVOFEN.MICAPS3.COMMON.MAP.C_Map map, float lon, float lat, out float x, out float y)
        {
            x = 0;
            y = 0;
            return map.MemTY(lon, lat, ref x, ref y);
        }
    }
}
