/*
 * Turns calendar control callbacks, received through the CALENDARLib._DCalendarEvents interface,
 * into .NET events on an AxCalendar. Each callback in AxCalendarEventMulticaster packs its
 * arguments into a matching argument class, or an empty EventArgs for Activate, and passes it to a
 * Raise method on the parent with the parent as sender. The Unicode callbacks then copy the
 * argument's text back into their ref parameter.
 */
namespace AxCALENDARLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	
	/// <summary>
	/// The fields are public and writable, but OnDayClick never reads them back, so a change a
	/// handler makes here does not reach the control.
	/// </summary>
	public class _DCalendarEvents_OnDayClickEvent
	{
		public short iYear;
		public short iMonth;
		public short iDay;
		public string strText;
		
		public _DCalendarEvents_OnDayClickEvent(short iYear, short iMonth, short iDay, string strText)
		{
			this.iYear = iYear;
			this.iMonth = iMonth;
			this.iDay = iDay;
			this.strText = strText;
		}
	}
	
	public class _DCalendarEvents_OnDayDblClickEvent
	{
		public short iYear;
		public short iMonth;
		public short iDay;
		public string strText;
		
		public _DCalendarEvents_OnDayDblClickEvent(short iYear, short iMonth, short iDay, string strText)
		{
			this.iYear = iYear;
			this.iMonth = iMonth;
			this.iDay = iDay;
			this.strText = strText;
		}
	}
	
	public class _DCalendarEvents_OnRightClickEvent
	{
		public short iYear;
		public short iMonth;
		public short iDay;
		
		public _DCalendarEvents_OnRightClickEvent(short iYear, short iMonth, short iDay)
		{
			this.iYear = iYear;
			this.iMonth = iMonth;
			this.iDay = iDay;
		}
	}

	/// <summary>
	/// Unlike the plain click argument, a change a handler makes to strText here is copied back to
	/// the control by OnDayClickUnicode.
	/// </summary>
	public class _DCalendarEvents_OnDayClickUnicodeEvent
	{
		public short iYear;
		public short iMonth;
		public short iDay;
		public string strText;
		
		public _DCalendarEvents_OnDayClickUnicodeEvent(short iYear, short iMonth, short iDay, string strText)
		{
			this.iYear = iYear;
			this.iMonth = iMonth;
			this.iDay = iDay;
			this.strText = strText;
		}
	}
	
	public class _DCalendarEvents_OnDayDblClickUnicodeEvent
	{
		public short iYear;
		public short iMonth;
		public short iDay;
		public string strText;
		
		public _DCalendarEvents_OnDayDblClickUnicodeEvent(short iYear, short iMonth, short iDay, string strText)
		{
			this.iYear = iYear;
			this.iMonth = iMonth;
			this.iDay = iDay;
			this.strText = strText;
		}
	}
	
	/// <summary>
	/// ClassInterface None stops COM from generating a class interface, so COM sees this object
	/// only through the _DCalendarEvents interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCalendarEventMulticaster:CALENDARLib._DCalendarEvents
	{
		/// <summary>
		/// Set once in the constructor and used by every callback, so a null parent makes each
		/// callback throw a NullReferenceException.
		/// </summary>
		AxCalendar parent;
		
		public AxCalendarEventMulticaster(AxCalendar parent)
		{
			this.parent = parent;
		}

		public virtual void OnDayClick(short iYear, short iMonth, short iDay, string strText)
		{
			_DCalendarEvents_OnDayClickEvent e = new _DCalendarEvents_OnDayClickEvent(iYear, iMonth, iDay, strText);
			parent.RaiseOnOnDayClick(parent, e);
		}

		public virtual void OnDayDblClick(short iYear, short iMonth, short iDay, string strText)
		{
			_DCalendarEvents_OnDayDblClickEvent e = new _DCalendarEvents_OnDayDblClickEvent(iYear, iMonth, iDay, strText);
			parent.RaiseOnOnDayDblClick(parent, e);
		}

		public virtual void Activate()
		{
			// Activate carries no data, so a new empty EventArgs is passed instead of an argument
			// class.
			EventArgs e = new EventArgs();
			parent.RaiseOnActivate(parent, e);
		}

		public virtual void OnRightClick(short iYear, short iMonth, short iDay)
		{
			_DCalendarEvents_OnRightClickEvent e = new _DCalendarEvents_OnRightClickEvent(iYear, iMonth, iDay);
			parent.RaiseOnOnRightClick(parent, e);
		}

		public virtual void OnDayClickUnicode(short iYear, short iMonth, short iDay, ref string strText)
		{
			_DCalendarEvents_OnDayClickUnicodeEvent e = new _DCalendarEvents_OnDayClickUnicodeEvent(iYear, iMonth, iDay, strText);
			parent.RaiseOnOnDayClickUnicode(parent, e);
			// Copying e.strText back after the raise returns any replacement text to the caller;
			// if a handler sets it to "Holiday", the control receives "Holiday" through the ref
			// parameter.
			strText = e.strText;
		}

		public virtual void OnDayDblClickUnicode(short iYear, short iMonth, short iDay, ref string strText)
		{
			_DCalendarEvents_OnDayDblClickUnicodeEvent e = new _DCalendarEvents_OnDayDblClickUnicodeEvent(iYear, iMonth, iDay, strText);
			parent.RaiseOnOnDayDblClickUnicode(parent, e);
			strText = e.strText;
		}	
	}
	
	/// <summary>
	/// Each delegate pairs a sender with one argument class; the multicaster always passes the
	/// AxCalendar as sender.
	/// </summary>
	public delegate void _DCalendarEvents_OnDayClickEventHandler(object sender, _DCalendarEvents_OnDayClickEvent e);
	public delegate void _DCalendarEvents_OnDayClickUnicodeEventHandler(object sender, _DCalendarEvents_OnDayClickUnicodeEvent e);
	public delegate void _DCalendarEvents_OnDayDblClickEventHandler(object sender, _DCalendarEvents_OnDayDblClickEvent e);
	public delegate void _DCalendarEvents_OnDayDblClickUnicodeEventHandler(object sender, _DCalendarEvents_OnDayDblClickUnicodeEvent e);
	public delegate void _DCalendarEvents_OnRightClickEventHandler(object sender, _DCalendarEvents_OnRightClickEvent e);
}
