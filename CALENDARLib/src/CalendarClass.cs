/*
 * Gives .NET code a typed way into the calendar ActiveX control. The Calendar interface lets "new
 * Calendar()" build a CalendarClass, whose members have no C# bodies: the runtime supplies them
 * and forwards each call to the control's object, naming the member by its DispId. Handlers added
 * through _DCalendarEvents_Event reach the explicit event accessors of
 * _DCalendarEvents_EventProvider, which pass them on to its add_ and remove_ methods. Its
 * finalizer later unadvises whatever sinks remain. m_ConnectionPoint and m_aEventSinkHelpers are
 * the state that adding, removing and that cleanup share. Warning 1591 (no XML documentation on a
 * public member) is off from here to the file's end.
 */
#pragma warning disable 1591

namespace CALENDARLib
{
    /// <summary>
    /// The coclass interface: "new Calendar()" creates CalendarClass through CoClass, and the
    /// object offers both the control's members and its events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FA0EDD73-AECE-43FF-8396-6E6CDB7F2716")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CalendarClass))]
    public interface Calendar : _DCalendar, _DCalendarEvents_Event
    {
    }


    /// <summary>
    /// The events of _DCalendarEvents as .NET events. ComEventInterface joins this interface to
    /// _DCalendarEvents_EventProvider, which the runtime creates for the coclass on the first add.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DCalendarEvents), typeof(_DCalendarEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DCalendarEvents_Event
    {
        /// <summary>
        /// _DCalendarEvents_EventProvider implements each of these events with explicit accessors.
        /// Adding a handler through the Calendar interface therefore runs that provider's add_
        /// method for the same event, and removing one runs its remove_ method.
        /// </summary>
        event _DCalendarEvents_OnDayClickEventHandler OnDayClick;

        event _DCalendarEvents_OnDayDblClickEventHandler OnDayDblClick;

        event _DCalendarEvents_ActivateEventHandler Activate;

        event _DCalendarEvents_OnRightClickEventHandler OnRightClick;

        /// <summary>
        /// In _DCalendarEvents the Unicode click events carry the day's text by reference, so a
        /// handler can change it. The tests read such an edit back with GetText.
        /// </summary>
        event _DCalendarEvents_OnDayClickUnicodeEventHandler OnDayClickUnicode;

        event _DCalendarEvents_OnDayDblClickUnicodeEventHandler OnDayDblClickUnicode;
    }


