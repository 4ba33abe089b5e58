/*
 * Checks that an AxXceedZip that was constructed but never created rejects property reads,
 * property writes and method calls alike with InvalidActiveXStateException.
 */
using System;
using System.Windows.Forms;
using AxLanriNix;
using Xunit;

public class AxXceedZipTests
{
    // Mono's exception prints as "<kind>:<member>".
    static void AssertInvalidState(string member, string kind, Action access)
    {
        // The member name and access kind are checked separately in the exception text.
        var e = Assert.Throws<AxHost.InvalidActiveXStateException>(access);
        Assert.Contains(member, e.ToString());
        Assert.Contains(kind, e.ToString());
    }

    [Fact]
    public void MembersOfAControlNeverCreatedThrowInvalidActiveXState()
    {
        // No handle or site is created here, so every member access fails.
        using (var zip = new AxXceedZip())
        {
            AssertInvalidState("ZipFileName", "PropertyGet", () => { var name = zip.ZipFileName; });
            AssertInvalidState("Compression", "PropertySet", () => zip.Compression = 6);
            AssertInvalidState("Add", "Invoke", () => zip.Add(0));
        }
    }
}
