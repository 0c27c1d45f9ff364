/*
 * Connects .NET code to a COM calendar control in both directions. _DCalendar and CalendarClass
 * declare the control's properties and methods by dispatch id, and the runtime forwards each call
 * to the control. Events come back through _DCalendarEvents_EventProvider: each add_ method
 * creates a _DCalendarEvents_SinkHelper, advises it on the control's connection point and records
 * it in a list, all under a lock on the provider. The control then calls every advised sink, and
 * each sink forwards only to the one delegate it holds. Remove methods find a sink by delegate
 * equality, unadvise it by its cookie, and release the connection point once the list empties, so
 * the next add starts again from Init.
 */
#pragma warning disable 1591

namespace CALENDARLib
{
    /// <summary>
    /// One instance of this class is advised per subscribed handler. Of its six delegate fields,
    /// the add methods set exactly one. ClassInterfaceType.None exposes only the implemented
    /// interfaces, so the connection point sees _DCalendarEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DCalendarEvents_SinkHelper : _DCalendarEvents
    {
        
        /// <summary>
        /// Set by add_OnDayClick and compared by remove_OnDayClick. It stays null on sinks made for
        /// any other event, and both the forwarding null check and the remove match depend on that.
        /// </summary>
        public _DCalendarEvents_OnDayClickEventHandler m_OnDayClickDelegate;
        
        /// <summary>
        /// Filled only by add_OnDayDblClick. remove_OnDayDblClick looks for a sink by comparing
        /// this field, so a sink made for a double click is invisible to every other remove method.
        /// </summary>
        public _DCalendarEvents_OnDayDblClickEventHandler m_OnDayDblClickDelegate;
        
        /// <summary>
        /// Holds the no-argument Activate handler. It is set only by add_Activate and matched only
        /// by remove_Activate.
        /// </summary>
        public _DCalendarEvents_ActivateEventHandler m_ActivateDelegate;
        
        /// <summary>
        /// The right-click slot. Its delegate type takes three shorts and no string, so it cannot
        /// be swapped with the click slots.
        /// </summary>
        public _DCalendarEvents_OnRightClickEventHandler m_OnRightClickDelegate;
        
        /// <summary>
        /// Holds a handler whose string argument is by ref. The sink passes the reference straight
        /// through, so a write by the handler reaches the control.
        /// </summary>
        public _DCalendarEvents_OnDayClickUnicodeEventHandler m_OnDayClickUnicodeDelegate;
        
        /// <summary>
        /// The by-ref double-click slot, set only by add_OnDayDblClickUnicode and compared only by
        /// remove_OnDayDblClickUnicode.
        /// </summary>
        public _DCalendarEvents_OnDayDblClickUnicodeEventHandler m_OnDayDblClickUnicodeDelegate;
        
        /// <summary>
        /// This is the cookie returned by Advise for this sink. It is 0 until Advise succeeds, and
        /// remove passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The control calls this for every sink on each day click. The null check skips sinks that
        /// were subscribed for a different event.
        /// </summary>
        public void OnDayClick(short iYear, short iMonth, short iDay, string strText)
        {
            if ((m_OnDayClickDelegate != null))
            {
                // The handler is invoked synchronously with the control's own arguments. The sink
                // keeps no copy of them, and any exception from the handler leaves this method
                // unhandled.
                m_OnDayClickDelegate(iYear, iMonth, iDay, strText);
            }
        }

        /// <summary>
        /// Forwards double clicks with the same four arguments as OnDayClick. A sink subscribed for
        /// any other event leaves this call as a no-op because its double-click delegate is null.
        /// </summary>
        public void OnDayDblClick(short iYear, short iMonth, short iDay, string strText)
        {
            if ((m_OnDayDblClickDelegate != null))
            {
                m_OnDayDblClickDelegate(iYear, iMonth, iDay, strText);
            }
        }

        /// <summary>
        /// Takes no arguments, so the sink only checks its Activate delegate and calls it.
        /// </summary>
        public void Activate()
        {
            if ((m_ActivateDelegate != null))
            {
                m_ActivateDelegate();
            }
        }

        /// <summary>
        /// Unlike the click events, no string accompanies a right click.
        /// </summary>
        public void OnRightClick(short iYear, short iMonth, short iDay)
        {
            if ((m_OnRightClickDelegate != null))
            {
                // Year, month and day go to the handler exactly as the control sent them, with no
                // range check here.
                m_OnRightClickDelegate(iYear, iMonth, iDay);
            }
        }

        /// <summary>
        /// strText is passed by ref, so a value the handler assigns is returned to this method's
        /// caller.
        /// </summary>
        public void OnDayClickUnicode(short iYear, short iMonth, short iDay, ref string strText)
        {
            if ((m_OnDayClickUnicodeDelegate != null))
            {
                // The ref is passed straight through with no local copy between the handler's
                // assignment and the caller's variable.
                m_OnDayClickUnicodeDelegate(iYear, iMonth, iDay, ref strText);
            }
        }

        /// <summary>
        /// As with OnDayClickUnicode, the handler can replace strText and the caller gets back the
        /// new value.
        /// </summary>
        public void OnDayDblClickUnicode(short iYear, short iMonth, short iDay, ref string strText)
        {
            if ((m_OnDayDblClickUnicodeDelegate != null))
            {
                // As in OnDayClickUnicode, if no delegate is set the string is left untouched and
                // returns to the caller unchanged.
                m_OnDayDblClickUnicodeDelegate(iYear, iMonth, iDay, ref strText);
            }
        }

        /// <summary>
        /// The constructor is internal, so sinks are created only inside this assembly. The
        /// assignments set the same values the fields would default to.
        /// </summary>
        internal _DCalendarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDayClickDelegate = null;
            m_OnDayDblClickDelegate = null;
            m_ActivateDelegate = null;
            m_OnRightClickDelegate = null;
            m_OnDayClickUnicodeDelegate = null;
            m_OnDayDblClickUnicodeDelegate = null;
        }
    }


    
    internal sealed partial class _DCalendarEvents_EventProvider : _DCalendarEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor. Init asks it for the connection point each time the
        /// provider goes from no subscribers to one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One list holds sinks of all six event kinds in subscription order. Remove methods scan
        /// it from the front, so the earliest matching sink is the one removed. It is null whenever
        /// no sink is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The single connection point that every sink of this provider is advised on. It is null
        /// before the first add and again after the last remove.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Init runs lazily on the first add, under the lock. It sets m_ConnectionPoint and
        /// m_aEventSinkHelpers together, so they are both null or both set.
        /// </summary>
        private void Init()
        {
            // The result goes into a local first, so the field is assigned only after
            // FindConnectionPoint has returned normally.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid IID_DCalendarEvents;
            // These 16 bytes form the interface id passed to FindConnectionPoint. Guid(byte[])
            // accepts only an array of exactly 16 bytes.
            byte[] IID_DCalendarEvents_Bytes = new byte[]
            {
                129,
                71,
                99,
                22,
                24,
                210,
                160,
                67,
                191,
                198,
                110,
                113,
                210,
                204,
                140,
                37};
            // Guid(byte[]) reads the first three groups little-endian, so the array's byte order
            // is part of the id and the bytes cannot be reordered without changing it.
            IID_DCalendarEvents = new System.Guid(IID_DCalendarEvents_Bytes);
            // If the control has no connection point for this id, the call throws before
            // m_ConnectionPoint is assigned. The field then stays null and the next add calls Init
            // again.
            m_ConnectionPointContainer.FindConnectionPoint(ref IID_DCalendarEvents, out tempConnectionPoint);
            // Assigned before the list is created. Every add checks m_ConnectionPoint, not the
            // list, to decide whether Init must run.
            m_ConnectionPoint = tempConnectionPoint;
            // A fresh empty list, so no sink from an earlier round of subscriptions carries over
            // into this one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler by advising a dedicated sink on the shared connection point.
        /// Calling it twice with the same handler creates two sinks, so the handler then runs twice
        /// for each click.
        /// </summary>
        public void add_OnDayClick(_DCalendarEvents_OnDayClickEventHandler handler)
        {
            _DCalendarEvents_SinkHelper eventSinkHelper;
            int cookie;
            try
            {
                // Every add and remove locks this same provider instance, so changes to the list
                // and the connection point never interleave.
                System.Threading.Monitor.Enter(this);
                // The connection point is released and nulled when the last sink is removed, so
                // this check also covers re-subscribing after that.
                if ((this.m_ConnectionPoint == null))
                {
                    // If Init throws, no sink has been created yet, and the finally block still
                    // releases the lock.
                    this.Init();
                }
                // Each handler gets its own sink and its own Advise. The control therefore calls
                // every sink for every event, and only the one whose delegate is set does
                // anything.
                eventSinkHelper = new _DCalendarEvents_SinkHelper();
                // If Advise throws, the new sink is dropped and the list is unchanged.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                // The cookie is set before the sink enters the list, and both happen under the
                // lock, so no remove ever finds a listed sink whose cookie is still 0.
                eventSinkHelper.m_dwCookie = cookie;
                // The delegate is set only after Advise, so the control can call this sink while
                // the delegate is still null. The null checks in the sink's methods make such a
                // call do nothing.
                eventSinkHelper.m_OnDayClickDelegate = handler;
                // The sink is kept in the list so that a later remove can find its cookie.
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                // Runs on every path, including when Init or Advise throws, so a failed subscribe
                // never leaves the provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one matching handler. For example, with sinks [A click, B double click, C
        /// click] and a handler equal to C's delegate: cEventSinks is 3; i=0 fails because A's
        /// delegate differs; i=1 fails because B's click slot is null; i=2 matches. C is removed
        /// and unadvised, and the connection point stays because 3 is not 1.
        /// </summary>
        public void remove_OnDayClick(_DCalendarEvents_OnDayClickEventHandler handler)
        {
            int i;
            int cEventSinks;
            _DCalendarEvents_SinkHelper eventSinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                // A null list means nothing is subscribed, either because no add ran yet or
                // because the last sink was removed. Removing then is a no-op, as is removing a
                // handler that was never added.
                if ((this.m_aEventSinkHelpers != null))
                {
                    cEventSinks = this.m_aEventSinkHelpers.Count;
                    // The count is read once before the loop. That stays valid only because the
                    // loop breaks straight after RemoveAt, before any later index is read.
                    for (i = 0; (i < cEventSinks); i = (i + 1))
                    {
                        // The cast holds because only the add methods put items into this list,
                        // and they add only sinks.
                        eventSinkHelper = ((_DCalendarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, not the instance. A new
                        // delegate built from the same method on the same object therefore
                        // matches. A sink advised with a null handler can never match here.
                        if (((eventSinkHelper.m_OnDayClickDelegate != null) 
                                    && eventSinkHelper.m_OnDayClickDelegate.Equals(handler)))
                        {
                            // Only the first sink whose delegate matches is removed. A handler
                            // added twice has two sinks and two connections, so it needs two
                            // remove calls before it stops firing.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise needs the cookie that this sink's own Advise returned.
                            // Every sink holds its own separate connection to the control.
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // cEventSinks is the count taken before RemoveAt, so 1 here means the
                            // list is now empty. The connection point is released and both fields
                            // are nulled, so the next add runs Init again.
                            if ((cEventSinks == 1))
                            {
                                // This drops the runtime wrapper's reference to the connection
                                // point. After it, m_ConnectionPoint must not be used, which is
                                // why it is nulled next.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Runs on every path, including when Unadvise or ReleaseComObject throws, so the
                // lock is never left held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnDayClick, except that the handler goes into the double-click slot.
        /// </summary>
        public void add_OnDayDblClick(_DCalendarEvents_OnDayDblClickEventHandler handler)
        {
            _DCalendarEvents_SinkHelper eventSinkHelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                // Every add uses this same check, so whichever event is subscribed first opens the
                // shared connection point for all six kinds.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSinkHelper = new _DCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this slot marks the sink as a double-click subscriber. A handler added here
                // is found only by remove_OnDayDblClick, never by remove_OnDayClick.
                eventSinkHelper.m_OnDayDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and teardown as remove_OnDayClick, but matched on the double-click
        /// delegate.
        /// </summary>
        public void remove_OnDayDblClick(_DCalendarEvents_OnDayDblClickEventHandler handler)
        {
            int i;
            int cEventSinks;
            _DCalendarEvents_SinkHelper eventSinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cEventSinks = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cEventSinks); i = (i + 1))
                    {
                        eventSinkHelper = ((_DCalendarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Sinks of other kinds have a null double-click slot and are skipped,
                        // which is how one list holds all six kinds without removes confusing
                        // them.
                        if (((eventSinkHelper.m_OnDayDblClickDelegate != null) 
                                    && eventSinkHelper.m_OnDayDblClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // cEventSinks counts sinks of every kind. The connection point is torn
                            // down only when this was the last sink of any event, not merely the
                            // last double-click one.
                            if ((cEventSinks == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnDayClick, for the no-argument Activate event.
        /// </summary>
        public void add_Activate(_DCalendarEvents_ActivateEventHandler handler)
        {
            _DCalendarEvents_SinkHelper eventSinkHelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs here only if no sink of any kind is advised, such as on the very
                    // first add or after a remove emptied the list.
                    this.Init();
                }
                eventSinkHelper = new _DCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The Activate handler has no parameters, so remove_Activate matches it only by
                // delegate equality of target and method.
                eventSinkHelper.m_ActivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and teardown as remove_OnDayClick, but matched on the Activate delegate.
        /// </summary>
        public void remove_Activate(_DCalendarEvents_ActivateEventHandler handler)
        {
            int i;
            int cEventSinks;
            _DCalendarEvents_SinkHelper eventSinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cEventSinks = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cEventSinks); i = (i + 1))
                    {
                        eventSinkHelper = ((_DCalendarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A handler subscribed to both Activate and another event has separate
                        // sinks. This check finds only the Activate one and leaves the other
                        // connection in place.
                        if (((eventSinkHelper.m_ActivateDelegate != null) 
                                    && eventSinkHelper.m_ActivateDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // For example, with one Activate sink and one click sink listed,
                            // cEventSinks is 2. Removing the Activate handler unadvises its sink
                            // but keeps the connection point for the click sink.
                            if ((cEventSinks == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnDayClick, for the right-click event, which carries no string.
        /// </summary>
        public void add_OnRightClick(_DCalendarEvents_OnRightClickEventHandler handler)
        {
            _DCalendarEvents_SinkHelper eventSinkHelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSinkHelper = new _DCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The right-click delegate takes three shorts, so a handler written for the
                // four-argument click events cannot be stored here.
                eventSinkHelper.m_OnRightClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and teardown as remove_OnDayClick, but matched on the right-click
        /// delegate.
        /// </summary>
        public void remove_OnRightClick(_DCalendarEvents_OnRightClickEventHandler handler)
        {
            int i;
            int cEventSinks;
            _DCalendarEvents_SinkHelper eventSinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cEventSinks = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cEventSinks); i = (i + 1))
                    {
                        eventSinkHelper = ((_DCalendarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A right-click handler is matched only here. Removing it with another
                        // remove method finds nothing and changes nothing.
                        if (((eventSinkHelper.m_OnRightClickDelegate != null) 
                                    && eventSinkHelper.m_OnRightClickDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cEventSinks == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // After this, m_aEventSinkHelpers is null, so another remove
                                // returns at once and the next add goes through Init first.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnDayClick, for the variant whose string argument is passed by ref.
        /// </summary>
        public void add_OnDayClickUnicode(_DCalendarEvents_OnDayClickUnicodeEventHandler handler)
        {
            _DCalendarEvents_SinkHelper eventSinkHelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSinkHelper = new _DCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The by-ref string reaches this delegate through the sink's OnDayClickUnicode, so
                // a handler stored here can change the text the control gets back.
                eventSinkHelper.m_OnDayClickUnicodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and teardown as remove_OnDayClick, but matched on the Unicode click
        /// delegate.
        /// </summary>
        public void remove_OnDayClickUnicode(_DCalendarEvents_OnDayClickUnicodeEventHandler handler)
        {
            int i;
            int cEventSinks;
            _DCalendarEvents_SinkHelper eventSinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cEventSinks = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cEventSinks); i = (i + 1))
                    {
                        eventSinkHelper = ((_DCalendarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The plain click and the Unicode click slots are separate fields. A
                        // handler subscribed to both needs one remove for each.
                        if (((eventSinkHelper.m_OnDayClickUnicodeDelegate != null) 
                                    && eventSinkHelper.m_OnDayClickUnicodeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((cEventSinks == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is discarded here rather than cleared, so the next add
                                // sees a null connection point and rebuilds both fields in Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnDayClick, for the by-ref double-click variant.
        /// </summary>
        public void add_OnDayDblClickUnicode(_DCalendarEvents_OnDayDblClickUnicodeEventHandler handler)
        {
            _DCalendarEvents_SinkHelper eventSinkHelper;
            int cookie;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSinkHelper = new _DCalendarEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The last of the six slots. Each add method writes exactly one distinct field, so
                // a sink's kind is fixed by which field is non-null.
                eventSinkHelper.m_OnDayDblClickUnicodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and teardown as remove_OnDayClick, but matched on the Unicode double-click
        /// delegate.
        /// </summary>
        public void remove_OnDayDblClickUnicode(_DCalendarEvents_OnDayDblClickUnicodeEventHandler handler)
        {
            int i;
            int cEventSinks;
            _DCalendarEvents_SinkHelper eventSinkHelper;
            try
            {
                System.Threading.Monitor.Enter(this);
                if ((this.m_aEventSinkHelpers != null))
                {
                    cEventSinks = this.m_aEventSinkHelpers.Count;
                    for (i = 0; (i < cEventSinks); i = (i + 1))
                    {
                        eventSinkHelper = ((_DCalendarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // As in every remove, a sink with a null slot of this kind is skipped
                        // before Equals runs, so the null check also prevents a
                        // NullReferenceException.
                        if (((eventSinkHelper.m_OnDayDblClickUnicodeDelegate != null) 
                                    && eventSinkHelper.m_OnDayDblClickUnicodeDelegate.Equals(handler)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // The count was taken before RemoveAt, so it is 1 exactly when the
                            // list has just become empty, whatever event kinds it held before.
                            if ((cEventSinks == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if the object does not support it. Nothing is advised until the
        /// first add.
        /// </summary>
        public _DCalendarEvents_EventProvider(object objectWithEvents)
        {
            // The provider keeps this reference for its whole life. After the last remove, only
            // the connection point is released, so a later add can call FindConnectionPoint on the
            // same container again.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }

        /// <summary>
        /// This runs the finalizer's cleanup directly, then suppresses finalization so the garbage
        /// collector does not run the same cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            // Runs before SuppressFinalize, so if ReleaseEventSinks throws, finalization is still
            // left in place.
            this.ReleaseEventSinks();
            System.GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// This is a dispatch interface: calls are made by DispId through IDispatch, so each DispId
    /// must stay equal to the one on the matching CalendarClass member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("FA0EDD73-AECE-43FF-8396-6E6CDB7F2716")]
    public interface _DCalendar
    {
        /// <summary>
        /// Calls on this interface go by DispId, so members can be reordered freely but their ids
        /// cannot change. Month is a short like Year and Day, so an int value needs an explicit
        /// cast such as (short)value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        short Month
        {
            // InternalCall with MethodCodeType.Runtime means the runtime supplies every accessor
            // body on this interface. There is no managed implementation to step into.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        short Year
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// Strings on this interface are passed as BSTR in both directions. The MarshalAs on the
        /// getter's return and on the setter's parameter tells the marshaler to do so.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string MonthYearFont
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

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string DayFont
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
        /// ComAliasName only records in the type library that the uint is stdole.OLE_COLOR. The
        /// marshaler still passes a plain 32-bit value, so white in RGB form is 0x00FFFFFF and
        /// black is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint DayColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// Another OLE_COLOR carried as a uint. It uses the same byte layout as DayColor, so a
        /// value copied from one colour property to another keeps its meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint MonthYearBackColor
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
        uint DayTextColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// A BSTR string like the other font properties, and it sits next to the short
        /// DayTextFontSize (DispId 17).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string DayTextFont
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
        uint DayCaptionBackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string DayCaptionFont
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
        /// Uses the same uint OLE_COLOR form as every colour property here. A value read from
        /// DayCaptionBackColor can be written here unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint DayCaptionForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint BackColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// On a dispatch interface, bool is marshalled as VARIANT_BOOL by default, where true
        /// travels as -1 rather than 1. The managed side always sees plain true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool ShowYear
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool ShowMonth
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// Read and written as a BSTR, like the font properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string LicenseKey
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

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint MonthYearForeColor
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// A short, so a size above 32767 cannot be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        short DayTextFontSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// The day is a separate short from Month (DispId 1) and Year (DispId 2), so changing the
        /// date takes one property write per part.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        short Day
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// A bool with the same VARIANT_BOOL marshalling as ShowYear and ShowMonth.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool MonthYearSwap
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [System.Runtime.InteropServices.PreserveSigAttribute()]
            set;
        }

        /// <summary>
        /// clrHighLight is an OLE_COLOR held as uint. For a plain RGB colour the low byte is red,
        /// so pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool SetHighLightDay(short iYear, short iMonth, short iDay, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrHighLight);

        /// <summary>
        /// Takes the caption by value, so unlike SetUnicodeDayCaptions the caller's string is never
        /// changed by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool SetDayCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption);

        /// <summary>
        /// The by-value counterpart of SetUnicodeMonthCaptions, keyed by a short index like
        /// SetDayCaptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool SetMonthCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption);

        /// <summary>
        /// Takes only a day number, while GetText needs year, month and day.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void SetText(short iDay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);

        /// <summary>
        /// The returned BSTR is converted to a managed string by the marshaler, which also frees
        /// the native copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetText(short iYear, short iMonth, short iDay);

        /// <summary>
        /// The result uses the same OLE_COLOR layout as the value given to SetHighLightDay.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint GetHighLightDay(short iYear, short iMonth, short iDay);

        /// <summary>
        /// The count is a short, so at most 32767 highlighted days can be reported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        short GetHighLightDayCount();

        /// <summary>
        /// Picks one highlighted entry by index. The same index given to FindHighLightDayColor
        /// returns that entry's colour, and GetHighLightDayCount gives how many entries there are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FindHighLightDay(short iIndex);

        /// <summary>
        /// Returns the colour as a uint OLE_COLOR, in the same form that SetHighLightDay accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint FindHighLightDayColor(short iIndex);

        /// <summary>
        /// Like GetHighLightDayCount, this is a short and cannot report more than 32767 entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        short GetTextCount();

        /// <summary>
        /// Indexed in the same way as FindText, with GetTextCount giving the number of entries.
        /// Both return their result as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FindTextDay(short iIndex);

        /// <summary>
        /// Takes the same short index as FindTextDay. Each call crosses the dispatch boundary
        /// separately, so reading both results for one entry takes two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FindText(short iIndex);

        /// <summary>
        /// Takes and returns nothing. Any error surfaces only as an exception from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        void Redraw();

        /// <summary>
        /// The caption is passed by ref as a BSTR, so the control may replace it and the caller's
        /// variable then holds the new value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        bool SetUnicodeDayCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCaption);

        /// <summary>
        /// The month counterpart of SetUnicodeDayCaptions, with the same by-ref BSTR and a bool
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        bool SetUnicodeMonthCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCaption);

        /// <summary>
        /// strText is passed by ref, so, as with the Unicode captions, the caller's string can come
        /// back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void SetUnicodeText(short iDay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strText);

        /// <summary>
        /// Takes no arguments and returns nothing, like Redraw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void PrintCalendar();

        /// <summary>
        /// -552 is the standard dispatch id reserved for showing a control's About box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
    }


    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("CALENDARLib._DCalendarEvents\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("36177545-C70B-4B91-AD70-935F19737BF2")]
    public partial class CalendarClass : _DCalendar, Calendar, _DCalendarEvents_Event
    {
        /// <summary>
        /// CalendarClass has no method bodies: the runtime forwards each extern call to the
        /// underlying COM control. Its type library flags mark it as a creatable, licensed control,
        /// and its event source list names _DCalendarEvents, ending with a double null. Each DispId
        /// here must match the one on _DCalendar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern bool SetHighLightDay(short iYear, short iMonth, short iDay, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrHighLight);

        /// <summary>
        /// Each member here also implements the same member of _DCalendar. The signature and
        /// marshalling attributes, not just the DispId, must therefore stay identical to the
        /// interface declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern bool SetDayCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern bool SetMonthCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption);

        /// <summary>
        /// By value, like _DCalendar.SetText. The caller's string is not changed, unlike with
        /// SetUnicodeText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern void SetText(short iDay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);

        /// <summary>
        /// The BSTR return marshalling matches the interface. If one side lost the MarshalAs, the
        /// two declarations would marshal the result differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetText(short iYear, short iMonth, short iDay);

        /// <summary>
        /// Returns the uint OLE_COLOR with the same ComAliasName as on the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint GetHighLightDay(short iYear, short iMonth, short iDay);

        /// <summary>
        /// A short count, so it is limited to 32767 in the same way as the interface method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern short GetHighLightDayCount();

        /// <summary>
        /// Pairs with FindHighLightDayColor below. Both take the same short index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FindHighLightDay(short iIndex);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        public virtual extern uint FindHighLightDayColor(short iIndex);

        /// <summary>
        /// The text-entry count that bounds the indexes passed to FindTextDay and FindText.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern short GetTextCount();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FindTextDay(short iIndex);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string FindText(short iIndex);

        /// <summary>
        /// Declared virtual extern like every other member. A subclass overriding it would replace
        /// the call to the control rather than add to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern void Redraw();

        /// <summary>
        /// Same by-ref caption rule as in _DCalendar: the control may hand back a changed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern bool SetUnicodeDayCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCaption);

        /// <summary>
        /// Marshals the caption as a by-ref BSTR, the same as SetUnicodeMonthCaptions on
        /// _DCalendar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern bool SetUnicodeMonthCaptions(short iIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strCaption);

        /// <summary>
        /// As on the interface, strText is by ref, so after the call the caller's variable may hold
        /// a different string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void SetUnicodeText(short iDay, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strText);

        /// <summary>
        /// DispId 36, the same as on _DCalendar, so calls through the interface and through the
        /// class reach the same control member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern void PrintCalendar();

        /// <summary>
        /// Uses the standard About-box dispatch id, as in _DCalendar.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}
#pragma warning restore 1591
