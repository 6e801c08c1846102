/*
 * Exposes notifications from the native video engine as managed events on VideoGrabberBase, each
 * backed by its own private multicast event field. An event's add accessor stores the handler and,
 * only when it is the first one, builds a delegate over the matching Cb method, roots it with a
 * GCHandle and hands it to a _SetOnXxx call together with m_VideoGrabber. The remove accessor
 * drops the handler and, once none remain, passes null to the same call, frees the handle and
 * clears the delegate field, so the next add repeats the whole setup. The events share no state
 * with each other apart from m_VideoGrabber.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {
        /// <summary>
        /// These private events are backing declarations. Each public event below stores its
        /// handlers in its own OnXxx_ backing event, and the matching Cb method forwards native
        /// notifications to it.
        /// </summary>
        private event OnPlayerBufferingDataEventHandler OnPlayerBufferingData_;
        /// <summary>
        /// Backing events typed as plain EventHandler pass only a sender and EventArgs, while the
        /// others use their own named delegate types.
        /// </summary>
        private event EventHandler OnPlayerEndOfPlaylist_;
        private event EventHandler OnPlayerEndOfStream_;
        private event EventHandler OnPlayerOpened_;
        private event OnPlayerStateChangedEventHandler OnPlayerStateChanged_;
        private event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition_;
        private event EventHandler OnPreviewStarted_;
        private event OnRawAudioSampleEventHandler OnRawAudioSample_;
        private event OnRawVideoSampleEventHandler OnRawVideoSample_;
        private event OnRecordingCompletedEventHandler OnRecordingCompleted_;
        private event EventHandler OnRecordingPaused_;
        private event EventHandler OnRecordingReadyToStart_;
        private event OnRecordingStartedEventHandler OnRecordingStarted_;
        private event OnReencodingCompletedEventHandler OnReencodingCompleted_;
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
        /// Each public event below uses the same pattern. Adding the first handler registers a
        /// pinned native callback with the engine. Removing the last one unregisters the callback,
        /// frees its handle and forgets the delegate.
        /// </summary>
        public event System.EventHandler OnAudioDeviceSelected
        {
            add
            {
                // The native callback is registered once, for the first subscriber. While a
                // handler is already attached, further add calls only combine with it, so every
                // managed handler is raised.
                if (OnAudioDeviceSelected_ == null)
                {
                    // The handler is stored before the engine gets the callback, so a notification
                    // arriving right after registration already finds a non-null backing event to
                    // forward to.
                    OnAudioDeviceSelected_ += value;
                    // The managed-to-native delegate is created lazily and reused. Clearing it in
                    // the last remove makes the next subscription build and pin a new delegate before
                    // handing it to the engine.
                    if (m_OnAudioDeviceSelectedCb == null)
                    {
                        // Assigning the method group creates a delegate bound to this instance;
                        // keeping it in a field lets remove later free exactly the handle that
                        // roots it.
                        m_OnAudioDeviceSelectedCb = OnAudioDeviceSelectedCb;
                        // GCHandle.Alloc with the default Normal type keeps the delegate
                        // reachable, so the garbage collector cannot reclaim it while the engine
                        // holds only an unmanaged function pointer, which the runtime does not
                        // count as a reference.
                        m_OnAudioDeviceSelectedCbGC = GCHandle.Alloc(m_OnAudioDeviceSelectedCb);
                        GC.KeepAlive(m_OnAudioDeviceSelectedCbGC);
                    }
                    // Registration is per instance and per notification: m_VideoGrabber selects
                    // the engine object, and no other event's callback is touched here.
                    _SetOnAudioDeviceSelected(m_VideoGrabber, m_OnAudioDeviceSelectedCb);
                }
                else
                    OnAudioDeviceSelected_ += value;
            }
            // Unsubscribing the last handler detaches the engine before the delegate is dropped,
            // so no native event can reach it. Removing a value that was never added, or one of
            // several handlers, leaves the others connected.
            remove
            {
                // Delegate subtraction removes the last matching occurrence, so a handler added
                // twice is invoked twice and, after one remove, stays attached once and the method
                // returns at the next check.
                OnAudioDeviceSelected_ -= value;
                // Worked trace: with handlers A and B attached, removing A leaves B and the method
                // returns here; removing B empties the backing event and the code below runs.
                if (OnAudioDeviceSelected_ != null)
                    return;
                // Calling remove with nothing attached also gets here, since the backing event
                // stays null; the engine is detached again and the IsAllocated check below skips
                // Free on a handle that is not allocated.
                _SetOnAudioDeviceSelected(m_VideoGrabber, null);
                // The GCHandle allocated in add is freed and the field cleared.
                if (m_OnAudioDeviceSelectedCbGC.IsAllocated)
                    m_OnAudioDeviceSelectedCbGC.Free();
                m_OnAudioDeviceSelectedCb = null;
            }
        }

        /// <summary>
        /// The engine is given an audio peak callback only while at least one handler is attached
        /// to this event.
        /// </summary>
        public event OnAudioPeakEventHandler OnAudioPeak
        {
            add
            {
                // Registration is decided by the backing event, not the delegate field: on the
                // first add both are null, and any later add goes to the else branch without
                // calling the engine.
                if (OnAudioPeak_ == null)
                {
                    OnAudioPeak_ += value;
                    // Worked trace: add A creates the delegate and handle and registers; add B
                    // only combines; removing B then A frees everything, and a later add finds
                    // this field null again and builds fresh ones.
                    if (m_OnAudioPeakCb == null)
                    {
                        m_OnAudioPeakCb = OnAudioPeakCb;
                        m_OnAudioPeakCbGC = GCHandle.Alloc(m_OnAudioPeakCb);
                        GC.KeepAlive(m_OnAudioPeakCbGC);
                    }
                    _SetOnAudioPeak(m_VideoGrabber, m_OnAudioPeakCb);
                }
                else
                    OnAudioPeak_ += value;
            }
            remove
            {
                // Same order as the other events: once no handler is left, the engine is detached
                // before the delegate is released.
                OnAudioPeak_ -= value;
                if (OnAudioPeak_ != null)
                    return;
                _SetOnAudioPeak(m_VideoGrabber, null);
                // IsAllocated is false for a handle that was freed or never allocated, so repeated
                // removes with no handler left do not call Free again, which would throw
                // InvalidOperationException.
                if (m_OnAudioPeakCbGC.IsAllocated)
                    m_OnAudioPeakCbGC.Free();
                m_OnAudioPeakCb = null;
            }
        }

        public event OnAuthenticationNeededEventHandler OnAuthenticationNeeded
        {
            add
            {
                if (OnAuthenticationNeeded_ == null)
                {
                    // A null value still takes this path while nothing is attached: combining null
                    // leaves the backing event null, yet the callback is registered and the handle
                    // allocated, and the next add finds the backing event still empty and
                    // registers again.
                    OnAuthenticationNeeded_ += value;
                    if (m_OnAuthenticationNeededCb == null)
                    {
                        m_OnAuthenticationNeededCb = OnAuthenticationNeededCb;
                        m_OnAuthenticationNeededCbGC = GCHandle.Alloc(m_OnAuthenticationNeededCb);
                        GC.KeepAlive(m_OnAuthenticationNeededCbGC);
                    }
                    // This runs every time the backing event goes from empty to non-empty, so the
                    // engine is given the callback again after each full unsubscribe.
                    _SetOnAuthenticationNeeded(m_VideoGrabber, m_OnAuthenticationNeededCb);
                }
                else
                    OnAuthenticationNeeded_ += value;
            }
            remove
            {
                OnAuthenticationNeeded_ -= value;
                if (OnAuthenticationNeeded_ != null)
                    return;
                // Passing null to the engine comes before freeing the handle; in the reverse order
                // the engine could still hold a pointer into a delegate that is no longer rooted.
                _SetOnAuthenticationNeeded(m_VideoGrabber, null);
                if (m_OnAuthenticationNeededCbGC.IsAllocated)
                    m_OnAuthenticationNeededCbGC.Free();
                m_OnAuthenticationNeededCb = null;
            }
        }

        public event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated
        {
            add
            {
                if (OnAVIDurationUpdated_ == null)
                {
                    OnAVIDurationUpdated_ += value;
                    if (m_OnAVIDurationUpdatedCb == null)
                    {
                        // A new delegate object is created for each registration cycle, because
                        // the previous one was dropped in the last remove.
                        m_OnAVIDurationUpdatedCb = OnAVIDurationUpdatedCb;
                        m_OnAVIDurationUpdatedCbGC = GCHandle.Alloc(m_OnAVIDurationUpdatedCb);
                        GC.KeepAlive(m_OnAVIDurationUpdatedCbGC);
                    }
                    _SetOnAVIDurationUpdated(m_VideoGrabber, m_OnAVIDurationUpdatedCb);
                }
                else
                    OnAVIDurationUpdated_ += value;
            }
            remove
            {
                OnAVIDurationUpdated_ -= value;
                if (OnAVIDurationUpdated_ != null)
                    return;
                _SetOnAVIDurationUpdated(m_VideoGrabber, null);
                if (m_OnAVIDurationUpdatedCbGC.IsAllocated)
                    m_OnAVIDurationUpdatedCbGC.Free();
                // Nulling the field drops the last reference these accessors hold, so with the
                // handle already freed the delegate becomes collectable.
                m_OnAVIDurationUpdatedCb = null;
            }
        }

        /// <summary>
        /// Follows the shared register-once pattern. A second handler added while one is attached
        /// is raised as well.
        /// </summary>
        public event System.EventHandler OnBacktimedFramesCountReached
        {
            add
            {
                if (OnBacktimedFramesCountReached_ == null)
                {
                    // The first handler becomes the only entry in the backing event, and the
                    // single registration that follows serves it and every handler combined after
                    // it.
                    OnBacktimedFramesCountReached_ += value;
                    if (m_OnBacktimedFramesCountReachedCb == null)
                    {
                        m_OnBacktimedFramesCountReachedCb = OnBacktimedFramesCountReachedCb;
                        m_OnBacktimedFramesCountReachedCbGC = GCHandle.Alloc(m_OnBacktimedFramesCountReachedCb);
                        GC.KeepAlive(m_OnBacktimedFramesCountReachedCbGC);
                    }
                    _SetOnBacktimedFramesCountReached(m_VideoGrabber, m_OnBacktimedFramesCountReachedCb);
                }
                else
                    OnBacktimedFramesCountReached_ += value;
            }
            remove
            {
                OnBacktimedFramesCountReached_ -= value;
                if (OnBacktimedFramesCountReached_ != null)
                    return;
                // If this call throws, the handle stays allocated and the delegate field keeps its
                // value; a later add then skips allocation, because the field is not null, and
                // registers the existing delegate again.
                _SetOnBacktimedFramesCountReached(m_VideoGrabber, null);
                if (m_OnBacktimedFramesCountReachedCbGC.IsAllocated)
                    m_OnBacktimedFramesCountReachedCbGC.Free();
                m_OnBacktimedFramesCountReachedCb = null;
            }
        }

        public event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress
        {
            add
            {
                if (OnBitmapsLoadingProgress_ == null)
                {
                    OnBitmapsLoadingProgress_ += value;
                    if (m_OnBitmapsLoadingProgressCb == null)
                    {
                        m_OnBitmapsLoadingProgressCb = OnBitmapsLoadingProgressCb;
                        m_OnBitmapsLoadingProgressCbGC = GCHandle.Alloc(m_OnBitmapsLoadingProgressCb);
                        GC.KeepAlive(m_OnBitmapsLoadingProgressCbGC);
                    }
                    // If registration throws here, the handler is already in the backing event and
                    // the delegate stays rooted; the next add sees a non-null backing event and
                    // only combines.
                    _SetOnBitmapsLoadingProgress(m_VideoGrabber, m_OnBitmapsLoadingProgressCb);
                }
                else
                    OnBitmapsLoadingProgress_ += value;
            }
            remove
            {
                OnBitmapsLoadingProgress_ -= value;
                if (OnBitmapsLoadingProgress_ != null)
                    return;
                _SetOnBitmapsLoadingProgress(m_VideoGrabber, null);
                if (m_OnBitmapsLoadingProgressCbGC.IsAllocated)
                    m_OnBitmapsLoadingProgressCbGC.Free();
                m_OnBitmapsLoadingProgressCb = null;
            }
        }

        public event OnClientConnectionEventHandler OnClientConnection
        {
            add
            {
                // Handlers combined into the backing event are invoked in the order they were
                // added, first subscriber first.
                if (OnClientConnection_ == null)
                {
                    OnClientConnection_ += value;
                    if (m_OnClientConnectionCb == null)
                    {
                        m_OnClientConnectionCb = OnClientConnectionCb;
                        m_OnClientConnectionCbGC = GCHandle.Alloc(m_OnClientConnectionCb);
                        GC.KeepAlive(m_OnClientConnectionCbGC);
                    }
                    _SetOnClientConnection(m_VideoGrabber, m_OnClientConnectionCb);
                }
                else
                    OnClientConnection_ += value;
            }
            remove
            {
                OnClientConnection_ -= value;
                if (OnClientConnection_ != null)
                    return;
                _SetOnClientConnection(m_VideoGrabber, null);
                if (m_OnClientConnectionCbGC.IsAllocated)
                    m_OnClientConnectionCbGC.Free();
                m_OnClientConnectionCb = null;
            }
        }

        public event OnColorKeyChangeEventHandler OnColorKeyChange
        {
            add
            {
                if (OnColorKeyChange_ == null)
                {
                    OnColorKeyChange_ += value;
                    if (m_OnColorKeyChangeCb == null)
                    {
                        m_OnColorKeyChangeCb = OnColorKeyChangeCb;
                        // At most one handle per event exists at a time: allocation happens only
                        // inside the null check on the delegate field, and remove clears that
                        // field only after freeing the handle.
                        m_OnColorKeyChangeCbGC = GCHandle.Alloc(m_OnColorKeyChangeCb);
                        GC.KeepAlive(m_OnColorKeyChangeCbGC);
                    }
                    _SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb);
                }
                else
                    OnColorKeyChange_ += value;
            }
            remove
            {
                // Removing a handler that belongs to a different event of this class has no effect
                // here, since each event keeps its own backing field.
                OnColorKeyChange_ -= value;
                if (OnColorKeyChange_ != null)
                    return;
                _SetOnColorKeyChange(m_VideoGrabber, null);
                if (m_OnColorKeyChangeCbGC.IsAllocated)
                    m_OnColorKeyChangeCbGC.Free();
                m_OnColorKeyChangeCb = null;
            }
        }

        public event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted
        {
            add
            {
                if (OnCopyPreallocDataCompleted_ == null)
                {
                    OnCopyPreallocDataCompleted_ += value;
                    if (m_OnCopyPreallocDataCompletedCb == null)
                    {
                        m_OnCopyPreallocDataCompletedCb = OnCopyPreallocDataCompletedCb;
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
                OnCopyPreallocDataCompleted_ -= value;
                if (OnCopyPreallocDataCompleted_ != null)
                    return;
                _SetOnCopyPreallocDataCompleted(m_VideoGrabber, null);
                if (m_OnCopyPreallocDataCompletedCbGC.IsAllocated)
                    m_OnCopyPreallocDataCompletedCbGC.Free();
                m_OnCopyPreallocDataCompletedCb = null;
            }
        }

        /// <summary>
        /// Copy started, progress and completed each register on their own, so subscribing only to
        /// progress gives the engine only the progress callback.
        /// </summary>
        public event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress
        {
            add
            {
                if (OnCopyPreallocDataProgress_ == null)
                {
                    OnCopyPreallocDataProgress_ += value;
                    if (m_OnCopyPreallocDataProgressCb == null)
                    {
                        m_OnCopyPreallocDataProgressCb = OnCopyPreallocDataProgressCb;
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
                OnCopyPreallocDataProgress_ -= value;
                if (OnCopyPreallocDataProgress_ != null)
                    return;
                _SetOnCopyPreallocDataProgress(m_VideoGrabber, null);
                if (m_OnCopyPreallocDataProgressCbGC.IsAllocated)
                    m_OnCopyPreallocDataProgressCbGC.Free();
                m_OnCopyPreallocDataProgressCb = null;
            }
        }

        public event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted
        {
            add
            {
                if (OnCopyPreallocDataStarted_ == null)
                {
                    OnCopyPreallocDataStarted_ += value;
                    if (m_OnCopyPreallocDataStartedCb == null)
                    {
                        m_OnCopyPreallocDataStartedCb = OnCopyPreallocDataStartedCb;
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
        /// As with the copy events, the create-file started, progress and completed notifications
        /// each have their own backing event, delegate, handle and registration call.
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
                        m_OnCreatePreallocFileCompletedCb = OnCreatePreallocFileCompletedCb;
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
                OnCreatePreallocFileCompleted_ -= value;
                if (OnCreatePreallocFileCompleted_ != null)
                    return;
                _SetOnCreatePreallocFileCompleted(m_VideoGrabber, null);
                if (m_OnCreatePreallocFileCompletedCbGC.IsAllocated)
                    m_OnCreatePreallocFileCompletedCbGC.Free();
                m_OnCreatePreallocFileCompletedCb = null;
            }
        }

        public event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress
        {
            add
            {
                if (OnCreatePreallocFileProgress_ == null)
                {
                    OnCreatePreallocFileProgress_ += value;
                    if (m_OnCreatePreallocFileProgressCb == null)
                    {
                        m_OnCreatePreallocFileProgressCb = OnCreatePreallocFileProgressCb;
                        m_OnCreatePreallocFileProgressCbGC = GCHandle.Alloc(m_OnCreatePreallocFileProgressCb);
                        GC.KeepAlive(m_OnCreatePreallocFileProgressCbGC);
                    }
                    // Another handler attached to a different event of this instance does not make
                    // this registration happen; it depends only on this event's backing field.
                    _SetOnCreatePreallocFileProgress(m_VideoGrabber, m_OnCreatePreallocFileProgressCb);
                }
                else
                    OnCreatePreallocFileProgress_ += value;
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

        public event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted
        {
            add
            {
                if (OnCreatePreallocFileStarted_ == null)
                {
                    OnCreatePreallocFileStarted_ += value;
                    if (m_OnCreatePreallocFileStartedCb == null)
                    {
                        m_OnCreatePreallocFileStartedCb = OnCreatePreallocFileStartedCb;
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
                _SetOnCreatePreallocFileStarted(m_VideoGrabber, null);
                if (m_OnCreatePreallocFileStartedCbGC.IsAllocated)
                    m_OnCreatePreallocFileStartedCbGC.Free();
                m_OnCreatePreallocFileStartedCb = null;
            }
        }

        /// <summary>
        /// Subscribers are reached through the engine callback registered by _SetOnDblClick;
        /// nothing in these accessors hooks a control's own click events.
        /// </summary>
        public event System.EventHandler OnDblClick
        {
            add
            {
                if (OnDblClick_ == null)
                {
                    OnDblClick_ += value;
                    if (m_OnDblClickCb == null)
                    {
                        m_OnDblClickCb = OnDblClickCb;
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

        public event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval
        {
            add
            {
                if (OnDeviceArrivalOrRemoval_ == null)
                {
                    OnDeviceArrivalOrRemoval_ += value;
                    if (m_OnDeviceArrivalOrRemovalCb == null)
                    {
                        m_OnDeviceArrivalOrRemovalCb = OnDeviceArrivalOrRemovalCb;
                        m_OnDeviceArrivalOrRemovalCbGC = GCHandle.Alloc(m_OnDeviceArrivalOrRemovalCb);
                        GC.KeepAlive(m_OnDeviceArrivalOrRemovalCbGC);
                    }
                    // The engine receives this callback only once per cycle, however many handlers
                    // are later combined into the backing event.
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
                m_OnDeviceArrivalOrRemovalCb = null;
            }
        }

        public event System.EventHandler OnDeviceLost
        {
            add
            {
                if (OnDeviceLost_ == null)
                {
                    OnDeviceLost_ += value;
                    if (m_OnDeviceLostCb == null)
                    {
                        // The delegate field is checked separately from the backing event, so if a
                        // previous remove left the field set after a failure, this block is
                        // skipped and that delegate is reused.
                        m_OnDeviceLostCb = OnDeviceLostCb;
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
                // Removing the last device-lost handler stops the engine from reporting the loss to
                // managed code.
                OnDeviceLost_ -= value;
                if (OnDeviceLost_ != null)
                    return;
                _SetOnDeviceLost(m_VideoGrabber, null);
                if (m_OnDeviceLostCbGC.IsAllocated)
                    m_OnDeviceLostCbGC.Free();
                m_OnDeviceLostCb = null;
            }
        }

        public event System.EventHandler OnDeviceReconnected
        {
            add
            {
                if (OnDeviceReconnected_ == null)
                {
                    OnDeviceReconnected_ += value;
                    if (m_OnDeviceReconnectedCb == null)
                    {
                        m_OnDeviceReconnectedCb = OnDeviceReconnectedCb;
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
                OnDeviceReconnected_ -= value;
                // Any handler still attached keeps the engine registration and the rooted delegate
                // in place.
                if (OnDeviceReconnected_ != null)
                    return;
                _SetOnDeviceReconnected(m_VideoGrabber, null);
                if (m_OnDeviceReconnectedCbGC.IsAllocated)
                    m_OnDeviceReconnectedCbGC.Free();
                m_OnDeviceReconnectedCb = null;
            }
        }

        /// <summary>
        /// Reconnecting, reconnected and lost are registered independently, so a handler on one
        /// does not give the engine a callback for the others.
        /// </summary>
        public event System.EventHandler OnDeviceReconnecting
        {
            add
            {
                if (OnDeviceReconnecting_ == null)
                {
                    OnDeviceReconnecting_ += value;
                    if (m_OnDeviceReconnectingCb == null)
                    {
                        m_OnDeviceReconnectingCb = OnDeviceReconnectingCb;
                        m_OnDeviceReconnectingCbGC = GCHandle.Alloc(m_OnDeviceReconnectingCb);
                        GC.KeepAlive(m_OnDeviceReconnectingCbGC);
                    }
                    // When this runs after a full unsubscribe, the engine is given the delegate
                    // built just above, because remove had cleared the old one.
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
                _SetOnDeviceReconnecting(m_VideoGrabber, null);
                if (m_OnDeviceReconnectingCbGC.IsAllocated)
                    m_OnDeviceReconnectingCbGC.Free();
                // After this line the event is back in its starting state, with backing event,
                // delegate field and handle all empty, ready for a new first subscriber.
                m_OnDeviceReconnectingCb = null;
            }
        }
    }
}
