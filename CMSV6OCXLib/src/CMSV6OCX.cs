namespace CMSV6OCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's coclass interface: its methods come from _DCMSV6OCX and its events from
    /// _DCMSV6OCXEvents_Event, so "new CMSV6OCX()" creates CMSV6OCXClass.
    /// </summary>
    [ComImport, Guid("146D2CBA-8A3A-4227-8F62-A918BCB4074A"), CoClass(typeof(CMSV6OCXClass))]
    public interface CMSV6OCX : _DCMSV6OCX, _DCMSV6OCXEvents_Event
    {
    }

    /// <summary>
    /// Managed view of the event source: the runtime routes its handlers through
    /// _DCMSV6OCXEvents_EventProvider, which advises the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DCMSV6OCXEvents), typeof(_DCMSV6OCXEvents_EventProvider)), TypeLibType((short) 0x10), ComVisible(false)]
    public interface _DCMSV6OCXEvents_Event
    {
    }
}
