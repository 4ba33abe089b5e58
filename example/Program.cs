// The library's example: zips files into an archive through an AxXceedZip, lists and tests the
// archive, and extracts it into a folder beside it. The component is the stand-in in stubs/.
//   Example.exe <archive> <file or pattern>...
using System;
using System.IO;
using System.Linq;
using AxLanriNix;
using Stubs;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Example.exe <archive> <file or pattern>...");
            return 2;
        }
        using (var zip = new AxXceedZip())
        {
            ComHost.Site(zip, new ZipControl());
            zip.Listing += (sender, e) => Console.WriteLine("  {0}  {1} bytes, {2} packed, {3}, crc {4:x8}", e.fileName, e.size, e.pSize, e.fTime, e.cRC);
            zip.ZipFileName = args[0];
            zip.FilesToProcess = string.Join("|", args.Skip(1));
            Console.WriteLine("Add: {0}", zip.Add(0));
            Console.WriteLine("Entries:");
            Console.WriteLine("List: {0}", zip.List());
            Console.WriteLine("Test: {0}", zip.Test());
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])), Path.GetFileNameWithoutExtension(args[0]));
            zip.ExtractDirectory = folder;
            zip.FilesToProcess = "";
            zip.Overwrite = ZipControl.OverwriteAlways;
            Console.WriteLine("Extract into {0}: {1}", folder, zip.Extract(0));
        }
        return 0;
    }
}
