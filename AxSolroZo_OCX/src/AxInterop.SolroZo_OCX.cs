/*
 * Wraps a COM ActiveX control, identified by the CLSID in the class attributes, as a Windows Forms
 * control, so a form can read and set its properties, call its methods and handle its one event.
 * AxHost drives the lifecycle. AttachInterfaces stores the control's _SolroZo interface in ocx,
 * and every property and method forwards to ocx, throwing InvalidActiveXStateException while ocx
 * is still null. CreateSink connects an AxSolroZoEventMulticaster to the control's __SolroZo event
 * interface, and DetachSink breaks that link. Each OnScaleComm call from the control passes
 * through the multicaster to RaiseOnOnScaleComm and then to the .NET OnScaleComm handlers.
 */
#pragma warning disable 1591

namespace AxSolroZo_OCX {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Support for ActiveX controls based on AxHost.
    /// </summary>
    [DefaultEvent("OnScaleComm")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{6fe83b84-fbf6-40ea-ae10-924e849ca88b}")]
    public class AxSolroZo : AxHost {
        /// <summary>
        /// Typed interface to the hosted control. It is null until AttachInterfaces succeeds, and
        /// every public member below checks it first.
        /// </summary>
        private SolroZo_OCX._SolroZo ocx;
        /// <summary>
        /// Receives the control's events and forwards them to this instance. It is created in
        /// CreateSink.
        /// </summary>
        private AxSolroZoEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the control's event source, which DetachSink disconnects. It stays null if
        /// CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Creates a new instance of the AxSolroZo class.
        /// </summary>
        public AxSolroZo() : 
                base("6fe83b84-fbf6-40ea-ae10-924e849ca88b") {
            // Lets AxHost show the control's own about box through AboutBox, which throws if the
            // control is not yet attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Hidden from designer serialization, so the value is not written into form designer code
        /// and must be set at run time once the control is attached. The same holds for every
        /// property below.
        /// </summary>
        [DispId(1745027082)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CommID {
            get {
                // The same null check opens every member. It fails fast with the member name and
                // access kind, instead of a NullReferenceException, whenever the control is not
                // attached.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CommID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CommID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CommID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control; the wrapper does no range or validity
                // checking of its own.
                this.ocx.CommID = value;
            }
        }

        [DispId(1745027081)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CommPort {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CommPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CommPort;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CommPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CommPort = value;
            }
        }
        
        [DispId(1745027080)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SolroZo_OCX.WT_NOTIFY_ENUM WtNotification {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WtNotification", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WtNotification;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WtNotification", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WtNotification = value;
            }
        }
        
        [DispId(1745027079)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual SolroZo_OCX.WT_UOM_ENUM NetWtUnits {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("NetWtUnits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NetWtUnits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("NetWtUnits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NetWtUnits = value;
            }
        }
        
        /// <summary>
        /// Read-only in the wrapper, because only a getter forwards to the control; the same holds
        /// for the properties after it.
        /// </summary>
        [DispId(1745027078)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ScaleCommEvent {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleCommEvent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleCommEvent;
            }
        }
        
        [DispId(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short RawWtUnits {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawWtUnits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RawWtUnits;
            }
        }
        
        [DispId(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string RawWt {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RawWt", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RawWt;
            }
        }
        
        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FormattedWt {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FormattedWt", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormattedWt;
            }
        }
        
        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ScaleStatus {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScaleStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleStatus;
            }
        }
        
        /// <summary>
        /// Browsable(false) also hides this from the property grid. The value comes back as object,
        /// so callers must check its runtime type before converting it.
        /// </summary>
        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual object NetWt {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("NetWt", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NetWt;
            }
        }
        
        /// <summary>
        /// Hidden from the property grid like NetWt. Each read asks the control again, so nothing
        /// is cached here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(1745027072)]
        public virtual short ConnectStatus {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ConnectStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConnectStatus;
            }
        }
        
        /// <summary>
        /// Raised through RaiseOnOnScaleComm when the control fires its OnScaleComm event. The
        /// DefaultEvent attribute makes it the default event in the designer.
        /// </summary>
        public event System.EventHandler OnScaleComm;

        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// The ref argument passes straight to the control, so any value the control writes into it
        /// reaches the caller. The short result is whatever the control returns.
        /// </summary>
        public virtual short ScaleOpen(ref short connectassert) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScaleOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ScaleOpen(ref connectassert);
        }
        
        /// <summary>
        /// The version string comes from the control itself, not from this wrapper.
        /// </summary>
        public virtual string ControlVersion() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ControlVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ControlVersion();
        }
        
        /// <summary>
        /// Called by the base AxHost class when the event sink should be created and initialized.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxSolroZoEventMulticaster(this);
                // The cookie ties the multicaster to the control's __SolroZo source interface;
                // without it OnScaleComm is never raised. Any failure is swallowed, leaving the
                // cookie null and events silent.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SolroZo_OCX.__SolroZo));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called by the base AxHost class when the event sink should be disconnected.
        /// </summary>
        protected override void DetachSink() {
            // If CreateSink failed, cookie is null and this call throws. The catch swallows that
            // as well as any disconnect error, so detaching never propagates an exception.
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called by the base AxHost class when the interfaces should be attached.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // GetOcx returns the raw control object; the cast fails if it does not implement
                // _SolroZo, and the swallowed exception leaves ocx null.
                this.ocx = ((SolroZo_OCX._SolroZo)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }

        /// <summary>
        /// Called by the multicaster. The null check skips the call when nothing is subscribed, so
        /// an event fired with no handlers is simply dropped.
        /// </summary>
        internal void RaiseOnOnScaleComm(object sender, System.EventArgs e) {
            if ((this.OnScaleComm != null)) {
                this.OnScaleComm(sender, e);
            }
        }
    }

    /// <summary>
    /// Helper class that exposes the event sink interface of the ActiveX control
    /// as a set of .NET events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSolroZoEventMulticaster : SolroZo_OCX.__SolroZo {

        /// <summary>
        /// The wrapper that receives forwarded events, set once in the constructor.
        /// </summary>
        private AxSolroZo parent;

        /// <summary>
        /// Creates a new instance of the AxSolroZoEventMulticaster class.
        /// </summary>
        public AxSolroZoEventMulticaster(AxSolroZo parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called by AxSolroZo when the event should be reflected.
        /// </summary>
        public virtual void OnScaleComm() {
            // The control's event carries no data, so handlers get a fresh, empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            // Forwards with the parent as sender so handlers see the AxSolroZo instance they
            // subscribed to.
            this.parent.RaiseOnOnScaleComm(parent, e);
        }
    }
}
