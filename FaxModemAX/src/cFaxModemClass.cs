/*
 * Declares the managed face of a registered fax-modem ActiveX control: the coclass wrapper
 * cFaxModemClass and the enumerations that several of its properties take. The wrapper holds no
 * managed logic; every property accessor, method and event add/remove is extern, and the runtime
 * forwards each call to the COM object. The ComSourceInterfaces attribute names __cFaxModem as the
 * source interface, which ties event handlers to the component's connection point. Settings are
 * read/write properties and actions are methods returning int, so a caller sets properties on the
 * same instance before invoking the actions that may use them. Enum values cross to the component
 * as plain integers, so their numbers are part of the contract.
 */
namespace FaxModemAX
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// COM coclass wrapper: every member is implemented by the registered component at runtime, so
	/// each DispId must match its type library or the call reaches the wrong member or fails.
	/// </summary>
	[Guid("5CC58B53-E7F0-4C0A-B959-3B3F0639FF99")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("FaxModemAX.__cFaxModem\0\0")]
	public class cFaxModemClass : _cFaxModem, cFaxModem, __cFaxModem_Event
	{
		/// <summary>
		/// The property DispIds step down by one from 1745027100 here to 1745027072 at
		/// FaxReceiveEncoding, while the methods use a separate run starting at 1610809381. Both
		/// accessors are runtime calls into the component and nothing is cached on the managed
		/// side, so a read always returns what the component now holds.
		/// </summary>
		[DispId(1745027100)]
		public virtual extern int LineIndex
		{
			// InternalCall with MethodCodeType.Runtime means the accessor has no IL body; the
			// runtime supplies the call through the COM object, and a failing HRESULT from the
			// component surfaces as a COMException to the caller.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// No MarshalAs is given, so this string crosses with the default COM string marshaling, a
		/// BSTR, in both directions.
		/// </summary>
		[DispId(1745027099)]
		public virtual extern string ComPort
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Only a path string crosses here; the wrapper never checks that the file exists or can be
		/// read, so any such check falls to the caller or the component.
		/// </summary>
		[DispId(1745027098)]
		public virtual extern string TiffFileSend
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027097)]
		public virtual extern string TiffFileReceive
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027096)]
		public virtual extern string PhoneNumber
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Takes an enumFaxClass, whose defined values run 0 to 4, but a C# enum does not limit its
		/// value, so a cast int outside that range still reaches the component unchanged.
		/// </summary>
		[DispId(1745027095)]
		public virtual extern enumFaxClass FaxClass
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Unlike FaxSendBaud and FaxReceiveBaud, which carry an enumBaud index, this is a plain
		/// int, so the rate goes in as a number (9600 means 9600) rather than as an index (9600
		/// would be FAX_BAUD_9600, value 3).
		/// </summary>
		[DispId(1745027094)]
		public virtual extern int ComBaudRate
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// A byte, so values are limited to 0 to 255; a larger int must be cast, and an unchecked
		/// cast keeps only the low 8 bits.
		/// </summary>
		[DispId(1745027093)]
		public virtual extern byte ComByteSize
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Parity and stop bits travel as the enum's integer value; see enumParity and enumStopBits
		/// below for the numbers.
		/// </summary>
		[DispId(1745027092)]
		public virtual extern enumParity ComParity
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027091)]
		public virtual extern enumStopBits ComStopBits
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// The three flow-control flags are independent booleans with separate DispIds; setting one
		/// never changes the others on the managed side.
		/// </summary>
		[DispId(1745027090)]
		public virtual extern bool FlowControlDSR
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027089)]
		public virtual extern bool FlowControlCTS
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027088)]
		public virtual extern bool FlowControlSOFT
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// A free-form string passed through as a BSTR; the wrapper applies no format check to it.
		/// </summary>
		[DispId(1745027087)]
		public virtual extern string ComInitString
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027086)]
		public virtual extern enumSpeakerVol SpeakerVol
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027085)]
		public virtual extern enumSpeakerMode SpeakerMode
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027084)]
		public virtual extern enumEncoding FaxSendEncoding
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027083)]
		public virtual extern bool FaxSendECM
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027082)]
		public virtual extern bool FaxSendFine
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027081)]
		public virtual extern bool FaxSendUnlimited
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027080)]
		public virtual extern bool FaxPulseDialing
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027079)]
		public virtual extern string FaxCSID
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Holds an enumBaud index, not a rate: FAX_BAUD_14400 is value 5, and 2400 × (5 + 1) gives
		/// 14400 bps, the same mapping the names of enumBaud follow for every member.
		/// </summary>
		[DispId(1745027078)]
		public virtual extern enumBaud FaxSendBaud
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Same index scheme as FaxSendBaud; the receive and send rates are separate properties and
		/// can be set to different values.
		/// </summary>
		[DispId(1745027077)]
		public virtual extern enumBaud FaxReceiveBaud
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027076)]
		public virtual extern bool ComVoiceAnswer
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// A short, so the range is -32768 to 32767; assigning an int needs a cast, and an
		/// unchecked cast of 40000 wraps to -25536.
		/// </summary>
		[DispId(1745027075)]
		public virtual extern short ComVoiceAnswerTimeOut
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Also a short, with the same range and cast rule as ComVoiceAnswerTimeOut.
		/// </summary>
		[DispId(1745027074)]
		public virtual extern short RingsBeforeAnswering
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027073)]
		public virtual extern short SendCopies
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(1745027072)]
		public virtual extern enumEncoding FaxReceiveEncoding
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// These add_/remove_ pairs carry no DispId; they are the managed side of the __cFaxModem
		/// source events, and the runtime delivers a handler added here through the component's
		/// connection point, so callbacks arrive only after a handler is added.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxCallerID(__cFaxModem_FaxCallerIDEventHandler handler);

		/// <summary>
		/// Removal is matched by delegate equality, so pass a delegate equal to the one given to
		/// add_FaxCallerID or the handler stays attached.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxCallerID(__cFaxModem_FaxCallerIDEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxDetectionFinished(__cFaxModem_FaxDetectionFinishedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxDetectionFinished(__cFaxModem_FaxDetectionFinishedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxDisconnected(__cFaxModem_FaxDisconnectedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxDisconnected(__cFaxModem_FaxDisconnectedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxError(__cFaxModem_FaxErrorEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxError(__cFaxModem_FaxErrorEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxFailed(__cFaxModem_FaxFailedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxFailed(__cFaxModem_FaxFailedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxGotRemoteID(__cFaxModem_FaxGotRemoteIDEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxGotRemoteID(__cFaxModem_FaxGotRemoteIDEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxIdle(__cFaxModem_FaxIdleEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxIdle(__cFaxModem_FaxIdleEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxInfo(__cFaxModem_FaxInfoEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxInfo(__cFaxModem_FaxInfoEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxPageData(__cFaxModem_FaxPageDataEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxPageData(__cFaxModem_FaxPageDataEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxReceiveDCS(__cFaxModem_FaxReceiveDCSEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxReceiveDCS(__cFaxModem_FaxReceiveDCSEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxReceiveDIS(__cFaxModem_FaxReceiveDISEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxReceiveDIS(__cFaxModem_FaxReceiveDISEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxRing(__cFaxModem_FaxRingEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxRing(__cFaxModem_FaxRingEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxSentDCS(__cFaxModem_FaxSentDCSEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxSentDCS(__cFaxModem_FaxSentDCSEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxSentDIS(__cFaxModem_FaxSentDISEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxSentDIS(__cFaxModem_FaxSentDISEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxStartPage(__cFaxModem_FaxStartPageEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxStartPage(__cFaxModem_FaxStartPageEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxStartReceive(__cFaxModem_FaxStartReceiveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxStartReceive(__cFaxModem_FaxStartReceiveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxStartSend(__cFaxModem_FaxStartSendEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxStartSend(__cFaxModem_FaxStartSendEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxStartTraining(__cFaxModem_FaxStartTrainingEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxStartTraining(__cFaxModem_FaxStartTrainingEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxSuccess(__cFaxModem_FaxSuccessEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxSuccess(__cFaxModem_FaxSuccessEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_FaxProcMessage(__cFaxModem_FaxProcMessageEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_FaxProcMessage(__cFaxModem_FaxProcMessageEventHandler handler);

		/// <summary>
		/// Same add/remove pattern as the Fax events above; each event has its own delegate type,
		/// so handlers cannot be shared across events without matching signatures.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void add_Error(__cFaxModem_ErrorEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void remove_Error(__cFaxModem_ErrorEventHandler handler);

		/// <summary>
		/// The return value is a BSTR converted to a managed string by the marshaler; a null BSTR
		/// from the component comes back as null.
		/// </summary>
		[DispId(1610809381)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCountryCode();

		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCityCode();

		/// <summary>
		/// sKey is marked optional and is passed in only as a BSTR, so the component cannot change
		/// the caller's string variable.
		/// </summary>
		[DispId(1610809383)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int Init([MarshalAs(UnmanagedType.BStr)][Optional][In]string sKey);

		[DispId(1610809384)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int DeInit();

		/// <summary>
		/// The method DispIds count up from 1610809381 but skip 1610809386 to 1610809390 and
		/// 1610809396, so they cannot be derived by counting from a neighbour; each must be copied
		/// as given.
		/// </summary>
		[DispId(1610809385)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int NumOfLines();

		[DispId(1610809391)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string LineTranslateDialog();

		[DispId(1610809392)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int LineConfigDialog([MarshalAs(UnmanagedType.BStr)][In]string LineIndex);

		/// <summary>
		/// All six flags are in/out refs, so callers must pass initialized variables and read the
		/// results back after the call.
		/// </summary>
		[DispId(1610809393)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int LineGetDevDetailsTypes([In][Out]ref bool MediaUnknown, [In][Out]ref bool MediaInteractivevoice, [In][Out]ref bool MediaAutomatedvoice, [In][Out]ref bool MediaDatamodem, [In][Out]ref bool MediaG3fax, [In][Out]ref bool TapiCapability);

		/// <summary>
		/// DeviceName is marshaled as a BSTR both ways, so the component may replace the string
		/// passed in.
		/// </summary>
		[DispId(1610809394)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int LineGetDevDetailsProps([MarshalAs(UnmanagedType.BStr)][In][Out]ref string DeviceName, [In][Out]ref int MaxRate, [In][Out]ref bool Voice, [In][Out]ref bool MonitorDigits, [In][Out]ref bool GenerateDigits);

		/// <summary>
		/// DeviceType is passed by reference in and out, so its contents are sent to the component
		/// and may come back replaced; the caller must supply an initialized value.
		/// </summary>
		[DispId(1610809395)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int LineGetDevDetails([In][Out]ref FaxModemAX.LineDevCap DeviceType);

		/// <summary>
		/// The device index goes by reference, so the component can change it; the port number
		/// comes back as a 16-bit short.
		/// </summary>
		[DispId(1610809397)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern short GetPortNumber([In][Out]ref int lDeviceIndex);

		/// <summary>
		/// Like the other actions, the call blocks the calling thread until the component returns;
		/// the wrapper adds no timeout or threading of its own.
		/// </summary>
		[DispId(1610809398)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int CancelFax();

		/// <summary>
		/// Returns the component's int result directly; progress and outcome beyond that value are
		/// reported through the events added above.
		/// </summary>
		[DispId(1610809399)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int SendFax();

		[DispId(1610809400)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int ReceiveFax();

		/// <summary>
		/// No arguments; whatever this call needs comes from the properties already set on the
		/// instance or from the component itself.
		/// </summary>
		[DispId(1610809401)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int ComDetection();
	}

	/// <summary>
	/// Each enum carries its own Guid for the type library, and its member values are the integers
	/// the component receives, so renumbering or reordering members changes what is sent.
	/// </summary>
	[Guid("173A5182-1148-4965-83FA-7FF042E5C0A9")]
	public enum enumSpeakerMode
	{
		/// <summary>
		/// Being 0, FAX_SPKRMODE_OFF is also default(enumSpeakerMode), the value an unset variable
		/// of this type holds.
		/// </summary>
		FAX_SPKRMODE_OFF = 0,
		FAX_SPKRMODE_DIAL = 1,
		FAX_SPKRMODE_ON = 2,
	}

	[Guid("BA49E6C3-D58A-4BFF-B7C9-154FE5FC765D")]
	public enum enumSpeakerVol
	{
		FAX_SPKRVOL_LOW = 0,
		FAX_SPKRVOL_MED = 1,
		FAX_SPKRVOL_HIGH = 2,
	}

	[Guid("28C4402C-5E47-4636-B41C-1810D5740589")]
	public enum enumBaud
	{
		/// <summary>
		/// Each member's value n stands for 2400 × (n + 1) bps: 0 gives 2400 and 13 gives 2400 × 14
		/// = 33600.
		/// </summary>
		FAX_BAUD_2400 = 0,
		FAX_BAUD_4800 = 1,
		FAX_BAUD_7200 = 2,
		FAX_BAUD_9600 = 3,
		FAX_BAUD_12000 = 4,
		FAX_BAUD_14400 = 5,
		FAX_BAUD_16800 = 6,
		FAX_BAUD_19200 = 7,
		FAX_BAUD_21600 = 8,
		FAX_BAUD_24000 = 9,
		FAX_BAUD_26400 = 10,
		FAX_BAUD_28800 = 11,
		FAX_BAUD_31200 = 12,
		FAX_BAUD_33600 = 13,
	}

	[Guid("9DFABAB1-AE1B-4B47-80AB-E5C543DFC1F4")]
	public enum enumStopBits
	{
		COM_ONESTOPBIT = 0,
		COM_ONE5STOPBITS = 1,
		COM_TWOSTOPBITS = 2,
	}

	[Guid("4DE2A711-EBB0-4CE9-95C9-A398EA8A5405")]
	public enum enumParity
	{
		/// <summary>
		/// Five parity choices numbered 0 to 4, with COM_NOPARITY as the 0 default.
		/// </summary>
		COM_NOPARITY = 0,
		COM_ODDPARITY = 1,
		COM_EVENPARITY = 2,
		COM_MARKPARITY = 3,
		COM_SPACEPARITY = 4,
	}

	[Guid("2CAE1C17-7138-4310-B4ED-B7349193B09D")]
	public enum enumEncoding
	{
		/// <summary>
		/// FAX_ENC_CCITT_1D is 0 and therefore the default for both FaxSendEncoding and
		/// FaxReceiveEncoding variables that are never assigned.
		/// </summary>
		FAX_ENC_CCITT_1D = 0,
		FAX_ENC_CCITT_2D = 1,
		FAX_ENC_CCITT_UNC = 2,
		FAX_ENC_CCITT_T6 = 3,
	}

	[Guid("9EE1B84B-6DE5-465B-824D-FA2ACA7B15DE")]
	public enum enumFaxClass
	{
		/// <summary>
		/// FAX_DETECT is 0, so default(enumFaxClass) is FAX_DETECT rather than any numbered class;
		/// FAX_CLASS_1 is 1, not 0.
		/// </summary>
		FAX_DETECT = 0,
		FAX_CLASS_1 = 1,
		FAX_CLASS_1_0 = 2,
		FAX_CLASS_2 = 3,
		FAX_CLASS_2_0 = 4,
	}
}
