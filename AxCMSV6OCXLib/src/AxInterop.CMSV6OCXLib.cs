/*
 * Turns callbacks from the CMSV6OCX control's _DCMSV6OCXEvents COM interface into calls on the
 * AxCMSV6OCX wrapper. When the control invokes a callback, the matching AxCMSV6OCXEventMulticaster
 * method packs the raw parameters into a new object of the matching _DCMSV6OCXEvents_*Event class.
 * It then passes that object, with the wrapper as sender, to the wrapper's RaiseOn method. The
 * delegates at the end give each argument class a handler signature of (object sender, argument).
 * The only shared state is the multicaster's parent reference, which the constructor must set
 * before any callback arrives.
 */
namespace AxCMSV6OCXLib
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
	
	
    // Event conversion classes
    
    public class _DCMSV6OCXEvents_ClickViewWndEvent {
        
        /// <summary>
        /// Holds a single-click callback on a view window. Both fields keep exactly what the
        /// control reported, with no range or null check, so handlers must validate nWindow and
        /// strTitle themselves.
        /// </summary>
        public int nWindow;
        
        public string strTitle;
        
        public _DCMSV6OCXEvents_ClickViewWndEvent(int nWindow, string strTitle) {
            this.nWindow = nWindow;
            this.strTitle = strTitle;
        }
    }
    
    public class _DCMSV6OCXEvents_DBClickViewWndEvent {
        
        /// <summary>
        /// Has the same two fields as the single-click holder but is a separate type, so a
        /// double-click handler delegate is not interchangeable with a single-click one.
        /// </summary>
        public int nWindow;
        
        public string strTitle;
        
        public _DCMSV6OCXEvents_DBClickViewWndEvent(int nWindow, string strTitle) {
            this.nWindow = nWindow;
            this.strTitle = strTitle;
        }
    }
    
    public class _DCMSV6OCXEvents_RClickViewWndEvent {
        
        /// <summary>
        /// This is the right-click counterpart; it too stores the values unchanged.
        /// </summary>
        public int nWindow;
        
        public string strTitle;
        
        public _DCMSV6OCXEvents_RClickViewWndEvent(int nWindow, string strTitle) {
            this.nWindow = nWindow;
            this.strTitle = strTitle;
        }
    }
    
    public class _DCMSV6OCXEvents_RecSearchEventEvent {
        
        public string strFile;
        
        /// <summary>
        /// Start and end arrive as System.DateTime because the callback signature declares them so.
        /// Despite the n prefix they are not integer counts.
        /// </summary>
        public System.DateTime nStartTime;
        
        public System.DateTime nEndTime;
        
        public int nFileLen;
        
        public int nFileType;
        
        public int nSvrID;
        
        public int nLocation;
        
        public int nChannel;
        
        /// <summary>
        /// Stores eight values by position. Every parameter after the two DateTimes is an int, so
        /// swapping two of them when editing compiles without error; keep this order identical to
        /// the multicaster's RecSearchEvent call.
        /// </summary>
        public _DCMSV6OCXEvents_RecSearchEventEvent(string strFile, System.DateTime nStartTime, System.DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel) {
            this.strFile = strFile;
            this.nStartTime = nStartTime;
            this.nEndTime = nEndTime;
            this.nFileLen = nFileLen;
            this.nFileType = nFileType;
            this.nSvrID = nSvrID;
            this.nLocation = nLocation;
            this.nChannel = nChannel;
        }
    }
    
    public class _DCMSV6OCXEvents_RecSearchMsgEventEvent {
        
        /// <summary>
        /// nMsg and nParam are passed through untouched. Nothing here gives their values a meaning,
        /// so any interpretation belongs in the handler.
        /// </summary>
        public int nMsg;
        
        public int nParam;
        
        public _DCMSV6OCXEvents_RecSearchMsgEventEvent(int nMsg, int nParam) {
            this.nMsg = nMsg;
            this.nParam = nParam;
        }
    }
    
    public class _DCMSV6OCXEvents_DownFileEventEvent {
        
        /// <summary>
        /// Has the same nMsg/nParam shape as the record-search message and extended download
        /// holders, yet stays its own type so each callback keeps a distinct handler delegate.
        /// </summary>
        public int nMsg;
        
        public int nParam;
        
        public _DCMSV6OCXEvents_DownFileEventEvent(int nMsg, int nParam) {
            this.nMsg = nMsg;
            this.nParam = nParam;
        }
    }
    
    public class _DCMSV6OCXEvents_GpsStateEventEvent {
        
        /// <summary>
        /// Thirteen values are copied one-to-one from the GpsStateEvent callback. Numeric fields
        /// stay raw ints with no unit conversion, and the field names are kept exactly as the
        /// control's signature gives them.
        /// </summary>
        public string devIDNO;
        
        public System.DateTime gpsTime;
        
        public int speed;
        
        public int youLiang;
        
        public int huangXiang;
        
        public int status1;
        
        public int status2;
        
        public int status3;
        
        public int status4;
        
        public int jingDu;
        
        public int weiDu;
        
        public int parkTime;
        
        public string reserve;
        
        /// <summary>
        /// The parameter order must match the multicaster's GpsStateEvent call exactly. Eleven of
        /// the thirteen parameters are int, so a misplaced argument still compiles and silently
        /// lands in the wrong field.
        /// </summary>
        public _DCMSV6OCXEvents_GpsStateEventEvent(string devIDNO, System.DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, string reserve) {
            this.devIDNO = devIDNO;
            this.gpsTime = gpsTime;
            this.speed = speed;
            this.youLiang = youLiang;
            this.huangXiang = huangXiang;
            this.status1 = status1;
            this.status2 = status2;
            this.status3 = status3;
            this.status4 = status4;
            this.jingDu = jingDu;
            this.weiDu = weiDu;
            this.parkTime = parkTime;
            this.reserve = reserve;
        }
    }
    
    public class _DCMSV6OCXEvents_SnapshotDevEventEvent {
        
        public string strDevIDNO;
        
        public int nChannel;
        
        public string strFilePath;
        
        /// <summary>
        /// nError is stored as given; this class does not decide what counts as success.
        /// </summary>
        public int nError;
        
        public _DCMSV6OCXEvents_SnapshotDevEventEvent(string strDevIDNO, int nChannel, string strFilePath, int nError) {
            this.strDevIDNO = strDevIDNO;
            this.nChannel = nChannel;
            this.strFilePath = strFilePath;
            this.nError = nError;
        }
    }
    
    public class _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent {
        
        public string szDevIDNO;
        
        public int nResult;
        
        /// <summary>
        /// The flow and limit figures arrive as float, while the switches and day counts arrive as
        /// int; each keeps the type the callback declared.
        /// </summary>
        public float fFlowUsedToday;
        
        public float fFlowUsedMonth;
        
        public int nStatisticsTime;
        
        public int nIsOpenFlowCount;
        
        public int nIsOpenDayFlowRemind;
        
        public int nIsOpenMonthFlwRemind;
        
        public float fDayLimit;
        
        public float fMonthLimit;
        
        public int nDayRemind;
        
        public int nMonthRemind;
        
        public int nMonthTotleDay;
        
        /// <summary>
        /// Thirteen parameters mix string, int and float. Adjacent same-typed pairs such as
        /// fFlowUsedToday/fFlowUsedMonth or fDayLimit/fMonthLimit can be swapped without a compile
        /// error, so keep this order aligned with the multicaster's GetDevNetFlowStatistics call.
        /// </summary>
        public _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent(string szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay) {
            this.szDevIDNO = szDevIDNO;
            this.nResult = nResult;
            this.fFlowUsedToday = fFlowUsedToday;
            this.fFlowUsedMonth = fFlowUsedMonth;
            this.nStatisticsTime = nStatisticsTime;
            this.nIsOpenFlowCount = nIsOpenFlowCount;
            this.nIsOpenDayFlowRemind = nIsOpenDayFlowRemind;
            this.nIsOpenMonthFlwRemind = nIsOpenMonthFlwRemind;
            this.fDayLimit = fDayLimit;
            this.fMonthLimit = fMonthLimit;
            this.nDayRemind = nDayRemind;
            this.nMonthRemind = nMonthRemind;
            this.nMonthTotleDay = nMonthTotleDay;
        }
    }
    
    public class _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent {
        
        /// <summary>
        /// Reports only a device ID and a result code, as the reply to a set request; the
        /// statistics themselves come through the separate Get holder.
        /// </summary>
        public string szDevIDNO;
        
        public int nResult;
        
        public _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent(string szDevIDNO, int nResult) {
            this.szDevIDNO = szDevIDNO;
            this.nResult = nResult;
        }
    }
    
    public class _DCMSV6OCXEvents_VehicleAlarmEventEvent {
        
        public string szDevIDNO;
        
        /// <summary>
        /// Alarm and GPS details arrive as whole strings and are stored unparsed; any splitting
        /// into fields is left to the handler.
        /// </summary>
        public string szAlarmInfo;
        
        public string szGPSInfo;
        
        public _DCMSV6OCXEvents_VehicleAlarmEventEvent(string szDevIDNO, string szAlarmInfo, string szGPSInfo) {
            this.szDevIDNO = szDevIDNO;
            this.szAlarmInfo = szAlarmInfo;
            this.szGPSInfo = szGPSInfo;
        }
    }
    
    public class _DCMSV6OCXEvents_GpsStateEventExEvent {
        
        public string lpDevIDNO;
        
        /// <summary>
        /// Unlike GpsStateEvent, the position comes here as one string rather than separate numeric
        /// fields, so a handler for both callbacks must parse this one itself.
        /// </summary>
        public string lpGPSInfo;
        
        public _DCMSV6OCXEvents_GpsStateEventExEvent(string lpDevIDNO, string lpGPSInfo) {
            this.lpDevIDNO = lpDevIDNO;
            this.lpGPSInfo = lpGPSInfo;
        }
    }
    
    public class _DCMSV6OCXEvents_DownFileExEventEvent {
        
        public int nMsg;
        
        public int nParam;
        
        public _DCMSV6OCXEvents_DownFileExEventEvent(int nMsg, int nParam) {
            this.nMsg = nMsg;
            this.nParam = nParam;
        }
    }
    
    public class _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEvent {
        
        public string lpDevIDNO;
        
        /// <summary>
        /// Carries a single string and nothing else; there is no result code, so a handler cannot
        /// tell failure from an empty value using this object alone.
        /// </summary>
        public _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEvent(string lpDevIDNO) {
            this.lpDevIDNO = lpDevIDNO;
        }
    }
    
    public class _DCMSV6OCXEvents_TransparentConfigEventEvent {
        
        /// <summary>
        /// iResult and lpParam are stored unchanged, and their meaning is left to the handler.
        /// </summary>
        public int iResult;
        
        public string lpParam;
        
        public _DCMSV6OCXEvents_TransparentConfigEventEvent(int iResult, string lpParam) {
            this.iResult = iResult;
            this.lpParam = lpParam;
        }
    }
    
    /// <summary>
    ///Multicaster for AxCMSV6OCXLib._DCMSV6OCXEvents
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCMSV6OCXEventMulticaster : CMSV6OCXLib._DCMSV6OCXEvents {
        
        /// <summary>
        /// Set only by the constructor and never reassigned, this is both the target and the sender
        /// of every raise call. It is never checked for null, so a multicaster built with null
        /// throws NullReferenceException on the first callback rather than at construction.
        /// </summary>
        private AxCMSV6OCX parent;
        
        /// <summary>
        /// Must run before the COM side can deliver callbacks. Every method below depends on parent
        /// being the wrapper whose RaiseOn methods should fire.
        /// </summary>
        public AxCMSV6OCXEventMulticaster(AxCMSV6OCX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// For example, ClickViewWnd(3, "Cam") builds an argument with nWindow=3 and
        /// strTitle="Cam", then calls parent.RaiseOnClickViewWnd(parent, e). Every method is
        /// virtual, so a subclass can intercept a callback before, or instead of, forwarding it.
        /// </summary>
        public virtual void ClickViewWnd(int nWindow, string strTitle) {
            _DCMSV6OCXEvents_ClickViewWndEvent e = new _DCMSV6OCXEvents_ClickViewWndEvent(nWindow, strTitle);
            this.parent.RaiseOnClickViewWnd(this.parent, e);
        }
        
        public virtual void DBClickViewWnd(int nWindow, string strTitle) {
            _DCMSV6OCXEvents_DBClickViewWndEvent e = new _DCMSV6OCXEvents_DBClickViewWndEvent(nWindow, strTitle);
            this.parent.RaiseOnDBClickViewWnd(this.parent, e);
        }
        
        public virtual void RClickViewWnd(int nWindow, string strTitle) {
            _DCMSV6OCXEvents_RClickViewWndEvent e = new _DCMSV6OCXEvents_RClickViewWndEvent(nWindow, strTitle);
            this.parent.RaiseOnRClickViewWnd(this.parent, e);
        }
        
        /// <summary>
        /// A fresh argument object is made on each callback, so a handler may keep it without a
        /// later search result overwriting its fields.
        /// </summary>
        public virtual void RecSearchEvent(string strFile, System.DateTime nStartTime, System.DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel) {
            _DCMSV6OCXEvents_RecSearchEventEvent e = new _DCMSV6OCXEvents_RecSearchEventEvent(strFile, nStartTime, nEndTime, nFileLen, nFileType, nSvrID, nLocation, nChannel);
            this.parent.RaiseOnRecSearchEvent(this.parent, e);
        }
        
        public virtual void RecSearchMsgEvent(int nMsg, int nParam) {
            _DCMSV6OCXEvents_RecSearchMsgEventEvent e = new _DCMSV6OCXEvents_RecSearchMsgEventEvent(nMsg, nParam);
            this.parent.RaiseOnRecSearchMsgEvent(this.parent, e);
        }
        
        public virtual void DownFileEvent(int nMsg, int nParam) {
            _DCMSV6OCXEvents_DownFileEventEvent e = new _DCMSV6OCXEvents_DownFileEventEvent(nMsg, nParam);
            this.parent.RaiseOnDownFileEvent(this.parent, e);
        }
        
        /// <summary>
        /// Passes all thirteen parameters in declaration order. Adding or reordering a parameter
        /// means changing the interface method, the argument constructor and this call together.
        /// </summary>
        public virtual void GpsStateEvent(string devIDNO, System.DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, string reserve) {
            _DCMSV6OCXEvents_GpsStateEventEvent e = new _DCMSV6OCXEvents_GpsStateEventEvent(devIDNO, gpsTime, speed, youLiang, huangXiang, status1, status2, status3, status4, jingDu, weiDu, parkTime, reserve);
            this.parent.RaiseOnGpsStateEvent(this.parent, e);
        }
        
        public virtual void SnapshotDevEvent(string strDevIDNO, int nChannel, string strFilePath, int nError) {
            _DCMSV6OCXEvents_SnapshotDevEventEvent e = new _DCMSV6OCXEvents_SnapshotDevEventEvent(strDevIDNO, nChannel, strFilePath, nError);
            this.parent.RaiseOnSnapshotDevEvent(this.parent, e);
        }
        
        /// <summary>
        /// The raise method's name ends in Event even though this callback's name does not. Keep
        /// the interface name, the argument class and the RaiseOn name in step when renaming.
        /// </summary>
        public virtual void GetDevNetFlowStatistics(string szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay) {
            _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent e = new _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent(szDevIDNO, nResult, fFlowUsedToday, fFlowUsedMonth, nStatisticsTime, nIsOpenFlowCount, nIsOpenDayFlowRemind, nIsOpenMonthFlwRemind, fDayLimit, fMonthLimit, nDayRemind, nMonthRemind, nMonthTotleDay);
            this.parent.RaiseOnGetDevNetFlowStatisticsEvent(this.parent, e);
        }
        
        public virtual void SetDevNetFlowStatistics(string szDevIDNO, int nResult) {
            _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent e = new _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent(szDevIDNO, nResult);
            this.parent.RaiseOnSetDevNetFlowStatisticsEvent(this.parent, e);
        }
        
        public virtual void VehicleAlarmEvent(string szDevIDNO, string szAlarmInfo, string szGPSInfo) {
            _DCMSV6OCXEvents_VehicleAlarmEventEvent e = new _DCMSV6OCXEvents_VehicleAlarmEventEvent(szDevIDNO, szAlarmInfo, szGPSInfo);
            this.parent.RaiseOnVehicleAlarmEvent(this.parent, e);
        }
        
        /// <summary>
        /// Forwards the extended GPS callback separately from GpsStateEvent, so a handler
        /// subscribed to one does not receive the other.
        /// </summary>
        public virtual void GpsStateEventEx(string lpDevIDNO, string lpGPSInfo) {
            _DCMSV6OCXEvents_GpsStateEventExEvent e = new _DCMSV6OCXEvents_GpsStateEventExEvent(lpDevIDNO, lpGPSInfo);
            this.parent.RaiseOnGpsStateEventEx(this.parent, e);
        }
        
        public virtual void DownFileExEvent(int nMsg, int nParam) {
            _DCMSV6OCXEvents_DownFileExEventEvent e = new _DCMSV6OCXEvents_DownFileExEventEvent(nMsg, nParam);
            this.parent.RaiseOnDownFileExEvent(this.parent, e);
        }
        
        public virtual void GetDevIDNOForPlateNumEvent(string lpDevIDNO) {
            _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEvent e = new _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEvent(lpDevIDNO);
            this.parent.RaiseOnGetDevIDNOForPlateNumEvent(this.parent, e);
        }
        
        /// <summary>
        /// This is the last forwarder. Like the others it does no filtering or error handling of
        /// its own, and anything RaiseOnTransparentConfigEvent throws propagates back to the caller
        /// of this callback.
        /// </summary>
        public virtual void TransparentConfigEvent(int iResult, string lpParam) {
            _DCMSV6OCXEvents_TransparentConfigEventEvent e = new _DCMSV6OCXEvents_TransparentConfigEventEvent(iResult, lpParam);
            this.parent.RaiseOnTransparentConfigEvent(this.parent, e);
        }
    }
    
    // Handler delegates
    
    public delegate void _DCMSV6OCXEvents_ClickViewWndEventHandler(object sender, _DCMSV6OCXEvents_ClickViewWndEvent e);
    
    /// <summary>
    /// Each delegate pairs one argument class with the (sender, e) shape. The multicaster passes
    /// its parent as the sender, so a handler should not expect the multicaster itself.
    /// </summary>
    public delegate void _DCMSV6OCXEvents_DBClickViewWndEventHandler(object sender, _DCMSV6OCXEvents_DBClickViewWndEvent e);

    public delegate void _DCMSV6OCXEvents_DownFileEventEventHandler(object sender, _DCMSV6OCXEvents_DownFileEventEvent e);

    public delegate void _DCMSV6OCXEvents_DownFileExEventEventHandler(object sender, _DCMSV6OCXEvents_DownFileExEventEvent e);

    public delegate void _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEventHandler(object sender, _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEvent e);

    /// <summary>
    /// Its name lacks the doubled Event suffix that most other delegates have, matching the
    /// callback name rather than the pattern.
    /// </summary>
    public delegate void _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler(object sender, _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent e);

    public delegate void _DCMSV6OCXEvents_GpsStateEventEventHandler(object sender, _DCMSV6OCXEvents_GpsStateEventEvent e);

    public delegate void _DCMSV6OCXEvents_GpsStateEventExEventHandler(object sender, _DCMSV6OCXEvents_GpsStateEventExEvent e);

    public delegate void _DCMSV6OCXEvents_RClickViewWndEventHandler(object sender, _DCMSV6OCXEvents_RClickViewWndEvent e);

    /// <summary>
    /// Receives the eight-field search result holder; handlers read the fields directly, since they
    /// are public and mutable.
    /// </summary>
    public delegate void _DCMSV6OCXEvents_RecSearchEventEventHandler(object sender, _DCMSV6OCXEvents_RecSearchEventEvent e);

    public delegate void _DCMSV6OCXEvents_RecSearchMsgEventEventHandler(object sender, _DCMSV6OCXEvents_RecSearchMsgEventEvent e);

    public delegate void _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler(object sender, _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent e);

    public delegate void _DCMSV6OCXEvents_SnapshotDevEventEventHandler(object sender, _DCMSV6OCXEvents_SnapshotDevEventEvent e);

    public delegate void _DCMSV6OCXEvents_TransparentConfigEventEventHandler(object sender, _DCMSV6OCXEvents_TransparentConfigEventEvent e);

    /// <summary>
    /// The vehicle alarm delegate receives the three raw strings through its argument object,
    /// unparsed, exactly as the multicaster stored them.
    /// </summary>
    public delegate void _DCMSV6OCXEvents_VehicleAlarmEventEventHandler(object sender, _DCMSV6OCXEvents_VehicleAlarmEventEvent e);
}
