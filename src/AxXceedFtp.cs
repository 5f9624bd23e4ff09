#pragma warning disable 1591

namespace AxXceedFtpLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DesignTimeVisible lets the control appear on the designer surface and in the toolbox. The
    /// Clsid attribute must name the same COM class as the GUID string passed to the base
    /// constructor; the two differ only in letter case.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{ff8da190-3574-11d4-8068-0060082ae372}")]
    public class AxXceedFtp : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface to the live COM object. It is null until AttachInterfaces succeeds, and
        /// every guard in this class tests it before forwarding a call.
        /// </summary>
        private XceedFtpLib.IXceedFtp ocx;
        /// <summary>
        /// Sink object created in CreateSink with a reference back to this control, then passed to
        /// the connection point as the receiver of component events.
        /// </summary>
        private AxXceedFtpEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection point advise made in CreateSink. DetachSink needs it to
        /// disconnect; it stays null if CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for ProcessCompleted. Like each of the delegate fields that follow, it
        /// is null while no handler is subscribed, which is why every RaiseOn method checks it
        /// before invoking.
        /// </summary>
        private DXceedFtpEvents_ProcessCompletedEventHandler ProcessCompletedEvent;
        private DXceedFtpEvents_ScanningFolderEventHandler ScanningFolderEvent;
        private DXceedFtpEvents_ListingFolderItemEventHandler ListingFolderItemEvent;
        private DXceedFtpEvents_FileTransferStatusEventHandler FileTransferStatusEvent;
        private DXceedFtpEvents_FileMatchedEventHandler FileMatchedEvent;
        private DXceedFtpEvents_ParsingListLineEventHandler ParsingListLineEvent;
        private DXceedFtpEvents_ReceivingFileEventHandler ReceivingFileEvent;
        private DXceedFtpEvents_ReceivingMemoryFileDataEventHandler ReceivingMemoryFileDataEvent;
        private DXceedFtpEvents_LoggingCommandLineEventHandler LoggingCommandLineEvent;
        private DXceedFtpEvents_SendingFileEventHandler SendingFileEvent;
        private DXceedFtpEvents_SkippingFileEventHandler SkippingFileEvent;
        private DXceedFtpEvents_ReplacingFileEventHandler ReplacingFileEvent;
        private DXceedFtpEvents_PasswordRequiredEventHandler PasswordRequiredEvent;
        private DXceedFtpEvents_AccountRequiredEventHandler AccountRequiredEvent;
        /// <summary>
        /// The only event that uses the plain System.EventHandler signature, so its handlers
        /// receive a bare EventArgs and no component-specific data.
        /// </summary>
        private System.EventHandler DisconnectedEvent;
        
        /// <summary>
        /// The base constructor receives the component's CLSID, and AxHost creates the COM object
        /// from it when the control is created. At this point ocx is still null.
        /// </summary>
        public AxXceedFtp() : 
                base("FF8DA190-3574-11D4-8068-0060082AE372")
        {
            // Registers AboutBox as the about-box handler that AxHost offers in the designer.
            // Because AboutBox checks ocx, invoking it before the COM object is attached throws
            // InvalidActiveXStateException.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Browsable(false) hides Abort from the Properties window, and Hidden stops the designer
        /// from writing it into generated initialization code, so it can only be set in code at run
        /// time. DispId gives the component's dispatch ID for the member.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1900)]
        public virtual bool Abort
        {
            get
            {
                // ocx is null before the control's COM object exists or when the cast in
                // AttachInterfaces failed. Checking first turns that case into a descriptive
                // exception instead of a NullReferenceException.
                if ((this.ocx == null))
                {
                    // The exception records the member name and whether a get or a set was
                    // attempted. The other members use the same pattern, so a failure message
                    // identifies exactly which accessor was used too early.
                    throw new AxHost.InvalidActiveXStateException("Abort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes from the component on every read. No wrapper field holds a copy,
                // so this reports the component's current value, not necessarily the last one
                // assigned here.
                return this.ocx.Abort;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // The setter uses the PropertySet kind so that a failed write can be told
                    // apart from a failed read of the same property.
                    throw new AxHost.InvalidActiveXStateException("Abort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The assignment goes directly to the component; if the component rejects the
                // value, the COM error surfaces here as an exception.
                this.ocx.Abort = value;
            }
        }
        
        /// <summary>
        /// AccountName is visible in the Properties window because it lacks Browsable(false), but
        /// Hidden still keeps any designer edit out of generated code, so a value typed there is
        /// not persisted into the form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(105)]
        public virtual string AccountName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the component's string unchanged; any null or empty handling is left to
                // the component.
                return this.ocx.AccountName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AccountName = value;
            }
        }
        
        /// <summary>
        /// Boolean forwarded under dispatch ID 400. Like the other settings here, it only exists
        /// while the COM object is attached, so setting it from a form constructor before handle
        /// creation throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(400)]
        public virtual bool AllocateStorage
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllocateStorage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllocateStorage;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllocateStorage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Written through to the component at once; this wrapper does no validation of the
                // value.
                this.ocx.AllocateStorage = value;
            }
        }
        
        /// <summary>
        /// BackgroundProcessing is another read-write boolean. It is browsable at design time but
        /// not serialized, for the same reason as AccountName.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(401)]
        public virtual bool BackgroundProcessing
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundProcessing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackgroundProcessing;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundProcessing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackgroundProcessing = value;
            }
        }
        
        /// <summary>
        /// CommandLogFilename is a string passed through unchanged. The wrapper neither checks nor
        /// normalizes the path.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(402)]
        public virtual string CommandLogFilename
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CommandLogFilename", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CommandLogFilename;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CommandLogFilename", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CommandLogFilename = value;
            }
        }
        
        /// <summary>
        /// CurrentFolder defines only a getter, so C# callers cannot assign it. It is also hidden
        /// from the Properties window.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(200)]
        public virtual string CurrentFolder
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentFolder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Queried from the component each time, so two reads around another call may
                // return different strings.
                return this.ocx.CurrentFolder;
            }
        }
        
        /// <summary>
        /// CurrentState is read-only and returns the component's EXFState enumeration value as is,
        /// with no mapping by the wrapper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(403)]
        public virtual XceedFtpLib.EXFState CurrentState
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentState;
            }
        }
        
        /// <summary>
        /// EventFilter is a read-write XceedFtpLib.EXFEvents value under dispatch ID 404. The enum
        /// type is defined by the interop library, not here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(404)]
        public virtual XceedFtpLib.EXFEvents EventFilter
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EventFilter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EventFilter;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EventFilter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EventFilter = value;
            }
        }
        
        /// <summary>
        /// ListParsingFlags is forwarded as the interop library's EXFListParsingFlags value, both
        /// when read and when written.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(201)]
        public virtual XceedFtpLib.EXFListParsingFlags ListParsingFlags
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListParsingFlags", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ListParsingFlags;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListParsingFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ListParsingFlags = value;
            }
        }
        
        /// <summary>
        /// LocalDataAddress is a string setting forwarded under dispatch ID 300, one of the
        /// 300-series IDs it shares with the port and passive properties below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(300)]
        public virtual string LocalDataAddress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocalDataAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocalDataAddress;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocalDataAddress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LocalDataAddress = value;
            }
        }
        
        /// <summary>
        /// LocalDataPort is a 16-bit signed short, so it holds -32768 to 32767. A caller holding an
        /// int must cast it, and the cast keeps the low 16 bits: (short)50000 becomes -15536.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(301)]
        public virtual short LocalDataPort
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocalDataPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocalDataPort;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LocalDataPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LocalDataPort = value;
            }
        }
        
        /// <summary>
        /// PassiveMode is a read-write boolean passed straight through to the component.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(304)]
        public virtual bool PassiveMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PassiveMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PassiveMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PassiveMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PassiveMode = value;
            }
        }
        
        /// <summary>
        /// Password is browsable but Hidden from serialization, so a value entered in the designer
        /// is not written into the form's generated source code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(101)]
        public virtual string Password
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The getter returns whatever string the component hands back; the wrapper keeps
                // no copy of the password.
                return this.ocx.Password;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Password = value;
            }
        }
        
        /// <summary>
        /// RemoteDataAddress is read-only and not browsable, and it is fetched from the component
        /// on each access.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(302)]
        public virtual string RemoteDataAddress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RemoteDataAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RemoteDataAddress;
            }
        }
        
        /// <summary>
        /// RemoteDataPort is read-only and shares the short range of LocalDataPort, so values above
        /// 32767 arrive as negative numbers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(303)]
        public virtual short RemoteDataPort
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RemoteDataPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RemoteDataPort;
            }
        }
        
        /// <summary>
        /// RepresentationType uses the interop EXFRepresentationType enumeration in both directions
        /// without conversion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(405)]
        public virtual XceedFtpLib.EXFRepresentationType RepresentationType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RepresentationType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RepresentationType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RepresentationType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RepresentationType = value;
            }
        }
        
        /// <summary>
        /// SendTypeCommand is a plain boolean setting, forwarded under dispatch ID 406.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(406)]
        public virtual bool SendTypeCommand
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SendTypeCommand", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendTypeCommand;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SendTypeCommand", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendTypeCommand = value;
            }
        }
        
        /// <summary>
        /// ServerAddress is a string, forwarded unchanged on both get and set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(102)]
        public virtual string ServerAddress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ServerAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerAddress;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ServerAddress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerAddress = value;
            }
        }
        
        /// <summary>
        /// ServerPort is a short like the data ports, so the int-to-short cast rule applies:
        /// (short)40000 is -25536.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(103)]
        public virtual short ServerPort
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ServerPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ServerPort;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ServerPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerPort = value;
            }
        }
        
        /// <summary>
        /// UserName is dispatch ID 100, the lowest ID in this group. It is forwarded unchanged and
        /// not serialized by the designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(100)]
        public virtual string UserName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserName = value;
            }
        }
        
        /// <summary>
        /// FirewallType opens the 500-series settings. It takes the interop EXFFirewallType
        /// enumeration.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(500)]
        public virtual XceedFtpLib.EXFFirewallType FirewallType
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FirewallType;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FirewallType = value;
            }
        }
        
        /// <summary>
        /// FirewallAddress is a string setting passed to the component without checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(501)]
        public virtual string FirewallAddress
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallAddress", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FirewallAddress;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallAddress", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FirewallAddress = value;
            }
        }
        
        /// <summary>
        /// FirewallPort is another short; the same 16-bit range and cast behaviour as ServerPort
        /// apply.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(502)]
        public virtual short FirewallPort
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallPort", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FirewallPort;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallPort", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FirewallPort = value;
            }
        }
        
        /// <summary>
        /// FirewallUserName is a string forwarded under dispatch ID 503.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(503)]
        public virtual string FirewallUserName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallUserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FirewallUserName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallUserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FirewallUserName = value;
            }
        }
        
        /// <summary>
        /// FirewallPassword, like Password, is kept out of designer-generated code by its Hidden
        /// serialization attribute.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(504)]
        public virtual string FirewallPassword
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallPassword", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FirewallPassword;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FirewallPassword", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FirewallPassword = value;
            }
        }
        
        /// <summary>
        /// AutoRefreshCurrentFolder is a boolean that is both hidden from the Properties window and
        /// not serialized.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(202)]
        public virtual bool AutoRefreshCurrentFolder
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRefreshCurrentFolder", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoRefreshCurrentFolder;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoRefreshCurrentFolder", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoRefreshCurrentFolder = value;
            }
        }
        
        /// <summary>
        /// KeepAliveInterval is a 32-bit int, forwarded without any range check or unit conversion
        /// by the wrapper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(407)]
        public virtual int KeepAliveInterval
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeepAliveInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeepAliveInterval;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeepAliveInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeepAliveInterval = value;
            }
        }
        
        /// <summary>
        /// SendTelnetSignals is a non-browsable boolean forwarded under dispatch ID 408.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(408)]
        public virtual bool SendTelnetSignals
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SendTelnetSignals", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendTelnetSignals;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SendTelnetSignals", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SendTelnetSignals = value;
            }
        }
        
        /// <summary>
        /// The event accessors never touch ocx, so handlers can be attached before the COM object
        /// exists, for example in a form constructor.
        /// </summary>
        public event DXceedFtpEvents_PasswordRequiredEventHandler PasswordRequired
        {
            add
            {
                // Delegate.Combine returns the new handler itself when the field is null, so the
                // first subscription simply stores it. Adding the same handler twice makes it run
                // twice.
                this.PasswordRequiredEvent = ((DXceedFtpEvents_PasswordRequiredEventHandler) (System.Delegate.Combine(this.PasswordRequiredEvent, value)));
            }
            remove
            {
                // Delegate.Remove drops the last matching occurrence and leaves the list unchanged
                // if the handler is absent. Removing the final handler yields null.
                this.PasswordRequiredEvent = ((DXceedFtpEvents_PasswordRequiredEventHandler) (System.Delegate.Remove(this.PasswordRequiredEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_AccountRequiredEventHandler AccountRequired
        {
            add
            {
                // The combined delegate is cast back to the event's own handler type, since
                // Delegate.Combine returns the base Delegate type.
                this.AccountRequiredEvent = ((DXceedFtpEvents_AccountRequiredEventHandler) (System.Delegate.Combine(this.AccountRequiredEvent, value)));
            }
            remove
            {
                // Once the last AccountRequired handler is removed the field returns to null, and
                // RaiseOnAccountRequired then does nothing.
                this.AccountRequiredEvent = ((DXceedFtpEvents_AccountRequiredEventHandler) (System.Delegate.Remove(this.AccountRequiredEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_SkippingFileEventHandler SkippingFile
        {
            add
            {
                // SkippingFile follows the same combine and remove pattern over its private
                // delegate field.
                this.SkippingFileEvent = ((DXceedFtpEvents_SkippingFileEventHandler) (System.Delegate.Combine(this.SkippingFileEvent, value)));
            }
            remove
            {
                this.SkippingFileEvent = ((DXceedFtpEvents_SkippingFileEventHandler) (System.Delegate.Remove(this.SkippingFileEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_SendingFileEventHandler SendingFile
        {
            add
            {
                // SendingFile's handlers are collected here and invoked only through
                // RaiseOnSendingFile.
                this.SendingFileEvent = ((DXceedFtpEvents_SendingFileEventHandler) (System.Delegate.Combine(this.SendingFileEvent, value)));
            }
            remove
            {
                this.SendingFileEvent = ((DXceedFtpEvents_SendingFileEventHandler) (System.Delegate.Remove(this.SendingFileEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_ScanningFolderEventHandler ScanningFolder
        {
            add
            {
                // ScanningFolder handlers accumulate in subscription order, and a multicast
                // delegate runs them in that order.
                this.ScanningFolderEvent = ((DXceedFtpEvents_ScanningFolderEventHandler) (System.Delegate.Combine(this.ScanningFolderEvent, value)));
            }
            remove
            {
                this.ScanningFolderEvent = ((DXceedFtpEvents_ScanningFolderEventHandler) (System.Delegate.Remove(this.ScanningFolderEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_ReplacingFileEventHandler ReplacingFile
        {
            add
            {
                // ReplacingFile uses the same accessor pattern as the other events.
                this.ReplacingFileEvent = ((DXceedFtpEvents_ReplacingFileEventHandler) (System.Delegate.Combine(this.ReplacingFileEvent, value)));
            }
            remove
            {
                this.ReplacingFileEvent = ((DXceedFtpEvents_ReplacingFileEventHandler) (System.Delegate.Remove(this.ReplacingFileEvent, value)));
            }
        }

        public event DXceedFtpEvents_ReceivingMemoryFileDataEventHandler ReceivingMemoryFileData
        {
            add
            {
                // ReceivingMemoryFileData handlers are stored separately from ReceivingFile
                // handlers, so subscribing to one event does not subscribe to the other.
                this.ReceivingMemoryFileDataEvent = ((DXceedFtpEvents_ReceivingMemoryFileDataEventHandler) (System.Delegate.Combine(this.ReceivingMemoryFileDataEvent, value)));
            }
            remove
            {
                this.ReceivingMemoryFileDataEvent = ((DXceedFtpEvents_ReceivingMemoryFileDataEventHandler) (System.Delegate.Remove(this.ReceivingMemoryFileDataEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_ReceivingFileEventHandler ReceivingFile
        {
            add
            {
                // ReceivingFile's handler list is combined here and read in RaiseOnReceivingFile.
                this.ReceivingFileEvent = ((DXceedFtpEvents_ReceivingFileEventHandler) (System.Delegate.Combine(this.ReceivingFileEvent, value)));
            }
            remove
            {
                this.ReceivingFileEvent = ((DXceedFtpEvents_ReceivingFileEventHandler) (System.Delegate.Remove(this.ReceivingFileEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_ProcessCompletedEventHandler ProcessCompleted
        {
            add
            {
                // ProcessCompleted handlers are stored here; the event exists on the wrapper
                // whether or not the component has been attached.
                this.ProcessCompletedEvent = ((DXceedFtpEvents_ProcessCompletedEventHandler) (System.Delegate.Combine(this.ProcessCompletedEvent, value)));
            }
            remove
            {
                this.ProcessCompletedEvent = ((DXceedFtpEvents_ProcessCompletedEventHandler) (System.Delegate.Remove(this.ProcessCompletedEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_ParsingListLineEventHandler ParsingListLine
        {
            add
            {
                // ParsingListLine uses the same combine and remove accessors as the events above.
                this.ParsingListLineEvent = ((DXceedFtpEvents_ParsingListLineEventHandler) (System.Delegate.Combine(this.ParsingListLineEvent, value)));
            }
            remove
            {
                this.ParsingListLineEvent = ((DXceedFtpEvents_ParsingListLineEventHandler) (System.Delegate.Remove(this.ParsingListLineEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_LoggingCommandLineEventHandler LoggingCommandLine
        {
            add
            {
                // LoggingCommandLine handlers are collected here and invoked in
                // RaiseOnLoggingCommandLine.
                this.LoggingCommandLineEvent = ((DXceedFtpEvents_LoggingCommandLineEventHandler) (System.Delegate.Combine(this.LoggingCommandLineEvent, value)));
            }
            remove
            {
                this.LoggingCommandLineEvent = ((DXceedFtpEvents_LoggingCommandLineEventHandler) (System.Delegate.Remove(this.LoggingCommandLineEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_ListingFolderItemEventHandler ListingFolderItem
        {
            add
            {
                // ListingFolderItem handlers accumulate in this field.
                this.ListingFolderItemEvent = ((DXceedFtpEvents_ListingFolderItemEventHandler) (System.Delegate.Combine(this.ListingFolderItemEvent, value)));
            }
            remove
            {
                this.ListingFolderItemEvent = ((DXceedFtpEvents_ListingFolderItemEventHandler) (System.Delegate.Remove(this.ListingFolderItemEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_FileTransferStatusEventHandler FileTransferStatus
        {
            add
            {
                // FileTransferStatus handlers are combined into their own field.
                this.FileTransferStatusEvent = ((DXceedFtpEvents_FileTransferStatusEventHandler) (System.Delegate.Combine(this.FileTransferStatusEvent, value)));
            }
            remove
            {
                this.FileTransferStatusEvent = ((DXceedFtpEvents_FileTransferStatusEventHandler) (System.Delegate.Remove(this.FileTransferStatusEvent, value)));
            }
        }
        
        public event DXceedFtpEvents_FileMatchedEventHandler FileMatched
        {
            add
            {
                // FileMatched uses the same accessor pattern.
                this.FileMatchedEvent = ((DXceedFtpEvents_FileMatchedEventHandler) (System.Delegate.Combine(this.FileMatchedEvent, value)));
            }
            remove
            {
                this.FileMatchedEvent = ((DXceedFtpEvents_FileMatchedEventHandler) (System.Delegate.Remove(this.FileMatchedEvent, value)));
            }
        }
        
        public event EventHandler Disconnected
        {
            add
            {
                // Disconnected stores plain EventHandler delegates, so the cast targets
                // System.EventHandler rather than a generated handler type.
                this.DisconnectedEvent = ((EventHandler) (System.Delegate.Combine(this.DisconnectedEvent, value)));
            }
            remove
            {
                this.DisconnectedEvent = ((EventHandler) (System.Delegate.Remove(this.DisconnectedEvent, value)));
            }
        }

        /// <summary>
        /// SendMemoryFileEx forwards the remote name, the append flag and a 32-bit size. Sizes
        /// above int.MaxValue (2,147,483,647) cannot be expressed through this signature.
        /// </summary>
        public virtual void SendMemoryFileEx(string sRemoteFilename, bool bAppend, int lSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendMemoryFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendMemoryFileEx(sRemoteFilename, bAppend, lSize);
        }
        
        /// <summary>
        /// GetResultDescription returns the component's text for an EXFError code. The lookup
        /// happens in the component, and no table is kept here.
        /// </summary>
        public virtual string GetResultDescription(XceedFtpLib.EXFError eResultCode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetResultDescription", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetResultDescription(eResultCode);
        }
        
        /// <summary>
        /// License passes the string through and returns the component's boolean result unchanged;
        /// the wrapper does not act on a false result.
        /// </summary>
        public virtual bool License(string sLicense)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("License", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.License(sLicense);
        }

        /// <summary>
        /// SendMultipleFiles passes four arguments in the component's order: the local mask, the
        /// remote folder, the append flag and the subfolder flag.
        /// </summary>
        public virtual void SendMultipleFiles(string sLocalFileMask, string sRemoteFolder, bool bAppend, bool bProcessSubfolders)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendMultipleFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendMultipleFiles(sLocalFileMask, sRemoteFolder, bAppend, bProcessSubfolders);
        }
        
        /// <summary>
        /// vaData is passed by reference as a boxed COM variant, so the component may replace the
        /// caller's object. The caller's variable can differ after the call.
        /// </summary>
        public virtual void SendMemoryFileData(ref object vaData, bool bEndOfData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendMemoryFileData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendMemoryFileData(ref vaData, bEndOfData);
        }
        
        /// <summary>
        /// SendMemoryFile has the same parameter list and 32-bit size limit as SendMemoryFileEx,
        /// but it is forwarded to a different component method.
        /// </summary>
        public virtual void SendMemoryFile(string sRemoteFilename, bool bAppend, int lSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendMemoryFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendMemoryFile(sRemoteFilename, bAppend, lSize);
        }
        
        /// <summary>
        /// lLocalOffset is an int, so offsets into local files larger than 2,147,483,647 bytes
        /// cannot be passed.
        /// </summary>
        public virtual void SendFile(string sLocalFilename, int lLocalOffset, string sRemoteFilename, bool bAppend)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendFile(sLocalFilename, lLocalOffset, sRemoteFilename, bAppend);
        }
        
        /// <summary>
        /// SendCommand returns the component's string result directly, and the wrapper does not
        /// parse it.
        /// </summary>
        public virtual string SendCommand(string sCommand)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SendCommand(sCommand);
        }
        
        /// <summary>
        /// RenameFile forwards the old and new names in that order.
        /// </summary>
        public virtual void RenameFile(string sFilename, string sNewFilename)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RenameFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RenameFile(sFilename, sNewFilename);
        }
        
        /// <summary>
        /// RemoveFolder passes the folder string unchanged.
        /// </summary>
        public virtual void RemoveFolder(string sFolder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveFolder(sFolder);
        }
        
        /// <summary>
        /// ReceiveMultipleFiles takes the remote mask first and the local folder second, the
        /// reverse of SendMultipleFiles' local-then-remote order.
        /// </summary>
        public virtual void ReceiveMultipleFiles(string sRemoteFileMask, string sLocalFolder, bool bProcessSubfolders)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReceiveMultipleFiles", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReceiveMultipleFiles(sRemoteFileMask, sLocalFolder, bProcessSubfolders);
        }
        
        /// <summary>
        /// ReceiveMemoryFile takes a 32-bit remote offset and an EXFReceiveMemoryOptions value,
        /// both forwarded as given.
        /// </summary>
        public virtual void ReceiveMemoryFile(string sRemoteFilename, int lRemoteOffset, XceedFtpLib.EXFReceiveMemoryOptions eReceiveMemOptions)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReceiveMemoryFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReceiveMemoryFile(sRemoteFilename, lRemoteOffset, eReceiveMemOptions);
        }
        
        /// <summary>
        /// Here the remote name comes before the offset and the local name after it. In SendFile
        /// the local name leads.
        /// </summary>
        public virtual void ReceiveFile(string sRemoteFilename, int lRemoteOffset, string sLocalFilename)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReceiveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReceiveFile(sRemoteFilename, lRemoteOffset, sLocalFilename);
        }
        
        /// <summary>
        /// ListFolderContents returns nothing here; its only input is the folder mask string.
        /// </summary>
        public virtual void ListFolderContents(string sFolderMask)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ListFolderContents", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ListFolderContents(sFolderMask);
        }
        
        /// <summary>
        /// The result is an untyped COM variant, so the caller must cast it to whatever shape the
        /// chosen eFormat produces.
        /// </summary>
        public virtual object GetFolderContents(string sFolderMask, XceedFtpLib.EXFContentsFormat eFormat)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFolderContents", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFolderContents(sFolderMask, eFormat);
        }
        
        /// <summary>
        /// Disconnect forwards to the component. The wrapper raises no Disconnected event itself;
        /// that only happens when RaiseOnDisconnected is called.
        /// </summary>
        public virtual void Disconnect()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }
        
        /// <summary>
        /// DeleteFile forwards the file name unchanged.
        /// </summary>
        public virtual void DeleteFile(string sFilename)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteFile(sFilename);
        }
        
        /// <summary>
        /// CreateFolder passes the new folder name through.
        /// </summary>
        public virtual void CreateFolder(string sNewFolder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateFolder(sNewFolder);
        }
        
        /// <summary>
        /// Connect takes no arguments; any server, port or credential settings must already be
        /// assigned to the properties above before it is called.
        /// </summary>
        public virtual void Connect()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Connect();
        }
        
        /// <summary>
        /// ChangeUser forwards both credentials in one call rather than through the UserName and
        /// Password properties.
        /// </summary>
        public virtual void ChangeUser(string sUserName, string sPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChangeUser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChangeUser(sUserName, sPassword);
        }
        
        /// <summary>
        /// ChangeToParentFolder takes no argument and is forwarded as is.
        /// </summary>
        public virtual void ChangeToParentFolder()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChangeToParentFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChangeToParentFolder();
        }
        
        /// <summary>
        /// ChangeCurrentFolder passes the folder string unchanged.
        /// </summary>
        public virtual void ChangeCurrentFolder(string sFolder)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ChangeCurrentFolder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ChangeCurrentFolder(sFolder);
        }
        
        /// <summary>
        /// AboutBox is reached both directly and through the delegate registered in the
        /// constructor. Either way it needs ocx to be set.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to hook up events. It builds the sink, then advises the component's
        /// DXceedFtpEvents connection point with it, keeping the cookie for later disconnection.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception is swallowed. If ocx is null or the component refuses the advise, no
            // sink is registered and the control continues without component events and without
            // reporting an error.
            try
            {
                // The sink receives this control instance. It is created before the cookie because
                // the cookie constructor needs it as the event receiver.
                this.eventMulticaster = new AxXceedFtpEventMulticaster(this);
                // The third argument names the outgoing event interface to connect. The cookie
                // must be kept, or DetachSink has nothing to disconnect.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XceedFtpLib.DXceedFtpEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when events should be unhooked. It drops the advise made by
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this line throws; the catch below
                // absorbs that along with any COM error.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists, and the result feeds every ocx guard in
        /// the class.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the raw COM object, and the cast requests the IXceedFtp
                // interface. If the cast throws, the catch leaves ocx null, so later member calls
                // raise InvalidActiveXStateException.
                this.ocx = ((XceedFtpLib.IXceedFtp)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// The RaiseOn methods are internal and nothing in this class calls them. They check for a
        /// null list because no handler may be subscribed, and they pass sender and args through
        /// without substituting this control.
        /// </summary>
        internal void RaiseOnPasswordRequired(object  sender, DXceedFtpEvents_PasswordRequiredEvent e)
        {
            if ((this.PasswordRequiredEvent != null))
            {
                // Handlers run synchronously on the calling thread, and an exception thrown by a
                // handler propagates back to whoever called this method.
                this.PasswordRequiredEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Does nothing when no AccountRequired handler is attached; otherwise each handler sees
        /// the same event-args object in turn.
        /// </summary>
        internal void RaiseOnAccountRequired(object  sender, DXceedFtpEvents_AccountRequiredEvent e)
        {
            if ((this.AccountRequiredEvent != null))
            {
                this.AccountRequiredEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards a SkippingFile notification unchanged to all subscribed handlers.
        /// </summary>
        internal void RaiseOnSkippingFile(object  sender, DXceedFtpEvents_SkippingFileEvent e)
        {
            if ((this.SkippingFileEvent != null))
            {
                this.SkippingFileEvent(sender, e);
            }
        }
        
        /// <summary>
        /// SendingFile handlers receive the arguments exactly as passed in.
        /// </summary>
        internal void RaiseOnSendingFile(object  sender, DXceedFtpEvents_SendingFileEvent e)
        {
            if ((this.SendingFileEvent != null))
            {
                this.SendingFileEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the ScanningFolder list in subscription order.
        /// </summary>
        internal void RaiseOnScanningFolder(object  sender, DXceedFtpEvents_ScanningFolderEvent e)
        {
            if ((this.ScanningFolderEvent != null))
            {
                this.ScanningFolderEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Does nothing when no ReplacingFile handler is subscribed.
        /// </summary>
        internal void RaiseOnReplacingFile(object  sender, DXceedFtpEvents_ReplacingFileEvent e)
        {
            if ((this.ReplacingFileEvent != null))
            {
                this.ReplacingFileEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the ReceivingMemoryFileData args object through; any handler may read it.
        /// </summary>
        internal void RaiseOnReceivingMemoryFileData(object  sender, DXceedFtpEvents_ReceivingMemoryFileDataEvent e)
        {
            if ((this.ReceivingMemoryFileDataEvent != null))
            {
                this.ReceivingMemoryFileDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the ReceivingFile handlers, if any.
        /// </summary>
        internal void RaiseOnReceivingFile(object  sender, DXceedFtpEvents_ReceivingFileEvent e)
        {
            if ((this.ReceivingFileEvent != null))
            {
                this.ReceivingFileEvent(sender, e);
            }
        }
        
        /// <summary>
        /// ProcessCompleted handlers run here only when at least one is subscribed.
        /// </summary>
        internal void RaiseOnProcessCompleted(object  sender, DXceedFtpEvents_ProcessCompletedEvent e)
        {
            if ((this.ProcessCompletedEvent != null))
            {
                this.ProcessCompletedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards ParsingListLine arguments to the stored handlers.
        /// </summary>
        internal void RaiseOnParsingListLine(object  sender, DXceedFtpEvents_ParsingListLineEvent e)
        {
            if ((this.ParsingListLineEvent != null))
            {
                this.ParsingListLineEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes LoggingCommandLine handlers with the given sender.
        /// </summary>
        internal void RaiseOnLoggingCommandLine(object  sender, DXceedFtpEvents_LoggingCommandLineEvent e)
        {
            if ((this.LoggingCommandLineEvent != null))
            {
                this.LoggingCommandLineEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ListingFolderItem handlers once per call; repeated calls produce repeated
        /// invocations.
        /// </summary>
        internal void RaiseOnListingFolderItem(object  sender, DXceedFtpEvents_ListingFolderItemEvent e)
        {
            if ((this.ListingFolderItemEvent != null))
            {
                this.ListingFolderItemEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards FileTransferStatus args without copying or filtering them.
        /// </summary>
        internal void RaiseOnFileTransferStatus(object  sender, DXceedFtpEvents_FileTransferStatusEvent e)
        {
            if ((this.FileTransferStatusEvent != null))
            {
                this.FileTransferStatusEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the FileMatched list if one is present.
        /// </summary>
        internal void RaiseOnFileMatched(object  sender, DXceedFtpEvents_FileMatchedEvent e)
        {
            if ((this.FileMatchedEvent != null))
            {
                this.FileMatchedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Takes a plain EventArgs, matching the EventHandler signature of the Disconnected event,
        /// and forwards it unchanged.
        /// </summary>
        internal void RaiseOnDisconnected(object  sender, System.EventArgs e)
        {
            if ((this.DisconnectedEvent != null))
            {
                this.DisconnectedEvent(sender, e);
            }
        }
    }
}

#pragma warning restore 1591
