/*
 * Tests the archive operations of an AxXceedZip against files written into a working folder,
 * through helpers and a zip field inherited from SitedZip. Each test writes source files, builds
 * an archive with AddFiles, then runs one operation and checks its return code against ZipControl
 * constants. The tests also check the events the operation raised and the entries Listed reports
 * afterwards. Handlers attached to those events steer the operation: they rename entries, supply
 * comments, passwords or overwrite answers, or set Abort. Listed gives one "name:size:comment"
 * string per entry, so a changed size or a dropped comment shows up in the comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using AxLanriNix;
using Stubs;
using Xunit;

// The archive jobs, through an AxXceedZip sited on the stand-in component.
public class ArchiveJobTests : SitedZip
{
    [Fact]
    public void AddThenListReportsTheFilesUnderTheNamesAndCommentsHandlersGave()
    {
        WriteFile("a.txt", "alpha");
        WriteFile("b.txt", "bravo bravo");
        WriteFile("c.md", "not named");
        var added = new List<string>();
        var updated = new List<string>();
        // Only b.txt gets a new name; every other file keeps the name already in e.newName, and
        // c.md never reaches the handler because "*.txt" does not match it.
        zip.Rename += (sender, e) => e.newName = e.origName == "b.txt" ? "renamed.txt" : e.newName;
        zip.FileComment += (sender, e) => e.comment = "about " + e.fileName;
        zip.Adding += (sender, e) => added.Add(e.fileName);
        zip.Updating += (sender, e) => updated.Add(e.fileName);

        AddFiles("*.txt");

        Assert.Equal(new[] { "a.txt", "renamed.txt" }, added);
        // The sizes are the byte lengths of the written text, such as 11 for "bravo bravo", and
        // each comment is built from the name after renaming.
        Assert.Equal(new[] { "a.txt:5:about a.txt", "renamed.txt:11:about renamed.txt" }, Listed());
        Assert.Equal(2, zip.FileCount);

        // Adding a.txt again, now 12 bytes long, raises Updating rather than adding a third entry,
        // which is why FileCount stays meaningful and the renamed entry is unchanged.
        WriteFile("a.txt", "alpha, again");
        AddFiles("a.txt");
        Assert.Equal(new[] { "a.txt" }, updated);
        Assert.Equal(new[] { "a.txt:12:about a.txt", "renamed.txt:11:about renamed.txt" }, Listed());
    }

    // An archive with an encrypted a.txt, to be extracted, asking, where an older a.txt stands.
    string EncryptedEntryOverAnOlderFile()
    {
        WriteFile("a.txt", "the original text");
        zip.Password = "secret";
        AddFiles("a.txt");
        zip.Password = "";
        zip.FilesToProcess = "";
        zip.ExtractDirectory = PathOf("out");
        zip.Overwrite = ZipControl.OverwriteAsk;
        return WriteFile(Path.Combine("out", "a.txt"), "an older file");
    }

    [Fact]
    public void ExtractGoesOnWithTheReplaceAndPasswordAnswersOfHandlers()
    {
        string target = EncryptedEntryOverAnOlderFile();
        // Answering the Replace event with 1 is what lets the older file be overwritten, as the
        // content check shows.
        zip.Replace += (sender, e) => e.cmd = 1;
        zip.PwdQuery += (sender, e) => e.password = "secret";

        Assert.Equal(ZipControl.Success, zip.Extract(0));

        Assert.Equal("the original text", File.ReadAllText(target));
    }

    [Fact]
    public void ExtractSkipsWhatNoHandlerAnswers()
    {
        string target = EncryptedEntryOverAnOlderFile();
        var reasons = new List<short>();
        zip.SkippingFile += (sender, e) => reasons.Add(e.reason);

        // With no handlers answering, the first run skips because of the existing file; after
        // deleting it, the second run still skips, now with a different reason.
        Assert.Equal(ZipControl.FilesSkipped, zip.Extract(0));
        File.Delete(target);
        Assert.Equal(ZipControl.FilesSkipped, zip.Extract(0));

        Assert.Equal(new short[] { 1, 2 }, reasons);
        // The skipped entry was not written even once the way was clear.
        Assert.False(File.Exists(target));
    }

    [Fact]
    public void TestFailsOnAnArchiveWithoutCentralDirectoryUntilFixRebuildsIt()
    {
        WriteFile("a.txt", "alpha");
        WriteFile("b.txt", "bravo");
        AddFiles("a.txt", "b.txt");
        var tested = new List<string>();
        zip.Testing += (sender, e) => tested.Add(e.fileName);
        Assert.Equal(ZipControl.Success, zip.Test());
        Assert.Equal(new[] { "a.txt", "b.txt" }, tested);

        byte[] bytes = File.ReadAllBytes(zip.ZipFileName);
        // Finds the first central directory header signature, so keeping only the bytes before it
        // leaves the local entries but no directory.
        int centralDirectory = Encoding.ASCII.GetString(bytes).IndexOf("PK\u0001\u0002", StringComparison.Ordinal);
        File.WriteAllBytes(zip.ZipFileName, bytes.Take(centralDirectory).ToArray());
        Assert.NotEqual(ZipControl.Success, zip.Test());

        var fixedNames = new List<string>();
        zip.Fixing += (sender, e) => fixedNames.Add(e.fileName);
        Assert.Equal(ZipControl.Success, zip.Fix(false));
        Assert.Equal(new[] { "a.txt", "b.txt" }, fixedNames);
        Assert.Equal(ZipControl.Success, zip.Test());
        // The rebuilt entries have empty comments.
        Assert.Equal(new[] { "a.txt:5:", "b.txt:5:" }, Listed());
    }

    [Fact]
    public void FixKeepsAnEntryWhoseCrcFailsOnlyWhenAggressive()
    {
        WriteFile("a.txt", "alpha alpha alpha");
        WriteFile("b.txt", "bravo");
        // Level 0 stores the data uncompressed, so the text can be found and altered directly in
        // the archive bytes.
        zip.Compression = 0;
        AddFiles("a.txt", "b.txt");
        // Code page 28591 maps each byte to one character and back, so the round trip changes only
        // the replaced letters.
        var latin1 = Encoding.GetEncoding(28591);
        string text = latin1.GetString(File.ReadAllBytes(zip.ZipFileName));
        // The replacement has the same length, so offsets stay valid and only the stored CRC no
        // longer matches.
        File.WriteAllBytes(zip.ZipFileName, latin1.GetBytes(text.Replace("alpha alpha alpha", "alpha ALPHA alpha")));
        string damaged = PathOf("damaged.zip");
        // Fix(false) rewrites the archive, so the damaged bytes are kept aside for the aggressive
        // run.
        File.Copy(zip.ZipFileName, damaged);
        Assert.Equal(ZipControl.BadData, zip.Test());

        Assert.Equal(ZipControl.Success, zip.Fix(false));
        Assert.Equal(new[] { "b.txt:5:" }, Listed());

        zip.ZipFileName = damaged;
        Assert.Equal(ZipControl.Success, zip.Fix(true));
        Assert.Equal(new[] { "a.txt:17:", "b.txt:5:" }, Listed());
    }

    [Fact]
    public void DeleteRemovesTheNamedEntries()
    {
        WriteFile("a.txt", "alpha");
        WriteFile("b.txt", "bravo");
        AddFiles("a.txt", "b.txt");
        var deleted = new List<string>();
        zip.Deleting += (sender, e) => deleted.Add(e.fileName);
        zip.FilesToProcess = "a.*";

        Assert.Equal(ZipControl.Success, zip.Delete());

        Assert.Equal(new[] { "a.txt" }, deleted);
        Assert.Equal(new[] { "b.txt:5:" }, Listed());
    }

    [Fact]
    public void GetFileInfoRaisesStatusForTheEntryAtTheIndexAndRejectsOthers()
    {
        WriteFile("a.txt", "alpha");
        WriteFile("b.txt", "bravo!");
        AddFiles("a.txt", "b.txt");
        var status = new List<string>();
        zip.Status += (sender, e) => status.Add(e.fileName + ":" + e.size);

        // Indexes are zero-based: with two entries, 1 is b.txt and 2 is past the end.
        Assert.Equal(ZipControl.Success, zip.GetFileInfo(1));
        Assert.Equal(ZipControl.IndexOutOfRange, zip.GetFileInfo(2));
        Assert.Equal(ZipControl.IndexOutOfRange, zip.GetFileInfo(-1));

        Assert.Equal(new[] { "b.txt:6" }, status);
    }

    [Fact]
    public void UpdateZipDateGivesTheArchiveTheTimeOfItsNewestEntry()
    {
        // Both times have even seconds, so they survive ZIP's two-second timestamp resolution and
        // compare exactly.
        File.SetLastWriteTime(WriteFile("a.txt", "alpha"), new DateTime(2021, 5, 6, 7, 8, 10));
        File.SetLastWriteTime(WriteFile("b.txt", "bravo"), new DateTime(2020, 1, 2, 3, 4, 6));
        AddFiles("a.txt", "b.txt");

        Assert.Equal(ZipControl.Success, zip.UpdateZipDate());

        Assert.Equal(new DateTime(2021, 5, 6, 7, 8, 10), File.GetLastWriteTime(zip.ZipFileName));
    }

    [Fact]
    public void AbortFromAHandlerStopsTheOperationAndLeavesTheArchiveAsItWas()
    {
        WriteFile("a.txt", "alpha");
        WriteFile("b.txt", "bravo");
        AddFiles("a.txt");
        byte[] before = File.ReadAllBytes(zip.ZipFileName);
        var added = new List<string>();
        zip.Adding += (sender, e) => { added.Add(e.fileName); zip.Abort = true; };
        // b.txt is listed first, so the abort happens before anything new is written.
        zip.FilesToProcess = PathOf("b.txt") + "|" + PathOf("a.txt");

        Assert.Equal(ZipControl.Aborted, zip.Add(0));

        // Exactly one Adding event proves the abort took effect immediately.
        Assert.Single(added);
        Assert.Equal(before, File.ReadAllBytes(zip.ZipFileName));
    }

    [Fact]
    public void OperationsReportNothingToAddAndAMissingArchive()
    {
        zip.FilesToProcess = PathOf("*.none");
        Assert.Equal(ZipControl.NothingToDo, zip.Add(0));
        Assert.False(File.Exists(zip.ZipFileName));
        Assert.Equal(ZipControl.ArchiveMissing, zip.List());
        Assert.Equal(ZipControl.ArchiveMissing, zip.Extract(0));
    }
}
