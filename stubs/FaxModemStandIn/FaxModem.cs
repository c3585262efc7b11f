// Stand-in for the registered fax-modem ActiveX control and the modem it drives, which these
// machines lack (no COM). It implements the control's dispatch interface and its connection point,
// so the library's own code runs against it; a fax "sent" goes on an in-process line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using FaxModemAX;
namespace FaxModemStandIn
{
	public class FaxModem : _cFaxModem, IConnectionPointContainer, IConnectionPoint
	{
		/// <summary>
		/// Faxes waiting on the in-process line, by the number they were sent to.
		/// </summary>
		private static readonly Dictionary<string, Queue<KeyValuePair<string, byte[]>>> line = new Dictionary<string, Queue<KeyValuePair<string, byte[]>>>();
		private readonly SortedDictionary<int, __cFaxModem> sinks = new SortedDictionary<int, __cFaxModem>();
		private int lastCookie;
		private bool open;

		public int LineIndex { get; set; }
		public string ComPort { get; set; }
		public string TiffFileSend { get; set; }
		public string TiffFileReceive { get; set; }
		public string PhoneNumber { get; set; }
		public enumFaxClass FaxClass { get; set; }
		public int ComBaudRate { get; set; }
		public byte ComByteSize { get; set; }
		public enumParity ComParity { get; set; }
		public enumStopBits ComStopBits { get; set; }
		public bool FlowControlDSR { get; set; }
		public bool FlowControlCTS { get; set; }
		public bool FlowControlSOFT { get; set; }
		public string ComInitString { get; set; }
		public enumSpeakerVol SpeakerVol { get; set; }
		public enumSpeakerMode SpeakerMode { get; set; }
		public enumEncoding FaxSendEncoding { get; set; }
		public bool FaxSendECM { get; set; }
		public bool FaxSendFine { get; set; }
		public bool FaxSendUnlimited { get; set; }
		public bool FaxPulseDialing { get; set; }
		public string FaxCSID { get; set; }
		public enumBaud FaxSendBaud { get; set; }
		public enumBaud FaxReceiveBaud { get; set; }
		public bool ComVoiceAnswer { get; set; }
		public short ComVoiceAnswerTimeOut { get; set; }
		public short RingsBeforeAnswering { get; set; }
		public short SendCopies { get; set; }
		public enumEncoding FaxReceiveEncoding { get; set; }

		/// <summary>
		/// Opens the modem. No licence logic: every key, or none, is treated alike.
		/// </summary>
		public int Init(string sKey)
		{
			open = true;
			return 0;
		}

		public int DeInit()
		{
			open = false;
			return 0;
		}

		public int SendFax()
		{
			if (!open)
				return Fail(1, "The modem is not open");
			if (!File.Exists(TiffFileSend))
				return Fail(2, "No file to send: " + TiffFileSend);
			if (string.IsNullOrEmpty(PhoneNumber))
				return Fail(3, "No phone number");
			Raise(s => s.FaxStartSend());
			Raise(s => s.FaxStartPage(1, BitRate(FaxSendBaud)));
			Raise(s => s.FaxPageData(100));
			lock (line)
			{
				if (!line.ContainsKey(PhoneNumber))
					line[PhoneNumber] = new Queue<KeyValuePair<string, byte[]>>();
				line[PhoneNumber].Enqueue(new KeyValuePair<string, byte[]>(FaxCSID, File.ReadAllBytes(TiffFileSend)));
			}
			Raise(s => s.FaxSuccess());
			Raise(s => s.FaxDisconnected());
			return 0;
		}

