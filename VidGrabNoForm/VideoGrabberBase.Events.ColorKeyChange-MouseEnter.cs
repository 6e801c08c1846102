/*
 * Turns the video engine's notifications, from colour-key changes through mouse-enter, into .NET
 * events on the partial VideoGrabberBase class. Each event owns three pieces of state. The first
 * is a backing delegate that holds the caller's handlers, named after the event with a trailing
 * underscore. The second is a wrapper delegate of a T...Cb type built from a same-named ...Cb
 * method, and the third is a GCHandle for that wrapper. The first added handler builds the
 * wrapper, takes the handle and passes the wrapper with m_VideoGrabber to the event's _Set...
 * call; removing the last handler passes null to that call, frees the handle and drops the
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : System.Windows.DependencyObject, IDisposable
    {
        /// <summary>
        /// The native callback is registered only while the backing field OnColorKeyChange_ is
        /// null; while a handler is attached, later add calls only add to the event and leave the
        /// native registration unchanged. Every event below follows this same add and remove
        /// pattern.
        /// </summary>
        public event OnColorKeyChangeEventHandler OnColorKeyChange
        {
            add
            {
                // The null test decides whether the engine must be told anything: null means no
                // handler is attached yet, so this add is the one that registers. Example: with
                // handlers A and B attached, adding C finds a non-null list and takes the else
                // branch, and the engine keeps the wrapper it already holds.
                if (OnColorKeyChange_ == null)
                {
                    // The handler is stored before the engine receives the callback, so the
                    // backing delegate is already non-null by the time registration finishes.
                    // Adding a null value is a corner case: the list stays null but the code below
                    // still registers, so the next add comes through this branch again and
                    // registers the same wrapper a second time.
                    OnColorKeyChange_ += value;
                    // The wrapper delegate is only created when none is held, so repeated
                    // registrations reuse one instance until the last remove clears it.
                    if (m_OnColorKeyChangeCb == null)
                    {
                        // The engine is given this wrapper rather than any caller's handler, so
                        // callers can add and remove handlers without the engine ever seeing their
                        // delegates. The field keeps the one instance so that remove can
                        // unregister it and release it.
                        m_OnColorKeyChangeCb = new TOnColorKeyChangeCb(OnColorKeyChangeCb);
                        // GCHandle.Alloc with no type argument makes a normal handle, which keeps
                        // the wrapper reachable without pinning it. A delegate passed to unmanaged
                        // code as a function pointer has to stay alive while that code may call
                        // it, and this handle holds it until remove frees it.
                        m_OnColorKeyChangeCbGC = GCHandle.Alloc(m_OnColorKeyChangeCb);
                        GC.KeepAlive(m_OnColorKeyChangeCbGC);
                    }
                    // If this call throws, the handler stays in the list and the handle stays
                    // allocated, so the list is non-null. A later add then takes the else branch
                    // and does not retry registration; only a full remove followed by a new add
                    // tries again.
                    _SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb);
                }
                else
                    OnColorKeyChange_ += value;
            }
            // Delegate subtraction removes only the last matching occurrence. Example: a handler
            // added twice is invoked twice per notification; one remove leaves one copy, the list
            // stays non-null and the method returns before it reaches the engine.
            remove
            {
                // Once the last handler is removed, the native callback is cleared before the
                // delegate field, so the native side stops calling before the delegate loses its
                // reference from m_OnColorKeyChangeCb. Removing a handler that was never attached
                // changes nothing.
                OnColorKeyChange_ -= value;
                // While any handler is still attached, the engine must keep calling the wrapper,
                // so the wrapper and its handle are left as they are.
                if (OnColorKeyChange_ != null)
                    return;
                // Unregistering uses the same setter as registration, with null in place of the
                // wrapper. It comes before Free because the handle is what keeps the wrapper alive
                // while the engine still holds it.
                _SetOnColorKeyChange(m_VideoGrabber, null);
                // Because the handle is freed and this field cleared, the next add builds a new
                // delegate and allocates a new GCHandle for it.
                if (m_OnColorKeyChangeCbGC.IsAllocated)
                    m_OnColorKeyChangeCbGC.Free();
                // Nulling the field makes the inner null test in add true again, so the next first
                // add builds a fresh wrapper and a new handle. If the field were left set, the
                // next add would give the engine a wrapper whose handle had already been freed.
                m_OnColorKeyChangeCb = null;
            }
        }

        /// <summary>
        /// Follows the pattern of OnColorKeyChange. Its delegate lives in
        /// m_OnCopyPreallocDataCompletedCb while registered.
        /// </summary>
        public event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted
        {
            add
            {
                // Example trace: add A registers the wrapper, add B only extends the list, remove
                // A only shrinks it, and remove B unregisters and frees. The engine sees exactly
                // two setter calls.
                if (OnCopyPreallocDataCompleted_ == null)
                {
                    OnCopyPreallocDataCompleted_ += value;
                    // This inner test is false only when a wrapper survives an earlier add that
                    // left the list null, such as an add of null. The existing wrapper and its
                    // handle are then reused instead of allocating a second handle for the same
                    // delegate.
                    if (m_OnCopyPreallocDataCompletedCb == null)
                    {
                        m_OnCopyPreallocDataCompletedCb = new TOnCopyPreallocDataCompletedCb(OnCopyPreallocDataCompletedCb);
                        m_OnCopyPreallocDataCompletedCbGC = GCHandle.Alloc(m_OnCopyPreallocDataCompletedCb);
                        GC.KeepAlive(m_OnCopyPreallocDataCompletedCbGC);
                    }
                    _SetOnCopyPreallocDataCompleted(m_VideoGrabber, m_OnCopyPreallocDataCompletedCb);
                }
                else
                    OnCopyPreallocDataCompleted_ += value;
            }
            remove
            {
                // Unhooking before the handle is freed keeps the engine from calling into the
                // released delegate.
                OnCopyPreallocDataCompleted_ -= value;
                if (OnCopyPreallocDataCompleted_ != null)
                    return;
                // A remove that arrives when no handler is attached also reaches this call,
                // because subtracting from a null delegate leaves null. The engine is then given
                // null again, and the already cleared fields stay cleared.
                _SetOnCopyPreallocDataCompleted(m_VideoGrabber, null);
                // IsAllocated guards Free, which throws InvalidOperationException on a handle that
                // was never allocated or was already freed. Free is called on the field itself, so
                // afterwards the field reports not allocated and a repeated last remove skips this
                // step.
                if (m_OnCopyPreallocDataCompletedCbGC.IsAllocated)
                    m_OnCopyPreallocDataCompletedCbGC.Free();
                m_OnCopyPreallocDataCompletedCb = null;
            }
        }

        /// <summary>
        /// A second handler attached while one is present is added without registering again.
        /// </summary>
        public event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress
        {
            add
            {
                // Combining a multicast delegate adds all of its targets at once. When the list is
                // empty, that whole combination becomes the first registration, and one engine
                // call covers every target in it.
                if (OnCopyPreallocDataProgress_ == null)
                {
                    OnCopyPreallocDataProgress_ += value;
                    if (m_OnCopyPreallocDataProgressCb == null)
                    {
                        m_OnCopyPreallocDataProgressCb = new TOnCopyPreallocDataProgressCb(OnCopyPreallocDataProgressCb);
                        m_OnCopyPreallocDataProgressCbGC = GCHandle.Alloc(m_OnCopyPreallocDataProgressCb);
                        GC.KeepAlive(m_OnCopyPreallocDataProgressCbGC);
                    }
                    _SetOnCopyPreallocDataProgress(m_VideoGrabber, m_OnCopyPreallocDataProgressCb);
                }
                else
                    OnCopyPreallocDataProgress_ += value;
            }
            remove
            {
                // Removing the last handler clears the engine hook for progress reports before the
                // delegate is dropped.
                OnCopyPreallocDataProgress_ -= value;
                // Removing a handler that is not in the list while others remain leaves the list
                // unchanged and non-null, so this event stays registered. Only a list that becomes
                // empty leads to the unregister path.
                if (OnCopyPreallocDataProgress_ != null)
                    return;
                // If this unregister call throws, the list is already null while the handle and
                // the wrapper are still held. The next add then finds the wrapper non-null, reuses
                // it and registers it again without allocating a new handle.
                _SetOnCopyPreallocDataProgress(m_VideoGrabber, null);
                if (m_OnCopyPreallocDataProgressCbGC.IsAllocated)
                    m_OnCopyPreallocDataProgressCbGC.Free();
                m_OnCopyPreallocDataProgressCb = null;
            }
        }

        /// <summary>
        /// Uses OnCopyPreallocDataStarted_ as the handler list, m_OnCopyPreallocDataStartedCb as
        /// the wrapper the engine calls and m_OnCopyPreallocDataStartedCbGC as the handle. Add sets
        /// the wrapper and its handle together, and remove clears them together.
        /// </summary>
        public event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted
        {
            add
            {
                if (OnCopyPreallocDataStarted_ == null)
                {
                    OnCopyPreallocDataStarted_ += value;
                    if (m_OnCopyPreallocDataStartedCb == null)
                    {
                        m_OnCopyPreallocDataStartedCb = new TOnCopyPreallocDataStartedCb(OnCopyPreallocDataStartedCb);
                        m_OnCopyPreallocDataStartedCbGC = GCHandle.Alloc(m_OnCopyPreallocDataStartedCb);
                        GC.KeepAlive(m_OnCopyPreallocDataStartedCbGC);
                    }
                    _SetOnCopyPreallocDataStarted(m_VideoGrabber, m_OnCopyPreallocDataStartedCb);
                }
                else
                    OnCopyPreallocDataStarted_ += value;
            }
            remove
            {
                // Subtracting first lets the null test below see the list as it stands after this
                // removal. Testing before the subtraction would miss the removal of the last
                // handler.
                OnCopyPreallocDataStarted_ -= value;
                if (OnCopyPreallocDataStarted_ != null)
                    return;
                _SetOnCopyPreallocDataStarted(m_VideoGrabber, null);
                if (m_OnCopyPreallocDataStartedCbGC.IsAllocated)
                    m_OnCopyPreallocDataStartedCbGC.Free();
                // After this line the event is back in its starting state: an empty list, no
                // wrapper and no allocated handle.
                m_OnCopyPreallocDataStartedCb = null;
            }
        }

        /// <summary>
        /// Registration depends only on whether the list is null, not on how many handlers came and
        /// went. Two adds followed by two removes give exactly one register call and one unregister
        /// call.
        /// </summary>
        public event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted
        {
            add
            {
                if (OnCreatePreallocFileCompleted_ == null)
                {
                    OnCreatePreallocFileCompleted_ += value;
                    if (m_OnCreatePreallocFileCompletedCb == null)
                    {
                        m_OnCreatePreallocFileCompletedCb = new TOnCreatePreallocFileCompletedCb(OnCreatePreallocFileCompletedCb);
                        m_OnCreatePreallocFileCompletedCbGC = GCHandle.Alloc(m_OnCreatePreallocFileCompletedCb);
                        GC.KeepAlive(m_OnCreatePreallocFileCompletedCbGC);
                    }
                    _SetOnCreatePreallocFileCompleted(m_VideoGrabber, m_OnCreatePreallocFileCompletedCb);
                }
                else
                    OnCreatePreallocFileCompleted_ += value;
            }
            remove
            {
                // Only the removal of the last handler clears the engine hook.
                OnCreatePreallocFileCompleted_ -= value;
                if (OnCreatePreallocFileCompleted_ != null)
                    return;
                // Removing a multicast value that matches the whole list empties it in one step
                // and unregisters at once. Example: after adding A and then B, removing the
                // combination A plus B does this.
                _SetOnCreatePreallocFileCompleted(m_VideoGrabber, null);
                if (m_OnCreatePreallocFileCompletedCbGC.IsAllocated)
                    m_OnCreatePreallocFileCompletedCbGC.Free();
                m_OnCreatePreallocFileCompletedCb = null;
            }
        }

        /// <summary>
        /// Later adds do not register again while a handler is attached.
        /// </summary>
        public event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress
        {
            add
            {
                if (OnCreatePreallocFileProgress_ == null)
                {
                    OnCreatePreallocFileProgress_ += value;
                    if (m_OnCreatePreallocFileProgressCb == null)
                    {
                        // Each cycle of registering and unregistering takes a fresh handle. Three
                        // rounds of adding one handler and removing it build three wrapper
                        // instances and allocate and free three handles.
                        m_OnCreatePreallocFileProgressCb = new TOnCreatePreallocFileProgressCb(OnCreatePreallocFileProgressCb);
                        m_OnCreatePreallocFileProgressCbGC = GCHandle.Alloc(m_OnCreatePreallocFileProgressCb);
                        GC.KeepAlive(m_OnCreatePreallocFileProgressCbGC);
                    }
                    _SetOnCreatePreallocFileProgress(m_VideoGrabber, m_OnCreatePreallocFileProgressCb);
                }
                else
                    OnCreatePreallocFileProgress_ += value;
            }
            remove
            {
                OnCreatePreallocFileProgress_ -= value;
                // Combining and removing never change an existing delegate instance; each replaces
                // the field with a new delegate. The value tested here is therefore the list that
                // the subtraction has just stored.
                if (OnCreatePreallocFileProgress_ != null)
                    return;
                _SetOnCreatePreallocFileProgress(m_VideoGrabber, null);
                if (m_OnCreatePreallocFileProgressCbGC.IsAllocated)
                    m_OnCreatePreallocFileProgressCbGC.Free();
                m_OnCreatePreallocFileProgressCb = null;
            }
        }

        /// <summary>
        /// Follows the same three-field arrangement as the other events. The wrapper built from
        /// OnCreatePreallocFileStartedCb is what the engine calls, not the handlers in the list.
        /// </summary>
        public event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted
        {
            add
            {
                if (OnCreatePreallocFileStarted_ == null)
                {
                    OnCreatePreallocFileStarted_ += value;
                    if (m_OnCreatePreallocFileStartedCb == null)
                    {
                        m_OnCreatePreallocFileStartedCb = new TOnCreatePreallocFileStartedCb(OnCreatePreallocFileStartedCb);
                        m_OnCreatePreallocFileStartedCbGC = GCHandle.Alloc(m_OnCreatePreallocFileStartedCb);
                        GC.KeepAlive(m_OnCreatePreallocFileStartedCbGC);
                    }
                    _SetOnCreatePreallocFileStarted(m_VideoGrabber, m_OnCreatePreallocFileStartedCb);
                }
                else
                    OnCreatePreallocFileStarted_ += value;
            }
            remove
            {
                OnCreatePreallocFileStarted_ -= value;
                if (OnCreatePreallocFileStarted_ != null)
                    return;
                // Unregistering happens only in this branch. A caller that never removes its last
                // handler leaves the engine hook and the handle in place for as long as the list
                // stays non-null.
                _SetOnCreatePreallocFileStarted(m_VideoGrabber, null);
                if (m_OnCreatePreallocFileStartedCbGC.IsAllocated)
                    m_OnCreatePreallocFileStartedCbGC.Free();
                m_OnCreatePreallocFileStartedCb = null;
            }
        }

        /// <summary>
        /// Typed as the standard EventHandler, so each handler takes a sender and an EventArgs. The
        /// values passed to it come through OnDblClickCb, whose wrapper is what the engine calls.
        /// </summary>
        public event EventHandler OnDblClick
        {
            add
            {
                if (OnDblClick_ == null)
                {
                    // A method attached here and to another EventHandler event in this file is
                    // counted separately in each list. Each event keeps its own list, wrapper and
                    // handle.
                    OnDblClick_ += value;
                    if (m_OnDblClickCb == null)
                    {
                        m_OnDblClickCb = new TOnDblClickCb(OnDblClickCb);
                        m_OnDblClickCbGC = GCHandle.Alloc(m_OnDblClickCb);
                        GC.KeepAlive(m_OnDblClickCbGC);
                    }
                    _SetOnDblClick(m_VideoGrabber, m_OnDblClickCb);
                }
                else
                    OnDblClick_ += value;
            }
            remove
            {
                OnDblClick_ -= value;
                if (OnDblClick_ != null)
                    return;
                _SetOnDblClick(m_VideoGrabber, null);
                if (m_OnDblClickCbGC.IsAllocated)
                    m_OnDblClickCbGC.Free();
                m_OnDblClickCb = null;
            }
        }

        /// <summary>
        /// A second handler attached while one is present is added without registering again.
        /// </summary>
        public event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval
        {
            add
            {
                if (OnDeviceArrivalOrRemoval_ == null)
                {
                    OnDeviceArrivalOrRemoval_ += value;
                    if (m_OnDeviceArrivalOrRemovalCb == null)
                    {
                        m_OnDeviceArrivalOrRemovalCb = new TOnDeviceArrivalOrRemovalCb(OnDeviceArrivalOrRemovalCb);
                        m_OnDeviceArrivalOrRemovalCbGC = GCHandle.Alloc(m_OnDeviceArrivalOrRemovalCb);
                        GC.KeepAlive(m_OnDeviceArrivalOrRemovalCbGC);
                    }
                    // Every setter takes m_VideoGrabber as its first argument, so register and
                    // unregister both go to whatever that field holds at the time of the call.
                    _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, m_OnDeviceArrivalOrRemovalCb);
                }
                else
                    OnDeviceArrivalOrRemoval_ += value;
            }
            remove
            {
                OnDeviceArrivalOrRemoval_ -= value;
                if (OnDeviceArrivalOrRemoval_ != null)
                    return;
                _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, null);
                if (m_OnDeviceArrivalOrRemovalCbGC.IsAllocated)
                    m_OnDeviceArrivalOrRemovalCbGC.Free();
                // Clearing the wrapper last keeps the unregister and free steps above working on
                // the instance that was registered.
                m_OnDeviceArrivalOrRemovalCb = null;
            }
        }

        /// <summary>
        /// A handler that is also attached to OnDeviceReconnected is counted separately in each
        /// list. Removing it from one event leaves the other event's registration untouched.
        /// </summary>
        public event EventHandler OnDeviceLost
        {
            add
            {
                if (OnDeviceLost_ == null)
                {
                    OnDeviceLost_ += value;
                    if (m_OnDeviceLostCb == null)
                    {
                        m_OnDeviceLostCb = new TOnDeviceLostCb(OnDeviceLostCb);
                        m_OnDeviceLostCbGC = GCHandle.Alloc(m_OnDeviceLostCb);
                        GC.KeepAlive(m_OnDeviceLostCbGC);
                    }
                    _SetOnDeviceLost(m_VideoGrabber, m_OnDeviceLostCb);
                }
                else
                    OnDeviceLost_ += value;
            }
            remove
            {
                OnDeviceLost_ -= value;
                if (OnDeviceLost_ != null)
                    return;
                // The engine is told to stop calling before the wrapper's handle is released;
                // every remove in this file keeps that order.
                _SetOnDeviceLost(m_VideoGrabber, null);
                if (m_OnDeviceLostCbGC.IsAllocated)
                    m_OnDeviceLostCbGC.Free();
                m_OnDeviceLostCb = null;
            }
        }

        /// <summary>
        /// Same pattern; removing the last handler clears the engine hook.
        /// </summary>
        public event EventHandler OnDeviceReconnected
        {
            add
            {
                if (OnDeviceReconnected_ == null)
                {
                    OnDeviceReconnected_ += value;
                    if (m_OnDeviceReconnectedCb == null)
                    {
                        m_OnDeviceReconnectedCb = new TOnDeviceReconnectedCb(OnDeviceReconnectedCb);
                        m_OnDeviceReconnectedCbGC = GCHandle.Alloc(m_OnDeviceReconnectedCb);
                        GC.KeepAlive(m_OnDeviceReconnectedCbGC);
                    }
                    _SetOnDeviceReconnected(m_VideoGrabber, m_OnDeviceReconnectedCb);
                }
                else
                    OnDeviceReconnected_ += value;
            }
            remove
            {
                // Delegate equality compares the target and the method rather than the delegate
                // instance. A new delegate for the same method on the same object therefore
                // removes a matching entry from the list.
                OnDeviceReconnected_ -= value;
                if (OnDeviceReconnected_ != null)
                    return;
                _SetOnDeviceReconnected(m_VideoGrabber, null);
                if (m_OnDeviceReconnectedCbGC.IsAllocated)
                    m_OnDeviceReconnectedCbGC.Free();
                m_OnDeviceReconnectedCb = null;
            }
        }

        /// <summary>
        /// Paired by name with OnDeviceReconnected but kept apart: attaching here calls only
        /// _SetOnDeviceReconnecting, and each event's wrapper and handle are created and released
        /// on their own.
        /// </summary>
        public event EventHandler OnDeviceReconnecting
        {
            add
            {
                if (OnDeviceReconnecting_ == null)
                {
                    OnDeviceReconnecting_ += value;
                    if (m_OnDeviceReconnectingCb == null)
                    {
                        m_OnDeviceReconnectingCb = new TOnDeviceReconnectingCb(OnDeviceReconnectingCb);
                        m_OnDeviceReconnectingCbGC = GCHandle.Alloc(m_OnDeviceReconnectingCb);
                        GC.KeepAlive(m_OnDeviceReconnectingCbGC);
                    }
                    _SetOnDeviceReconnecting(m_VideoGrabber, m_OnDeviceReconnectingCb);
                }
                else
                    OnDeviceReconnecting_ += value;
            }
            remove
            {
                OnDeviceReconnecting_ -= value;
                if (OnDeviceReconnecting_ != null)
                    return;
                // Reached only when the reconnecting list has just become empty, or was empty
                // before this remove.
                _SetOnDeviceReconnecting(m_VideoGrabber, null);
                if (m_OnDeviceReconnectingCbGC.IsAllocated)
                    m_OnDeviceReconnectingCbGC.Free();
                m_OnDeviceReconnectingCb = null;
            }
        }

        /// <summary>
        /// The wrapper delegate is rebuilt on each add that follows the last remove.
        /// </summary>
        public event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl
        {
            // The wrapper is built from OnDirectNetworkStreamingHostUrlCb and registered through
            // _SetOnDirectNetworkStreamingHostUrl, the same pairing of method and setter as every
            // other event here.
            add
            {
                if (OnDirectNetworkStreamingHostUrl_ == null)
                {
                    OnDirectNetworkStreamingHostUrl_ += value;
                    if (m_OnDirectNetworkStreamingHostUrlCb == null)
                    {
                        m_OnDirectNetworkStreamingHostUrlCb = new TOnDirectNetworkStreamingHostUrlCb(OnDirectNetworkStreamingHostUrlCb);
                        m_OnDirectNetworkStreamingHostUrlCbGC = GCHandle.Alloc(m_OnDirectNetworkStreamingHostUrlCb);
                        GC.KeepAlive(m_OnDirectNetworkStreamingHostUrlCbGC);
                    }
                    _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, m_OnDirectNetworkStreamingHostUrlCb);
                }
                else
                    OnDirectNetworkStreamingHostUrl_ += value;
            }
            remove
            {
                OnDirectNetworkStreamingHostUrl_ -= value;
                if (OnDirectNetworkStreamingHostUrl_ != null)
                    return;
                // Unregistering here affects only this event's hook; the other events stay
                // registered with their own wrappers.
                _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null);
                if (m_OnDirectNetworkStreamingHostUrlCbGC.IsAllocated)
                    m_OnDirectNetworkStreamingHostUrlCbGC.Free();
                m_OnDirectNetworkStreamingHostUrlCb = null;
            }
        }

        /// <summary>
        /// As with the other EventHandler events, OnDiskFull_ is only the handler list. Whether the
        /// engine calls anything depends on the wrapper being registered, which happens on the
        /// first add.
        /// </summary>
        public event EventHandler OnDiskFull
        {
            add
            {
                if (OnDiskFull_ == null)
                {
                    OnDiskFull_ += value;
                    if (m_OnDiskFullCb == null)
                    {
                        m_OnDiskFullCb = new TOnDiskFullCb(OnDiskFullCb);
                        m_OnDiskFullCbGC = GCHandle.Alloc(m_OnDiskFullCb);
                        GC.KeepAlive(m_OnDiskFullCbGC);
                    }
                    _SetOnDiskFull(m_VideoGrabber, m_OnDiskFullCb);
                }
                else
                    OnDiskFull_ += value;
            }
            remove
            {
                // The engine stops calling before the delegate field is cleared.
                OnDiskFull_ -= value;
                if (OnDiskFull_ != null)
                    return;
                _SetOnDiskFull(m_VideoGrabber, null);
                if (m_OnDiskFullCbGC.IsAllocated)
                    m_OnDiskFullCbGC.Free();
                m_OnDiskFullCb = null;
            }
        }

        /// <summary>
        /// Later adds do not register again while a handler is attached.
        /// </summary>
        public event OnDVCommandCompletedEventHandler OnDVCommandCompleted
        {
            add
            {
                // Handlers sit in the list in the order they were added. Example: after adding A,
                // B and C, removing B leaves A then C, and no engine call is made.
                if (OnDVCommandCompleted_ == null)
                {
                    OnDVCommandCompleted_ += value;
                    if (m_OnDVCommandCompletedCb == null)
                    {
                        m_OnDVCommandCompletedCb = new TOnDVCommandCompletedCb(OnDVCommandCompletedCb);
                        m_OnDVCommandCompletedCbGC = GCHandle.Alloc(m_OnDVCommandCompletedCb);
                        GC.KeepAlive(m_OnDVCommandCompletedCbGC);
                    }
                    _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb);
                }
                else
                    OnDVCommandCompleted_ += value;
            }
            remove
            {
                OnDVCommandCompleted_ -= value;
                if (OnDVCommandCompleted_ != null)
                    return;
                _SetOnDVCommandCompleted(m_VideoGrabber, null);
                if (m_OnDVCommandCompletedCbGC.IsAllocated)
                    m_OnDVCommandCompletedCbGC.Free();
                m_OnDVCommandCompletedCb = null;
            }
        }

        /// <summary>
        /// OnDVDiscontinuity_, m_OnDVDiscontinuityCb and m_OnDVDiscontinuityCbGC together form this
        /// event's state. None of them is shared with the DV command event above.
        /// </summary>
        public event OnDVDiscontinuityEventHandler OnDVDiscontinuity
        {
            add
            {
                if (OnDVDiscontinuity_ == null)
                {
                    OnDVDiscontinuity_ += value;
                    if (m_OnDVDiscontinuityCb == null)
                    {
                        m_OnDVDiscontinuityCb = new TOnDVDiscontinuityCb(OnDVDiscontinuityCb);
                        m_OnDVDiscontinuityCbGC = GCHandle.Alloc(m_OnDVDiscontinuityCb);
                        GC.KeepAlive(m_OnDVDiscontinuityCbGC);
                    }
                    _SetOnDVDiscontinuity(m_VideoGrabber, m_OnDVDiscontinuityCb);
                }
                else
                    OnDVDiscontinuity_ += value;
            }
            remove
            {
                OnDVDiscontinuity_ -= value;
                if (OnDVDiscontinuity_ != null)
                    return;
                _SetOnDVDiscontinuity(m_VideoGrabber, null);
                if (m_OnDVDiscontinuityCbGC.IsAllocated)
                    m_OnDVDiscontinuityCbGC.Free();
                m_OnDVDiscontinuityCb = null;
            }
        }

        /// <summary>
        /// The wrapper from OnEnumerateWindowsCb stays registered only while at least one handler
        /// is listed.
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
                        GC.KeepAlive(m_OnEnumerateWindowsCbGC);
                    }
                    _SetOnEnumerateWindows(m_VideoGrabber, m_OnEnumerateWindowsCb);
                }
                else
                    OnEnumerateWindows_ += value;
            }
            remove
            {
                OnEnumerateWindows_ -= value;
                if (OnEnumerateWindows_ != null)
                    return;
                _SetOnEnumerateWindows(m_VideoGrabber, null);
                if (m_OnEnumerateWindowsCbGC.IsAllocated)
                    m_OnEnumerateWindowsCbGC.Free();
                m_OnEnumerateWindowsCb = null;
            }
        }

        /// <summary>
        /// Removing the last handler clears the engine hook.
        /// </summary>
        public event OnFilterSelectedEventHandler OnFilterSelected
        {
            add
            {
                if (OnFilterSelected_ == null)
                {
                    OnFilterSelected_ += value;
                    if (m_OnFilterSelectedCb == null)
                    {
                        m_OnFilterSelectedCb = new TOnFilterSelectedCb(OnFilterSelectedCb);
                        m_OnFilterSelectedCbGC = GCHandle.Alloc(m_OnFilterSelectedCb);
                        GC.KeepAlive(m_OnFilterSelectedCbGC);
                    }
                    _SetOnFilterSelected(m_VideoGrabber, m_OnFilterSelectedCb);
                }
                else
                    OnFilterSelected_ += value;
            }
            remove
            {
                // A handler added with += from outside the class reaches this accessor once per
                // -=. Each such call removes at most one occurrence.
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
        /// Attaching a handler here only sets up the engine hook. Nothing in this accessor replays
        /// a notification that came before the handler was added.
        /// </summary>
        public event EventHandler OnFirstFrameReceived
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
                        GC.KeepAlive(m_OnFirstFrameReceivedCbGC);
                    }
                    _SetOnFirstFrameReceived(m_VideoGrabber, m_OnFirstFrameReceivedCb);
                }
                else
                    OnFirstFrameReceived_ += value;
            }
            remove
            {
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
        /// A second handler attached while one is present is added without registering again.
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
                        GC.KeepAlive(m_OnFrameBitmapCbGC);
                    }
                    // The engine gets one wrapper however many frame handlers are attached, so
                    // adding handlers does not add engine registrations.
                    _SetOnFrameBitmap(m_VideoGrabber, m_OnFrameBitmapCb);
                }
                else
                    OnFrameBitmap_ += value;
            }
            remove
            {
                // The engine hook is cleared before the handle is freed, so no frame callback
                // reaches a delegate whose field is nulled just after.
                OnFrameBitmap_ -= value;
                if (OnFrameBitmap_ != null)
                    return;
                _SetOnFrameBitmap(m_VideoGrabber, null);
                if (m_OnFrameBitmapCbGC.IsAllocated)
                    m_OnFrameBitmapCbGC.Free();
                m_OnFrameBitmapCb = null;
            }
        }

        /// <summary>
        /// Same pattern as the other frame events.
        /// </summary>
        public event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted
        {
            // Uses its own wrapper type TOnFrameCaptureCompletedCb and its own setter. Registering
            // this event does not touch OnFrameBitmap's hook.
            add
            {
                if (OnFrameCaptureCompleted_ == null)
                {
                    OnFrameCaptureCompleted_ += value;
                    if (m_OnFrameCaptureCompletedCb == null)
                    {
                        m_OnFrameCaptureCompletedCb = new TOnFrameCaptureCompletedCb(OnFrameCaptureCompletedCb);
                        m_OnFrameCaptureCompletedCbGC = GCHandle.Alloc(m_OnFrameCaptureCompletedCb);
                        GC.KeepAlive(m_OnFrameCaptureCompletedCbGC);
                    }
                    _SetOnFrameCaptureCompleted(m_VideoGrabber, m_OnFrameCaptureCompletedCb);
                }
                else
                    OnFrameCaptureCompleted_ += value;
            }
            remove
            {
                OnFrameCaptureCompleted_ -= value;
                if (OnFrameCaptureCompleted_ != null)
                    return;
                _SetOnFrameCaptureCompleted(m_VideoGrabber, null);
                if (m_OnFrameCaptureCompletedCbGC.IsAllocated)
                    m_OnFrameCaptureCompletedCbGC.Free();
                m_OnFrameCaptureCompletedCb = null;
            }
        }

        /// <summary>
        /// Registered with the engine only on the first add; the wrapper delegate is rebuilt after
        /// the last remove.
        /// </summary>
        public event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC
        {
            add
            {
                // Example trace: add A registers, remove A unregisters and frees, and add A again
                // builds a new wrapper and a new handle before it registers.
                if (OnFrameOverlayUsingDC_ == null)
                {
                    OnFrameOverlayUsingDC_ += value;
                    if (m_OnFrameOverlayUsingDCCb == null)
                    {
                        m_OnFrameOverlayUsingDCCb = new TOnFrameOverlayUsingDCCb(OnFrameOverlayUsingDCCb);
                        m_OnFrameOverlayUsingDCCbGC = GCHandle.Alloc(m_OnFrameOverlayUsingDCCb);
                        GC.KeepAlive(m_OnFrameOverlayUsingDCCbGC);
                    }
                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, m_OnFrameOverlayUsingDCCb);
                }
                else
                    OnFrameOverlayUsingDC_ += value;
            }
            remove
            {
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
        /// Kept apart from OnFrameOverlayUsingDC: each has its own setter, wrapper and handle, so
        /// attaching to one never registers the other.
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
                        GC.KeepAlive(m_OnFrameOverlayUsingDIBCbGC);
                    }
                    _SetOnFrameOverlayUsingDIB(m_VideoGrabber, m_OnFrameOverlayUsingDIBCb);
                }
                else
                    OnFrameOverlayUsingDIB_ += value;
            }
            remove
            {
                OnFrameOverlayUsingDIB_ -= value;
                if (OnFrameOverlayUsingDIB_ != null)
                    return;
                _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null);
                if (m_OnFrameOverlayUsingDIBCbGC.IsAllocated)
                    m_OnFrameOverlayUsingDIBCbGC.Free();
                m_OnFrameOverlayUsingDIBCb = null;
            }
        }

        /// <summary>
        /// Later adds do not register again while a handler is attached.
        /// </summary>
        public event OnFrameProgressEventHandler OnFrameProgress
        {
            // An add made while the list is non-null never calls _SetOnFrameProgress, even if an
            // earlier registration of this wrapper failed.
            add
            {
                if (OnFrameProgress_ == null)
                {
                    OnFrameProgress_ += value;
                    if (m_OnFrameProgressCb == null)
                    {
                        m_OnFrameProgressCb = new TOnFrameProgressCb(OnFrameProgressCb);
                        m_OnFrameProgressCbGC = GCHandle.Alloc(m_OnFrameProgressCb);
                        GC.KeepAlive(m_OnFrameProgressCbGC);
                    }
                    _SetOnFrameProgress(m_VideoGrabber, m_OnFrameProgressCb);
                }
                else
                    OnFrameProgress_ += value;
            }
            remove
            {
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
        /// A separate event from OnFrameProgress, with its own wrapper type TOnFrameProgress2Cb and
        /// its own setter. Handlers on one list are never on the other.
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
                        GC.KeepAlive(m_OnFrameProgress2CbGC);
                    }
                    _SetOnFrameProgress2(m_VideoGrabber, m_OnFrameProgress2Cb);
                }
                else
                    OnFrameProgress2_ += value;
            }
            remove
            {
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
        /// Because this event has custom accessors, code in the class cannot invoke OnGraphBuilt
        /// itself. Raising it has to go through the backing delegate OnGraphBuilt_.
        /// </summary>
        public event EventHandler OnGraphBuilt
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
                        GC.KeepAlive(m_OnGraphBuiltCbGC);
                    }
                    _SetOnGraphBuilt(m_VideoGrabber, m_OnGraphBuiltCb);
                }
                else
                    OnGraphBuilt_ += value;
            }
            remove
            {
                OnGraphBuilt_ -= value;
                if (OnGraphBuilt_ != null)
                    return;
                _SetOnGraphBuilt(m_VideoGrabber, null);
                if (m_OnGraphBuiltCbGC.IsAllocated)
                    m_OnGraphBuiltCbGC.Free();
                m_OnGraphBuiltCb = null;
            }
        }

        /// <summary>
        /// Same pattern; removing the last handler clears the engine hook.
        /// </summary>
        public event EventHandler OnInactive
        {
            // The inactive hook stays with the engine from the first add until the list becomes
            // empty again.
            add
            {
                if (OnInactive_ == null)
                {
                    OnInactive_ += value;
                    if (m_OnInactiveCb == null)
                    {
                        m_OnInactiveCb = new TOnInactiveCb(OnInactiveCb);
                        m_OnInactiveCbGC = GCHandle.Alloc(m_OnInactiveCb);
                        GC.KeepAlive(m_OnInactiveCbGC);
                    }
                    _SetOnInactive(m_VideoGrabber, m_OnInactiveCb);
                }
                else
                    OnInactive_ += value;
            }
            remove
            {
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
        /// Same three fields and order of steps; OnLastCommandCompletedCb supplies the wrapper
        /// method.
        /// </summary>
        public event EventHandler OnLastCommandCompleted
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
                        GC.KeepAlive(m_OnLastCommandCompletedCbGC);
                    }
                    _SetOnLastCommandCompleted(m_VideoGrabber, m_OnLastCommandCompletedCb);
                }
                else
                    OnLastCommandCompleted_ += value;
            }
            remove
            {
                OnLastCommandCompleted_ -= value;
                if (OnLastCommandCompleted_ != null)
                    return;
                _SetOnLastCommandCompleted(m_VideoGrabber, null);
                if (m_OnLastCommandCompletedCbGC.IsAllocated)
                    m_OnLastCommandCompletedCbGC.Free();
                m_OnLastCommandCompletedCb = null;
            }
        }

        /// <summary>
        /// A second log handler attached while one is present is added without registering again.
        /// </summary>
        public event OnLogEventHandler OnLog
        {
            // The log wrapper is built from OnLogCb and registered once, whatever number of log
            // handlers are attached later.
            add
            {
                if (OnLog_ == null)
                {
                    OnLog_ += value;
                    if (m_OnLogCb == null)
                    {
                        m_OnLogCb = new TOnLogCb(OnLogCb);
                        m_OnLogCbGC = GCHandle.Alloc(m_OnLogCb);
                        GC.KeepAlive(m_OnLogCbGC);
                    }
                    _SetOnLog(m_VideoGrabber, m_OnLogCb);
                }
                else
                    OnLog_ += value;
            }
            remove
            {
                // The engine hook is cleared before the delegate is released, so no log callback
                // reaches it.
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
        /// Registration happens on the first add, and a remove that leaves at least one motion
        /// handler returns before reaching the engine.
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
                        GC.KeepAlive(m_OnMotionDetectedCbGC);
                    }
                    _SetOnMotionDetected(m_VideoGrabber, m_OnMotionDetectedCb);
                }
                else
                    OnMotionDetected_ += value;
            }
            remove
            {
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
        /// Paired with OnMotionDetected by name only: the two lists, wrappers and handles are
        /// independent. A caller watching both must add and remove on each.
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
                        GC.KeepAlive(m_OnMotionNotDetectedCbGC);
                    }
                    _SetOnMotionNotDetected(m_VideoGrabber, m_OnMotionNotDetectedCb);
                }
                else
                    OnMotionNotDetected_ += value;
            }
            remove
            {
                OnMotionNotDetected_ -= value;
                if (OnMotionNotDetected_ != null)
                    return;
                _SetOnMotionNotDetected(m_VideoGrabber, null);
                if (m_OnMotionNotDetectedCbGC.IsAllocated)
                    m_OnMotionNotDetectedCbGC.Free();
                m_OnMotionNotDetectedCb = null;
            }
        }

        /// <summary>
        /// Same pattern; removing the last handler clears the engine hook and the wrapper delegate.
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
                        GC.KeepAlive(m_OnMouseEnterCbGC);
                    }
                    // This is the only place in this event where the wrapper reaches the engine,
                    // and it runs only in the first-handler branch.
                    _SetOnMouseEnter(m_VideoGrabber, m_OnMouseEnterCb);
                }
                else
                    OnMouseEnter_ += value;
            }
            remove
            {
                OnMouseEnter_ -= value;
                if (OnMouseEnter_ != null)
                    return;
                _SetOnMouseEnter(m_VideoGrabber, null);
                if (m_OnMouseEnterCbGC.IsAllocated)
                    m_OnMouseEnterCbGC.Free();
                // As after every remove in this file, the event is left with no wrapper and a
                // freed handle, ready for a fresh first add.
                m_OnMouseEnterCb = null;
            }
        }
    }

}
