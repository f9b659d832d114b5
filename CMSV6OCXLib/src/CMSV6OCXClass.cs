/*
 * Exposes a COM ActiveX control to managed code as a class with no managed method bodies. Each
 * extern member is marked InternalCall with a runtime code type, so the CLR routes every call to
 * the matching member of the COM object that an instance wraps. Creating an instance activates the
 * COM class named by the Guid, and the object is reached through the listed interfaces,
 * _DCMSV6OCX, CMSV6OCX and the event interface. Many members come in Start/Stop pairs, but nothing
 * in this class enforces call order, checks argument ranges, or interprets the int results the
 * control returns.
 */
namespace CMSV6OCXLib
{
  /// <summary>
  /// Guid names the COM class that constructing this type asks COM to create; if that class is not
  /// registered, activation throws a COMException. The ComSourceInterfaces string is a list of type
  /// names separated and ended by null characters, which lets the runtime connect managed event
  /// handlers to the control's outgoing interface. ClassInterfaceType.None means no extra class
  /// interface is produced, and FCanCreate with FControl mark the type as creatable and as a
  /// control. ComImport on the next line makes the runtime treat the class as a wrapper over the
  /// COM class rather than a managed implementation.
  /// </summary>
  [global::System.Runtime.InteropServices.Guid("DAB63197-3FF9-4236-924C-F8641094DDFD"), global::System.Runtime.InteropServices.ComSourceInterfaces("CMSV6OCXLib._DCMSV6OCXEvents\0\0"), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
  [global::System.Runtime.InteropServices.ComImport]
  public class CMSV6OCXClass : _DCMSV6OCX, CMSV6OCX, _DCMSV6OCXEvents_Event
  {
    /// <summary>
    /// The DispId values rise by one per member from 19 to 57, and each id is tied to its member
    /// rather than to its position, so reordering members is harmless but changing an id redirects
    /// the call. szDevIDNO crosses as a BSTR that the runtime allocates and frees around the call.
    /// nChannel and nWindow pass as plain 32-bit ints with no range check, so a bad window index
    /// reaches the control unchanged. PreserveSig keeps the int result as declared rather than
    /// reading it as an HRESULT.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(19)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartVideo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, int nChannel, int nWindow);

    /// <summary>
    /// The only argument is a window index, the same kind of value StartVideo takes last; no device
    /// id or channel is sent, so the caller must keep the window number it used.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(20)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StopVideo(int nWindow);

    /// <summary>
    /// Returns nothing, so the caller cannot see a failure in this call; IsFullScreen is the member
    /// that reports a bool, and ExitFullScreen is its counterpart by name.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(21)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void FullScreen();

    /// <summary>
    /// Takes a window index and returns an int, while CloseSound and CloseAllSound take no
    /// arguments, so the closing side cannot name a window.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(22)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int OpenSound(int nWindow);

    /// <summary>
    /// Void with no parameters; apart from the dispatch id, nothing here tells it apart from
    /// CloseAllSound.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(23)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void CloseSound();

    /// <summary>
    /// Only a window index is passed and no path argument exists, so where any picture goes is
    /// decided inside the control, unlike StartDownFile, which takes strFilePath.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(24)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int CapturePicture(int nWindow);

    /// <summary>
    /// Needs only the device id as a BSTR, while StopTalkBack takes nothing, so the stop call
    /// cannot choose among devices.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(25)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartTalkBack([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO);

    /// <summary>
    /// No arguments and no result, so a caller gets no sign of whether anything was stopped.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(26)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void StopTalkBack();

    /// <summary>
    /// Sends a device id and channel but no window index, unlike StartVideo.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(27)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartMonitor([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, int nChannel);

    /// <summary>
    /// Takes no window index, in contrast to OpenSound.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(28)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void CloseAllSound();

    /// <summary>
    /// Parameterless, like the other stop calls that pair with a device-keyed start.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(29)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void StopMonitor();

    /// <summary>
    /// Takes the same device id and channel pair that StopRecord takes, so a caller stopping a
    /// recording must pass both values again.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(30)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartRecord([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, int nChannel);

    /// <summary>
    /// The first parameter is named szDevINDO; arguments travel by position, so renaming it affects
    /// only C# call sites that use named arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(31)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StopRecord([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevINDO, int nChannel);

    /// <summary>
    /// No window index is passed, and a single int result comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(32)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int CaptureAllWindowPicture();

    /// <summary>
    /// Void and parameterless, pairing by name with FullScreen and IsFullScreen.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(33)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void ExitFullScreen();

    /// <summary>
    /// Returns a bool, which in COM interop defaults to VARIANT_BOOL marshaling, where any nonzero
    /// value reads back as true.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(34)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern bool IsFullScreen();

    /// <summary>
    /// Here the window index comes first and the string second, the reverse of StartVideo's order.
    /// A null strTitle is passed as a null BSTR rather than an empty one.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(35)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int SetViewTitle(int nWindow, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTitle);

    /// <summary>
    /// All four values are plain ints that pass straight through; this class defines no command or
    /// speed codes and checks no range.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(36)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int PtzControl(int nWindow, int nCommand, int nSpeed, int nParam);

    /// <summary>
    /// Each DateTime is marshaled as an OLE Automation DATE, a double counting whole days with the
    /// time of day as a fraction, so 0.5 added to a day is noon. DateTime.Kind is dropped in that
    /// conversion, so UTC and local values with the same ticks arrive identical, and precision
    /// finer than a millisecond is lost. Nothing here checks that nStartTime precedes nEndTime.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(37)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartRecSearch([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevIDNO, int nChannel, int nRecType, global::System.DateTime nStartTime, global::System.DateTime nEndTime, int nLocation, int nFileType);

    /// <summary>
    /// Takes nothing, so only one search can be named by the stop call.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(38)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void StopRecSearch();

    /// <summary>
    /// Twelve positional arguments, two of them strings: swapping strFile and strDevIDNO still
    /// compiles and reaches the control swapped. The file range and the play range are separate
    /// DateTime pairs, and no check here keeps one inside the other.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(39)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartPlaybackRec([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, global::System.DateTime nFileStartTime, global::System.DateTime nFileEndTime, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevIDNO, int nChannel, int nFileLen, int nFileType, int nLocation, int nSvrID, global::System.DateTime nPlayStartTime, global::System.DateTime nPlayEndTime, bool bPlayOnlyIFrame);

    /// <summary>
    /// The order differs from StartPlaybackRec: here the device id comes first, and nLocation,
    /// nSvrID and nFileType follow the times in a different sequence. Because these are all ints,
    /// copying arguments between the two calls compiles even when they land in the wrong slots.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(40)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartDownFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevIDNO, int nChannel, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, int nFileLen, global::System.DateTime nFileStartTime, global::System.DateTime nFileEndTime, int nLocation, int nSvrID, int nFileType, int nFileAttr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath);

    /// <summary>
    /// Stops without naming a device or file; StopDownFileEx is a separate member with its own
    /// dispatch id.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(41)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StopDownFile();

    /// <summary>
    /// Keyed by device id alone; the matching stop call takes nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(42)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartSubscribeGps([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO);

    /// <summary>
    /// Parameterless and returns an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(43)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StopSubscribeGps();

    /// <summary>
    /// Returns an int, not a bool, so a caller must compare against the control's own codes instead
    /// of relying on a true or false result.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(44)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int CheckOnline([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO);

    /// <summary>
    /// Addresses a device and channel rather than a window, unlike CapturePicture.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(45)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int SnapshotDev([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, int nChannel);

    /// <summary>
    /// The only result visible here is the int; no out or ref parameter carries statistics back.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(46)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int GetDevNetFlowStatistics([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO);

    /// <summary>
    /// After the device id come ten values in which floats and ints interleave. An int converts to
    /// float implicitly, so a list shifted by one position can still compile when an int lands in a
    /// float slot; a float landing in an int slot does not compile.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(47)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int SetDevNetFlowStatistics([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, float fFlowUsedToday, float fFlowUsedMonth, int nIsOpenFlowCount, int nIsOpenDayFlowRemind, int nIsOpenMonthFlwRemind, float fDayLimit, float fMonthLimit, int nDayRemind, int nMonthRemind, int nMonthTotleDay);

    /// <summary>
    /// Keyed by device id; StopSubscribeAlarm takes no argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(48)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartSubscribeAlarm([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO);

    /// <summary>
    /// Parameterless and returns an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(49)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StopSubscribeAlarm();

    /// <summary>
    /// lpDevIDNO is still marshaled as a BSTR, like every other device id here except the one in
    /// TransparentConfig.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(50)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartVoiceBroadcast([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpDevIDNO);

    /// <summary>
    /// Parameterless and returns an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(51)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StopVoiceBroadcast();

    /// <summary>
    /// bShow goes across as VARIANT_BOOL, the COM interop default for bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(52)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void ShowWindowIndex(bool bShow);

    /// <summary>
    /// Fourteen arguments. The first twelve match StartPlaybackRec in type and order, so values
    /// built for playback fit here before strSaveFile and bResumeDown are added. Each DateTime
    /// undergoes the same conversion to DATE.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(53)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StartDownFileEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, global::System.DateTime nFileStartTime, global::System.DateTime nFileEndTime, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDevIDNO, int nChannel, int nFileLen, int nFileType, int nLocation, int nSvrID, global::System.DateTime nDownStartTime, global::System.DateTime nDownEndTime, bool bOnlyDownIFrame, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSaveFile, bool bResumeDown);

    /// <summary>
    /// Separate from StopDownFile; each has its own dispatch id, 54 here and 41 there.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(54)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int StopDownFileEx();

    /// <summary>
    /// Returns only a bool and declares no out parameter, so a caller learns whether the call
    /// succeeded but gets no device id from this return value.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(55)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern bool GetDevIDNOForPlateNum([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string lpPlateNum);

    /// <summary>
    /// Unlike the other members, both strings use LPWStr, so the control gets a pointer to a
    /// null-terminated UTF-16 buffer instead of a length-prefixed BSTR. nLen is passed separately
    /// and not derived from szBuffer here; for example, "abc" has a Length of 3 characters and 6
    /// bytes, and this class chooses neither.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(56)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int TransparentConfig([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string szDevIDNO, int nType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string szBuffer, int nLen);

    /// <summary>
    /// Both arguments are BSTR strings, so swapping szDevIDNO and szDevName compiles and reaches
    /// the control swapped.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(57)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern int SetDevInfo([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevIDNO, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string szDevName);

    /// <summary>
    /// Negative dispatch ids are reserved by OLE Automation for standard members, so this id sits
    /// outside the control's own 19 to 57 sequence.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-552)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    public virtual extern void AboutBox();
  }
}