		public int ReceiveFax()
		{
			if (!open)
				return Fail(1, "The modem is not open");
			KeyValuePair<string, byte[]> fax;
			lock (line)
			{
				Queue<KeyValuePair<string, byte[]>> waiting;
				if (FaxCSID == null || !line.TryGetValue(FaxCSID, out waiting) || waiting.Count == 0)
					return Fail(4, "No fax waits for " + FaxCSID);
				fax = waiting.Dequeue();
			}
			Raise(s => s.FaxRing());
			Raise(s => s.FaxStartReceive());
			Raise(s => s.FaxGotRemoteID(fax.Key));
			Raise(s => s.FaxStartPage(1, BitRate(FaxReceiveBaud)));
			Raise(s => s.FaxPageData(100));
			File.WriteAllBytes(TiffFileReceive, fax.Value);
			Raise(s => s.FaxSuccess());
			Raise(s => s.FaxDisconnected());
			return 0;
		}

		public int CancelFax()
		{
			Raise(s => s.FaxIdle());
			return 0;
		}

		public int ComDetection()
		{
			if (!open)
				return Fail(1, "The modem is not open");
			Raise(s => s.FaxDetectionFinished("1,2,2.0", "Stand-in", "FaxModemStandIn", "0", "0", "Class 2", "Class 2.0", "None"));
			return 0;
		}

		public int NumOfLines()
		{
			return 1;
		}

		public string LineTranslateDialog()
		{
			return PhoneNumber;
		}

		public int LineConfigDialog(string LineIndex)
		{
			return LineIndex == "0" ? 0 : 1;
		}

		public int LineGetDevDetailsTypes(ref bool MediaUnknown, ref bool MediaInteractivevoice, ref bool MediaAutomatedvoice, ref bool MediaDatamodem, ref bool MediaG3fax, ref bool TapiCapability)
		{
			MediaUnknown = MediaInteractivevoice = MediaAutomatedvoice = false;
			MediaDatamodem = MediaG3fax = TapiCapability = true;
			return 0;
		}

		public int LineGetDevDetailsProps(ref string DeviceName, ref int MaxRate, ref bool Voice, ref bool MonitorDigits, ref bool GenerateDigits)
		{
			DeviceName = "Fax modem stand-in";
			MaxRate = 33600;
			Voice = MonitorDigits = GenerateDigits = false;
			return 0;
		}

		public int LineGetDevDetails(ref LineDevCap DeviceType)
		{
			return 0;
		}

		public short GetPortNumber(ref int lDeviceIndex)
		{
			return short.Parse(new string(ComPort.Where(char.IsDigit).ToArray()));
		}

		public string GetCountryCode()
		{
			return "1";
		}

		public string GetCityCode()
		{
			return "555";
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(__cFaxModem).GUID)
				throw new COMException("No such connection point", unchecked((int)0x80040200));
			ppCP = this;
		}

		/// <summary>
		/// The sink is cast directly, so a sink lacking __cFaxModem throws InvalidCastException in
		/// this stub, whereas the COM connection-point contract answers with the
		/// CONNECT_E_CANNOTCONNECT result.
		/// </summary>
		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = ++lastCookie;
			sinks.Add(pdwCookie, (__cFaxModem)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			sinks.Remove(dwCookie);
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Throws in this stub, whereas the COM contract has GetConnectionInterface return the IID
		/// of the outgoing interface, here that of __cFaxModem.
		/// </summary>
		public void GetConnectionInterface(out Guid pIID)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Throws in this stub, whereas the COM contract has it return the owning container, which
		/// for this class is the same object.
		/// </summary>
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
		{
			throw new NotImplementedException();
		}

		public void EnumConnections(out IEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Error first, with values the handlers may change, then FaxError with the message as they
		/// left it and FaxFailed; the code as they left it is returned.
		/// </summary>
		private int Fail(int code, string message)
		{
			Raise(s => s.Error(ref code, ref message));
			Raise(s => s.FaxError(message));
			Raise(s => s.FaxFailed());
			return code;
		}

		private void Raise(Action<__cFaxModem> call)
		{
			foreach (__cFaxModem sink in sinks.Values.ToArray())
				call(sink);
		}

		private static int BitRate(enumBaud baud)
		{
			return 2400 * ((int)baud + 1);
		}
	}
}
