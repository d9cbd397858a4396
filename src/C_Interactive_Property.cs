/*
 * Holds the settings for an interactive station plot as grouped properties: font and symbol size,
 * which 12- and 24-hour elements show, colours, a description and a version string. The
 * constructor sets the version text and runs a one-time scan of the module folders under the
 * application base. The scan reads each modual.xml to find an interactive module and its 交互符号
 * Property node. A static flag shared by all instances stops later instances from scanning again,
 * and 描述 forwards its text to the attached C_Interactive.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.IO;

namespace renvofen.micaps3 {
    public class C_Interactive_Property : C_ChartBase_Property {
        #region 属性 display=none
        public string desc;
        public string 描述 {
            get { return desc; }
            // desc is updated first and the text is then passed to ci, so with ci still null this
            // throws NullReferenceException after desc has already changed.
            set { desc = value; ci.SetDescription(value); }
        }

        public C_Interactive ci;
        #endregion

        #region 初始化 display=none
        public C_Interactive_Property() {
            // Initialize scans only while the static flag is false; setting the flag here stops
            // every later instance from scanning, even when the scan matched no module.
            appVersion = "城市填图 版本1.0";
            Initialize();
            IsInitialized = true;
        }
        /// <summary>
        /// Static, so shared by every instance in the AppDomain; once true, Initialize only sets
        /// the font.
        /// </summary>
        public static bool IsInitialized = false;

        private void Initialize() {
            // The font is set before the early return so that every instance gets a default font,
            // not only the first one.
            font = new Font("宋体", 9, FontStyle.Regular);
            #region 获取配置结果。
            if (IsInitialized) return;
            string basePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string modual = basePath + "modual";
            DirectoryInfo rootDir = new DirectoryInfo(modual);
            // GetDirectories throws DirectoryNotFoundException when the modual folder is absent;
            // the exception leaves the flag false, so the next instance tries the scan again.
            DirectoryInfo[] childDir = rootDir.GetDirectories();
            // One flag ends the folder loop, the group loop and the element loop together at the
            // first matching Property element.
            bool done = false;
            foreach (DirectoryInfo dir in childDir) {
                string DirPath = modual + "\\" + dir.Name;
                string MXFile = DirPath + "\\modual.xml";
                XmlDocument xDoc = new XmlDocument();
                // A null resolver stops the load from fetching external DTDs or entities that the
                // file references.
                xDoc.XmlResolver = null;
                // Load throws if any subfolder lacks modual.xml, which aborts the whole scan.
                xDoc.Load(MXFile);
                //查找TestFormatDllFile名称，看是否是交互类产品。
                XmlNodeList xnl = xDoc.SelectSingleNode("MicapsModualConfigure").ChildNodes;                 
                // Stays empty when no TestFormatDllFile element exists, and the Contains test
                // below then skips the module.
                string strFormatTestDll = "";
                bool found = false;
                // Only grandchildren of the root are searched, and the first TestFormatDllFile
                // found ends both loops through the found flag.
                foreach (XmlNode xn in xnl) {
                    if (xn is XmlComment) { continue; }
                    XmlElement xe = (XmlElement)xn;
                    XmlNodeList xnlm = xe.ChildNodes;
                    foreach (XmlNode xnm in xnlm) {
                        if (xnm is XmlComment) { continue; }
                        XmlElement xem = (XmlElement)xnm;
                        if (xem.Name == "TestFormatDllFile") {
                            strFormatTestDll = xem.InnerText.Trim();
                            found = true;
                            break;
                        }
                    }
                    if (found) break;
                }
                // The match ignores case by uppercasing: InteractiveTest.dll becomes
                // INTERACTIVETEST.DLL and passes, while Station.dll is skipped.
                if (!strFormatTestDll.ToUpper().Contains("INTERACTIVE")) continue;
                //查找名称为“交互符号”的节点，获取颜色参数
                xnl = xDoc.SelectSingleNode("MicapsModualConfigure").ChildNodes;                
                foreach (XmlNode xn in xnl) {
                    if (xn is XmlComment) { continue; }
                    XmlElement xe = (XmlElement)xn;
                    // Only the group whose name attribute equals 交互符号 after uppercasing is
                    // searched for a Property element.
                    if (xe.GetAttribute("name").ToUpper() != "交互符号") continue;
                    XmlNodeList xnlm = xe.ChildNodes;
                    foreach (XmlNode xnm in xnlm) {
                        if (xnm is XmlComment) { continue; }
                        XmlElement xem = (XmlElement)xnm;
                        if (xem.Name == "Property") {
                            XmlNodeList xnll = xem.ChildNodes;                            
                            // Inside Property, level entries are skipped and color entries go
                            // through int.Parse, which throws FormatException on non-numeric text.
                            foreach (XmlNode xnl1 in xnll) {
                                if (xnl1 is XmlComment) { continue; }
                                XmlElement xel = (XmlElement)xnl1;
                                if (xel.Name == "level") continue;
                                if (xel.Name == "color") {
                                    int n = int.Parse(xel.InnerText.Trim());
                                }
                            }
                            // Set after the first Property in the matching group whether or not it
                            // held any color entries, so no further groups or folders are read.
                            done = true;
                            break;
                        }
                    }
                    if (done) break;
                }
                if (done) break;
            }
            #endregion
            // Reached when the loops end, whether or not any module matched.
            IsInitialized = true;
        }
        #endregion

        #region 设置
        private Font font;
        /// <summary>
        /// Category and Description group and label the property in a PropertyGrid.
        /// </summary>
        [Category("设置"), Description("设置字体、字号")]
        public Font 字体字号 {
            set { this.font = value; }
            get { return this.font; }
        }

        private int symbolSize = 6;
        [Category("设置"), Description("设置符号大小")]
        public int 符号大小 {
            get { return this.symbolSize; }
            set { this.symbolSize = value; }
        }
        #endregion

        #region 显示属性
        private Boolean show12 = false;
        [Category("显示设置"), Description("隐现12小时预报要素，双击可切换")]
        public Boolean 显示12 {
            // The getter returns only show12, which can differ from the three flags once any of
            // them is toggled on its own.
            get { return this.show12; }
            set {
                // Setting this property sets the three 12-hour flags (temperature, wind,
                // weather) with it; each can then be toggled on its own.
                this.show12 = value;
                this.显示温度12 = this.show12;
                this.显示风12 = this.show12;
                this.显示天气12 = this.show12;
            }
        }

        private Boolean show24 = false;
        [Category("显示设置"), Description("隐现24小时预报要素，双击可切换")]
        public Boolean 显示24 {
            get { return this.show24; }
            set {
                // Same as 显示12, for the three 24-hour flags.
                this.show24 = value;
                this.显示温度24 = this.show24;
                this.显示风24 = this.show24;
                this.显示天气24 = this.show24;
            }
        }

        private Boolean showTemp12 = false;
        [Category("显示设置"), Description("隐现温度要素，双击可切换")]
        public Boolean 显示温度12 {
            get { return this.showTemp12; }
            set { this.showTemp12 = value; }
        }
        private Boolean showTemp24 = false;
        [Category("显示设置"), Description("隐现温度要素，双击可切换")]
        public Boolean 显示温度24 {
            get { return this.showTemp24; }
            set { this.showTemp24 = value; }
        }

        private Boolean showWind12 = false;
        [Category("显示设置"), Description("隐现风要素，双击可切换")]
        public Boolean 显示风12 {
            get { return this.showWind12; }
            set { this.showWind12 = value; }
        }
        private Boolean showWind24 = false;
        [Category("显示设置"), Description("隐现风要素，双击可切换")]
        public Boolean 显示风24 {
            get { return this.showWind24; }
            set { this.showWind24 = value; }
        }
        private Boolean showWeather12 = false;
        [Category("显示设置"), Description("隐现天气现象，双击可切换")]
        public Boolean 显示天气12 {
            get { return this.showWeather12; }
            set { this.showWeather12 = value; }
        }
        private Boolean showWeather24 = false;
        [Category("显示设置"), Description("隐现天气现象，双击可切换")]
        public Boolean 显示天气24 {
            get { return this.showWeather24; }
            set { this.showWeather24 = value; }
        }

        private Boolean showID = false;
        [Category("显示设置"), Description("隐现站号要素，双击可切换")]
        public Boolean 显示站号 {
            get { return this.showID; }
            set { this.showID = value; }
        }
        /// <summary>
        /// Station markers are the only display element switched on by default.
        /// </summary>
        private Boolean showStation = true;
        [Category("显示设置"), Description("隐现站点要素，双击可切换")]
        public Boolean 显示站点 {
            get { return this.showStation; }
            set { this.showStation = value; }
        }
        #endregion

        #region 颜色属性
        private Color stationIDColor = Color.Red;
        [Category("颜色设置"), Description("设置站号颜色")]
        public Color 站号颜色 {
            get { return this.stationIDColor; }
            set { this.stationIDColor = value; }
        }
        private Color stationColor = Color.AliceBlue;
        [Category("颜色设置"), Description("设置站点颜色")]
        public Color 站点颜色 {
            get { return this.stationColor; }
            set { this.stationColor = value; }
        }
        private Color tempColor12 = Color.Red;
        [Category("颜色设置"), Description("设置前12小时温度颜色")]
        public Color 温度颜色12 {
            get { return this.tempColor12; }
            set { this.tempColor12 = value; }
        }
        private Color windColor12 = Color.Blue;
        [Category("颜色设置"), Description("设置前12小时风颜色")]
        public Color 风颜色12 {
            get { return this.windColor12; }
            set { this.windColor12 = value; }
        }
        private Color tempColor24 = Color.Tomato;
        /// <summary>
        /// By its description, this colour and 风颜色24 apply to the second 12-hour period rather than
        /// a 24-hour total.
        /// </summary>
        [Category("颜色设置"), Description("设置后12小时温度颜色")]
        public Color 温度颜色24 {
            get { return this.tempColor24; }
            set { this.tempColor24 = value; }
        }
        private Color windColor24 = Color.SteelBlue;
        [Category("颜色设置"), Description("设置后12小时风颜色")]
        public Color 风颜色24 {
            get { return this.windColor24; }
            set { this.windColor24 = value; }
        }
        #endregion
        #region 产品属性
        private string appVersion;
        /// <summary>
        /// ReadOnly(true) lets the grid show the version without editing it, while code can still
        /// assign it through the setter, as the constructor does.
        /// </summary>
        [ReadOnly(true),Category("设置"), Description("城市预报填图版本")]
        public string 版本 {
            get { return appVersion; }
            set { appVersion = value; }
        }
        #endregion
    }
}
