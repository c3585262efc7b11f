/*
 * Wraps a COM control in a Windows Forms AxHost so .NET code can read and set its options, call
 * its operations and subscribe to its events. When AxHost brings the control up, AttachInterfaces
 * stores the typed interface in ocx, and CreateSink advises an event multicaster on it through a
 * connection point cookie; DetachSink later disconnects that cookie. Every property and method
 * checks ocx and throws InvalidActiveXStateException while it is null. Otherwise the call is
 * forwarded unchanged and the control's result is returned, with no caching or validation here.
 * Events travel the other way: the multicaster calls the internal Raise methods, which invoke
 * whatever delegates callers attached through the public events. Options are hidden from designer
 * serialization and cannot be set before ocx exists, so a caller configures the control in code
 * after it has been created.
 */
namespace AxFaxModemAX {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// FaxCallerID is the event a designer wires up by default when the control is double-clicked.
    /// </summary>
    [System.ComponentModel.DefaultEventAttribute("FaxCallerID")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{5cc58b53-e7f0-4c0a-b959-3b3f0639ff99}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxcFaxModem : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Null until AttachInterfaces succeeds. All forwarding members test it first.
        /// </summary>
        private FaxModemAX._cFaxModem ocx;
        
        /// <summary>
        /// The sink that receives the control's events and passes them on to the Raise methods of
        /// this instance.
        /// </summary>
        private AxcFaxModemEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Null if CreateSink failed. It is only read in DetachSink.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each handler field below backs one public event. A field stays null until something
        /// subscribes, and the matching Raise method skips the call while it is null.
        /// </summary>
        private __cFaxModem_FaxCallerIDEventHandler faxCallerIDHandler;

        /// <summary>
        /// Backs FaxDetectionFinished. Only RaiseOnFaxDetectionFinished invokes it, and its
        /// delegate type carries the control's own argument object rather than System.EventArgs.
        /// </summary>
        private __cFaxModem_FaxDetectionFinishedEventHandler faxDetectionFinishedHandler;

        /// <summary>
        /// FaxDisconnected and the other events held in plain System.EventHandler fields carry no
        /// data from the control. Subscribers get only the sender and the EventArgs that the Raise
        /// method passes along.
        /// </summary>
        private System.EventHandler faxDisconnectedHandler;

        /// <summary>
        /// Backs FaxError. The Error event has its own field, errorHandler, so a subscriber to one
        /// is never called for the other.
        /// </summary>
        private __cFaxModem_FaxErrorEventHandler faxErrorHandler;

        private System.EventHandler faxFailedHandler;

        /// <summary>
        /// Backs FaxGotRemoteID. It is written only by its add and remove accessors and read only
        /// by RaiseOnFaxGotRemoteID.
        /// </summary>
        private __cFaxModem_FaxGotRemoteIDEventHandler faxGotRemoteIDHandler;

        private System.EventHandler faxIdleHandler;

        /// <summary>
        /// Backs FaxInfo. Like every handler field, it changes only inside the Synchronized add and
        /// remove accessors, which take the lock on this instance.
        /// </summary>
        private __cFaxModem_FaxInfoEventHandler faxInfoHandler;

        /// <summary>
        /// Backs FaxPageData. The multicaster reaches it through RaiseOnFaxPageData, and while it
        /// is null that call returns without doing anything.
        /// </summary>
        private __cFaxModem_FaxPageDataEventHandler faxPageDataHandler;

        /// <summary>
        /// The receive and sent fields for DCS and DIS each have their own delegate type and field,
        /// so a handler attached to one of the four events is not called for the other three.
        /// </summary>
        private __cFaxModem_FaxReceiveDCSEventHandler faxReceiveDCSHandler;

        private __cFaxModem_FaxReceiveDISEventHandler faxReceiveDISHandler;

        /// <summary>
        /// Backs FaxRing, an event without arguments, so its handlers learn nothing beyond the
        /// sender and the EventArgs the multicaster supplies.
        /// </summary>
        private System.EventHandler faxRingHandler;

        private __cFaxModem_FaxSentDCSEventHandler faxSentDCSHandler;

        private __cFaxModem_FaxSentDISEventHandler faxSentDISHandler;

        private __cFaxModem_FaxStartPageEventHandler faxStartPageHandler;

        private System.EventHandler faxStartReceiveHandler;

        /// <summary>
        /// FaxProcMessage and Error sit between the FaxStart fields. Field order has no effect;
        /// only the pairing of each field with its event and its Raise method matters.
        /// </summary>
        private __cFaxModem_FaxProcMessageEventHandler faxProcMessageHandler;

        /// <summary>
        /// Backs the Error event, which is raised through RaiseOnError and is distinct from
        /// FaxError.
        /// </summary>
        private __cFaxModem_ErrorEventHandler errorHandler;

        private System.EventHandler faxStartSendHandler;

        private System.EventHandler faxStartTrainingHandler;

        /// <summary>
        /// Last of the handler fields. None has an initialiser, so all start null, and an instance
        /// with no subscribers raises nothing.
        /// </summary>
        private System.EventHandler faxSuccessHandler;
        
        /// <summary>
        /// The string handed to the base constructor is the same class id as the ClsidAttribute
        /// above, and the two must stay identical.
        /// </summary>
        public AxcFaxModem() : 
                base("5cc58b53-e7f0-4c0a-b959-3b3f0639ff99") {
        }

        /// <summary>
        /// The dispatch ids of the properties must match the control's type library. Changing one
        /// makes the binding reach a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027100)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int LineIndex {
            // Reading any property before the control exists throws instead of returning a default
            // value.
            get {
                // Every member repeats this null test inline. A new member that leaves it out
                // would fail with NullReferenceException instead of InvalidActiveXStateException.
                if ((this.ocx == null)) {
                    // The member name and the PropertyGet kind only describe the failed access in
                    // the exception. Nothing checks that the string matches the property, so it
                    // has to be changed by hand when a property is renamed.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Selects which phone line the other members act on, and pairs with NumOfLines and
                // LineConfigDialog.
                return this.ocx.LineIndex;
            }
            // Setting any property before the control exists throws. The value is not cached and
            // applied later, so it must be set again once the control is live.
            set {
                // The setter tests again on its own, so both directions of a property fail
                // together while ocx is null.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // No range check on the index happens here. Any int, including a negative one,
                // reaches the control as is.
                this.ocx.LineIndex = value;
            }
        }

        /// <summary>
        /// ComPort is a string handed over without trimming or format checks. Nothing is stored in
        /// the wrapper, so each read asks the control again and returns whatever it reports.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027099)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  string ComPort {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // No default is substituted. If the control returns null, the caller gets null.
                return this.ocx.ComPort;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComPort", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ComPort = value;
            }
        }

        /// <summary>
        /// Path of the image file to send. It is forwarded as is, and its existence is not checked
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  string TiffFileSend {
            // Each read goes to the control, so the path seen here is the control's current value
            // and not a copy kept by this class.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TiffFileSend", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TiffFileSend;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TiffFileSend", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigning null forwards null. The wrapper neither normalises the path nor checks
                // that its folder exists.
                this.ocx.TiffFileSend = value;
            }
        }

        /// <summary>
        /// Path the received image is written to. It is forwarded as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  string TiffFileReceive {
            // Like TiffFileSend, this property only forwards the string, and the file is written
            // by the control.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TiffFileReceive", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TiffFileReceive;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TiffFileReceive", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TiffFileReceive = value;
            }
        }

        /// <summary>
        /// Forwarded unchanged, and the dialing style comes from FaxPulseDialing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  string PhoneNumber {
            // Dialing characters, spaces and separators are passed on exactly as given. No
            // formatting is applied by the wrapper.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PhoneNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PhoneNumber;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PhoneNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PhoneNumber = value;
            }
        }

        /// <summary>
        /// Enum-typed properties such as FaxClass accept any integer cast to the enum. For example,
        /// (FaxModemAX.enumFaxClass)99 compiles and is forwarded, because no Enum.IsDefined check
        /// is made here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumFaxClass FaxClass {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxClass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxClass;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxClass", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The enum goes through the interface as its underlying integer, so only the
                // control can reject an undefined value.
                this.ocx.FaxClass = value;
            }
        }

        /// <summary>
        /// This and the ComByteSize, ComParity and ComStopBits properties below are serial port
        /// settings held by the control. This wrapper imposes no range on them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ComBaudRate {
            // An int, so any value from int.MinValue to int.MaxValue can be passed; zero or a
            // negative rate is not stopped here.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComBaudRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComBaudRate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComBaudRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ComBaudRate = value;
            }
        }

        /// <summary>
        /// A byte, so values above 255 cannot be passed at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  byte ComByteSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComByteSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComByteSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComByteSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Overflow happens on the caller's side. In an unchecked context, (byte)300
                // becomes 300 - 256 = 44, and 44 is what the control receives.
                this.ocx.ComByteSize = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumParity ComParity {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComParity", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComParity;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComParity", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Parity is an enum like FaxClass, so an integer cast to enumParity passes through
                // even when it names no member.
                this.ocx.ComParity = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027091)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumStopBits ComStopBits {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComStopBits", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComStopBits;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComStopBits", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Stop bits follow the same enum rule. The wrapper keeps no copy, so a later read
                // shows the control's value and not the last one written here.
                this.ocx.ComStopBits = value;
            }
        }

        /// <summary>
        /// The three flow-control flags are separate properties, so the wrapper accepts any
        /// combination, including all three true or all three false. Whether a combination takes
        /// effect is up to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027090)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool FlowControlDSR {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowControlDSR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlowControlDSR;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowControlDSR", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlowControlDSR = value;
            }
        }

        /// <summary>
        /// Setting FlowControlCTS does not clear FlowControlDSR or FlowControlSOFT; each setter
        /// touches only its own flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027089)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool FlowControlCTS {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowControlCTS", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlowControlCTS;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowControlCTS", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlowControlCTS = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool FlowControlSOFT {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowControlSOFT", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlowControlSOFT;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlowControlSOFT", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlowControlSOFT = value;
            }
        }

        /// <summary>
        /// The init string is forwarded unchanged. The wrapper adds no prefix or terminator, and
        /// null is passed on as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  string ComInitString {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComInitString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComInitString;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComInitString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ComInitString = value;
            }
        }

        /// <summary>
        /// SpeakerVol and SpeakerMode are independent enum settings, and setting one does not
        /// change the other in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027086)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumSpeakerVol SpeakerVol {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpeakerVol", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerVol;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpeakerVol", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpeakerVol = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumSpeakerMode SpeakerMode {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpeakerMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpeakerMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpeakerMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpeakerMode = value;
            }
        }

        /// <summary>
        /// FaxSendEncoding and FaxReceiveEncoding share the enumEncoding type, so a value read from
        /// one can be assigned to the other without a cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumEncoding FaxSendEncoding {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendEncoding", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxSendEncoding;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendEncoding", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxSendEncoding = value;
            }
        }

        /// <summary>
        /// FaxSendECM, FaxSendFine and FaxSendUnlimited are separate booleans, and each setter
        /// changes only its own flag on the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool FaxSendECM {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendECM", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxSendECM;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendECM", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxSendECM = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool FaxSendFine {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendFine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxSendFine;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendFine", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxSendFine = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool FaxSendUnlimited {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendUnlimited", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxSendUnlimited;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendUnlimited", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxSendUnlimited = value;
            }
        }

        /// <summary>
        /// A single boolean, so only two dialing styles can be chosen at this level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool FaxPulseDialing {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxPulseDialing", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxPulseDialing;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxPulseDialing", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxPulseDialing = value;
            }
        }

        /// <summary>
        /// Station identifier string, forwarded without any length or character check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  string FaxCSID {
            // The identifier is read back from the control on every access, so a value the control
            // changes or shortens shows up here as the control holds it.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxCSID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxCSID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxCSID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxCSID = value;
            }
        }

        /// <summary>
        /// FaxSendBaud and FaxReceiveBaud share enumBaud, so both directions can be given the same
        /// value or set separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumBaud FaxSendBaud {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendBaud", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxSendBaud;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxSendBaud", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxSendBaud = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumBaud FaxReceiveBaud {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxReceiveBaud", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxReceiveBaud;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxReceiveBaud", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxReceiveBaud = value;
            }
        }

        /// <summary>
        /// ComVoiceAnswer and ComVoiceAnswerTimeOut are separate properties; setting the timeout
        /// does not switch the flag on.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  bool ComVoiceAnswer {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComVoiceAnswer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComVoiceAnswer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComVoiceAnswer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ComVoiceAnswer = value;
            }
        }

        /// <summary>
        /// A short, so only values up to 32767 can be passed. Its unit is defined by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  short ComVoiceAnswerTimeOut {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComVoiceAnswerTimeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComVoiceAnswerTimeOut;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComVoiceAnswerTimeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Out-of-range values wrap before they arrive. In an unchecked context,
                // (short)40000 becomes 40000 - 65536 = -25536, and that is the number the control
                // gets.
                this.ocx.ComVoiceAnswerTimeOut = value;
            }
        }

        /// <summary>
        /// A short. Any range check on the value happens inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  short RingsBeforeAnswering {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RingsBeforeAnswering", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RingsBeforeAnswering;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RingsBeforeAnswering", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Zero and negative counts are forwarded. The short type is the only limit, from
                // -32768 to 32767.
                this.ocx.RingsBeforeAnswering = value;
            }
        }

        /// <summary>
        /// A short, forwarded without a check on zero or negative values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual  short SendCopies {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendCopies", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SendCopies;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendCopies", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // With SendCopies = 3 the control receives 3. The wrapper does not repeat sends
                // itself, since SendFax is a single forwarded call.
                this.ocx.SendCopies = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FaxModemAX.enumEncoding FaxReceiveEncoding {
            // Each read queries the control again, so receiving code that needs a stable value
            // should copy it into a local.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxReceiveEncoding", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FaxReceiveEncoding;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FaxReceiveEncoding", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FaxReceiveEncoding = value;
            }
        }

        /// <summary>
        /// Add and remove are Synchronized, which means they lock on this instance. Subscribing
        /// from another thread therefore serializes with any other locked code on this object.
        /// </summary>
        public event __cFaxModem_FaxCallerIDEventHandler FaxCallerID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate combination builds a new delegate, so a handler added twice is also
                // invoked twice.
                this.faxCallerIDHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that was never added leaves the list unchanged and does not
                // throw.
                this.faxCallerIDHandler -= value;
            }
        }

        /// <summary>
        /// Same pattern as FaxCallerID: a Synchronized add and remove pair over a private delegate
        /// field, which is read by the matching Raise method.
        /// </summary>
        public event __cFaxModem_FaxDetectionFinishedEventHandler FaxDetectionFinished {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Subscribing A, then B, then A again gives the invocation list A, B, A. A later
                // remove of A drops only the last occurrence and leaves A, B.
                this.faxDetectionFinishedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxDetectionFinishedHandler -= value;
            }
        }

        /// <summary>
        /// FaxDisconnected uses System.EventHandler, so any method with the standard (object,
        /// EventArgs) signature can subscribe.
        /// </summary>
        public event System.EventHandler FaxDisconnected {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxDisconnectedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxDisconnectedHandler -= value;
            }
        }

        /// <summary>
        /// A handler added here is not called when RaiseOnError fires; that path belongs to the
        /// Error event.
        /// </summary>
        public event __cFaxModem_FaxErrorEventHandler FaxError {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxErrorHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxErrorHandler -= value;
            }
        }

        public event System.EventHandler FaxFailed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxFailedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxFailedHandler -= value;
            }
        }

        public event __cFaxModem_FaxGotRemoteIDEventHandler FaxGotRemoteID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxGotRemoteIDHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxGotRemoteIDHandler -= value;
            }
        }

        public event System.EventHandler FaxIdle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxIdleHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxIdleHandler -= value;
            }
        }

        public event __cFaxModem_FaxInfoEventHandler FaxInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxInfoHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxInfoHandler -= value;
            }
        }

        /// <summary>
        /// Every handler in the list receives the same argument object that the multicaster passed
        /// to RaiseOnFaxPageData, one after another in subscription order.
        /// </summary>
        public event __cFaxModem_FaxPageDataEventHandler FaxPageData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxPageDataHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxPageDataHandler -= value;
            }
        }

        public event __cFaxModem_FaxReceiveDCSEventHandler FaxReceiveDCS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxReceiveDCSHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxReceiveDCSHandler -= value;
            }
        }

        public event __cFaxModem_FaxReceiveDISEventHandler FaxReceiveDIS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxReceiveDISHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxReceiveDISHandler -= value;
            }
        }

        /// <summary>
        /// Removing a handler while a Raise call is already invoking the delegate does not stop
        /// that call. Removal builds a new delegate, and the running call keeps the instance it
        /// already holds.
        /// </summary>
        public event System.EventHandler FaxRing {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxRingHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxRingHandler -= value;
            }
        }

        public event __cFaxModem_FaxSentDCSEventHandler FaxSentDCS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxSentDCSHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxSentDCSHandler -= value;
            }
        }

        public event __cFaxModem_FaxSentDISEventHandler FaxSentDIS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxSentDISHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxSentDISHandler -= value;
            }
        }

        public event __cFaxModem_FaxStartPageEventHandler FaxStartPage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxStartPageHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxStartPageHandler -= value;
            }
        }

        public event System.EventHandler FaxStartReceive {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxStartReceiveHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxStartReceiveHandler -= value;
            }
        }

        public event System.EventHandler FaxStartSend {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxStartSendHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxStartSendHandler -= value;
            }
        }

        public event System.EventHandler FaxStartTraining {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxStartTrainingHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxStartTrainingHandler -= value;
            }
        }

        public event System.EventHandler FaxSuccess {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxSuccessHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxSuccessHandler -= value;
            }
        }

        /// <summary>
        /// FaxProcMessage and Error come last in the event list but follow the same locking and
        /// null-start rules as the others.
        /// </summary>
        public event __cFaxModem_FaxProcMessageEventHandler FaxProcMessage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.faxProcMessageHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.faxProcMessageHandler -= value;
            }
        }

        /// <summary>
        /// Error is the only event without the Fax prefix; errorHandler and RaiseOnError form its
        /// own separate chain.
        /// </summary>
        public event __cFaxModem_ErrorEventHandler Error {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.errorHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.errorHandler -= value;
            }
        }
        
        /// <summary>
        /// Each method returns the control's int status without interpreting it, so callers have to
        /// check the value themselves. Errors are not turned into exceptions here.
        /// </summary>
        public virtual int CancelFax() {
            // Methods use ActiveXInvokeKind.MethodInvoke, so the exception reports a failed method
            // call rather than a property access.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CancelFax();
        }

        /// <summary>
        /// Uses the TiffFileSend, PhoneNumber and send option properties as they stand on the
        /// control at the moment of the call.
        /// </summary>
        public virtual int SendFax() {
            // Because ocx is tested here and in every setter, a send can be prepared and started
            // only after AttachInterfaces has stored the interface.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SendFax();
        }

        /// <summary>
        /// The received file goes to the path in TiffFileReceive, as configured on the control.
        /// </summary>
        public virtual int ReceiveFax() {
            // Same guard as SendFax. The only path and options the control can use are the ones
            // already set on it.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReceiveFax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReceiveFax();
        }

        /// <summary>
        /// Takes no input from this wrapper, and its int result is handed back unchanged.
        /// </summary>
        public virtual int ComDetection() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComDetection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ComDetection();
        }

        /// <summary>
        /// Returns the control's string directly. A null result reaches the caller as null, since
        /// no default is substituted.
        /// </summary>
        public virtual  string GetCountryCode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCountryCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCountryCode();
        }

        /// <summary>
        /// Same pattern as GetCountryCode: one guarded call and no caching, so every call asks the
        /// control again.
        /// </summary>
        public virtual  string GetCityCode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCityCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCityCode();
        }

        /// <summary>
        /// Overload for callers without a key. It keeps the same null-ocx check as the other
        /// members.
        /// </summary>
        public virtual  int Init() {
            // This guard runs before the reflective lookup, so a missing control yields
            // InvalidActiveXStateException and not a TargetInvocationException. The lookup
            // resolves by name alone, so it depends on the interface declaring exactly one method
            // named Init: GetMethod throws AmbiguousMatchException when several match. If the
            // result is not a boxed int, the unboxing cast throws InvalidCastException.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array must hold exactly one element to match Init's single string parameter, or
            // the reflective call fails with a parameter count mismatch.
            object[] paramsArray = new object[] {
                    ""};
            // This overload reaches the control's Init through reflection on the interface type,
            // passing a one-element argument array that holds a string, and unboxes the result as
            // int. Any exception from the control arrives wrapped in TargetInvocationException,
            // unlike the direct call in the Init(string) overload.
            return ((int)(typeof(FaxModemAX._cFaxModem).GetMethod("Init").Invoke(this.ocx, paramsArray)));
        }

        /// <summary>
        /// The key is forwarded unchanged, including null.
        /// </summary>
        public virtual  int Init(string sKey) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Called directly through the typed interface, so the compiler checks the argument
            // count and type that the reflective overload only meets at run time.
            return this.ocx.Init(sKey);
        }

        /// <summary>
        /// Counterpart of Init. It throws like every other member if the control was never
        /// attached.
        /// </summary>
        public virtual int DeInit() {
            // Nothing in this class calls DeInit, not even DetachSink, so pairing it with Init is
            // left to the caller.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeInit();
        }

        /// <summary>
        /// The count returned by the control can be used as the range for LineIndex.
        /// </summary>
        public virtual int NumOfLines() {
            // The count is fetched on every call. Nothing here stores it or checks LineIndex
            // against it.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumOfLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.NumOfLines();
        }

        /// <summary>
        /// Returns the control's string unchanged; the wrapper does not parse or check it.
        /// </summary>
        public virtual string LineTranslateDialog()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineTranslateDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Opens a dialog owned by the control, so it blocks the calling thread until the
            // dialog closes.
            return this.ocx.LineTranslateDialog();
        }

        /// <summary>
        /// The line index is passed as a string, unlike the int LineIndex property.
        /// </summary>
        public virtual int LineConfigDialog(string lineIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineConfigDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Nothing converts the int LineIndex property here. The caller supplies the string,
            // and null is forwarded as is.
            return this.ocx.LineConfigDialog(lineIndex);
        }

        /// <summary>
        /// All six flags are filled in by the control through ref. Their values on entry are
        /// forwarded as well, and whether they get overwritten is up to the control.
        /// </summary>
        public virtual int LineGetDevDetailsTypes(ref bool mediaUnknown, ref bool mediaInteractivevoice, ref bool mediaAutomatedvoice, ref bool mediaDatamodem, ref bool mediaG3fax, ref bool tapiCapability)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineGetDevDetailsTypes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // C# requires each ref argument to be an assignable variable, so properties and
            // literals cannot be passed. Declare local bools, make the call, then read them.
            return this.ocx.LineGetDevDetailsTypes(ref mediaUnknown, ref mediaInteractivevoice, ref mediaAutomatedvoice, ref mediaDatamodem, ref mediaG3fax, ref tapiCapability);
        }

        /// <summary>
        /// The results come back through ref parameters. The returned int is the control's status
        /// and not one of the properties.
        /// </summary>
        public virtual int LineGetDevDetailsProps(ref string deviceName, ref int maxRate, ref bool voice, ref bool monitorDigits, ref bool generateDigits)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineGetDevDetailsProps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // deviceName may come back as a different string reference and maxRate overwritten, so
            // the caller's variables hold the control's values once the call returns.
            return this.ocx.LineGetDevDetailsProps(ref deviceName, ref maxRate, ref voice, ref monitorDigits, ref generateDigits);
        }

        /// <summary>
        /// A ref struct, so the control fills in the caller's own variable.
        /// </summary>
        public virtual int LineGetDevDetails(ref FaxModemAX.LineDevCap deviceType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LineGetDevDetails", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The struct travels by reference, so nothing is copied back through the return value.
            // Read the fields of the caller's own variable after the call.
            return this.ocx.LineGetDevDetails(ref deviceType);
        }

        /// <summary>
        /// lDeviceIndex is passed by ref, so the control may change the caller's variable. The
        /// returned short is the port number.
        /// </summary>
        public virtual short GetPortNumber(ref int lDeviceIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPortNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Two results come out: the short port number as the return value, and any change the
            // control makes to lDeviceIndex.
            return this.ocx.GetPortNumber(ref lDeviceIndex);
        }
        
        /// <summary>
        /// AxHost calls this once the control exists so that control events reach the Raise methods
        /// through the multicaster.
        /// </summary>
        protected override void CreateSink() {
            // If the ConnectionPointCookie constructor throws, eventMulticaster is already
            // assigned while cookie stays null, and the empty catch hides both from the host. The
            // constructor is handed this.ocx, so this step depends on AttachInterfaces having
            // stored the interface first.
            try {
                // The multicaster is created before the cookie because the connection point needs
                // a live sink object to advise. Any failure here is swallowed, so the host then
                // has no sink and none of the Raise methods below are ever called.
                this.eventMulticaster = new AxcFaxModemEventMulticaster(this);
                // The cookie ties the sink to the control's __cFaxModem source interface. It is
                // the handle that DetachSink uses to unadvise.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FaxModemAX.__cFaxModem));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this on teardown so the control stops calling into the multicaster.
        /// </summary>
        protected override void DetachSink() {
            // Disconnect cancels the advise made in CreateSink. After that, the control no longer
            // reaches the Raise methods, although subscribers stay in the handler fields.
            try {
                // If CreateSink failed before assigning the cookie, this throws
                // NullReferenceException, which the catch absorbs, so detaching never propagates
                // an error to the host.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this to obtain the typed interface that all members of this wrapper forward
        /// to.
        /// </summary>
        protected override void AttachInterfaces() {
            // GetOcx returns the object AxHost created, and the cast queries it for the _cFaxModem
            // interface. No other interface is tried if that query fails.
            try {
                // If the cast fails the exception is swallowed and ocx stays null, so every
                // property and method below then throws InvalidActiveXStateException instead of
                // reaching the control.
                this.ocx = ((FaxModemAX._cFaxModem)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The Raise methods are called from the event multicaster. Each invokes the current
        /// handler field with the sender and arguments it was given.
        /// </summary>
        internal void RaiseOnFaxCallerID(object sender, __cFaxModem_FaxCallerIDEvent e) {
            // The field is read twice, once for the test and once for the call. An unsubscribe on
            // another thread between those two reads could leave the field null at the moment of
            // the call.
            if ((this.faxCallerIDHandler != null)) {
                // An exception thrown by a subscriber propagates back into the multicaster, and
                // through it to the control's event call.
                this.faxCallerIDHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Same shape as RaiseOnFaxCallerID: test the field, then call it with the sender and
        /// argument object the multicaster supplied, both unchanged.
        /// </summary>
        internal void RaiseOnFaxDetectionFinished(object sender, __cFaxModem_FaxDetectionFinishedEvent e) {
            if ((this.faxDetectionFinishedHandler != null)) {
                // Handlers run synchronously, in subscription order, on the thread that called
                // this method, so a slow handler delays the return to the multicaster.
                this.faxDetectionFinishedHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Events without arguments are forwarded with the EventArgs instance that the multicaster
        /// supplies.
        /// </summary>
        internal void RaiseOnFaxDisconnected(object sender, System.EventArgs e) {
            if ((this.faxDisconnectedHandler != null)) {
                this.faxDisconnectedHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Only FaxError subscribers are called here; Error subscribers are reached through
        /// RaiseOnError.
        /// </summary>
        internal void RaiseOnFaxError(object sender, __cFaxModem_FaxErrorEvent e) {
            if ((this.faxErrorHandler != null)) {
                this.faxErrorHandler(sender, e);
            }
        }
        
        /// <summary>
        /// FaxFailed carries no payload, so its handlers can tell only that the event happened.
        /// </summary>
        internal void RaiseOnFaxFailed(object sender, System.EventArgs e) {
            if ((this.faxFailedHandler != null)) {
                this.faxFailedHandler(sender, e);
            }
        }
        
        /// <summary>
        /// The remote-id argument object goes to every handler unchanged, with no copy or
        /// inspection by this class.
        /// </summary>
        internal void RaiseOnFaxGotRemoteID(object sender, __cFaxModem_FaxGotRemoteIDEvent e) {
            if ((this.faxGotRemoteIDHandler != null)) {
                this.faxGotRemoteIDHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxIdle(object sender, System.EventArgs e) {
            if ((this.faxIdleHandler != null)) {
                this.faxIdleHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxInfo(object sender, __cFaxModem_FaxInfoEvent e) {
            if ((this.faxInfoHandler != null)) {
                this.faxInfoHandler(sender, e);
            }
        }
        
        /// <summary>
        /// The same argument object reaches each handler in the list, one after another.
        /// </summary>
        internal void RaiseOnFaxPageData(object sender, __cFaxModem_FaxPageDataEvent e) {
            if ((this.faxPageDataHandler != null)) {
                this.faxPageDataHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxReceiveDCS(object sender, __cFaxModem_FaxReceiveDCSEvent e) {
            if ((this.faxReceiveDCSHandler != null)) {
                this.faxReceiveDCSHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxReceiveDIS(object sender, __cFaxModem_FaxReceiveDISEvent e) {
            if ((this.faxReceiveDISHandler != null)) {
                this.faxReceiveDISHandler(sender, e);
            }
        }
        
        /// <summary>
        /// While faxRingHandler is null the call does nothing, so the control's ring event is
        /// dropped when nobody listens.
        /// </summary>
        internal void RaiseOnFaxRing(object sender, System.EventArgs e) {
            if ((this.faxRingHandler != null)) {
                this.faxRingHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxSentDCS(object sender, __cFaxModem_FaxSentDCSEvent e) {
            if ((this.faxSentDCSHandler != null)) {
                this.faxSentDCSHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxSentDIS(object sender, __cFaxModem_FaxSentDISEvent e) {
            if ((this.faxSentDISHandler != null)) {
                this.faxSentDISHandler(sender, e);
            }
        }
        
        /// <summary>
        /// FaxStartPage follows the same pattern. Nothing here counts pages or keeps state between
        /// calls.
        /// </summary>
        internal void RaiseOnFaxStartPage(object sender, __cFaxModem_FaxStartPageEvent e) {
            if ((this.faxStartPageHandler != null)) {
                this.faxStartPageHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxStartReceive(object sender, System.EventArgs e) {
            if ((this.faxStartReceiveHandler != null)) {
                this.faxStartReceiveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// FaxStartSend is raised only when the multicaster calls this method; SendFax does not
        /// call it.
        /// </summary>
        internal void RaiseOnFaxStartSend(object sender, System.EventArgs e) {
            if ((this.faxStartSendHandler != null)) {
                this.faxStartSendHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxStartTraining(object sender, System.EventArgs e) {
            if ((this.faxStartTrainingHandler != null)) {
                this.faxStartTrainingHandler(sender, e);
            }
        }
        
        /// <summary>
        /// FaxSuccess is raised only through the multicaster; SendFax and ReceiveFax do not call
        /// it.
        /// </summary>
        internal void RaiseOnFaxSuccess(object sender, System.EventArgs e) {
            if ((this.faxSuccessHandler != null)) {
                this.faxSuccessHandler(sender, e);
            }
        }
        
        internal void RaiseOnFaxProcMessage(object sender, __cFaxModem_FaxProcMessageEvent e) {
            if ((this.faxProcMessageHandler != null)) {
                this.faxProcMessageHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Raises Error, the last event, with the same null test and synchronous call as every
        /// other Raise method.
        /// </summary>
        internal void RaiseOnError(object sender, __cFaxModem_ErrorEvent e) {
            if ((this.errorHandler != null)) {
                this.errorHandler(sender, e);
            }
        }
    }
}
