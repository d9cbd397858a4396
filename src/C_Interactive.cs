/*
 * Loads a station forecast text file whose first line reads "diamond 8" and draws it on a map
 * layer. For each station it can draw the station number, a dot, the 12- and 24-hour temperature,
 * the wind barb and a weather symbol, and mouse tools add line, area, weather and wind symbols on
 * top. Draw plots the stations held in the static pNode array first, then every symbol stored in
 * item. ProcessMouseEvent routes each mouse event by tool. Area tools select stations inside a
 * smoothed outline, and the single-station tool picks the station nearest the click; both open a
 * dialog whose edits pass through disposeChanges and saveChange2Mem into pNode, after which
 * saveChange2file backs up the data file and rewrites it. Station data, the file name and the
 * property object are static and so shared by every instance, and ReadFile must run before any
 * edit can be saved.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using RENVOFEN.MICAPS3.UI;
using RENVOFEN.MICAPS3.COMMON.MAP;
namespace renvofen.micaps3
{
    /// <summary>
    /// Map layer that gets the map member and DrawWindMP from its base. It keeps its own
    /// mouse-drawn symbols in item, whose entries Draw, the cut branch and SaveMicaps14 all cast to
    /// C_InteractiveSymbol_Base.
    /// </summary>
    public class C_Interactive : C_ChartBase, IInteractive
    {
        /// <summary>
        /// Missing-value sentinels. Draw skips a temperature, wind or weather value equal to either
        /// of them. disposeChanges uses NO_DATA2 alone to mean that no temperature was entered.
        /// </summary>
        protected const int NO_DATA = 999999;
        protected const int NO_DATA2 = 9999;
        /// <summary>
        /// The constructor sets this to true. When a file has been read and this is false, Draw
        /// returns at once, skipping both the stations and the item symbols.
        /// </summary>
        private bool state;
        /// <summary>
        /// Static, so each new instance replaces it, along with its ci back-reference, for all
        /// instances. Draw and DrawSymbolCF read the display switches, colours, font and symbol
        /// size from it.
        /// </summary>
        private static C_Interactive_Property property;
        /// <summary>
        /// Static path of the last file passed to ReadFile, recorded even when opening fails. The
        /// single-station and area dialogs rewrite this file when they save.
        /// </summary>
        private static string filename;

        //为读取文件的变量
        private DateTime dataDT;
        /// <summary>
        /// Stations of the last file read, in file order, shared by all instances. Selection and
        /// dialog edits change these objects in place, and saveChange2file writes them back in this
        /// order.
        /// </summary>
        private static S_CF[] pNode;
        /// <summary>
        /// Entry count of pNode, taken from the file header. Every loop over pNode uses it as its
        /// bound.
        /// </summary>
        private static int totalStations;
        /// <summary>
        /// Sixth field of the file's second line, kept as raw text.
        /// </summary>
        private string validTime;

        //为选中的变量
        private S_CF[] interactiveNode;
        /// <summary>
        /// Length of interactiveNode. Its elements are the same S_CF objects held in pNode, so an
        /// edit made through one shows in the other.
        /// </summary>
        private int interactiveStations;

        /// <summary>
        /// Returned by Description(). The constructor sets it and SetDescription replaces it.
        /// </summary>
        private string description;
        /// <summary>
        /// Symbols added by the mouse tools, in creation order. Draw paints them in this order, so
        /// later ones land on top, and SaveMicaps14 writes them in the same order.
        /// </summary>
        ArrayList item;
        #region 天气符号函数

        /// <summary>
        /// Draws the stroke table for a weather id at (x, y), scaled by bl. The table used is
        /// Weather[id - 2], which holds MW{id}: id 95 reads Weather[93], that is MW95. Ids equal to
        /// 9999 or 9999999 draw nothing.
        /// </summary>
        private void DrawWeather(Graphics pDC, float x, float y, int id, float bl, Pen pen)
        {
            if (id != NO_DATA2 && id != 9999999)
            {
                // Ids below 4 or above 199 draw nothing, and so do 100 and 101.
                if (id < 4 || id > 199 || id == 100 || id == 101) return;
                // Ids 102 to 199 fold down by 100, so id 102 reaches MW2 and id 103 reaches MW3,
                // which direct ids cannot reach because anything below 4 was rejected above.
                if (id >= 100) id = id - 100;
                DrawSymbolDM(pDC, x, y, Weather[id - 2], bl, pen);
            }
        }

        /// <summary>
        /// Interprets a stroke table row by row, starting from the anchor (bx, by). Each row is
        /// {op, dx, dy}, with dx and dy multiplied by bl. Op 999 moves the pen, 888 draws a line to
        /// the moved point, 777 fills a circle at the current point, and a row whose op is 0 ends
        /// the table.
        /// </summary>
        private void DrawSymbolDM(Graphics pDC, float bx, float by, int[,] pS, float bl, Pen pen)
        {
            // e, g and x, y both hold the current pen point. After each move or line they are
            // equal again, so a 777 row sees the same point whichever pair it reads.
            float e, g, x, y;

            e = bx;
            g = by;
            x = e;
            y = g;
            float ci, cl;
            // The loop stops only at a row whose op is 0, so each table must end with such a row.
            for (int n = 0; pS[n, 0] != 0; n++)
            {
                ci = pS[n, 1] * bl;
                cl = pS[n, 2] * bl;
                switch (pS[n, 0])
                {
                    case 999:
                        e = x + ci;
                        // Subtracting cl turns the table's upward-positive dy into screen
                        // coordinates, where y grows downward. At bl 0.13, {999, 0, -30} moves the
                        // pen 3.9 px down.
                        g = y - cl;
                        x = e;
                        y = g;
                        break;
                    case 888:
                        e = x + ci;
                        g = y - cl;
                        pDC.DrawLine(pen, x, y, e, g);
                        x = e;
                        y = g;
                        break;
                    case 777:
                        // The circle is centred on the current point with diameter twice ci. The
                        // third column of a 777 row has no effect.
                        pDC.FillEllipse(new SolidBrush(pen.Color), e - ci, g - ci, ci + ci, ci + ci);
                        break;
                }
            }
        }
        #endregion

        #region 云量，总云量符号
        /// <summary>
        /// Cloud-amount symbols that DrawSymbolCF uses for codes 0 to 2. bl is the full diameter,
        /// and each shape is centred on (bx, by). This one is an empty outline.
        /// </summary>
        public void draw00(Graphics pDC, float bx, float by, float bl, Pen pen)
        {
            pDC.DrawEllipse(pen, bx - bl / 2, by - bl / 2, bl, bl);
        }
        public void draw01(Graphics pDC, float bx, float by, float bl, Pen pen)
        {
            pDC.DrawEllipse(pen, bx - bl / 2, by - bl / 2, bl, bl);
            // GDI+ measures angles clockwise from the positive x axis, so a 180-degree sweep
            // starting at 90 fills the left half of the circle.
            pDC.FillPie(new SolidBrush(pen.Color), bx - bl / 2, by - bl / 2, bl, bl, 90, 180);
        }
        public void draw02(Graphics pDC, float bx, float by, float bl, Pen pen)
        {
            // A solid disc of diameter bl with no separate outline.
            pDC.FillEllipse(new SolidBrush(pen.Color), bx - bl / 2, by - bl / 2, bl, bl);
        }
        #endregion
        // Weather是天气现象符号[999]移动1格[888]画线,[777]画黑圆             
        private int[][,] Weather = {
			MW2,MW3,MW4,MW5,MW6,MW7,MW8,MW9,MW10, 
			MW11,MW12,MW13,MW14,MW15,MW16,MW17,MW18, 
			MW19,MW20,MW21,MW22,MW23,MW24,MW25,MW26, 
			MW27,MW28,MW29,MW30,MW31,MW32,MW33,MW34, 
			MW35,MW36,MW37,MW38,MW39,MW40,MW41,MW42, 
			MW43,MW44,MW45,MW46,MW47,MW48,MW49,MW50, 
			MW51,MW52,MW53,MW54,MW55,MW56,MW57,MW58,
			MW59,MW60,MW61,MW62,MW63,MW64,MW65,MW66,
			MW67,MW68,MW69,MW70,MW71,MW72,MW73,MW74,
			MW75,MW76,MW77,MW78,MW79,MW80,MW81,MW82,
			MW83,MW84,MW85,MW86,MW87,MW88,MW89,MW90,
			MW91,MW92,MW93,MW94,MW95,MW96,MW97,MW98,
			MW99,MW100
				   };

        /// <summary>
        /// Static value behind Z_Order, shared by all instances. AddLayer does not read it.
        /// </summary>
        protected static int z_order = 9991;
        /// <summary>
        /// One station record from the data file: station number ID, longitude JD and latitude WD
        /// in degrees, HB, and the 12- and 24-hour temperature, wind direction, wind speed and
        /// weather codes. In the record the dialog returns, disposeChanges treats -1 (or NO_DATA2
        /// for temperatures) as "leave unchanged".
        /// </summary>
        public class S_CF
        {
            public int    ID = 0; //站号
            public float JD = 0; //经度
            public float WD = 0; //纬度
            public int    HB = 0; //海拔
            /// <summary>
            /// LEV and GD are neither read by ReadFile nor written by saveChange2file.
            /// </summary>
            public int    LEV = 0;
            public float TT12 = 0;//12小时温度
            public float TT24 = 0;//24小时温度
            public float GD = 0;
            public int    DD12 = 0;//12小时风向
            public int    DD24 = 0;//24小时风向
            public int    FF12 = 0;//12小时风速
            public int    FF24 = 0;//24小时风速
            public int    TQ12 = 0;//12小时天气
            public int    TQ24 = 0;//24小时天气
            /// <summary>
            /// Draw colours the station dot by this value: 0 uses the property colour, 1 AliceBlue,
            /// 2 Brown, anything else black. ReadFile resets it to 0, and selectStations and
            /// selectSingle set it to 1.
            /// </summary>
            public int    SelectFlag = 0;//如果有1或2的话，说明是框选中的
        }
        /// <summary>
        /// Static scratch buffer for points gathered across separate mouse events, shared by every
        /// instance. toolId records which tool filled it. When a press comes from a different tool,
        /// count drops to 0, so points from two tools are never mixed. Each array holds 500
        /// entries, and count is the next free slot.
        /// </summary>
        public static class MousePool
        {
            public static string toolId;
            /// <summary>
            /// The line and area tools store lon/lat here. The wind tools store raw screen x and y
            /// in the same arrays.
            /// </summary>
            public static float[] lon = new float[500];
            public static float[] lat = new float[500];
            public static int count = 0;
        }
        #region 基本设置

        /// <summary>
        /// False until ReadFile has parsed every station line; Draw plots stations only when this
        /// is true. A file rejected by the header check returns before this is touched, so the
        /// earlier data stays on screen.
        /// </summary>
        private bool haveReadFile = false;
        //当选择单站或者框选的时候这个时候为真
        private bool canInteractive = false;
        //构造函数
        public C_Interactive()
        {
            // Each construction replaces the static property object and points its ci back at this
            // instance.
            state = true;
            property = new C_Interactive_Property();
            property.ci = this;
            // This is only the initial capacity; the list grows as symbols are added.
            item = new ArrayList(200);
            RegisteredName = "RENVOFEN_MICAPS3_INTERACTIVE";
            Active = false;
            description = "交互符号";
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        ~C_Interactive() { }
        /// <summary>
        /// 图层属性序列号
        /// </summary>
        public override int Z_Order
        {
            get
            {
                return z_order;
            }
            set
            {
                z_order = value;
            }
        }
        public override void AddLayer(ArrayList list)
        {
            // Registers this layer for ordered drawing with a fixed zOrder of 9999, independent of
            // the Z_Order value.
            LayerZOrder newOne = new LayerZOrder();
            newOne.obj = this;
            newOne.zOrder = 9999;
            list.Add(newOne);
        }
        public override Object GetPropertyInstance()
        {
            // Returns the static property object, so every instance hands out the same settings.
            return property;
        }
        public override string Description()
        {
            return description;
        }

        #endregion
        #region 绘图
        /// <summary>
        /// Draws in two passes: stations, then symbols. Each station is projected with map.MemTY
        /// into memPixmap pixels, and only points strictly inside its width and height are drawn,
        /// so a station projected onto pixel column 0 is skipped. When no file has been read, only
        /// the item symbols are drawn.
        /// </summary>
        public override void Draw(Graphics pDC)
        {
            #region 画图片上的内容
            if (haveReadFile)
            {
                if (!state) return;

                // Fixed layout values: g and x are 2 px offsets, bl is 10, and blsize is the scale
                // passed to DrawWindMP.
                float     blsize = 1.8f;
                int       bl = 10;
                int       g = 2;
                int       x = 2;
                float bx = 0, by = 0, ci, cl;
                PointF    n = new PointF();
                int       id;
                // A single Aqua pen draws every weather symbol; the property colours apply only to
                // text, dots and wind.
                Pen       datpen = new Pen(Color.Aqua);
                Brush     datbrush;
                for (int i = 0; i < totalStations; i++)
                {
                    map.MemTY(pNode[i].JD, pNode[i].WD, ref bx, ref by);
                    if (bx > 0 && bx < map.memPixmap.Width && by > 0 && by < map.memPixmap.Height)
                    {
                        #region 本站水平面上的要素信息
                        if (property.显示站号)
                        {
                            // The station number is placed 12 px left of the station (g * 6) and
                            // two text heights above it.
                            ci = bx - g * 6;
                            cl = by - (int)(pDC.MeasureString("1", property.字体字号).Height * 2);
                            pDC.DrawString(pNode[i].ID.ToString("d"), property.字体字号, new SolidBrush(property.站号颜色), ci, cl);
                        }
                        if (property.显示站点)//选中的站点变色
                        {
                            ci = bx + bl / 2 - g;
                            cl = by + bl / 2 - x;
                            // The brush is chosen by SelectFlag, so stations picked by either
                            // selection tool stand out until their flag changes.
                            if (pNode[i].SelectFlag == 0) datbrush = new SolidBrush(property.站点颜色);
                            else if (pNode[i].SelectFlag == 1) datbrush = new SolidBrush(Color.AliceBlue);
                            else if (pNode[i].SelectFlag == 2) datbrush = new SolidBrush(Color.Brown);
                            else datbrush = new SolidBrush(Color.Black);

                            // The dot is a 4 px circle centred on the projected station point.
                            pDC.FillEllipse(datbrush, bx - 2, by - 2, 4, 4);
                        }
                        // Drawn only when the value matches neither sentinel and the display
                        // switch is on. The text sits left of the station, with its bottom on the
                        // station's y.
                        if (pNode[i].TT12 != NO_DATA && pNode[i].TT12 != NO_DATA2 && property.显示温度12)
                        {
                            float itt12;
                            itt12 = pNode[i].TT12;
                            // Positive values get 0.5 added and are then truncated: 12.5 becomes
                            // 13.0 and gives 13, while 12.4 becomes 12.9 and gives 12. Negative
                            // values have 0.4 subtracted before the cast truncates toward zero, so
                            // -3.6 becomes -4.0 and gives -4, while -3.5 becomes -3.9 and gives
                            // -3.
                            if (pNode[i].TT12 >= 0) itt12 = itt12 + 0.5f;//四舍五入
                            else itt12 = itt12 - 0.4f;
                            int intt12;
                            intt12 = (int)itt12;
                            string text = intt12.ToString("d").Trim();
                            // Right-aligns the number so that it ends 2 px left of the station.
                            ci = bx - x - (int)pDC.MeasureString(text, property.字体字号).Width;
                            cl = by - (int)pDC.MeasureString(text, property.字体字号).Height ;
                            pDC.DrawString(text, property.字体字号, new SolidBrush(property.温度颜色12), ci, cl);
                        }
                        if (pNode[i].TT24 != NO_DATA && pNode[i].TT24 != NO_DATA2 && property.显示温度24)
                        {
                            float itt24;
                            itt24 = pNode[i].TT24;
                            if (pNode[i].TT24 >= 0) itt24 = itt24 + 0.5f; //四舍五入
                            else itt24 = itt24-0.4f;
                            int intt24;
                            intt24 = (int)itt24;
                            string text = intt24.ToString("d").Trim();
                            ci = bx - x - (int)pDC.MeasureString(text, property.字体字号).Width;
                            // The 24-hour value starts at the station's y, directly below the
                            // 12-hour one.
                            cl = by;
                            pDC.DrawString(text, property.字体字号, new SolidBrush(property.温度颜色24), ci, cl);
                        }
                        // A calm wind (speed 0) is not drawn, and neither is a direction or speed
                        // equal to either sentinel.
                        if (property.显示风12 && pNode[i].FF12 != NO_DATA && pNode[i].DD12 != NO_DATA && pNode[i].FF12 != NO_DATA2 && pNode[i].DD12 != NO_DATA2 && pNode[i].FF12 != 0)
                        {
                            // The barb anchor is offset in degrees, not pixels: 0.2 east and 0.2
                            // south of the station, so its screen offset changes with map scale.
                            // DrawWindMP receives the lon/lat point itself.
                            n.X =pNode[i].JD+0.2f;
                            n.Y =pNode[i].WD-0.2f;
			                // id is 0 for stations at or north of the equator and 1 for stations
			                // south of it.
			                if (pNode[i].WD>=0)   id=0; else id=1; 
			                DrawWindMP(pDC,n, pNode[i].FF12,pNode[i].DD12, blsize, property.风颜色12.ToArgb(),id);
                        }
                        if (property.显示风24 && pNode[i].FF24 != NO_DATA && pNode[i].DD24 != NO_DATA && pNode[i].FF24 != NO_DATA2 && pNode[i].DD24 != NO_DATA2 && pNode[i].FF24 != 0)
                        {
                            // The 24-hour barb sits 0.4 degrees east, 0.2 further east than the
                            // 12-hour barb.
                            n.X = pNode[i].JD+0.4f;
                            n.Y = pNode[i].WD-0.2f;
                            if (pNode[i].WD >= 0) id = 0; else id = 1;
                            DrawWindMP(pDC, n, pNode[i].FF24, pNode[i].DD24, blsize, property.风颜色24.ToArgb(), id);
                        }
                        if (property.显示天气12 && pNode[i].TQ12 != NO_DATA && pNode[i].TQ12 != NO_DATA2)
                        {
                            // The weather anchor is 0.3 degrees east and 0.4 degrees north of the
                            // station; it is projected to pixels below.
                            ci = pNode[i].JD + 0.3f;
                            cl = pNode[i].WD + 0.4f;
                            float x1 = -9999999f;
                            float y1 = 0;
                            // If the offset point cannot be projected, the station's weather is
                            // skipped and Draw goes on with the next station.
                            if (!map.MemTY(ci, cl, ref x1, ref y1))
                            {
                                continue;
                            }
                              
                            
                            ci = x1;
                            cl = y1;
                            // The 1 passed as bl is replaced inside DrawSymbolCF by the property's
                            // symbol size.
                            DrawSymbolCF(pDC,ci, cl, pNode[i].TQ12, 1, datpen);
                        }
                        if (property.显示天气24 && pNode[i].TQ24 != NO_DATA && pNode[i].TQ24 != NO_DATA2)
                        {
                            // The 24-hour symbol sits 0.6 degrees east, beside the 12-hour one.
                            ci = pNode[i].JD + 0.6f;
                            cl = pNode[i].WD + 0.4f;
                            float x1 = -9999999f,
                                y1 = 0;
                            
                            // This is the last element drawn for a station, so a failed projection
                            // here drops only this station's 24-hour symbol.
                            if (!map.MemTY(ci, cl, ref x1, ref y1))
                            {
                                continue;
                            }
                            ci = x1;
                            cl = y1;
                            DrawSymbolCF(pDC,ci, cl, pNode[i].TQ24, 1, datpen);
                       
                        }
                        #endregion
                    }
                }
            }
            #endregion
            // Mouse-tool symbols are drawn after the stations, in list order, whether or not a
            // file was read. Each entry is cast with as, so an entry of another type would come
            // back as null here.
            for (int i = 0; i < item.Count; i++)
            {
                C_InteractiveSymbol_Base obj = item[i] as C_InteractiveSymbol_Base;
                          
                obj.Draw(pDC,true);
            }
        }
        /// <summary>
        /// Maps a weather code from the file to a drawing. Codes 0, 1 and 2 draw the outline,
        /// half-filled and filled circles, each property.符号大小 pixels across. The other listed codes
        /// draw a stroke table through DrawWeather at the fixed scale 0.13. Unlisted codes, such as
        /// 11, 12, 21 to 28 or anything above 30, draw nothing.
        /// </summary>
        protected void DrawSymbolCF(Graphics g, float bx, float by, int wea, float bl, Pen pen)
        {
            // Whatever bl the caller passes is overwritten here, so only the property value sets
            // the circle size.
            bl = property.符号大小;
            if (wea == 0) this.draw00(g, bx, by, bl, pen);
            if (wea == 1) this.draw01(g, bx, by, bl, pen);
            if (wea == 2) this.draw02(g, bx, by, bl, pen);
            // Code 3 draws id 82, which DrawWeather reads from Weather[80], i.e. MW82. At scale
            // 0.13, a table step of 50 units is 6.5 px.
            if (wea == 3) this.DrawWeather(g, bx, by, 82, 0.13f, pen);
            if (wea == 4) this.DrawWeather(g, bx, by, 95, 0.13f, pen);
            if (wea == 5) this.DrawWeather(g, bx, by, 96, 0.13f, pen);
            if (wea == 6) this.DrawWeather(g, bx, by, 68, 0.13f, pen);
            if (wea == 7) this.DrawWeather(g, bx, by, 60, 0.13f, pen);
            if (wea == 8) this.DrawWeather(g, bx, by, 61, 0.13f, pen);
            if (wea == 9) this.DrawWeather(g, bx, by, 63, 0.13f, pen);
            if (wea == 10) this.DrawWeather(g, bx, by, 65, 0.13f, pen);
            if (wea == 13) this.DrawWeather(g, bx, by, 83, 0.13f, pen);
            if (wea == 14) this.DrawWeather(g, bx, by, 70, 0.13f, pen);
            if (wea == 15) this.DrawWeather(g, bx, by, 71, 0.13f, pen);
            if (wea == 16) this.DrawWeather(g, bx, by, 73, 0.13f, pen);
            if (wea == 17) this.DrawWeather(g, bx, by, 75, 0.13f, pen);
            if (wea == 18) this.DrawWeather(g, bx, by, 45, 0.13f, pen);
            if (wea == 19) this.DrawWeather(g, bx, by, 67, 0.13f, pen);
            if (wea == 20) this.DrawWeather(g, bx, by, 9, 0.13f, pen);
            if (wea == 29) this.DrawWeather(g, bx, by, 6, 0.13f, pen);
            if (wea == 30) this.DrawWeather(g, bx, by, 7, 0.13f, pen);
        }
        #endregion


        #region 读取与下载
        /// <summary>
	    /// 读取文件
	    /// </summary>
	    /// <param name="filename">文件名</param>
	    /// <returns></returns>
        public override string ReadFile(string filename)
        {
            // Recorded before the open attempt, so even a missing file becomes the save target.
            C_Interactive.filename=filename;
            StreamReader reader = null;
            try
            {
                // File.OpenText reads the file as UTF-8, whereas saveChange2file reads and writes
                // GB2312.
                reader = File.OpenText(filename);
            }
            catch (Exception e)
            {
                // A failed open returns a status string instead of throwing. The message box is
                // suppressed when GlobalRes.noMessageBox is set.
                if(!GlobalRes.noMessageBox) MessageBox.Show(e.ToString());
                return "File Not Exist";
            }

            string str = reader.ReadLine();
    
            string[] txt = GlobalRes.ToStringArray(str);

            // The first line must have a nonzero number at index 0, "diamond" at index 1 and "8"
            // at index 2. Any other file is closed and rejected, leaving the loaded data
            // untouched. A non-numeric value at index 0 throws from Convert.ToInt32 instead.
            if (Convert.ToInt32(txt[0]) == 0 || txt[1] != "diamond" || txt[2] != "8")
            {
                reader.Close();
                return "not high file";
            }
            // On the second line, indexes 1 to 4 are year, month, day and hour, index 5 is the
            // valid time, and index 6 is the station count.
            str = reader.ReadLine();
            txt = GlobalRes.ToStringArray(str);


            int year;
            year = Convert.ToInt32(txt[1]);
            // A year field below 1000 is read as an offset from 2000, so a two-digit year works.
            if (year < 1000)
                year += 2000;
            dataDT=new DateTime(year, Convert.ToInt32(txt[2]),
                Convert.ToInt32(txt[3]), Convert.ToInt32(txt[4]), 0, 0);
            
            validTime = txt[5];

            // The array is sized from the header count, so the file must hold at least that many
            // station lines after the header. Until they have all parsed, nothing is drawn.
            haveReadFile = false;
            totalStations = Convert.ToInt32(txt[6]);
            pNode = new S_CF[totalStations];

            // On each station line, index 1 is the station number, 2 and 3 are longitude and
            // latitude, and 4 is HB. Indexes 5 to 12 hold the 12-hour weather, direction and
            // speed, the two temperatures, and the 24-hour weather, direction and speed. Index 0
            // is not read.
            for (int i = 0; i < totalStations; i++)
            {   
                str = reader.ReadLine();
                txt = GlobalRes.ToStringArray(str);
                pNode[i]=new S_CF();

             pNode[i].ID= Convert.ToInt32(txt[1]);
             pNode[i].JD= Convert.ToSingle(txt[2]);
             pNode[i].WD= Convert.ToSingle(txt[3]);
             pNode[i].HB= Convert.ToInt32(txt[4]);
             pNode[i].TQ12= Convert.ToInt32(txt[5]);
             pNode[i].DD12= Convert.ToInt32(txt[6]);
             pNode[i].FF12= Convert.ToInt32(txt[7]);
             // Temperatures are parsed as integers, so a decimal value in the file makes
             // Convert.ToInt32 throw FormatException.
             pNode[i].TT12= Convert.ToInt32(txt[8]);
             pNode[i].TT24= Convert.ToInt32(txt[9]);
             pNode[i].TQ24= Convert.ToInt32(txt[10]);
             pNode[i].DD24= Convert.ToInt32(txt[11]);
             pNode[i].FF24 = Convert.ToInt32(txt[12]);
             // Each record starts unselected; the previous selection is discarded along with the
             // old array.
             pNode[i].SelectFlag = 0;
            }
            reader.Close();

            // Set only after every station line has parsed. If a number is malformed, the
            // exception leaves ReadFile with pNode replaced and haveReadFile false.
            haveReadFile = true;
            return "Sucess";
          }
        #endregion

        #region 鼠标事件
        /// <summary>
		/// 鼠标事件
		/// </summary>
		/// <param name="mouseId">鼠标标识</param>
		/// <param name="statusId">状态标识</param>
		/// <param name="x">屏幕x</param>
		/// <param name="y">屏幕y</param>		
        /// <param name="toolId">编辑</param>		
        public override void ProcessMouseEvent(int mouseId, int statusId, int KEYStatus, int x, int y, string toolId)
        {
      
            // lon and lat receive each screen-to-map conversion. tempX and tempY hold a click in
            // lon/lat, and tempX1 and tempY1 hold a point in memPixmap pixels.
            float lon=0, lat = 0, tempX1 = 0, tempY1 = 0, tempX = 0, tempY = 0;
            // While the main cut mode is active, every tool below is bypassed. The click hit-tests
            // the stored symbols, a right-button free event deletes one of them, and the method
            // returns.
            if (GlobalRes.currentSubID == "RENVOFEN_MICAPS3_MAIN_CUT")
            {
                #region 如果是格点多边形裁减
                ArrayList cutData = new ArrayList(100);
                Graphics cutGraphics = Graphics.FromImage(map.memPixmap);

                for (int i = 0; i < item.Count; i++)
                {
                    C_InteractiveSymbol_Base obj = item[i] as C_InteractiveSymbol_Base;

                    // The same screen point is converted on every pass. obj.Selected judges the
                    // hit from both the lon/lat and the raw screen x and y.
                    map.RevScrTY(x, y, ref lon, ref lat);
                    if (obj.Selected(cutGraphics, lon, lat, x, y))
                    {
                        cutData.Add(obj);
                    }
                }

                if (mouseId == GlobalRes.MOUSE_RIGHT)
                {
                    if (statusId == GlobalRes.MOUSE_FREE && cutData.Count > 0)
                    {
                        // Only the first hit in list order is removed, i.e. the oldest symbol
                        // under the cursor.
                        item.Remove(cutData[0]);

                        // memPixmap is restored from C_Graphics.swapPixmap,
                        // map.GraphicsData.DrawMutual draws onto it, and map.Show presents the
                        // result.
                        cutGraphics.DrawImage(C_Graphics.swapPixmap, 0, 0);
                        map.GraphicsData.DrawMutual(cutGraphics);
                        map.Show();
                    }
                }
                cutGraphics.Dispose();
                #endregion
                return;
            }
            switch (toolId)
            {
                case("RENVOFEN_MICAPS3_INTERACTIVE_Single"):

                    #region 单站预报
                    {
                        // For the single-station tool, the right button does nothing; a free event
                        // picks a station and opens the edit dialog.
                        if (mouseId==GlobalRes.MOUSE_RIGHT)
                        {
                            break;
                        }
                        if (statusId == GlobalRes.MOUSE_FREE)
                        {
                            map.RevScrTY(x, y, ref lon, ref lat);
                            Graphics g = Graphics.FromImage(map.memPixmap);
                            // selectSingle sets SelectFlag to 1 on the station it finds. If no
                            // station lies within 5 px, it returns a fresh record with ID -1.
                            S_CF singleNode = selectSingle(g, lon, lat);
                            g.Dispose();
                            if (singleNode.ID!=-1)
                            {
                                interactiveStations = 1;
                                interactiveNode = new S_CF[interactiveStations];
                                // The selection holds the pNode object itself, so disposeChanges
                                // edits the loaded record directly.
                                interactiveNode[0] = singleNode;
                                Interactive.singlefcst temp_single_dialog = new Interactive.singlefcst();
                                temp_single_dialog.setValue(singleNode);
                                // The dialog is modal, so the rest of this handler waits until it
                                // closes.
                                temp_single_dialog.ShowDialog();
                                if (temp_single_dialog.DialogResult == DialogResult.OK && temp_single_dialog.usefulChanged)
                                {
                                    
                                    // Applies the dialog's values to the selection, then rewrites
                                    // the whole data file from pNode.
                                    disposeChanges(temp_single_dialog.getChangedData(),temp_single_dialog.getTemperatureWay(), ref interactiveNode, interactiveStations);
                                    if ("Success" == saveChange2file(filename)) MessageBox.Show("数据已被修改");
                                    else MessageBox.Show("数据写入错误");
                                }
                                else
                                {
                                    // Cancelling, or closing without a useful change, leaves both
                                    // memory and file untouched, though the station keeps
                                    // SelectFlag 1.
                                    MessageBox.Show("数据未被修改");
                                }
                                temp_single_dialog.Dispose();
                            }
                            break;
                        }
                        break;


                    }
                    #endregion
                // Polyline tools: left presses collect points, and a right-button free event ends
                // the line and turns it into a smoothed C_LineSymbol.
                case ("RENVOFEN_MICAPS3_INTERACTIVE_WenDu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_NuanFeng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_GuQiuFeng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_JingZhiFeng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_LengFeng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_CaoXian"):
                #region 为了画出任意折线的横轴
                    {
                        if (mouseId == GlobalRes.MOUSE_LEFT)
                        {
                            if (statusId == GlobalRes.MOUSE_DOWN)
                            {
                                // Switching tools discards any points left by the previous tool.
                                if (MousePool.toolId != toolId)
                                {
                                    MousePool.count = 0;
                                    MousePool.toolId = toolId;
                                }
                                // Points are stored in lon/lat and converted back with ScrTY each
                                // time the rubber band is redrawn.
                                map.RevScrTY(x, y, ref tempX, ref tempY);
                                MousePool.lon[MousePool.count] = tempX;
                                MousePool.lat[MousePool.count] = tempY;
                                MousePool.count++;
                                // The rubber band is drawn straight onto the view control, not
                                // into memPixmap or item.
                                Graphics graph = map.ViewWidget.CreateGraphics();
                                Pen pen = new Pen(Color.Red);

                                float newX0 = 0, newY0 = 0, newX1 = 0, newY1 = 0;
                                // Every press redraws the whole chain: a 6 px cross at the first
                                // point, then each segment with a cross at its end.
                                map.ScrTY(MousePool.lon[0], MousePool.lat[0], ref newX0, ref newY0);
                                graph.DrawLine(pen, newX0 - 3, newY0, newX0 + 3, newY0);
                                graph.DrawLine(pen, newX0, newY0 - 3, newX0, newY0 + 3);

                                for (int n = 1; n < MousePool.count; n++)
                                {
                                    map.ScrTY(MousePool.lon[n - 1], MousePool.lat[n - 1], ref newX0, ref newY0);
                                    map.ScrTY(MousePool.lon[n], MousePool.lat[n], ref newX1, ref newY1);
                                    graph.DrawLine(pen, newX0, newY0, newX1, newY1);
                                    graph.DrawLine(pen, newX1 - 3, newY1, newX1 + 3, newY1);
                                    graph.DrawLine(pen, newX1, newY1 - 3, newX1, newY1 + 3);
                                }
                                pen.Dispose();
                                graph.Dispose();
                            }
                            break;
                        }

                        if (mouseId == GlobalRes.MOUSE_RIGHT)
                        {
                            if (statusId == GlobalRes.MOUSE_FREE)
                            {
                                 // A single point cannot form a line, so it is discarded.
                                 if (MousePool.count < 2)
                                {
                                    MousePool.count = 0;
                                    break;
                                }
                                else
                                 {


                                     PointF[] enclose = new PointF[MousePool.count];
                                     for (int i = 0; i < MousePool.count; i++)
                                     {
                                         // Points are converted to memPixmap pixels for Spline3.
                                         // Its output has npts points and is converted back to
                                         // lon/lat.
                                         map.MemTY(MousePool.lon[i], MousePool.lat[i], ref tempX1, ref tempY1);
                                         enclose[i].X = tempX1;
                                         enclose[i].Y = tempY1;
                                     }
                                     PointF[] curve;
                                     int npts = 0;

                                     // Spline3 receives all the points, indexes 0 to count-1 and
                                     // the value 3, and reports the length of its output through
                                     // npts. Only the first npts entries of curve are used.
                                     curve = GlobalRes.Spline3(MousePool.count, enclose, 0, MousePool.count - 1, 3, ref npts);
                                     PointF[] result = new PointF[npts];
                                     // Cleared here so the next press starts a new line; the
                                     // values left in the arrays are not read again by this tool.
                                     MousePool.count = 0;
                                     for (int i = 0; i < npts; i++)
                                     {
                                         map.RevMemTY(curve[i].X, curve[i].Y, ref lon, ref lat);
                                         // Longitudes are kept in the 0 to 360 range: a point at
                                         // -10 is stored as 350.
                                         if (lon < 0) lon = lon + 360;
                                         result[i].X = lon;
                                         result[i].Y = lat;
                                     }

                                     C_LineSymbol  clinesym;
                                     clinesym = new C_LineSymbol();
                                     clinesym.data = result;
                                     clinesym.map = map;
                                     clinesym.GlobalMicapsID = toolId;

                                     // The line is drawn into memPixmap at once and stored in
                                     // item, so Draw repaints it later.
                                     using (Graphics graph = Graphics.FromImage(map.memPixmap))
                                     {
                                         clinesym.Draw(graph, true);
                                     }
                                     item.Add(clinesym);
                                     map.Show();
                                 }
                            }
                            break;
                        }

                    }
                #endregion
                    break;
                // Area tools for the 12- and 24-hour forecasts. Points are collected the same way,
                // but the outline is closed and then used to select stations.
                case ("RENVOFEN_MICAPS3_INTERACTIVE_12"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_24"):
                #region 为了画出任意多边形横轴
                    {
                        if (mouseId == GlobalRes.MOUSE_LEFT)
                        {
                            if (statusId == GlobalRes.MOUSE_DOWN)
                            {
                                if (MousePool.toolId != toolId)
                                {
                                    MousePool.count = 0;
                                    MousePool.toolId = toolId;
                                }
                                map.RevScrTY(x, y, ref tempX, ref tempY);
                                MousePool.lon[MousePool.count] = tempX;
                                MousePool.lat[MousePool.count] = tempY;
                                MousePool.count++;
                                Graphics graph = map.ViewWidget.CreateGraphics();
                                Pen pen = new Pen(Color.Red);

                                float newX0 = 0, newY0 = 0, newX1 = 0, newY1 = 0;
                                map.ScrTY(MousePool.lon[0], MousePool.lat[0], ref newX0, ref newY0);
                                graph.DrawLine(pen, newX0 - 3, newY0, newX0 + 3, newY0);
                                graph.DrawLine(pen, newX0, newY0 - 3, newX0, newY0 + 3);
                                for (int n = 1; n < MousePool.count; n++)
                                {
                                    map.ScrTY(MousePool.lon[n - 1], MousePool.lat[n - 1], ref newX0, ref newY0);
                                    map.ScrTY(MousePool.lon[n], MousePool.lat[n], ref newX1, ref newY1);
                                    graph.DrawLine(pen, newX0, newY0, newX1, newY1);
                                    graph.DrawLine(pen, newX1 - 3, newY1, newX1 + 3, newY1);
                                    graph.DrawLine(pen, newX1, newY1 - 3, newX1, newY1 + 3);
                                }

                                pen.Dispose();
                                graph.Dispose();
                            }
                            break;
                        }

                        if (mouseId == GlobalRes.MOUSE_RIGHT)
                        {
                            if (statusId == GlobalRes.MOUSE_FREE)
                            {
                                // An area needs at least three points; fewer are discarded.
                                if (MousePool.count < 3)
                                {
                                    MousePool.count = 0;
                                    break;
                                }
                                else
                                {

                                   

                                    // An extra slot repeats the first point so the spline runs
                                    // back to the start. With 4 clicks, enclose holds 5 points and
                                    // Spline3 is given indexes 0 to 4.
                                    PointF[] enclose = new PointF[MousePool.count + 1];
                                    for (int i = 0; i < MousePool.count; i++)
                                    {
                                        map.MemTY(MousePool.lon[i], MousePool.lat[i], ref tempX1, ref tempY1);
                                        enclose[i].X = tempX1;
                                        enclose[i].Y = tempY1;
                                    }
                                    enclose[MousePool.count].X = enclose[0].X;
                                    enclose[MousePool.count].Y = enclose[0].Y;

                                    PointF[] curve;
                                    int npts = 0;
                                    curve = GlobalRes.Spline3(MousePool.count + 1, enclose, 0, MousePool.count, 3, ref npts);
                                    PointF[] result = new PointF[npts];
                                    MousePool.count = 0;
                                    for (int i = 0; i < npts; i++)
                                    {
                                        // The smoothed outline is stored in lon/lat, the same form
                                        // selectStations projects back to pixels.
                                        map.RevMemTY(curve[i].X, curve[i].Y, ref lon, ref lat);
                                        if (lon < 0) lon = lon + 360;
                                        result[i].X = lon;
                                        result[i].Y = lat;
                                    }

                                    C_LineSymbol cline;
                                    cline = new C_LineSymbol();
                                    cline.data = result;
                                    cline.map = map;
                                    cline.GlobalMicapsID = toolId;
                                    using (Graphics graph = Graphics.FromImage(map.memPixmap))
                                    {
                                        cline.Draw(graph, true);
                                    }
                                    item.Add(cline);
                                    map.Show();

                                    // Stations inside the smoothed outline get SelectFlag 1 and
                                    // become the selection. canInteractive is false when no
                                    // station falls inside.
                                    canInteractive = selectStations(result, npts, pNode, totalStations, out interactiveNode, out interactiveStations);
                                    Interactive.cityfcst temp_city_dialog = new Interactive.cityfcst();
                                    // The dialog's title text depends on which of the two tools
                                    // drew the area.
                                    if (toolId == "RENVOFEN_MICAPS3_INTERACTIVE_12") temp_city_dialog.set12or24("12小时城市预报");
                                    else temp_city_dialog.set12or24("24小时城市预报");
                                    // The dialog opens even when no station was selected. In that
                                    // case its result is ignored and the "not changed" message is
                                    // shown.
                                    temp_city_dialog.ShowDialog();
                                    if (canInteractive && temp_city_dialog.DialogResult == DialogResult.OK && temp_city_dialog.usefulChanged)
                                    {
                                        
                                        disposeChanges(temp_city_dialog.getChangedData(), temp_city_dialog.getTemperatureWay(), ref interactiveNode, interactiveStations);
                                        if ("Success" == saveChange2file(filename)) MessageBox.Show("数据已被修改");
                                        else MessageBox.Show("数据写入错误");
                                    }
                                    else
                                    {
                                        MessageBox.Show("数据未被修改");
                                    }
                                    temp_city_dialog.Dispose();
                                }
                            }
                            break;
                        }

                    }
                #endregion
                    break;
                // Weather symbol tools: each left press places a C_SurfacePlotSymbol at the
                // click's lon/lat, and the symbol type comes from toolId.
                case ("RENVOFEN_MICAPS3_INTERACTIVE_WuFeng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_XiaoYu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_ZhongYu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_DaYu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_ZhenYu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_QingDongYu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_DongYu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_YuXue"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_XiaoXue"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_ZhongXue"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_DaXue"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_BaoXue"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_ZhengXue"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_FuChen"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_YangSha"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_QiangShaBao"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_QingTian"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_DuoYun"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_YingTian"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_QingWu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_Wu"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_LeiBao"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_BingBao"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_ShuangDong"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_XuanZhuangFeng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_TaiFeng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_BaoYu"):
                #region 天气编辑

                    {
                        // Every other button and event is ignored, so a symbol is placed on the
                        // press without waiting for the release.
                        if (mouseId != GlobalRes.MOUSE_LEFT) break;
                        if (statusId != GlobalRes.MOUSE_DOWN) break;

                        C_SurfacePlotSymbol symbol = new C_SurfacePlotSymbol();
                        symbol.GlobalMicapsID = toolId;

                        map.RevScrTY(x, y, ref lon, ref lat);
                        PointF[] points = new PointF[1];
                        points[0].X = lon;
                        points[0].Y = lat;
                        symbol.data = points;
                        symbol.map = map;
                        item.Add(symbol);
                        Graphics g = Graphics.FromImage(map.memPixmap);
                        symbol.Draw(g, true);
                        map.Show();
                        g.Dispose();
                    }
                #endregion
                    break;
                // Wind tools: a left press and its release give a start point and an end point.
                // The symbol is anchored at the press, and its direction comes from the drag.
                case("RENVOFEN_MICAPS3_INTERACTIVE_3Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_4Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_5Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_6Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_7Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_8Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_9Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_10Feng"):
                case ("RENVOFEN_MICAPS3_INTERACTIVE_1Feng"):
                #region 风编辑

                    {
                        if (mouseId != GlobalRes.MOUSE_LEFT) break;

                        switch (statusId)
                        {
                            case GlobalRes.MOUSE_DOWN:

                                if (MousePool.toolId != toolId)
                                {
                                    MousePool.count = 0;
                                    MousePool.toolId = toolId;
                                }
                                // Wind points are kept in screen pixels, unlike the line and area
                                // tools.
                                MousePool.lon[MousePool.count] = x;
                                MousePool.lat[MousePool.count] = y;
                                MousePool.count++;
                                break;
                            case GlobalRes.MOUSE_UP:
                                // The release adds the second point. If several presses came
                                // before a release, more than two points remain, and all of them
                                // are converted below.
                                MousePool.lon[MousePool.count] = x;
                                MousePool.lat[MousePool.count] = y;
                                MousePool.count++;
                                // A release whose press the view did not receive has no start
                                // point; it is discarded.
                                if (MousePool.count < 2)
                                {
                                    MousePool.count = 0;
                                    break;
                                }

                                PointF[] points = new PointF[MousePool.count];
                                for (int i = 0; i < MousePool.count; i++)
                                {
                                    // RevScrTY receives the stored screen pixels as floats.
                                    map.RevScrTY(MousePool.lon[i], MousePool.lat[i],
                                        ref lon, ref lat);
                                    points[i].X = lon;
                                    points[i].Y = lat;
                                }
                                // Count is cleared, but the first two entries stay in the arrays;
                                // the angle below reads them as the press and release pixels.
                                MousePool.count = 0;
                                float angle;
                                // Screen y grows downward, so lat[0] - lat[1] is the upward
                                // component, and atan2 gives the drag direction in degrees
                                // counterclockwise from screen east. Traced: a drag straight up
                                // gives 90, minus 180 gives -90, plus 360 gives 270, and 360 - 270
                                // + 90 = 180. A drag right ends at 270, down at 0 and left at 90.
                                // The result is the bearing of the press point from the release
                                // point, measured clockwise from screen up.
                                angle = (float)(Math.Atan2(MousePool.lat[0] - MousePool.lat[1],
                                        MousePool.lon[1] - MousePool.lon[0])
                                        * (180.0 / Math.PI));
                                if (angle < 0) angle += 360;
                                angle -= 180;
                                // A press and release on the same pixel give atan2(0, 0) = 0,
                                // which ends as 270.
                                if (angle < 0) angle += 360;

                                /*
                                180是y分量向量，90度箭头线
                                  0是x分量向量，0度箭头线
                                */


                                angle = 360 - angle + 90;
                                if (angle >= 360) angle -= 360;
                                if (angle < 0) angle += 360;
                                // The second point's X is replaced by the direction in degrees.
                                // Its Y keeps the release latitude, and points[0] stays the anchor
                                // lon/lat.
                                points[1].X = angle;


                                // points holds the anchor lon/lat and the angle, and the symbol
                                // type again comes from toolId.
                                C_SurfacePlotSymbol symbol = new C_SurfacePlotSymbol();
                                symbol.GlobalMicapsID = toolId;
                                symbol.data = points;
                                symbol.map = map;
                                item.Add(symbol);
                                Graphics g = Graphics.FromImage(map.memPixmap);
                                symbol.Draw(g, true);
                                map.Show();
                                g.Dispose();
                                break;
                        }
                    }
                #endregion
                    break;
            }
        }


        #endregion

        #region 未实现的接口

        /// <summary>
        /// Database reading is not provided by this layer and always reports "error".
        /// </summary>
        public override string ReadDB(object param)
        {
            return "error";
        }
        /// <summary>
        /// These time-stepping and XML calls throw as soon as they are reached.
        /// </summary>
        public override DateTime NextDateTime()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public override DateTime PreviousDateTime()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public override string ReadXmlFile(string filename)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
        #region 保存与描述
        /// <summary>
        /// Writes a "diamond 14" text block: a header line, a line with the symbol count, then each
        /// symbol's own SaveMicaps14 output in list order. The caller opens and closes the writer.
        /// </summary>
        public void SaveMicaps14(StreamWriter sw)
        {
            sw.WriteLine("diamond 14 ----");

            sw.WriteLine("对象总数 {0} ", item.Count);

            for (int i = 0; i < item.Count; i++)
            {
                C_InteractiveSymbol_Base cb = (item[i] as C_InteractiveSymbol_Base);
                cb.SaveMicaps14(sw);
            }
        }
        public void SetDescription(string str)
        {
            this.description = str;
        }
        #endregion
        #region 文件时间与站点交互
        /// <summary>
        /// Parses a file name of exactly 12 characters as YYMMDDHH, one ignored character, then a
        /// three-digit forecast hour. The base time goes out in basetime, the forecast hours times
        /// 60 in fcstminutes, and the return value is the base time plus the forecast hours. With a
        /// forecast field of 024, fcstminutes is 1440 and the result is 24 hours after basetime.
        /// </summary>
        public override DateTime getDateTimeFromFilename(string filename, out DateTime basetime, out int fcstminutes)
        {


            DateTime datetime = DateTime.MinValue;
            // The name after the last directory separator is used. With no separator, LastIndexOf
            // returns -1 and the whole string is used.
            string name = filename.Substring(filename.LastIndexOf(Path.DirectorySeparatorChar) + 1);//get the last name
            basetime = DateTime.MinValue;
            fcstminutes = -1;

            // Any other length returns DateTime.MinValue with fcstminutes -1 and shows no message.
            if (name.Length == 12)
            {

                try
                {
                    // The two-digit year is always taken as 2000 plus its value.
                    int year2 = Convert.ToInt32(name.Substring(0, 2)) + 2000;
                    int month = Convert.ToInt32(name.Substring(2, 2));
                    int day = Convert.ToInt32(name.Substring(4, 2));
                    int hour = Convert.ToInt32(name.Substring(6, 2));
                    int gap = Convert.ToInt32(name.Substring(9, 3));

                    // This is set before the date is built, so an impossible month or day leaves
                    // fcstminutes filled while both times stay MinValue.
                    fcstminutes = gap * 60;

                    datetime = new DateTime(year2, month, day);
                    datetime = datetime.AddHours(hour);
                    basetime = datetime;
                    datetime = datetime.AddHours(gap);

                }
                catch (Exception myErr)
                {
                    // A malformed name shows the exception and then returns MinValue, so callers
                    // treat it like a name that carries no time.
                    MessageBox.Show(myErr.ToString());
                }
            }


            return datetime;
        }
        /// <summary>
        /// Returns the file in the same folder whose name-derived time is nearest to specialTime in
        /// either direction, and puts that gap in minutes into realInterval.
        /// </summary>
        public override string getFilenameByTimeInterval(string fullPathFile, int prevOrNext, DateTime specialTime, out double realInterval)
        {
            //get its' folder
            // The path must contain a directory separator; otherwise Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            string folder = fullPathFile.Substring(0, fullPathFile.LastIndexOf(Path.DirectorySeparatorChar));

            //get files all in folder
            string[] fList = Directory.GetFiles(folder, "*.*");
            // Only a strictly smaller gap replaces the current best, so among equally near files
            // the first in sorted order wins.
            Array.Sort(fList);

            DateTime dt1; TimeSpan ts;
            int nearest = 0;
            // If no file name parses, realInterval keeps this starting value and the first file in
            // the sorted list is returned. In an empty folder, fList[0] throws
            // IndexOutOfRangeException.
            double mininterval = TimeSpan.MaxValue.TotalMinutes;
            DateTime dummy;
            int fcstminutes;
            //loop to get right datetime
            for (int i = 0; i < fList.Length; i++)
            {
                // Each 12-character name that fails to parse also shows a message box from
                // getDateTimeFromFilename.
                dt1 = getDateTimeFromFilename(fList[i], out dummy, out fcstminutes);
                // A file whose name yields no time, such as the .bak that an edit leaves beside
                // the data, is passed over.
                if (dt1 == DateTime.MinValue)
                {
                    continue;
                }

                ts = dt1 - specialTime;
                double totalInterval = ts.TotalMinutes;
                // The absolute gap is used, so a file 30 minutes before specialTime and one 30
                // minutes after count the same.
                if (totalInterval < 0) totalInterval = -totalInterval;

                if (mininterval > totalInterval)
                {
                    mininterval = totalInterval;
                    nearest = i;
                }
            }

            realInterval = mininterval;
            return fList[nearest];

        }
        /// <summary>
        /// 当选中城市预报以及选中了多个单个站的时候触发.
        /// </summary>
        /// <param name="enclose">描述折线的点的经纬度阵列</param>
        /// <param name="encloseNum">所描述的点的个数</param>
        /// <param name="pNode">要打开的文件中读出的站点数组</param>
        /// <param name="totalStations">文件中站点数量</param>
        /// <param name="interactiveNode">输出的选中点的数组</param>
        /// <param name="interactiveStations">输出的个数</param>
        /// <returns></returns>
        private bool selectStations(PointF[] enclose, int encloseNum, S_CF[] pNode, int totalStations, out S_CF[] interactiveNode, out int interactiveStations)
        {
            // The outline arrives in lon/lat and is projected into memPixmap pixels, the same
            // space the stations are projected into below, so the inside test is done in pixels.
            float tempX = 0, tempY = 0;
            PointF[] enp = new PointF[encloseNum];
            for (int j = 0; j < encloseNum; j++)
            {
                map.MemTY(enclose[j].X, enclose[j].Y, ref tempX, ref tempY);
                enp[j].X = tempX;
                enp[j].Y = tempY;
            }
            GraphicsPath polygon = new GraphicsPath();
            polygon.AddPolygon(enp);

            // Region.IsVisible reports whether a point lies inside the filled polygon.
            Region region = new Region(polygon);
            ArrayList interactiveItem = new ArrayList();
            for (int i = 0; i < totalStations; i++)
            {
                map.MemTY(pNode[i].JD, pNode[i].WD, ref tempX, ref tempY);
                PointF p = new PointF(tempX, tempY);
                if (region.IsVisible(p))
                {
                    // Only stations inside are set to 1; stations outside keep whatever SelectFlag
                    // they had.
                    pNode[i].SelectFlag = 1;
                    // The list holds references to the pNode records, not copies.
                    interactiveItem.Add(pNode[i]);
                }
            }
            interactiveNode = new S_CF[interactiveItem.Count];
            interactiveStations = interactiveItem.Count;
            for (int k = 0; k < interactiveItem.Count; k++) interactiveNode[k] = (S_CF)interactiveItem[k];
            
            // The out array is built either way, and is empty when no station lies inside.
            if (interactiveStations == 0) return false;
            else return true;
        }
        /// <summary>
        /// 经过changed form之后 从返回的value 更新窗口数组的值
        /// </summary>
        /// <param name="temp">返回的结果S_CF类型</param>
        /// <param name="aboutTemperature">温度的处理方式</param>
        /// <param name="interactiveNode">被选中的站点数组</param>
        /// <param name="interactiveStations">被选中的站点个数</param>     
        private void disposeChanges(S_CF temp, string aboutTemperature, ref S_CF[] interactiveNode, int interactiveStations)
        {
            //先处理温度符号
            switch (aboutTemperature)
            {
                // A mode string that matches no case leaves temperatures alone, the same as this
                // case.
                case ("温度不变"):
                    //温度符号不处理
                    break;
                // Adds the dialog's value to each selected station: a station at 15 with -2
                // entered becomes 13. NO_DATA2 in the returned record means no value was entered.
                case ("温度调整"):
                    //传回的温度在数组当中依旧累加
                    if (temp.TT12 != NO_DATA2)
                    {
                        for (int i = 0; i < interactiveStations; i++)
                        {
                            interactiveNode[i].TT12+=temp.TT12;
                        }
                    }
                    if (temp.TT24 != NO_DATA2)
                    {
                        for (int i = 0; i < interactiveStations; i++)
                        {
                            interactiveNode[i].TT24 += temp.TT24;
                        }
                    }
                    break;
                // Replaces each selected station's temperature with the entered value.
                case ("指定温度"):
                    //传回的温度直接覆盖数组
                    if (temp.TT12 != NO_DATA2)
                    {
                        for (int i = 0; i < interactiveStations; i++)
                        {
                            interactiveNode[i].TT12 = temp.TT12;
                        }
                    }
                    if (temp.TT24 != NO_DATA2)
                    {
                        for (int i = 0; i < interactiveStations; i++)
                        {
                            interactiveNode[i].TT24 = temp.TT24;
                        }
                    }
                    break;
            }
            //再处理其他要素
            if (temp.DD12 != -1)
            {
                // For this field and those that follow, -1 means "not entered". Any other value,
                // including 0, overwrites every selected station.
                for (int i = 0; i < interactiveStations; i++)
                {
                    interactiveNode[i].DD12 = temp.DD12;
                }

            }
            if (temp.FF12 != -1)
            {
                for (int i = 0; i < interactiveStations; i++)
                {
                    interactiveNode[i].FF12 = temp.FF12;
                }

            }
            if (temp.DD24 != -1)
            {
                for (int i = 0; i < interactiveStations; i++)
                {
                    interactiveNode[i].DD24 = temp.DD24;
                }

            }
            if (temp.FF24 != -1)
            {
                for (int i = 0; i < interactiveStations; i++)
                {
                    interactiveNode[i].FF24 = temp.FF24;
                }

            }
            if (temp.TQ12 != -1)
            {
                for (int i = 0; i < interactiveStations; i++)
                {
                    interactiveNode[i].TQ12 = temp.TQ12;
                }

            }
            if (temp.TQ24 != -1)
            {
                for (int i = 0; i < interactiveStations; i++)
                {
                    interactiveNode[i].TQ24 = temp.TQ24;
                }

            }
            if (temp.SelectFlag != -1)
            {
                for (int i = 0; i < interactiveStations; i++)
                {
                    // SelectFlag is copied too when it is not -1, so the dialog's result decides
                    // whether the stations stay highlighted.
                    interactiveNode[i].SelectFlag = temp.SelectFlag;
                }

            }
            // Copies the edited records back into pNode, matched by station number.
            saveChange2Mem(ref pNode, totalStations, interactiveNode, interactiveStations);
        }
        /// <summary>
        /// 根据经过确认按钮之后的带有改动的现存的交互的站点数组更新内存当中存储的站点数组
        /// </summary>
        /// <param name="pNode">内存中存储的站点数组</param>
        /// <param name="totalStations">站点数组的个数</param>
        /// <param name="interactiveNode">已被更新的站点数组</param>
        /// <param name="interactiveStations">被交互的站点个数</param>
        private void saveChange2Mem(ref S_CF[] pNode, int totalStations, S_CF[] interactiveNode, int interactiveStations)
        {
            // For each edited record, the loop finds the first pNode entry with the same ID and
            // stores the record there. If an ID appears twice, only the first matching entry is
            // replaced.
            for (int i = 0; i < interactiveStations; i++)
            {
                int j = 0;
                while (j < totalStations && interactiveNode[i].ID != pNode[j].ID) j++;
                // The selection already refers to the pNode objects, so this normally stores the
                // same object back into its own slot.
                pNode[j] = interactiveNode[i];
            }
        }
        /// <summary>
        /// 将交互过程中获得的改动写回文件，原文件备份为.bak文件
        /// </summary>
        /// <param name="filename">要写入的文件名</param>
        private string saveChange2file(string filename)
        {
            // Rewrites the data file from pNode. The file is first copied to name.bak, overwriting
            // any older backup; the header is re-read from that copy; only then is the original
            // truncated and written. The method returns "Success", "Failed" or "not high file".
            StreamReader sr = null;
            StreamWriter sw = null;
            string backup = filename + @".bak";
            try
            {
                File.Copy(filename, backup, true);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return "Failed";
            }
            try
            {
                // The backup is read as GB2312, and the new file is written with the same
                // encoding.
                sr = new StreamReader(backup, Encoding.GetEncoding("GB2312"));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return "Failed";
            }
            //读入并写出文件头的两行信息
            string str = sr.ReadLine();
            string[] txt = GlobalRes.ToStringArray(str);

            // The type is checked before the writer truncates the file, so a file of another
            // type is left whole.
            if (Convert.ToInt32(txt[0]) == 0 || txt[1] != "diamond" || txt[2] != "8")
            {
                sr.Close();
                return "not high file";
            }
            try
            {
                sw = new StreamWriter(filename, false, Encoding.GetEncoding("GB2312"));
            }
            catch (Exception e)
            {
                sr.Close();
                MessageBox.Show(e.ToString());
                return "Failed";
            }
            // The two header lines are copied unchanged, so the time, valid time and station count
            // are kept. The count must still equal totalStations for ReadFile to read the file
            // back.
            sw.WriteLine(str);
            str = sr.ReadLine();
            sw.WriteLine(str);
            // Station lines are rebuilt from memory in pNode order, so none of the backup's lines
            // after the header are copied.
            for (int i = 0; i < totalStations; i++)
            {
                string[] pieces = new string[23];
                // Fields are zero-padded and joined by five spaces: ID 123 becomes 00123,
                // longitude 5.25 becomes 005.25, and 116.5 becomes 116.50.
                pieces[0] = pNode[i].ID.ToString("00000");
                pieces[1] = "     ";
                pieces[2] = pNode[i].JD.ToString("000.00");
                pieces[3] = "     ";
                pieces[4] = pNode[i].WD.ToString("000.00");
                pieces[5] = "     ";
                pieces[6] = pNode[i].HB.ToString("0000");
                pieces[7] = "     ";
                pieces[8] = pNode[i].TQ12.ToString("0000");
                pieces[9] = "     ";
                pieces[10] = pNode[i].DD12.ToString("0000");
                pieces[11] = "     ";
                pieces[12] = pNode[i].FF12.ToString("0000");
                pieces[13] = "     ";
                // Temperatures are floats formatted with "0000", which rounds to a whole number:
                // 12.6 is written as 0013 and -3 as -0003.
                pieces[14] = pNode[i].TT12.ToString("0000");
                pieces[15] = "     ";
                pieces[16] = pNode[i].TT24.ToString("0000");
                pieces[17] = "     ";
                pieces[18] = pNode[i].TQ24.ToString("0000");
                pieces[19] = "     ";
                pieces[20] = pNode[i].DD24.ToString("0000");
                pieces[21] = "     ";
                pieces[22] = pNode[i].FF24.ToString("0000");
                str = string.Concat(pieces);

                sw.WriteLine(str);
            }
            // The .bak copy stays beside the rewritten data file.
            sw.Close();
            sr.Close();
            return "Success";
        }
        /// <summary>
        /// Returns the first station in file order whose projected point lies within 5 px of the
        /// click, and sets its SelectFlag to 1. Otherwise it returns a fresh S_CF with ID -1, which
        /// callers treat as "no station".
        /// </summary>
        private S_CF selectSingle(Graphics canvas, float lon, float lat)
        {
                    S_CF single = new S_CF();
                    single.ID = -1;
                    float clickX = 0, clickY = 0;
                    // Distance is measured in memPixmap pixels after projecting both the click and
                    // each station. A station 3 px right and 4 px below the click is exactly 5 px
                    // away, so it is not picked.
                    map.MemTY(lon, lat, ref clickX, ref clickY);
                    float stationX = 0, stationY = 0;
                    for (int i = 0; i < totalStations; i++)
                    {
                        map.MemTY(pNode[i].JD, pNode[i].WD, ref stationX, ref stationY);
                        float distance = (float)Math.Sqrt((clickX - stationX) * (clickX - stationX) + (clickY - stationY) * (clickY - stationY));
                        if (distance < 5)
                        {
                            pNode[i].SelectFlag = 1;
                            // The first match in file order wins, even if a later station is
                            // nearer.
                            return pNode[i];
                        }
                    }
                    return single;
        }
        #endregion
        //Weather是天气现象符号999移动1格888画线777画黑圆
        private static int[,] MW2 = 
						{{999,  5,-10}, {888, 25,-50}, 
						{888, 25, 50}, {888,-50,  0}, 
						{999, 55, 10}, {  0,  0,  0}}; //雨夹雪
        /// <summary>
        /// DrawWeather reaches this table only through id 103, which it folds down to 3. Its last
        /// 999 row only moves the pen; nothing is drawn after it.
        /// </summary>
        private static int[,] MW3={{999,  1,-65},{888,  0, 60},{888, 45,  0},
						{888,-20,-20},{888, 20,-40},{888,  0, 10},{888,  0,-10},
						{888,-10,  0},{999, 15, 65},{0,  0,  0}};
        /// <summary>
        /// Traced at scale 0.13 from anchor (100, 100): the first row moves the pen to (101.3,
        /// 107.8), and {888, 0, 40} draws a line up to (101.3, 102.6).
        /// </summary>
        private static int[,] MW4={{999, 10,-60},{888,  0, 40},{888, 10,  0},
						{888, 10,-10},{888,  5,  0},{888, 10, 10},{888,  5,  0},
						{888, 10,-10},{999,  0, 30},{0,  0,  0}}; 
        private static int[,] MW5={{999, 30,-30},{888,  0,-10},{888,-10,-10},
						{888,-10,  0},{888,-10, 10},{888,  0, 10},{888, 10, 10},
						{888, 10,  0},{888, 10,-10},{888, 10, 10},{888, 10,  0},
						{888, 10,-10},{888,  0,-10},{888,-10,-10},{888,-10,  0},
						{888,-10, 10},{999, 30, 40},{0,  0,  0}}; 
        /// <summary>
        /// DrawSymbolCF reaches this table with code 29, through id 6.
        /// </summary>
        private static int[,] MW6={{999, 40,-10},{888,-10, 10},{888,-10,  0},
						{888,-10,-10},{888,  0,-10},{888, 30,-20},{888,  0,-10},
						{888,-10,-10},{888,-10,  0},{888,-10, 10},{999, 60, 60},
						{0,  0,  0}}; 
        /// <summary>
        /// DrawSymbolCF reaches this table with code 30, through id 7. Its {888, 0, 75} row draws a
        /// vertical stroke 75 units upward.
        /// </summary>
        private static int[,] MW7={{999, 50,-30},{888, -5, 10},{888,-20,  0},
						{888,-10, -5},{888,  0,-10},{888,35,-10},{888,  0,-10},
						{888,-10, -5},{888,-20,  0},{888, -5, 10},{999, 17,-20},
						{888,  0, 75},{888,-10,-10},{888, 10, 10},{888, 10,-10},
						{999, 17,  5},{0,  0,  0}}; 
        private static int[,] MW8={{999, 40, 10},{888,-20,-20},{888,  0,-15},
						{888, 10, -5},{888, 10,  0},{888, 10,  5},{888,  0, 10},
						{888,-10,  5},{888,-10,  0},{888,-10, -5},{888, -5,-15},
						{888,  0,-10},{888,  5,-15},{888, 10, -5},{888, 10,  0},
						{888, 10,  5},{888,  0, 10},{888,-10,  5},{888,-10,  0},
						{888,-10, -5},{888,  0,-15},{888, 20,-20},{999, 30, 80},
						{0,  0,  0}};/*阵雪 */
        /// <summary>
        /// DrawSymbolCF reaches this table with code 20, through id 9. Two consecutive 999 rows
        /// simply add up into one longer move.
        /// </summary>
        private static int[,] MW9=
						{{999,  5, -5},{888,-10,-20},{888,  0,-20},{888, 10,-20},
						{999, -5, 65},{999, 40,-10},{888, -5, 10},{888,-10,  0},
						{888, -5,-10},{888,  0,-15},{888, 20,-20},{888,  0,-15},
						{888, -5,-10},{888,-10,  0},{888, -5, 10},{999,-10,25},
						{888, 50,  0},{888,-10, 10},{888, 10,-10},{888,-10,-10},
						{999,	5, 40},{888, 10,-20},{888,  0,-20},{888,-10,-20},
						{999, 10, 65}, {  0,  0,  0}}; 
        /// <summary>
        /// Draws two horizontal 60-unit strokes 30 units apart. The pen first moves 30 units down,
        /// draws right, moves down again and draws back left.
        /// </summary>
        private static int[,] MW10={{999,  0,-30},{888, 60,  0},{999,  0,-30},
						{888,-60,  0},{999, 65, 50}, 
						{  0,  0,  0}}; /*烟 */
        private static int[,] MW11=
						{{999,  0,-20},{888, 20,  0},{999, 20,  0},{888, 20,  0},
						{999,  0,-20},{888,-20,  0},{999,-20,  0},{888,-20,  0},
						{999,  0,-20},{888, 20,  0},{999, 20,  0},{888, 20,  0},
						{999,	0, 60},{  0,  0,  0}}; 
        private static int[,] MW12=
						{{999,  0,-20},{888, 20,  0},{999, 20,  0},{888, 20,  0},
						{999,  0,-20},{888,-20,  0},{999,-20,  0},{888,-20,  0},
						{999,  0,-20},{888, 60,  0},{999, 0,  60},
						{  0,  0,  0}}; /*浮尘 */
        private static int[,] MW13={{999, 40,  0},{888,-30,-30},{888, 40,-40},
						{888,-10, 20},{888, 10,-20},{888,-20, 10},{999, 20, 60},
						{  0,  0,  0}}; /*扬沙 */
        /// <summary>
        /// The 777 row fills a circle of radius 5 units at the pen point, which lies 25 units right
        /// of and 20 units below the anchor.
        /// </summary>
        private static int[,] MW14={{999, 25,-20},{777,  5,  0},{999,-30,-10},
						{888, 20,-20},{888, 20,  0},{888, 20, 20},{999,  0, 30},
						{  0,  0,  0}}; /*强沙尘暴 */
        private static int[,] MW15={{999, 25,-35},{777,  5,  0},{999,-30,-30},
						{888, 15, 20},{888,  0, 20},{888,-10, 20},{999, 60,  0},
						{888,-15,-20},{888,  0,-20},{888, 15,-20},{999,  0, 65},
						{0,  0,  0}};/*晴 */
        private static int[,] MW16={{999, 25,-35},{777,  5,  0},{999,-15, 30},
						{888,-15,-20},{888,  0,-20},{888,  15,-20},{999, 30,  0},
						{888, 15, 20},{888,  0, 20},{888,-15, 20},{999, 15,  5},
						{0,  0,  0}}; /*多云 */
        private static int[,] MW17={{999, 10,-10},{888,-10,-15},{888,  0,-20},
						{888, 10,-15},{999, 15,  5},{888,  0, 40},{888, 30,  0},
						{888,-15,-15},{888, 15,-25},{888,  5, 10},{888, -5,-10},
						{888,-10,  5},{999, 20,-10},{888, 10, 15},{888,  0, 20},
						{888,-15, 15},{999, 10, 10}, 
						{  0,  0,  0}}; /*阴 */
        private static int[,] MW18={{999, 10,  0},{888, 20,-70},{888, 20, 70},
						{888,-20,-20},{888,-20, 20},{999, 50,  0},
						{0,  0,  0}}; /*雷阵雨 */
        /// <summary>
        /// The table starts with an 888 row, so its first line begins at the anchor itself.
        /// </summary>
        private static int[,] MW19={{888, 20,-10},{888,  0,-50},{888,-20,-10},
						{999, 60,  0},{888,-20, 10},{888,  0, 50},{888, 20, 10},
						{999,  0,  0}, 
						{0,  0,  0}}; /*雷阵雨并伴有冰雹*/
        /// <summary>
        /// A 777 row with 8 gives a circle of radius 8 units, 1.04 px at scale 0.13.
        /// </summary>
        private static int[,] MW20={{999,  0,-70},{888, 60,  0},{888, 0,70},
						{888,-60,  0},{999, 30,-30},{777,8,0},{999,10,-5},
						{888,-25,-20},{999,45,55},
						{0,  0,  0}}; /*雨 */
        private static int[,] MW21={{999,  0,-70},{888, 60,  0},{888,  0, 70},
						{888,-60,  0},{999, 30,-35},{777,8,0},{999,30,35},
						{0,  0,  0}}; 
        private static int[,] MW22={{999,  0,-70},{888, 60,  0},{888, 0,  70},
						{888,-60,  0},{999, 10,-15},{888, 40,-40},{999,-40,  0},
						{888, 40, 40},{999,  0,-20},{888,-40,  0},{999, 50,35},
						{0,  0,  0}}; 
        private static int[,] MW23={{999,  0,-70},{888, 60,  0},{888, 0, 70},
						{888,-60,  0},{999, 10,-20},{888, 40,-50},{999,-40,  0},
						{888, 40, 50},{999,  0,-25},{888,-40,  0},{999, 20, 30},
						{777,6,0},{999,25,15},
						{0,  0,  0}}; 
        private static int[,] MW24={{999,  0,-70},{888, 60,  0},{888,  0, 70},
						{888,-60,  0},{999, 15,-50},{888, -5, 10},{888,  0, 10},
						{888,  5, 10},{888, 10,  0},{888, 10,-30},{888,  5,  0},
						{888, 10, 10},{888,  0, 10},{888, -2, 10},{999, 20, 20},					
						{  0,  0,  0}}; 
        private static int[,] MW25={{999,  0,-70},{888, 60,  0},{888,  0, 70},
						{888,-60,  0},{999, 15,-30},{888, 15,-30},{888, 15, 30},
						{888,-30,  0},{999, 15, 10},{777,3,0},{999,30,20},
						{0,  0,  0}}; 
        private static int[,] MW26={{999,  0,-70},{888, 60,  0},{888,  0, 70},
						{888,-60,  0},{999, 10,-40},{888, 20,-20},{888, 20, 20},
						{888,-40,  0},{999,  5, 30},{888, 30,-20},{999,-30,  0},
						{888, 30, 20},{888,  0,-10},{888,-39,  0},{999, 45, 20},
						{ 0,  0,  0}};
        private static int[,] MW27={{999,  0,-70},{888, 60,  0},{888,  0, 70},
						{888,-60,  0},{999, 15,-30},{888, 15, 20},{888, 15,-20},
						{888,-30,  0},{999,  0,-10},{888, 30,  0},{888,-15,-20},
						{888,-15, 20},{999, 45, 40},
						{  0,  0,  0}}; 
        private static int[,] MW28={{999,  0,-70},{888, 60,  0},{888,  0, 70},
						{888,-60,  0},{999, 10,-20},{888, 40,  0},{999, 0,-15},
						{888,-40,  0},{999,  0,-15},{888, 40,  0},{999, 15, 50},
						{  0,  0,  0}}; 
        private static int[,] MW29={{888, 60,  0},{888,  0,-70},{888,-60,  0},
						{999, 15, 15},{888,  0, 40},{888, 30,  0},{888,-15,-15},
						{888, 15,-25},{888,  5, 10},{888, -5,-10},{888,-10,  5},
						{999, 25, 50},
						{  0,  0,  0}}; 
        private static int[,] MW30={{999, 30, -10},{888 , -5 , 10},{888, -10 , 0},
						{888 , -5 , -10},{888 , 0 ,  -15},{888 , 20 , -20},
						{888 , 0 ,  -15},{888 , -5 ,-10},{888 , -10 , 0},
						{888, -5 , 10},{999 , -10 , 25},{888 , 50 , 0},
						{888, -10 , 10},{888 , 10 , -10},{888 , -10 ,-10},
						{999, 20 , -25},{888 , 0 , 70},{999 , 0 , 0},
						{  0,  0,  0}}; 
        private static int[,] MW31={{999, 40, -10},{888 , -5 , 10},{888, -10 , 0},
						{888 , -5 , -10},{888 , 0 ,  -15},{888 , 20 , -20},
						{888 , 0 ,  -15},{888 , -5 ,-10},{888 , -10 , 0},
						{888, -5 , 10},{999 , -10 , 25},{888 , 50 , 0},
						{888, -10 , 10},{888 , 10 , -10},{888 , -10 ,-10},
						{999, 10 , 45},
						{  0,  0,  0}}; 
        private static int[,] MW32={{999, 40, -10},{888 , -5 , 10},{888, -10 , 0},
						{888 , -5 , -10},{888 , 0 ,  -15},{888 , 20 , -20},
						{888 , 0 ,  -15},{888 , -5 ,-10},{888 , -10 , 0},
						{888, -5 , 10},{999 , -10 , 25},{888 , 50 , 0},
						{888, -10 , 10},{888 , 10 , -10},{888 , -10 ,-10},
						{999, -50 , -25},{888 , 0 , 70},{999 , 60 , 0},
						{  0,  0,  0}}; 
        private static int[,] MW33={{999, 30, -10},{888 , -5 , 10},{888, -10 , 0},
						{888 , -5 , -10},{888 , 0 ,  -15},{888 , 20 , -20},
						{888 , 0 ,  -15},{888 , -5 ,-10},{888 , -10 , 0},
						{888, -5 , 10},{999 , -10 , 15},{888 , 40 , 0},
						{999, 0, 10},{888 , -40 , 0},{999 , 50 , -5 },
						{888, -20 , 10},{888 , 20 , -10},{888 , -20 ,-10},
						{999, 30 , -20},{888 , 0 , 70},{999 , 0 , 0},
						{  0,  0,  0}}; 
        private static int[,] MW34={{999, 40, -10},{888 , -5 , 10},{888, -10 , 0},
						{888 , -5 , -10},{888 , 0 ,  -15},{888 , 20 , -20},
						{888 , 0 ,  -15},{888 , -5 ,-10},{888 , -10 , 0},
						{888, -5 , 10},{999 , -10 , 15},{888 , 40 , 0},
						{999, 0, 10},{888 , -40 , 0},{999 , 50 , -5 },
						{888, -20 , 10},{888 , 20 , -10},{888 , -20 ,-10},
						{999, 20 , 50},
						{  0,  0,  0}}; 
        private static int[,] MW35={{999, 40, -10},{888 , -5 , 10},{888, -10 , 0},
						{888 , -5 , -10},{888 , 0 ,  -15},{888 , 20 , -20},
						{888 , 0 ,  -15},{888 , -5 ,-10},{888 , -10 , 0},
						{888, -5 , 10},{999 , -10 , 15},{888 , 40 , 0},
						{999, 0, 10},{888 , -40 , 0},{999 , 50 , -5 },
						{888, -20 , 10},{888 , 20 , -10},{888 , -20 ,-10},
						{999, -40 , 50},{888, 0, -70},{999, 70, 70},
						{  0,  0,  0}}; 
        private static int[,] MW36={{999, 30,  0},{888,  0,-70},{888,-10, 10},
						{888, 10,-10},{888, 10, 10},{999,-40, 25},{888, 60,  0},
						{888,-10,-10},{888, 10, 10},{888,-10, 10},{999, 10, 25},
						{0,  0,  0}}; 
        private static int[,] MW37={{999, 30,  0},{888,  0,-70},{888,-10, 10},
						{888, 10,-10},{888, 10, 10},{999,-40, 20},{888, 50,  0},
						{999, 10,  5},{888,-15, 10},{999,-45, -5},{888, 50,  0},
						{888, 10, -5},{888,-15,-10},{999, 15, 45},
						{  0,  0,  0}}; 
        private static int[,] MW38={{999, 30,-70},{888,  0, 70},{888,-10,-10},
						{888, 10, 10},{888, 10,-10},{999,-40,-25},{888, 60,  0},
						{888,-10,-10},{888, 10, 10},{888,-10, 10},{999, 10, 25},
						{0,  0,  0}}; 
        private static int[,] MW39={{999, 30,-70},{888,  0, 70},{888,-10,-10},
						{888, 10, 10},{888, 10,-10},{999,-40,-30},{888, 50,  0},
						{999, 10,  5},{888,-15, 10},{999,-45, -5},{888, 50,  0},
						{888, 10, -5},{888,-15,-10},{999, 15, 45},
						{  0,  0,  0}}; 
        private static int[,] MW40={{999, 10,  0},{888,-10,-15},{888,  0,-20},
						{888, 10,-15},{999, 10, 10},{888, 30,  0},{999,  0, 15},
						{888,-30,  0},{999,  0, 15},{888, 30,  0},{999, 10, 10},
						{888, 10,-15},{888,  0,-20},{888,-10,-10},{999, 10, 60},
						{0,  0,  0}}; /*大雪 */
        private static int[,] MW41={{999,  0,-20},{888, 20,  0},{999, 20,  0},
						{888, 20,  0},{999,  0,-20},{888,-60,  0},{999,  0,-20},
						{888, 20,  0},{999, 20,  0},{888, 20,  0},{999,  0, 60},
						{0,  0,  0}}; 
        private static int[,] MW42={{999,  0,-20},{888, 15,  0},{999, 15,  0},
						{888, 15,  0},{999,  0,-20},{888,-45,  0},{999,  0,-20},
						{888, 45,  0},{999, 15,-10},{888,  0, 70},{999,  0,  0},
						{0,  0,  0}}; 
        private static int[,] MW43={{999,  0,-20},{888, 45,  0},{999,  0,-20},
						{888,-45,  0},{999,  0,-20},{888, 45,  0},{999, 15,-10},
						{888,  0, 70},{999,  0,  0},
						{0,  0,  0}}; 
        private static int[,] MW44={{999,  0,-20},{888, 20,  0},{999, 20,  0},
						{888, 20,  0},{999,  0,-20},{888,-60,  0},{999,  0,-20},
						{888, 60,  0},{999,  0, 60},
						{0,  0,  0}}; 
        /// <summary>
        /// DrawSymbolCF reaches this table with code 18, through id 45. It draws three horizontal
        /// 60-unit strokes, each 20 units below the last.
        /// </summary>
        private static int[,] MW45={{999,  0,-20},{888, 60,  0},{999,  0,-20},
						{888,-60,  0},{999,  0,-20},{888, 60,  0},{999,  0, 60},
						{0,  0,  0}}; 
        private static int[,] MW46={{888,  0,-70},{999, 15, 50},{888, 15,  0},
						{999, 15,  0},{888, 15,  0},{999,  0,-20},{888,-45,  0},
						{999,  0,-20},{888, 45,  0},{999,  0, 60},
						{0,  0,  0}}; 
        private static int[,] MW47={{888,  0,-70},{999, 15, 50},{888, 45,  0},
						{999,  0,-20},{888,-45,  0},{999,  0,-20},{888, 45,  0},
						{999,  0, 50},
						{0,  0,  0}}; 
        private static int[,] MW48={{999,  0,-20},{888, 15,  0},{888, 15,-40},
						{888, 15, 40},{888, 15,  0},{999,-10,-20},{888,-40,  0},
						{999,-10,-20},{888, 60,  0},{999,  0, 60},{0,  0,  0}}; 
        private static int[,] MW49={{999,  0,-20},{888, 60,  0},{999,-15,  0},
						{888,-15,-40},{888,-15, 40},{999, -5,-20},{888, 40,  0},
						{999, 10,-20},{888,-60,  0},{999, 60, 60},
						{0,  0,  0}};
        private static int[,] MW50={{999, 30,-25},{777,3,0},{777,10,0},
						{999,10,-2},{888,-25,-25},{999,45,65},{0,  0,  0}};
        private static int[,] MW51={{999, 10,-25},{777,5,10},{777,10,10},{999, 10, -5},
						{888,-25,-25},{999,55,30},{777,10,10},{777,5,10},
						{999,10, -5},{888,-25,-25},{999,25,55},{0,  0,  0}};

        private static int[,] MW52={{999, 30, -5},{777, 6, 10},{999, 10, -5},{888, -25,-25},
						{999, 15, -5},{777, 6, 10},{999, 10, -5},{888, -25,-25},
						{999, 45, 70},{0,  0,  0}}; /*雨雪天气 */
        private static int[,] MW53={{999, 30, -5},{777,5,10},{999, 10, -5},{888, -15,-15},
						{999, -15, -20},{777, 5, 0},{999, 10, -5},{888, -15,-15},
						{999, 45,  20},{777, 5, 0},{999, 10, -5},{888, -15,-15},
						{999, 15,  65},{0,  0,  0}};
        private static int[,] MW54={{999, 35,-5},{777, 5,  0},{999, 5, -5},{888, -10,-10},
						{999, 5, -10},{777,5,0},{999,5,-5},{888, -10, -10},
						{999, 5, -10},{777, 5,  0},{999,  5,-5},{888, -10,-10},
						{999, 35, 70},{0,  0,  0}};
        private static int[,] MW55={{999, 30, -5},{777, 5,  0},{999, 5, -5},{888, -10,-10},
						{999, -20, -10},{777, 5,  0},{999, 5, -5},{888, -10,-10},
						{999, 55, 15},{777, 5,  0},{999, 5, -5},{888, -10,-10},		
					    {999, -20, -15},{777, 5,  0},{999, 5, -5},{888, -10,-10},
						{999, 35,  70},{0,  0,  0}};
        private static int[,] MW56={{999, 0, -50},{888, 0, 20},{888, 10, 10},
						{888, 10, 0},{888, 20,-30},{888, 10, 0},{888, 10, 10},
						{888, 0, 20},{999, -45, -25},{777, 5,  0},{999, 5,-5},
						{888, -10, -15},{999, 50, 65},{0,  0,  0}}; 
        private static int[,] MW57={{999, 0, -50},{888, 0, 20},{888, 10, 10},
						{888, 10, 0},{888, 20,-30},{888, 10, 0},{888, 10, 10},
						{888, 0, 20},{999, -45, -25},{777, 5,  0},{999, 5,-5},
						{888, -10, -15},{999, 35, 40},{777, 5,  0},{999, 5,-5},
						{888, -10, -15},{999, 20,  45},{0,  0,  0}};
        private static int[,] MW58={{999, 30, -5},{777, 6, 0},{999, 0, -30},
						{777, 8, 0},{999, 10, -5},{888, -15, -25},
						{999, 35, 70},{0,  0,  0}};
        private static int[,] MW59={{999, 35, -5},{777, 5, 0},{999, 5, -5},
						{888, -10, -10},{999, 5, -15},{777, 5, 0},{999, 0, -20},
						{777,5,0},{999,5,-5},{888, -10, -10},{999, 35,  70},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 7, through id 60. It fills two circles, of
        /// radius 10 and 5 units, at the same point, so the second lies inside the first.
        /// </summary>
        private static int[,] MW60={{999, 30, -35},{777, 10, 0},{777, 5, 0},
						{999, 30, 35},{0,  0,  0}}; 
        /// <summary>
        /// DrawSymbolCF reaches this table with code 8, through id 61. It fills two circles of
        /// radius 8 units, 40 units apart horizontally.
        /// </summary>
        private static int[,] MW61={{999, 10, -35},{777,  8, 0},{999, 40, 0},
						{777,  8, 0},{999, 10, 35},{0,  0,  0}}; 
        private static int[,] MW62={{999, 30,-15},{777, 8, 0},{999, 0, -30},
						{777, 8, 0},{999, 30, 45},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 9, through id 63. It fills three circles of
        /// radius 8 units.
        /// </summary>
        private static int[,] MW63={{999, 30, -10},{777, 8, 0},{999, -20, -40},
						{777, 8, 0},{999, 40, 0},{777, 8, 0},{999, 10,  50},
						{0,  0,  0}};
        private static int[,] MW64={{999, 30, -5},{777, 5, 0},{999, 0, -25},
						{777, 5, 0},{999, 0, -25},{777, 5, 0},{999, 30, 55},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 10, through id 65. It fills four circles of
        /// radius 6 units.
        /// </summary>
        private static int[,] MW65={{999, 30, -5},{777, 6, 0},{999, -25, -25},
						{777, 6, 0},{999, 50, 0},{777, 6, 0},{999, -25, -25},
						{777, 6, 0},{999, 30, 55},{0,  0,  0}};
        private static int[,] MW66={{999, 0, -50},{888, 0, 20},{888, 10, 10},
						{888, 10, 0},{888, 20,-30},{888, 10, 0},{888, 10, 10},
						{888, 0, 20},{999, -45, -25},{777, 5,  0},{999, 45,45},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 19, through id 67.
        /// </summary>
        private static int[,] MW67={{999, 0, -50},{888, 0, 20},{888, 10, 10},
						{888, 10, 0},{888, 20,-30},{888, 10, 0},{888, 10, 10},
						{888, 0, 20},{999, -45, -25},{777, 5,  0},{999, 30, 20},
						{777, 5,  0},{999, 15, 25},{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 6, through id 68.
        /// </summary>
        private static int[,] MW68={{999, 30,-15},{777, 5, 0},{999, -20, -25},
						{888,40,-30},{999, -40, 0},{888,40,30},{999, 0, -15},
						{888, -40, 0},{999, 50, 55},{0,  0,  0}};
        private static int[,] MW69={{999, 15, 0},{888, 30, -25},{999, 0, 20},
						{888, -30,-20},{999,0,10},{888,30,0},{999,-15,-25},
						{777,5,0},{999,-15,-15},{888, 30, -20},{999, -30,  0},
						{888, 30, 20},{999, 0, -10},{888, -30, 0},
						{999, 45, 60},{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 14, through id 70. It draws two crossing
        /// diagonal strokes and a horizontal stroke.
        /// </summary>
        private static int[,] MW70={{999, 10, -10},{888, 40,-50},{999, 0, 50},
						{888, -40, -50},{999, -5, 25},{888, 50, 0},{999, 5, 35},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 15, through id 71.
        /// </summary>
        private static int[,] MW71={{999, 5, -20},{888, 25,-30},{999, 0, 30},
						{888, -25, -30},{999, -5, 15},{888, 35,  0},{999, 20, 0},
						{888, 35, 0},{999, -5, -15},{888, -25,30},{999, 0, -30},
						{888, 25, -30},{999, 5, 20},{0,  0,  0}};
        private static int[,] MW72={{999, 15, 0},{888, 30, -30},{999, 0, 30},
						{888, -30, -30},{999, -5, 15},{888, 40,  0},
						{999, -5, -25},{888, -30, -30},{999, 30, 0},{888, -30, 30},
						{999, -5, -15},{888, 40, 0},{999, 10, 55},{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 16, through id 73.
        /// </summary>
        private static int[,] MW73={{999, 20, 0},{888, 25, -25},{999, 0, 25},
						{888, -25, -25},{999, -5, 13},{888, 35, 0},
						{999, 25, -28},{888, -25, -30},{999, 0, 30},{888, 25, -30},
						{999, 0, 15},{888, -25, 0},{999, -20, 0},{888, -25, 0},
						{999, 0, 15},{888, 25, -30},{999, 0,  30},{888, -25, -30},
						{999, 70, 70},{0,  0,  0}};
        private static int[,] MW74={{999, 20, 0},{888, 25, -20},{999, 0, 20},
						{888, -25, -20},{999, -5, 10},{888, 35, 0},
						{999, 0, -25},{888, -35, 0},{999, 5, 10},{888, 25, -20},
						{999, 0, 20},{888, -25, -20},{999, 0, -5},{888, 25, -20},
						{999, 0, 20},{888, -25, -20},{999, -5, 10},
						{888, 35, 0},{999, 10, 60},{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 17, through id 75.
        /// </summary>
        private static int[,] MW75={{999, 25, 0},{888, 25, -20},{999, 0, 20},
						{888, -25, -20},{999, -5, 10},{888, 35, 0},
						{999, 15, -15},{888, -20, -20},{999, 0, 20},{888, 20, -20},
						{999, 5, 10},{888, -30, 0},{999, -15, 0},{888, -30, 0},
						{999, 5, 10},{888, 20, -20},{999, -20, 0},{888, 20, 20},
						{999, 0, -25},{888, 25, -20},{999, 0, 20},{888, -25, -20},
						{999, -5, 10},{888, 35, 0},{999, 20, 60},{0,  0,  0}};
        private static int[,] MW76={{999, 15,-25},{888, -15, -10},{888, 15, -10},
						{999, 30, 0},{888, 15, 10},{888, -15,10},{999,15, -10},
						{888, -60, 0},{999, 60, 35},{0,  0,  0}};
        private static int[,] MW77={{999, 30, -5},{888, -30, -55},{888, 60, 0},
						{888, -30,55},{999,-30,-30},{888,60,0},
						{999, 0, 35},{0,  0,  0}};
        private static int[,] MW78={{999, 30,-30},{888, -15, -5},{888, 15, -5},
						{999, 50, 0},{888, 15, 5},{888,-15,5},{999,15,-5},
						{888, -80, 0},{999, 20, 25},{888, 40, -50},
						{999, 0, 50},{888, -40, -50},{999, 55, 65},
						{0,  0,  0}};
        private static int[,] MW79={{999, 30, -5},{888, -30, -55},{888, 60, 0},
						{888, -30,55},{999,0,-35},{777,6,0},{999,30,40},
						{0,  0,  0}};
        private static int[,] MW80={{999, 0, -20},{888, 30,-50},
						{888, 30,50},{888, -60, 0},{999, 30, 15},{777,6,0},
						{999,30,5},
						{0,  0,  0}};
        private static int[,] MW81={{999, 0, -20},{888, 30,-50},
						{888, 30,50},{888, -60, 0},{999, 15,-20},
						{888,30,0},{999,-15,35},{777,6,0},{999,30,5},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 3, through id 82. It draws a triangle from
        /// three line rows, then fills two circles of radius 4 units.
        /// </summary>
        private static int[,] MW82={{999, 0, -35},{888, 30,-50},
						{888, 30,50},{888, -60, 0},{999, 25,40},
						{777,4,0},{999,0,-20},{777,4,0},{999,30,0},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 13, through id 83.
        /// </summary>
        private static int[,] MW83={{999, 0, -35},{888, 30,-50},
						{888, 30,50},{888, -60, 0},{999, 10,40},
						{888,30,-30},{999,0,30},{888,-30,-30},{999,-5,15},
						{888,40,0},{999,-20,20},{777,3,0},{999,30,-10},
						{0,  0,  0}};
        private static int[,] MW84={{999, 0, -30},{888, 30,-50},
						{888, 30,50},{888, -60, 0},{999, 15,-20},
						{888,30,0},{999,-30,60},{888,30,-30},{999,0,30},
						{888,-30,-30},{999,-5,15},{888,40,0},{999,-20,20},
						{777,3,0},{999,30,-10},
						{0,  0,  0}};
        private static int[,] MW85={{999, 0, -30},{888, 30,-50},
						{888, 30,50},{888, -60, 0},{999, 10,40},{888,30,-30},
						{999,0,30},{888,-30,-30},{999,-5,15},{888,40,0},
						{999, 10,  5},
						{0,  0,  0}};
        private static int[,] MW86={{999, 0, -30},{888, 30,-50},{888, 30,50},
						{888, -60, 0},{999, 15,-20},{888,30,0},{999,-30,60},
						{888,30,-30},{999,0,30},{888,-30,-30},{999,-5,15},
						{888,40,0},{999, 10,  5},
						{0,  0,  0}};
        private static int[,] MW87={{999, 30, 5},{888, -20, -30},{888, 40, 0},
						{888, -20, 30},{999, -30, -40},{888, 30, -40},
						{888, 30, 40},{888, -60,  0},{999, 60, 35},
						{0,  0,  0}};
        private static int[,] MW88={{999, 30, 5},{888, -20, -30},{888, 40, 0},
						{888, -20, 30},{999, -30, -40},{888, 30, -40},
						{888, 30, 40},{888, -60,  0},
						{999, 25,  -15},{888, 40,  0},{999, 15, 50},
						{0,  0,  0}};
        private static int[,] MW89={{999, 30, 5},{888, -20, -30},
						{888, 40, 0},{888, -20, 30},
						{888, 0, -30},{999, 10, 0},{888, 0, 15},{999, -20, 0},{888, 0, -15},
						{999, -20, -10},{888, 30, -40},
						{888, 30, 40},{888, -60,  0},{999, 60, 35},
						{0,  0,  0}};
        private static int[,] MW90={{999, 30, 5},{888, -20, -30},
						{888, 40, 0},{888, -20, 30},
						{888, 0, -30},{999, 10, 0},{888, 0, 15},{999, -20, 0},{888, 0, -15},
						{999, -20, -10},{888, 30, -40},
						{888, 30, 40},{888, -60,  0},{999, 15, -15},{888, 40,  0},{999, 15, 50},
						{0,  0,  0}};
        private static int[,] MW91={{888, 50,  0},{888,  0,-70},{888,-50,  0},
						{999, 5, 10},{888,  0, 45},{888, 30,  0},
						{888,-15,-20},{888, 15,-25},{888,  0, 10},{888,  0,-10},
						{888,-10,  3},
						{999, 40,  22},{777,4,0},{999, 5,  35},													
						{0,  0,  0}};
        private static int[,] MW92={{888, 50,  0},{888,  0,-70},{888,-50,  0},
						{999, 5, 10},{888,  0, 45},{888, 30,  0},
						{888,-15,-20},{888, 15,-25},{888,  0, 10},{888,  0,-10},
						{888,-10,  3},
						{999, 40,  7},{777,4,0},{999, 0,  30},{777,4,0},
						{999, 5,  20},														
						{0,  0,  0}};
        private static int[,] MW93={{888, 50,  0},{888,  0,-70},{888,-50,  0},
						{999, 5, 10},{888,  0, 45},{888, 30,  0},
						{888,-15,-20},{888, 15,-25},{888,  0, 10},{888,  0,-10},
						{888,-13,  3},
						{999, 40,  22},{888, 30,  0},
						{999, -5, 10},{888,-20,-20},
						{999, 20,  0},{888,-20, 20},
						{999, 25,  25},
						{0,  0,  0}};
        private static int[,] MW94={{888, 50,  0},{888,  0,-70},{888,-50,  0},
						{999, 5, 10},{888,  0, 45},{888, 30,  0},
						{888,-15,-20},{888, 15,-25},{888,  0, 10},{888,  0,-10},
						{888,-10,  3},
						{999, 35,  7},
						{888, 30,  0},
						{999,-5,10},{888,-20,-20},
						{999,0,20},{888,20,-20},
						{999,5,40},{888,-30,0},
						{999,0,-10},{888,20,20},
						{999,0,-20},{888,-20,20}, 
					    {999, 30,10},
					    {0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 4, through id 95.
        /// </summary>
        private static int[,] MW95={{999, 10,-70},{888, 0,50},{888,40,0},
						{888,-20,-25},{888,20,-25},{888,0,10},{888,0, -10},
						{888,-10,0},
						{999,-10,70},{777,4,0},
						{999,30,0},
						{0,  0,  0}};
        /// <summary>
        /// DrawSymbolCF reaches this table with code 5, through id 96.
        /// </summary>
        private static int[,] MW96={{999, 10,-75},{888, 0,45},{888,40,0},
						{888,-20,-20},{888,20,-25},{888,0,10},{888,0, -10},
						{888,-10,0},
						{999,-30,55},{888,20,25},{888,20,-25},{888,-40,0},
						{999,50,20},
						{0,  0,  0}};
        private static int[,] MW97={{999, 10,-75},{888, 0,45},{888, 40, 0},
						{888,-15,-15},{888,15,-15},{888,-20,-20},{888,0,10},
						{888,0,-10},{888,10,0},
						{999,-10,75},{777,5,0},
						{999,30,0},
						{0,  0,  0}};
        private static int[,] MW98={{999, 40, 0},{888, -5, 5},{888, -10, 0},
						{888, -5, -5},{888, 0, -5},{888, 20, -10},
						{888,  0, -5},{888,  -5, -5},{888, -10, 0},{888, -5, 5},
						{999,  -20, 10},{888, 60, 0},
						{888, -15,   5},{888, 15, -5},{888, -15, -5},	
					    {999,  -35, -60},
					    {888, 0, 45},
			            {888, 40, 0},{888, -20,  -20},{888, 20, -25},
						{888, -10, 0},{888, 10, 0},{888, 0, 10},
						{999, 10,  65},{0,  0,  0}};
        private static int[,] MW99={{999, 10,-75},{888, 0,45},{888, 40, 0},
						{888,-15,-15},{888,15,-15},{888,-20,-20},{888,0,10},
						{888,0,-10},{888,10,0},{999,-10,80},
						{888,-20,-20},{888,40,0},{888,-20,20},{999,30,-5},
						{0,  0,  0}};
        /// <summary>
        /// Starts at the anchor with an 888 row that draws 80 units right, and ends with a 999 move
        /// before the terminator row.
        /// </summary>
        private static int[,] MW100={{888, 80,  0},
						{888,-40, -30},{999,  0,  60},{888, 40, -30},
						{999,40,-20},{0,  0,  0}};
    }
}
