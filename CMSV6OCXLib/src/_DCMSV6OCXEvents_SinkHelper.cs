/*
 * Receives event callbacks through the _DCMSV6OCXEvents interface and forwards each one to its own
 * delegate field, passing every argument through unchanged and in the same order. Each of the
 * fifteen methods reads only its own delegate field. When that field is null, the call returns
 * without doing anything. The fields are public, so code in the same assembly creates the object
 * through the internal constructor and decides which delegates to assign and when. The class never
 * assigns them after construction.
 */
namespace CMSV6OCXLib {
    
    
    /// <summary>
    /// ClassInterfaceType.None means COM callers can reach this object only through the interfaces
    /// it implements, not through a generated class interface. FHidden marks the type as hidden in
    /// the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DCMSV6OCXEvents_SinkHelper : _DCMSV6OCXEvents {
        
        /// <summary>
        /// Starts at 0 in the constructor, and nothing in this class reads or changes it afterward.
        /// Any meaning it has comes from the code that sets it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// There is one delegate field per callback, and each is null until assigned. Replacing a
        /// field changes which handler the next callback reaches. Setting a field back to null
        /// makes that callback a no-op.
        /// </summary>
        public _DCMSV6OCXEvents_ClickViewWndEventHandler m_ClickViewWndDelegate;
        public _DCMSV6OCXEvents_DBClickViewWndEventHandler m_DBClickViewWndDelegate;
        public _DCMSV6OCXEvents_RClickViewWndEventHandler m_RClickViewWndDelegate;
        public _DCMSV6OCXEvents_RecSearchEventEventHandler m_RecSearchEventDelegate;
        public _DCMSV6OCXEvents_RecSearchMsgEventEventHandler m_RecSearchMsgEventDelegate;
        public _DCMSV6OCXEvents_DownFileEventEventHandler m_DownFileEventDelegate;
        public _DCMSV6OCXEvents_GpsStateEventEventHandler m_GpsStateEventDelegate;
        public _DCMSV6OCXEvents_SnapshotDevEventEventHandler m_SnapshotDevEventDelegate;
        public _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler m_GetDevNetFlowStatisticsDelegate;
        public _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler m_SetDevNetFlowStatisticsDelegate;
        public _DCMSV6OCXEvents_VehicleAlarmEventEventHandler m_VehicleAlarmEventDelegate;
        public _DCMSV6OCXEvents_GpsStateEventExEventHandler m_GpsStateEventExDelegate;
        public _DCMSV6OCXEvents_DownFileExEventEventHandler m_DownFileExEventDelegate;
        public _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEventHandler m_GetDevIDNOForPlateNumEventDelegate;
        public _DCMSV6OCXEvents_TransparentConfigEventEventHandler m_TransparentConfigEventDelegate;
        
        /// <summary>
        /// Forwards the window number and title only when a handler is set. For a multicast
        /// delegate, every subscriber runs in turn. An exception thrown by a handler propagates
        /// back out of this method to whoever made the callback.
        /// </summary>
        public void ClickViewWnd(int nWindow, string strTitle) {
            if ((this.m_ClickViewWndDelegate != null)) {
                this.m_ClickViewWndDelegate(nWindow, strTitle);
            }
        }
        
        public void DBClickViewWnd(int nWindow, string strTitle) {
            if ((this.m_DBClickViewWndDelegate != null)) {
                this.m_DBClickViewWndDelegate(nWindow, strTitle);
            }
        }
        
        public void RClickViewWnd(int nWindow, string strTitle) {
            if ((this.m_RClickViewWndDelegate != null)) {
                this.m_RClickViewWndDelegate(nWindow, strTitle);
            }
        }
        
        /// <summary>
        /// All eight values, including both DateTime values, go to the handler unconverted. The
        /// handler receives exactly what the caller passed.
        /// </summary>
        public void RecSearchEvent(string strFile, System.DateTime nStartTime, System.DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel) {
            if ((this.m_RecSearchEventDelegate != null)) {
                this.m_RecSearchEventDelegate(strFile, nStartTime, nEndTime, nFileLen, nFileType, nSvrID, nLocation, nChannel);
            }
        }
        
        /// <summary>
        /// This method, DownFileEvent and DownFileExEvent share the same two-int shape, but each
        /// reaches only its own delegate field. A handler on one field never sees the other two
        /// callbacks.
        /// </summary>
        public void RecSearchMsgEvent(int nMsg, int nParam) {
            if ((this.m_RecSearchMsgEventDelegate != null)) {
                this.m_RecSearchMsgEventDelegate(nMsg, nParam);
            }
        }
        
