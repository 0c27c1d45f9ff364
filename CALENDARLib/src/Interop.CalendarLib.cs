/*
 * Declares how managed code talks to a calendar component's dispatch-only event interface, and
 * adds one managed delegate per event. The interface gives each event a DispId from 1 to 6. Each
 * delegate copies the parameters and marshaling of the interface method with the matching name.
 * Day events pass the date as three 16-bit signed parts, and some also pass text as a BSTR.
 */
namespace CALENDARLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Because the interface is IDispatch-only, events are matched by their DispId values, not by
    /// the order of the methods. Changing a DispId would route an event to the wrong member or to
    /// none.
    /// </summary>
    [ComImport()]
    [Guid("16634781-D218-43A0-BFC6-6E71D2CC8C25")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DCalendarEvents
    {
        /// <summary>
        /// The runtime supplies the body. PreserveSig means the call's HRESULT is not turned into a
        /// managed exception. Each date part is marshaled as I2, so values above 32767 cannot be
        /// represented.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnDayClick(
            [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
            [MarshalAs(UnmanagedType.BStr)] string strText);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnDayDblClick(
            [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
            [MarshalAs(UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// This event carries no arguments, so a handler learns nothing here about which day is
        /// involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Activate();
        
        /// <summary>
        /// Unlike the click events, this one carries only the date and no text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnRightClick(
            [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iDay);
        
        /// <summary>
        /// The text is passed by reference, so a handler can assign a new string. That string is
        /// marshaled back to the caller as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnDayClickUnicode(
            [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
            [MarshalAs(UnmanagedType.BStr)] ref string strText);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnDayDblClickUnicode(
            [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
            [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
            [MarshalAs(UnmanagedType.BStr)] ref string strText);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these managed-only delegates from being exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCalendarEvents_OnDayClickEventHandler(
        [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
        [MarshalAs(UnmanagedType.BStr)] string strText);
    
    [ComVisible(false)]
    public delegate void _DCalendarEvents_OnDayDblClickEventHandler(
        [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
        [MarshalAs(UnmanagedType.BStr)] string strText);
    
    [ComVisible(false)]
    public delegate void _DCalendarEvents_ActivateEventHandler();
    
    [ComVisible(false)]
    public delegate void _DCalendarEvents_OnRightClickEventHandler(
        [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iDay);
    
    /// <summary>
    /// The ref modifier matches the interface method, so a string a handler assigns still goes back
    /// to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCalendarEvents_OnDayClickUnicodeEventHandler(
        [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
        [MarshalAs(UnmanagedType.BStr)] ref string strText);
    
    [ComVisible(false)]
    public delegate void _DCalendarEvents_OnDayDblClickUnicodeEventHandler(
        [MarshalAs(UnmanagedType.I2)] System.Int16 iYear, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iMonth, 
        [MarshalAs(UnmanagedType.I2)] System.Int16 iDay, 
        [MarshalAs(UnmanagedType.BStr)] ref string strText);
}
