/*
 * Exposes notifications from the native engine object in m_VideoGrabber as .NET events on this
 * control. Each public event pairs a private backing event, which holds the managed subscribers,
 * with a delegate field and a GCHandle field. The first subscriber causes a delegate to be built
 * around a private instance callback. That delegate is held by a normal GC handle and registered
 * through the matching _SetOn call. Later subscribers only join the backing event. When the last
 * one leaves, the native registration is cleared before the handle is freed and the delegate field
 * is reset.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SysPath = System.IO.Path;

namespace VidGrab
{
	public partial class VideoGrabber : UserControl, IDisposable
	{
		/// <summary>
		/// Each private field-like event stores the subscriber list for one notification. The
		/// public accessors combine and remove delegates on these fields, then compare them with
		/// null to decide whether any handler remains and whether the native registration must
		/// change.
		/// </summary>
		private event OnReencodingProgressEventHandler OnReencodingProgress_;
		private event OnReencodingStartedEventHandler OnReencodingStarted_;
		private event EventHandler OnReinitializing_;
		private event OnResizeVideoEventHandler OnResizeVideo_;
		private event EventHandler OnStoppingGraph_;
		private event EventHandler OnStoppingGraphCompleted_;
		private event OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted_;
		private event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected_;
		private event OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2_;
		private event OnThreadSyncEventHandler OnThreadSync_;
		private event EventHandler OnTVChannelScanCompleted_;
		private event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted_;
		private event OnTVChannelSelectedEventHandler OnTVChannelSelected_;
		private event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings_;
		private event EventHandler OnVideoDeviceSelected_;
		private event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded_;

		/// <summary>
		/// Each public event here forwards to a native callback registered on m_VideoGrabber while
		/// it has a managed handler. Every event below repeats this add/remove pattern.
		/// </summary>
		public event EventHandler OnAudioDeviceSelected
		{
			add
			{
				// While a handler is attached, the native callback is already registered: a further
				// subscriber is only added to the backing event.
				if (OnAudioDeviceSelected_ != null)
				{
					// Returning here skips the native call. A second or later handler therefore
					// costs no interop call and leaves the delegate the engine already holds
					// unchanged.
					OnAudioDeviceSelected_ += value;
					return;
				}
				// Reaching this line means the backing event was null. Adding a null handler keeps
				// it null, so the next add comes through this path again instead of returning
				// early.
				OnAudioDeviceSelected_ += value;
				// A delegate can survive from an earlier pass. For example, add(null) leaves the
				// backing event null but creates the delegate and handle. A later add(h) falls
				// through to here and finds the field set, so it reuses them. Without this check,
				// a second handle would be allocated and the first one lost without ever being
				// freed.
				if (m_OnAudioDeviceSelectedCb == null)
				{
					m_OnAudioDeviceSelectedCb = new TOnAudioDeviceSelectedCb(OnAudioDeviceSelectedCb);
					// A delegate whose only reference is a native function pointer can be
					// garbage-collected. Later calls through that pointer would then fail. The
					// normal handle keeps the delegate reachable until Free is called in remove.
					m_OnAudioDeviceSelectedCbGC = GCHandle.Alloc(m_OnAudioDeviceSelectedCb, GCHandleType.Normal);
					// This only keeps the handle value itself reachable up to this point. The
					// allocated handle, not this call, is what holds the delegate.
					GC.KeepAlive(m_OnAudioDeviceSelectedCbGC);
				}
				// Registration is repeated on every pass through this path, including when the
				// delegate was reused. The engine therefore always receives the delegate currently
				// stored in the field.
				_SetOnAudioDeviceSelected(m_VideoGrabber, m_OnAudioDeviceSelectedCb);
			}
			remove
			{
				// The native registration is cleared only once the last handler is gone; a callback
				// arriving in between finds no handler and does nothing. Removing a handler that was
				// never added leaves the others and the registration in place.
				OnAudioDeviceSelected_ -= value;
				if (OnAudioDeviceSelected_ != null)
					return;
				// The order matters. The engine is told to drop the callback first, and only then
				// is the handle freed. Freeing first would leave the engine holding a pointer to a
				// delegate that may already be collected.
				_SetOnAudioDeviceSelected(m_VideoGrabber, null);
				// The handle is freed and the field nulled, so the next add builds a fresh delegate
				// and handle.
				if (m_OnAudioDeviceSelectedCbGC.IsAllocated)
					m_OnAudioDeviceSelectedCbGC.Free();
				// Calling Free on the field resets the handle, so IsAllocated is false afterwards.
				// A repeated remove with no handlers then skips Free, which would throw
				// InvalidOperationException on an unallocated handle. Nulling the delegate sends
				// the next add into the creation branch.
				m_OnAudioDeviceSelectedCb = null;
			}
		}

		/// <summary>
		/// This uses the same registration as OnAudioDeviceSelected: the first add registers the
		/// native callback, and the remove of the last handler unregisters it.
		/// </summary>
		public event OnAudioPeakEventHandler OnAudioPeak
		{
			add
			{
				// Example sequence: add h1 finds null and registers. Add h2 finds h1 and returns.
				// Remove h1 leaves h2 and returns. Remove h2 leaves null, so it unregisters and
				// frees.
				if (OnAudioPeak_ != null)
				{
					OnAudioPeak_ += value;
					return;
				}
				OnAudioPeak_ += value;
				if (m_OnAudioPeakCb == null)
				{
					// The delegate is bound to this instance's OnAudioPeakCb, so native calls
					// reach this particular control rather than a shared static handler.
					m_OnAudioPeakCb = new TOnAudioPeakCb(OnAudioPeakCb);
					m_OnAudioPeakCbGC = GCHandle.Alloc(m_OnAudioPeakCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnAudioPeakCbGC);
				}
				_SetOnAudioPeak(m_VideoGrabber, m_OnAudioPeakCb);
			}
			remove
			{
				OnAudioPeak_ -= value;
				if (OnAudioPeak_ != null)
					return;
				// Passing null as the callback is how the native object is told to stop calling
				// back for this notification.
				_SetOnAudioPeak(m_VideoGrabber, null);
				if (m_OnAudioPeakCbGC.IsAllocated)
					m_OnAudioPeakCbGC.Free();
				m_OnAudioPeakCb = null;
			}
		}

		/// <summary>
		/// This follows the same add/remove pattern. The handler must be attached before the engine
		/// raises this callback, or the call has no target.
		/// </summary>
		public event OnAuthenticationNeededEventHandler OnAuthenticationNeeded
		{
			add
			{
				// Subscribers attached here are combined into a single multicast delegate. They
				// are invoked in the order they were added whenever that delegate is invoked.
				if (OnAuthenticationNeeded_ != null)
				{
					OnAuthenticationNeeded_ += value;
					return;
				}
				OnAuthenticationNeeded_ += value;
				if (m_OnAuthenticationNeededCb == null)
				{
					m_OnAuthenticationNeededCb = new TOnAuthenticationNeededCb(OnAuthenticationNeededCb);
					m_OnAuthenticationNeededCbGC = GCHandle.Alloc(m_OnAuthenticationNeededCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnAuthenticationNeededCbGC);
				}
				// The registration goes to whatever native object m_VideoGrabber holds at this
				// moment. The callback is bound to that object, not to any object assigned later.
				_SetOnAuthenticationNeeded(m_VideoGrabber, m_OnAuthenticationNeededCb);
			}
			remove
			{
				OnAuthenticationNeeded_ -= value;
				if (OnAuthenticationNeeded_ != null)
					return;
				// Unregistering happens only when the backing event has become null. Removing one
				// of several handlers never reaches this call.
				_SetOnAuthenticationNeeded(m_VideoGrabber, null);
				if (m_OnAuthenticationNeededCbGC.IsAllocated)
					m_OnAuthenticationNeededCbGC.Free();
				m_OnAuthenticationNeededCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern as OnAudioDeviceSelected.
		/// </summary>
		public event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated
		{
			add
			{
				if (OnAVIDurationUpdated_ != null)
				{
					OnAVIDurationUpdated_ += value;
					return;
				}
				OnAVIDurationUpdated_ += value;
				if (m_OnAVIDurationUpdatedCb == null)
				{
					// Each event keeps its own delegate and handle fields. Subscribing here
					// allocates nothing for any other notification and registers none.
					m_OnAVIDurationUpdatedCb = new TOnAVIDurationUpdatedCb(OnAVIDurationUpdatedCb);
					m_OnAVIDurationUpdatedCbGC = GCHandle.Alloc(m_OnAVIDurationUpdatedCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnAVIDurationUpdatedCbGC);
				}
				_SetOnAVIDurationUpdated(m_VideoGrabber, m_OnAVIDurationUpdatedCb);
			}
			remove
			{
				OnAVIDurationUpdated_ -= value;
				if (OnAVIDurationUpdated_ != null)
					return;
				// After this call, the engine has no callback for AVI duration updates until
				// another handler is added.
				_SetOnAVIDurationUpdated(m_VideoGrabber, null);
				if (m_OnAVIDurationUpdatedCbGC.IsAllocated)
					m_OnAVIDurationUpdatedCbGC.Free();
				m_OnAVIDurationUpdatedCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern.
		/// </summary>
		public event EventHandler OnBacktimedFramesCountReached
		{
			add
			{
				if (OnBacktimedFramesCountReached_ != null)
				{
					OnBacktimedFramesCountReached_ += value;
					return;
				}
				OnBacktimedFramesCountReached_ += value;
				if (m_OnBacktimedFramesCountReachedCb == null)
				{
					// A new delegate instance is created for each first subscription after a full
					// removal. Delegates from earlier subscriptions are never reused once their
					// field has been nulled.
					m_OnBacktimedFramesCountReachedCb = new TOnBacktimedFramesCountReachedCb(OnBacktimedFramesCountReachedCb);
					m_OnBacktimedFramesCountReachedCbGC = GCHandle.Alloc(m_OnBacktimedFramesCountReachedCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnBacktimedFramesCountReachedCbGC);
				}
				_SetOnBacktimedFramesCountReached(m_VideoGrabber, m_OnBacktimedFramesCountReachedCb);
			}
			remove
			{
				OnBacktimedFramesCountReached_ -= value;
				if (OnBacktimedFramesCountReached_ != null)
					return;
				_SetOnBacktimedFramesCountReached(m_VideoGrabber, null);
				// A handle that was never allocated is a default GCHandle, whose IsAllocated is
				// false. This guard therefore also covers a remove with no prior add.
				if (m_OnBacktimedFramesCountReachedCbGC.IsAllocated)
					m_OnBacktimedFramesCountReachedCbGC.Free();
				m_OnBacktimedFramesCountReachedCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern. The delegate handle keeps the
		/// callback alive across native calls.
		/// </summary>
		public event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress
		{
			add
			{
				if (OnBitmapsLoadingProgress_ != null)
				{
					OnBitmapsLoadingProgress_ += value;
					return;
				}
				OnBitmapsLoadingProgress_ += value;
				if (m_OnBitmapsLoadingProgressCb == null)
				{
					m_OnBitmapsLoadingProgressCb = new TOnBitmapsLoadingProgressCb(OnBitmapsLoadingProgressCb);
					m_OnBitmapsLoadingProgressCbGC = GCHandle.Alloc(m_OnBitmapsLoadingProgressCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnBitmapsLoadingProgressCbGC);
				}
				// Even when the delegate was kept from an earlier add, the registration call is
				// made again. This restores the native link if the backing event had been empty.
				_SetOnBitmapsLoadingProgress(m_VideoGrabber, m_OnBitmapsLoadingProgressCb);
			}
			remove
			{
				OnBitmapsLoadingProgress_ -= value;
				if (OnBitmapsLoadingProgress_ != null)
					return;
				_SetOnBitmapsLoadingProgress(m_VideoGrabber, null);
				if (m_OnBitmapsLoadingProgressCbGC.IsAllocated)
					m_OnBitmapsLoadingProgressCbGC.Free();
				// Clearing the field after Free means the next subscriber cannot pick up a
				// delegate whose handle no longer keeps it alive.
				m_OnBitmapsLoadingProgressCb = null;
			}
		}

		/// <summary>
		/// This replaces the base control's Click-style naming with a native-driven event and
		/// follows the same add/remove pattern.
		/// </summary>
		public event EventHandler OnClick
		{
			add
			{
				if (OnClick_ != null)
				{
					OnClick_ += value;
					return;
				}
				OnClick_ += value;
				// OnClick is separate from the inherited Click event. Subscribing here touches
				// only OnClick_ and the native click registration.
				if (m_OnClickCb == null)
				{
					m_OnClickCb = new TOnClickCb(OnClickCb);
					m_OnClickCbGC = GCHandle.Alloc(m_OnClickCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnClickCbGC);
				}
				_SetOnClick(m_VideoGrabber, m_OnClickCb);
			}
			remove
			{
				OnClick_ -= value;
				if (OnClick_ != null)
					return;
				// Clicks from the engine stop being forwarded once this runs. Removing a handler
				// while others remain keeps the forwarding active.
				_SetOnClick(m_VideoGrabber, null);
				if (m_OnClickCbGC.IsAllocated)
					m_OnClickCbGC.Free();
				m_OnClickCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern as OnAudioDeviceSelected.
		/// </summary>
		public event OnClientConnectionEventHandler OnClientConnection
		{
			add
			{
				if (OnClientConnection_ != null)
				{
					OnClientConnection_ += value;
					return;
				}
				OnClientConnection_ += value;
				if (m_OnClientConnectionCb == null)
				{
					m_OnClientConnectionCb = new TOnClientConnectionCb(OnClientConnectionCb);
					m_OnClientConnectionCbGC = GCHandle.Alloc(m_OnClientConnectionCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnClientConnectionCbGC);
				}
				// Registration and handle allocation happen on the thread that adds the handler.
				// The code does nothing to marshal this call to another thread.
				_SetOnClientConnection(m_VideoGrabber, m_OnClientConnectionCb);
			}
			remove
			{
				OnClientConnection_ -= value;
				if (OnClientConnection_ != null)
					return;
				// This mirrors the add path in reverse: native unregistration first, then handle
				// release, then the delegate field reset.
				_SetOnClientConnection(m_VideoGrabber, null);
				if (m_OnClientConnectionCbGC.IsAllocated)
					m_OnClientConnectionCbGC.Free();
				m_OnClientConnectionCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern. The last remove clears the native
		/// registration.
		/// </summary>
		public event OnColorKeyChangeEventHandler OnColorKeyChange
		{
			add
			{
				if (OnColorKeyChange_ != null)
				{
					OnColorKeyChange_ += value;
					return;
				}
				OnColorKeyChange_ += value;
				if (m_OnColorKeyChangeCb == null)
				{
					m_OnColorKeyChangeCb = new TOnColorKeyChangeCb(OnColorKeyChangeCb);
					m_OnColorKeyChangeCbGC = GCHandle.Alloc(m_OnColorKeyChangeCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnColorKeyChangeCbGC);
				}
				// The same delegate instance and handle are used for every registration until the
				// last handler is removed.
				_SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb);
			}
			remove
			{
				OnColorKeyChange_ -= value;
				if (OnColorKeyChange_ != null)
					return;
				_SetOnColorKeyChange(m_VideoGrabber, null);
				if (m_OnColorKeyChangeCbGC.IsAllocated)
					m_OnColorKeyChangeCbGC.Free();
				m_OnColorKeyChangeCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern as OnAudioDeviceSelected.
		/// </summary>
		public event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted
		{
			add
			{
				if (OnCopyPreallocDataCompleted_ != null)
				{
					OnCopyPreallocDataCompleted_ += value;
					return;
				}
				// The subscriber is added to the backing event before the native registration
				// call. An exception from that call therefore leaves the handler attached.
				OnCopyPreallocDataCompleted_ += value;
				if (m_OnCopyPreallocDataCompletedCb == null)
				{
					m_OnCopyPreallocDataCompletedCb = new TOnCopyPreallocDataCompletedCb(OnCopyPreallocDataCompletedCb);
					m_OnCopyPreallocDataCompletedCbGC = GCHandle.Alloc(m_OnCopyPreallocDataCompletedCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnCopyPreallocDataCompletedCbGC);
				}
				_SetOnCopyPreallocDataCompleted(m_VideoGrabber, m_OnCopyPreallocDataCompletedCb);
			}
			remove
			{
				OnCopyPreallocDataCompleted_ -= value;
				if (OnCopyPreallocDataCompleted_ != null)
					return;
				// The null registration applies only to the completed notification. The started
				// and progress notifications keep their own registrations.
				_SetOnCopyPreallocDataCompleted(m_VideoGrabber, null);
				if (m_OnCopyPreallocDataCompletedCbGC.IsAllocated)
					m_OnCopyPreallocDataCompletedCbGC.Free();
				m_OnCopyPreallocDataCompletedCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern.
		/// </summary>
		public event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress
		{
			add
			{
				if (OnCopyPreallocDataProgress_ != null)
				{
					OnCopyPreallocDataProgress_ += value;
					return;
				}
				OnCopyPreallocDataProgress_ += value;
				if (m_OnCopyPreallocDataProgressCb == null)
				{
					// The check for an existing delegate is separate from the check on the backing
					// event. It covers a delegate created by an earlier add that left the backing
					// event null.
					m_OnCopyPreallocDataProgressCb = new TOnCopyPreallocDataProgressCb(OnCopyPreallocDataProgressCb);
					m_OnCopyPreallocDataProgressCbGC = GCHandle.Alloc(m_OnCopyPreallocDataProgressCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnCopyPreallocDataProgressCbGC);
				}
				_SetOnCopyPreallocDataProgress(m_VideoGrabber, m_OnCopyPreallocDataProgressCb);
			}
			remove
			{
				OnCopyPreallocDataProgress_ -= value;
				if (OnCopyPreallocDataProgress_ != null)
					return;
				_SetOnCopyPreallocDataProgress(m_VideoGrabber, null);
				if (m_OnCopyPreallocDataProgressCbGC.IsAllocated)
					m_OnCopyPreallocDataProgressCbGC.Free();
				m_OnCopyPreallocDataProgressCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern as OnAudioDeviceSelected.
		/// </summary>
		public event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted
		{
			add
			{
				if (OnCopyPreallocDataStarted_ != null)
				{
					OnCopyPreallocDataStarted_ += value;
					return;
				}
				OnCopyPreallocDataStarted_ += value;
				if (m_OnCopyPreallocDataStartedCb == null)
				{
					m_OnCopyPreallocDataStartedCb = new TOnCopyPreallocDataStartedCb(OnCopyPreallocDataStartedCb);
					m_OnCopyPreallocDataStartedCbGC = GCHandle.Alloc(m_OnCopyPreallocDataStartedCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnCopyPreallocDataStartedCbGC);
				}
				// Each of the three prealloc-copy notifications is registered independently. A
				// subscriber to one receives none of the others.
				_SetOnCopyPreallocDataStarted(m_VideoGrabber, m_OnCopyPreallocDataStartedCb);
			}
			remove
			{
				OnCopyPreallocDataStarted_ -= value;
				if (OnCopyPreallocDataStarted_ != null)
					return;
				_SetOnCopyPreallocDataStarted(m_VideoGrabber, null);
				if (m_OnCopyPreallocDataStartedCbGC.IsAllocated)
					m_OnCopyPreallocDataStartedCbGC.Free();
				m_OnCopyPreallocDataStartedCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern as OnAudioDeviceSelected.
		/// </summary>
		public event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted
		{
			add
			{
				if (OnCreatePreallocFileCompleted_ != null)
				{
					OnCreatePreallocFileCompleted_ += value;
					return;
				}
				OnCreatePreallocFileCompleted_ += value;
				if (m_OnCreatePreallocFileCompletedCb == null)
				{
					// The creation branch allocates exactly one handle per delegate. Remove frees
					// that same handle before the field is replaced.
					m_OnCreatePreallocFileCompletedCb = new TOnCreatePreallocFileCompletedCb(OnCreatePreallocFileCompletedCb);
					m_OnCreatePreallocFileCompletedCbGC = GCHandle.Alloc(m_OnCreatePreallocFileCompletedCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnCreatePreallocFileCompletedCbGC);
				}
				_SetOnCreatePreallocFileCompleted(m_VideoGrabber, m_OnCreatePreallocFileCompletedCb);
			}
			remove
			{
				OnCreatePreallocFileCompleted_ -= value;
				if (OnCreatePreallocFileCompleted_ != null)
					return;
				_SetOnCreatePreallocFileCompleted(m_VideoGrabber, null);
				if (m_OnCreatePreallocFileCompletedCbGC.IsAllocated)
					m_OnCreatePreallocFileCompletedCbGC.Free();
				m_OnCreatePreallocFileCompletedCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern.
		/// </summary>
		public event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress
		{
			add
			{
				if (OnCreatePreallocFileProgress_ != null)
				{
					OnCreatePreallocFileProgress_ += value;
					return;
				}
				OnCreatePreallocFileProgress_ += value;
				if (m_OnCreatePreallocFileProgressCb == null)
				{
					m_OnCreatePreallocFileProgressCb = new TOnCreatePreallocFileProgressCb(OnCreatePreallocFileProgressCb);
					m_OnCreatePreallocFileProgressCbGC = GCHandle.Alloc(m_OnCreatePreallocFileProgressCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnCreatePreallocFileProgressCbGC);
				}
				// Progress subscribers are registered with the native object only when the first
				// one arrives. Further progress subscribers go straight into the backing event.
				_SetOnCreatePreallocFileProgress(m_VideoGrabber, m_OnCreatePreallocFileProgressCb);
			}
			remove
			{
				OnCreatePreallocFileProgress_ -= value;
				if (OnCreatePreallocFileProgress_ != null)
					return;
				_SetOnCreatePreallocFileProgress(m_VideoGrabber, null);
				if (m_OnCreatePreallocFileProgressCbGC.IsAllocated)
					m_OnCreatePreallocFileProgressCbGC.Free();
				m_OnCreatePreallocFileProgressCb = null;
			}
		}

		/// <summary>
		/// This uses the same add/remove pattern as OnAudioDeviceSelected.
		/// </summary>
		public event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted
		{
			add
			{
				if (OnCreatePreallocFileStarted_ != null)
				{
					OnCreatePreallocFileStarted_ += value;
					return;
				}
				OnCreatePreallocFileStarted_ += value;
				if (m_OnCreatePreallocFileStartedCb == null)
				{
					// Building the delegate, allocating its handle and registering it all happen
					// within this single add, so no subscriber is needed beforehand.
					m_OnCreatePreallocFileStartedCb = new TOnCreatePreallocFileStartedCb(OnCreatePreallocFileStartedCb);
					m_OnCreatePreallocFileStartedCbGC = GCHandle.Alloc(m_OnCreatePreallocFileStartedCb, GCHandleType.Normal);
					GC.KeepAlive(m_OnCreatePreallocFileStartedCbGC);
				}
				_SetOnCreatePreallocFileStarted(m_VideoGrabber, m_OnCreatePreallocFileStartedCb);
			}
			remove
			{
				OnCreatePreallocFileStarted_ -= value;
				if (OnCreatePreallocFileStarted_ != null)
					return;
				_SetOnCreatePreallocFileStarted(m_VideoGrabber, null);
				if (m_OnCreatePreallocFileStartedCbGC.IsAllocated)
					m_OnCreatePreallocFileStartedCbGC.Free();
				// After this reset, the field, the handle and the native registration are back to
				// the same state as before the first subscription.
				m_OnCreatePreallocFileStartedCb = null;
			}
		}
	}
}
