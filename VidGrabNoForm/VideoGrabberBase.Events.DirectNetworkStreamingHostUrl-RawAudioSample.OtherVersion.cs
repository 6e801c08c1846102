/*
 * Exposes engine callbacks as .NET events, one add/remove pair per event, all following the same
 * pattern. Each event keeps its subscribers in a backing delegate named after it with a trailing
 * underscore. It also has a wrapper delegate of a T-prefixed type bound to a matching Cb method,
 * and a GCHandle that holds that wrapper. The first subscriber builds the wrapper and handle if
 * none exist and passes the wrapper, with m_VideoGrabber, to the event's _SetOn call; later
 * subscribers only join the backing delegate. When the last subscriber leaves, the remove accessor
 * passes null to the same call, frees the handle and clears the wrapper, so the next subscription
 * starts afresh.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Security.Permissions;
using System.Windows.Interop;
namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {

        #region VideoGrabberEvents
        /// <summary>
        /// Only the first subscriber reaches the engine. Trace with handlers A and B: adding A
        /// finds OnDirectNetworkStreamingHostUrl_ null, builds the wrapper and registers it. Adding
        /// B takes the else branch and makes no engine call. Removing A leaves B, so the remove
        /// accessor returns early. Removing B empties the list and unregisters.
        /// </summary>
        public event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl
        {
            add
            {
                // Native registration happens only on the transition from no subscribers to a
                // subscriber. Otherwise a registration is already in place and only the handler
                // is added.
                if (OnDirectNetworkStreamingHostUrl_ == null)
                {
                    // The handler is added before the wrapper is built, so the backing delegate is
                    // already non-null when _SetOnDirectNetworkStreamingHostUrl runs below.
                    OnDirectNetworkStreamingHostUrl_ += value;
                    // An existing wrapper is reused rather than replaced, so no second handle is
                    // allocated for it. Because remove clears this field whenever the list
                    // empties, a new wrapper is normally built here.
                    if (m_OnDirectNetworkStreamingHostUrlCb == null)
                    {
                        m_OnDirectNetworkStreamingHostUrlCb = new TOnDirectNetworkStreamingHostUrlCb(OnDirectNetworkStreamingHostUrlCb);
                        // The handle keeps the wrapper delegate reachable while the engine holds
                        // the function pointer marshaled from it, since the garbage collector does
                        // not treat that pointer as a reference. The remove accessor frees it only
                        // after unregistering.
                        m_OnDirectNetworkStreamingHostUrlCbGC = GCHandle.Alloc(m_OnDirectNetworkStreamingHostUrlCb);

                        System.GC.KeepAlive(m_OnDirectNetworkStreamingHostUrlCbGC);
                    }

                    // The value of m_VideoGrabber at this moment is the one registered; the remove
                    // accessor reads the field again when it passes null.
                    _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, m_OnDirectNetworkStreamingHostUrlCb);
                }
                else
                    OnDirectNetworkStreamingHostUrl_ += value;
            }

            remove
            {
                // Once the last handler is removed, the engine is told to drop the callback before
                // the wrapper delegate changes.
                OnDirectNetworkStreamingHostUrl_ -= value;
                // Delegate subtraction removes only the last matching occurrence, so a handler
                // subscribed twice must be unsubscribed twice before this check lets
                // unregistration go ahead.
                if (OnDirectNetworkStreamingHostUrl_ != null)
                    return;
                // This also runs when remove is called on an event with no subscribers, because
                // subtracting from a null delegate leaves it null.
                _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null);
                // The handle is freed and the wrapper reference cleared, so the next add builds a
                // new wrapper and handle.
                if (m_OnDirectNetworkStreamingHostUrlCbGC.IsAllocated)
                    m_OnDirectNetworkStreamingHostUrlCbGC.Free();
                m_OnDirectNetworkStreamingHostUrlCb = null;
            }
        }
        /// <summary>
        /// Subscribers use System.EventHandler, while the engine sees only the TOnDiskFullCb
        /// wrapper bound to OnDiskFullCb; the wrapper's signature is fixed by that type, not by
        /// EventHandler.
        /// </summary>
        public event System.EventHandler OnDiskFull
        {
            add
            {
                // Adding a null handler leaves OnDiskFull_ null. The engine is then registered
                // with no subscriber, and the next add comes through this branch again, reusing
                // the wrapper and calling _SetOnDiskFull a second time.
                if (OnDiskFull_ == null)
                {
                    OnDiskFull_ += value;
                    if (m_OnDiskFullCb == null)
                    {
                        m_OnDiskFullCb = new TOnDiskFullCb(OnDiskFullCb);
                        m_OnDiskFullCbGC = GCHandle.Alloc(m_OnDiskFullCb);

                        System.GC.KeepAlive(m_OnDiskFullCbGC);
                    }

                    _SetOnDiskFull(m_VideoGrabber, m_OnDiskFullCb);
                }
                else
                    OnDiskFull_ += value;
            }
            remove
            {
                // The engine stops calling this callback once the handler list is empty.
                OnDiskFull_ -= value;
                if (OnDiskFull_ != null)
                    return;
                _SetOnDiskFull(m_VideoGrabber, null);
                // IsAllocated is false for a handle never allocated or already freed, so an
                // unsubscribe with no prior subscription skips Free.
                if (m_OnDiskFullCbGC.IsAllocated)
                    m_OnDiskFullCbGC.Free();
                m_OnDiskFullCb = null;
            }
        }
        /// <summary>
        /// The accessors keep three fields in step for this event: OnDVCommandCompleted_,
        /// m_OnDVCommandCompletedCb and m_OnDVCommandCompletedCbGC are set once a handler is added
        /// and cleared again after the last remove.
        /// </summary>
        public event OnDVCommandCompletedEventHandler OnDVCommandCompleted
        {
            add
            {
                if (OnDVCommandCompleted_ == null)
                {
                    OnDVCommandCompleted_ += value;
                    if (m_OnDVCommandCompletedCb == null)
                    {
                        m_OnDVCommandCompletedCb = new TOnDVCommandCompletedCb(OnDVCommandCompletedCb);
                        m_OnDVCommandCompletedCbGC = GCHandle.Alloc(m_OnDVCommandCompletedCb);

                        System.GC.KeepAlive(m_OnDVCommandCompletedCbGC);
                    }

                    // The handle is allocated before this call, so the wrapper is already held
                    // when the engine receives it.
                    _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb);
                }
                else
                    OnDVCommandCompleted_ += value;
            }

            remove
            {
                // Native unregistration comes once the last handler is removed; a DV completion
                // arriving during removal finds no handler.
                OnDVCommandCompleted_ -= value;
                if (OnDVCommandCompleted_ != null)
                    return;
                _SetOnDVCommandCompleted(m_VideoGrabber, null);
                if (m_OnDVCommandCompletedCbGC.IsAllocated)
                    m_OnDVCommandCompletedCbGC.Free();
                // Because the wrapper is dropped instead of kept, a freed handle is never paired
                // with a live wrapper; the next first subscription allocates both anew.
                m_OnDVCommandCompletedCb = null;
            }
        }
        /// <summary>
        /// Uses TOnDVDiscontinuityCb bound to OnDVDiscontinuityCb as its engine-facing wrapper, and
        /// _SetOnDVDiscontinuity to register and clear it.
        /// </summary>
        public event OnDVDiscontinuityEventHandler OnDVDiscontinuity
        {
            add
            {
                // The backing delegate decides whether to call the engine. The wrapper field only
                // decides whether a new wrapper and handle must be made.
                if (OnDVDiscontinuity_ == null)
                {
                    OnDVDiscontinuity_ += value;
                    if (m_OnDVDiscontinuityCb == null)
                    {
                        m_OnDVDiscontinuityCb = new TOnDVDiscontinuityCb(OnDVDiscontinuityCb);
                        m_OnDVDiscontinuityCbGC = GCHandle.Alloc(m_OnDVDiscontinuityCb);

                        System.GC.KeepAlive(m_OnDVDiscontinuityCbGC);
                    }

                    _SetOnDVDiscontinuity(m_VideoGrabber, m_OnDVDiscontinuityCb);
                }
                else
                    OnDVDiscontinuity_ += value;
            }

            remove
            {
                // The engine is told to drop the callback once the last handler is removed.
                OnDVDiscontinuity_ -= value;
                // Any remaining handler keeps both the engine registration and the handle in
                // place, so removing one of three handlers costs only the delegate subtraction.
                if (OnDVDiscontinuity_ != null)
                    return;
                _SetOnDVDiscontinuity(m_VideoGrabber, null);
                if (m_OnDVDiscontinuityCbGC.IsAllocated)
                    m_OnDVDiscontinuityCbGC.Free();
                m_OnDVDiscontinuityCb = null;
            }
        }
        /// <summary>
        /// The number of subscribers is never stored. It is implicit in the invocation list of
        /// OnEnumerateWindows_, and only the list's null and non-null states drive registration.
        /// </summary>
        public event OnEnumerateWindowsEventHandler OnEnumerateWindows
        {
            add
            {
                if (OnEnumerateWindows_ == null)
                {
                    OnEnumerateWindows_ += value;
                    if (m_OnEnumerateWindowsCb == null)
                    {
                        m_OnEnumerateWindowsCb = new TOnEnumerateWindowsCb(OnEnumerateWindowsCb);
                        m_OnEnumerateWindowsCbGC = GCHandle.Alloc(m_OnEnumerateWindowsCb);

                        System.GC.KeepAlive(m_OnEnumerateWindowsCbGC);
                    }

                    // Apart from the null passed in remove, this is the only place the engine
                    // registration for this event changes.
                    _SetOnEnumerateWindows(m_VideoGrabber, m_OnEnumerateWindowsCb);
                }
                else
                    OnEnumerateWindows_ += value;
            }

            remove
            {
                // The engine is unhooked once the handler list is empty, so enumeration stops
                // reporting.
                OnEnumerateWindows_ -= value;
                if (OnEnumerateWindows_ != null)
                    return;
                _SetOnEnumerateWindows(m_VideoGrabber, null);
                // Freeing comes after the engine has been given null, so the handle still holds
                // the wrapper while the engine is dropping it.
                if (m_OnEnumerateWindowsCbGC.IsAllocated)
                    m_OnEnumerateWindowsCbGC.Free();
                m_OnEnumerateWindowsCb = null;
            }
        }
        /// <summary>
        /// The engine never receives subscribers' delegates directly; it holds only
        /// m_OnFilterSelectedCb, while the handlers stay in OnFilterSelected_.
        /// </summary>
        public event OnFilterSelectedEventHandler OnFilterSelected
        {
            add
            {
                if (OnFilterSelected_ == null)
                {
                    OnFilterSelected_ += value;
                    // Example: subscribe, unsubscribe, subscribe again. The check finds null both
                    // times, so two wrappers and two handles are made in turn, and the first is
                    // freed before the second is allocated.
                    if (m_OnFilterSelectedCb == null)
                    {
                        m_OnFilterSelectedCb = new TOnFilterSelectedCb(OnFilterSelectedCb);
                        m_OnFilterSelectedCbGC = GCHandle.Alloc(m_OnFilterSelectedCb);

                        System.GC.KeepAlive(m_OnFilterSelectedCbGC);
                    }

                    _SetOnFilterSelected(m_VideoGrabber, m_OnFilterSelectedCb);
                }
                else
                    OnFilterSelected_ += value;
            }

            remove
            {
                // The native callback is cleared once the last managed handler is removed.
                OnFilterSelected_ -= value;
                if (OnFilterSelected_ != null)
                    return;
                _SetOnFilterSelected(m_VideoGrabber, null);
                if (m_OnFilterSelectedCbGC.IsAllocated)
                    m_OnFilterSelectedCbGC.Free();
                m_OnFilterSelectedCb = null;
            }
        }
        /// <summary>
        /// Trace for a single subscriber H: add sets OnFirstFrameReceived_ to H, then builds, holds
        /// and registers the wrapper. Remove sets the backing delegate to null, unregisters, frees
        /// the handle and clears the wrapper, returning all three fields to their unsubscribed
        /// state.
        /// </summary>
        public event System.EventHandler OnFirstFrameReceived
        {
            add
            {
                if (OnFirstFrameReceived_ == null)
                {
                    OnFirstFrameReceived_ += value;
                    if (m_OnFirstFrameReceivedCb == null)
                    {
                        m_OnFirstFrameReceivedCb = new TOnFirstFrameReceivedCb(OnFirstFrameReceivedCb);
                        m_OnFirstFrameReceivedCbGC = GCHandle.Alloc(m_OnFirstFrameReceivedCb);

                        System.GC.KeepAlive(m_OnFirstFrameReceivedCbGC);
                    }

                    _SetOnFirstFrameReceived(m_VideoGrabber, m_OnFirstFrameReceivedCb);
                }
                else
                    OnFirstFrameReceived_ += value;
            }

            remove
            {
                // The engine is unhooked once the handler list is empty.
                OnFirstFrameReceived_ -= value;
                if (OnFirstFrameReceived_ != null)
                    return;
                _SetOnFirstFrameReceived(m_VideoGrabber, null);
                if (m_OnFirstFrameReceivedCbGC.IsAllocated)
                    m_OnFirstFrameReceivedCbGC.Free();
                m_OnFirstFrameReceivedCb = null;
            }
        }
        /// <summary>
        /// Handlers for this event sit in OnFrameBitmap_; the engine sees only m_OnFrameBitmapCb,
        /// registered on the first subscription.
        /// </summary>
        public event OnFrameBitmapEventHandler OnFrameBitmap
        {
            add
            {
                if (OnFrameBitmap_ == null)
                {
                    OnFrameBitmap_ += value;
                    if (m_OnFrameBitmapCb == null)
                    {
                        m_OnFrameBitmapCb = new TOnFrameBitmapCb(OnFrameBitmapCb);
                        m_OnFrameBitmapCbGC = GCHandle.Alloc(m_OnFrameBitmapCb);

                        System.GC.KeepAlive(m_OnFrameBitmapCbGC);
                    }

                    _SetOnFrameBitmap(m_VideoGrabber, m_OnFrameBitmapCb);
                }
                else
                    OnFrameBitmap_ += value;
            }

            remove
            {
                // Removal undoes the add path in reverse: subtract the handler, stop while any
                // remain, then unregister from the engine, free the handle and drop the wrapper.
                OnFrameBitmap_ -= value;
                if (OnFrameBitmap_ != null)
                    return;
                // Unregistering comes before Free; freeing first would leave the wrapper
                // collectable while the engine might still hold its pointer.
                _SetOnFrameBitmap(m_VideoGrabber, null);
                if (m_OnFrameBitmapCbGC.IsAllocated)
                    m_OnFrameBitmapCbGC.Free();
                m_OnFrameBitmapCb = null;
            }
        }
        /// <summary>
        /// All handlers in OnFrameCaptureCompleted_ share a single engine-side wrapper,
        /// m_OnFrameCaptureCompletedCb, so adding more handlers never adds engine registrations.
        /// </summary>
        public event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted
        {
            add
            {
                if (OnFrameCaptureCompleted_ == null)
                {
                    OnFrameCaptureCompleted_ += value;
                    if (m_OnFrameCaptureCompletedCb == null)
                    {
                        m_OnFrameCaptureCompletedCb = new TOnFrameCaptureCompletedCb(OnFrameCaptureCompletedCb);
                        // There is one handle per wrapper; the remove accessor frees this same
                        // handle before it clears the wrapper field.
                        m_OnFrameCaptureCompletedCbGC = GCHandle.Alloc(m_OnFrameCaptureCompletedCb);

                        System.GC.KeepAlive(m_OnFrameCaptureCompletedCbGC);
                    }

                    _SetOnFrameCaptureCompleted(m_VideoGrabber, m_OnFrameCaptureCompletedCb);
                }
                else
                    OnFrameCaptureCompleted_ += value;
            }

            remove
            {
                // The native callback is removed after the last managed handler.
                OnFrameCaptureCompleted_ -= value;
                // Removing a handler that was never subscribed leaves the list unchanged; if
                // others remain, nothing else is touched.
                if (OnFrameCaptureCompleted_ != null)
                    return;
                _SetOnFrameCaptureCompleted(m_VideoGrabber, null);
                if (m_OnFrameCaptureCompletedCbGC.IsAllocated)
                    m_OnFrameCaptureCompletedCbGC.Free();
                m_OnFrameCaptureCompletedCb = null;
            }
        }
        /// <summary>
        /// Engine registration for this overlay event exists while OnFrameOverlayUsingDC_ is
        /// non-null. It also exists after a null handler has been added, as the add path registers
        /// in that case too.
        /// </summary>
        public event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC
        {
            add
            {
                if (OnFrameOverlayUsingDC_ == null)
                {
                    OnFrameOverlayUsingDC_ += value;
                    if (m_OnFrameOverlayUsingDCCb == null)
                    {
                        m_OnFrameOverlayUsingDCCb = new TOnFrameOverlayUsingDCCb(OnFrameOverlayUsingDCCb);
                        m_OnFrameOverlayUsingDCCbGC = GCHandle.Alloc(m_OnFrameOverlayUsingDCCb);

                        System.GC.KeepAlive(m_OnFrameOverlayUsingDCCbGC);
                    }

                    // Reached only on the null-to-non-null branch; a second subscriber skips it,
                    // so joining handlers never re-register the wrapper.
                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, m_OnFrameOverlayUsingDCCb);
                }
                else
                    OnFrameOverlayUsingDC_ += value;
            }

            remove
            {
                // The engine stops using this overlay callback once the last handler is detached.
                OnFrameOverlayUsingDC_ -= value;
                if (OnFrameOverlayUsingDC_ != null)
                    return;
                _SetOnFrameOverlayUsingDC(m_VideoGrabber, null);
                if (m_OnFrameOverlayUsingDCCbGC.IsAllocated)
                    m_OnFrameOverlayUsingDCCbGC.Free();
                m_OnFrameOverlayUsingDCCb = null;
            }
        }
        /// <summary>
        /// Has its own backing delegate, wrapper, handle and setter, separate from
        /// OnFrameOverlayUsingDC, so the two overlay events are registered and released
        /// independently.
        /// </summary>
        public event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB
        {
            add
            {
                if (OnFrameOverlayUsingDIB_ == null)
                {
                    OnFrameOverlayUsingDIB_ += value;
                    if (m_OnFrameOverlayUsingDIBCb == null)
                    {
                        m_OnFrameOverlayUsingDIBCb = new TOnFrameOverlayUsingDIBCb(OnFrameOverlayUsingDIBCb);
                        m_OnFrameOverlayUsingDIBCbGC = GCHandle.Alloc(m_OnFrameOverlayUsingDIBCb);

                        System.GC.KeepAlive(m_OnFrameOverlayUsingDIBCbGC);
                    }

                    _SetOnFrameOverlayUsingDIB(m_VideoGrabber, m_OnFrameOverlayUsingDIBCb);
                }
                else
                    OnFrameOverlayUsingDIB_ += value;
            }

            remove
            {
                // Native unregistration follows removal of the last handler.
                OnFrameOverlayUsingDIB_ -= value;
                if (OnFrameOverlayUsingDIB_ != null)
                    return;
                _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null);
                // The IsAllocated guard keeps Free from being called on a handle that was never
                // allocated.
                if (m_OnFrameOverlayUsingDIBCbGC.IsAllocated)
                    m_OnFrameOverlayUsingDIBCbGC.Free();
                m_OnFrameOverlayUsingDIBCb = null;
            }
        }
        /// <summary>
        /// Progress handlers gather in OnFrameProgress_; the TOnFrameProgressCb wrapper built on
        /// first subscription is the only delegate handed to _SetOnFrameProgress.
        /// </summary>
        public event OnFrameProgressEventHandler OnFrameProgress
        {
            add
            {
                if (OnFrameProgress_ == null)
                {
                    OnFrameProgress_ += value;
                    if (m_OnFrameProgressCb == null)
                    {
                        m_OnFrameProgressCb = new TOnFrameProgressCb(OnFrameProgressCb);
                        m_OnFrameProgressCbGC = GCHandle.Alloc(m_OnFrameProgressCb);

                        System.GC.KeepAlive(m_OnFrameProgressCbGC);
                    }

                    // Passes the wrapper field, not value, so the engine gets the shared wrapper
                    // whichever handler triggered registration.
                    _SetOnFrameProgress(m_VideoGrabber, m_OnFrameProgressCb);
                }
                else
                    OnFrameProgress_ += value;
            }

            remove
            {
                // The engine is unhooked once the last handler is removed; a progress report
                // arriving during removal finds none.
                OnFrameProgress_ -= value;
                if (OnFrameProgress_ != null)
                    return;
                _SetOnFrameProgress(m_VideoGrabber, null);
                if (m_OnFrameProgressCbGC.IsAllocated)
                    m_OnFrameProgressCbGC.Free();
                m_OnFrameProgressCb = null;
            }
        }
        /// <summary>
        /// Separate from OnFrameProgress in every field and setter; subscribing to one leaves the
        /// other unregistered with the engine.
        /// </summary>
        public event OnFrameProgress2EventHandler OnFrameProgress2
        {
            add
            {
                if (OnFrameProgress2_ == null)
                {
                    OnFrameProgress2_ += value;
                    if (m_OnFrameProgress2Cb == null)
                    {
                        m_OnFrameProgress2Cb = new TOnFrameProgress2Cb(OnFrameProgress2Cb);
                        m_OnFrameProgress2CbGC = GCHandle.Alloc(m_OnFrameProgress2Cb);

                        System.GC.KeepAlive(m_OnFrameProgress2CbGC);
                    }

                    _SetOnFrameProgress2(m_VideoGrabber, m_OnFrameProgress2Cb);
                }
                else
                    OnFrameProgress2_ += value;
            }

            remove
            {
                // Once OnFrameProgress2_ is empty, three things happen: the engine registration is
                // cleared with a null callback, the handle is freed if allocated, and the wrapper
                // field is reset for the next first subscription.
                OnFrameProgress2_ -= value;
                if (OnFrameProgress2_ != null)
                    return;
                _SetOnFrameProgress2(m_VideoGrabber, null);
                if (m_OnFrameProgress2CbGC.IsAllocated)
                    m_OnFrameProgress2CbGC.Free();
                m_OnFrameProgress2Cb = null;
            }
        }
        /// <summary>
        /// A System.EventHandler event whose engine side is TOnGraphBuiltCb bound to
        /// OnGraphBuiltCb; registration tracks only whether OnGraphBuilt_ is null.
        /// </summary>
        public event System.EventHandler OnGraphBuilt
        {
            add
            {
                if (OnGraphBuilt_ == null)
                {
                    OnGraphBuilt_ += value;
                    if (m_OnGraphBuiltCb == null)
                    {
                        m_OnGraphBuiltCb = new TOnGraphBuiltCb(OnGraphBuiltCb);
                        m_OnGraphBuiltCbGC = GCHandle.Alloc(m_OnGraphBuiltCb);

                        System.GC.KeepAlive(m_OnGraphBuiltCbGC);
                    }

                    // Example: with OnGraphBuilt_ already holding two handlers, a third add goes
                    // to the else branch and this call is not made.
                    _SetOnGraphBuilt(m_VideoGrabber, m_OnGraphBuiltCb);
                }
                else
                    OnGraphBuilt_ += value;
            }

            remove
            {
                // The native callback is cleared once the last handler is removed.
                OnGraphBuilt_ -= value;
                if (OnGraphBuilt_ != null)
                    return;
                _SetOnGraphBuilt(m_VideoGrabber, null);
                if (m_OnGraphBuiltCbGC.IsAllocated)
                    m_OnGraphBuiltCbGC.Free();
                // Leaving the wrapper set would make the next first add skip allocation and reuse
                // a wrapper whose handle is already freed, so this reset keeps wrapper and handle
                // paired.
                m_OnGraphBuiltCb = null;
            }
        }
        /// <summary>
        /// Handlers go through the same subscribe and unsubscribe transitions as the other events,
        /// keyed on whether OnInactive_ is null.
        /// </summary>
        public event System.EventHandler OnInactive
        {
            add
            {
                if (OnInactive_ == null)
                {
                    OnInactive_ += value;
                    if (m_OnInactiveCb == null)
                    {
                        m_OnInactiveCb = new TOnInactiveCb(OnInactiveCb);
                        m_OnInactiveCbGC = GCHandle.Alloc(m_OnInactiveCb);

                        System.GC.KeepAlive(m_OnInactiveCbGC);
                    }

                    // m_VideoGrabber is read at each first subscription, so re-subscribing after
                    // an unsubscribe registers against whatever value the field then holds.
                    _SetOnInactive(m_VideoGrabber, m_OnInactiveCb);
                }
                else
                    OnInactive_ += value;
            }
            remove
            {
                // The engine is unhooked once the handler list is empty.
                OnInactive_ -= value;
                if (OnInactive_ != null)
                    return;
                _SetOnInactive(m_VideoGrabber, null);
                if (m_OnInactiveCbGC.IsAllocated)
                    m_OnInactiveCbGC.Free();
                m_OnInactiveCb = null;
            }
        }
        /// <summary>
        /// OnLastCommandCompleted_ holds the subscribers; m_OnLastCommandCompletedCb and its handle
        /// are set by the first add and cleared by the removal that empties the list.
        /// </summary>
        public event System.EventHandler OnLastCommandCompleted
        {
            add
            {
                if (OnLastCommandCompleted_ == null)
                {
                    OnLastCommandCompleted_ += value;
                    if (m_OnLastCommandCompletedCb == null)
                    {
                        m_OnLastCommandCompletedCb = new TOnLastCommandCompletedCb(OnLastCommandCompletedCb);
                        m_OnLastCommandCompletedCbGC = GCHandle.Alloc(m_OnLastCommandCompletedCb);

                        System.GC.KeepAlive(m_OnLastCommandCompletedCbGC);
                    }

                    _SetOnLastCommandCompleted(m_VideoGrabber, m_OnLastCommandCompletedCb);
                }
                else
                    OnLastCommandCompleted_ += value;
            }

            remove
            {
                // Native unregistration follows the managed removal of the last handler.
                OnLastCommandCompleted_ -= value;
                if (OnLastCommandCompleted_ != null)
                    return;
                _SetOnLastCommandCompleted(m_VideoGrabber, null);
                // The handle is freed only if allocated, and the wrapper reference is dropped
                // after it. This order is the same in every remove accessor in this file.
                if (m_OnLastCommandCompletedCbGC.IsAllocated)
                    m_OnLastCommandCompletedCbGC.Free();
                m_OnLastCommandCompletedCb = null;
            }
        }
        /// <summary>
        /// Log handlers are collected in OnLog_; the TOnLogCb wrapper is registered from the first
        /// add until the remove that empties the list.
        /// </summary>
        public event OnLogEventHandler OnLog
        {
            add
            {
                if (OnLog_ == null)
                {
                    OnLog_ += value;
                    if (m_OnLogCb == null)
                    {
                        m_OnLogCb = new TOnLogCb(OnLogCb);
                        m_OnLogCbGC = GCHandle.Alloc(m_OnLogCb);

                        System.GC.KeepAlive(m_OnLogCbGC);
                    }

                    _SetOnLog(m_VideoGrabber, m_OnLogCb);
                }
                else
                    OnLog_ += value;
            }

            remove
            {
                // The engine stops logging to this callback once the last handler is removed.
                OnLog_ -= value;
                if (OnLog_ != null)
                    return;
                _SetOnLog(m_VideoGrabber, null);
                if (m_OnLogCbGC.IsAllocated)
                    m_OnLogCbGC.Free();
                m_OnLogCb = null;
            }
        }
        /// <summary>
        /// Example with the same handler M added twice: the first add registers and the second only
        /// appends. One remove leaves M once, so registration stays. The second remove empties
        /// OnMotionDetected_ and unregisters.
        /// </summary>
        public event OnMotionDetectedEventHandler OnMotionDetected
        {
            add
            {
                if (OnMotionDetected_ == null)
                {
                    OnMotionDetected_ += value;
                    if (m_OnMotionDetectedCb == null)
                    {
                        m_OnMotionDetectedCb = new TOnMotionDetectedCb(OnMotionDetectedCb);
                        m_OnMotionDetectedCbGC = GCHandle.Alloc(m_OnMotionDetectedCb);

                        System.GC.KeepAlive(m_OnMotionDetectedCbGC);
                    }

                    _SetOnMotionDetected(m_VideoGrabber, m_OnMotionDetectedCb);
                }
                else
                    OnMotionDetected_ += value;
            }

            remove
            {
                // The callback is cleared natively once the last handler is detached.
                OnMotionDetected_ -= value;
                if (OnMotionDetected_ != null)
                    return;
                _SetOnMotionDetected(m_VideoGrabber, null);
                if (m_OnMotionDetectedCbGC.IsAllocated)
                    m_OnMotionDetectedCbGC.Free();
                m_OnMotionDetectedCb = null;
            }
        }
        /// <summary>
        /// Independent of OnMotionDetected, with its own backing delegate, wrapper, handle and
        /// setter, so either motion event can be subscribed alone.
        /// </summary>
        public event OnMotionNotDetectedEventHandler OnMotionNotDetected
        {
            add
            {
                if (OnMotionNotDetected_ == null)
                {
                    OnMotionNotDetected_ += value;
                    if (m_OnMotionNotDetectedCb == null)
                    {
                        m_OnMotionNotDetectedCb = new TOnMotionNotDetectedCb(OnMotionNotDetectedCb);
                        m_OnMotionNotDetectedCbGC = GCHandle.Alloc(m_OnMotionNotDetectedCb);

                        System.GC.KeepAlive(m_OnMotionNotDetectedCbGC);
                    }

                    _SetOnMotionNotDetected(m_VideoGrabber, m_OnMotionNotDetectedCb);
                }
                else
                    OnMotionNotDetected_ += value;
            }

            remove
            {
                // Subtracting and then testing for null is how the last subscriber is detected; no
                // counter is kept.
                OnMotionNotDetected_ -= value;
                if (OnMotionNotDetected_ != null)
                    return;
                // Passing null tells the engine to stop using the wrapper before the handle below
                // is released.
                _SetOnMotionNotDetected(m_VideoGrabber, null);
                if (m_OnMotionNotDetectedCbGC.IsAllocated)
                    m_OnMotionNotDetectedCbGC.Free();
                m_OnMotionNotDetectedCb = null;
            }
        }
        /// <summary>
        /// Subscribers share one TOnMouseEnterCb wrapper, registered on the first add and cleared
        /// on the remove that empties OnMouseEnter_.
        /// </summary>
        public event OnMouseEnterEventHandler OnMouseEnter
        {
            add
            {
                if (OnMouseEnter_ == null)
                {
                    OnMouseEnter_ += value;
                    if (m_OnMouseEnterCb == null)
                    {
                        m_OnMouseEnterCb = new TOnMouseEnterCb(OnMouseEnterCb);
                        m_OnMouseEnterCbGC = GCHandle.Alloc(m_OnMouseEnterCb);

                        System.GC.KeepAlive(m_OnMouseEnterCbGC);
                    }

                    _SetOnMouseEnter(m_VideoGrabber, m_OnMouseEnterCb);
                }
                else
                    OnMouseEnter_ += value;
            }

            remove
            {
                // The engine is unhooked once the last handler is removed.
                OnMouseEnter_ -= value;
                if (OnMouseEnter_ != null)
                    return;
                _SetOnMouseEnter(m_VideoGrabber, null);
                if (m_OnMouseEnterCbGC.IsAllocated)
                    m_OnMouseEnterCbGC.Free();
                m_OnMouseEnterCb = null;
            }
        }
        /// <summary>
        /// Same lifecycle as OnMouseEnter but with separate fields, so entering and leaving
        /// handlers are registered independently.
        /// </summary>
        public event OnMouseLeaveEventHandler OnMouseLeave
        {
            add
            {
                if (OnMouseLeave_ == null)
                {
                    OnMouseLeave_ += value;
                    if (m_OnMouseLeaveCb == null)
                    {
                        m_OnMouseLeaveCb = new TOnMouseLeaveCb(OnMouseLeaveCb);
                        m_OnMouseLeaveCbGC = GCHandle.Alloc(m_OnMouseLeaveCb);

                        System.GC.KeepAlive(m_OnMouseLeaveCbGC);
                    }

                    _SetOnMouseLeave(m_VideoGrabber, m_OnMouseLeaveCb);
                }
                else
                    OnMouseLeave_ += value;
            }

            remove
            {
                // Native unregistration follows the managed removal of the last handler.
                OnMouseLeave_ -= value;
                if (OnMouseLeave_ != null)
                    return;
                _SetOnMouseLeave(m_VideoGrabber, null);
                if (m_OnMouseLeaveCbGC.IsAllocated)
                    m_OnMouseLeaveCbGC.Free();
                m_OnMouseLeaveCb = null;
            }
        }
        /// <summary>
        /// The wheel event follows the shared pattern; only the transitions of OnMouseWheel_
        /// between null and non-null reach the engine.
        /// </summary>
        public event OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                if (OnMouseWheel_ == null)
                {
                    OnMouseWheel_ += value;
                    if (m_OnMouseWheelCb == null)
                    {
                        m_OnMouseWheelCb = new TOnMouseWheelCb(OnMouseWheelCb);
                        m_OnMouseWheelCbGC = GCHandle.Alloc(m_OnMouseWheelCb);

                        System.GC.KeepAlive(m_OnMouseWheelCbGC);
                    }

                    _SetOnMouseWheel(m_VideoGrabber, m_OnMouseWheelCb);
                }
                else
                    OnMouseWheel_ += value;
            }

            remove
            {
                // The engine is unhooked once the handler list is empty.
                OnMouseWheel_ -= value;
                if (OnMouseWheel_ != null)
                    return;
                _SetOnMouseWheel(m_VideoGrabber, null);
                if (m_OnMouseWheelCbGC.IsAllocated)
                    m_OnMouseWheelCbGC.Free();
                m_OnMouseWheelCb = null;
            }
        }
        /// <summary>
        /// Encoder completion handlers live in OnMultipurposeEncoderCompleted_, while the engine
        /// holds just the TOnMultipurposeEncoderCompletedCb wrapper.
        /// </summary>
        public event OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompleted
        {
            add
            {
                if (OnMultipurposeEncoderCompleted_ == null)
                {
                    OnMultipurposeEncoderCompleted_ += value;
                    if (m_OnMultipurposeEncoderCompletedCb == null)
                    {
                        m_OnMultipurposeEncoderCompletedCb = new TOnMultipurposeEncoderCompletedCb(OnMultipurposeEncoderCompletedCb);
                        m_OnMultipurposeEncoderCompletedCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderCompletedCb);

                        System.GC.KeepAlive(m_OnMultipurposeEncoderCompletedCbGC);
                    }

                    _SetOnMultipurposeEncoderCompleted(m_VideoGrabber, m_OnMultipurposeEncoderCompletedCb);
                }
                else
                    OnMultipurposeEncoderCompleted_ += value;
            }

            remove
            {
                // After this subtraction, a non-null delegate means at least one handler remains
                // and the engine registration is left as is. A null delegate means the
                // registration, the handle and the wrapper are all released below.
                OnMultipurposeEncoderCompleted_ -= value;
                if (OnMultipurposeEncoderCompleted_ != null)
                    return;
                _SetOnMultipurposeEncoderCompleted(m_VideoGrabber, null);
                if (m_OnMultipurposeEncoderCompletedCbGC.IsAllocated)
                    m_OnMultipurposeEncoderCompletedCbGC.Free();
                m_OnMultipurposeEncoderCompletedCb = null;
            }
        }
        /// <summary>
        /// Kept apart from the completed and progress encoder events, each with its own wrapper and
        /// handle, so subscribing to errors alone registers only this callback.
        /// </summary>
        public event OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderError
        {
            add
            {
                if (OnMultipurposeEncoderError_ == null)
                {
                    OnMultipurposeEncoderError_ += value;
                    if (m_OnMultipurposeEncoderErrorCb == null)
                    {
                        m_OnMultipurposeEncoderErrorCb = new TOnMultipurposeEncoderErrorCb(OnMultipurposeEncoderErrorCb);
                        m_OnMultipurposeEncoderErrorCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderErrorCb);

                        System.GC.KeepAlive(m_OnMultipurposeEncoderErrorCbGC);
                    }

                    _SetOnMultipurposeEncoderError(m_VideoGrabber, m_OnMultipurposeEncoderErrorCb);
                }
                else
                    OnMultipurposeEncoderError_ += value;
            }

            remove
            {
                // The native error callback is cleared once the last handler is removed.
                OnMultipurposeEncoderError_ -= value;
                if (OnMultipurposeEncoderError_ != null)
                    return;
                _SetOnMultipurposeEncoderError(m_VideoGrabber, null);
                if (m_OnMultipurposeEncoderErrorCbGC.IsAllocated)
                    m_OnMultipurposeEncoderErrorCbGC.Free();
                m_OnMultipurposeEncoderErrorCb = null;
            }
        }
        /// <summary>
        /// Registration of this encoder event is driven only by OnMultipurposeEncoderProgress_ and
        /// does not depend on whether the other two encoder events are subscribed.
        /// </summary>
        public event OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgress
        {
            add
            {
                if (OnMultipurposeEncoderProgress_ == null)
                {
                    OnMultipurposeEncoderProgress_ += value;
                    if (m_OnMultipurposeEncoderProgressCb == null)
                    {
                        m_OnMultipurposeEncoderProgressCb = new TOnMultipurposeEncoderProgressCb(OnMultipurposeEncoderProgressCb);
                        m_OnMultipurposeEncoderProgressCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderProgressCb);

                        System.GC.KeepAlive(m_OnMultipurposeEncoderProgressCbGC);
                    }

                    _SetOnMultipurposeEncoderProgress(m_VideoGrabber, m_OnMultipurposeEncoderProgressCb);
                }
                else
                    OnMultipurposeEncoderProgress_ += value;
            }

            remove
            {
                // Removing the last progress handler unregisters the callback, frees its handle if
                // one was allocated and clears the wrapper so a later add rebuilds it.
                OnMultipurposeEncoderProgress_ -= value;
                if (OnMultipurposeEncoderProgress_ != null)
                    return;
                _SetOnMultipurposeEncoderProgress(m_VideoGrabber, null);
                if (m_OnMultipurposeEncoderProgressCbGC.IsAllocated)
                    m_OnMultipurposeEncoderProgressCbGC.Free();
                m_OnMultipurposeEncoderProgressCb = null;
            }
        }
        /// <summary>
        /// A System.EventHandler event; subscribers take the standard sender and EventArgs pair,
        /// while the engine is given TOnNoVideoDevicesCb bound to OnNoVideoDevicesCb.
        /// </summary>
        public event System.EventHandler OnNoVideoDevices
        {
            add
            {
                if (OnNoVideoDevices_ == null)
                {
                    OnNoVideoDevices_ += value;
                    if (m_OnNoVideoDevicesCb == null)
                    {
                        m_OnNoVideoDevicesCb = new TOnNoVideoDevicesCb(OnNoVideoDevicesCb);
                        m_OnNoVideoDevicesCbGC = GCHandle.Alloc(m_OnNoVideoDevicesCb);

                        System.GC.KeepAlive(m_OnNoVideoDevicesCbGC);
                    }

                    _SetOnNoVideoDevices(m_VideoGrabber, m_OnNoVideoDevicesCb);
                }
                else
                    OnNoVideoDevices_ += value;
            }

            remove
            {
                // The engine is unhooked once the last handler is removed.
                OnNoVideoDevices_ -= value;
                if (OnNoVideoDevices_ != null)
                    return;
                _SetOnNoVideoDevices(m_VideoGrabber, null);
                if (m_OnNoVideoDevicesCbGC.IsAllocated)
                    m_OnNoVideoDevicesCbGC.Free();
                m_OnNoVideoDevicesCb = null;
            }
        }
        /// <summary>
        /// Buffering handlers are held in OnPlayerBufferingData_; one wrapper serves them all,
        /// registered on the first add.
        /// </summary>
        public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            add
            {
                if (OnPlayerBufferingData_ == null)
                {
                    OnPlayerBufferingData_ += value;
                    if (m_OnPlayerBufferingDataCb == null)
                    {
                        m_OnPlayerBufferingDataCb = new TOnPlayerBufferingDataCb(OnPlayerBufferingDataCb);
                        m_OnPlayerBufferingDataCbGC = GCHandle.Alloc(m_OnPlayerBufferingDataCb);

                        System.GC.KeepAlive(m_OnPlayerBufferingDataCbGC);
                    }

                    _SetOnPlayerBufferingData(m_VideoGrabber, m_OnPlayerBufferingDataCb);
                }
                else
                    OnPlayerBufferingData_ += value;
            }

            remove
            {
                // The native callback is cleared after the last managed handler.
                OnPlayerBufferingData_ -= value;
                if (OnPlayerBufferingData_ != null)
                    return;
                _SetOnPlayerBufferingData(m_VideoGrabber, null);
                if (m_OnPlayerBufferingDataCbGC.IsAllocated)
                    m_OnPlayerBufferingDataCbGC.Free();
                m_OnPlayerBufferingDataCb = null;
            }
        }
        /// <summary>
        /// Registration for this callback is created with the first handler in
        /// OnPlayerEndOfPlaylist_ and torn down after the last one is removed.
        /// </summary>
        public event System.EventHandler OnPlayerEndOfPlaylist
        {
            add
            {
                if (OnPlayerEndOfPlaylist_ == null)
                {
                    OnPlayerEndOfPlaylist_ += value;
                    if (m_OnPlayerEndOfPlaylistCb == null)
                    {
                        m_OnPlayerEndOfPlaylistCb = new TOnPlayerEndOfPlaylistCb(OnPlayerEndOfPlaylistCb);
                        m_OnPlayerEndOfPlaylistCbGC = GCHandle.Alloc(m_OnPlayerEndOfPlaylistCb);

                        System.GC.KeepAlive(m_OnPlayerEndOfPlaylistCbGC);
                    }

                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb);
                }
                else
                    OnPlayerEndOfPlaylist_ += value;
            }

            remove
            {
                // The engine is unhooked once the handler list is empty.
                OnPlayerEndOfPlaylist_ -= value;
                if (OnPlayerEndOfPlaylist_ != null)
                    return;
                _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null);
                if (m_OnPlayerEndOfPlaylistCbGC.IsAllocated)
                    m_OnPlayerEndOfPlaylistCbGC.Free();
                m_OnPlayerEndOfPlaylistCb = null;
            }
        }
        /// <summary>
        /// Separate from OnPlayerEndOfPlaylist; each has its own wrapper and handle, so they are
        /// registered and released independently.
        /// </summary>
        public event System.EventHandler OnPlayerEndOfStream
        {
            add
            {
                if (OnPlayerEndOfStream_ == null)
                {
                    OnPlayerEndOfStream_ += value;
                    if (m_OnPlayerEndOfStreamCb == null)
                    {
                        m_OnPlayerEndOfStreamCb = new TOnPlayerEndOfStreamCb(OnPlayerEndOfStreamCb);
                        m_OnPlayerEndOfStreamCbGC = GCHandle.Alloc(m_OnPlayerEndOfStreamCb);

                        System.GC.KeepAlive(m_OnPlayerEndOfStreamCbGC);
                    }

                    _SetOnPlayerEndOfStream(m_VideoGrabber, m_OnPlayerEndOfStreamCb);
                }
                else
                    OnPlayerEndOfStream_ += value;
            }

            remove
            {
                // The backing delegate is tested after subtracting, so only the final removal
                // touches the engine, the handle and the wrapper field.
                OnPlayerEndOfStream_ -= value;
                if (OnPlayerEndOfStream_ != null)
                    return;
                _SetOnPlayerEndOfStream(m_VideoGrabber, null);
                if (m_OnPlayerEndOfStreamCbGC.IsAllocated)
                    m_OnPlayerEndOfStreamCbGC.Free();
                m_OnPlayerEndOfStreamCb = null;
            }
        }
        /// <summary>
        /// Subscribing registers TOnPlayerOpenedCb with the engine only when OnPlayerOpened_ was
        /// empty; otherwise the handler is just appended.
        /// </summary>
        public event System.EventHandler OnPlayerOpened
        {
            add
            {
                if (OnPlayerOpened_ == null)
                {
                    OnPlayerOpened_ += value;
                    if (m_OnPlayerOpenedCb == null)
                    {
                        m_OnPlayerOpenedCb = new TOnPlayerOpenedCb(OnPlayerOpenedCb);
                        m_OnPlayerOpenedCbGC = GCHandle.Alloc(m_OnPlayerOpenedCb);

                        System.GC.KeepAlive(m_OnPlayerOpenedCbGC);
                    }

                    _SetOnPlayerOpened(m_VideoGrabber, m_OnPlayerOpenedCb);
                }
                else
                    OnPlayerOpened_ += value;
            }

            remove
            {
                // Native unregistration follows the managed removal of the last handler.
                OnPlayerOpened_ -= value;
                if (OnPlayerOpened_ != null)
                    return;
                _SetOnPlayerOpened(m_VideoGrabber, null);
                if (m_OnPlayerOpenedCbGC.IsAllocated)
                    m_OnPlayerOpenedCbGC.Free();
                m_OnPlayerOpenedCb = null;
            }
        }
        /// <summary>
        /// State-change handlers collect in OnPlayerStateChanged_ with the
        /// OnPlayerStateChangedEventHandler signature, while the engine sees only the
        /// TOnPlayerStateChangedCb wrapper.
        /// </summary>
        public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            add
            {
                if (OnPlayerStateChanged_ == null)
                {
                    OnPlayerStateChanged_ += value;
                    if (m_OnPlayerStateChangedCb == null)
                    {
                        m_OnPlayerStateChangedCb = new TOnPlayerStateChangedCb(OnPlayerStateChangedCb);
                        m_OnPlayerStateChangedCbGC = GCHandle.Alloc(m_OnPlayerStateChangedCb);

                        System.GC.KeepAlive(m_OnPlayerStateChangedCbGC);
                    }

                    _SetOnPlayerStateChanged(m_VideoGrabber, m_OnPlayerStateChangedCb);
                }
                else
                    OnPlayerStateChanged_ += value;
            }

            remove
            {
                // The engine is unhooked once the last handler is removed.
                OnPlayerStateChanged_ -= value;
                if (OnPlayerStateChanged_ != null)
                    return;
                _SetOnPlayerStateChanged(m_VideoGrabber, null);
                if (m_OnPlayerStateChangedCbGC.IsAllocated)
                    m_OnPlayerStateChangedCbGC.Free();
                m_OnPlayerStateChangedCb = null;
            }
        }
        /// <summary>
        /// Trackbar position handlers share one wrapper, created and held on the first add and
        /// released after the last remove.
        /// </summary>
        public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            add
            {
                if (OnPlayerUpdateTrackbarPosition_ == null)
                {
                    OnPlayerUpdateTrackbarPosition_ += value;
                    if (m_OnPlayerUpdateTrackbarPositionCb == null)
                    {
                        m_OnPlayerUpdateTrackbarPositionCb = new TOnPlayerUpdateTrackbarPositionCb(OnPlayerUpdateTrackbarPositionCb);
                        m_OnPlayerUpdateTrackbarPositionCbGC = GCHandle.Alloc(m_OnPlayerUpdateTrackbarPositionCb);

                        System.GC.KeepAlive(m_OnPlayerUpdateTrackbarPositionCbGC);
                    }

                    _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, m_OnPlayerUpdateTrackbarPositionCb);
                }
                else
                    OnPlayerUpdateTrackbarPosition_ += value;
            }

            remove
            {
                // Subtraction comes first; returning while handlers remain keeps the single
                // registration in place for them.
                OnPlayerUpdateTrackbarPosition_ -= value;
                if (OnPlayerUpdateTrackbarPosition_ != null)
                    return;
                _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, null);
                if (m_OnPlayerUpdateTrackbarPositionCbGC.IsAllocated)
                    m_OnPlayerUpdateTrackbarPositionCbGC.Free();
                m_OnPlayerUpdateTrackbarPositionCb = null;
            }
        }
        /// <summary>
        /// Preview-start handlers use TOnPreviewStartedCb as the wrapper; re-subscribing after the
        /// list emptied allocates a new wrapper and handle.
        /// </summary>
        public event System.EventHandler OnPreviewStarted
        {
            add
            {
                if (OnPreviewStarted_ == null)
                {
                    OnPreviewStarted_ += value;
                    if (m_OnPreviewStartedCb == null)
                    {
                        m_OnPreviewStartedCb = new TOnPreviewStartedCb(OnPreviewStartedCb);
                        m_OnPreviewStartedCbGC = GCHandle.Alloc(m_OnPreviewStartedCb);

                        System.GC.KeepAlive(m_OnPreviewStartedCbGC);
                    }

                    _SetOnPreviewStarted(m_VideoGrabber, m_OnPreviewStartedCb);
                }
                else
                    OnPreviewStarted_ += value;
            }

            remove
            {
                // The native callback is cleared once the last handler is detached.
                OnPreviewStarted_ -= value;
                if (OnPreviewStarted_ != null)
                    return;
                _SetOnPreviewStarted(m_VideoGrabber, null);
                if (m_OnPreviewStartedCbGC.IsAllocated)
                    m_OnPreviewStartedCbGC.Free();
                m_OnPreviewStartedCb = null;
            }
        }
        /// <summary>
        /// The first subscriber registers TOnRawAudioSampleCb through _SetOnRawAudioSample, and
        /// later ones only extend OnRawAudioSample_.
        /// </summary>
        public event OnRawAudioSampleEventHandler OnRawAudioSample
        {
            add
            {
                if (OnRawAudioSample_ == null)
                {
                    OnRawAudioSample_ += value;
                    if (m_OnRawAudioSampleCb == null)
                    {
                        m_OnRawAudioSampleCb = new TOnRawAudioSampleCb(OnRawAudioSampleCb);
                        // The handle keeps this wrapper alive for as long as the engine may
                        // deliver samples to it; only the remove accessor frees it.
                        m_OnRawAudioSampleCbGC = GCHandle.Alloc(m_OnRawAudioSampleCb);

                        System.GC.KeepAlive(m_OnRawAudioSampleCbGC);
                    }

                    _SetOnRawAudioSample(m_VideoGrabber, m_OnRawAudioSampleCb);
                }
                else
                    OnRawAudioSample_ += value;
            }

            remove
            {
                // Once the last handler is removed, the engine stops delivering samples before the
                // wrapper is released.
                OnRawAudioSample_ -= value;
                if (OnRawAudioSample_ != null)
                    return;
                _SetOnRawAudioSample(m_VideoGrabber, null);
                if (m_OnRawAudioSampleCbGC.IsAllocated)
                    m_OnRawAudioSampleCbGC.Free();
                m_OnRawAudioSampleCb = null;
            }
        }
        #endregion VideoGrabberEvents

    }
}
