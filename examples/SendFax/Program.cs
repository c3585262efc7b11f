// SendFax <tiff file> <phone number> <received file>: sends a file from one fax modem to another
// and prints the events of both sides. The two modems are stand-ins (stubs/FaxModemStandIn); on
// Windows `new cFaxModem()`, or the AxcFaxModem on a form, takes their place, and the CLR and
// AxHost make the event connections that this program makes by hand.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using AxFaxModemAX;
using FaxModemAX;
using FaxModemStandIn;

static class Program
{
	static int Main(string[] args)
	{
		if (args.Length != 3)
		{
			Console.Error.WriteLine("usage: SendFax <tiff file> <phone number> <received file>");
			return 2;
		}
		FaxModem sender = new FaxModem { TiffFileSend = args[0], PhoneNumber = args[1], FaxCSID = "SendFax" };
		FaxModem receiver = new FaxModem { FaxCSID = args[1], TiffFileReceive = args[2] };

		// The sender's events through the interop: the CLR creates this provider for a COM object.
		ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(__cFaxModem_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
		__cFaxModem_Event events = (__cFaxModem_Event)Activator.CreateInstance(attribute.EventProvider, sender);
		events.add_Error((ref int code, ref string message) => Console.WriteLine("sender: Error " + code + " " + message));
		events.add_FaxError(message => Console.WriteLine("sender: FaxError " + message));
		events.add_FaxFailed(() => Console.WriteLine("sender: FaxFailed"));
		events.add_FaxStartSend(() => Console.WriteLine("sender: FaxStartSend"));
		events.add_FaxStartPage((page, baud) => Console.WriteLine("sender: FaxStartPage " + page + " " + baud));
		events.add_FaxPageData(percent => Console.WriteLine("sender: FaxPageData " + percent));
		events.add_FaxSuccess(() => Console.WriteLine("sender: FaxSuccess"));
		events.add_FaxDisconnected(() => Console.WriteLine("sender: FaxDisconnected"));

		// The receiver's events through an AxcFaxModem: its sink advised as AxHost's CreateSink does.
		AxcFaxModem control = new AxcFaxModem();
		Guid iid = typeof(__cFaxModem).GUID;
		IConnectionPoint point;
		((IConnectionPointContainer)receiver).FindConnectionPoint(ref iid, out point);
		int cookie;
		point.Advise(new AxcFaxModemEventMulticaster(control), out cookie);
		control.Error += (s, e) => Console.WriteLine("receiver: Error " + e.lErrNumber + " " + e.sErrMessage);
		control.FaxError += (s, e) => Console.WriteLine("receiver: FaxError " + e.errorMessage);
		control.FaxFailed += (s, e) => Console.WriteLine("receiver: FaxFailed");
		control.FaxRing += (s, e) => Console.WriteLine("receiver: FaxRing");
		control.FaxStartReceive += (s, e) => Console.WriteLine("receiver: FaxStartReceive");
		control.FaxGotRemoteID += (s, e) => Console.WriteLine("receiver: FaxGotRemoteID " + e.receivedID);
		control.FaxStartPage += (s, e) => Console.WriteLine("receiver: FaxStartPage " + e.page + " " + e.baud);
		control.FaxPageData += (s, e) => Console.WriteLine("receiver: FaxPageData " + e.percent);
		control.FaxSuccess += (s, e) => Console.WriteLine("receiver: FaxSuccess");
		control.FaxDisconnected += (s, e) => Console.WriteLine("receiver: FaxDisconnected");

		bool ok = Step("sender Init", sender.Init("")) && Step("receiver Init", receiver.Init(""))
			&& Step("sender SendFax", sender.SendFax()) && Step("receiver ReceiveFax", receiver.ReceiveFax());
		Step("sender DeInit", sender.DeInit());
		Step("receiver DeInit", receiver.DeInit());
		((IDisposable)events).Dispose();
		return ok ? 0 : 1;
	}

	static bool Step(string name, int status)
	{
		Console.WriteLine(name + ": " + status);
		return status == 0;
	}
}
