/*
 * Tests that the event provider named by the event interface's ComEventInterfaceAttribute passes
 * CalendarControl events to handlers added through _DCalendarEvents_Event. xUnit makes a new test
 * object per test, so each test gets its own control and provider. Each test raises events on the
 * control and checks which handlers ran: after adding a handler, after removing one, after
 * Dispose, and after the provider is garbage collected.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CALENDARLib;
using CalendarOcx;
using Xunit;

namespace AxCALENDARLib.Tests
{
    /// <summary>The interop assembly's early-bound events, on the stand-in control's connection point.</summary>
    public class EventProviderTests
    {
        private readonly CalendarControl ocx = new CalendarControl();
        private readonly _DCalendarEvents_Event provider;
        /// <summary>
        /// This type is read once here so the constructor and the helper build providers of the
        /// same type.
        /// </summary>
        private readonly Type providerType = typeof(_DCalendarEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;

        public EventProviderTests()
        {
            // The runtime finds the provider through the event interface's attribute and hands it the control.
            provider = (_DCalendarEvents_Event)Activator.CreateInstance(providerType, new object[] { ocx });
        }

        [Fact]
        public void AddedHandlerReceivesTheControlsEvent()
        {
            string received = null;
            ocx.Year = 2025;
            ocx.Month = 6;
            ocx.SetText(1, "Holiday");
            // The string is built by concatenating the arguments, so 2025, 6, 1 and "Holiday" give
            // "2025-6-1 Holiday".
            provider.OnDayClick += (y, m, d, text) => received = y + "-" + m + "-" + d + " " + text;

            ocx.Click(1);

            Assert.Equal("2025-6-1 Holiday", received);
        }

        [Fact]
        public void RemovingOneHandlerKeepsTheOtherAndDisposeUnadvisesTheRest()
        {
            List<string> seen = new List<string>();
            _DCalendarEvents_ActivateEventHandler first = () => seen.Add("first");
            provider.Activate += first;
            provider.Activate += () => seen.Add("second");

            // Only "second" stays subscribed. The second Activate, after Dispose, must add
            // nothing, so the list holds exactly one entry.
            provider.Activate -= first;
            ocx.Activate();
            ((IDisposable)provider).Dispose();
            ocx.Activate();

            Assert.Equal(new[] { "second" }, seen);
        }

        [Fact]
        public void ProviderLeftToTheCollectorUnadvisesItsSinks()
        {
            int calls = 0;
            AdviseWithAProviderNobodyKeeps(() => calls++);
            // Collect and then WaitForPendingFinalizers let the unreferenced provider's finalizer
            // run before Activate is raised.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            ocx.Activate();

            Assert.Equal(0, calls);
        }

        /// <summary>
        /// NoInlining keeps the helper out of this test method, so no local here holds the provider
        /// and the collector can reclaim it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdviseWithAProviderNobodyKeeps(_DCalendarEvents_ActivateEventHandler handler)
        {
            ((_DCalendarEvents_Event)Activator.CreateInstance(providerType, new object[] { ocx })).Activate += handler;
        }
    }
}
