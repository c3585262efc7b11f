/*
 * Turns callbacks from the FaxModemAX COM event interface into calls on an AxcFaxModem wrapper.
 * Each callback method of the multicaster packs its arguments into a matching event object, or a
 * fresh EventArgs when there are none, and passes it to the parent's matching RaiseOn method with
 * the parent as sender. The event classes are plain holders whose public fields are filled once by
 * their constructors, and each is paired with a handler delegate taking a sender and that class.
 * Only Error sends data back: its ref arguments are refreshed from the event object after the
 * parent returns. Warning 1591 (missing XML documentation on public members) is suppressed up to
 * the matching restore at the end.
 */
#pragma warning disable 1591

namespace AxFaxModemAX
{
    using System;
    using System.Windows.Forms;


    /// <summary>
    /// With ClassInterfaceType.None, COM sees this class only through the interfaces it implements.
    /// No extra class interface is exposed alongside the event interface it inherits.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcFaxModemEventMulticaster : FaxModemAX.__cFaxModem
    {
        /// <summary>
        /// This is the only state the multicaster keeps. Every callback uses it twice: once as the
        /// object whose RaiseOn method is called, and once as the sender argument.
        /// </summary>
        private AxcFaxModem parent;

        /// <summary>
        /// The parent is stored without a null check. A null parent would only fail later, with a
        /// NullReferenceException on the first callback that arrives.
        /// </summary>
        public AxcFaxModemEventMulticaster(AxcFaxModem parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The caller ID string is passed through unchanged. If a handler reassigns e.callerID,
        /// nothing reads it back, so the change has no effect on the COM side.
        /// </summary>
        public virtual void FaxCallerID(string callerID)
        {
            __cFaxModem_FaxCallerIDEvent e = new __cFaxModem_FaxCallerIDEvent(callerID);
            this.parent.RaiseOnFaxCallerID(parent, e);
        }

        /// <summary>
        /// All eight strings go into the event object in the same order they arrive. If the
        /// parameter list changes, the constructor call and the event class must be reordered to
        /// match, or values will land in the wrong fields.
        /// </summary>
        public virtual void FaxDetectionFinished(string classes, string manufacturer, string model, string productCode, string iDCode, string class2Capability, string class20Capability, string voiceCapability)
        {
            __cFaxModem_FaxDetectionFinishedEvent e = new __cFaxModem_FaxDetectionFinishedEvent(classes, manufacturer, model, productCode, iDCode, class2Capability, class20Capability, voiceCapability);
            this.parent.RaiseOnFaxDetectionFinished(parent, e);
        }

        public virtual void FaxDisconnected()
        {
            // A new EventArgs is built on every callback rather than reusing EventArgs.Empty.
            // Either way, handlers receive no data, only the fact that the event occurred.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxDisconnected(parent, e);
        }

        public virtual void FaxError(string errorMessage)
        {
            __cFaxModem_FaxErrorEvent e = new __cFaxModem_FaxErrorEvent(errorMessage);
            this.parent.RaiseOnFaxError(parent, e);
        }

        public virtual void FaxFailed()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxFailed(parent, e);
        }

        public virtual void FaxGotRemoteID(string receivedID)
        {
            __cFaxModem_FaxGotRemoteIDEvent e = new __cFaxModem_FaxGotRemoteIDEvent(receivedID);
            this.parent.RaiseOnFaxGotRemoteID(parent, e);
        }

        public virtual void FaxIdle()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxIdle(parent, e);
        }

        public virtual void FaxInfo(string message)
        {
            __cFaxModem_FaxInfoEvent e = new __cFaxModem_FaxInfoEvent(message);
            this.parent.RaiseOnFaxInfo(parent, e);
        }

        /// <summary>
        /// The percent value is forwarded as a raw int. No clamping or range check is done here, so
        /// handlers see exactly what the COM source reported.
        /// </summary>
        public virtual void FaxPageData(int percent)
        {
            __cFaxModem_FaxPageDataEvent e = new __cFaxModem_FaxPageDataEvent(percent);
            this.parent.RaiseOnFaxPageData(parent, e);
        }

