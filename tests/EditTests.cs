/*
 * Drives station editing the way a user would: a data file of three stations is loaded, then a
 * left click or a polygon closed by a right click opens the edit dialog. The timer in
 * TestHost.WithDialogs fills in and closes that dialog, and it collects the text of every message
 * box. Each check reads station fields back from the file (index 4 is TQ12, 7 is TT12, 8 is TT24)
 * and compares whole rows or bytes, to prove that only the chosen stations changed. A confirmed
 * edit must also leave the pre-edit bytes in a .bak file.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RENVOFEN.MICAPS3.COMMON.MAP;
using renvofen.micaps3;
using Xunit;

public class EditTests
{
    [Fact]
    public void SingleStationEditRewritesThatStationAndKeepsABackup()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        string path = TestHost.WriteFile(TestHost.Stations);
        layer.ReadFile(path);
        byte[] before = File.ReadAllBytes(path);
        float[] first = TestHost.Station(path, 54511), third = TestHost.Station(path, 57083);

        string shown = null;
        // Pixel (200,200) is 110E 30N at 20 px a degree, which is where station 54527 sits, so the
        // click selects it.
        List<string> messages = TestHost.WithDialogs(
            () => TestHost.Click(layer, GlobalRes.MOUSE_LEFT, 200, 200, TestHost.Tool + "Single"),
            f =>
            {
                shown = TestHost.Find<Label>(f, "stationInfo").Text;
                TestHost.Find<ComboBox>(f, "weather12").SelectedIndex = 5;
                // Only the 24-hour temperature is adjusted, so TT12 must come back as -5 while
                // TT24 goes from 3 to 6.
                TestHost.Find<NumericUpDown>(f, "adjustTemperature24").Value = 3;
                TestHost.Find<Button>(f, "buttonOK").PerformClick();
            });

        Assert.Equal(new[] { "数据已被修改" }, messages);
        Assert.Contains("54527", shown);
        float[] edited = TestHost.Station(path, 54527);
        Assert.Equal(4, edited[4]);   // TQ12: item 5 is code 4
        Assert.Equal(6, edited[8]);   // TT24: 3 + 3
        Assert.Equal(-5, edited[7]);
        Assert.Equal(first, TestHost.Station(path, 54511));
        Assert.Equal(third, TestHost.Station(path, 57083));
        Assert.Equal(before, File.ReadAllBytes(path + ".bak"));
        // The edited station is drawn in the colour of SelectFlag 2.
        TestHost.Redraw(map);
        Assert.Equal(Color.Brown.ToArgb(), map.memPixmap.GetPixel(200, 200).ToArgb());

        // A click a few pixels off the station takes it too.
        byte[] after = File.ReadAllBytes(path);
        // Cancel throws away the weather24 change made in the dialog, so the file keeps exactly
        // the bytes left by the first edit.
        messages = TestHost.WithDialogs(
            () => TestHost.Click(layer, GlobalRes.MOUSE_LEFT, 203, 202, TestHost.Tool + "Single"),
            f =>
            {
                TestHost.Find<ComboBox>(f, "weather24").SelectedIndex = 2;
                TestHost.Find<Button>(f, "buttonCancel").PerformClick();
            });
        Assert.Equal(new[] { "数据未被修改" }, messages);
        Assert.Equal(after, File.ReadAllBytes(path));

        // When the last file named is of another type, an edit leaves that file whole.
        string other = TestHost.WriteFile();
        File.WriteAllText(other, "diamond 4 grid\r\n08 03 14 20 24\r\n1 2 3\r\n");
        Assert.Equal("not high file", layer.ReadFile(other));
        // The click still leads to a write attempt, and it ends in the write-error message without
        // touching the rejected file.
        messages = TestHost.WithDialogs(
            () => TestHost.Click(layer, GlobalRes.MOUSE_LEFT, 200, 200, TestHost.Tool + "Single"),
            f =>
            {
                TestHost.Find<ComboBox>(f, "weather12").SelectedIndex = 5;
                TestHost.Find<Button>(f, "buttonOK").PerformClick();
            });
        Assert.Equal(new[] { "数据写入错误" }, messages);
        Assert.Equal("diamond 4 grid\r\n08 03 14 20 24\r\n1 2 3\r\n", File.ReadAllText(other));
    }

    /// <summary>
    /// Stroke presses each corner with the left button and closes the polygon with a right click on
    /// the first corner; the messages shown meanwhile are returned.
    /// </summary>
    static List<string> Area(C_Interactive layer, string tool, int[] corners, System.Action<Form> answer)
    {
        return TestHost.WithDialogs(() => TestHost.Stroke(layer, tool, corners), answer);
    }

    [Fact]
    public void AreaEditChangesTheEnclosedStationsOnly()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        string path = TestHost.WriteFile(TestHost.Stations);
        layer.ReadFile(path);
        byte[] before = File.ReadAllBytes(path);
        float[] third = TestHost.Station(path, 57083);

        // The square from (60,60) to (250,250) encloses the stations at pixels (100,100) and
        // (200,200), but not 57083 at (300,300). With tool 12, weather item 3 becomes TQ12 code 2,
        // and -2 takes TT12 from 12 to 10 and from -5 to -7.
        List<string> messages = Area(layer, "12", new[] { 60, 60, 250, 60, 250, 250, 60, 250 }, f =>
        {
            TestHost.Find<ComboBox>(f, "weather").SelectedIndex = 3;
            TestHost.Find<NumericUpDown>(f, "adjustTemperature").Value = -2;
            TestHost.Find<Button>(f, "buttonOK").PerformClick();
        });

        Assert.Equal(new[] { "数据已被修改" }, messages);
        Assert.Equal(2, TestHost.Station(path, 54511)[4]);
        Assert.Equal(10, TestHost.Station(path, 54511)[7]);
        Assert.Equal(2, TestHost.Station(path, 54527)[4]);
        Assert.Equal(-7, TestHost.Station(path, 54527)[7]);
        Assert.Equal(third, TestHost.Station(path, 57083));
        Assert.Equal(before, File.ReadAllBytes(path + ".bak"));
    }

    [Fact]
    public void AreaEditRules()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        string path = TestHost.WriteFile(TestHost.Stations);
        layer.ReadFile(path);

        // 指定温度 replaces the temperature.
        List<string> messages = Area(layer, "24", new[] { 270, 270, 330, 270, 330, 330, 270, 330 }, f =>
        {
            // The square from 270 to 330 holds only 57083; tool 24 writes the 24-hour field, so
            // TT24 goes from 25 to 7.
            TestHost.Find<TabControl>(f, "tabtemperature").SelectedIndex = 1;
            TestHost.Find<TextBox>(f, "defineTemperature").Text = "7";
            TestHost.Find<Button>(f, "buttonOK").PerformClick();
        });
        Assert.Equal(new[] { "数据已被修改" }, messages);
        Assert.Equal(7, TestHost.Station(path, 57083)[8]);

        // A polygon of fewer than 3 points is dropped without a dialog.
        byte[] after = File.ReadAllBytes(path);
        int dialogs = 0;
        // The handler only counts, so the counter stays 0 if no form opens; it carries into the
        // next case, where 1 means exactly one dialog.
        messages = Area(layer, "12", new[] { 60, 60, 250, 250 }, f => dialogs++);
        Assert.Equal(0, dialogs);
        Assert.Empty(messages);

        // A polygon around no station opens the dialog but changes nothing.
        messages = Area(layer, "12", new[] { 320, 40, 380, 40, 380, 100 }, f =>
        {
            dialogs++;
            TestHost.Find<ComboBox>(f, "weather").SelectedIndex = 3;
            TestHost.Find<Button>(f, "buttonOK").PerformClick();
        });
        // The triangle spans 116E to 119E near 37N to 38N, away from every station, so even OK
        // leaves the bytes captured before both cases.
        Assert.Equal(1, dialogs);
        Assert.Equal(new[] { "数据未被修改" }, messages);
        Assert.Equal(after, File.ReadAllBytes(path));
    }
}
