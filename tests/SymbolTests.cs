/*
 * Exercises the drawing tools through ProcessMouseEvent on an empty TestHost map. Each tool is
 * judged by coloured pixels on memPixmap and by the text SaveMicaps14 writes: a header, a line
 * with the object count, then lines for each object. No test calls Redraw after Join, so the mouse
 * events themselves must leave the symbols on memPixmap.
 */
using System.Drawing;
using System.Linq;
using RENVOFEN.MICAPS3.COMMON.MAP;
using renvofen.micaps3;
using Xunit;

public class SymbolTests
{
    [Theory]
    [InlineData("WenDu", 255, 0, 0)]
    [InlineData("NuanFeng", 255, 0, 0)]
    [InlineData("GuQiuFeng", 128, 0, 128)]
    [InlineData("JingZhiFeng", 0, 0, 255)]
    [InlineData("LengFeng", 0, 0, 255)]
    [InlineData("CaoXian", 165, 42, 42)]
    public void LineToolsDrawTheirLine(string tool, int r, int g, int b)
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        // The four points zigzag between y 250 and 300 in 100 px steps; the closing right click
        // falls on the first point.
        TestHost.Stroke(layer, tool, 50, 300, 150, 250, 250, 300, 350, 250);
        Assert.StartsWith("diamond 14 ----\n对象总数 1 \n由线条符号写入此行", TestHost.Saved(layer));
        Assert.True(TestHost.Count(map, Color.FromArgb(r, g, b)) > 200);
        // A line of one point is dropped.
        TestHost.Stroke(layer, tool, 100, 100);
        Assert.Contains("对象总数 1 ", TestHost.Saved(layer));
    }

    [Fact]
    public void WeatherToolsPlaceTheirSymbolAtThePointer()
    {
        string[] tools = { "WuFeng", "XiaoYu", "ZhongYu", "DaYu", "ZhenYu", "QingDongYu", "DongYu", "YuXue", "XiaoXue",
            "ZhongXue", "DaXue", "BaoXue", "ZhengXue", "FuChen", "YangSha", "QiangShaBao", "QingTian", "DuoYun", "YingTian",
            "QingWu", "Wu", "LeiBao", "BingBao", "ShuangDong", "XuanZhuangFeng", "TaiFeng", "BaoYu" };
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        foreach (string tool in tools)
        {
            // Clearing to black means only the symbol just placed can reach the red count in the
            // 60 x 60 box around (200,200).
            using (Graphics g = Graphics.FromImage(map.memPixmap)) g.Clear(Color.Black);
            TestHost.Click(layer, GlobalRes.MOUSE_LEFT, 200, 200, TestHost.Tool + tool);
            Assert.True(TestHost.Count(map, Color.Red, new Rectangle(170, 170, 60, 60)) > 5, tool);
        }
        // Symbols placed on the same pixel are kept as separate objects, one per tool.
        Assert.Contains("对象总数 27 ", TestHost.Saved(layer));
    }

    [Fact]
    public void WindToolsPointTheBarbAgainstTheDrag()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        // A drag to the right is a west wind: the shaft runs west of the press.
        layer.ProcessMouseEvent(GlobalRes.MOUSE_LEFT, GlobalRes.MOUSE_DOWN, 0, 100, 100, TestHost.Tool + "5Feng");
        layer.ProcessMouseEvent(GlobalRes.MOUSE_LEFT, GlobalRes.MOUSE_UP, 0, 140, 100, TestHost.Tool + "5Feng");
        // The first box lies just west of the press; the second covers the drag's path and its
        // release point.
        Assert.True(TestHost.Count(map, Color.Red, new Rectangle(72, 98, 26, 5)) > 20);
        Assert.Equal(0, TestHost.Count(map, Color.Red, new Rectangle(104, 80, 40, 40)));
        // A drag upward is a south wind: the shaft runs south of the press.
        layer.ProcessMouseEvent(GlobalRes.MOUSE_LEFT, GlobalRes.MOUSE_DOWN, 0, 300, 300, TestHost.Tool + "1Feng");
        layer.ProcessMouseEvent(GlobalRes.MOUSE_LEFT, GlobalRes.MOUSE_UP, 0, 300, 260, TestHost.Tool + "1Feng");
        // The box from y 302 to 327 lies south of the press at (300,300); the box above covers the
        // upward drag.
        Assert.True(TestHost.Count(map, Color.Red, new Rectangle(298, 302, 5, 26)) > 20);
        Assert.Equal(0, TestHost.Count(map, Color.Red, new Rectangle(280, 250, 40, 46)));
        Assert.Contains("对象总数 2 ", TestHost.Saved(layer));
    }

    [Fact]
    public void DeleteRemovesTheSymbolUnderTheRightRelease()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        TestHost.Click(layer, GlobalRes.MOUSE_LEFT, 200, 200, TestHost.Tool + "XiaoYu");
        TestHost.Stroke(layer, "CaoXian", 50, 300, 350, 300);
        // While the cut sub-ID is set, a right click deletes even though the tool name still says
        // XiaoYu.
        GlobalRes.currentSubID = "RENVOFEN_MICAPS3_MAIN_CUT";

        // A delete that hits nothing removes nothing.
        TestHost.Click(layer, GlobalRes.MOUSE_RIGHT, 380, 20, TestHost.Tool + "XiaoYu");
        Assert.Contains("对象总数 2 ", TestHost.Saved(layer));

        // (210,210) is 10 px off the rain symbol yet still hits it; afterwards no red pixel
        // remains, while the brown shear line at y 300 survives.
        TestHost.Click(layer, GlobalRes.MOUSE_RIGHT, 210, 210, TestHost.Tool + "XiaoYu");
        Assert.StartsWith("diamond 14 ----\n对象总数 1 \n由线条符号写入此行", TestHost.Saved(layer));
        Assert.Equal(0, TestHost.Count(map, Color.Red) + TestHost.Count(map, Color.Green, new Rectangle(170, 170, 60, 60)));
        Assert.True(TestHost.Count(map, Color.Brown) > 200);

        // A click in the middle of the drawn medium-rain symbol removes it.
        GlobalRes.currentSubID = "";
        TestHost.Click(layer, GlobalRes.MOUSE_LEFT, 100, 100, TestHost.Tool + "ZhongYu");
        // The centroid of the red pixels in the 80 x 80 box from (60,60) gives a point inside the
        // drawn symbol.
        Point[] drawn = Enumerable.Range(60, 80).SelectMany(x => Enumerable.Range(60, 80).Select(y => new Point(x, y)))
            .Where(p => map.memPixmap.GetPixel(p.X, p.Y).ToArgb() == Color.Red.ToArgb()).ToArray();
        GlobalRes.currentSubID = "RENVOFEN_MICAPS3_MAIN_CUT";
        TestHost.Click(layer, GlobalRes.MOUSE_RIGHT, (int)drawn.Average(p => p.X), (int)drawn.Average(p => p.Y), TestHost.Tool + "ZhongYu");
        Assert.Contains("对象总数 1 ", TestHost.Saved(layer));
    }

    [Fact]
    public void SaveWritesTheHeaderTheCountAndEachSymbol()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        // At 20 px a degree, (100,200) and (300,200) are 105E 30N and 115E 30N.
        TestHost.Stroke(layer, "WenDu", 100, 200, 300, 200);
        TestHost.Click(layer, GlobalRes.MOUSE_LEFT, 200, 100, TestHost.Tool + "DaYu");
        string[] lines = TestHost.Saved(layer).TrimEnd('\n').Split('\n');
        Assert.Equal("diamond 14 ----", lines[0]);
        Assert.Equal("对象总数 2 ", lines[1]);
        Assert.Equal("由线条符号写入此行", lines[2]);
        // The line's points in lon/lat, from 105E 30N eastward to 115E 30N.
        Assert.StartsWith("105 30 0", lines[3]);
        // More than six lines means at least one line lies between the line's two end points.
        Assert.True(lines.Length > 6);
        Assert.Equal("115 30 0", lines[lines.Length - 2]);
        Assert.Equal("由<填图>符号写入此行", lines[lines.Length - 1]);
    }
}
