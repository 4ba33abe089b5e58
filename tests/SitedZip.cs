/*
 * Base fixture for tests that drive an AxXceedZip wrapper. Each instance makes its own temporary
 * folder, sites the wrapper on a new ZipControl through ComHost.Site, and points ZipFileName at
 * test.zip inside that folder. The helpers write source files, add them to the archive, and
 * collect listing results. Dispose releases the wrapper before it deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AxLanriNix;
using Stubs;
using Xunit;

// An AxXceedZip sited on the stand-in component, with a folder of its own.
public abstract class SitedZip : IDisposable
{
    protected readonly string dir = Path.Combine(Path.GetTempPath(), "lanrinix-" + Guid.NewGuid().ToString("N"));
    protected readonly AxXceedZip zip = new AxXceedZip();

    protected SitedZip()
    {
        Directory.CreateDirectory(dir);
        ComHost.Site(zip, new ZipControl());
        zip.ZipFileName = PathOf("test.zip");
    }

    public void Dispose()
    {
        zip.Dispose();
        Directory.Delete(dir, true);
    }

    protected string PathOf(string name) => Path.Combine(dir, name);

    protected string WriteFile(string name, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(PathOf(name)));
        File.WriteAllText(PathOf(name), text);
        return PathOf(name);
    }

    protected void AddFiles(params string[] names)
    {
        // The full paths are joined with a pipe into one FilesToProcess string, so a single Add
        // call takes all of them.
        zip.FilesToProcess = string.Join("|", names.Select(PathOf));
        Assert.Equal(ZipControl.Success, zip.Add(0));
    }

    protected List<string> Listed()
    {
        var listed = new List<string>();
        // Each entry is recorded as name:size:comment, and the handler is removed after List so
        // that later calls start without it.
        _DXceedZipEvents_ListingEventHandler listing = (sender, e) => listed.Add(e.fileName + ":" + e.size + ":" + e.comment);
        zip.Listing += listing;
        Assert.Equal(ZipControl.Success, zip.List());
        zip.Listing -= listing;
        return listed;
    }
}
