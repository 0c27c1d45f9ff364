// Stand-in for the native calendar ActiveX control (CLSID 36177545-c70b-4b91-ad70-935f19737bf2),
// which is not to be had on this machine. It keeps the control's state, answers the calls of
// CALENDARLib._DCalendar and raises _DCalendarEvents through its one connection point. Painting,
// printing and the About dialog are not rebuilt: each writes one line to standard output.
namespace CalendarOcx
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CALENDARLib;

    public class CalendarControl : _DCalendar, IConnectionPointContainer
    {
        private readonly DayEntries<string> texts = new DayEntries<string>();
        private readonly DayEntries<uint> highlights = new DayEntries<uint>();
        private readonly string[] dayCaptions = new string[7];
        private readonly string[] monthCaptions = new string[12];
        private readonly EventConnectionPoint events = new EventConnectionPoint();

        public CalendarControl()
        {
            DateTime today = DateTime.Today;
            Year = (short)today.Year;
            Month = (short)today.Month;
            Day = (short)today.Day;
            ShowYear = true;
            ShowMonth = true;
        }

        public short Month { get; set; }
        public short Year { get; set; }
        public short Day { get; set; }
        public short DayTextFontSize { get; set; }
        public string MonthYearFont { get; set; } = "";
        public string DayFont { get; set; } = "";
        public string DayTextFont { get; set; } = "";
        public string DayCaptionFont { get; set; } = "";
        public string LicenseKey { get; set; } = "";
        public uint DayColor { get; set; }
        public uint MonthYearBackColor { get; set; }
        public uint MonthYearForeColor { get; set; }
        public uint DayTextColor { get; set; }
        public uint DayCaptionBackColor { get; set; }
        public uint DayCaptionForeColor { get; set; }
        public uint BackColor { get; set; }
        public bool ShowYear { get; set; }
        public bool ShowMonth { get; set; }
        public bool MonthYearSwap { get; set; }

        public bool SetHighLightDay(short iYear, short iMonth, short iDay, uint clrHighLight)
        {
            DateTime date;
            if (!TryDate(iYear, iMonth, iDay, out date))
            {
                return false;
            }
            highlights.Set(date, clrHighLight);
            return true;
        }

        public uint GetHighLightDay(short iYear, short iMonth, short iDay)
        {
            DateTime date;
            uint colour;
            return TryDate(iYear, iMonth, iDay, out date) && highlights.TryGet(date, out colour) ? colour : 0;
        }

        public short GetHighLightDayCount() { return highlights.Count; }

        public string FindHighLightDay(short iIndex) { return highlights.DayAt(iIndex); }

        public uint FindHighLightDayColor(short iIndex) { return highlights.ValueAt(iIndex); }

        public void SetText(short iDay, string strText)
        {
            DateTime date;
            if (TryDate(Year, Month, iDay, out date))
            {
                texts.Set(date, strText);
            }
        }

        public void SetUnicodeText(short iDay, ref string strText) { SetText(iDay, strText); }

        public string GetText(short iYear, short iMonth, short iDay)
        {
            DateTime date;
            string text;
            return TryDate(iYear, iMonth, iDay, out date) && texts.TryGet(date, out text) ? text : "";
        }

        public short GetTextCount() { return texts.Count; }

        public string FindTextDay(short iIndex) { return texts.DayAt(iIndex); }

        public string FindText(short iIndex) { return texts.ValueAt(iIndex); }

        public bool SetDayCaptions(short iIndex, string strCaption) { return SetCaption(dayCaptions, iIndex, strCaption); }

        public bool SetMonthCaptions(short iIndex, string strCaption) { return SetCaption(monthCaptions, iIndex, strCaption); }

        public bool SetUnicodeDayCaptions(short iIndex, ref string strCaption) { return SetCaption(dayCaptions, iIndex, strCaption); }

        public bool SetUnicodeMonthCaptions(short iIndex, ref string strCaption) { return SetCaption(monthCaptions, iIndex, strCaption); }

        public void Redraw() { Report("Redraw"); }

        public void PrintCalendar() { Report("PrintCalendar"); }

        public void AboutBox() { Report("AboutBox"); }

        /// <summary>A click on a day of the shown month: it becomes the Day and the click events are raised.</summary>
        public void Click(short iDay) { Press(iDay, false); }

        public void DoubleClick(short iDay) { Press(iDay, true); }

        public void RightClick(short iDay)
        {
            DateTime date;
            if (TryDate(Year, Month, iDay, out date))
            {
                foreach (_DCalendarEvents sink in events.Sinks())
                {
                    sink.OnRightClick(Year, Month, iDay);
                }
            }
        }

        public void Activate()
        {
            foreach (_DCalendarEvents sink in events.Sinks())
            {
                sink.Activate();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DCalendarEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = events;
        }

        /// <summary>
        /// This throws here, whereas an IConnectionPointContainer is meant to return an enumerator
        /// over its connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        private void Press(short iDay, bool twice)
        {
            DateTime date;
            if (!TryDate(Year, Month, iDay, out date))
            {
                return;
            }
            Day = iDay;
            string text = GetText(Year, Month, iDay);
            string edited = text;
            foreach (_DCalendarEvents sink in events.Sinks())
            {
                if (twice)
                {
                    sink.OnDayDblClick(Year, Month, iDay, text);
                    sink.OnDayDblClickUnicode(Year, Month, iDay, ref edited);
                }
                else
                {
                    sink.OnDayClick(Year, Month, iDay, text);
                    sink.OnDayClickUnicode(Year, Month, iDay, ref edited);
                }
            }
            if (edited != text)
            {
                texts.Set(date, edited);
            }
        }

        private void Report(string what)
        {
            Console.WriteLine("CalendarControl." + what + ": " + Month + "/" + Year);
        }

        private static bool SetCaption(string[] captions, short iIndex, string strCaption)
        {
            if (iIndex < 0 || iIndex >= captions.Length)
            {
                return false;
            }
            captions[iIndex] = strCaption;
            return true;
        }

        private static bool TryDate(short iYear, short iMonth, short iDay, out DateTime date)
        {
            bool exists = iYear >= 1 && iYear <= 9999 && iMonth >= 1 && iMonth <= 12
                && iDay >= 1 && iDay <= DateTime.DaysInMonth(iYear, iMonth);
            date = exists ? new DateTime(iYear, iMonth, iDay) : default(DateTime);
            return exists;
        }

        /// <summary>Values kept per date, walked by index in the order each date was first set.</summary>
        private sealed class DayEntries<T>
        {
            private readonly List<DateTime> order = new List<DateTime>();
            private readonly Dictionary<DateTime, T> values = new Dictionary<DateTime, T>();

            public short Count { get { return (short)order.Count; } }

            public void Set(DateTime date, T value)
            {
                if (!values.ContainsKey(date))
                {
                    order.Add(date);
                }
                values[date] = value;
            }

            public bool TryGet(DateTime date, out T value) { return values.TryGetValue(date, out value); }

            public string DayAt(short index) { return order[index].ToString("yyyy-MM-dd"); }

            public T ValueAt(short index) { return values[order[index]]; }
        }

        /// <summary>The control's one connection point, for _DCalendarEvents.</summary>
        private sealed class EventConnectionPoint : IConnectionPoint
        {
            private readonly Dictionary<int, _DCalendarEvents> sinks = new Dictionary<int, _DCalendarEvents>();
            private int lastCookie;

            public List<_DCalendarEvents> Sinks() { return new List<_DCalendarEvents>(sinks.Values); }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                // The sink is cast directly, so one lacking _DCalendarEvents throws
                // InvalidCastException here. IConnectionPoint.Advise is specified to fail with
                // CONNECT_E_CANNOTCONNECT instead.
                sinks.Add(pdwCookie, (_DCalendarEvents)pUnkSink);
            }

            /// <summary>
            /// An unknown cookie is silently ignored here, where IConnectionPoint.Unadvise reports
            /// CONNECT_E_NOCONNECTION.
            /// </summary>
            public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

            /// <summary>
            /// These three members throw here. By the IConnectionPoint contract they return the
            /// _DCalendarEvents IID, the owning container and an enumerator of the current
            /// connections.
            /// </summary>
            public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
        }
    }
}
