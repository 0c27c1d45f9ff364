using System;
using System.Drawing;
using AxCALENDARLib;
using CalendarOcx;

// Puts a calendar in May 2027, marks two days and a text, and clicks the marked day through the
// stand-in control. No form is shown: Mono's AxHost cannot create a window off Windows.
internal static class Program
{
    private static void Main()
    {
        using (AxCalendar calendar = new AxCalendar())
        {
            CalendarControl ocx = new CalendarControl();
            using (new ActiveXSite(calendar, ocx))
            {
                calendar.Year = 2027;
                calendar.Month = 5;
                calendar.SetHighLightDay(2027, 5, 14, (uint)ColorTranslator.ToOle(Color.Red));
                calendar.SetHighLightDay(2027, 5, 21, (uint)ColorTranslator.ToOle(Color.Blue));
                calendar.SetText(14, "Team lunch");
                calendar.OnDayClick += (sender, e) =>
                    Console.WriteLine("Clicked {0:D4}-{1:D2}-{2:D2}: {3}", e.iYear, e.iMonth, e.iDay, e.strText);

                ocx.Click(14);

                short count = calendar.GetHighLightDayCount();
                Console.WriteLine("Highlighted days: {0}", count);
                for (short i = 0; i < count; i++)
                {
                    Console.WriteLine("  {0} {1}", calendar.FindHighLightDay(i), calendar.FindHighLightDayColor(i));
                }
            }
        }
    }
}
