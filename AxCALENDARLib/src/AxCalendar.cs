/*
 * Hosts a COM calendar control in Windows Forms through AxHost and exposes its properties, methods
 * and events as typed .NET members. AttachInterfaces caches the control's COM interface in ocx,
 * CreateSink connects an event multicaster to the control's event connection point, and DetachSink
 * disconnects it again. Every property and method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null, so none can be used before the control is
 * attached. Colours cross the COM boundary as UInt32 OLE values and are translated by two private
 * helpers. Each event keeps its own delegate field, updated without locks and invoked by an
 * internal Raise method, and warnings for missing XML docs are switched off until the end of the
 * file.
 */
#pragma warning disable 1591

namespace AxCALENDARLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;

    /// <summary>
    ///AxHost class for Calendar
    ///</summary>
    /// <remarks>
    ///Supported by the OCX.
    ///</remarks>
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{36177545-c70b-4b91-ad70-935f19737bf2}")]
    [System.ComponentModel.DefaultEvent("OnDayClick")]
    public class AxCalendar : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// COM interface of the hosted control, and the one condition every member below checks. It
        /// is set only in AttachInterfaces; if the cast there throws, the exception is swallowed
        /// and the field keeps its previous value, which is null on a fresh control.
        /// </summary>
        private CALENDARLib._DCalendar ocx;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it is built with a reference
        /// to this control.
        /// </summary>
        private AxCalendarEventMulticaster eventMulticaster;

        /// <summary>
        /// Link between the sink and the control's event source, used by DetachSink to disconnect.
        /// If its constructor threw in CreateSink, the field is left unassigned by that call and a
        /// later Disconnect fails inside DetachSink's catch.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Multicast delegate behind OnDayClick; null means no subscribers. The accessors only ever
		/// replace it with a new delegate and never change one in place, so each read sees a
		/// complete invocation list.
		/// </summary>
		private _DCalendarEvents_OnDayClickEventHandler onDayClickHandlers;

		/// <summary>
		/// Delegate list for OnDayDblClick, kept the same way as onDayClickHandlers.
		/// </summary>
		private _DCalendarEvents_OnDayDblClickEventHandler onDayDblClickHandlers;

		/// <summary>
		/// Delegate list for Activate; it uses the plain EventHandler, so subscribers get EventArgs
		/// rather than a control-specific event object.
		/// </summary>
		private EventHandler activateHandlers;

		/// <summary>
		/// Delegate list for OnRightClick, replaced only by the compare-and-swap loops in its
		/// accessors.
		/// </summary>
		private _DCalendarEvents_OnRightClickEventHandler onRightClickHandlers;

		/// <summary>
		/// Delegate list for OnDayClickUnicode, kept the same way as the other handler fields.
		/// </summary>
		private _DCalendarEvents_OnDayClickUnicodeEventHandler onDayClickUnicodeHandlers;

		/// <summary>
		/// Delegate list for OnDayDblClickUnicode, kept the same way as the other handler fields.
		/// </summary>
		private _DCalendarEvents_OnDayDblClickUnicodeEventHandler onDayDblClickUnicodeHandlers;
		
		#region Constructor
        
		/// <summary>
        /// AxCalendar Constructor
        /// </summary>
        /// <remarks>
        /// Supported by the OCX. Calls the AxHost constructor.
        /// </remarks>
		public AxCalendar() : 
				base("36177545-c70b-4b91-ad70-935f19737bf2")
		{
			// Registers AboutBox with AxHost so its About command calls into the control; AboutBox
			// itself throws if ocx is not yet attached.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		#endregion 

		#region Properties

        /// <summary>
        /// Property Month (based on CALENDARLib._DCalendar.Month).
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
		public virtual System.Int16 Month
		{
			get 
            {
                // The guard names the member and marks a PropertyGet, so the exception tells the
                // caller which access failed before the control was attached; every member below
                // repeats this check with its own name and kind.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertyGet);
                }
     
                // The Int16 comes straight from the control with no range check here; what counts
                // as a valid month is decided by the control.
                return this.ocx.Month;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is forwarded unchanged, so any rejection or COM error comes from the
                // control itself.
                this.ocx.Month = value;
			}
		}
        /// <summary>
        /// Hidden stops the Windows Forms designer from writing an assignment for Year into
        /// generated code, as for every property in this class, so these values have to be set at
        /// run time.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]

        [DispId(2)]
        public virtual System.Int16 Year
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertyGet);
                }
     
                // Returned as the control reports it; no conversion between Int16 and other year
                // forms happens here.
                return this.ocx.Year;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Year = value;
			}
		}

        /// <summary>
        /// The font is carried as a plain string in both directions, not as a Font object; which
        /// strings are accepted is up to the control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
		public virtual System.String MonthYearFont
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonthYearFont;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonthYearFont = value;
			}
		}

        /// <summary>
        /// DayFont uses the same string form as MonthYearFont and is forwarded without parsing.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
		public virtual System.String DayFont
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DayFont;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DayFont = value;
			}
		}

        /// <summary>
        /// ComAliasName records that the COM type is a UInt32 OLE colour although the .NET property
        /// is a Color; the accessors translate between the two.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(5)]
		public virtual System.Drawing.Color DayColor
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }     
                // Worked example: the OLE layout is 0x00BBGGRR, so a stored value of 0x000000FF
                // reads back as a Color with R=255, G=0, B=0.
                return GetColorFromOleColor(ocx.DayColor);
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayColor", AxHost.ActiveXInvokeKind.PropertySet);
                } 
                // Worked example: setting a colour with R=0, G=0, B=255 sends 0x00FF0000 to the
                // control; the alpha channel is not part of the value sent.
                ocx.DayColor = GetOleColorFromColor(value);
			}
		}

        /// <summary>
        /// MonthYearBackColor follows the same Color-to-UInt32 translation as DayColor.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        [ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color MonthYearBackColor
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }     
                return GetColorFromOleColor(ocx.MonthYearBackColor);
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                } 
                ocx.MonthYearBackColor = GetOleColorFromColor(value);
			}
		}

        /// <summary>
        /// DayTextColor follows the same translation; the getter and setter both go through the
        /// private helpers below.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        [ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color DayTextColor
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayTextColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }     
                return GetColorFromOleColor(ocx.DayTextColor);
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayTextColor", AxHost.ActiveXInvokeKind.PropertySet);
                } 
                ocx.DayTextColor = GetOleColorFromColor(value);
			}
		}

        /// <summary>
        /// DayTextFont is a string passed through as is, like the other font properties.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
		public virtual System.String DayTextFont
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayTextFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DayTextFont;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayTextFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DayTextFont = value;
			}
		}

        /// <summary>
        /// DayCaptionBackColor follows the same OLE colour translation as DayColor.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        [DispId(9)]
		public virtual System.Drawing.Color DayCaptionBackColor
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayCaptionBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }     
                return GetColorFromOleColor(ocx.DayCaptionBackColor);
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayCaptionBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                } 
                ocx.DayCaptionBackColor = GetOleColorFromColor(value);
			}
		}

        /// <summary>
        /// DayCaptionFont is a string passed through as is.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
		public virtual System.String DayCaptionFont
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayCaptionFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DayCaptionFont;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayCaptionFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DayCaptionFont = value;
			}
		}

        /// <summary>
        /// DayCaptionForeColor follows the same OLE colour translation as DayColor.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        [ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color DayCaptionForeColor
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayCaptionForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }     
                return GetColorFromOleColor(ocx.DayCaptionForeColor);
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayCaptionForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                } 
                ocx.DayCaptionForeColor = GetOleColorFromColor(value);
			}
		}

        /// <summary>
        /// Maps to the control's own BackColor; the distinct name keeps it apart from the BackColor
        /// that AxHost inherits from Control, which is a different property of the host window.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        [ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color CtlBackColor
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }     
                // Reads the COM control's BackColor, not the inherited Control.BackColor.
                return GetColorFromOleColor(ocx.BackColor);
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                } 
                ocx.BackColor = GetOleColorFromColor(value);
			}
		}

        /// <summary>
        /// ShowYear is a Boolean forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
		public virtual System.Boolean ShowYear
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowYear", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowYear;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowYear", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowYear = value;
			}
		}

        /// <summary>
        /// ShowMonth is a Boolean forwarded unchanged in both directions.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
		public virtual System.Boolean ShowMonth
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMonth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMonth;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowMonth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMonth = value;
			}
		}

        /// <summary>
        /// The key is passed through as a string; nothing in this class stores or checks it.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
		public virtual System.String LicenseKey
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LicenseKey;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LicenseKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LicenseKey = value;
			}
		}

        /// <summary>
        /// MonthYearForeColor follows the same OLE colour translation as DayColor.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
        [ComAliasName("System.UInt32")]
		public virtual System.Drawing.Color MonthYearForeColor
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }     
                return GetColorFromOleColor(ocx.MonthYearForeColor);
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                } 
                ocx.MonthYearForeColor = GetOleColorFromColor(value);
			}
		}

        /// <summary>
        /// The size is an Int16 handed over without unit conversion; its meaning is the control's.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(17)]
		public virtual System.Int16 DayTextFontSize
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayTextFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DayTextFontSize;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DayTextFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DayTextFontSize = value;
			}
		}

        /// <summary>
        /// Day is forwarded like Month and Year; together they are three separate Int16 properties
        /// with no combined date setter here.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
		public virtual System.Int16 Day
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertyGet);
                }
     
                return this.ocx.Day;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Day = value;
			}
		}

        /// <summary>
        /// MonthYearSwap is a Boolean forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(
            DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
		public virtual System.Boolean MonthYearSwap
		{
			get 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearSwap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonthYearSwap;
			}
			set 
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MonthYearSwap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonthYearSwap = value;
			}
		}

		#endregion

		#region Events

		/// <summary>
        /// This is an event which will be raised by the AxCalendar instance associated with
        /// this event.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public event _DCalendarEvents_OnDayClickEventHandler OnDayClick
		{
			// Lock-free subscribe: read the field, build a combined delegate, and publish it only
			// if the field still holds what was read; otherwise retry from the value
			// CompareExchange handed back.
			add
            {
				_DCalendarEvents_OnDayClickEventHandler current = onDayClickHandlers;
                _DCalendarEvents_OnDayClickEventHandler expected;
                // Worked example: the field holds A and two threads add B and C at once; one swap
                // publishes A+B, the other gets A+B back instead of A, loops, and publishes A+B+C,
                // so neither handler is lost.
                do
                {
                    // The loop test casts both sides to object so it compares references; the
                    // delegate equality operator would treat two distinct lists with the same
                    // targets as equal.
                    expected = current;
                    // Combine with a null expected returns value itself, so the first subscriber
                    // becomes the whole list.
                    _DCalendarEvents_OnDayClickEventHandler updated = (_DCalendarEvents_OnDayClickEventHandler)System.Delegate.Combine(expected, value);
                    // CompareExchange returns the field's previous value; only when that equals
                    // expected did the swap take effect.
                    current = Interlocked.CompareExchange(ref onDayClickHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }

			// Unsubscribe uses the same retry loop, with Remove in place of Combine.
			remove
            {
				_DCalendarEvents_OnDayClickEventHandler current = onDayClickHandlers;
                _DCalendarEvents_OnDayClickEventHandler expected;
                do
                {
                    expected = current;
                    // Remove drops the last occurrence of value's list; removing a handler that
                    // was never added leaves the list as it was, and removing the only one yields
                    // null.
                    _DCalendarEvents_OnDayClickEventHandler updated = (_DCalendarEvents_OnDayClickEventHandler)System.Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref onDayClickHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }
		}

		/// <summary>
        /// This is an event which will be raised by the AxCalendar instance associated with
        /// this event.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public event _DCalendarEvents_OnDayDblClickEventHandler OnDayDblClick
		{
			// Same compare-and-swap subscription as OnDayClick, on onDayDblClickHandlers.
			add
            {
				_DCalendarEvents_OnDayDblClickEventHandler current = onDayDblClickHandlers;
                _DCalendarEvents_OnDayDblClickEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnDayDblClickEventHandler updated = (_DCalendarEvents_OnDayDblClickEventHandler)System.Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange(ref onDayDblClickHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }

			// Same retry loop as the other remove accessors.
			remove
            {
				_DCalendarEvents_OnDayDblClickEventHandler current = onDayDblClickHandlers;
                _DCalendarEvents_OnDayDblClickEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnDayDblClickEventHandler updated = (_DCalendarEvents_OnDayDblClickEventHandler)System.Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref onDayDblClickHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }
		}

		/// <summary>
        /// This is an event which will be raised by the AxCalendar instance associated with
        /// this event.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public event EventHandler Activate
		{
			// Same compare-and-swap subscription, on activateHandlers.
			add
            {
				EventHandler current = activateHandlers;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange(ref activateHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }

			// Same retry loop as the other remove accessors.
			remove
            {
				EventHandler current = activateHandlers;
                EventHandler expected;
                do
                {
                    expected = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref activateHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }
		}

		/// <summary>
        /// This is an event which will be raised by the AxCalendar instance associated with
        /// this event.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public event _DCalendarEvents_OnRightClickEventHandler OnRightClick
		{
			// Same compare-and-swap subscription, on onRightClickHandlers.
			add
            {
				_DCalendarEvents_OnRightClickEventHandler current = onRightClickHandlers;
                _DCalendarEvents_OnRightClickEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnRightClickEventHandler updated = (_DCalendarEvents_OnRightClickEventHandler)System.Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange(ref onRightClickHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }

			// Same retry loop as the other remove accessors.
			remove
            {
				_DCalendarEvents_OnRightClickEventHandler current = onRightClickHandlers;
                _DCalendarEvents_OnRightClickEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnRightClickEventHandler updated = (_DCalendarEvents_OnRightClickEventHandler)System.Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref onRightClickHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }
		}

		/// <summary>
        /// This is an event which will be raised by the AxCalendar instance associated with
        /// this event.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public event _DCalendarEvents_OnDayClickUnicodeEventHandler OnDayClickUnicode
		{
			// Same compare-and-swap subscription, on onDayClickUnicodeHandlers.
			add
            {
				_DCalendarEvents_OnDayClickUnicodeEventHandler current = onDayClickUnicodeHandlers;
                _DCalendarEvents_OnDayClickUnicodeEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnDayClickUnicodeEventHandler updated = (_DCalendarEvents_OnDayClickUnicodeEventHandler)System.Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange(ref onDayClickUnicodeHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }

			// Same retry loop as the other remove accessors.
			remove
            {
				_DCalendarEvents_OnDayClickUnicodeEventHandler current = onDayClickUnicodeHandlers;
                _DCalendarEvents_OnDayClickUnicodeEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnDayClickUnicodeEventHandler updated = (_DCalendarEvents_OnDayClickUnicodeEventHandler)System.Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref onDayClickUnicodeHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }
		}

		/// <summary>
        /// This is an event which will be raised by the AxCalendar instance associated with
        /// this event.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public event _DCalendarEvents_OnDayDblClickUnicodeEventHandler OnDayDblClickUnicode
		{
			// Same compare-and-swap subscription, on onDayDblClickUnicodeHandlers.
			add
            {
				_DCalendarEvents_OnDayDblClickUnicodeEventHandler current = onDayDblClickUnicodeHandlers;
                _DCalendarEvents_OnDayDblClickUnicodeEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnDayDblClickUnicodeEventHandler updated = (_DCalendarEvents_OnDayDblClickUnicodeEventHandler)System.Delegate.Combine(expected, value);
                    current = Interlocked.CompareExchange(ref onDayDblClickUnicodeHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }

			// Same retry loop as the other remove accessors.
			remove
            {
				_DCalendarEvents_OnDayDblClickUnicodeEventHandler current = onDayDblClickUnicodeHandlers;
                _DCalendarEvents_OnDayDblClickUnicodeEventHandler expected;
                do
                {
                    expected = current;
                    _DCalendarEvents_OnDayDblClickUnicodeEventHandler updated = (_DCalendarEvents_OnDayDblClickUnicodeEventHandler)System.Delegate.Remove(expected, value);
                    current = Interlocked.CompareExchange(ref onDayDblClickUnicodeHandlers, updated, expected);
                }
                while (((object)current != (object)expected));
            }
		}
		#endregion
		
		#region Methods
		/// <summary>
        /// Method SetHighLightDay.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Boolean SetHighLightDay(System.Int16 iYear, System.Int16 iMonth, System.Int16 iDay, System.UInt32 clrHighLight)
		{
            // MethodInvoke in the exception marks a method call rather than a property access.
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetHighLightDay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// The colour goes in as a raw OLE UInt32, unlike the Color-typed getters; a caller
			// holding a Color passes (uint)ColorTranslator.ToOle(c), which is 255 for R=255, G=0,
			// B=0. The control's Boolean result is returned unchanged.
			return this.ocx.SetHighLightDay(iYear, iMonth, iDay, clrHighLight);
		}
		/// <summary>
        /// Method SetDayCaptions.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Boolean SetDayCaptions(System.Int16 iIndex, System.String strCaption)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDayCaptions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// The index and its valid range are defined by the control; its Boolean result is
			// returned as is.
			return this.ocx.SetDayCaptions(iIndex, strCaption);
		}
		/// <summary>
        /// Method SetMonthCaptions.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Boolean SetMonthCaptions(System.Int16 iIndex, System.String strCaption)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetMonthCaptions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Same shape as SetDayCaptions, for month captions.
			return this.ocx.SetMonthCaptions(iIndex, strCaption);
		}
		/// <summary>
        /// Method SetText.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual void SetText(System.Int16 iDay, System.String strText)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Only a day number is passed here, while GetText asks by full year, month and day.
			this.ocx.SetText(iDay, strText);
		}
		/// <summary>
        /// Method GetText.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.String GetText(System.Int16 iYear, System.Int16 iMonth, System.Int16 iDay)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Looks the text up by full date and returns the control's string unchanged.
			return this.ocx.GetText(iYear, iMonth, iDay);
		}
		/// <summary>
        /// Method GetHighLightDay.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Drawing.Color GetHighLightDay(System.Int16 iYear, System.Int16 iMonth, System.Int16 iDay)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetHighLightDay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// The OLE colour from the control is translated to a Color, so a day set with
			// SetHighLightDay and 255 reads back with R=255, G=0, B=0.
			return GetColorFromOleColor(this.ocx.GetHighLightDay(iYear, iMonth, iDay));
		}
		/// <summary>
        /// Method GetHighLightDayCount.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Int16 GetHighLightDayCount()
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetHighLightDayCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// The count pairs with the index-based FindHighLightDay and FindHighLightDayColor
			// below.
			return this.ocx.GetHighLightDayCount();
		}
		/// <summary>
        /// Method FindHighLightDay.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.String FindHighLightDay(System.Int16 iIndex)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindHighLightDay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Returns the control's string for that entry unchanged.
			return this.ocx.FindHighLightDay(iIndex);
		}
		/// <summary>
        /// Method FindHighLightDayColor.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Drawing.Color FindHighLightDayColor(System.Int16 iIndex)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindHighLightDayColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Same colour translation as GetHighLightDay, looked up by index instead of date.
			return GetColorFromOleColor(this.ocx.FindHighLightDayColor(iIndex));
		}
		/// <summary>
        /// Method GetTextCount.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Int16 GetTextCount()
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTextCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// The count pairs with the index-based FindTextDay and FindText below.
			return this.ocx.GetTextCount();
		}
		/// <summary>
        /// Method FindTextDay.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.String FindTextDay(System.Int16 iIndex)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindTextDay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Returns the control's string for the entry's day unchanged.
			return this.ocx.FindTextDay(iIndex);
		}
		/// <summary>
        /// Method FindText.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.String FindText(System.Int16 iIndex)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Returns the control's stored text for the entry unchanged.
			return this.ocx.FindText(iIndex);
		}
		/// <summary>
        /// Method Redraw.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual void Redraw()
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Redraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Asks the control to repaint itself.
			this.ocx.Redraw();
		}
		/// <summary>
        /// Method Print.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual void Print()
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Exposed as Print but calls the control's PrintCalendar; the .NET name and the COM
			// name differ.
			this.ocx.PrintCalendar();
		}
		/// <summary>
        /// Method SetUnicodeDayCaptions.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Boolean SetUnicodeDayCaptions(System.Int16 iIndex, ref System.String strCaption)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetUnicodeDayCaptions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// The caption is passed by reference, so the control may write a different string back
			// into the caller's variable.
			return this.ocx.SetUnicodeDayCaptions(iIndex, ref strCaption);
		}
		/// <summary>
        /// Method SetUnicodeMonthCaptions.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual System.Boolean SetUnicodeMonthCaptions(System.Int16 iIndex, ref System.String strCaption)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetUnicodeMonthCaptions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Same by-reference passing as SetUnicodeDayCaptions, for month captions.
			return this.ocx.SetUnicodeMonthCaptions(iIndex, ref strCaption);
		}
		/// <summary>
        /// Method SetUnicodeText.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual void SetUnicodeText(System.Int16 iDay, ref System.String strText)
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetUnicodeText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// The text is passed by reference, so the caller's variable may be changed by the
			// control.
			this.ocx.SetUnicodeText(iDay, ref strText);
		}
		/// <summary>
        /// Method AboutBox.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		public virtual void AboutBox()
		{
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			// Reached through the delegate registered in the constructor as well as by direct
			// calls.
			this.ocx.AboutBox();
		}
		#endregion
		
		#region AxHost overrides
        /// <summary>
        /// Creates the connection point, attaches the event handler sink to the connection point
        /// and passes the event multicaster to the control.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		protected override void CreateSink()
		{
            // Any exception is absorbed, so a failed connection leaves events undelivered while
            // properties and methods keep working, since they depend only on ocx.
            try
            {
                // The multicaster is built first because the cookie needs it as the sink; if the
                // cookie constructor then throws, the multicaster stays assigned but unconnected.
                this.eventMulticaster =
                    new AxCalendarEventMulticaster(this);
                // The cookie finds the connection point for the _DCalendarEvents interface on ocx
                // and attaches the multicaster to it; with ocx null, this constructor throws and
                // the catch hides it.
                this.cookie =
                    new AxHost.ConnectionPointCookie(this.ocx,
                                                     this.eventMulticaster,
                                                     typeof(CALENDARLib._DCalendarEvents));
            }
            catch (System.Exception)
            {
            }
		}
		
        /// <summary>
        /// Destroys the connection point between event handler sink and the connection point,
        /// and frees the sink.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		protected override void DetachSink()
		{
            try
            {
                // Disconnects the sink; a null cookie or a failing disconnect raises an exception
                // that the catch absorbs, so detaching never throws to the caller.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
		}
		
		 
		/// <summary>
        /// Attaches the Ocx COM object to the containing ActiveX object.
        /// </summary>
        /// <remarks>
        /// Supported by the OCX.
        /// </remarks>
		protected override void AttachInterfaces()
		{
            try
            {
                // GetOcx returns the underlying COM object and the cast asks it for the _DCalendar
                // interface; if either step throws, ocx keeps its previous value and the members
                // keep throwing InvalidActiveXStateException.
                this.ocx = ((CALENDARLib._DCalendar)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
		}

		/// <summary>
		/// Converts an OLE colour to a Color. These hide AxHost's helpers of the same names, which
		/// Mono leaves unimplemented.
		/// </summary>
		private static new System.Drawing.Color GetColorFromOleColor(System.UInt32 color)
		{
			// The cast to int keeps the bit pattern in an unchecked context, the C# default;
			// ColorTranslator then reads 0x00BBGGRR, so 0x00FF0000 gives B=255, and values with
			// the high bit set are taken as system colour indexes.
			return System.Drawing.ColorTranslator.FromOle((int)color);
		}

		/// <summary>
		/// Converts a Color to an OLE colour. Alpha is dropped, so a translucent colour reads back
		/// opaque.
		/// </summary>
		private static new System.UInt32 GetOleColorFromColor(System.Drawing.Color color)
		{
			// ToOle returns an int, and the cast keeps its bits; R=255, G=0, B=0 becomes 255,
			// while a system colour comes back with the high bit set and so as a UInt32 above
			// 2^31.
			return (System.UInt32)System.Drawing.ColorTranslator.ToOle(color);
		}
		#endregion
		
		#region Forwarding events from Ocx to the containing AxHost

		/// <summary>Forwards the OnDayClick event to the containing AxHost ActiveX control.</summary>
        internal void RaiseOnOnDayClick(object sender, _DCalendarEvents_OnDayClickEvent e)
        {
			// With no subscribers the event is dropped; otherwise each handler runs in
			// subscription order with sender and e as received, and an exception from a handler
			// propagates to whoever called this method.
			if ((this.onDayClickHandlers != null))
			{
				this.onDayClickHandlers(sender, e);
			}
		}
		/// <summary>Forwards the OnDayDblClick event to the containing AxHost ActiveX control.</summary>
        internal void RaiseOnOnDayDblClick(object sender, _DCalendarEvents_OnDayDblClickEvent e)
        {
			// Same null check and pass-through, for OnDayDblClick.
			if ((this.onDayDblClickHandlers != null))
			{
				this.onDayDblClickHandlers(sender, e);
			}
		}
		/// <summary>Forwards the Activate event to the containing AxHost ActiveX control.</summary>
        internal void RaiseOnActivate(object sender, EventArgs e)
        {
			// Same null check and pass-through, for Activate with plain EventArgs.
			if ((this.activateHandlers != null))
			{
				this.activateHandlers(sender, e);
			}
		}
		/// <summary>Forwards the OnRightClick event to the containing AxHost ActiveX control.</summary>
        internal void RaiseOnOnRightClick(object sender, _DCalendarEvents_OnRightClickEvent e)
        {
			// Same null check and pass-through, for OnRightClick.
			if ((this.onRightClickHandlers != null))
			{
				this.onRightClickHandlers(sender, e);
			}
		}
		/// <summary>Forwards the OnDayClickUnicode event to the containing AxHost ActiveX control.</summary>
        internal void RaiseOnOnDayClickUnicode(object sender, _DCalendarEvents_OnDayClickUnicodeEvent e)
        {
			// Same null check and pass-through, for OnDayClickUnicode.
			if ((this.onDayClickUnicodeHandlers != null))
			{
				this.onDayClickUnicodeHandlers(sender, e);
			}
		}
		/// <summary>Forwards the OnDayDblClickUnicode event to the containing AxHost ActiveX control.</summary>
        internal void RaiseOnOnDayDblClickUnicode(object sender, _DCalendarEvents_OnDayDblClickUnicodeEvent e)
        {
			// Same null check and pass-through, for OnDayDblClickUnicode.
			if ((this.onDayDblClickUnicodeHandlers != null))
			{
				this.onDayDblClickUnicodeHandlers(sender, e);
			}
		}
		#endregion
	}
}

#pragma warning restore 1591