        /// <summary>
        /// FaxReceiveDCS and FaxReceiveDIS take the same seven-argument signature, as do FaxSentDCS
        /// and FaxSentDIS. Each still builds its own distinct event class, so a handler for one
        /// cannot be attached to another.
        /// </summary>
        public virtual void FaxReceiveDCS(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            __cFaxModem_FaxReceiveDCSEvent e = new __cFaxModem_FaxReceiveDCSEvent(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
            this.parent.RaiseOnFaxReceiveDCS(parent, e);
        }

        public virtual void FaxReceiveDIS(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            __cFaxModem_FaxReceiveDISEvent e = new __cFaxModem_FaxReceiveDISEvent(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
            this.parent.RaiseOnFaxReceiveDIS(parent, e);
        }

        public virtual void FaxRing()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxRing(parent, e);
        }

        public virtual void FaxSentDCS(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            __cFaxModem_FaxSentDCSEvent e = new __cFaxModem_FaxSentDCSEvent(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
            this.parent.RaiseOnFaxSentDCS(parent, e);
        }

        public virtual void FaxSentDIS(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            __cFaxModem_FaxSentDISEvent e = new __cFaxModem_FaxSentDISEvent(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
            this.parent.RaiseOnFaxSentDIS(parent, e);
        }

        /// <summary>
        /// Both page and baud are copied straight into the event object. Nothing is kept between
        /// calls, so any page counting is left to the handler.
        /// </summary>
        public virtual void FaxStartPage(int page, int baud)
        {
            __cFaxModem_FaxStartPageEvent e = new __cFaxModem_FaxStartPageEvent(page, baud);
            this.parent.RaiseOnFaxStartPage(parent, e);
        }

        public virtual void FaxStartReceive()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxStartReceive(parent, e);
        }

        public virtual void FaxStartSend()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxStartSend(parent, e);
        }

        public virtual void FaxStartTraining()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxStartTraining(parent, e);
        }

