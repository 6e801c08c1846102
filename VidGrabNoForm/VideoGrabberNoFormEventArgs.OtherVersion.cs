/*
 * Three event-argument classes with public fields, each carrying a native sender handle. Their
 * empty constructors leave every field at its default, so callers assign the fields directly.
 */
using System;
using System.Windows.Forms;

namespace VidGrabNoForm
{
	public class TOnThirdPartyFilterConnected2EventArgs : System.EventArgs
	{
		/// <summary>
		/// The sender is a raw native handle, not a managed object reference.
		/// </summary>
		public IntPtr sender;
		public string filterName;
		public IntPtr intf;

		public TOnThirdPartyFilterConnected2EventArgs() { }
	}

	public class TOnVideoMouseEventEventArgs : System.EventArgs
	{
		public IntPtr sender;
		public int videoWindow;

		public TOnVideoMouseEventEventArgs() { }
	}

	public class TOnMultipurposeEncoderNotificationEventArgs : System.EventArgs
	{
		public IntPtr sender;

		public TMultipurposeEncoderInstance multipurposeEncoderInstance;

		public TOnMultipurposeEncoderNotificationEventArgs() { }
	}
}
