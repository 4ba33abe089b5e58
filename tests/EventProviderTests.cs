/*
 * Exercises the event provider that ComHost.Events returns for a ZipControl. Each test subscribes
 * delegates through the provider, checks through the control's SinkCount how many sinks the
 * control holds, then runs a zip operation to see which handlers fire. The constructor builds a
 * password-protected archive holding a.txt in a fresh temporary folder. It then clears Password
 * and FilesToProcess so later operations start with neither, and only then obtains the provider.
 * Dispose deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LanriNix;
using Stubs;
using Xunit;

// Interop.LanriNix's own event interface, as the runtime hands it out for a component: the event
// provider and its sink helpers, on the stand-in component.
public class EventProviderTests : IDisposable
{
    /// <summary>
    /// A GUID suffix gives each test its own folder, since xUnit creates a new instance of the
    /// class for every test.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "lanrinix-" + Guid.NewGuid().ToString("N"));
    readonly ZipControl control = new ZipControl();
    readonly _DXceedZipEvents_Event events;

    public EventProviderTests()
    {
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "a.txt"), "alpha");
        control.ZipFileName = Path.Combine(dir, "test.zip");
        control.FilesToProcess = Path.Combine(dir, "a.txt");
        control.Password = "secret";
        // Add(0) must succeed here, or every test would run against a missing archive.
        Assert.Equal(ZipControl.Success, control.Add(0));
        // With the password cleared, the extract test can only get it back through its PwdQuery
        // handler.
        control.Password = "";
        control.FilesToProcess = "";
        events = ComHost.Events(control);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    [Fact]
    public void AHandlerIsCalledDuringAnOperationAndItsAnswerReachesTheControl()
    {
        var asked = new List<string>();
        // The handler answers through its ref parameter, and that answer has to unlock the entry
        // for the extracted file to read alpha.
        events.PwdQuery += (ref string fileName, ref string password, ref short cmd) =>
        {
            asked.Add(fileName);
            password = "secret";
        };
        control.ExtractDirectory = Path.Combine(dir, "out");

        Assert.Equal(ZipControl.Success, control.Extract(0));

        Assert.Equal(new[] { "a.txt" }, asked);
        Assert.Equal("alpha", File.ReadAllText(Path.Combine(dir, "out", "a.txt")));
    }

    [Fact]
    public void RemovingOneOfTwoHandlersLeavesOnlyTheOtherAdvised()
    {
        var called = new List<string>();
        // The lambdas are held in variables so the same delegate instance can later be passed to
        // -=.
        _DXceedZipEvents_ListingEventHandler first = (ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int crc, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) => called.Add("first");
        _DXceedZipEvents_ListingEventHandler second = (ref string fileName, int size, int pSize, int processed, short fileAttr, ref string fTime, int crc, short ratio, short completion, short method, short encrypted, short comLen, ref string comment) => called.Add("second");
        events.Listing += first;
        events.Listing += second;
        // Each += is expected to advise one sink on the control, so two handlers give a count of
        // two.
        Assert.Equal(2, control.SinkCount);

        // Removing first must unadvise only its own sink, and the List run then proves that only
        // second is still called.
        events.Listing -= first;

        Assert.Equal(1, control.SinkCount);
        Assert.Equal(ZipControl.Success, control.List());
        Assert.Equal(new[] { "second" }, called);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndALaterSubscriptionWorks()
    {
        var deleted = new List<string>();
        events.Fixing += (ref string fileName) => deleted.Add("disposed");
        events.Deleting += (ref string fileName) => deleted.Add("disposed");

        ((IDisposable)events).Dispose();
        // After Dispose, both the Fixing and the Deleting sinks must be gone, yet a new += on the
        // same provider must advise again.
        Assert.Equal(0, control.SinkCount);

        events.Deleting += (ref string fileName) => deleted.Add(fileName);
        Assert.Equal(1, control.SinkCount);
        // FilesToProcess names the entry inside the archive, so the new handler receives a.txt,
        // and the absence of "disposed" shows the earlier handlers no longer run.
        control.FilesToProcess = "a.txt";
        Assert.Equal(ZipControl.Success, control.Delete());
        Assert.Equal(new[] { "a.txt" }, deleted);
    }

    [Fact]
    public void AProviderDroppedWithoutDisposeUnadvisesItsSinksWhenFinalized()
    {
        // Subscribed on another thread, so that no stale reference to the provider stays on this stack.
        var thread = new System.Threading.Thread(() => ComHost.Events(control).Fixing += (ref string fileName) => { });
        thread.Start();
        thread.Join();
        // The provider is now unreachable, but its sink is still advised on the control.
        Assert.Equal(1, control.SinkCount);

        // Collecting and waiting for finalizers lets the provider's finalizer run, and the count
        // must then drop to zero with no Dispose call.
        GC.Collect();
        GC.WaitForPendingFinalizers();

        Assert.Equal(0, control.SinkCount);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedDoesNothingAndAContainerMustServeConnectionPoints()
    {
        _DXceedZipEvents_FixingEventHandler added = (ref string fileName) => { };
        _DXceedZipEvents_FixingEventHandler neverAdded = (ref string fileName) => { };
        // Removing a handler that was never added must leave the count untouched, both before and
        // after a real subscription, and so must removing a fresh lambda from Newdisk.
        events.Fixing -= neverAdded;
        events.Fixing += added;
        events.Fixing -= neverAdded;
        events.Newdisk -= diskNumber => { };
        Assert.Equal(1, control.SinkCount);

        // An object that is not a component must surface as a TargetInvocationException wrapping
        // an InvalidCastException, so the failing cast happens inside a reflectively invoked call.
        var e = Assert.Throws<TargetInvocationException>(() => ComHost.Events("not a component"));
        Assert.IsType<InvalidCastException>(e.InnerException);
    }
}
