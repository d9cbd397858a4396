/*
 * Checks how the layer turns file names of the form yymmddhh.hhh into times and finds neighbouring
 * files in one folder. The last three digits are a lead in hours, so 08031420.024 is 2008-03-14
 * 20:00 plus 24 h.
 */
using System;
using System.IO;
using RENVOFEN.MICAPS3.COMMON.MAP;
using renvofen.micaps3;
using Xunit;

public class FileTimeTests
{
    [Fact]
    public void NearestFileToATimeIsFoundInTheShownFilesFolder()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        string shown = TestHost.WriteFile(TestHost.Stations);
        string dir = Path.GetDirectoryName(shown);
        File.WriteAllText(Path.Combine(dir, "08031420.048"), "");
        File.WriteAllText(Path.Combine(dir, "08031508.024"), "");
        double interval;

        // The shown file is valid at 15 20:00, 08031420.048 at 16 20:00 and 08031508.024 at 16
        // 08:00. For 16 09:00 the nearest file is an hour earlier even with direction 1, and
        // interval gives that gap as 60 minutes.
        Assert.Equal(Path.Combine(dir, "08031420.048"), layer.getFilenameByTimeInterval(shown, 1, new DateTime(2008, 3, 16, 20, 0, 0), out interval));
        Assert.Equal(0, interval);
        Assert.Equal(Path.Combine(dir, "08031508.024"), layer.getFilenameByTimeInterval(shown, 1, new DateTime(2008, 3, 16, 9, 0, 0), out interval));
        Assert.Equal(60, interval);
        // The backup that an edit leaves beside the data is passed over.
        File.Copy(shown, shown + ".bak");
        Assert.Equal(shown, layer.getFilenameByTimeInterval(shown, -1, new DateTime(2008, 3, 15, 20, 0, 0), out interval));
    }

    [Fact]
    public void TimeOfAFileComesFromItsName()
    {
        C_Map map;
        C_Interactive layer = TestHost.Join(out map);
        DateTime basetime;
        int minutes;
        string path = Path.Combine(Path.GetTempPath(), "08031420.024");
        Assert.Equal(new DateTime(2008, 3, 15, 20, 0, 0), layer.getDateTimeFromFilename(path, out basetime, out minutes));
        Assert.Equal(new DateTime(2008, 3, 14, 20, 0, 0), basetime);
        Assert.Equal(1440, minutes);

        // A name that doesn't fit the pattern gives DateTime's year-1 default and -1 minutes.
        Assert.Equal(new DateTime(1, 1, 1), layer.getDateTimeFromFilename(Path.Combine(Path.GetTempPath(), "forecast.data"), out basetime, out minutes));
        Assert.Equal(-1, minutes);
    }
}
