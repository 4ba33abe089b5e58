/*
 * Tests members of AxXceedZip that go beyond plain add and extract, each on the wrapper and folder
 * that SitedZip sets up. The string and memory tests compress, restore and compare the result with
 * the source. The Sfx tests set texts by numeric id and read them back. MakeSelfExtracting's
 * output is opened with SharpZipLib to check both its entries and its comment. The About box test
 * captures console output to see that the component answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Stubs;
using Xunit;

// String and memory compression, self-extracting archives, the Sfx texts and the About box, through
// an AxXceedZip sited on the stand-in component.
public class StandInMemberTests : SitedZip
{
    [Fact]
    public void StringCompressRoundTripsAndStringUncompressRejectsOtherText()
    {
        // Twenty repeats of a phrase make the text compressible, and the non-ASCII tail checks
        // that such characters survive the round trip.
        string source = string.Concat(Enumerable.Repeat("Zip me, zip me again. ", 20)) + "ünïcode";
        string packed = null, unpacked = null;

        Assert.Equal(ZipControl.Success, zip.StringCompress(ref source, ref packed));
        Assert.True(packed.Length < source.Length);
        Assert.Equal(ZipControl.Success, zip.StringUncompress(ref packed, ref unpacked));
        Assert.Equal(source, unpacked);

        string plain = "not compressed text!";
        // Uncompressing text that was never compressed must fail and leave unpacked with its
        // earlier value.
        Assert.NotEqual(ZipControl.Success, zip.StringUncompress(ref plain, ref unpacked));
        Assert.Equal(source, unpacked);
    }

    [Fact]
    public void MemCompressRoundTripsThroughMemOriginalSizeAndRefusesASmallTarget()
    {
        byte[] data = Encoding.ASCII.GetBytes(string.Concat(Enumerable.Repeat("memory block ", 50)) + "end");
        // The calls take a ref to the first int of a buffer, so the bytes are packed into ints
        // rounded up: 653 bytes need (653+3)/4 = 164 ints.
        var source = new int[(data.Length + 3) / 4];
        Buffer.BlockCopy(data, 0, source, 0, data.Length);
        var block = new int[source.Length];

        // The target capacity is passed in bytes, 164 * 4 = 656, and the return is the number of
        // compressed bytes written.
        int written = zip.MemCompress(ref source[0], data.Length, ref block[0], block.Length * 4);
        // The result must be a real compressed size: at least 5 bytes and smaller than the
        // 653-byte input.
        Assert.InRange(written, 5, data.Length - 1);
        int size = zip.MemOriginalSize(ref block[0]);
        Assert.Equal(data.Length, size);
        var target = new int[(size + 3) / 4];
        Assert.Equal(size, zip.MemUncompress(ref block[0], written, ref target[0]));
        var restored = new byte[size];
        Buffer.BlockCopy(target, 0, restored, 0, size);
        Assert.Equal(data, restored);

        // A 4-byte target is too small, and a negative return signals the refusal.
        Assert.True(zip.MemCompress(ref source[0], data.Length, ref block[0], 4) < 0);
    }

    [Fact]
    public void SfxTextsKeepAValuePerIdAndResetClearsStringsButtonsAndMessages()
    {
        zip.set_SfxPrompts(1, "prompt");
        zip.set_SfxStrings(1, "string one");
        zip.set_SfxStrings(2, "string two");
        zip.set_SfxButtons(1, "button");
        zip.set_SfxMessages(1, "message");
        zip.set_SfxShowMessages(1, true);
        Assert.Equal("string two", zip.get_SfxStrings(2));
        Assert.Equal("button", zip.get_SfxButtons(1));
        Assert.True(zip.get_SfxShowMessages(1));
        Assert.False(zip.get_SfxShowMessages(2));

        // Reset is expected to blank the strings, buttons and messages while prompts and the
        // show-message flags keep their values.
        zip.SfxResetDefaultStrings();

        Assert.Equal("", zip.get_SfxStrings(1));
        Assert.Equal("", zip.get_SfxButtons(1));
        Assert.Equal("", zip.get_SfxMessages(1));
        Assert.Equal("prompt", zip.get_SfxPrompts(1));
        Assert.True(zip.get_SfxShowMessages(1));
    }

    [Fact]
    public void MakeSelfExtractingWritesTheBinaryThenTheArchiveWithItsSettings()
    {
        WriteFile("a.txt", "alpha");
        WriteFile("b.txt", "bravo");
        AddFiles("a.txt", "b.txt");
        // Before SfxBinary is set, the call must report SfxBinaryMissing rather than write
        // anything.
        Assert.Equal(ZipControl.SfxBinaryMissing, zip.MakeSelfExtracting());
        byte[] binary = Encoding.ASCII.GetBytes("MZ stand-in extractor\0\u0001\u0002");
        File.WriteAllBytes(PathOf("sfx.bin"), binary);
        zip.SfxBinary = PathOf("sfx.bin");
        zip.SfxExtractDirectory = "/opt/app";
        zip.SfxOverwrite = 1;
        zip.SfxPromptForPassword = true;
        zip.set_SfxStrings(3, "Welcome");

        Assert.Equal(ZipControl.Success, zip.MakeSelfExtracting());

        byte[] exe = File.ReadAllBytes(PathOf("test.exe"));
        // The output must begin with the extractor bytes unchanged, and the archive after them
        // must still open as a zip.
        Assert.Equal(binary, exe.Take(binary.Length));
        using (var archive = new ZipFile(PathOf("test.exe")))
        {
            Assert.Equal(new[] { "a.txt", "b.txt" }, archive.Cast<ZipEntry>().Select(entry => entry.Name));
            // The settings are expected as the archive comment, one name=value per line in the
            // order they were set, with the indexed string written as SfxStrings(3).
            Assert.Equal("SfxExtractDirectory=/opt/app\nSfxOverwrite=1\nSfxPromptForPassword=True\nSfxStrings(3)=Welcome", archive.ZipFileComment);
        }
    }

    [Fact]
    public void ShowAboutBoxReachesTheComponentsAboutBox()
    {
        var output = new StringWriter();
        // Console.Out is restored in finally so that a failing call cannot leave later tests
        // writing into the captured writer.
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            zip.ShowAboutBox();
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("ZipControl", output.ToString());
    }
}
