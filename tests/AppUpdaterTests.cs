/*
 * Pins the behaviour of the updater's data types with xUnit. Items keep their constructor values
 * and accept state changes in any order, and event args fall back to type defaults when unset.
 * Handlers receive exactly the args passed in, and each log type keeps a fixed integer.
 */
using System;
using System.Collections.Generic;
using Microsoft.Samples.AppUpdater;
using Xunit;

public class AppUpdaterTests
{
    [Fact]
    public void ItemsKeepTheirPackageAndMoveBetweenStatesInAnyOrder()
    {
        var main = new VersionItem("http://localhost/app.zip", "1.2.0", "2026-12-01 10:00");
        var help = new VersionItem("http://localhost/help.zip", "1.0.3", "2026-11-30 09:15");
        // The constructor accepts nulls for all three values, and the assertion on empty below
        // shows they are stored unchanged.
        var empty = new VersionItem(null, null, null);

        // The state is recorded before any assignment so the list starts with the default, Init.
        var states = new List<DownLoadState> { main.State };
        // This goes from Failed back to Init and then to Finish, showing that no transition is
        // rejected.
        foreach (var next in new[] { DownLoadState.Failed, DownLoadState.Init, DownLoadState.Finish })
        {
            main.State = next;
            states.Add(main.State);
        }
        help.State = DownLoadState.Failed;
        // Only ServerVersion is set, so the assertion at the end also proves the setter leaves Url
        // and LastModifyTime null.
        empty.ServerVersion = "2.0";

        Assert.Equal(new[] { DownLoadState.Init, DownLoadState.Failed, DownLoadState.Init, DownLoadState.Finish }, states);
        Assert.Equal(DownLoadState.Failed, help.State);
        // State is never assigned on this item, so it keeps the default Init.
        Assert.Equal(DownLoadState.Init, empty.State);
        Assert.Equal(("http://localhost/app.zip", "1.2.0", "2026-12-01 10:00"), (main.Url, main.ServerVersion, main.LastModifyTime));
        Assert.Equal(("http://localhost/help.zip", "1.0.3"), (help.Url, help.ServerVersion));
        Assert.Equal((null, "2.0", null), (empty.Url, empty.ServerVersion, empty.LastModifyTime));
    }

    [Fact]
    public void ProgressReachesTheHandlerForEachFile()
    {
        var seen = new List<(int, int, string)>();
        EventHandler<NotifyUpdateFileInfoEventArgs> progress = (sender, e) => seen.Add((e.CurrentFile, e.FileTotal, e.FileName));

        progress(this, new NotifyUpdateFileInfoEventArgs { FileTotal = 2, CurrentFile = 1, FileName = "app.zip" });
        progress(this, new NotifyUpdateFileInfoEventArgs { FileTotal = 2, CurrentFile = 2, FileName = "help.zip" });
        // An args object with nothing set yields 0, 0 and null, the type defaults, as the last
        // tuple.
        progress(this, new NotifyUpdateFileInfoEventArgs());

        Assert.Equal(new[] { (1, 2, "app.zip"), (2, 2, "help.zip"), (0, 0, (string)null) }, seen);
    }

    [Fact]
    public void UpdateDetectedReachesTheHandler()
    {
        var seen = new List<bool>();
        EventHandler<UpdateDetectedEventArgs> detected = (sender, e) => seen.Add(e.HasNewVersion);

        // HasNewVersion is unset here, so the handler records false.
        detected(this, new UpdateDetectedEventArgs());
        detected(this, new UpdateDetectedEventArgs { HasNewVersion = true });

        Assert.Equal(new[] { false, true }, seen);
    }

    [Fact]
    public void LogTypesKeepTheirStoredNumbers()
    {
        // Each member's integer is checked, so changing any stored value makes this test fail.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6 }, new[] { (int)LogType.Error, (int)LogType.Information, (int)LogType.Warning,
            (int)LogType.Exception, (int)LogType.Insert, (int)LogType.Update, (int)LogType.Delete });
    }
}
