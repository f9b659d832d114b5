/*
 * Hosts an ActiveX control through AxHost. AxHost creates the COM object from the CLSID,
 * AttachInterfaces casts it into ocx, CreateSink advises an event multicaster on the control's
 * event connection point, and DetachSink drops that connection. Each public method and property
 * setter throws InvalidActiveXStateException while ocx is null, so none of them works before the
 * COM object is attached. The RaiseOn methods hand each control event to the matching .NET event.
 */
namespace AxCMSV6OCXLib
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms host of the CMSV6 video control (CLSID of CMSV6OCXClass). Methods forward to
    /// the control through _DCMSV6OCX; the control's events come back through
    /// AxCMSV6OCXEventMulticaster and the RaiseOn methods below.
    /// </summary>
    [AxHost.Clsid("{dab63197-3ff9-4236-924c-f8641094ddfd}")]
    public class AxCMSV6OCX : AxHost {

        /// <summary>
        /// Stays null until AttachInterfaces succeeds. A failed cast there is swallowed, so the
        /// null checks below are what report a missing control.
        /// </summary>
        private CMSV6OCXLib._DCMSV6OCX ocx;

        /// <summary>
        /// Built in CreateSink around this host and passed as the sink to the connection point.
        /// </summary>
        private AxCMSV6OCXEventMulticaster eventMulticaster;

        /// <summary>
        /// The advise connection made in CreateSink, which DetachSink disconnects through. If
        /// CreateSink failed, it is null, and the resulting exception in DetachSink is swallowed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The same CLSID as the class attribute; AxHost uses this string to create the COM object.
        /// </summary>
        public AxCMSV6OCX() : base("dab63197-3ff9-4236-924c-f8641094ddfd") {
        }

        /// <summary>
        /// Layout, server address and port are properties of the control that the interop does
        /// not declare, so they are set by name through IDispatch.
        /// </summary>
        public int CtlLayout {
            // These properties are write-only: there is no getter, so the values cannot be read
            // back through this class.
            set { this.SetOcxProperty("CtlLayout", value); }
        }

        public string ServerIP {
            set { this.SetOcxProperty("ServerIP", value); }
        }

        public int ServerPort {
            set { this.SetOcxProperty("ServerPort", value); }
        }

        /// <summary>
        /// Returns whatever code the control gives back. Nothing here checks it, so callers must
        /// interpret it.
        /// </summary>
        public virtual int StartVideo(string szDevIDNO, int nChannel, int nWindow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartVideo(szDevIDNO, nChannel, nWindow);
        }

        /// <summary>
        /// frm_CMS_VideoBack.stopV calls this for each window index from 0 through 8. The return
        /// code is passed back unchecked.
        /// </summary>
        public virtual int StopVideo(int nWindow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StopVideo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopVideo(nWindow);
        }

        /// <summary>
        /// The property name also labels the exception. InvokeMember with SetProperty binds by name
        /// at run time, so a misspelt name fails only when the setter runs, not at compile time.
        /// </summary>
        private void SetOcxProperty(string name, object value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException(name, AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.GetType().InvokeMember(name, BindingFlags.SetProperty, null, this.ocx, new object[] { value });
        }

        /// <summary>
        /// Needs ocx to be set already, since the connection point is looked up on it. Any failure
        /// is swallowed, which leaves cookie null and raises no events.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxCMSV6OCXEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CMSV6OCXLib._DCMSV6OCXEvents));
            }
            catch (System.Exception) {
            }
        }

        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// GetOcx returns the created COM object. If that object does not implement _DCMSV6OCX, the
        /// cast exception is swallowed and ocx stays null.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((CMSV6OCXLib._DCMSV6OCX)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        public event _DCMSV6OCXEvents_ClickViewWndEventHandler ClickViewWnd;

        /// <summary>
        /// Internal, so only code in this assembly raises the event. sender and e reach subscribers
        /// unchanged, and with no subscriber the call does nothing. Every RaiseOn method below
        /// follows the same pattern.
        /// </summary>
        internal void RaiseOnClickViewWnd(object sender, _DCMSV6OCXEvents_ClickViewWndEvent e) {
            if ((this.ClickViewWnd != null)) {
                this.ClickViewWnd(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_DBClickViewWndEventHandler DBClickViewWnd;

        internal void RaiseOnDBClickViewWnd(object sender, _DCMSV6OCXEvents_DBClickViewWndEvent e) {
            if ((this.DBClickViewWnd != null)) {
                this.DBClickViewWnd(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_RClickViewWndEventHandler RClickViewWnd;

        internal void RaiseOnRClickViewWnd(object sender, _DCMSV6OCXEvents_RClickViewWndEvent e) {
            if ((this.RClickViewWnd != null)) {
                this.RClickViewWnd(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_RecSearchEventEventHandler RecSearchEvent;

        internal void RaiseOnRecSearchEvent(object sender, _DCMSV6OCXEvents_RecSearchEventEvent e) {
            if ((this.RecSearchEvent != null)) {
                this.RecSearchEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_RecSearchMsgEventEventHandler RecSearchMsgEvent;

        internal void RaiseOnRecSearchMsgEvent(object sender, _DCMSV6OCXEvents_RecSearchMsgEventEvent e) {
            if ((this.RecSearchMsgEvent != null)) {
                this.RecSearchMsgEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_DownFileEventEventHandler DownFileEvent;

        internal void RaiseOnDownFileEvent(object sender, _DCMSV6OCXEvents_DownFileEventEvent e) {
            if ((this.DownFileEvent != null)) {
                this.DownFileEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_GpsStateEventEventHandler GpsStateEvent;

        internal void RaiseOnGpsStateEvent(object sender, _DCMSV6OCXEvents_GpsStateEventEvent e) {
            if ((this.GpsStateEvent != null)) {
                this.GpsStateEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_SnapshotDevEventEventHandler SnapshotDevEvent;

        internal void RaiseOnSnapshotDevEvent(object sender, _DCMSV6OCXEvents_SnapshotDevEventEvent e) {
            if ((this.SnapshotDevEvent != null)) {
                this.SnapshotDevEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_GetDevNetFlowStatisticsEventHandler GetDevNetFlowStatisticsEvent;

        internal void RaiseOnGetDevNetFlowStatisticsEvent(object sender, _DCMSV6OCXEvents_GetDevNetFlowStatisticsEvent e) {
            if ((this.GetDevNetFlowStatisticsEvent != null)) {
                this.GetDevNetFlowStatisticsEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_SetDevNetFlowStatisticsEventHandler SetDevNetFlowStatisticsEvent;

        internal void RaiseOnSetDevNetFlowStatisticsEvent(object sender, _DCMSV6OCXEvents_SetDevNetFlowStatisticsEvent e) {
            if ((this.SetDevNetFlowStatisticsEvent != null)) {
                this.SetDevNetFlowStatisticsEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_VehicleAlarmEventEventHandler VehicleAlarmEvent;

        internal void RaiseOnVehicleAlarmEvent(object sender, _DCMSV6OCXEvents_VehicleAlarmEventEvent e) {
            if ((this.VehicleAlarmEvent != null)) {
                this.VehicleAlarmEvent(sender, e);
            }
        }

        /// <summary>
        /// A separate event from GpsStateEvent, with its own argument type, so handlers of one
        /// receive nothing from the other. The same holds for DownFileExEvent and DownFileEvent.
        /// </summary>
        public event _DCMSV6OCXEvents_GpsStateEventExEventHandler GpsStateEventEx;

        internal void RaiseOnGpsStateEventEx(object sender, _DCMSV6OCXEvents_GpsStateEventExEvent e) {
            if ((this.GpsStateEventEx != null)) {
                this.GpsStateEventEx(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_DownFileExEventEventHandler DownFileExEvent;

        internal void RaiseOnDownFileExEvent(object sender, _DCMSV6OCXEvents_DownFileExEventEvent e) {
            if ((this.DownFileExEvent != null)) {
                this.DownFileExEvent(sender, e);
            }
        }

        public event _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEventHandler GetDevIDNOForPlateNumEvent;

        internal void RaiseOnGetDevIDNOForPlateNumEvent(object sender, _DCMSV6OCXEvents_GetDevIDNOForPlateNumEventEvent e) {
            if ((this.GetDevIDNOForPlateNumEvent != null)) {
                this.GetDevIDNOForPlateNumEvent(sender, e);
            }
        }

        /// <summary>
        /// The last event pair. A new control event needs another event field and RaiseOn method
        /// like these.
        /// </summary>
        public event _DCMSV6OCXEvents_TransparentConfigEventEventHandler TransparentConfigEvent;

        internal void RaiseOnTransparentConfigEvent(object sender, _DCMSV6OCXEvents_TransparentConfigEventEvent e) {
            if ((this.TransparentConfigEvent != null)) {
                this.TransparentConfigEvent(sender, e);
            }
        }
    }
}
