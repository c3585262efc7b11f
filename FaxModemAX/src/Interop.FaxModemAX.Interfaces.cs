/*
 * Declares the managed view of a fax modem COM control. It has a dispatch interface of properties
 * and methods for port and line settings, line queries and fax operations, and an event source
 * interface the control calls back on. It also has one delegate per callback and an add_/remove_
 * interface that ties handlers to that source. cFaxModem joins the dispatch and subscription
 * interfaces and names cFaxModemClass as its coclass, so one reference serves both calls and
 * subscriptions. Every interface is IDispatch-based, so each call or callback binds by DispId and
 * argument types, not by member order; changing a DispId, type or direction breaks the match with
 * the control.
 */
namespace FaxModemAX
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The control's event source interface. Its IID is the one __cFaxModem_EventProvider asks the
	/// connection point container for; the DispIds 1 to 21 are placeholders in declaration order.
	/// </summary>
	[ComImport]
	[Guid("3723D9A7-1E6B-446A-8E63-6D303D353ED0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __cFaxModem
	{
		/// <summary>
		/// Each member is a callback the control invokes on an advised sink through IDispatch, so
		/// the DispId and the BStr or int parameter shapes here must agree with what the control
		/// fires; reordering declarations alone changes nothing.
		/// </summary>
		[DispId(1)]
		void FaxCallerID([In][MarshalAs(UnmanagedType.BStr)]string callerID);
		/// <summary>
		/// The eight strings are matched by position only, so swapping two parameter names here or
		/// in the delegate silently hands values to the wrong name.
		/// </summary>
		[DispId(2)]
		void FaxDetectionFinished([In][MarshalAs(UnmanagedType.BStr)]string classes, [In][MarshalAs(UnmanagedType.BStr)]string manufacturer, [In][MarshalAs(UnmanagedType.BStr)]string model, [In][MarshalAs(UnmanagedType.BStr)]string productCode, [In][MarshalAs(UnmanagedType.BStr)]string iDCode, [In][MarshalAs(UnmanagedType.BStr)]string class2Capability, [In][MarshalAs(UnmanagedType.BStr)]string class20Capability, [In][MarshalAs(UnmanagedType.BStr)]string voiceCapability);
		[DispId(3)]
		void FaxDisconnected();
		[DispId(4)]
		void FaxError([In][MarshalAs(UnmanagedType.BStr)]string errorMessage);
		[DispId(5)]
		void FaxFailed();
		[DispId(6)]
		void FaxGotRemoteID([In][MarshalAs(UnmanagedType.BStr)]string receivedID);
		[DispId(7)]
		void FaxIdle();
		[DispId(8)]
		void FaxInfo([In][MarshalAs(UnmanagedType.BStr)]string message);
		[DispId(9)]
		void FaxPageData([In]int percent);
		/// <summary>
		/// Received and sent DCS and DIS events share one seven-parameter shape: two ints, four
		/// strings, then an int. The four delegates below repeat it, so a change to one shape must
		/// be made to all four interface methods and all four delegates.
		/// </summary>
		[DispId(10)]
		void FaxReceiveDCS([In]int bitRate, [In]int pageWidth, [In][MarshalAs(UnmanagedType.BStr)]string pageLength, [In][MarshalAs(UnmanagedType.BStr)]string vertRes, [In][MarshalAs(UnmanagedType.BStr)]string dataFormat, [In][MarshalAs(UnmanagedType.BStr)]string eCM, [In]int scanTime);
		[DispId(11)]
		void FaxReceiveDIS([In]int bitRate, [In]int pageWidth, [In][MarshalAs(UnmanagedType.BStr)]string pageLength, [In][MarshalAs(UnmanagedType.BStr)]string vertRes, [In][MarshalAs(UnmanagedType.BStr)]string dataFormat, [In][MarshalAs(UnmanagedType.BStr)]string eCM, [In]int scanTime);
		[DispId(12)]
		void FaxRing();
		[DispId(13)]
		void FaxSentDCS([In]int bitRate, [In]int pageWidth, [In][MarshalAs(UnmanagedType.BStr)]string pageLength, [In][MarshalAs(UnmanagedType.BStr)]string vertRes, [In][MarshalAs(UnmanagedType.BStr)]string dataFormat, [In][MarshalAs(UnmanagedType.BStr)]string eCM, [In]int scanTime);
		[DispId(14)]
		void FaxSentDIS([In]int bitRate, [In]int pageWidth, [In][MarshalAs(UnmanagedType.BStr)]string pageLength, [In][MarshalAs(UnmanagedType.BStr)]string vertRes, [In][MarshalAs(UnmanagedType.BStr)]string dataFormat, [In][MarshalAs(UnmanagedType.BStr)]string eCM, [In]int scanTime);
		[DispId(15)]
		void FaxStartPage([In]int page, [In]int baud);
		[DispId(16)]
		void FaxStartReceive();
		[DispId(17)]
		void FaxStartSend();
		[DispId(18)]
		void FaxStartTraining();
		[DispId(19)]
		void FaxSuccess();
		[DispId(20)]
		void FaxProcMessage([In][MarshalAs(UnmanagedType.BStr)]string sMsg);
		/// <summary>
		/// This is the only callback with by-ref parameters: [In][Out] lets the number and message
		/// travel back to the control after the handler returns, so whatever the handler leaves in
		/// them is what the control sees.
		/// </summary>
		[DispId(21)]
		void Error([In][Out]ref int lErrNumber, [In][Out][MarshalAs(UnmanagedType.BStr)]ref string sErrMessage);
	}

	/// <summary>
	/// Each delegate's parameter list mirrors one __cFaxModem method one for one, in the same order
	/// and with the same types.
	/// </summary>
	public delegate void __cFaxModem_FaxCallerIDEventHandler(string callerID);
	public delegate void __cFaxModem_FaxDetectionFinishedEventHandler(string classes, string manufacturer, string model, string productCode, string iDCode, string class2Capability, string class20Capability, string voiceCapability);
	public delegate void __cFaxModem_FaxDisconnectedEventHandler();
	public delegate void __cFaxModem_FaxErrorEventHandler(string errorMessage);
	public delegate void __cFaxModem_FaxFailedEventHandler();
	public delegate void __cFaxModem_FaxGotRemoteIDEventHandler(string receivedID);
	public delegate void __cFaxModem_FaxIdleEventHandler();
	public delegate void __cFaxModem_FaxInfoEventHandler(string message);
	public delegate void __cFaxModem_FaxPageDataEventHandler(int percent);
	public delegate void __cFaxModem_FaxReceiveDCSEventHandler(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime);
	public delegate void __cFaxModem_FaxReceiveDISEventHandler(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime);
	public delegate void __cFaxModem_FaxRingEventHandler();
	public delegate void __cFaxModem_FaxSentDCSEventHandler(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime);
	public delegate void __cFaxModem_FaxSentDISEventHandler(int bitRate, int pageWidth, string pageLength, string vertRes, string dataFormat, string eCM, int scanTime);
	public delegate void __cFaxModem_FaxStartPageEventHandler(int page, int baud);
	public delegate void __cFaxModem_FaxStartReceiveEventHandler();
	public delegate void __cFaxModem_FaxStartSendEventHandler();
	public delegate void __cFaxModem_FaxStartTrainingEventHandler();
	public delegate void __cFaxModem_FaxSuccessEventHandler();
	public delegate void __cFaxModem_FaxProcMessageEventHandler(string sMsg);
	/// <summary>
	/// Keeps ref on both parameters to match the by-ref arguments of Error, so a handler is able to
	/// assign new values to them.
	/// </summary>
	public delegate void __cFaxModem_ErrorEventHandler(ref int lErrNumber, ref string sErrMessage);

	/// <summary>
	/// Events of the control as add_/remove_ pairs; the runtime hands calls on them to the provider
	/// named below, which advises one __cFaxModem_SinkHelper per handler.
	/// </summary>
	[ComEventInterface(typeof(__cFaxModem), typeof(__cFaxModem_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __cFaxModem_Event
	{
		/// <summary>
		/// Every event has an add_/remove_ pair taking its own delegate type, so a handler of the
		/// wrong shape fails at compile time rather than when the callback arrives.
		/// </summary>
		void add_FaxCallerID(__cFaxModem_FaxCallerIDEventHandler handler);
		void remove_FaxCallerID(__cFaxModem_FaxCallerIDEventHandler handler);
		void add_FaxDetectionFinished(__cFaxModem_FaxDetectionFinishedEventHandler handler);
		void remove_FaxDetectionFinished(__cFaxModem_FaxDetectionFinishedEventHandler handler);
		void add_FaxDisconnected(__cFaxModem_FaxDisconnectedEventHandler handler);
		void remove_FaxDisconnected(__cFaxModem_FaxDisconnectedEventHandler handler);
		void add_FaxError(__cFaxModem_FaxErrorEventHandler handler);
		void remove_FaxError(__cFaxModem_FaxErrorEventHandler handler);
		void add_FaxFailed(__cFaxModem_FaxFailedEventHandler handler);
		void remove_FaxFailed(__cFaxModem_FaxFailedEventHandler handler);
		void add_FaxGotRemoteID(__cFaxModem_FaxGotRemoteIDEventHandler handler);
		void remove_FaxGotRemoteID(__cFaxModem_FaxGotRemoteIDEventHandler handler);
		void add_FaxIdle(__cFaxModem_FaxIdleEventHandler handler);
		void remove_FaxIdle(__cFaxModem_FaxIdleEventHandler handler);
		void add_FaxInfo(__cFaxModem_FaxInfoEventHandler handler);
		void remove_FaxInfo(__cFaxModem_FaxInfoEventHandler handler);
		void add_FaxPageData(__cFaxModem_FaxPageDataEventHandler handler);
		void remove_FaxPageData(__cFaxModem_FaxPageDataEventHandler handler);
		void add_FaxReceiveDCS(__cFaxModem_FaxReceiveDCSEventHandler handler);
		void remove_FaxReceiveDCS(__cFaxModem_FaxReceiveDCSEventHandler handler);
		void add_FaxReceiveDIS(__cFaxModem_FaxReceiveDISEventHandler handler);
		void remove_FaxReceiveDIS(__cFaxModem_FaxReceiveDISEventHandler handler);
		void add_FaxRing(__cFaxModem_FaxRingEventHandler handler);
		void remove_FaxRing(__cFaxModem_FaxRingEventHandler handler);
		void add_FaxSentDCS(__cFaxModem_FaxSentDCSEventHandler handler);
		void remove_FaxSentDCS(__cFaxModem_FaxSentDCSEventHandler handler);
		void add_FaxSentDIS(__cFaxModem_FaxSentDISEventHandler handler);
		void remove_FaxSentDIS(__cFaxModem_FaxSentDISEventHandler handler);
		void add_FaxStartPage(__cFaxModem_FaxStartPageEventHandler handler);
		void remove_FaxStartPage(__cFaxModem_FaxStartPageEventHandler handler);
		void add_FaxStartReceive(__cFaxModem_FaxStartReceiveEventHandler handler);
		void remove_FaxStartReceive(__cFaxModem_FaxStartReceiveEventHandler handler);
		void add_FaxStartSend(__cFaxModem_FaxStartSendEventHandler handler);
		void remove_FaxStartSend(__cFaxModem_FaxStartSendEventHandler handler);
		void add_FaxStartTraining(__cFaxModem_FaxStartTrainingEventHandler handler);
		void remove_FaxStartTraining(__cFaxModem_FaxStartTrainingEventHandler handler);
		void add_FaxSuccess(__cFaxModem_FaxSuccessEventHandler handler);
		void remove_FaxSuccess(__cFaxModem_FaxSuccessEventHandler handler);
		void add_FaxProcMessage(__cFaxModem_FaxProcMessageEventHandler handler);
		void remove_FaxProcMessage(__cFaxModem_FaxProcMessageEventHandler handler);
		void add_Error(__cFaxModem_ErrorEventHandler handler);
		void remove_Error(__cFaxModem_ErrorEventHandler handler);
	}

	/// <summary>
	/// The control's dispatch interface. The IID is a placeholder for the registered control's; calls
	/// go by DispId.
	/// </summary>
	[ComImport]
	[Guid("0E7F3C2A-6B1D-4F5E-9A8C-2D4B6F8A1C3E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _cFaxModem
	{
		/// <summary>
		/// Property DispIds count down by one per member, from 1745027100 at LineIndex to
		/// 1745027072 at FaxReceiveEncoding. Each get or set is an Invoke with that id, so
		/// declaration order doesn't matter but the numbers do.
		/// </summary>
		[DispId(1745027100)]
		int LineIndex { get; set; }
		[DispId(1745027099)]
		string ComPort { get; set; }
		[DispId(1745027098)]
		string TiffFileSend { get; set; }
		[DispId(1745027097)]
		string TiffFileReceive { get; set; }
		[DispId(1745027096)]
		string PhoneNumber { get; set; }
		/// <summary>
		/// FaxClass and the other enum-typed properties cross IDispatch as their enum's underlying
		/// integer value.
		/// </summary>
		[DispId(1745027095)]
		enumFaxClass FaxClass { get; set; }
		[DispId(1745027094)]
		int ComBaudRate { get; set; }
		/// <summary>
		/// ComByteSize is a byte, and the voice timeout, ring count and copy count below are
		/// shorts. Values above 255 or 32767 can't be assigned from C# without an explicit cast,
		/// which would wrap them.
		/// </summary>
		[DispId(1745027093)]
		byte ComByteSize { get; set; }
		[DispId(1745027092)]
		enumParity ComParity { get; set; }
		[DispId(1745027091)]
		enumStopBits ComStopBits { get; set; }
		[DispId(1745027090)]
		bool FlowControlDSR { get; set; }
		[DispId(1745027089)]
		bool FlowControlCTS { get; set; }
		[DispId(1745027088)]
		bool FlowControlSOFT { get; set; }
		[DispId(1745027087)]
		string ComInitString { get; set; }
		[DispId(1745027086)]
		enumSpeakerVol SpeakerVol { get; set; }
		[DispId(1745027085)]
		enumSpeakerMode SpeakerMode { get; set; }
		[DispId(1745027084)]
		enumEncoding FaxSendEncoding { get; set; }
		[DispId(1745027083)]
		bool FaxSendECM { get; set; }
		[DispId(1745027082)]
		bool FaxSendFine { get; set; }
		[DispId(1745027081)]
		bool FaxSendUnlimited { get; set; }
		[DispId(1745027080)]
		bool FaxPulseDialing { get; set; }
		[DispId(1745027079)]
		string FaxCSID { get; set; }
		[DispId(1745027078)]
		enumBaud FaxSendBaud { get; set; }
		[DispId(1745027077)]
		enumBaud FaxReceiveBaud { get; set; }
		[DispId(1745027076)]
		bool ComVoiceAnswer { get; set; }
		[DispId(1745027075)]
		short ComVoiceAnswerTimeOut { get; set; }
		[DispId(1745027074)]
		short RingsBeforeAnswering { get; set; }
		[DispId(1745027073)]
		short SendCopies { get; set; }
		[DispId(1745027072)]
		enumEncoding FaxReceiveEncoding { get; set; }
		/// <summary>
		/// The methods use a second DispId range, starting at 1610809381 here. Their BStr results
		/// are turned into managed strings by the interop marshaler.
		/// </summary>
		[DispId(1610809381)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCountryCode();
		[DispId(1610809382)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCityCode();
		/// <summary>
		/// sKey carries [Optional], so a caller may leave it out instead of passing a value.
		/// </summary>
		[DispId(1610809383)]
		int Init([MarshalAs(UnmanagedType.BStr)][Optional][In]string sKey);
		[DispId(1610809384)]
		int DeInit();
		[DispId(1610809385)]
		int NumOfLines();
		[DispId(1610809391)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string LineTranslateDialog();
		/// <summary>
		/// This method takes its line as a BStr, unlike the int LineIndex property, so a caller
		/// holding a numeric index must convert it to text first.
		/// </summary>
		[DispId(1610809392)]
		int LineConfigDialog([MarshalAs(UnmanagedType.BStr)][In]string LineIndex);
		/// <summary>
		/// All six flags are [In][Out] by ref, so the control writes its answers into the caller's
		/// variables. The int return value is separate from them.
		/// </summary>
		[DispId(1610809393)]
		int LineGetDevDetailsTypes([In][Out]ref bool MediaUnknown, [In][Out]ref bool MediaInteractivevoice, [In][Out]ref bool MediaAutomatedvoice, [In][Out]ref bool MediaDatamodem, [In][Out]ref bool MediaG3fax, [In][Out]ref bool TapiCapability);
		/// <summary>
		/// DeviceName goes in and comes back as a BStr, so the caller's string variable is replaced
		/// by the control's value along with MaxRate and the three flags.
		/// </summary>
		[DispId(1610809394)]
		int LineGetDevDetailsProps([MarshalAs(UnmanagedType.BStr)][In][Out]ref string DeviceName, [In][Out]ref int MaxRate, [In][Out]ref bool Voice, [In][Out]ref bool MonitorDigits, [In][Out]ref bool GenerateDigits);
		[DispId(1610809395)]
		int LineGetDevDetails([In][Out]ref LineDevCap DeviceType);
		/// <summary>
		/// lDeviceIndex is passed by ref, so the control may change the caller's variable. The port
		/// number itself comes back as a short.
		/// </summary>
		[DispId(1610809397)]
		short GetPortNumber([In][Out]ref int lDeviceIndex);
		[DispId(1610809398)]
		int CancelFax();
		[DispId(1610809399)]
		int SendFax();
		[DispId(1610809400)]
		int ReceiveFax();
		[DispId(1610809401)]
		int ComDetection();
	}

	/// <summary>
	/// Shares _cFaxModem's IID and names cFaxModemClass as coclass. As a result, new cFaxModem() in
	/// C# creates that class, and casting an object to this interface asks it for the same dispatch
	/// interface. Inheriting __cFaxModem_Event as well puts both calls and handler subscription on
	/// one reference.
	/// </summary>
	[ComImport]
	[Guid("0E7F3C2A-6B1D-4F5E-9A8C-2D4B6F8A1C3E")]
	[CoClass(typeof(cFaxModemClass))]
	public interface cFaxModem : _cFaxModem, __cFaxModem_Event
	{
	}

	/// <summary>
	/// Filled in by LineGetDevDetails; no caller reads a field of it.
	/// </summary>
	public struct LineDevCap
	{
	}
}
