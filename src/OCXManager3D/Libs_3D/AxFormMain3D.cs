/*
 * Hosts a COM ActiveX form control inside Windows Forms through AxHost and forwards nearly every
 * property and method to the IActiveFormX pointer held in ocx. AxHost calls AttachInterfaces to
 * fill ocx from GetOcx, then CreateSink to connect an AxFormMain3DEventMulticaster to the
 * control's IActiveFormXEvents connection point, and later DetachSink to disconnect it. The
 * control calls the multicaster, which calls the matching internal RaiseOnOn method here, and that
 * method invokes the .NET handlers with this wrapper as sender. Until ocx is set, most members
 * throw InvalidActiveXStateException, while Font and Enabled fall back to the inherited Control
 * values.
 */
namespace AxMibeRel
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using MibeRel;

    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same COM
    /// class and must stay in step. DefaultEvent makes OnActivate the handler the designer creates
    /// on double-click.
    /// </summary>
    [AxHost.Clsid("{06675a69-8d60-4b5b-86ee-4b85faa8d62b}"), DesignTimeVisible(true), DefaultEvent("OnActivate")]
    public class AxFormMain3D : AxHost
    {
        /// <summary>
        /// Built in CreateSink around this wrapper and handed to the connection point as the object
        /// the control calls back on.
        /// </summary>
        private AxFormMain3DEventMulticaster eventMulticaster;
        /// <summary>
        /// Null until AttachInterfaces succeeds; every forwarding member checks it before touching
        /// the control.
        /// </summary>
        private IActiveFormX ocx;
        /// <summary>
        /// Returned when the sink is connected in CreateSink; DetachSink uses it to end that
        /// connection.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// These events fire only through the RaiseOnOn methods below, which the multicaster calls
        /// when the control reports the matching event.
        /// </summary>
        public event EventHandler OnActivate;
        public event EventHandler OnClick;
        public event EventHandler OnCreate;
        public event EventHandler OnDblClick;
        public event EventHandler OnDestroy;
        public event EventHandler OnDeactivate;
        /// <summary>
        /// Uses its own delegate type so a handler receives an event object whose key it can
        /// overwrite and hand back to the control.
        /// </summary>
        public event IActiveFormXEvents_OnKeyPressEventHandler OnKeyPress;
        public event EventHandler OnPaint;
        public event EventHandler OnRet2DEvent;

        /// <summary>
        /// Only stores the class id; ocx stays null here and is filled later by AttachInterfaces.
        /// </summary>
        public AxFormMain3D() : base("06675a69-8d60-4b5b-86ee-4b85faa8d62b")
        {
            
        }

        /// <summary>
        /// Reads and writes the control's own Visible property, which is separate from the Visible
        /// that this host inherits from Control; Browsable(false) keeps it out of the property
        /// grid.
        /// </summary>
        [Browsable(false), DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlVisible
        {
            get
            {
                // Same guard as in the other forwarding members: any access before the control is
                // attached throws InvalidActiveXStateException naming the member and whether it
                // was a get, set or method call.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Declared virtual rather than override, so it adds a member that forwards straight to the
        /// control's AutoScroll.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoScroll
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }

        /// <summary>
        /// Maps to the control's AutoSize, kept apart from the AutoSize that this host inherits
        /// from Control.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// The TxActiveFormBorderStyle value crosses to the control unchanged, with no conversion
        /// or range check here.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxBorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderWidth = value;
            }
        }

        /// <summary>
        /// DispId -518 is the standard caption dispatch id, so containers that look for a caption
        /// find this member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-518)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// The control stores an OLE color, a 32-bit value marked as unsigned by ComAliasName, and
        /// this property converts both ways; for example Color.Red becomes 0x000000FF, since OLE
        /// colors keep red in the low byte.
        /// </summary>
        [ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501)]
        public virtual Color Color
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Color = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Unlike most members, Font never throws: when the control is missing or AxHost reports
        /// its properties are not valid, it returns the inherited Control font.
        /// </summary>
        [ComAliasName("stdole.IFontDisp"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512), Browsable(true)]
        public override Font Font
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The font is converted to an IFontDisp before anything is stored, so a font that
                // fails to convert changes neither the base font nor the control.
                stdole.IFontDisp disp = (stdole.IFontDisp) AxHost.GetIFontFromFont(value);
                // The base font is kept as well, which gives the getter a value to return while
                // the control is detached.
                base.Font = value;
                if (this.ocx != null)
                {
                    // let_Font assigns the font by value through the property's put accessor; the
                    // control is updated only when it is attached, otherwise only the base font
                    // changes.
                    this.ocx.let_Font(disp);
                }
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool KeyPreview
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }

        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PixelsPerInch
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual TxPrintScale PrintScale
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }

        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Scaled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }

        /// <summary>
        /// Read-only: the wrapper offers no setter, so activation state can only be observed here.
        /// </summary>
        [Browsable(false), DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }

        /// <summary>
        /// Forwards to the control's DropTarget flag and is separate from the drag-and-drop
        /// settings of the hosting Control.
        /// </summary>
        [DispId(11), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DropTarget
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }

        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual string HelpFile
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }

        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// Read-only value reported by the control and passed back unchanged.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual bool AlignDisabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }

        /// <summary>
        /// Read-only count taken from the control on each call, so it is never cached in the
        /// wrapper.
        /// </summary>
        [DispId(15), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }

        /// <summary>
        /// Works like Font: reads fall back to base.Enabled when the control is detached or its
        /// properties are not valid, and writes always update the base before the control.
        /// </summary>
        [Browsable(false), DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Setting the base first keeps the host's enabled state correct even when ocx is
                // still null and the control cannot be updated.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// The string passes to and from the control untouched; any format it must follow is
        /// checked, if at all, inside the control.
        /// </summary>
        [DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Cxdata
        {
            // The getter asks the control each time, so it returns the control's current value
            // rather than the last value assigned here.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Cxdata", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Cxdata;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Cxdata", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Cxdata = value;
            }
        }

        /// <summary>
        /// Plain string pass-through like Cxdata; the wrapper neither parses nor validates the
        /// contents.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(21)]
        public virtual string DelData
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DelData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DelData;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DelData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DelData = value;
            }
        }

        /// <summary>
        /// Plain string pass-through; empty or null strings go to the control as they are.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(22)]
        public virtual string FloorData
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FloorData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FloorData;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FloorData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FloorData = value;
            }
        }

        /// <summary>
        /// Read-only string supplied by the control; the wrapper has no way to set it.
        /// </summary>
        [DispId(24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string NewVersion
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NewVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NewVersion;
            }
        }

        /// <summary>
        /// Read-only string reported by the control and returned unchanged on each read.
        /// </summary>
        [DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LoginState
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoginState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoginState;
            }
        }

        /// <summary>
        /// Calls the control's setCxdata method, a separate COM member from the Cxdata property
        /// setter, so the two may behave differently inside the control.
        /// </summary>
        public virtual void setCxdata(string cxdata)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("setCxdata", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setCxdata(cxdata);
        }

        /// <summary>
        /// Sends the request to the control and returns when the COM call returns; the host's own
        /// handle and sink stay in place.
        /// </summary>
        public virtual void close3D()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("close3D", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.close3D();
        }

        /// <summary>
        /// The integer goes to the control unchecked; which values are accepted is decided by the
        /// control.
        /// </summary>
        public virtual void moveView(int movetype)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("moveView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.moveView(movetype);
        }

        /// <summary>
        /// The parts string is handed to the control unchanged, with no null or empty check here.
        /// </summary>
        public virtual void setPartsdata(string partsData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("setPartsdata", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setPartsdata(partsData);
        }

        /// <summary>
        /// AxHost calls this to bind the typed interface. If GetOcx or the cast throws, the
        /// exception is discarded and ocx stays null, so later members throw
        /// InvalidActiveXStateException and Font and Enabled use their base values.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (IActiveFormX) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Subscribes the multicaster to the control's IActiveFormXEvents connection point. If
        /// connecting throws, the exception is discarded and no .NET events will fire, because
        /// nothing calls the RaiseOnOn methods.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster must exist before the cookie is made, because the cookie
                // connects that object as the sink.
                this.eventMulticaster = new AxFormMain3DEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IActiveFormXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ends the event connection made in CreateSink; any exception from disconnecting is
        /// discarded, so host teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each RaiseOnOn method checks for subscribers and, if there are any, invokes them in
        /// subscription order with the sender and arguments given; with none it does nothing.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, EventArgs e)
        {
            if (this.OnActivate != null)
            {
                this.OnActivate(sender, e);
            }
        }

        internal void RaiseOnOnClick(object sender, EventArgs e)
        {
            if (this.OnClick != null)
            {
                this.OnClick(sender, e);
            }
        }

        internal void RaiseOnOnCreate(object sender, EventArgs e)
        {
            if (this.OnCreate != null)
            {
                this.OnCreate(sender, e);
            }
        }

        internal void RaiseOnOnDblClick(object sender, EventArgs e)
        {
            if (this.OnDblClick != null)
            {
                this.OnDblClick(sender, e);
            }
        }

        internal void RaiseOnOnDestroy(object sender, EventArgs e)
        {
            if (this.OnDestroy != null)
            {
                this.OnDestroy(sender, e);
            }
        }

        internal void RaiseOnOnDeactivate(object sender, EventArgs e)
        {
            if (this.OnDeactivate != null)
            {
                this.OnDeactivate(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive the very object the multicaster created, so a change to its key field
        /// made here is visible to the multicaster after this returns.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IActiveFormXEvents_OnKeyPressEvent e)
        {
            if (this.OnKeyPress != null)
            {
                this.OnKeyPress(sender, e);
            }
        }

        internal void RaiseOnOnPaint(object sender, EventArgs e)
        {
            if (this.OnPaint != null)
            {
                this.OnPaint(sender, e);
            }
        }

        internal void RaiseOnOnRet2DEvent(object sender, EventArgs e)
        {
            if (this.OnRet2DEvent != null)
            {
                this.OnRet2DEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Handler signature for OnKeyPress, carrying a mutable event object instead of EventArgs.
    /// </summary>
    public delegate void IActiveFormXEvents_OnKeyPressEventHandler(object sender, IActiveFormXEvents_OnKeyPressEvent e);

    /// <summary>
    /// Mutable holder for a key code passed by reference from the control; it lets .NET handlers
    /// change the value the control gets back.
    /// </summary>
    public class IActiveFormXEvents_OnKeyPressEvent
    {
        /// <summary>
        /// Public field so handlers can overwrite it; the multicaster reads it again once all
        /// handlers have run.
        /// </summary>
        public short key;

        public IActiveFormXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    /// <summary>
    /// ClassInterface None means COM sees only the implemented IActiveFormXEvents, with no
    /// generated class interface for this type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFormMain3DEventMulticaster : IActiveFormXEvents
    {
        /// <summary>
        /// The wrapper whose RaiseOnOn methods every callback calls; fixed at construction.
        /// </summary>
        private AxFormMain3D parent;

        public AxFormMain3DEventMulticaster(AxFormMain3D parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each callback creates a new EventArgs and passes the wrapper, not this sink, as sender,
        /// so subscribers see the control they attached to.
        /// </summary>
        public virtual void OnActivate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnActivate(this.parent, e);
        }

        public virtual void OnClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }

        public virtual void OnCreate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnCreate(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnDestroy()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDestroy(this.parent, e);
        }

        public virtual void OnDeactivate()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDeactivate(this.parent, e);
        }

        /// <summary>
        /// The key travels both ways: for example, if the control passes 97 and a handler sets
        /// e.key to 0, then 0 is written back to the control; with no handlers the value returns
        /// unchanged.
        /// </summary>
        public virtual void OnKeyPress(ref short key)
        {
            IActiveFormXEvents_OnKeyPressEvent e = new IActiveFormXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            // Copying the field back into the ref parameter is the only way a handler's change
            // reaches the control.
            key = e.key;
        }

        public virtual void OnPaint()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnPaint(this.parent, e);
        }

        /// <summary>
        /// Carries no data from the control; subscribers get an empty EventArgs and must query the
        /// wrapper's properties for any details.
        /// </summary>
        public virtual void OnRet2DEvent()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnRet2DEvent(this.parent, e);
        }
    }
}