        public void DownFileEvent(int nMsg, int nParam) {
            if ((this.m_DownFileEventDelegate != null)) {
                this.m_DownFileEventDelegate(nMsg, nParam);
            }
        }
        
        /// <summary>
        /// The thirteen arguments are relayed positionally. Adding, removing or reordering a
        /// parameter here requires the same change in the delegate type, or the call will not
        /// compile.
        /// </summary>
        public void GpsStateEvent(string devIDNO, System.DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, string reserve) {
            if ((this.m_GpsStateEventDelegate != null)) {
                this.m_GpsStateEventDelegate(devIDNO, gpsTime, speed, youLiang, huangXiang, status1, status2, status3, status4, jingDu, weiDu, parkTime, reserve);
            }
        }
        
        public void SnapshotDevEvent(string strDevIDNO, int nChannel, string strFilePath, int nError) {
            if ((this.m_SnapshotDevEventDelegate != null)) {
                this.m_SnapshotDevEventDelegate(strDevIDNO, nChannel, strFilePath, nError);
            }
        }
        
        /// <summary>
        /// Mixes float and int values in thirteen parameters. Because they are forwarded
        /// positionally, swapping two parameters of the same type would compile but hand the
        /// handler the wrong values.
        /// </summary>
        public void GetDevNetFlowStatistics(string szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay) {
            if ((this.m_GetDevNetFlowStatisticsDelegate != null)) {
                this.m_GetDevNetFlowStatisticsDelegate(szDevIDNO, nResult, fFlowUsedToday, fFlowUsedMonth, nStatisticsTime, nIsOpenFlowCount, nIsOpenDayFlowRemind, nIsOpenMonthFlwRemind, fDayLimit, fMonthLimit, nDayRemind, nMonthRemind, nMonthTotleDay);
            }
        }
        
        public void SetDevNetFlowStatistics(string szDevIDNO, int nResult) {
            if ((this.m_SetDevNetFlowStatisticsDelegate != null)) {
                this.m_SetDevNetFlowStatisticsDelegate(szDevIDNO, nResult);
            }
        }
        
        /// <summary>
        /// The three strings are forwarded as they arrive. Any null or empty string reaches the
        /// handler unchanged, because no check is made here.
        /// </summary>
        public void VehicleAlarmEvent(string szDevIDNO, string szAlarmInfo, string szGPSInfo) {
            if ((this.m_VehicleAlarmEventDelegate != null)) {
                this.m_VehicleAlarmEventDelegate(szDevIDNO, szAlarmInfo, szGPSInfo);
            }
        }
        
        public void GpsStateEventEx(string lpDevIDNO, string lpGPSInfo) {
            if ((this.m_GpsStateEventExDelegate != null)) {
                this.m_GpsStateEventExDelegate(lpDevIDNO, lpGPSInfo);
            }
        }
        
        public void DownFileExEvent(int nMsg, int nParam) {
            if ((this.m_DownFileExEventDelegate != null)) {
                this.m_DownFileExEventDelegate(nMsg, nParam);
            }
        }
        
        /// <summary>
        /// The single device string is forwarded unchanged. If no handler is set, the callback is
        /// dropped without any error.
        /// </summary>
        public void GetDevIDNOForPlateNumEvent(string lpDevIDNO) {
            if ((this.m_GetDevIDNOForPlateNumEventDelegate != null)) {
                this.m_GetDevIDNOForPlateNumEventDelegate(lpDevIDNO);
            }
        }
        
        /// <summary>
        /// Relays the int result and the string in the same order they were received.
        /// </summary>
        public void TransparentConfigEvent(int iResult, string lpParam) {
            if ((this.m_TransparentConfigEventDelegate != null)) {
                this.m_TransparentConfigEventDelegate(iResult, lpParam);
            }
        }
        
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the object. The
        /// explicit assignments match the default field values: the cookie is 0 and every delegate
        /// is null.
        /// </summary>
        internal _DCMSV6OCXEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickViewWndDelegate = null;
            this.m_DBClickViewWndDelegate = null;
            this.m_RClickViewWndDelegate = null;
            this.m_RecSearchEventDelegate = null;
            this.m_RecSearchMsgEventDelegate = null;
            this.m_DownFileEventDelegate = null;
            this.m_GpsStateEventDelegate = null;
            this.m_SnapshotDevEventDelegate = null;
            this.m_GetDevNetFlowStatisticsDelegate = null;
            this.m_SetDevNetFlowStatisticsDelegate = null;
            this.m_VehicleAlarmEventDelegate = null;
            this.m_GpsStateEventExDelegate = null;
            this.m_DownFileExEventDelegate = null;
            this.m_GetDevIDNOForPlateNumEventDelegate = null;
            this.m_TransparentConfigEventDelegate = null;
        }
    }
}
