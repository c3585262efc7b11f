/*
 * Exercises AxcFaxModem with a FaxModem from FaxModemStandIn as its control. Attach puts the
 * FaxModem in the wrapper's private ocx field and advises an AxcFaxModemEventMulticaster at the
 * modem's connection point. As a result, wrapper calls go to the modem and the modem's events come
 * back as wrapper events. The tests cover property forwarding, the invalid-state errors when no
 * control exists, Init and DeInit, and a send received by a second wrapper. They also cover
 * cancel, detection, line and device queries, and the error path of a failed send.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using AxFaxModemAX;
using FaxModemStandIn;
using Xunit;

namespace FaxModemAX.Tests
{
	/// <summary>
	/// The jobs through AxcFaxModem, with the stand-in modem as its control.
	/// </summary>
	public class JobTests
	{
		/// <summary>
		/// What AxHost does once the control exists, which Mono's AxHost can't: AttachInterfaces sets
		/// ocx, CreateSink advises the multicaster at the control's connection point.
		/// </summary>
		private static AxcFaxModem Attach(FaxModem modem)
		{
			AxcFaxModem control = new AxcFaxModem();
			// ocx is non-public, so reflection sets it; the wrapper's members forward their calls
			// to whatever object it holds.
			typeof(AxcFaxModem).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, modem);
			Guid iid = typeof(__cFaxModem).GUID;
			IConnectionPoint point;
			modem.FindConnectionPoint(ref iid, out point);
			int cookie;
			// The cookie is not kept, so the multicaster stays advised for the whole test and
			// raises events on this wrapper.
			point.Advise(new AxcFaxModemEventMulticaster(control), out cookie);
			return control;
		}

		private class HostedControl : AxcFaxModem
		{
			/// <summary>
			/// Calls the protected hooks with no control created, so ocx stays unset and the sink
			/// is detached again.
			/// </summary>
			public void Host()
			{
				AttachInterfaces();
				CreateSink();
				DetachSink();
			}
		}

		[Fact]
		public void HostingWithoutAControlLeavesEveryMemberThrowing()
		{
			HostedControl control = new HostedControl();
			control.Host();
			AssertInvalid(() => control.PhoneNumber.ToString(), "PhoneNumber", AxHost.ActiveXInvokeKind.PropertyGet);
			AssertInvalid(() => control.LineIndex = 1, "LineIndex", AxHost.ActiveXInvokeKind.PropertySet);
			AssertInvalid(() => control.Init(), "Init", AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		private static void AssertInvalid(Action call, string name, AxHost.ActiveXInvokeKind kind)
		{
			AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
			Assert.Contains(name, e.ToString());
			// Compares the invoke kind held in the exception's single non-public field of type
			// ActiveXInvokeKind.
			Assert.Equal(kind, e.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Single(f => f.FieldType == kind.GetType()).GetValue(e));
		}

		[Fact]
		public void EachPropertyReachesTheControlsPropertyOfItsName()
		{
			FaxModem modem = new FaxModem();
			AxcFaxModem control = Attach(modem);
			// Selects only the wrapper's own public properties that carry DispIdAttribute, which
			// is where the count of 29 comes from.
			PropertyInfo[] properties = typeof(AxcFaxModem).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(p => p.IsDefined(typeof(DispIdAttribute), false)).ToArray();
			Assert.Equal(29, properties.Length);
			for (int i = 0; i < properties.Length; i++)
			{
				Type type = properties[i].PropertyType;
				// Gives each property a value of its type: strings get the property's name, bools
				// get true, enums get the value 1, and other types get i + 1 (the fifth property,
				// i = 4, gets 5).
				object value = type == typeof(string) ? properties[i].Name : type == typeof(bool) ? true : type.IsEnum ? Enum.ToObject(type, 1) : Convert.ChangeType(i + 1, type);
				properties[i].SetValue(control, value);
				Assert.Equal(value, typeof(_cFaxModem).GetProperty(properties[i].Name).GetValue(modem));
				// After each set, every wrapper property must read back what the modem holds, so a
				// getter wired to the wrong modem property shows up.
				foreach (PropertyInfo property in properties)
					Assert.Equal(typeof(_cFaxModem).GetProperty(property.Name).GetValue(modem), property.GetValue(control));
			}
		}

		[Fact]
		public void InitWithOrWithoutKeyOpensAndDeInitClosesTheModem()
		{
			AxcFaxModem control = Attach(new FaxModem());
			Assert.Equal(0, control.Init());
			// ComDetection returns 0 after Init; after DeInit it returns nonzero.
			Assert.Equal(0, control.ComDetection());
			Assert.Equal(0, control.DeInit());
			Assert.NotEqual(0, control.ComDetection());
			// The overload taking a key string also gives 0, and ComDetection returns 0 again
			// afterwards.
			Assert.Equal(0, control.Init("any key"));
			Assert.Equal(0, control.ComDetection());
		}

		[Fact]
		public void ASentFaxIsReceivedByteForByteWithBothSidesEvents()
		{
			string file = Path.GetTempFileName(), received = Path.GetTempFileName();
			File.WriteAllBytes(file, new byte[] { 0x49, 0x49, 0x2A, 0x00, 7 });
			// Each wrapper has its own FaxModem; the receiver's FaxCSID is the number the sender
			// dials.
			AxcFaxModem sender = Attach(new FaxModem()), receiver = Attach(new FaxModem());
			List<string> sent = new List<string>(), got = new List<string>();
			sender.FaxStartSend += (s, e) => sent.Add("StartSend");
			sender.FaxStartPage += (s, e) => sent.Add("StartPage " + e.page + " " + e.baud);
			sender.FaxSuccess += (s, e) => sent.Add("Success");
			receiver.FaxRing += (s, e) => got.Add("Ring");
			receiver.FaxGotRemoteID += (s, e) => got.Add("RemoteID " + e.receivedID);
			receiver.FaxPageData += (s, e) => got.Add("PageData " + e.percent);
			receiver.FaxDisconnected += (s, e) => got.Add("Disconnected " + (s == receiver));
			sender.TiffFileSend = file;
			sender.PhoneNumber = "5551234";
			sender.FaxCSID = "sender";
			sender.FaxSendBaud = enumBaud.FAX_BAUD_9600;
			receiver.FaxCSID = "5551234";
			receiver.TiffFileReceive = received;
			sender.Init("");
			receiver.Init("");
			// The send runs first, then the receive; the received file must match the sent bytes
			// exactly.
			Assert.Equal(0, sender.SendFax());
			Assert.Equal(0, receiver.ReceiveFax());
			Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(received));
			Assert.Equal(new[] { "StartSend", "StartPage 1 9600", "Success" }, sent);
			// "Disconnected True" checks that the sender seen by the handler is the receiving
			// wrapper itself.
			Assert.Equal(new[] { "Ring", "RemoteID sender", "PageData 100", "Disconnected True" }, got);
		}

		[Fact]
		public void CancelFaxReportsIdleFromTheControl()
		{
			AxcFaxModem control = Attach(new FaxModem());
			object from = null;
			control.FaxIdle += (s, e) => from = s;
			Assert.Equal(0, control.CancelFax());
			// The FaxIdle raised by CancelFax arrives with the wrapper, not the modem, as sender.
			Assert.Same(control, from);
		}

		[Fact]
		public void ComDetectionIsAnsweredByDetectionFinished()
		{
			AxcFaxModem control = Attach(new FaxModem());
			__cFaxModem_FaxDetectionFinishedEvent found = null;
			// Keeps the event arguments so every detection field can be checked after the call
			// returns.
			control.FaxDetectionFinished += (s, e) => found = e;
			control.Init();
			Assert.Equal(0, control.ComDetection());
			Assert.Equal(new[] { "1,2,2.0", "Stand-in", "FaxModemStandIn", "0", "0", "Class 2", "Class 2.0", "None" },
				new[] { found.classes, found.manufacturer, found.model, found.productCode, found.iDCode, found.class2Capability, found.class20Capability, found.voiceCapability });
		}

		[Fact]
		public void LineAndDeviceQueriesReturnTheControlsAnswers()
		{
			FaxModem modem = new FaxModem { ComPort = "COM3", PhoneNumber = "5551234" };
			AxcFaxModem control = Attach(modem);
			Assert.Equal(1, control.NumOfLines());
			bool unknown = true, interactive = true, automated = true, data = false, g3 = false, tapi = false;
			// The ref flags start at the opposite of what the modem reports, so each one has to be
			// overwritten.
			Assert.Equal(0, control.LineGetDevDetailsTypes(ref unknown, ref interactive, ref automated, ref data, ref g3, ref tapi));
			Assert.Equal(new[] { false, false, false, true, true, true }, new[] { unknown, interactive, automated, data, g3, tapi });
			string name = null;
			int rate = 0;
			bool voice = true, monitor = true, generate = true;
			Assert.Equal(0, control.LineGetDevDetailsProps(ref name, ref rate, ref voice, ref monitor, ref generate));
			Assert.Equal(new object[] { "Fax modem stand-in", 33600, false, false, false }, new object[] { name, rate, voice, monitor, generate });
			LineDevCap cap = new LineDevCap();
			Assert.Equal(0, control.LineGetDevDetails(ref cap));
			int device = 0;
			// With ComPort "COM3" the returned port number is 3.
			Assert.Equal(3, control.GetPortNumber(ref device));
			Assert.Equal("5551234", control.LineTranslateDialog());
			Assert.Equal(0, control.LineConfigDialog("0"));
			// "0" is accepted and "1" gives a nonzero result.
			Assert.NotEqual(0, control.LineConfigDialog("1"));
			// The wrapper's country and city codes must equal the values the modem returns when
			// called directly.
			Assert.Equal(new[] { modem.GetCountryCode(), modem.GetCityCode() }, new[] { control.GetCountryCode(), control.GetCityCode() });
		}

		[Fact]
		public void AFailedSendReportsTheMessageAndCodeTheErrorHandlerLeft()
		{
			AxcFaxModem control = Attach(new FaxModem());
			List<string> seen = new List<string>();
			// The Error handler sees code 2, then rewrites the code and message through its
			// arguments; those changes reach the modem, so SendFax returns 42 and FaxError carries
			// "rewritten".
			control.Error += (s, e) => { seen.Add("Error " + e.lErrNumber); e.lErrNumber = 42; e.sErrMessage = "rewritten"; };
			control.FaxError += (s, e) => seen.Add("FaxError " + e.errorMessage);
			control.FaxFailed += (s, e) => seen.Add("Failed");
			control.Init();
			// A fresh name built from a new Guid in the temp folder points to a file that does not
			// exist, which makes the send fail.
			control.TiffFileSend = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tif");
			control.PhoneNumber = "5551234";
			Assert.Equal(42, control.SendFax());
			Assert.Equal(new[] { "Error 2", "FaxError rewritten", "Failed" }, seen);
		}
	}
}
