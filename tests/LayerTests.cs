/*
 * Covers loading, plotting and the property object, each on a fresh TestHost map whose stations
 * sit at pixels (100,100), (200,200) and (300,300). Plot checks count the pixels whose RGB
 * channels differ from a colour by less than 90 in total. Because of that tolerance, each element
 * is given its own distinct colour so it can be told apart.
 */
using System;
using System.Drawing;
using System.IO;
using RENVOFEN.MICAPS3.COMMON.MAP;
using renvofen.micaps3;
using Xunit;

public class LayerTests
{
    [Fact]
    public void ReadFileTellsAGoodFileFromAMissingOrForeignOne()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        Assert.Equal("Sucess", layer.ReadFile(TestHost.WriteFile(TestHost.Stations)));

        // The flag stays set for the rest of this test; the next Join clears it.
        GlobalRes.noMessageBox = true;
        Assert.Equal("File Not Exist", layer.ReadFile(Path.Combine(Path.GetTempPath(), "no-such-file.024")));

        string other = TestHost.WriteFile();
        File.WriteAllText(other, "diamond 4 grid\r\n");
        Assert.Equal("not high file", layer.ReadFile(other));

        // A malformed number fails the load, and the plot is then left empty.
        Assert.Throws<FormatException>(() => layer.ReadFile(TestHost.WriteFile("54511 105.00 35.00 31 1 2 3 warm 20 7 4 2", TestHost.Stations[1])));
        TestHost.Redraw(map);
        Assert.Equal(0, TestHost.Count(map, Color.AliceBlue));
    }

    [Fact]
    public void PlotDrawsEachElementThatItsFlagTurnsOn()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        layer.ReadFile(TestHost.WriteFile(TestHost.Stations));
        C_Interactive_Property p = (C_Interactive_Property)layer.GetPropertyInstance();
        p.站点颜色 = Color.Lime;
        p.站号颜色 = Color.Red;
        p.温度颜色12 = Color.Yellow;
        p.温度颜色24 = Color.Magenta;
        p.风颜色12 = Color.FromArgb(255, 128, 0);
        p.风颜色24 = Color.FromArgb(128, 128, 255);
        TestHost.Redraw(map);
        // Station dots, in 站点颜色 while SelectFlag is 0; nothing else is on by default.
        Assert.Equal(Color.Lime.ToArgb(), map.memPixmap.GetPixel(200, 200).ToArgb());
        Color[] colours = { Color.Red, Color.Yellow, Color.Magenta, p.风颜色12, p.风颜色24, Color.Aqua };
        foreach (Color c in colours) Assert.Equal(0, TestHost.Count(map, c));

        p.显示站号 = true;
        p.显示温度12 = true;
        p.显示温度24 = true;
        p.显示风12 = true;
        p.显示风24 = true;
        TestHost.Redraw(map);
        // Each element now shows more than 3 pixels in its colour, while Aqua, the weather
        // symbols, stays off because 显示12 and 显示24 are still false.
        foreach (Color c in colours) if (c != Color.Aqua) Assert.True(TestHost.Count(map, c) > 3, c.ToString());
        Assert.Equal(0, TestHost.Count(map, Color.Aqua));

        // 显示12 and 显示24 turn the weather symbols on with the rest of their hours.
        p.显示12 = true;
        p.显示24 = true;
        Assert.True(p.显示12 && p.显示24);
        TestHost.Redraw(map);
        // The box from x 200 to 229 and y 170 to 199 lies up and to the right of station 54527.
        Assert.True(TestHost.Count(map, Color.Aqua, new Rectangle(200, 170, 30, 30)) > 3);

        // A flag turned off on its own stays off when the grid reads its group again.
        p.显示温度12 = false;
        p.显示风24 = false;
        Assert.True(p.显示12 && p.显示24);
        Assert.False(p.显示温度12 || p.显示风24);
    }

    [Fact]
    public void PropertiesAreTheLayersAndNameIt()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        C_Interactive_Property p = Assert.IsType<C_Interactive_Property>(layer.GetPropertyInstance());
        Assert.Equal("交互符号", layer.Description());
        // Description reads 描述 from this instance, which shows that the grid edits the layer's own
        // object.
        p.描述 = "城市预报订正";
        Assert.Equal("城市预报订正", layer.Description());

        // Comments in the module's configuration are passed over.
        string config = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "modual", "Interactive", "modual.xml");
        string xml = File.ReadAllText(config);
        try
        {
            // XML comments go before the root and colour elements. IsInitialized is reset so the
            // constructor reads the file again, and finally restores the file for other tests.
            File.WriteAllText(config, xml.Replace("<Modual>", "<!-- 模块 --><Modual>").Replace("<color>", "<!-- 颜色 --><color>"));
            C_Interactive_Property.IsInitialized = false;
            new C_Interactive_Property();
            Assert.True(C_Interactive_Property.IsInitialized);
        }
        finally
        {
            File.WriteAllText(config, xml);
        }
    }
}
