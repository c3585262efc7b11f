using System;
using System.Runtime.InteropServices;
namespace FaxModemAX
{
	/// <summary>
	/// Sink object that the event source calls once per raised event; each call is forwarded to at
	/// most one delegate field, and with no delegate set the event is dropped.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class __cFaxModem_SinkHelper : FaxModemAX.__cFaxModem
	{
		/// <summary>
		/// Each field holds the handler for one event of the same name; a multicast delegate here
		/// runs all its targets in order.
		/// </summary>
		public FaxModemAX.__cFaxModem_FaxCallerIDEventHandler m_FaxCallerIDDelegate;
		public FaxModemAX.__cFaxModem_FaxDetectionFinishedEventHandler m_FaxDetectionFinishedDelegate;
		public FaxModemAX.__cFaxModem_FaxDisconnectedEventHandler m_FaxDisconnectedDelegate;
		public FaxModemAX.__cFaxModem_FaxErrorEventHandler m_FaxErrorDelegate;
		public FaxModemAX.__cFaxModem_FaxFailedEventHandler m_FaxFailedDelegate;
		public FaxModemAX.__cFaxModem_FaxGotRemoteIDEventHandler m_FaxGotRemoteIDDelegate;
		public FaxModemAX.__cFaxModem_FaxIdleEventHandler m_FaxIdleDelegate;
		public FaxModemAX.__cFaxModem_FaxInfoEventHandler m_FaxInfoDelegate;
		public FaxModemAX.__cFaxModem_FaxPageDataEventHandler m_FaxPageDataDelegate;
		public FaxModemAX.__cFaxModem_FaxReceiveDCSEventHandler m_FaxReceiveDCSDelegate;
		public FaxModemAX.__cFaxModem_FaxReceiveDISEventHandler m_FaxReceiveDISDelegate;
		public FaxModemAX.__cFaxModem_FaxRingEventHandler m_FaxRingDelegate;
		public FaxModemAX.__cFaxModem_FaxSentDCSEventHandler m_FaxSentDCSDelegate;
		public FaxModemAX.__cFaxModem_FaxSentDISEventHandler m_FaxSentDISDelegate;
		public FaxModemAX.__cFaxModem_FaxStartPageEventHandler m_FaxStartPageDelegate;
		public FaxModemAX.__cFaxModem_FaxStartReceiveEventHandler m_FaxStartReceiveDelegate;
		public FaxModemAX.__cFaxModem_FaxStartSendEventHandler m_FaxStartSendDelegate;
		public FaxModemAX.__cFaxModem_FaxStartTrainingEventHandler m_FaxStartTrainingDelegate;
		public FaxModemAX.__cFaxModem_FaxSuccessEventHandler m_FaxSuccessDelegate;
		public FaxModemAX.__cFaxModem_FaxProcMessageEventHandler m_FaxProcMessageDelegate;
		public FaxModemAX.__cFaxModem_ErrorEventHandler m_ErrorDelegate;
		/// <summary>
		/// Connection cookie, zero until a connection is made; it must stay with this sink so the
		/// same connection can later be released.
		/// </summary>
		public System.Int32 m_dwCookie;
		public void FaxCallerID(string a)
		{
			// Every forwarder tests its field for null before invoking, so an event with no
			// handler is a no-op and never throws.
			if ((m_FaxCallerIDDelegate != null))
				m_FaxCallerIDDelegate((System.String)a);
		}
		/// <summary>
		/// All eight string arguments go to the handler unchanged and in the same order.
		/// </summary>
		public void FaxDetectionFinished(string a, string b, string c, string d, string e, string f, string g, string h)
		{
			if ((m_FaxDetectionFinishedDelegate != null))
				m_FaxDetectionFinishedDelegate((System.String)a, (System.String)b, (System.String)c, (System.String)d, (System.String)e, (System.String)f, (System.String)g, (System.String)h);
		}
		public void FaxDisconnected()
		{
			if ((m_FaxDisconnectedDelegate != null))
				m_FaxDisconnectedDelegate();
		}
		public void FaxError(string a)
		{
			if ((m_FaxErrorDelegate != null))
				m_FaxErrorDelegate((System.String)a);
		}
		public void FaxFailed()
		{
			if ((m_FaxFailedDelegate != null))
				m_FaxFailedDelegate();
		}
		public void FaxGotRemoteID(string a)
		{
			if ((m_FaxGotRemoteIDDelegate != null))
				m_FaxGotRemoteIDDelegate((System.String)a);
		}
		public void FaxIdle()
		{
			if ((m_FaxIdleDelegate != null))
				m_FaxIdleDelegate();
		}
		public void FaxInfo(string a)
		{
			if ((m_FaxInfoDelegate != null))
				m_FaxInfoDelegate((System.String)a);
		}
		/// <summary>
		/// The int is forwarded as is, so zero or negative values reach the handler unfiltered.
		/// </summary>
		public void FaxPageData(System.Int32 a)
		{
			if ((m_FaxPageDataDelegate != null))
				m_FaxPageDataDelegate((System.Int32)a);
		}
		/// <summary>
		/// The DCS and DIS forwarders share one shape of two ints, four strings and a trailing int,
		/// each passed through unchanged.
		/// </summary>
		public void FaxReceiveDCS(System.Int32 a, System.Int32 b, string c, string d, string e, string f, System.Int32 g)
		{
			if ((m_FaxReceiveDCSDelegate != null))
				m_FaxReceiveDCSDelegate((System.Int32)a, (System.Int32)b, (System.String)c, (System.String)d, (System.String)e, (System.String)f, (System.Int32)g);
		}
		public void FaxReceiveDIS(System.Int32 a, System.Int32 b, string c, string d, string e, string f, System.Int32 g)
		{
			if ((m_FaxReceiveDISDelegate != null))
				m_FaxReceiveDISDelegate((System.Int32)a, (System.Int32)b, (System.String)c, (System.String)d, (System.String)e, (System.String)f, (System.Int32)g);
		}
		public void FaxRing()
		{
			if ((m_FaxRingDelegate != null))
				m_FaxRingDelegate();
		}
		public void FaxSentDCS(System.Int32 a, System.Int32 b, string c, string d, string e, string f, System.Int32 g)
		{
			if ((m_FaxSentDCSDelegate != null))
				m_FaxSentDCSDelegate((System.Int32)a, (System.Int32)b, (System.String)c, (System.String)d, (System.String)e, (System.String)f, (System.Int32)g);
		}
		public void FaxSentDIS(System.Int32 a, System.Int32 b, string c, string d, string e, string f, System.Int32 g)
		{
			if ((m_FaxSentDISDelegate != null))
				m_FaxSentDISDelegate((System.Int32)a, (System.Int32)b, (System.String)c, (System.String)d, (System.String)e, (System.String)f, (System.Int32)g);
		}
		public void FaxStartPage(System.Int32 a, System.Int32 b)
		{
			if ((m_FaxStartPageDelegate != null))
				m_FaxStartPageDelegate((System.Int32)a, (System.Int32)b);
		}
		public void FaxStartReceive()
		{
			if ((m_FaxStartReceiveDelegate != null))
				m_FaxStartReceiveDelegate();
		}
		public void FaxStartSend()
		{
			if ((m_FaxStartSendDelegate != null))
				m_FaxStartSendDelegate();
		}
		public void FaxStartTraining()
		{
			if ((m_FaxStartTrainingDelegate != null))
				m_FaxStartTrainingDelegate();
		}
		public void FaxSuccess()
		{
			if ((m_FaxSuccessDelegate != null))
				m_FaxSuccessDelegate();
		}
		public void FaxProcMessage(string a)
		{
			if ((m_FaxProcMessageDelegate != null))
				m_FaxProcMessageDelegate((System.String)a);
		}
		/// <summary>
		/// Both arguments are passed by reference, so values a handler writes into a or b reach the
		/// caller after the call returns.
		/// </summary>
		public void Error(ref System.Int32 a, ref string b)
		{
			if ((m_ErrorDelegate != null))
				m_ErrorDelegate(ref a, ref b);
		}
		/// <summary>
		/// Internal, so only code in this assembly can create a sink; the remaining fields are
		/// public and can be set from anywhere.
		/// </summary>
		internal __cFaxModem_SinkHelper()
		{
			// The cookie starts at zero and every handler at null, so no event is forwarded until
			// a delegate is assigned.
			m_dwCookie = 0;
			m_FaxCallerIDDelegate = null;
			m_FaxDetectionFinishedDelegate = null;
			m_FaxDisconnectedDelegate = null;
			m_FaxErrorDelegate = null;
			m_FaxFailedDelegate = null;
			m_FaxGotRemoteIDDelegate = null;
			m_FaxIdleDelegate = null;
			m_FaxInfoDelegate = null;
			m_FaxPageDataDelegate = null;
			m_FaxReceiveDCSDelegate = null;
			m_FaxReceiveDISDelegate = null;
			m_FaxRingDelegate = null;
			m_FaxSentDCSDelegate = null;
			m_FaxSentDISDelegate = null;
			m_FaxStartPageDelegate = null;
			m_FaxStartReceiveDelegate = null;
			m_FaxStartSendDelegate = null;
			m_FaxStartTrainingDelegate = null;
			m_FaxSuccessDelegate = null;
			m_FaxProcMessageDelegate = null;
			m_ErrorDelegate = null;
		}
	}
}