        public virtual void FaxSuccess()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFaxSuccess(parent, e);
        }

        /// <summary>
        /// The message string is wrapped as sMsg and raised through RaiseOnFaxProcMessage,
        /// following the same one-way pattern as FaxInfo and FaxError.
        /// </summary>
        public virtual void FaxProcMessage(string sMsg)
        {
            __cFaxModem_FaxProcMessageEvent e = new __cFaxModem_FaxProcMessageEvent(sMsg);
            this.parent.RaiseOnFaxProcMessage(parent, e);
        }

        /// <summary>
        /// This is the only callback with ref parameters. Its values travel both ways: in to the
        /// handlers, then back out to the COM caller.
        /// </summary>
        public virtual void Error(ref int lErrNumber, ref string sErrMessage)
        {
            // The event object starts with copies of the incoming number and message. Handlers can
            // therefore read the original values and overwrite the public fields.
            __cFaxModem_ErrorEvent e = new __cFaxModem_ErrorEvent(lErrNumber, sErrMessage);
            this.parent.RaiseOnError(parent, e);
            // These assignments run after RaiseOnError returns, so whatever the handlers left in
            // e.lErrNumber and e.sErrMessage becomes the caller's value. With no handler changes,
            // the original values are written back as they were. For example, if a handler sets
            // lErrNumber to 0, the COM caller sees 0 instead of the reported number.
            lErrNumber = e.lErrNumber;
            sErrMessage = e.sErrMessage;
        }
    }


    /// <summary>
    /// Each handler delegate takes an object sender, which the multicaster always fills with the
    /// parent, plus the specific event class rather than EventArgs.
    /// </summary>
    public delegate void __cFaxModem_FaxCallerIDEventHandler(object sender, __cFaxModem_FaxCallerIDEvent e);

    /// <summary>
    /// None of the event classes derive from EventArgs. They are simple containers whose public
    /// fields keep the COM parameter names as they stand.
    /// </summary>
    public class __cFaxModem_FaxCallerIDEvent
    {
        public string callerID;

        public __cFaxModem_FaxCallerIDEvent(string callerID)
        {
            this.callerID = callerID;
        }
    }

    public delegate void __cFaxModem_FaxDetectionFinishedEventHandler(object sender, __cFaxModem_FaxDetectionFinishedEvent e);

    /// <summary>
    /// Eight string fields mirror the FaxDetectionFinished arguments one to one. No parsing is
    /// done, so handlers receive the raw strings.
    /// </summary>
    public class __cFaxModem_FaxDetectionFinishedEvent
    {
        public string classes;
        public string manufacturer;
        public string model;
        public string productCode;
        public string iDCode;
        public string class2Capability;
        public string class20Capability;
        public string voiceCapability;

        public __cFaxModem_FaxDetectionFinishedEvent(string classes, string manufacturer, string model, string productCode, string iDCode, string class2Capability, string class20Capability, string voiceCapability)
        {
            this.classes = classes;
            this.manufacturer = manufacturer;
            this.model = model;
            this.productCode = productCode;
            this.iDCode = iDCode;
            this.class2Capability = class2Capability;
            this.class20Capability = class20Capability;
            this.voiceCapability = voiceCapability;
        }
    }

    public delegate void __cFaxModem_FaxErrorEventHandler(object sender, __cFaxModem_FaxErrorEvent e);

    public class __cFaxModem_FaxErrorEvent
    {
        public string errorMessage;

        public __cFaxModem_FaxErrorEvent(string errorMessage)
        {
            this.errorMessage = errorMessage;
        }
    }

    public delegate void __cFaxModem_FaxGotRemoteIDEventHandler(object sender, __cFaxModem_FaxGotRemoteIDEvent e);

    public class __cFaxModem_FaxGotRemoteIDEvent
    {
        public string receivedID;

        public __cFaxModem_FaxGotRemoteIDEvent(string receivedID)
        {
            this.receivedID = receivedID;
        }
    }

    public delegate void __cFaxModem_FaxInfoEventHandler(object sender, __cFaxModem_FaxInfoEvent e);

    public class __cFaxModem_FaxInfoEvent
    {
        public string message;

        public __cFaxModem_FaxInfoEvent(string message)
        {
            this.message = message;
        }
    }

    public delegate void __cFaxModem_FaxPageDataEventHandler(object sender, __cFaxModem_FaxPageDataEvent e);

    public class __cFaxModem_FaxPageDataEvent
    {
        /// <summary>
        /// The percent field holds whatever int the callback was given. For example, a callback
        /// with 40 yields e.percent == 40.
        /// </summary>
        public int percent;

        public __cFaxModem_FaxPageDataEvent(int percent)
        {
            this.percent = percent;
        }
    }

    public delegate void __cFaxModem_FaxReceiveDCSEventHandler(object sender, __cFaxModem_FaxReceiveDCSEvent e);

    /// <summary>
    /// Bit rate, page width and scan time are ints, while page length, vertRes, dataFormat and eCM
    /// are strings. The same field layout is repeated in the other three DCS and DIS classes.
    /// </summary>
    public class __cFaxModem_FaxReceiveDCSEvent
    {
        public int bitRate;
        public int pageWidth;
        public string pageLength;
        public string vertRes;
        public string dataFormat;
        public string eCM;
        public int scanTime;

        public __cFaxModem_FaxReceiveDCSEvent(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            this.bitRate = bitRate;
            this.pageWidth = pageWidth;
            this.pageLength = pageLength;
            this.vertRes = vertRes;
            this.dataFormat = dataFormat;
            this.eCM = eCM;
            this.scanTime = scanTime;
        }
    }

    public delegate void __cFaxModem_FaxReceiveDISEventHandler(object sender, __cFaxModem_FaxReceiveDISEvent e);

    /// <summary>
    /// This class has the same fields as the received-DCS class but is a separate type, raised only
    /// by FaxReceiveDIS.
    /// </summary>
    public class __cFaxModem_FaxReceiveDISEvent
    {
        public int bitRate;
        public int pageWidth;
        public string pageLength;
        public string vertRes;
        public string dataFormat;
        public string eCM;
        public int scanTime;

        public __cFaxModem_FaxReceiveDISEvent(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            this.bitRate = bitRate;
            this.pageWidth = pageWidth;
            this.pageLength = pageLength;
            this.vertRes = vertRes;
            this.dataFormat = dataFormat;
            this.eCM = eCM;
            this.scanTime = scanTime;
        }
    }

    public delegate void __cFaxModem_FaxSentDCSEventHandler(object sender, __cFaxModem_FaxSentDCSEvent e);

    /// <summary>
    /// This class is filled only by FaxSentDCS. Its seven fields are copied in constructor order.
    /// </summary>
    public class __cFaxModem_FaxSentDCSEvent
    {
        public int bitRate;
        public int pageWidth;
        public string pageLength;
        public string vertRes;
        public string dataFormat;
        public string eCM;
        public int scanTime;

        public __cFaxModem_FaxSentDCSEvent(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            this.bitRate = bitRate;
            this.pageWidth = pageWidth;
            this.pageLength = pageLength;
            this.vertRes = vertRes;
            this.dataFormat = dataFormat;
            this.eCM = eCM;
            this.scanTime = scanTime;
        }
    }

    public delegate void __cFaxModem_FaxSentDISEventHandler(object sender, __cFaxModem_FaxSentDISEvent e);

    /// <summary>
    /// This class is filled only by FaxSentDIS. It has the same layout as the other three
    /// seven-field classes.
    /// </summary>
    public class __cFaxModem_FaxSentDISEvent
    {
        public int bitRate;
        public int pageWidth;
        public string pageLength;
        public string vertRes;
        public string dataFormat;
        public string eCM;
        public int scanTime;

        public __cFaxModem_FaxSentDISEvent(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime)
        {
            this.bitRate = bitRate;
            this.pageWidth = pageWidth;
            this.pageLength = pageLength;
            this.vertRes = vertRes;
            this.dataFormat = dataFormat;
            this.eCM = eCM;
            this.scanTime = scanTime;
        }
    }

    /// <summary>
    /// The page and baud fields come straight from FaxStartPage's two int arguments.
    /// </summary>
    public delegate void __cFaxModem_FaxStartPageEventHandler(object sender, __cFaxModem_FaxStartPageEvent e);

    public class __cFaxModem_FaxStartPageEvent
    {
        public int page;
        public int baud;

        public __cFaxModem_FaxStartPageEvent(int page, int baud)
        {
            this.page = page;
            this.baud = baud;
        }
    }

    public delegate void __cFaxModem_FaxProcMessageEventHandler(object sender, __cFaxModem_FaxProcMessageEvent e);

    /// <summary>
    /// The sMsg field holds the FaxProcMessage text unchanged.
    /// </summary>
    public class __cFaxModem_FaxProcMessageEvent
    {
        public string sMsg;

        public __cFaxModem_FaxProcMessageEvent(string sMsg)
        {
            this.sMsg = sMsg;
        }
    }

    public delegate void __cFaxModem_ErrorEventHandler(object sender, __cFaxModem_ErrorEvent e);

    /// <summary>
    /// Unlike the other event classes, fields here are read back after the event is raised.
    /// Assigning lErrNumber or sErrMessage in a handler changes the values returned to the COM
    /// caller.
    /// </summary>
    public class __cFaxModem_ErrorEvent
    {
        public int lErrNumber;
        public string sErrMessage;

        public __cFaxModem_ErrorEvent(int lErrNumber, string sErrMessage)
        {
            this.lErrNumber = lErrNumber;
            this.sErrMessage = sErrMessage;
        }
    }
}
#pragma warning restore 1591
