/*
 * Connects .NET delegates to a COM object's outgoing event interface through the standard
 * connection-point protocol. The constructor only stores the object; the first add_ call runs
 * Init, which finds the connection point for the interface id and creates a helper list shared by
 * all event kinds. Each add_ advises a new sink helper holding one delegate plus its cookie, and
 * each remove_ unadvises the first helper whose delegate for that event equals the handler. When
 * the last helper goes, or on Dispose or finalization, the connection point is released and both
 * fields reset to null, so a later add_ reconnects.
 */
#pragma warning disable 1591

namespace CMSV6OCXLib
{
    internal sealed partial class _DCMSV6OCXEvents_EventProvider : _DCMSV6OCXEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Source object, cast once in the constructor and kept for the life of the provider, so
        /// Init can look up the connection point again after a final remove or a Release has
        /// cleared it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for every event kind share this one list, so its count is the total number of
        /// live subscriptions, not the number for a single event. It is null before the first add
        /// and after the last subscription is removed or Release runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; the add_ accessors test this field, not the list, to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ accessors while the lock is held and m_ConnectionPoint is null. It
        /// replaces the helper list with a new empty one, so it must only run when no helpers are
        /// advised, or their cookies would no longer be reachable for Unadvise.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The id of the event interface is built from these 16 bytes; FindConnectionPoint
            // returns the connection point registered for exactly that id.
            System.Guid guid = new System.Guid(new byte[] {62, 226, 120, 162, 24, 210, 137, 78, 142, 84, 120, 78, 195, 120, 157, 196});
            // If the source has no connection point for this id the call throws; m_ConnectionPoint
            // then stays null, the list is not created and the add_ call that triggered Init
            // passes the error on without advising anything.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            m_ConnectionPoint = pCP;
            // Created after the connection point is stored, so once Init returns both fields are
            // set together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler: each call advises a separate sink helper, so adding three
        /// handlers, or the same handler three times, makes three advisories with three cookies and
        /// three list entries.
        /// </summary>
        public void add_ClickViewWnd(_DCMSV6OCXEvents_ClickViewWndEventHandler handler)
        {
            lock (this)
            {
                // Lazy connect: the first subscription of any event kind, or the first one after
                // the list was emptied, looks up the connection point and creates the list.
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns the cookie for this one
                // connection; if Advise throws, nothing below runs and the helper is never added
                // to the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is stored on the helper because Unadvise, both in the remove_
                // accessors and in Release, needs it to end this particular connection.
                helper.m_dwCookie = cookie;
                helper.m_ClickViewWndDelegate = handler;
                // The helper is listed only after Advise succeeded, so each entry this accessor
                // adds holds a cookie that Release can unadvise.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one handler by scanning the shared list for the first helper whose
        /// ClickViewWnd delegate equals it; helpers made by the other add_ accessors do not set
        /// this field and are passed over by the null check. A handler added twice needs two remove
        /// calls.
        /// </summary>
        public void remove_ClickViewWnd(_DCMSV6OCXEvents_ClickViewWndEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing was added since construction, or the last subscription
                // was already removed or Release ran, so there is nothing to unadvise.
                if (m_aEventSinkHelpers == null)
                    return;
                // Count is read once before the loop; this works because the loop breaks right
                // after removing an entry and never reads an index of the shrunken list.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate.Equals compares target and method, so a separately created delegate
                    // for the same method on the same object matches, not only the instance that
                    // was added.
                    if (helper.m_ClickViewWndDelegate != null && helper.m_ClickViewWndDelegate.Equals(handler))
                    {
                        // The entry leaves the list before Unadvise is called; if Unadvise throws,
                        // the helper is already gone from the list and Release will not try its
                        // cookie again.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Count was taken before RemoveAt, so a value of 1 means the list is now
                        // empty. Example: with one ClickViewWnd and one GpsStateEvent handler,
                        // count is 2 here and the connection point stays; removing the
                        // GpsStateEvent handler afterwards sees count 1 and disconnects.
                        if (count <= 1)
                        {
                            // ReleaseComObject drops the runtime callable wrapper's reference to
                            // the connection point; both fields are then nulled so the next add_
                            // call runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same add sequence as add_ClickViewWnd, but the new helper carries only the
        /// DBClickViewWnd delegate.
        /// </summary>
        public void add_DBClickViewWnd(_DCMSV6OCXEvents_DBClickViewWndEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DBClickViewWndDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the DBClickViewWnd delegate only; when no helper matches, the loop finishes
        /// without changing the list or the connection.
        /// </summary>
        public void remove_DBClickViewWnd(_DCMSV6OCXEvents_DBClickViewWndEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_DBClickViewWndDelegate != null && helper.m_DBClickViewWndDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each RClickViewWnd subscription gets its own helper and cookie; the shared list and
        /// connection point are created by Init if this is the first subscription of any kind.
        /// </summary>
        public void add_RClickViewWnd(_DCMSV6OCXEvents_RClickViewWndEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RClickViewWndDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Only the first helper with an equal RClickViewWnd delegate is removed and unadvised, and
        /// the connection point is released once the shared list had a single entry.
        /// </summary>
        public void remove_RClickViewWnd(_DCMSV6OCXEvents_RClickViewWndEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_RClickViewWndDelegate != null && helper.m_RClickViewWndDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a RecSearchEvent handler through a newly advised helper; the lock keeps a
        /// concurrent remove or Release from running between Init and the Add to the list.
        /// </summary>
        public void add_RecSearchEvent(_DCMSV6OCXEvents_RecSearchEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecSearchEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Looks only at the RecSearchEvent delegate field; a null handler argument never matches,
        /// because helpers with a null delegate are skipped and Equals with null returns false.
        /// </summary>
        public void remove_RecSearchEvent(_DCMSV6OCXEvents_RecSearchEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_RecSearchEventDelegate != null && helper.m_RecSearchEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// RecSearchMsgEvent subscription; like every add_ accessor it advises even if the same
        /// handler is already listed, so duplicates are kept and counted separately.
        /// </summary>
        public void add_RecSearchMsgEvent(_DCMSV6OCXEvents_RecSearchMsgEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RecSearchMsgEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes at most one RecSearchMsgEvent subscription per call and then stops scanning.
        /// </summary>
        public void remove_RecSearchMsgEvent(_DCMSV6OCXEvents_RecSearchMsgEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_RecSearchMsgEventDelegate != null && helper.m_RecSearchMsgEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a helper holding the DownFileEvent delegate; DownFileExEvent further down uses a
        /// separate delegate field and separate helpers.
        /// </summary>
        public void add_DownFileEvent(_DCMSV6OCXEvents_DownFileEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DownFileEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the DownFileEvent helper by delegate equality; the count test uses the size of the
        /// whole shared list, so other event kinds still subscribed keep the connection point
        /// alive.
        /// </summary>
        public void remove_DownFileEvent(_DCMSV6OCXEvents_DownFileEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_DownFileEventDelegate != null && helper.m_DownFileEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// GpsStateEvent subscription through its own helper; GpsStateEventEx further down is a
        /// distinct event with its own delegate field.
        /// </summary>
        public void add_GpsStateEvent(_DCMSV6OCXEvents_GpsStateEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GpsStateEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes a GpsStateEvent handler, returning at once if the list was never created or
        /// has already been cleared.
        /// </summary>
        public void remove_GpsStateEvent(_DCMSV6OCXEvents_GpsStateEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_GpsStateEventDelegate != null && helper.m_GpsStateEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// SnapshotDevEvent handlers go through the same lazy-connect, advise, store-cookie,
        /// append-to-list sequence.
        /// </summary>
        public void add_SnapshotDevEvent(_DCMSV6OCXEvents_SnapshotDevEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SnapshotDevEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Drops the first helper with an equal SnapshotDevEvent delegate, unadvising its cookie
        /// after taking it out of the list.
        /// </summary>
        public void remove_SnapshotDevEvent(_DCMSV6OCXEvents_SnapshotDevEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_SnapshotDevEventDelegate != null && helper.m_SnapshotDevEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetDevNetFlowStatistics handler via a newly advised helper whose cookie is
        /// kept for later removal.
        /// </summary>
        public void add_GetDevNetFlowStatistics(_DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetDevNetFlowStatisticsDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes a GetDevNetFlowStatistics handler; the source is disconnected only when
        /// this was the last helper of any kind.
        /// </summary>
        public void remove_GetDevNetFlowStatistics(_DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_GetDevNetFlowStatisticsDelegate != null && helper.m_GetDevNetFlowStatisticsDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// SetDevNetFlowStatistics subscription; it shares the connection point with
        /// GetDevNetFlowStatistics and every other event kind.
        /// </summary>
        public void add_SetDevNetFlowStatistics(_DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SetDevNetFlowStatisticsDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose SetDevNetFlowStatistics delegate equals the handler; a
        /// handler added only for GetDevNetFlowStatistics is not found here.
        /// </summary>
        public void remove_SetDevNetFlowStatistics(_DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_SetDevNetFlowStatisticsDelegate != null && helper.m_SetDevNetFlowStatisticsDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a VehicleAlarmEvent handler; if Init or Advise throws, the list is left as it was.
        /// </summary>
        public void add_VehicleAlarmEvent(_DCMSV6OCXEvents_VehicleAlarmEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_VehicleAlarmEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// VehicleAlarmEvent removal; each matching call removes one entry and unadvises one
        /// cookie.
        /// </summary>
        public void remove_VehicleAlarmEvent(_DCMSV6OCXEvents_VehicleAlarmEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_VehicleAlarmEventDelegate != null && helper.m_VehicleAlarmEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// GpsStateEventEx subscription, stored in its own delegate field on a new helper.
        /// </summary>
        public void add_GpsStateEventEx(_DCMSV6OCXEvents_GpsStateEventExEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GpsStateEventExDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the GpsStateEventEx field only, so handlers added through add_GpsStateEvent
        /// stay subscribed.
        /// </summary>
        public void remove_GpsStateEventEx(_DCMSV6OCXEvents_GpsStateEventExEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_GpsStateEventExDelegate != null && helper.m_GpsStateEventExDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a DownFileExEvent handler through a separately advised helper.
        /// </summary>
        public void add_DownFileExEvent(_DCMSV6OCXEvents_DownFileExEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DownFileExEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unadvises the first DownFileExEvent helper with an equal delegate; releasing the
        /// connection point depends on the shared count, not on DownFileExEvent alone.
        /// </summary>
        public void remove_DownFileExEvent(_DCMSV6OCXEvents_DownFileExEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_DownFileExEventDelegate != null && helper.m_DownFileExEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes a GetDevIDNOForPlateNumEvent handler with the same lock, lazy Init and Advise
        /// steps as the other accessors.
        /// </summary>
        public void add_GetDevIDNOForPlateNumEvent(_DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_GetDevIDNOForPlateNumEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one GetDevIDNOForPlateNumEvent subscription; nothing happens if the handler was
        /// never added.
        /// </summary>
        public void remove_GetDevIDNOForPlateNumEvent(_DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_GetDevIDNOForPlateNumEventDelegate != null && helper.m_GetDevIDNOForPlateNumEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// TransparentConfigEvent subscription; each call adds one helper and one cookie to the
        /// shared list.
        /// </summary>
        public void add_TransparentConfigEvent(_DCMSV6OCXEvents_TransparentConfigEventEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DCMSV6OCXEvents_SinkHelper helper = new _DCMSV6OCXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_TransparentConfigEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// TransparentConfigEvent removal; if this empties the shared list, the connection point is
        /// released and both fields are reset for a later reconnect.
        /// </summary>
        public void remove_TransparentConfigEvent(_DCMSV6OCXEvents_TransparentConfigEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _DCMSV6OCXEvents_SinkHelper helper = (_DCMSV6OCXEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (helper.m_TransparentConfigEventDelegate != null && helper.m_TransparentConfigEventDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the source; no connection point is looked up and nothing is advised until
        /// the first add_ call, so a provider that never gets a handler makes no connection-point
        /// calls.
        /// </summary>
        public _DCMSV6OCXEvents_EventProvider(object container)
        {
            // The cast queries the COM object for IConnectionPointContainer; an object that does
            // not support it makes the constructor throw InvalidCastException.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Disconnects every remaining helper now instead of waiting for finalization. The
        /// container reference is kept, so an add_ call after Dispose would run Init and connect
        /// again.
        /// </summary>
        public void Dispose()
        {
            Release();
            // Release has already run, so finalization is suppressed to avoid a second pass.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every helper still connected and releases the connection point.
        /// </summary>
        ~_DCMSV6OCXEvents_EventProvider()
        {
            // Reached only when Dispose was not called, since Dispose suppresses finalization.
            Release();
        }

        /// <summary>
        /// Shared by Dispose and the finalizer. A second call finds m_ConnectionPoint null and only
        /// nulls the fields again, so repeated calls make no further COM calls.
        /// </summary>
        private void Release()
        {
            // Takes the same lock as the accessors, so it cannot interleave with an add_ or
            // remove_ in progress on this instance.
            lock (this)
            {
                // Any exception from Unadvise or ReleaseComObject is caught and ignored, so
                // Dispose and the finalizer do not throw from here.
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        // The list is non-null here because Init sets it together with
                        // m_ConnectionPoint, and every path that nulls one nulls the other.
                        foreach (_DCMSV6OCXEvents_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // A single ReleaseComObject for the connection point, after its cookies
                        // are unadvised; the container reference is not released here.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
                // Both fields are cleared even if the try block failed, leaving the provider in
                // the not-connected state that the add_ accessors check for.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
