/*
 * Builds two package entries and reports an update and per-file progress by calling the handler
 * delegates directly. It then marks one entry finished and one failed, prints each entry, and
 * picks a log level from the second entry's outcome.
 */
using System;
using Microsoft.Samples.AppUpdater;

var items = new[]
{
    new VersionItem("http://localhost/app.zip", "1.2.0", "2026-12-01 10:00"),
    new VersionItem("http://localhost/help.zip", "1.0.3", "2026-11-30 09:15"),
};

EventHandler<UpdateDetectedEventArgs> updateDetected = (sender, e) =>
    Console.WriteLine(e.HasNewVersion ? "Update detected" : "No update");
EventHandler<NotifyUpdateFileInfoEventArgs> fileProgress = (sender, e) =>
    Console.WriteLine($"Downloading {e.FileName} ({e.CurrentFile} of {e.FileTotal})");

updateDetected(null, new UpdateDetectedEventArgs { HasNewVersion = true });
for (int i = 0; i < items.Length; i++)
{
    // CurrentFile is i + 1, so the count is one-based. With two items this prints "1 of 2" and
    // then "2 of 2".
    fileProgress(null, new NotifyUpdateFileInfoEventArgs { FileTotal = items.Length, CurrentFile = i + 1, FileName = items[i].Url });
}

items[0].State = DownLoadState.Finish;
items[1].State = DownLoadState.Failed;
foreach (var item in items)
{
    Console.WriteLine($"{item.Url} {item.ServerVersion} ({item.LastModifyTime}): {item.State}");
}

// items[1] was set to Failed just above, so this always picks Warning. The cast prints its stored
// number, which the tests pin as 2.
LogType level = items[1].State == DownLoadState.Failed ? LogType.Warning : LogType.Information;
Console.WriteLine($"Log level: {level} ({(int)level})");
