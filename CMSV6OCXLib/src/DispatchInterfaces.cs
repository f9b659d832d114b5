/*
 * Declares the managed COM interop view of an ActiveX control. One dispatch interface carries the
 * calls made into the control. A second dispatch interface has the shape of the control's events.
 * Each event also has a delegate with the same parameter list. No member here has a managed body:
 * the runtime sends each call through IDispatch by its DispId, so a call is bound to the control
 * by its Guid and DispId, not by its name or member order. Strings travel as BSTRs and DateTime
 * values as OLE automation dates.
 */
namespace CMSV6OCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1010 combines FDispatchable (0x1000) and FHidden (0x10), and InterfaceType 2
    /// is InterfaceIsIDispatch, so every call goes through IDispatch::Invoke with the member's
    /// DispId. The Guid must equal the interface id the control exposes, or casting the control
    /// object to this interface fails with an InvalidCastException.
    /// </summary>
    [ComImport, Guid("146D2CBA-8A3A-4227-8F62-A918BCB4074A"), TypeLibType((short) 0x1010), InterfaceType((short) 2)]
    public interface _DCMSV6OCX
    {
        /// <summary>
        /// DispIds here run from 19 to 57 without gaps, plus -552. Renaming a method changes
        /// nothing at run time, but changing its DispId sends the call to a different member or
        /// makes it fail. StartVideo ties a device id and channel to a window index; several later
        /// members take that same nWindow index.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartVideo([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nChannel, int nWindow);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopVideo(int nWindow);
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FullScreen();
        /// <summary>
        /// OpenSound picks a window, while CloseSound and CloseAllSound take no arguments, so which
        /// sound is open is state held by the control, not by the caller.
        /// </summary>
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenSound(int nWindow);
        [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseSound();
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CapturePicture(int nWindow);
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartTalkBack([MarshalAs(UnmanagedType.BStr)] string szDevIDNO);
        /// <summary>
        /// StopTalkBack, like StopMonitor, takes no arguments, so only the control tracks the
        /// session that StartTalkBack or StartMonitor opened.
        /// </summary>
        [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopTalkBack();
        [DispId(27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartMonitor([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nChannel);
        [DispId(28), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseAllSound();
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopMonitor();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartRecord([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nChannel);
        /// <summary>
        /// StopRecord takes the same device id and channel pair as StartRecord, so a recording is
        /// named by that pair rather than by a handle. The parameter keeps the spelling szDevINDO.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopRecord([MarshalAs(UnmanagedType.BStr)] string szDevINDO, int nChannel);
        [DispId(32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CaptureAllWindowPicture();
        [DispId(33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExitFullScreen();
        [DispId(34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsFullScreen();
        [DispId(35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetViewTitle(int nWindow, [MarshalAs(UnmanagedType.BStr)] string strTitle);
        /// <summary>
        /// nCommand, nSpeed and nParam are plain ints whose meaning the control defines; no range
        /// is checked on this side.
        /// </summary>
        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PtzControl(int nWindow, int nCommand, int nSpeed, int nParam);
        /// <summary>
        /// Each DateTime becomes a VT_DATE, a double that counts days and keeps the time of day as
        /// the fraction: 18:00 is .75 of a day, so a one-hour span is about 0.0417. The search
        /// result fields come back in the shape of RecSearchEvent.
        /// </summary>
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartRecSearch([MarshalAs(UnmanagedType.BStr)] string strDevIDNO, int nChannel, int nRecType, DateTime nStartTime, DateTime nEndTime, int nLocation, int nFileType);
        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopRecSearch();
        /// <summary>
        /// strFile, the two file times, nChannel, nFileLen, nFileType, nLocation and nSvrID are the
        /// same values RecSearchEvent delivers, so a search result can be passed straight in.
        /// Dispatch arguments are positional, so they must follow this order, which differs from
        /// the event's order.
        /// </summary>
        [DispId(39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartPlaybackRec([MarshalAs(UnmanagedType.BStr)] string strFile, DateTime nFileStartTime, DateTime nFileEndTime, [MarshalAs(UnmanagedType.BStr)] string strDevIDNO, int nChannel, int nFileLen, int nFileType, int nLocation, int nSvrID, DateTime nPlayStartTime, DateTime nPlayEndTime, bool bPlayOnlyIFrame);
        /// <summary>
        /// Takes the same file values as StartPlaybackRec in another order (device and channel
        /// first, then nFileType before nFileAttr), plus a save path. A call copied from
        /// StartPlaybackRec would pass the wrong values.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartDownFile([MarshalAs(UnmanagedType.BStr)] string strDevIDNO, int nChannel, [MarshalAs(UnmanagedType.BStr)] string strFile, int nFileLen, DateTime nFileStartTime, DateTime nFileEndTime, int nLocation, int nSvrID, int nFileType, int nFileAttr, [MarshalAs(UnmanagedType.BStr)] string strFilePath);
        /// <summary>
        /// Takes no arguments; likewise StopDownFileEx, StopSubscribeGps, StopSubscribeAlarm and
        /// StopVoiceBroadcast act on state held by the control.
        /// </summary>
        [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopDownFile();
        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartSubscribeGps([MarshalAs(UnmanagedType.BStr)] string szDevIDNO);
        [DispId(43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopSubscribeGps();
        [DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CheckOnline([MarshalAs(UnmanagedType.BStr)] string szDevIDNO);
        [DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SnapshotDev([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nChannel);
        [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDevNetFlowStatistics([MarshalAs(UnmanagedType.BStr)] string szDevIDNO);
        /// <summary>
        /// After the device id, the arguments follow the order of the GetDevNetFlowStatistics
        /// event's values, minus nResult and nStatisticsTime. Float parameters pass as single
        /// precision.
        /// </summary>
        [DispId(47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDevNetFlowStatistics([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay);
        [DispId(48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartSubscribeAlarm([MarshalAs(UnmanagedType.BStr)] string szDevIDNO);
        [DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopSubscribeAlarm();
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartVoiceBroadcast([MarshalAs(UnmanagedType.BStr)] string lpDevIDNO);
        [DispId(51), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopVoiceBroadcast();
        [DispId(52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShowWindowIndex(bool bShow);
        /// <summary>
        /// The first twelve arguments follow StartPlaybackRec's order exactly, with a download span
        /// and an I-frame flag in place of the play ones. strSaveFile and bResumeDown are added at
        /// the end, for fourteen positional arguments in all.
        /// </summary>
        [DispId(53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartDownFileEx([MarshalAs(UnmanagedType.BStr)] string strFile, DateTime nFileStartTime, DateTime nFileEndTime, [MarshalAs(UnmanagedType.BStr)] string strDevIDNO, int nChannel, int nFileLen, int nFileType, int nLocation, int nSvrID, DateTime nDownStartTime, DateTime nDownEndTime, bool bOnlyDownIFrame, [MarshalAs(UnmanagedType.BStr)] string strSaveFile, bool bResumeDown);
        [DispId(54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopDownFileEx();
        /// <summary>
        /// Returns only a bool, so the device id itself cannot come back from this call. The event
        /// of the same name carries a single lpDevIDNO string.
        /// </summary>
        [DispId(55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetDevIDNOForPlateNum([MarshalAs(UnmanagedType.BStr)] string lpPlateNum);
        /// <summary>
        /// Unlike every other string here, the two strings are marked LPWStr rather than BStr, and
        /// the buffer length goes separately in nLen. Changing either attribute changes how the
        /// strings are handed to the control.
        /// </summary>
        [DispId(56), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int TransparentConfig([MarshalAs(UnmanagedType.LPWStr)] string szDevIDNO, int nType, [MarshalAs(UnmanagedType.LPWStr)] string szBuffer, int nLen);
        [DispId(57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDevInfo([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, [MarshalAs(UnmanagedType.BStr)] string szDevName);
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about
        /// dialog.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }

    /// <summary>
    /// Each delegate has the same parameters and marshaling as the _DCMSV6OCXEvents method named in
    /// its suffix, so a handler of that type fits that event. ComVisible(false) keeps the delegates
    /// out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_ClickViewWndEventHandler(int nWindow, [MarshalAs(UnmanagedType.BStr)] string strTitle);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_DBClickViewWndEventHandler(int nWindow, [MarshalAs(UnmanagedType.BStr)] string strTitle);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_DownFileEventEventHandler(int nMsg, int nParam);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_DownFileExEventEventHandler(int nMsg, int nParam);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEventHandler([MarshalAs(UnmanagedType.BStr)] string lpDevIDNO);

    /// <summary>
    /// Thirteen values in the exact order of event DispId 9. Any handler written against them must
    /// keep float and int positions aligned, because nothing checks them by name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay);

    /// <summary>
    /// Thirteen parameters in the same order as GpsStateEvent, with the position mostly as separate
    /// ints. The Ex variant's delegate instead carries the GPS data as one string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_GpsStateEventEventHandler([MarshalAs(UnmanagedType.BStr)] string devIDNO, DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, [MarshalAs(UnmanagedType.BStr)] string reserve);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_GpsStateEventExEventHandler([MarshalAs(UnmanagedType.BStr)] string lpDevIDNO, [MarshalAs(UnmanagedType.BStr)] string lpGPSInfo);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_RClickViewWndEventHandler(int nWindow, [MarshalAs(UnmanagedType.BStr)] string strTitle);

    /// <summary>
    /// These eight values are the ones StartPlaybackRec and StartDownFileEx take for a file, in a
    /// different order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_RecSearchEventEventHandler([MarshalAs(UnmanagedType.BStr)] string strFile, DateTime nStartTime, DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel);

    /// <summary>
    /// RecSearchMsgEvent, DownFileEvent and DownFileExEvent all have an (int, int) shape, but they
    /// are distinct delegate types. C# will not implicitly convert a handler of one type to
    /// another.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_RecSearchMsgEventEventHandler(int nMsg, int nParam);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nResult);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_SnapshotDevEventEventHandler([MarshalAs(UnmanagedType.BStr)] string strDevIDNO, int nChannel, [MarshalAs(UnmanagedType.BStr)] string strFilePath, int nError);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_TransparentConfigEventEventHandler(int iResult, [MarshalAs(UnmanagedType.BStr)] string lpParam);

    [ComVisible(false)]
    public delegate void _DCMSV6OCXEvents_VehicleAlarmEventEventHandler([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, [MarshalAs(UnmanagedType.BStr)] string szAlarmInfo, [MarshalAs(UnmanagedType.BStr)] string szGPSInfo);

    /// <summary>
    /// TypeLibType 0x1000 is FDispatchable without FHidden. A sink implementing this interface is
    /// invoked by DispId 1 through 15, so those numbers and the parameter order must stay as
    /// declared.
    /// </summary>
    [ComImport, Guid("A278E23E-D218-4E89-8E54-784EC3789DC4"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface _DCMSV6OCXEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClickViewWnd(int nWindow, [MarshalAs(UnmanagedType.BStr)] string strTitle);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DBClickViewWnd(int nWindow, [MarshalAs(UnmanagedType.BStr)] string strTitle);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RClickViewWnd(int nWindow, [MarshalAs(UnmanagedType.BStr)] string strTitle);
        /// <summary>
        /// The two times arrive as VT_DATE values and are converted to DateTime before the sink
        /// sees them.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RecSearchEvent([MarshalAs(UnmanagedType.BStr)] string strFile, DateTime nStartTime, DateTime nEndTime, int nFileLen, int nFileType, int nSvrID, int nLocation, int nChannel);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RecSearchMsgEvent(int nMsg, int nParam);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DownFileEvent(int nMsg, int nParam);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GpsStateEvent([MarshalAs(UnmanagedType.BStr)] string devIDNO, DateTime gpsTime, int speed, int youLiang, int huangXiang, int status1, int status2, int status3, int status4, int jingDu, int weiDu, int parkTime, [MarshalAs(UnmanagedType.BStr)] string reserve);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SnapshotDevEvent([MarshalAs(UnmanagedType.BStr)] string strDevIDNO, int nChannel, [MarshalAs(UnmanagedType.BStr)] string strFilePath, int nError);
        /// <summary>
        /// Shares its name with call DispId 46, but in this interface it has DispId 9. Its values
        /// are returned to the sink in the layout that SetDevNetFlowStatistics sends, with nResult
        /// and nStatisticsTime inserted.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDevNetFlowStatistics([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nResult, float fFlowUsedToday, float fFlowUsedMonth, int nStatisticsTime, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDevNetFlowStatistics([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, int nResult);
        /// <summary>
        /// Alarm and GPS details arrive as strings, not as separate fields, unlike GpsStateEvent.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VehicleAlarmEvent([MarshalAs(UnmanagedType.BStr)] string szDevIDNO, [MarshalAs(UnmanagedType.BStr)] string szAlarmInfo, [MarshalAs(UnmanagedType.BStr)] string szGPSInfo);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GpsStateEventEx([MarshalAs(UnmanagedType.BStr)] string lpDevIDNO, [MarshalAs(UnmanagedType.BStr)] string lpGPSInfo);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DownFileExEvent(int nMsg, int nParam);
        /// <summary>
        /// Delivers the one string that the bool-returning GetDevIDNOForPlateNum call cannot
        /// return.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDevIDNOForPlateNumEvent([MarshalAs(UnmanagedType.BStr)] string lpDevIDNO);
        /// <summary>
        /// iResult and lpParam are the only values this event carries; lpParam is a BStr here,
        /// while the TransparentConfig call sends LPWStr strings.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransparentConfigEvent(int iResult, [MarshalAs(UnmanagedType.BStr)] string lpParam);
    }
}
