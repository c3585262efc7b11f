/*
 * Tests how calls made on the control's event source interface reach .NET handlers, with no real
 * control involved. Point plays the control's connection point. Provider builds the runtime's
 * event provider over that point. Each test adds or removes handlers, raises calls through Point,
 * then checks what the handlers received and which sinks are still advised. The last test skips
 * the provider and calls AxcFaxModemEventMulticaster directly, checking that AxcFaxModem's events
 * carry the raised values in their argument fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using AxFaxModemAX;
using Xunit;

namespace FaxModemAX.Tests
{
	/// <summary>
	/// The control's connection point, as the tests see it: it keeps each advised sink, and Raise
	/// calls every sink advised at that moment, as the control does.
	/// </summary>
	internal class Point : IConnectionPointContainer, IConnectionPoint
	{
		/// <summary>
		/// Advised sinks keyed by their cookie; tests read the keys to see which advises are still
		/// in place.
		/// </summary>
		public readonly Dictionary<int, __cFaxModem> Sinks = new Dictionary<int, __cFaxModem>();
		private int lastCookie;

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			Assert.Equal(typeof(__cFaxModem).GUID, riid);
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			// Cookies start at 1 and rise by one per Advise and are never reused, so a remaining
			// key shows which advise it came from.
			pdwCookie = ++lastCookie;
			Sinks.Add(pdwCookie, (__cFaxModem)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			// Unadvising a cookie that is not present, for example a second unadvise of the same
			// sink, fails the test.
			Assert.True(Sinks.Remove(dwCookie));
		}

		public void Raise(Action<__cFaxModem> call)
		{
			// Raising over a copy of the values lets a sink unadvise while the call is running
			// without changing the dictionary under the loop.
			foreach (__cFaxModem sink in Sinks.Values.ToArray())
				call(sink);
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
		public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
		public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
	}

	public class EventTests
	{
		/// <summary>
		/// The provider the runtime makes for a COM object's events, found the same way.
		/// </summary>
		private static __cFaxModem_Event Provider(Point point)
		{
			// The event interface's ComEventInterfaceAttribute names both the source interface,
			// checked here to be __cFaxModem, and the provider type, which is built with Point as
			// its connection point container.
			ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)typeof(__cFaxModem_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
			Assert.Equal(typeof(__cFaxModem), attribute.SourceInterface);
			return (__cFaxModem_Event)Activator.CreateInstance(attribute.EventProvider, point);
		}

		[Fact]
		public void ProviderHandlersReceiveTheControlsValuesUnchanged()
		{
			Point point = new Point();
			__cFaxModem_Event events = Provider(point);
			object[] dis = null;
			int rings = 0;
			// Each handler stores what it got so the assertions can compare it with the values
			// raised.
			events.add_FaxReceiveDIS((a, b, c, d, e, f, g) => dis = new object[] { a, b, c, d, e, f, g });
			events.add_FaxRing(() => rings++);
			point.Raise(s => s.FaxReceiveDIS(14400, 1728, "A4", "fine", "MR", "on", 20));
			point.Raise(s => s.FaxRing());
			Assert.Equal(new object[] { 14400, 1728, "A4", "fine", "MR", "on", 20 }, dis);
			Assert.Equal(1, rings);
			// Keeps the provider reachable until the end, so a collection cannot finalize it and
			// unadvise its sinks mid-test.
			GC.KeepAlive(events);
		}

		[Fact]
		public void RemovingOneOfTwoHandlersUnadvisesOnlyItsSink()
		{
			Point point = new Point();
			__cFaxModem_Event events = Provider(point);
			List<string> seen = new List<string>();
			__cFaxModem_FaxInfoEventHandler second = m => seen.Add("second " + m);
			events.add_FaxInfo(m => seen.Add("first " + m));
			events.add_FaxInfo(second);
			events.add_FaxIdle(() => seen.Add("idle"));
			point.Raise(s => s.FaxInfo("a"));
			events.remove_FaxInfo(second);
			point.Raise(s => s.FaxInfo("b"));
			// The second FaxInfo handler stops after "a", while the first still sees "b".
			Assert.Equal(new[] { "first a", "second a", "first b" }, seen);
			// Each added handler advised its own sink: cookies 1 and 2 for the FaxInfo handlers
			// and 3 for FaxIdle; removing the second handler leaves 1 and 3.
			Assert.Equal(new[] { 1, 3 }, point.Sinks.Keys.OrderBy(k => k));
			GC.KeepAlive(events);
		}

		[Fact]
		public void ErrorHandlerValuesReachTheControlByReference()
		{
			Point point = new Point();
			__cFaxModem_Event events = Provider(point);
			// Both parameters are ref, so the changes flow back to the raiser: 2 + 40 gives 42.
			events.add_Error((ref int code, ref string message) => { code += 40; message = "rewritten " + message; });
			int number = 2;
			string text = "no file";
			point.Raise(s => s.Error(ref number, ref text));
			Assert.Equal(42, number);
			Assert.Equal("rewritten no file", text);
			GC.KeepAlive(events);
		}

		[Fact]
		public void DisposeUnadvisesEverySinkAndNoHandlerRunsAfter()
		{
			Point point = new Point();
			__cFaxModem_Event events = Provider(point);
			int calls = 0;
			events.add_FaxSuccess(() => calls++);
			events.add_FaxPageData(p => calls++);
			((IDisposable)events).Dispose();
			// Dispose must unadvise both sinks, so a later raise finds nobody and calls stays 0.
			Assert.Empty(point.Sinks);
			point.Raise(s => s.FaxSuccess());
			Assert.Equal(0, calls);

			// A provider dropped without Dispose unadvises its sink when it is finalized.
			Point dropped = new Point();
			// The provider only lives inside AdviseAndDrop's frame, so no local in this method
			// keeps it reachable when the collection runs.
			AdviseAndDrop(dropped);
			GC.Collect();
			// Waiting for finalizers lets the dropped provider's finalizer unadvise before the
			// check.
			GC.WaitForPendingFinalizers();
			Assert.Empty(dropped.Sinks);
		}

		/// <summary>
		/// NoInlining keeps the provider's reference in a separate frame that has ended before
		/// GC.Collect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AdviseAndDrop(Point point)
		{
			Provider(point).add_FaxRing(() => { });
		}

		[Fact]
		public void MulticasterRaisesOnTheControlWithValuesInTheirFields()
		{
			AxcFaxModem control = new AxcFaxModem();
			AxcFaxModemEventMulticaster sink = new AxcFaxModemEventMulticaster(control);
			List<object> seen = new List<object>();
			// Records the sender and then every field of the event arguments, in order.
			control.FaxSentDCS += (s, e) => seen.AddRange(new object[] { s, e.bitRate, e.pageWidth, e.pageLength, e.vertRes, e.dataFormat, e.eCM, e.scanTime });
			EventHandler ring = (s, e) => seen.Add(s);
			control.FaxRing += ring;
			sink.FaxSentDCS(9600, 1728, "A4", "fine", "MH", "off", 20);
			sink.FaxRing();
			// Once the ring handler is removed, the last FaxRing adds nothing, so the expected
			// list ends with a single control from the first ring.
			control.FaxRing -= ring;
			sink.FaxRing();
			Assert.Equal(new object[] { control, 9600, 1728, "A4", "fine", "MH", "off", 20, control }, seen);
		}
	}
}
