/*
 * Relays callbacks from a COM fax modem component to .NET delegates by implementing the
 * __cFaxModem interface. Each interface method checks its matching delegate field and, if it is
 * set, calls it with the same arguments in the same order. When no handler is attached, the
 * callback is dropped without effect. The delegate fields are public, so code outside the class
 * attaches handlers by assigning to them. No other state is shared between methods.
 */
using System;
using System.Runtime.InteropServices;
namespace FaxModemAX
{
	/// <summary>
	/// FHidden flags the type as hidden in the type library. ClassInterfaceType.None stops a class
	/// interface from being generated, so COM clients see the class only through the interfaces it
	/// implements, here __cFaxModem.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class __cFaxModem_SinkHelper : FaxModemAX.__cFaxModem
	{
		/// <summary>
		/// Each callback method reads exactly one of these fields. A field may hold a combined
		/// multicast delegate, and all of its handlers then run in the order they were combined.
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
		/// Starts at zero. Nothing in this class reads or changes it after construction.
		/// </summary>
		public System.Int32 m_dwCookie;
		public void FaxCallerID(string callerID)
		{
			// Invoking a null delegate throws NullReferenceException, so this check is what lets a
			// callback with no attached handler return quietly instead of throwing back into the
			// caller.
			if ((m_FaxCallerIDDelegate != null))
				m_FaxCallerIDDelegate(callerID);
		}
		/// <summary>
		/// The eight strings go to the delegate in the order received. Because every argument is a
		/// string, a reordering here would still compile but would hand handlers the wrong values.
		/// </summary>
		public void FaxDetectionFinished(string classes, string manufacturer, string model, string productCode, string iDCode, string class2Capability, string class20Capability, string voiceCapability)
		{
			if ((m_FaxDetectionFinishedDelegate != null))
				m_FaxDetectionFinishedDelegate(classes, manufacturer, model, productCode, iDCode, class2Capability, class20Capability, voiceCapability);
		}
		public void FaxDisconnected()
		{
			if ((m_FaxDisconnectedDelegate != null))
				m_FaxDisconnectedDelegate();
		}
		public void FaxError(string errorMessage)
		{
			if ((m_FaxErrorDelegate != null))
				m_FaxErrorDelegate(errorMessage);
		}
		public void FaxFailed()
		{
			if ((m_FaxFailedDelegate != null))
				m_FaxFailedDelegate();
		}
		public void FaxGotRemoteID(string receivedID)
		{
			if ((m_FaxGotRemoteIDDelegate != null))
				m_FaxGotRemoteIDDelegate(receivedID);
		}
		public void FaxIdle()
		{
			if ((m_FaxIdleDelegate != null))
				m_FaxIdleDelegate();
		}
		public void FaxInfo(string message)
		{
			if ((m_FaxInfoDelegate != null))
				m_FaxInfoDelegate(message);
		}
		/// <summary>
		/// The value is forwarded unchanged. Nothing here checks or clamps it to a 0–100 range.
		/// </summary>
		public void FaxPageData(System.Int32 percent)
		{
			if ((m_FaxPageDataDelegate != null))
				m_FaxPageDataDelegate(percent);
		}
		/// <summary>
		/// This method, FaxReceiveDIS, FaxSentDCS and FaxSentDIS share one seven-argument shape.
		/// Each forwards only to its own delegate field, so a handler must be attached to each
		/// field it needs.
		/// </summary>
		public void FaxReceiveDCS(System.Int32 bitRate, System.Int32 pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, System.Int32 scanTime)
		{
			if ((m_FaxReceiveDCSDelegate != null))
				m_FaxReceiveDCSDelegate(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
		}
		public void FaxReceiveDIS(System.Int32 bitRate, System.Int32 pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, System.Int32 scanTime)
		{
			if ((m_FaxReceiveDISDelegate != null))
				m_FaxReceiveDISDelegate(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
		}
		public void FaxRing()
		{
			if ((m_FaxRingDelegate != null))
				m_FaxRingDelegate();
		}
		public void FaxSentDCS(System.Int32 bitRate, System.Int32 pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, System.Int32 scanTime)
		{
			if ((m_FaxSentDCSDelegate != null))
				m_FaxSentDCSDelegate(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
		}
		public void FaxSentDIS(System.Int32 bitRate, System.Int32 pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, System.Int32 scanTime)
		{
			if ((m_FaxSentDISDelegate != null))
				m_FaxSentDISDelegate(bitRate, pageWidth, pageLength, vertRes, dataFormat, eCM, scanTime);
		}
		public void FaxStartPage(System.Int32 page, System.Int32 baud)
		{
			if ((m_FaxStartPageDelegate != null))
				m_FaxStartPageDelegate(page, baud);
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
		public void FaxProcMessage(string sMsg)
		{
			if ((m_FaxProcMessageDelegate != null))
				m_FaxProcMessageDelegate(sMsg);
		}
		/// <summary>
		/// Both arguments are passed by reference, so values a handler writes into lErrNumber or
		/// sErrMessage reach the caller after the call returns.
		/// </summary>
		public void Error(ref System.Int32 lErrNumber, ref string sErrMessage)
		{
			// With ref parameters, each handler in a multicast delegate sees the values the
			// previous handler wrote. The caller gets whatever the last handler left. If no
			// handler is attached, both values come back unchanged.
			if ((m_ErrorDelegate != null))
				m_ErrorDelegate(ref lErrNumber, ref sErrMessage);
		}
		/// <summary>
		/// Internal, so only code in this assembly can create an instance. A new instance starts
		/// with no handlers attached.
		/// </summary>
		internal __cFaxModem_SinkHelper()
		{
			// These assignments set each field to the value it would hold by default anyway.
			// Removing them changes nothing, but they make the starting state explicit.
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
