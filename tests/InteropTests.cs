/*
 * Checks the COM wiring without a form: the AxSolroZo wrapper before and after EndInit creates its
 * control, and how the event provider advises, removes and finalizes sinks on a SolroZoControl.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using AxSolroZo_OCX;
using SolroZo_OCX;
using Xunit;

public class InteropTests
{
    [Fact]
    public void AxSolroZoThrowsUntilAControlIsAttachedThenPassesThrough()
    {
        using (var ax = new AxSolroZo())
        {
            // Before EndInit no control exists, so both a method call and a property set are
            // expected to throw.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.ControlVersion());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.CommPort = 2);

            ((ISupportInitialize)ax).BeginInit();
            ((ISupportInitialize)ax).EndInit();
            // EndInit found the control class by its CLSID, so the property now passes through.
            ax.CommPort = 2;
            Assert.Equal(2, ax.CommPort);
        }
    }

    [Fact]
    public void EventProviderAdvisesOneSinkHelperPerHandler()
    {
        var control = new SolroZoControl();
        var provider = new __SolroZo_EventProvider(control);
        int first = 0, second = 0;
        __SolroZo_OnScaleCommEventHandler firstHandler = () => first++;
        provider.add_OnScaleComm(firstHandler);
        provider.add_OnScaleComm(() => second++);

        control.Raise(1);
        // Removing the first handler unadvises only its sink, so first counts one raise and second
        // counts two.
        provider.remove_OnScaleComm(firstHandler);
        control.Raise(1);

        Assert.Equal(1, first);
        Assert.Equal(2, second);

        // A provider that is dropped undisposed unadvises its sink when it is finalized.
        int dropped = 0;
        // Kept in a non-inlined method so that no reference to the provider survives here and the
        // collector can finalize it.
        AdviseAndDrop(control, () => dropped++);
        GC.Collect();
        GC.WaitForPendingFinalizers();
        control.Raise(1);
        Assert.Equal(0, dropped);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AdviseAndDrop(SolroZoControl control, __SolroZo_OnScaleCommEventHandler handler)
    {
        new __SolroZo_EventProvider(control).add_OnScaleComm(handler);
    }
}
