/*
 * Turns native engine notifications into .NET events on the VideoGrabber control, one event per
 * kind of notification. Each event uses a private backing delegate list, a callback delegate field
 * and a GCHandle field. The first handler added builds the callback delegate, keeps it alive
 * through the handle, and passes it with m_VideoGrabber to the matching static _SetOn... member.
 * Later adds only extend the list. Removing the last handler passes null to that same member,
 * frees the handle and sets the callback field to null, so the cycle can start again.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using System.IO.IsolatedStorage;


namespace	VidGrab
{

//-----------------------------------------------------------------------------------------------------------------------------------//

public partial	class VideoGrabber : System.Windows.Forms.UserControl, System.IDisposable {

	/// <summary>
	/// Each event below follows one pattern: the first handler added registers a managed callback
	/// with the native engine for this control's instance, and the removal of the last handler
	/// clears that registration. A second add while a handler is present is only combined with
	/// it.
	/// </summary>
	public event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB {
		// Trace: adding A to an empty event stores A, builds the callback and handle, and
		// registers it. Adding B makes the list A+B with no native call. Removing A leaves B and
		// returns early. Removing B clears the native side and frees the handle.
		add	{
			// The guard ties native registration to the transition from no handler to one handler.
			// While a handler is set, further adds combine with it and do not register again.
			if( OnFrameOverlayUsingDIBEvent == null ) {
				// The handler is stored before the native call below. A notification that arrives
				// as soon as registration takes effect therefore already finds a handler in the
				// list.
				OnFrameOverlayUsingDIBEvent += value;
				// The callback delegate is built only when none exists. The last remove sets it to
				// null, so the next first add builds a new delegate and allocates a new handle for it.
				if( m_OnFrameOverlayUsingDIBCb == null ) {
					m_OnFrameOverlayUsingDIBCb = new TOnFrameOverlayUsingDIBCb(OnFrameOverlayUsingDIBCb);
					// A normal GCHandle keeps the delegate reachable whether or not the field
					// still refers to it, until the last remove frees it.
					m_OnFrameOverlayUsingDIBCbGC = GCHandle.Alloc(m_OnFrameOverlayUsingDIBCb);
					GC.KeepAlive(m_OnFrameOverlayUsingDIBCbGC);
				}
				// The setter receives whatever delegate the field holds at this point, whether it
				// was built just above or was already there. This call runs on every add that
				// finds the list empty.
				VideoGrabber._SetOnFrameOverlayUsingDIB.Invoke(m_VideoGrabber, m_OnFrameOverlayUsingDIBCb);
			}
			else
				OnFrameOverlayUsingDIBEvent += value;
		}
		// Remove clears native registration once no handler remains; removing a value that was
		// never added changes nothing. After that no native notifications of this kind arrive
		// until the next add from the empty state.
		remove	{
			// Removing a delegate that is not in the list leaves the event unchanged, and while
			// handlers remain the native side stays registered.
			OnFrameOverlayUsingDIBEvent -= value;
			// Duplicates count separately. Adding A twice and removing it once leaves one A in the
			// list, so this check returns and the engine stays registered.
			if( OnFrameOverlayUsingDIBEvent != null )
				return;
			// The native registration is cleared before the handle is freed. The engine is told to
			// stop calling through the delegate before that delegate can become collectable.
			VideoGrabber._SetOnFrameOverlayUsingDIB.Invoke(m_VideoGrabber, null);
			// Freeing the handle and setting the field to null forces a fresh delegate on the next
			// first add.
			if( m_OnFrameOverlayUsingDIBCbGC.IsAllocated )
				m_OnFrameOverlayUsingDIBCbGC.Free();
			m_OnFrameOverlayUsingDIBCb = null;
		}
	} 

	/// <summary>
	/// Backing list for OnFrameOverlayUsingDIB. Whether it is null or not, rather than a separate
	/// flag, marks whether the native callback is registered.
	/// </summary>
	private OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIBEvent;

	/// <summary>
	/// Same pattern as OnFrameOverlayUsingDIB: register on the first add, clear natively on the
	/// last remove.
	/// </summary>
	public event OnFrameProgressEventHandler OnFrameProgress {
		// OnFrameProgress has its own callback field, handle and backing list. Its registration
		// state does not depend on any other event here.
		add	{
			if( OnFrameProgressEvent == null ) {
				OnFrameProgressEvent += value;
				if( m_OnFrameProgressCb == null ) {
					m_OnFrameProgressCb = new TOnFrameProgressCb(OnFrameProgressCb);
					m_OnFrameProgressCbGC = GCHandle.Alloc(m_OnFrameProgressCb);
					GC.KeepAlive(m_OnFrameProgressCbGC);
				}
				VideoGrabber._SetOnFrameProgress.Invoke(m_VideoGrabber, m_OnFrameProgressCb);
			}
			else
				OnFrameProgressEvent += value;
		}
		remove	{
			OnFrameProgressEvent -= value;
			if( OnFrameProgressEvent != null )
				return;
			// Any remove that leaves the list empty reaches this call. That includes a remove made
			// when no handler was ever added, which clears a callback the engine never had.
			VideoGrabber._SetOnFrameProgress.Invoke(m_VideoGrabber, null);
			// IsAllocated guards Free. A remove with no prior add, or a second remove after the
			// list emptied, reaches this point with no allocated handle. GCHandle.Free on such a
			// handle throws InvalidOperationException.
			if( m_OnFrameProgressCbGC.IsAllocated )
				m_OnFrameProgressCbGC.Free();
			m_OnFrameProgressCb = null;
		}
	} 

	private OnFrameProgressEventHandler OnFrameProgressEvent;

	/// <summary>
	/// This is a separate event from OnFrameProgress, with its own delegate type
	/// TOnFrameProgress2Cb and its own native setter. Subscribing to one registers nothing for the
	/// other.
	/// </summary>
	public event OnFrameProgress2EventHandler OnFrameProgress2 {
		add	{
			if( OnFrameProgress2Event == null ) {
				OnFrameProgress2Event += value;
				if( m_OnFrameProgress2Cb == null ) {
					m_OnFrameProgress2Cb = new TOnFrameProgress2Cb(OnFrameProgress2Cb);
					m_OnFrameProgress2CbGC = GCHandle.Alloc(m_OnFrameProgress2Cb);
					GC.KeepAlive(m_OnFrameProgress2CbGC);
				}
				// This line is reached only when the list was null before this add. For the second
				// and later subscribers, the else branch combines the handler and makes no native
				// call.
				VideoGrabber._SetOnFrameProgress2.Invoke(m_VideoGrabber, m_OnFrameProgress2Cb);
			}
			else
				OnFrameProgress2Event += value;
		}
		remove	{
			OnFrameProgress2Event -= value;
			if( OnFrameProgress2Event != null )
				return;
			VideoGrabber._SetOnFrameProgress2.Invoke(m_VideoGrabber, null);
			if( m_OnFrameProgress2CbGC.IsAllocated )
				m_OnFrameProgress2CbGC.Free();
			m_OnFrameProgress2Cb = null;
		}
	} 

	/// <summary>
	/// Backing list for OnFrameProgress2. The accessors above are the only code shown that changes
	/// it.
	/// </summary>
	private OnFrameProgress2EventHandler OnFrameProgress2Event;

	/// <summary>
	/// The event is declared with System.EventHandler, while the native callback type is
	/// TOnGraphBuiltCb. OnGraphBuiltCb decides what sender and arguments subscribers see; this
	/// accessor only binds that method.
	/// </summary>
	public event System.EventHandler OnGraphBuilt {
		add	{
			if( OnGraphBuiltEvent == null ) {
				OnGraphBuiltEvent += value;
				if( m_OnGraphBuiltCb == null ) {
					m_OnGraphBuiltCb = new TOnGraphBuiltCb(OnGraphBuiltCb);
					m_OnGraphBuiltCbGC = GCHandle.Alloc(m_OnGraphBuiltCb);
					GC.KeepAlive(m_OnGraphBuiltCbGC);
				}
				VideoGrabber._SetOnGraphBuilt.Invoke(m_VideoGrabber, m_OnGraphBuiltCb);
			}
			else
				OnGraphBuiltEvent += value;
		}
		remove	{
			// The registration is cleared only once no handler is left in the list.
			OnGraphBuiltEvent -= value;
			if( OnGraphBuiltEvent != null )
				return;
			VideoGrabber._SetOnGraphBuilt.Invoke(m_VideoGrabber, null);
			if( m_OnGraphBuiltCbGC.IsAllocated )
				m_OnGraphBuiltCbGC.Free();
			// After this line and the Free above, m_OnGraphBuiltCb is null. That null is what lets
			// the next add on an empty list build a fresh delegate.
			m_OnGraphBuiltCb = null;
		}
	} 

	private System.EventHandler OnGraphBuiltEvent;

	public event System.EventHandler OnInactive {
		add	{
			if( OnInactiveEvent == null ) {
				OnInactiveEvent += value;
				// On the very first add the field still holds its default null. This branch
				// therefore builds TOnInactiveCb around OnInactiveCb and allocates its handle.
				if( m_OnInactiveCb == null ) {
					m_OnInactiveCb = new TOnInactiveCb(OnInactiveCb);
					m_OnInactiveCbGC = GCHandle.Alloc(m_OnInactiveCb);
					GC.KeepAlive(m_OnInactiveCbGC);
				}
				VideoGrabber._SetOnInactive.Invoke(m_VideoGrabber, m_OnInactiveCb);
			}
			else
				OnInactiveEvent += value;
		}
		remove	{
			OnInactiveEvent -= value;
			if( OnInactiveEvent != null )
				return;
			// Passing null rather than the old delegate tells the setter that no OnInactive
			// callback is set any more.
			VideoGrabber._SetOnInactive.Invoke(m_VideoGrabber, null);
			if( m_OnInactiveCbGC.IsAllocated )
				m_OnInactiveCbGC.Free();
			m_OnInactiveCb = null;
		}
	} 

	private System.EventHandler OnInactiveEvent;

	public event OnKeyPressEventHandler OnKeyPress {
		add	{
			// With handlers K1 and K2 added in that order, this test is true only for K1; K2 joins
			// through the else branch. Both must be removed before the engine is cleared.
			if( OnKeyPressEvent == null ) {
				OnKeyPressEvent += value;
				if( m_OnKeyPressCb == null ) {
					m_OnKeyPressCb = new TOnKeyPressCb(OnKeyPressCb);
					m_OnKeyPressCbGC = GCHandle.Alloc(m_OnKeyPressCb);
					GC.KeepAlive(m_OnKeyPressCbGC);
				}
				VideoGrabber._SetOnKeyPress.Invoke(m_VideoGrabber, m_OnKeyPressCb);
			}
			else
				OnKeyPressEvent += value;
		}
		remove	{
			OnKeyPressEvent -= value;
			if( OnKeyPressEvent != null )
				return;
			VideoGrabber._SetOnKeyPress.Invoke(m_VideoGrabber, null);
			if( m_OnKeyPressCbGC.IsAllocated )
				m_OnKeyPressCbGC.Free();
			// Setting the field to null drops the last strong reference held here. Once the handle
			// is also freed, the old TOnKeyPressCb can be collected.
			m_OnKeyPressCb = null;
		}
	} 

	private OnKeyPressEventHandler OnKeyPressEvent;

	public event System.EventHandler OnLastCommandCompleted {
		add	{
			if( OnLastCommandCompletedEvent == null ) {
				// The handler is combined first so the list is non-null before the engine is told
				// about the callback.
				OnLastCommandCompletedEvent += value;
				if( m_OnLastCommandCompletedCb == null ) {
					m_OnLastCommandCompletedCb = new TOnLastCommandCompletedCb(OnLastCommandCompletedCb);
					m_OnLastCommandCompletedCbGC = GCHandle.Alloc(m_OnLastCommandCompletedCb);
					GC.KeepAlive(m_OnLastCommandCompletedCbGC);
				}
				VideoGrabber._SetOnLastCommandCompleted.Invoke(m_VideoGrabber, m_OnLastCommandCompletedCb);
			}
			else
				OnLastCommandCompletedEvent += value;
		}
		remove	{
			OnLastCommandCompletedEvent -= value;
			if( OnLastCommandCompletedEvent != null )
				return;
			// This runs only once OnLastCommandCompletedEvent has become null. Removing one of
			// several handlers never reaches it.
			VideoGrabber._SetOnLastCommandCompleted.Invoke(m_VideoGrabber, null);
			if( m_OnLastCommandCompletedCbGC.IsAllocated )
				m_OnLastCommandCompletedCbGC.Free();
			m_OnLastCommandCompletedCb = null;
		}
	} 

	private System.EventHandler OnLastCommandCompletedEvent;

	/// <summary>
	/// Same pattern, for log messages from the native engine.
	/// </summary>
	public event OnLogEventHandler OnLog {
		add	{
			if( OnLogEvent == null ) {
				OnLogEvent += value;
				if( m_OnLogCb == null ) {
					m_OnLogCb = new TOnLogCb(OnLogCb);
					// The callback stays reachable through m_OnLogCbGC from this add until the
					// last remove. The engine can therefore call it even when nothing else refers
					// to the delegate.
					m_OnLogCbGC = GCHandle.Alloc(m_OnLogCb);
					GC.KeepAlive(m_OnLogCbGC);
				}
				VideoGrabber._SetOnLog.Invoke(m_VideoGrabber, m_OnLogCb);
			}
			else
				OnLogEvent += value;
		}
		remove	{
			OnLogEvent -= value;
			if( OnLogEvent != null )
				return;
			VideoGrabber._SetOnLog.Invoke(m_VideoGrabber, null);
			if( m_OnLogCbGC.IsAllocated )
				m_OnLogCbGC.Free();
			// After this line a later subscription to OnLog creates a new TOnLogCb and a new
			// handle. A subscribe, unsubscribe, subscribe cycle allocates twice and frees once in
			// between.
			m_OnLogCb = null;
		}
	} 

	private OnLogEventHandler OnLogEvent;

	/// <summary>
	/// OnMotionDetected and OnMotionNotDetected are separate events with separate registrations.
	/// Subscribing to only one leaves the other's native callback unset.
	/// </summary>
	public event OnMotionDetectedEventHandler OnMotionDetected {
		add	{
			if( OnMotionDetectedEvent == null ) {
				OnMotionDetectedEvent += value;
				if( m_OnMotionDetectedCb == null ) {
					m_OnMotionDetectedCb = new TOnMotionDetectedCb(OnMotionDetectedCb);
					m_OnMotionDetectedCbGC = GCHandle.Alloc(m_OnMotionDetectedCb);
					GC.KeepAlive(m_OnMotionDetectedCbGC);
				}
				VideoGrabber._SetOnMotionDetected.Invoke(m_VideoGrabber, m_OnMotionDetectedCb);
			}
			else
				OnMotionDetectedEvent += value;
		}
		remove	{
			OnMotionDetectedEvent -= value;
			if( OnMotionDetectedEvent != null )
				return;
			VideoGrabber._SetOnMotionDetected.Invoke(m_VideoGrabber, null);
			if( m_OnMotionDetectedCbGC.IsAllocated )
				m_OnMotionDetectedCbGC.Free();
			m_OnMotionDetectedCb = null;
		}
	} 

	private OnMotionDetectedEventHandler OnMotionDetectedEvent;

	public event OnMotionNotDetectedEventHandler OnMotionNotDetected {
		add	{
			// Registration for this event starts only when its own list goes from null to one
			// handler. A handler on OnMotionDetected has no effect here.
			if( OnMotionNotDetectedEvent == null ) {
				OnMotionNotDetectedEvent += value;
				if( m_OnMotionNotDetectedCb == null ) {
					m_OnMotionNotDetectedCb = new TOnMotionNotDetectedCb(OnMotionNotDetectedCb);
					m_OnMotionNotDetectedCbGC = GCHandle.Alloc(m_OnMotionNotDetectedCb);
					GC.KeepAlive(m_OnMotionNotDetectedCbGC);
				}
				VideoGrabber._SetOnMotionNotDetected.Invoke(m_VideoGrabber, m_OnMotionNotDetectedCb);
			}
			else
				OnMotionNotDetectedEvent += value;
		}
		remove	{
			OnMotionNotDetectedEvent -= value;
			if( OnMotionNotDetectedEvent != null )
				return;
			VideoGrabber._SetOnMotionNotDetected.Invoke(m_VideoGrabber, null);
			if( m_OnMotionNotDetectedCbGC.IsAllocated )
				m_OnMotionNotDetectedCbGC.Free();
			m_OnMotionNotDetectedCb = null;
		}
	} 

	private OnMotionNotDetectedEventHandler OnMotionNotDetectedEvent;

	/// <summary>
	/// The name differs from the inherited Control.MouseDown event. Subscribing here goes through
	/// _SetOnMouseDown and adds nothing to that base class event.
	/// </summary>
	public event OnMouseDownEventHandler OnMouseDown {
		add	{
			if( OnMouseDownEvent == null ) {
				OnMouseDownEvent += value;
				if( m_OnMouseDownCb == null ) {
					m_OnMouseDownCb = new TOnMouseDownCb(OnMouseDownCb);
					m_OnMouseDownCbGC = GCHandle.Alloc(m_OnMouseDownCb);
					GC.KeepAlive(m_OnMouseDownCbGC);
				}
				VideoGrabber._SetOnMouseDown.Invoke(m_VideoGrabber, m_OnMouseDownCb);
			}
			else
				OnMouseDownEvent += value;
		}
		remove	{
			OnMouseDownEvent -= value;
			if( OnMouseDownEvent != null )
				return;
			// The native setter is cleared only for mouse-down notifications. The other mouse
			// events keep their own registrations.
			VideoGrabber._SetOnMouseDown.Invoke(m_VideoGrabber, null);
			if( m_OnMouseDownCbGC.IsAllocated )
				m_OnMouseDownCbGC.Free();
			m_OnMouseDownCb = null;
		}
	} 

	private OnMouseDownEventHandler OnMouseDownEvent;

	public event OnMouseEnterEventHandler OnMouseEnter {
		add	{
			// OnMouseEnter follows the same empty-list test. A handler added twice is stored
			// twice, and both copies must be removed before the engine is cleared.
			if( OnMouseEnterEvent == null ) {
				OnMouseEnterEvent += value;
				if( m_OnMouseEnterCb == null ) {
					m_OnMouseEnterCb = new TOnMouseEnterCb(OnMouseEnterCb);
					m_OnMouseEnterCbGC = GCHandle.Alloc(m_OnMouseEnterCb);
					GC.KeepAlive(m_OnMouseEnterCbGC);
				}
				VideoGrabber._SetOnMouseEnter.Invoke(m_VideoGrabber, m_OnMouseEnterCb);
			}
			else
				OnMouseEnterEvent += value;
		}
		remove	{
			OnMouseEnterEvent -= value;
			if( OnMouseEnterEvent != null )
				return;
			VideoGrabber._SetOnMouseEnter.Invoke(m_VideoGrabber, null);
			if( m_OnMouseEnterCbGC.IsAllocated )
				m_OnMouseEnterCbGC.Free();
			m_OnMouseEnterCb = null;
		}
	} 

	private OnMouseEnterEventHandler OnMouseEnterEvent;

	public event OnMouseLeaveEventHandler OnMouseLeave {
		add	{
			// This is separate from OnMouseEnter. Each of the two events can be registered on the
			// native side without the other.
			if( OnMouseLeaveEvent == null ) {
				OnMouseLeaveEvent += value;
				if( m_OnMouseLeaveCb == null ) {
					m_OnMouseLeaveCb = new TOnMouseLeaveCb(OnMouseLeaveCb);
					m_OnMouseLeaveCbGC = GCHandle.Alloc(m_OnMouseLeaveCb);
					GC.KeepAlive(m_OnMouseLeaveCbGC);
				}
				VideoGrabber._SetOnMouseLeave.Invoke(m_VideoGrabber, m_OnMouseLeaveCb);
			}
			else
				OnMouseLeaveEvent += value;
		}
		remove	{
			OnMouseLeaveEvent -= value;
			if( OnMouseLeaveEvent != null )
				return;
			VideoGrabber._SetOnMouseLeave.Invoke(m_VideoGrabber, null);
			if( m_OnMouseLeaveCbGC.IsAllocated )
				m_OnMouseLeaveCbGC.Free();
			m_OnMouseLeaveCb = null;
		}
	} 

	private OnMouseLeaveEventHandler OnMouseLeaveEvent;

	/// <summary>
	/// Same pattern. Removing the last handler clears native registration for mouse moves only.
	/// </summary>
	public event OnMouseMoveEventHandler OnMouseMove {
		add	{
			if( OnMouseMoveEvent == null ) {
				OnMouseMoveEvent += value;
				if( m_OnMouseMoveCb == null ) {
					m_OnMouseMoveCb = new TOnMouseMoveCb(OnMouseMoveCb);
					m_OnMouseMoveCbGC = GCHandle.Alloc(m_OnMouseMoveCb);
					GC.KeepAlive(m_OnMouseMoveCbGC);
				}
				// The engine gets TOnMouseMoveCb only once, however many move handlers are added
				// while the list is non-empty.
				VideoGrabber._SetOnMouseMove.Invoke(m_VideoGrabber, m_OnMouseMoveCb);
			}
			else
				OnMouseMoveEvent += value;
		}
		remove	{
			OnMouseMoveEvent -= value;
			if( OnMouseMoveEvent != null )
				return;
			VideoGrabber._SetOnMouseMove.Invoke(m_VideoGrabber, null);
			if( m_OnMouseMoveCbGC.IsAllocated )
				m_OnMouseMoveCbGC.Free();
			m_OnMouseMoveCb = null;
		}
	} 

	private OnMouseMoveEventHandler OnMouseMoveEvent;

	public event OnMouseUpEventHandler OnMouseUp {
		add	{
			if( OnMouseUpEvent == null ) {
				// This follows the same first-add branch as OnMouseDown, but with its own fields.
				// Pairing down and up handlers needs a subscription to both events.
				OnMouseUpEvent += value;
				if( m_OnMouseUpCb == null ) {
					m_OnMouseUpCb = new TOnMouseUpCb(OnMouseUpCb);
					m_OnMouseUpCbGC = GCHandle.Alloc(m_OnMouseUpCb);
					GC.KeepAlive(m_OnMouseUpCbGC);
				}
				VideoGrabber._SetOnMouseUp.Invoke(m_VideoGrabber, m_OnMouseUpCb);
			}
			else
				OnMouseUpEvent += value;
		}
		remove	{
			OnMouseUpEvent -= value;
			if( OnMouseUpEvent != null )
				return;
			VideoGrabber._SetOnMouseUp.Invoke(m_VideoGrabber, null);
			if( m_OnMouseUpCbGC.IsAllocated )
				m_OnMouseUpCbGC.Free();
			m_OnMouseUpCb = null;
		}
	} 

	private OnMouseUpEventHandler OnMouseUpEvent;

	public event OnMouseWheelEventHandler OnMouseWheel {
		add	{
			if( OnMouseWheelEvent == null ) {
				OnMouseWheelEvent += value;
				if( m_OnMouseWheelCb == null ) {
					m_OnMouseWheelCb = new TOnMouseWheelCb(OnMouseWheelCb);
					m_OnMouseWheelCbGC = GCHandle.Alloc(m_OnMouseWheelCb);
					// Like every KeepAlive call here, this is given the handle just stored in the
					// field. The handle itself is what keeps the callback delegate reachable until
					// it is freed.
					GC.KeepAlive(m_OnMouseWheelCbGC);
				}
				VideoGrabber._SetOnMouseWheel.Invoke(m_VideoGrabber, m_OnMouseWheelCb);
			}
			else
				OnMouseWheelEvent += value;
		}
		remove	{
			OnMouseWheelEvent -= value;
			if( OnMouseWheelEvent != null )
				return;
			VideoGrabber._SetOnMouseWheel.Invoke(m_VideoGrabber, null);
			if( m_OnMouseWheelCbGC.IsAllocated )
				m_OnMouseWheelCbGC.Free();
			// Once this field is null and the handle is freed, wheel notifications have no managed
			// target until the next add on an empty list.
			m_OnMouseWheelCb = null;
		}
	} 

	private OnMouseWheelEventHandler OnMouseWheelEvent;

	/// <summary>
	/// The three multipurpose encoder events (completed, error and progress) are registered one by
	/// one. Subscribing only to progress sets no native callback for completion or errors.
	/// </summary>
	public event OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompleted {
		add	{
			if( OnMultipurposeEncoderCompletedEvent == null ) {
				OnMultipurposeEncoderCompletedEvent += value;
				if( m_OnMultipurposeEncoderCompletedCb == null ) {
					m_OnMultipurposeEncoderCompletedCb = new TOnMultipurposeEncoderCompletedCb(OnMultipurposeEncoderCompletedCb);
					m_OnMultipurposeEncoderCompletedCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderCompletedCb);
					GC.KeepAlive(m_OnMultipurposeEncoderCompletedCbGC);
				}
				VideoGrabber._SetOnMultipurposeEncoderCompleted.Invoke(m_VideoGrabber, m_OnMultipurposeEncoderCompletedCb);
			}
			else
				OnMultipurposeEncoderCompletedEvent += value;
		}
		remove	{
			OnMultipurposeEncoderCompletedEvent -= value;
			if( OnMultipurposeEncoderCompletedEvent != null )
				return;
			VideoGrabber._SetOnMultipurposeEncoderCompleted.Invoke(m_VideoGrabber, null);
			if( m_OnMultipurposeEncoderCompletedCbGC.IsAllocated )
				m_OnMultipurposeEncoderCompletedCbGC.Free();
			m_OnMultipurposeEncoderCompletedCb = null;
		}
	} 

	private OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompletedEvent;

	public event OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderError {
		add	{
			if( OnMultipurposeEncoderErrorEvent == null ) {
				OnMultipurposeEncoderErrorEvent += value;
				if( m_OnMultipurposeEncoderErrorCb == null ) {
					m_OnMultipurposeEncoderErrorCb = new TOnMultipurposeEncoderErrorCb(OnMultipurposeEncoderErrorCb);
					m_OnMultipurposeEncoderErrorCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderErrorCb);
					GC.KeepAlive(m_OnMultipurposeEncoderErrorCbGC);
				}
				// Error notifications reach managed code only while this event has at least one
				// handler. With none, the setter is passed null.
				VideoGrabber._SetOnMultipurposeEncoderError.Invoke(m_VideoGrabber, m_OnMultipurposeEncoderErrorCb);
			}
			else
				OnMultipurposeEncoderErrorEvent += value;
		}
		remove	{
			OnMultipurposeEncoderErrorEvent -= value;
			if( OnMultipurposeEncoderErrorEvent != null )
				return;
			VideoGrabber._SetOnMultipurposeEncoderError.Invoke(m_VideoGrabber, null);
			if( m_OnMultipurposeEncoderErrorCbGC.IsAllocated )
				m_OnMultipurposeEncoderErrorCbGC.Free();
			m_OnMultipurposeEncoderErrorCb = null;
		}
	} 

	private OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderErrorEvent;

	public event OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgress {
		add	{
			if( OnMultipurposeEncoderProgressEvent == null ) {
				OnMultipurposeEncoderProgressEvent += value;
				if( m_OnMultipurposeEncoderProgressCb == null ) {
					m_OnMultipurposeEncoderProgressCb = new TOnMultipurposeEncoderProgressCb(OnMultipurposeEncoderProgressCb);
					m_OnMultipurposeEncoderProgressCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderProgressCb);
					GC.KeepAlive(m_OnMultipurposeEncoderProgressCbGC);
				}
				// The progress callback is registered on the first progress handler alone,
				// whatever the state of the completed and error events.
				VideoGrabber._SetOnMultipurposeEncoderProgress.Invoke(m_VideoGrabber, m_OnMultipurposeEncoderProgressCb);
			}
			else
				OnMultipurposeEncoderProgressEvent += value;
		}
		remove	{
			OnMultipurposeEncoderProgressEvent -= value;
			if( OnMultipurposeEncoderProgressEvent != null )
				return;
			VideoGrabber._SetOnMultipurposeEncoderProgress.Invoke(m_VideoGrabber, null);
			if( m_OnMultipurposeEncoderProgressCbGC.IsAllocated )
				m_OnMultipurposeEncoderProgressCbGC.Free();
			m_OnMultipurposeEncoderProgressCb = null;
		}
	} 

	private OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgressEvent;

	public event System.EventHandler OnNoVideoDevices {
		add	{
			// The event is typed as System.EventHandler, yet registration still goes through the
			// dedicated delegate type TOnNoVideoDevicesCb and setter.
			if( OnNoVideoDevicesEvent == null ) {
				OnNoVideoDevicesEvent += value;
				if( m_OnNoVideoDevicesCb == null ) {
					m_OnNoVideoDevicesCb = new TOnNoVideoDevicesCb(OnNoVideoDevicesCb);
					m_OnNoVideoDevicesCbGC = GCHandle.Alloc(m_OnNoVideoDevicesCb);
					GC.KeepAlive(m_OnNoVideoDevicesCbGC);
				}
				VideoGrabber._SetOnNoVideoDevices.Invoke(m_VideoGrabber, m_OnNoVideoDevicesCb);
			}
			else
				OnNoVideoDevicesEvent += value;
		}
		remove	{
			OnNoVideoDevicesEvent -= value;
			if( OnNoVideoDevicesEvent != null )
				return;
			VideoGrabber._SetOnNoVideoDevices.Invoke(m_VideoGrabber, null);
			if( m_OnNoVideoDevicesCbGC.IsAllocated )
				m_OnNoVideoDevicesCbGC.Free();
			m_OnNoVideoDevicesCb = null;
		}
	} 

	private System.EventHandler OnNoVideoDevicesEvent;

	public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData {
		add	{
			if( OnPlayerBufferingDataEvent == null ) {
				OnPlayerBufferingDataEvent += value;
				// When the list is empty and the field is already non-null, no delegate is built.
				// The existing callback is registered again by the call below.
				if( m_OnPlayerBufferingDataCb == null ) {
					m_OnPlayerBufferingDataCb = new TOnPlayerBufferingDataCb(OnPlayerBufferingDataCb);
					m_OnPlayerBufferingDataCbGC = GCHandle.Alloc(m_OnPlayerBufferingDataCb);
					GC.KeepAlive(m_OnPlayerBufferingDataCbGC);
				}
				VideoGrabber._SetOnPlayerBufferingData.Invoke(m_VideoGrabber, m_OnPlayerBufferingDataCb);
			}
			else
				OnPlayerBufferingDataEvent += value;
		}
		remove	{
			OnPlayerBufferingDataEvent -= value;
			if( OnPlayerBufferingDataEvent != null )
				return;
			VideoGrabber._SetOnPlayerBufferingData.Invoke(m_VideoGrabber, null);
			if( m_OnPlayerBufferingDataCbGC.IsAllocated )
				m_OnPlayerBufferingDataCbGC.Free();
			// Buffering notifications stop being forwarded once this remove finds the list empty.
			// Removing any non-last handler leaves the registration as it was.
			m_OnPlayerBufferingDataCb = null;
		}
	} 

	private OnPlayerBufferingDataEventHandler OnPlayerBufferingDataEvent;

	public event System.EventHandler OnPlayerEndOfPlaylist {
		add	{
			// OnPlayerEndOfPlaylist and OnPlayerEndOfStream are distinct events with distinct
			// setters. Each must be subscribed on its own to receive its notification.
			if( OnPlayerEndOfPlaylistEvent == null ) {
				OnPlayerEndOfPlaylistEvent += value;
				if( m_OnPlayerEndOfPlaylistCb == null ) {
					m_OnPlayerEndOfPlaylistCb = new TOnPlayerEndOfPlaylistCb(OnPlayerEndOfPlaylistCb);
					m_OnPlayerEndOfPlaylistCbGC = GCHandle.Alloc(m_OnPlayerEndOfPlaylistCb);
					GC.KeepAlive(m_OnPlayerEndOfPlaylistCbGC);
				}
				VideoGrabber._SetOnPlayerEndOfPlaylist.Invoke(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb);
			}
			else
				OnPlayerEndOfPlaylistEvent += value;
		}
		remove	{
			OnPlayerEndOfPlaylistEvent -= value;
			if( OnPlayerEndOfPlaylistEvent != null )
				return;
			VideoGrabber._SetOnPlayerEndOfPlaylist.Invoke(m_VideoGrabber, null);
			if( m_OnPlayerEndOfPlaylistCbGC.IsAllocated )
				m_OnPlayerEndOfPlaylistCbGC.Free();
			m_OnPlayerEndOfPlaylistCb = null;
		}
	} 

	private System.EventHandler OnPlayerEndOfPlaylistEvent;

	public event System.EventHandler OnPlayerEndOfStream {
		add	{
			if( OnPlayerEndOfStreamEvent == null ) {
				OnPlayerEndOfStreamEvent += value;
				if( m_OnPlayerEndOfStreamCb == null ) {
					m_OnPlayerEndOfStreamCb = new TOnPlayerEndOfStreamCb(OnPlayerEndOfStreamCb);
					m_OnPlayerEndOfStreamCbGC = GCHandle.Alloc(m_OnPlayerEndOfStreamCb);
					GC.KeepAlive(m_OnPlayerEndOfStreamCbGC);
				}
				VideoGrabber._SetOnPlayerEndOfStream.Invoke(m_VideoGrabber, m_OnPlayerEndOfStreamCb);
			}
			else
				OnPlayerEndOfStreamEvent += value;
		}
		remove	{
			OnPlayerEndOfStreamEvent -= value;
			if( OnPlayerEndOfStreamEvent != null )
				return;
			// The call order here matches every other remove: clear the native side, free the
			// handle, then drop the field.
			VideoGrabber._SetOnPlayerEndOfStream.Invoke(m_VideoGrabber, null);
			if( m_OnPlayerEndOfStreamCbGC.IsAllocated )
				m_OnPlayerEndOfStreamCbGC.Free();
			m_OnPlayerEndOfStreamCb = null;
		}
	} 

	private System.EventHandler OnPlayerEndOfStreamEvent;

	public event System.EventHandler OnPlayerOpened {
		add	{
			if( OnPlayerOpenedEvent == null ) {
				OnPlayerOpenedEvent += value;
				if( m_OnPlayerOpenedCb == null ) {
					m_OnPlayerOpenedCb = new TOnPlayerOpenedCb(OnPlayerOpenedCb);
					m_OnPlayerOpenedCbGC = GCHandle.Alloc(m_OnPlayerOpenedCb);
					GC.KeepAlive(m_OnPlayerOpenedCbGC);
				}
				// The callback is handed to the engine only after the GCHandle exists, so the
				// delegate is already kept alive when the engine first holds it.
				VideoGrabber._SetOnPlayerOpened.Invoke(m_VideoGrabber, m_OnPlayerOpenedCb);
			}
			else
				OnPlayerOpenedEvent += value;
		}
		remove	{
			OnPlayerOpenedEvent -= value;
			if( OnPlayerOpenedEvent != null )
				return;
			VideoGrabber._SetOnPlayerOpened.Invoke(m_VideoGrabber, null);
			if( m_OnPlayerOpenedCbGC.IsAllocated )
				m_OnPlayerOpenedCbGC.Free();
			m_OnPlayerOpenedCb = null;
		}
	} 

	private System.EventHandler OnPlayerOpenedEvent;

	public event OnPlayerStateChangedEventHandler OnPlayerStateChanged {
		add	{
			if( OnPlayerStateChangedEvent == null ) {
				OnPlayerStateChangedEvent += value;
				if( m_OnPlayerStateChangedCb == null ) {
					// A new TOnPlayerStateChangedCb is built only when the field is null. Adding,
					// removing and adding again produces a different delegate instance each time.
					m_OnPlayerStateChangedCb = new TOnPlayerStateChangedCb(OnPlayerStateChangedCb);
					m_OnPlayerStateChangedCbGC = GCHandle.Alloc(m_OnPlayerStateChangedCb);
					GC.KeepAlive(m_OnPlayerStateChangedCbGC);
				}
				VideoGrabber._SetOnPlayerStateChanged.Invoke(m_VideoGrabber, m_OnPlayerStateChangedCb);
			}
			else
				OnPlayerStateChangedEvent += value;
		}
		remove	{
			OnPlayerStateChangedEvent -= value;
			if( OnPlayerStateChangedEvent != null )
				return;
			VideoGrabber._SetOnPlayerStateChanged.Invoke(m_VideoGrabber, null);
			if( m_OnPlayerStateChangedCbGC.IsAllocated )
				m_OnPlayerStateChangedCbGC.Free();
			m_OnPlayerStateChangedCb = null;
		}
	} 

	private OnPlayerStateChangedEventHandler OnPlayerStateChangedEvent;

	public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition {
		add	{
			if( OnPlayerUpdateTrackbarPositionEvent == null ) {
				OnPlayerUpdateTrackbarPositionEvent += value;
				if( m_OnPlayerUpdateTrackbarPositionCb == null ) {
					m_OnPlayerUpdateTrackbarPositionCb = new TOnPlayerUpdateTrackbarPositionCb(OnPlayerUpdateTrackbarPositionCb);
					m_OnPlayerUpdateTrackbarPositionCbGC = GCHandle.Alloc(m_OnPlayerUpdateTrackbarPositionCb);
					GC.KeepAlive(m_OnPlayerUpdateTrackbarPositionCbGC);
				}
				// The trackbar position event registers through its own setter. Its callback field
				// and handle are independent of the other player events.
				VideoGrabber._SetOnPlayerUpdateTrackbarPosition.Invoke(m_VideoGrabber, m_OnPlayerUpdateTrackbarPositionCb);
			}
			else
				OnPlayerUpdateTrackbarPositionEvent += value;
		}
		remove	{
			OnPlayerUpdateTrackbarPositionEvent -= value;
			if( OnPlayerUpdateTrackbarPositionEvent != null )
				return;
			VideoGrabber._SetOnPlayerUpdateTrackbarPosition.Invoke(m_VideoGrabber, null);
			if( m_OnPlayerUpdateTrackbarPositionCbGC.IsAllocated )
				m_OnPlayerUpdateTrackbarPositionCbGC.Free();
			m_OnPlayerUpdateTrackbarPositionCb = null;
		}
	} 

	private OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPositionEvent;

	public event System.EventHandler OnPreviewStarted {
		add	{
			if( OnPreviewStartedEvent == null ) {
				OnPreviewStartedEvent += value;
				if( m_OnPreviewStartedCb == null ) {
					m_OnPreviewStartedCb = new TOnPreviewStartedCb(OnPreviewStartedCb);
					m_OnPreviewStartedCbGC = GCHandle.Alloc(m_OnPreviewStartedCb);
					GC.KeepAlive(m_OnPreviewStartedCbGC);
				}
				// Preview-start notifications are enabled on the native side from the moment the
				// first handler is added.
				VideoGrabber._SetOnPreviewStarted.Invoke(m_VideoGrabber, m_OnPreviewStartedCb);
			}
			else
				OnPreviewStartedEvent += value;
		}
		remove	{
			OnPreviewStartedEvent -= value;
			if( OnPreviewStartedEvent != null )
				return;
			VideoGrabber._SetOnPreviewStarted.Invoke(m_VideoGrabber, null);
			if( m_OnPreviewStartedCbGC.IsAllocated )
				m_OnPreviewStartedCbGC.Free();
			m_OnPreviewStartedCb = null;
		}
	} 

	/// <summary>
	/// Backing list for OnPreviewStarted, typed as System.EventHandler like the other events here
	/// that take no custom arguments.
	/// </summary>
	private System.EventHandler OnPreviewStartedEvent;

	/// <summary>
	/// Same pattern, for raw audio samples. The engine stops sending them once the last handler
	/// is removed.
	/// </summary>
	public event OnRawAudioSampleEventHandler OnRawAudioSample {
		add	{
			// Audio and video samples use separate events, OnRawAudioSample and OnRawVideoSample.
			// Adding a handler to one does not make the engine send the other.
			if( OnRawAudioSampleEvent == null ) {
				OnRawAudioSampleEvent += value;
				if( m_OnRawAudioSampleCb == null ) {
					m_OnRawAudioSampleCb = new TOnRawAudioSampleCb(OnRawAudioSampleCb);
					m_OnRawAudioSampleCbGC = GCHandle.Alloc(m_OnRawAudioSampleCb);
					GC.KeepAlive(m_OnRawAudioSampleCbGC);
				}
				VideoGrabber._SetOnRawAudioSample.Invoke(m_VideoGrabber, m_OnRawAudioSampleCb);
			}
			else
				OnRawAudioSampleEvent += value;
		}
		remove	{
			OnRawAudioSampleEvent -= value;
			if( OnRawAudioSampleEvent != null )
				return;
			VideoGrabber._SetOnRawAudioSample.Invoke(m_VideoGrabber, null);
			if( m_OnRawAudioSampleCbGC.IsAllocated )
				m_OnRawAudioSampleCbGC.Free();
			// Clearing this field and freeing the handle means a later audio subscriber triggers a
			// full new setup, including a fresh GCHandle.Alloc.
			m_OnRawAudioSampleCb = null;
		}
	} 

	private OnRawAudioSampleEventHandler OnRawAudioSampleEvent;

	public event OnRawVideoSampleEventHandler OnRawVideoSample {
		add	{
			if( OnRawVideoSampleEvent == null ) {
				OnRawVideoSampleEvent += value;
				if( m_OnRawVideoSampleCb == null ) {
					m_OnRawVideoSampleCb = new TOnRawVideoSampleCb(OnRawVideoSampleCb);
					m_OnRawVideoSampleCbGC = GCHandle.Alloc(m_OnRawVideoSampleCb);
					GC.KeepAlive(m_OnRawVideoSampleCbGC);
				}
				VideoGrabber._SetOnRawVideoSample.Invoke(m_VideoGrabber, m_OnRawVideoSampleCb);
			}
			else
				OnRawVideoSampleEvent += value;
		}
		remove	{
			OnRawVideoSampleEvent -= value;
			if( OnRawVideoSampleEvent != null )
				return;
			// The engine stops sending raw video samples to managed code once the last handler is
			// removed, because the setter receives null here.
			VideoGrabber._SetOnRawVideoSample.Invoke(m_VideoGrabber, null);
			if( m_OnRawVideoSampleCbGC.IsAllocated )
				m_OnRawVideoSampleCbGC.Free();
			m_OnRawVideoSampleCb = null;
		}
	} 

	private OnRawVideoSampleEventHandler OnRawVideoSampleEvent;

	public event OnRecordingCompletedEventHandler OnRecordingCompleted {
		add	{
			if( OnRecordingCompletedEvent == null ) {
				// Recording notifications (completed, paused, ready to start, started) each keep
				// their own list. Subscribing to completion alone does not register the start
				// callback.
				OnRecordingCompletedEvent += value;
				if( m_OnRecordingCompletedCb == null ) {
					m_OnRecordingCompletedCb = new TOnRecordingCompletedCb(OnRecordingCompletedCb);
					m_OnRecordingCompletedCbGC = GCHandle.Alloc(m_OnRecordingCompletedCb);
					GC.KeepAlive(m_OnRecordingCompletedCbGC);
				}
				VideoGrabber._SetOnRecordingCompleted.Invoke(m_VideoGrabber, m_OnRecordingCompletedCb);
			}
			else
				OnRecordingCompletedEvent += value;
		}
		remove	{
			OnRecordingCompletedEvent -= value;
			if( OnRecordingCompletedEvent != null )
				return;
			VideoGrabber._SetOnRecordingCompleted.Invoke(m_VideoGrabber, null);
			if( m_OnRecordingCompletedCbGC.IsAllocated )
				m_OnRecordingCompletedCbGC.Free();
			m_OnRecordingCompletedCb = null;
		}
	} 

	private OnRecordingCompletedEventHandler OnRecordingCompletedEvent;

	public event System.EventHandler OnRecordingPaused {
		add	{
			if( OnRecordingPausedEvent == null ) {
				OnRecordingPausedEvent += value;
				if( m_OnRecordingPausedCb == null ) {
					m_OnRecordingPausedCb = new TOnRecordingPausedCb(OnRecordingPausedCb);
					m_OnRecordingPausedCbGC = GCHandle.Alloc(m_OnRecordingPausedCb);
					GC.KeepAlive(m_OnRecordingPausedCbGC);
				}
				VideoGrabber._SetOnRecordingPaused.Invoke(m_VideoGrabber, m_OnRecordingPausedCb);
			}
			else
				OnRecordingPausedEvent += value;
		}
		remove	{
			OnRecordingPausedEvent -= value;
			if( OnRecordingPausedEvent != null )
				return;
			// This clears only the paused callback. Other recording events that still have
			// handlers stay registered.
			VideoGrabber._SetOnRecordingPaused.Invoke(m_VideoGrabber, null);
			if( m_OnRecordingPausedCbGC.IsAllocated )
				m_OnRecordingPausedCbGC.Free();
			m_OnRecordingPausedCb = null;
		}
	} 

	private System.EventHandler OnRecordingPausedEvent;

	public event System.EventHandler OnRecordingReadyToStart {
		add	{
			if( OnRecordingReadyToStartEvent == null ) {
				OnRecordingReadyToStartEvent += value;
				if( m_OnRecordingReadyToStartCb == null ) {
					m_OnRecordingReadyToStartCb = new TOnRecordingReadyToStartCb(OnRecordingReadyToStartCb);
					m_OnRecordingReadyToStartCbGC = GCHandle.Alloc(m_OnRecordingReadyToStartCb);
					GC.KeepAlive(m_OnRecordingReadyToStartCbGC);
				}
				// The ready-to-start callback is registered through the instance passed as
				// m_VideoGrabber, the same first argument every setter in this file receives.
				VideoGrabber._SetOnRecordingReadyToStart.Invoke(m_VideoGrabber, m_OnRecordingReadyToStartCb);
			}
			else
				OnRecordingReadyToStartEvent += value;
		}
		remove	{
			OnRecordingReadyToStartEvent -= value;
			if( OnRecordingReadyToStartEvent != null )
				return;
			VideoGrabber._SetOnRecordingReadyToStart.Invoke(m_VideoGrabber, null);
			if( m_OnRecordingReadyToStartCbGC.IsAllocated )
				m_OnRecordingReadyToStartCbGC.Free();
			m_OnRecordingReadyToStartCb = null;
		}
	} 

	private System.EventHandler OnRecordingReadyToStartEvent;

	public event OnRecordingStartedEventHandler OnRecordingStarted {
		add	{
			if( OnRecordingStartedEvent == null ) {
				OnRecordingStartedEvent += value;
				if( m_OnRecordingStartedCb == null ) {
					m_OnRecordingStartedCb = new TOnRecordingStartedCb(OnRecordingStartedCb);
					m_OnRecordingStartedCbGC = GCHandle.Alloc(m_OnRecordingStartedCb);
					GC.KeepAlive(m_OnRecordingStartedCbGC);
				}
				// Once this call returns, the engine holds TOnRecordingStartedCb until a remove
				// empties OnRecordingStartedEvent.
				VideoGrabber._SetOnRecordingStarted.Invoke(m_VideoGrabber, m_OnRecordingStartedCb);
			}
			else
				OnRecordingStartedEvent += value;
		}
		remove	{
			OnRecordingStartedEvent -= value;
			if( OnRecordingStartedEvent != null )
				return;
			VideoGrabber._SetOnRecordingStarted.Invoke(m_VideoGrabber, null);
			if( m_OnRecordingStartedCbGC.IsAllocated )
				m_OnRecordingStartedCbGC.Free();
			m_OnRecordingStartedCb = null;
		}
	} 

	private OnRecordingStartedEventHandler OnRecordingStartedEvent;

	/// <summary>
	/// Reencoding completion and progress are separate events. Each is registered on its own first
	/// add and cleared on its own last remove.
	/// </summary>
	public event OnReencodingCompletedEventHandler OnReencodingCompleted {
		add	{
			if( OnReencodingCompletedEvent == null ) {
				OnReencodingCompletedEvent += value;
				if( m_OnReencodingCompletedCb == null ) {
					m_OnReencodingCompletedCb = new TOnReencodingCompletedCb(OnReencodingCompletedCb);
					m_OnReencodingCompletedCbGC = GCHandle.Alloc(m_OnReencodingCompletedCb);
					GC.KeepAlive(m_OnReencodingCompletedCbGC);
				}
				VideoGrabber._SetOnReencodingCompleted.Invoke(m_VideoGrabber, m_OnReencodingCompletedCb);
			}
			else
				OnReencodingCompletedEvent += value;
		}
		remove	{
			OnReencodingCompletedEvent -= value;
			if( OnReencodingCompletedEvent != null )
				return;
			VideoGrabber._SetOnReencodingCompleted.Invoke(m_VideoGrabber, null);
			if( m_OnReencodingCompletedCbGC.IsAllocated )
				m_OnReencodingCompletedCbGC.Free();
			m_OnReencodingCompletedCb = null;
		}
	} 

	private OnReencodingCompletedEventHandler OnReencodingCompletedEvent;

	public event OnReencodingProgressEventHandler OnReencodingProgress {
		add	{
			if( OnReencodingProgressEvent == null ) {
				OnReencodingProgressEvent += value;
				if( m_OnReencodingProgressCb == null ) {
					m_OnReencodingProgressCb = new TOnReencodingProgressCb(OnReencodingProgressCb);
					m_OnReencodingProgressCbGC = GCHandle.Alloc(m_OnReencodingProgressCb);
					GC.KeepAlive(m_OnReencodingProgressCbGC);
				}
				// The progress callback is set on the native side only for the first progress
				// handler. Later handlers join through the else branch.
				VideoGrabber._SetOnReencodingProgress.Invoke(m_VideoGrabber, m_OnReencodingProgressCb);
			}
			else
				OnReencodingProgressEvent += value;
		}
		remove	{
			OnReencodingProgressEvent -= value;
			if( OnReencodingProgressEvent != null )
				return;
			VideoGrabber._SetOnReencodingProgress.Invoke(m_VideoGrabber, null);
			if( m_OnReencodingProgressCbGC.IsAllocated )
				m_OnReencodingProgressCbGC.Free();
			m_OnReencodingProgressCb = null;
		}
	} 

	/// <summary>
	/// Backing list for OnReencodingProgress. Like the other backing fields here it is private, so
	/// outside code can change it only through the add and remove accessors above.
	/// </summary>
	private OnReencodingProgressEventHandler OnReencodingProgressEvent;


}

}
