namespace CMSV6OCXLib {
    
    
    /// <summary>
    /// Receives COM event calls from the control and forwards each to one stored delegate. Each
    /// delegate field holds at most one handler. An event whose field is null is dropped without
    /// error.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DCMSV6OCXEvents_SinkHelper : _DCMSV6OCXEvents {
        
        /// <summary>
        /// Starts at 0 and is kept per sink. It is meant to hold the value that ties this sink to
        /// the source's event connection, so the same value must be used to end that connection.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// These fields are public so code outside this class can set or clear a handler directly.
        /// Each method below reads its field exactly once before calling it.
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
        /// All handler methods follow one pattern: check the field for null, then call it with the
        /// same arguments in the same order. A handler that throws passes the exception back
        /// through the COM call into the control.
        /// </summary>
        public void ClickViewWnd(int a, string b) {
            if ((this.m_ClickViewWndDelegate != null)) {
                this.m_ClickViewWndDelegate(a, b);
            }
        }
        
        public void DBClickViewWnd(int a, string b) {
            if ((this.m_DBClickViewWndDelegate != null)) {
                this.m_DBClickViewWndDelegate(a, b);
            }
        }
        
        public void RClickViewWnd(int a, string b) {
            if ((this.m_RClickViewWndDelegate != null)) {
                this.m_RClickViewWndDelegate(a, b);
            }
        }
        
        /// <summary>
        /// All eight arguments go through unchanged, including both DateTime values. Any conversion
        /// from COM dates happens before this method runs.
        /// </summary>
        public void RecSearchEvent(string a, System.DateTime b, System.DateTime c, int d, int e, int f, int g, int h) {
            if ((this.m_RecSearchEventDelegate != null)) {
                this.m_RecSearchEventDelegate(a, b, c, d, e, f, g, h);
            }
        }
        
        public void RecSearchMsgEvent(int a, int b) {
            if ((this.m_RecSearchMsgEventDelegate != null)) {
                this.m_RecSearchMsgEventDelegate(a, b);
            }
        }
        
        public void DownFileEvent(int a, int b) {
            if ((this.m_DownFileEventDelegate != null)) {
                this.m_DownFileEventDelegate(a, b);
            }
        }
        
        /// <summary>
        /// The thirteen arguments must stay in this order to match the delegate type. Reordering
        /// two ints would still compile but would hand the wrong values to the handler.
        /// </summary>
        public void GpsStateEvent(string a, System.DateTime b, int c, int d, int e, int f, int g, int h, int i, int j, int k, int l, string m) {
            if ((this.m_GpsStateEventDelegate != null)) {
                this.m_GpsStateEventDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m);
            }
        }
        
        public void SnapshotDevEvent(string a, int b, string c, int d) {
            if ((this.m_SnapshotDevEventDelegate != null)) {
                this.m_SnapshotDevEventDelegate(a, b, c, d);
            }
        }
        
        /// <summary>
        /// The float and int positions are interleaved. Keeping the signature identical to the
        /// event interface is what lets the COM call bind to this method.
        /// </summary>
        public void GetDevNetFlowStatistics(string a, int b, float c, float d, int e, int f, int g, int h, float i, float j, int k, int l, int m) {
            if ((this.m_GetDevNetFlowStatisticsDelegate != null)) {
                this.m_GetDevNetFlowStatisticsDelegate(a, b, c, d, e, f, g, h, i, j, k, l, m);
            }
        }
        
        public void SetDevNetFlowStatistics(string a, int b) {
            if ((this.m_SetDevNetFlowStatisticsDelegate != null)) {
                this.m_SetDevNetFlowStatisticsDelegate(a, b);
            }
        }
        
        public void VehicleAlarmEvent(string a, string b, string c) {
            if ((this.m_VehicleAlarmEventDelegate != null)) {
                this.m_VehicleAlarmEventDelegate(a, b, c);
            }
        }
        
        public void GpsStateEventEx(string a, string b) {
            if ((this.m_GpsStateEventExDelegate != null)) {
                this.m_GpsStateEventExDelegate(a, b);
            }
        }
        
        public void DownFileExEvent(int a, int b) {
            if ((this.m_DownFileExEventDelegate != null)) {
                this.m_DownFileExEventDelegate(a, b);
            }
        }
        
        public void GetDevIDNOForPlateNumEvent(string a) {
            if ((this.m_GetDevIDNOForPlateNumEventDelegate != null)) {
                this.m_GetDevIDNOForPlateNumEventDelegate(a);
            }
        }
        
        public void TransparentConfigEvent(int a, string b) {
            if ((this.m_TransparentConfigEventDelegate != null)) {
                this.m_TransparentConfigEventDelegate(a, b);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every handler starts null,
        /// which means a new sink ignores all events until fields are assigned.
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
