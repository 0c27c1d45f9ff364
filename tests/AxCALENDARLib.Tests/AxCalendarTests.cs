/*
 * Checks AxCalendar end to end against a CalendarControl. Each test builds a fresh wrapper and
 * control, joins them through ActiveXSite, shows February 2024 and disposes of both afterwards.
 * Property tests compare the wrapper's view with the control's stored state. Event tests call the
 * control's Click, DoubleClick, RightClick and Activate, which raise events back into handlers on
 * the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxCALENDARLib;
using CalendarOcx;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AxCALENDARLib.Tests
{
    /// <summary>Every test drives a real AxCalendar joined to the stand-in control, as the example does.</summary>
    public class AxCalendarTests : IDisposable
    {
        private readonly AxCalendar calendar = new AxCalendar();
        private readonly CalendarControl ocx = new CalendarControl();
        private readonly ActiveXSite site;

        public AxCalendarTests()
        {
            // The site is created first, since the wrapper's members throw while no control is
            // attached, as the last test shows.
            site = new ActiveXSite(calendar, ocx);
            // February 2024 is a leap month, so the tests that use day 29 find it valid.
            calendar.Year = 2024;
            calendar.Month = 2;
        }

        public void Dispose()
        {
            site.Dispose();
            calendar.Dispose();
        }

        [Fact]
        public void ShownDateIsReadAndWrittenThroughTheControl()
        {
            calendar.Day = 29;

            Assert.Equal(new short[] { 2024, 2, 29 }, new[] { calendar.Year, calendar.Month, calendar.Day });
            Assert.Equal(new short[] { 2024, 2, 29 }, new[] { ocx.Year, ocx.Month, ocx.Day });
        }

        [Fact]
        public void LookPassesFontsSwitchesAndOleColours()
        {
            calendar.DayTextFont = "Arial";
            calendar.MonthYearSwap = true;
            calendar.DayColor = Color.Red;
            // This is blue at alpha 128. The alpha is lost on the way to the control, which stores
            // 0x00FF0000, so it reads back as opaque blue.
            calendar.CtlBackColor = Color.FromArgb(128, 0, 0, 255);

            Assert.Equal("Arial", calendar.DayTextFont);
            Assert.True(calendar.MonthYearSwap);
            Assert.Equal(0x000000FFu, ocx.DayColor);
            Assert.Equal(Color.Red.ToArgb(), calendar.DayColor.ToArgb());
            Assert.Equal(0x00FF0000u, ocx.BackColor);
            Assert.Equal(Color.Blue.ToArgb(), calendar.CtlBackColor.ToArgb());
        }

        [Fact]
        public void LicenseKeyPassesThroughUnchanged()
        {
            calendar.LicenseKey = "ABC-123";

            Assert.Equal("ABC-123", ocx.LicenseKey);
            Assert.Equal("ABC-123", calendar.LicenseKey);
        }

        [Fact]
        public void HighlightedDaysAreCountedFoundAndReadAsColours()
        {
            // Colours go in as raw OLE_COLOR values. 0x0000FF has red in the low byte and reads
            // back as Color.Red.
            Assert.True(calendar.SetHighLightDay(2024, 2, 29, 0x0000FF));
            Assert.True(calendar.SetHighLightDay(2024, 3, 1, 0x00FF00));

            Assert.Equal(2, calendar.GetHighLightDayCount());
            // Index 1 is the second date set. Dates are kept in the order they were first set and
            // returned as yyyy-MM-dd text.
            Assert.Equal("2024-03-01", calendar.FindHighLightDay(1));
            Assert.Equal(Color.Lime.ToArgb(), calendar.FindHighLightDayColor(1).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), calendar.GetHighLightDay(2024, 2, 29).ToArgb());
        }

        [Fact]
        public void HighlightRulesRejectMissingDatesAndReplaceRepeats()
        {
            // 2023 is not a leap year, so 29 February is refused and nothing is counted.
            Assert.False(calendar.SetHighLightDay(2023, 2, 29, 0x0000FF));
            Assert.Equal(0, calendar.GetHighLightDayCount());

            calendar.SetHighLightDay(2024, 2, 1, 0x0000FF);
            // Setting a date again replaces its colour without adding an entry. 0xFF0000 has blue
            // in the high byte and reads as Color.Blue.
            calendar.SetHighLightDay(2024, 2, 1, 0xFF0000);

            Assert.Equal(1, calendar.GetHighLightDayCount());
            Assert.Equal(Color.Blue.ToArgb(), calendar.GetHighLightDay(2024, 2, 1).ToArgb());
        }

        [Fact]
        public void DayTextsAreSetOnTheShownMonthAndWalkedByIndex()
        {
            string unicode = "Ünïcode";
            // SetText takes only a day, so both texts land in the shown month, February 2024.
            calendar.SetText(3, "Dentist");
            calendar.SetUnicodeText(4, ref unicode);

            Assert.Equal("Dentist", calendar.GetText(2024, 2, 3));
            Assert.Equal("Ünïcode", calendar.GetText(2024, 2, 4));
            // A day with no text gives an empty string, not null.
            Assert.Equal("", calendar.GetText(2024, 2, 5));
            Assert.Equal(2, calendar.GetTextCount());
            Assert.Equal("2024-02-04", calendar.FindTextDay(1));
            Assert.Equal("Ünïcode", calendar.FindText(1));
        }

        [Fact]
        public void CaptionsAreAcceptedOnlyForValidIndexes()
        {
            string monday = "Mo", december = "Dez";

            Assert.True(calendar.SetDayCaptions(0, "So"));
            Assert.True(calendar.SetMonthCaptions(11, "Dez"));
            Assert.True(calendar.SetUnicodeDayCaptions(1, ref monday));
            Assert.True(calendar.SetUnicodeMonthCaptions(11, ref december));
            // 7 and 12 are one past the last index of the seven day captions and the twelve month
            // captions.
            Assert.False(calendar.SetDayCaptions(7, "X"));
            Assert.False(calendar.SetMonthCaptions(12, "X"));
        }

        [Fact]
        public void RedrawPrintAndAboutBoxReachTheControl()
        {
            TextWriter original = Console.Out;
            StringWriter output = new StringWriter();
            // Console output is captured here to collect the control's one-line reports, and the
            // finally restores it even if a call throws.
            Console.SetOut(output);
            try
            {
                calendar.Redraw();
                calendar.Print();
                calendar.AboutBox();
                // Both AboutBox and ShowAboutBox are expected to reach the control's AboutBox, so
                // two AboutBox lines appear.
                calendar.ShowAboutBox();
            }
            finally
            {
                Console.SetOut(original);
            }

            Assert.Equal(
                new[] { "Redraw: 2/2024", "PrintCalendar: 2/2024", "AboutBox: 2/2024", "AboutBox: 2/2024", "" },
                output.ToString().Replace("CalendarControl.", "").Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }

        [Fact]
        public void DayClickReachesHandlersAndUnicodeEditsGoBackToTheControl()
        {
            calendar.SetText(10, "Party");
            object sender = null;
            _DCalendarEvents_OnDayClickEvent click = null;
            calendar.OnDayClick += (s, e) => { sender = s; click = e; };
            calendar.OnDayClickUnicode += (s, e) => e.strText += "!";

            // The control raises OnDayClick with the stored text, then OnDayClickUnicode with a
            // reference the handler appends "!" to. Because the text changed, the control stores
            // the edit.
            ocx.Click(10);

            Assert.Same(calendar, sender);
            Assert.Equal(new short[] { 2024, 2, 10 }, new[] { click.iYear, click.iMonth, click.iDay });
            // The plain event saw the text before the Unicode handler's edit, so it still reads
            // "Party".
            Assert.Equal("Party", click.strText);
            Assert.Equal("Party!", calendar.GetText(2024, 2, 10));
            // A click also makes the clicked day the shown Day.
            Assert.Equal(10, calendar.Day);
        }

        [Fact]
        public void EachEventReachesOnlyItsOwnHandlersUntilRemoved()
        {
            List<string> seen = new List<string>();
            _DCalendarEvents_OnDayDblClickEventHandler dbl = (s, e) => seen.Add("dbl " + e.iDay);
            calendar.OnDayClick += (s, e) => seen.Add("click");
            calendar.OnDayDblClick += dbl;
            calendar.OnDayDblClickUnicode += (s, e) => e.strText = "edited";
            calendar.OnRightClick += (s, e) => seen.Add("right " + e.iDay);
            calendar.Activate += (s, e) => seen.Add("activate");

            ocx.DoubleClick(5);
            ocx.RightClick(6);
            ocx.Activate();
            // Once dbl is removed, DoubleClick(7) adds nothing to the list.
            calendar.OnDayDblClick -= dbl;
            ocx.DoubleClick(7);
            // 30 February does not exist, so no event is raised and "click" never appears.
            ocx.Click(30);

            Assert.Equal(new[] { "dbl 5", "right 6", "activate" }, seen);
            // The edit made by the OnDayDblClickUnicode handler is kept for day 5.
            Assert.Equal("edited", calendar.GetText(2024, 2, 5));
        }

        [Fact]
        public void MembersThrowWhileNoControlIsAttached()
        {
            using (AxCalendar detached = new AxCalendar())
            {
                // With no control attached, AxHost raises InvalidActiveXStateException for a
                // property read and a method call alike.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.Month);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => detached.Redraw());
            }
        }
    }
}
