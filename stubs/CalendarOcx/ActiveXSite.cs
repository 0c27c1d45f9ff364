// Stand-in for the ActiveX container work that AxHost does on Windows and Mono's AxHost does not:
// it hands the control object to AxCalendar (as GetOcx reads it), calls AttachInterfaces, and
// connects an AxCalendarEventMulticaster to the control's connection point, as
// AxHost.ConnectionPointCookie does inside CreateSink on Windows.
namespace CalendarOcx
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Windows.Forms;
    using AxCALENDARLib;

    public sealed class ActiveXSite : IDisposable
    {
        private static readonly FieldInfo InstanceField =
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly AxCalendar control;
        private readonly IConnectionPoint connectionPoint;
        private readonly int cookie;

        public ActiveXSite(AxCalendar control, CalendarControl ocx)
        {
            this.control = control;
            InstanceField.SetValue(control, ocx);
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, null);
            Guid iid = typeof(CALENDARLib._DCalendarEvents).GUID;
            ocx.FindConnectionPoint(ref iid, out connectionPoint);
            connectionPoint.Advise(new AxCalendarEventMulticaster(control), out cookie);
        }

        /// <summary>Unadvises the sink and takes the control object back, so that disposing the
        /// AxCalendar does not hand a managed object to Marshal.ReleaseComObject.</summary>
        public void Dispose()
        {
            connectionPoint.Unadvise(cookie);
            InstanceField.SetValue(control, null);
        }
    }
}