    public partial class CalendarClass
    {
        /// <summary>
        /// Month, like every member of CalendarClass, is virtual extern with no C# body. Its get
        /// and set share DispId 1, the number dispatch calls use to find the member. A name can
        /// change freely, but the number must stay equal to the control's own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern short Month
        {
            // InternalCall with MethodCodeType.Runtime makes the runtime provide this accessor's
            // code. PreserveSig keeps the signature as written, so no HRESULT result is hidden
            // behind it and turned into an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            // Nothing here checks the month. Any short, 0 or 13 included, is handed on exactly as
            // given.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// Year is a 16-bit short, so years up to 32767 fit. The tests write 2024 and read the same
        /// value back from both the wrapper and the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern short Year
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// Font settings are plain strings, not Font objects. The MarshalAs attributes below carry
        /// them across as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string MonthYearFont
        {
            // On a get, the interop marshaller turns the control's returned BSTR into a managed
            // string.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // On a set, the managed string is passed to the control as a BSTR, a length-prefixed
            // string of UTF-16 characters.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern string DayFont
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ComAliasName marks this uint as stdole's OLE_COLOR, laid out as 0x00BBGGRR with red in
        /// the low byte. The tests set Color.Red on AxCalendar and find 0x000000FF in the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint DayColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint MonthYearBackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint DayTextColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// The tests set DayTextFont to "Arial" through AxCalendar and read the same name back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern string DayTextFont
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint DayCaptionBackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern string DayCaptionFont
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint DayCaptionForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// The tests reach BackColor through AxCalendar.CtlBackColor. Color.FromArgb(128, 0, 0,
        /// 255) arrives as 0x00FF0000, because OLE_COLOR has no alpha byte, and reads back as
        /// opaque blue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint BackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern bool ShowYear
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern bool ShowMonth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// LicenseKey is a BSTR like the fonts. The tests show "ABC-123" reaching the control and
        /// coming back unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern string LicenseKey
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// MonthYearForeColor has DispId 16, far from MonthYearBackColor's 6. The numbers here do
        /// not pair related settings, so each one must be checked on its own against the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint MonthYearForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// DayTextFontSize is a short, not a float, so only whole sizes can be given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern short DayTextFontSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// Day sits at DispId 18, away from Month's 1 and Year's 2. In the tests Day 29 is written
        /// after Year 2024 and Month 2, and all three then read back together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern short Day
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// MonthYearSwap holds the highest DispId, 19, and is a plain bool. The tests set it true
        /// and read true back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern bool MonthYearSwap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// These DispIds start again at 1 because they number the members of _DCalendarEvents, an
        /// interface separate from the properties. OnDayClick and Month can therefore both hold 1
        /// without clashing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern event _DCalendarEvents_OnDayClickEventHandler OnDayClick;

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern event _DCalendarEvents_OnDayDblClickEventHandler OnDayDblClick;

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern event _DCalendarEvents_ActivateEventHandler Activate;

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern event _DCalendarEvents_OnRightClickEventHandler OnRightClick;

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern event _DCalendarEvents_OnDayClickUnicodeEventHandler OnDayClickUnicode;

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern event _DCalendarEvents_OnDayDblClickUnicodeEventHandler OnDayDblClickUnicode;
    }


    internal sealed partial class _DCalendarEvents_EventProvider
    {
        /// <summary>
        /// Being an explicit implementation, this event is reachable only through
        /// _DCalendarEvents_Event, or Calendar, which extends it. It is never a member of the
        /// provider itself. Each accessor just hands the delegate to add_OnDayClick or
        /// remove_OnDayClick.
        /// </summary>
        event _DCalendarEvents_OnDayClickEventHandler _DCalendarEvents_Event.OnDayClick
        {
            add { this.add_OnDayClick(value); }
            remove { this.remove_OnDayClick(value); }
        }

        event _DCalendarEvents_OnDayDblClickEventHandler _DCalendarEvents_Event.OnDayDblClick
        {
            add { this.add_OnDayDblClick(value); }
            remove { this.remove_OnDayDblClick(value); }
        }

        event _DCalendarEvents_ActivateEventHandler _DCalendarEvents_Event.Activate
        {
            add { this.add_Activate(value); }
            remove { this.remove_Activate(value); }
        }

        event _DCalendarEvents_OnRightClickEventHandler _DCalendarEvents_Event.OnRightClick
        {
            add { this.add_OnRightClick(value); }
            remove { this.remove_OnRightClick(value); }
        }

        event _DCalendarEvents_OnDayClickUnicodeEventHandler _DCalendarEvents_Event.OnDayClickUnicode
        {
            add { this.add_OnDayClickUnicode(value); }
            remove { this.remove_OnDayClickUnicode(value); }
        }

        event _DCalendarEvents_OnDayDblClickUnicodeEventHandler _DCalendarEvents_Event.OnDayDblClickUnicode
        {
            add { this.add_OnDayDblClickUnicode(value); }
            remove { this.remove_OnDayDblClickUnicode(value); }
        }

        /// <summary>
        /// Runs on the finalizer thread once nothing references the provider any more. Sinks whose
        /// handlers were never removed still get unadvised here.
        /// </summary>
        ~_DCalendarEvents_EventProvider()
        {
            this.ReleaseEventSinks();
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, under the same
        /// lock as add and remove. A failure here is swallowed, as in AxCalendar.DetachSink.
        /// </summary>
        private void ReleaseEventSinks()
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                // m_ConnectionPoint is null while no connection point has been obtained. In that
                // case there is no sink to unadvise and nothing to release, and only the lock is
                // taken and dropped.
                if ((this.m_ConnectionPoint != null))
                {
                    // Each sink helper keeps the cookie that Advise returned for it. Unadvise
                    // finds the connection to cut by that cookie, not by the sink object.
                    foreach (_DCalendarEvents_SinkHelper eventSinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    // The reference on the connection point is dropped only after the loop, so no
                    // Unadvise runs on an object already released.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Enter sits inside the try and Exit in the finally. The monitor on the provider
                // is therefore let go even when Unadvise or ReleaseComObject throws and the empty
                // catch swallows it.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
#pragma warning restore 1591
