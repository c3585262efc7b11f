using System;
using System.Runtime.InteropServices;
namespace FaxModemAX
{
	internal sealed partial class __cFaxModem_EventProvider
	{
		~__cFaxModem_EventProvider()
		{
			Release();
		}

		/// <summary>
		/// Called by Dispose and the finalizer: unadvises every sink helper still connected and
		/// releases the connection point, as the last remove_ does. Like a finalizer it never throws.
		/// </summary>
		private void Release()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					return;
				try
				{
					foreach (__cFaxModem_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch (Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
