/*
 * Exposes notifications from the native engine as .NET events on the control: encoder, player,
 * preview, raw sample, recording, re-encoding, graph, overlay, filter, thread and TV channel
 * events. Each event uses custom add and remove accessors that keep three pieces of state of their
 * own: a backing delegate listing the subscribers, a callback delegate bound to a method of this
 * control, and a GCHandle that roots that callback. When an add finds the backing delegate null,
 * it builds the callback and handle if they are missing and passes the callback to the engine
 * through the event's own _Set... call with m_VideoGrabber. Later adds only extend the backing
 * delegate. When a remove leaves the list empty, the engine is given null, the handle is freed and
 * the callback field is cleared, so the next add starts the cycle over.
 */
namespace VidGrab
{
    using System;
    using System.Drawing;

    public partial class VideoGrabber : System.Windows.Forms.UserControl, System.IDisposable
    {
        /// <summary>
        ///Occurred on file writing operation completion.
        ///</summary>
        public event OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompleted
        {
            add
            {
                // The block below runs only while the backing delegate is null. That is what limits
                // the engine registration to the first subscription; later ones are only stored.
                if (OnMultipurposeEncoderCompleted_ == null)
                {
                    // The handler is combined before the engine is given the callback, so by the
                    // time registration happens the backing delegate already has a subscriber for
                    // a notification to reach.
                    OnMultipurposeEncoderCompleted_ += value;
                    // An existing callback is reused rather than rebuilt. This matters when an
                    // earlier add passed null: the backing delegate stayed null, so this branch
                    // runs again, but the callback and its handle already exist and no second
                    // handle is allocated.
                    if (m_OnMultipurposeEncoderCompletedCb == null)
                    {
                        // The engine receives this delegate, which is bound to this control's
                        // OnMultipurposeEncoderCompletedCb method, and never the subscriber's own
                        // handler.
                        m_OnMultipurposeEncoderCompletedCb = new TOnMultipurposeEncoderCompletedCb(OnMultipurposeEncoderCompletedCb);
                        // The engine keeps a function pointer made from this delegate, and that
                        // pointer stays valid only while the delegate is alive. A Normal handle
                        // roots the delegate without pinning it until remove frees the handle.
                        m_OnMultipurposeEncoderCompletedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnMultipurposeEncoderCompletedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnMultipurposeEncoderCompletedCbGC);
                    }
                    // The engine is registered only on this path. However many handlers subscribe,
                    // the engine holds one callback for this event.
                    _SetOnMultipurposeEncoderCompleted(m_VideoGrabber, m_OnMultipurposeEncoderCompletedCb);
                }
                else
                    OnMultipurposeEncoderCompleted_ += value;
            }
            // The engine is detached once the last handler is removed. A native call arriving in
            // between finds no handler and does nothing.
            remove
            {
                // Delegate removal drops the last matching entry. Removing a handler that was
                // never added leaves the list as it was.
                OnMultipurposeEncoderCompleted_ -= value;
                // Worked case: with handlers A, B, A added, removing A leaves A, B and returns
                // here. Removing A and then B empties the list, and control falls through to
                // detaching.
                if (OnMultipurposeEncoderCompleted_ != null)
                    return;
                // The engine is told to drop the callback before the handle that roots the
                // callback is released below.
                _SetOnMultipurposeEncoderCompleted(m_VideoGrabber, null);
                // Freeing the handle and clearing the field means the next first subscription builds
                // a new delegate and stores a new handle in m_OnMultipurposeEncoderCompletedCbGC.
                if (m_OnMultipurposeEncoderCompletedCbGC.IsAllocated)
                    m_OnMultipurposeEncoderCompletedCbGC.Free();
                m_OnMultipurposeEncoderCompletedCb = null;
            }
        }

        /// <summary>
        ///Raised on the file writing error.
        ///</summary>
        public event OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderError
        {
            // The same subscribe cycle applies, with this event's own backing delegate, callback,
            // handle and setter. Error subscribers are registered independently of the completion
            // and progress events.
            add
            {
                // Worked case: the first add of handler H makes the list [H], builds the callback
                // and handle, and registers the callback. A second add of K takes the else branch
                // and only makes the list [H, K].
                if (OnMultipurposeEncoderError_ == null)
                {
                    OnMultipurposeEncoderError_ += value;
                    if (m_OnMultipurposeEncoderErrorCb == null)
                    {
                        m_OnMultipurposeEncoderErrorCb = new TOnMultipurposeEncoderErrorCb(OnMultipurposeEncoderErrorCb);
                        // The handle is kept in a field because that same value must later reach
                        // Free. Without it, nothing could release the root.
                        m_OnMultipurposeEncoderErrorCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnMultipurposeEncoderErrorCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnMultipurposeEncoderErrorCbGC);
                    }
                    // If this call throws, the handler is already in the backing delegate and the
                    // callback stays rooted. The next add then takes the else branch and does not
                    // try registration again.
                    _SetOnMultipurposeEncoderError(m_VideoGrabber, m_OnMultipurposeEncoderErrorCb);
                }
                else
                    OnMultipurposeEncoderError_ += value;
            }
            // A remove on an event with no subscribers still runs the detach steps. The list stays
            // null, the engine gets null again, and the IsAllocated check below skips Free.
            remove
            {
                OnMultipurposeEncoderError_ -= value;
                if (OnMultipurposeEncoderError_ != null)
                    return;
                _SetOnMultipurposeEncoderError(m_VideoGrabber, null);
                // Calling Free on the field clears the handle in place, so IsAllocated becomes
                // false. The check stops a second empty-list remove from calling Free again, which
                // would throw.
                if (m_OnMultipurposeEncoderErrorCbGC.IsAllocated)
                    m_OnMultipurposeEncoderErrorCbGC.Free();
                m_OnMultipurposeEncoderErrorCb = null;
            }
        }

        /// <summary>
        ///Reports progress of multipurpose encoding.
        ///</summary>
        public event OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgress
        {
            add
            {
                // The test is on the backing delegate and not on the callback field, so every add
                // made while the list is empty registers the callback with the engine again.
                if (OnMultipurposeEncoderProgress_ == null)
                {
                    OnMultipurposeEncoderProgress_ += value;
                    if (m_OnMultipurposeEncoderProgressCb == null)
                    {
                        // Progress, error and completion each get a separate delegate object and
                        // handle. Subscribing to one of these events leaves the others
                        // unregistered.
                        m_OnMultipurposeEncoderProgressCb = new TOnMultipurposeEncoderProgressCb(OnMultipurposeEncoderProgressCb);
                        m_OnMultipurposeEncoderProgressCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnMultipurposeEncoderProgressCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnMultipurposeEncoderProgressCbGC);
                    }
                    _SetOnMultipurposeEncoderProgress(m_VideoGrabber, m_OnMultipurposeEncoderProgressCb);
                }
                else
                    OnMultipurposeEncoderProgress_ += value;
            }
            // Once the last handler is removed, progress reports from the engine no longer reach
            // managed code until a handler is added again.
            remove
            {
                // A handler added twice is called twice for each report, and it needs two removes
                // before the engine is detached.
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
        ///Notifies an application if there are no any suitable video capture device installed.
        ///</summary>
        public event System.EventHandler OnNoVideoDevices
        {
            // The public handler type is System.EventHandler, while the engine gets the
            // TOnNoVideoDevicesCb delegate. The subscriber list and the callback are therefore
            // kept apart.
            add
            {
                if (OnNoVideoDevices_ == null)
                {
                    OnNoVideoDevices_ += value;
                    if (m_OnNoVideoDevicesCb == null)
                    {
                        m_OnNoVideoDevicesCb = new TOnNoVideoDevicesCb(OnNoVideoDevicesCb);
                        m_OnNoVideoDevicesCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnNoVideoDevicesCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnNoVideoDevicesCbGC);
                    }
                    // The stored field is passed, not a fresh delegate, so the object the engine
                    // calls is the same one the handle roots.
                    _SetOnNoVideoDevices(m_VideoGrabber, m_OnNoVideoDevicesCb);
                }
                else
                    OnNoVideoDevices_ += value;
            }
            remove
            {
                OnNoVideoDevices_ -= value;
                if (OnNoVideoDevices_ != null)
                    return;
                // After these three steps the event is back in its starting state: backing
                // delegate null, handle unallocated and callback null.
                _SetOnNoVideoDevices(m_VideoGrabber, null);
                if (m_OnNoVideoDevicesCbGC.IsAllocated)
                    m_OnNoVideoDevicesCbGC.Free();
                m_OnNoVideoDevicesCb = null;
            }
        }

        /// <summary>
        ///Reports buffering of a stream.
        ///</summary>
        public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            add
            {
                // Only an empty list leads to registration. Adding to a list that already has
                // subscribers never calls _SetOnPlayerBufferingData.
                if (OnPlayerBufferingData_ == null)
                {
                    OnPlayerBufferingData_ += value;
                    if (m_OnPlayerBufferingDataCb == null)
                    {
                        m_OnPlayerBufferingDataCb = new TOnPlayerBufferingDataCb(OnPlayerBufferingDataCb);
                        // Freeing this handle and clearing the callback in remove are what release
                        // the delegate. Until then it stays reachable through both the field and
                        // the handle.
                        m_OnPlayerBufferingDataCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnPlayerBufferingDataCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnPlayerBufferingDataCbGC);
                    }
                    _SetOnPlayerBufferingData(m_VideoGrabber, m_OnPlayerBufferingDataCb);
                }
                else
                    OnPlayerBufferingData_ += value;
            }
            remove
            {
                // Removing null, or a handler that is not in the list, changes nothing. If other
                // subscribers remain, the method returns at the next check.
                OnPlayerBufferingData_ -= value;
                if (OnPlayerBufferingData_ != null)
                    return;
                // If this call throws, the handle is not freed and the callback field keeps its
                // value. A later add finds the list empty, reuses that callback and registers it
                // again.
                _SetOnPlayerBufferingData(m_VideoGrabber, null);
                if (m_OnPlayerBufferingDataCbGC.IsAllocated)
                    m_OnPlayerBufferingDataCbGC.Free();
                m_OnPlayerBufferingDataCb = null;
            }
        }

        /// <summary>
        ///Occurs when playlist comes to end.
        ///</summary>
        public event System.EventHandler OnPlayerEndOfPlaylist
        {
            add
            {
                // End of playlist and end of stream have separate registrations. Subscribing here
                // does not enable OnPlayerEndOfStream, and the reverse is also true.
                if (OnPlayerEndOfPlaylist_ == null)
                {
                    OnPlayerEndOfPlaylist_ += value;
                    if (m_OnPlayerEndOfPlaylistCb == null)
                    {
                        m_OnPlayerEndOfPlaylistCb = new TOnPlayerEndOfPlaylistCb(OnPlayerEndOfPlaylistCb);
                        // This is a new handle for each subscribe cycle. The old one was freed in
                        // remove, and the field only ever holds the handle for the current
                        // callback.
                        m_OnPlayerEndOfPlaylistCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnPlayerEndOfPlaylistCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnPlayerEndOfPlaylistCbGC);
                    }
                    // m_VideoGrabber is passed along with the callback, so the registration
                    // applies to the engine instance this control holds.
                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb);
                }
                else
                    OnPlayerEndOfPlaylist_ += value;
            }
            remove
            {
                // The accessor subtracts first and decides afterwards, so what it tests is the
                // list after removal.
                OnPlayerEndOfPlaylist_ -= value;
                if (OnPlayerEndOfPlaylist_ != null)
                    return;
                // This is reached only when no subscribers are left, because a non-null list
                // returned just above.
                _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null);
                if (m_OnPlayerEndOfPlaylistCbGC.IsAllocated)
                    m_OnPlayerEndOfPlaylistCbGC.Free();
                m_OnPlayerEndOfPlaylistCb = null;
            }
        }

        /// <summary>
        ///The event is invoked when video file is over.
        ///</summary>
        public event System.EventHandler OnPlayerEndOfStream
        {
            add
            {
                // Worked case: subscribe H, remove H, subscribe H again. The first add allocates
                // handle 1. The remove frees it and clears the callback. The second add finds the
                // callback null and allocates handle 2 around a new delegate.
                if (OnPlayerEndOfStream_ == null)
                {
                    OnPlayerEndOfStream_ += value;
                    if (m_OnPlayerEndOfStreamCb == null)
                    {
                        m_OnPlayerEndOfStreamCb = new TOnPlayerEndOfStreamCb(OnPlayerEndOfStreamCb);
                        m_OnPlayerEndOfStreamCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnPlayerEndOfStreamCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnPlayerEndOfStreamCbGC);
                    }
                    // After this call, end-of-stream notifications go to the bound method, and the
                    // subscribers in OnPlayerEndOfStream_ are the list that method can reach.
                    _SetOnPlayerEndOfStream(m_VideoGrabber, m_OnPlayerEndOfStreamCb);
                }
                else
                    OnPlayerEndOfStream_ += value;
            }
            remove
            {
                OnPlayerEndOfStream_ -= value;
                if (OnPlayerEndOfStream_ != null)
                    return;
                // Detaching here affects only end-of-stream notifications. The other player events
                // keep whatever registrations they have.
                _SetOnPlayerEndOfStream(m_VideoGrabber, null);
                if (m_OnPlayerEndOfStreamCbGC.IsAllocated)
                    m_OnPlayerEndOfStreamCbGC.Free();
                m_OnPlayerEndOfStreamCb = null;
            }
        }

        /// <summary>
        ///Occurs when the player has opened a media file.
        ///</summary>
        public event System.EventHandler OnPlayerOpened
        {
            add
            {
                // Each accessor reads and writes only its own fields. The same handler method can
                // be subscribed to OnPlayerOpened and to other events without them affecting each
                // other.
                if (OnPlayerOpened_ == null)
                {
                    OnPlayerOpened_ += value;
                    if (m_OnPlayerOpenedCb == null)
                    {
                        m_OnPlayerOpenedCb = new TOnPlayerOpenedCb(OnPlayerOpenedCb);
                        m_OnPlayerOpenedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnPlayerOpenedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnPlayerOpenedCbGC);
                    }
                    // Registration happens inside the null branch, after both the handler and the
                    // callback exist, so the engine is never given a null callback on the add
                    // path.
                    _SetOnPlayerOpened(m_VideoGrabber, m_OnPlayerOpenedCb);
                }
                else
                    OnPlayerOpened_ += value;
            }
            remove
            {
                OnPlayerOpened_ -= value;
                if (OnPlayerOpened_ != null)
                    return;
                // Passing null is how an event is detached from the engine. The same setter
                // attaches and detaches.
                _SetOnPlayerOpened(m_VideoGrabber, null);
                if (m_OnPlayerOpenedCbGC.IsAllocated)
                    m_OnPlayerOpenedCbGC.Free();
                m_OnPlayerOpenedCb = null;
            }
        }

        /// <summary>
        ///Notifies of player object changes state.
        ///</summary>
        public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            add
            {
                // State-change subscribers follow the same rule: the list, not the callback field,
                // decides whether the engine is registered again.
                if (OnPlayerStateChanged_ == null)
                {
                    OnPlayerStateChanged_ += value;
                    if (m_OnPlayerStateChangedCb == null)
                    {
                        // The delegate type TOnPlayerStateChangedCb defines the signature the
                        // engine uses for this callback, and it differs from the public
                        // OnPlayerStateChangedEventHandler.
                        m_OnPlayerStateChangedCb = new TOnPlayerStateChangedCb(OnPlayerStateChangedCb);
                        m_OnPlayerStateChangedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnPlayerStateChangedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnPlayerStateChangedCbGC);
                    }
                    _SetOnPlayerStateChanged(m_VideoGrabber, m_OnPlayerStateChangedCb);
                }
                else
                    OnPlayerStateChanged_ += value;
            }
            remove
            {
                // Subscribers to this event that stay in the list keep getting notifications. Only
                // the removed handler stops being called.
                OnPlayerStateChanged_ -= value;
                if (OnPlayerStateChanged_ != null)
                    return;
                _SetOnPlayerStateChanged(m_VideoGrabber, null);
                if (m_OnPlayerStateChangedCbGC.IsAllocated)
                    m_OnPlayerStateChangedCbGC.Free();
                // Without this line, the next add would keep the old delegate, but its handle has
                // just been freed, so the new registration would pass a delegate that nothing
                // roots.
                m_OnPlayerStateChangedCb = null;
            }
        }

        /// <summary>
        ///Occurs when playing video stream.
        ///</summary>
        public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            add
            {
                // Trackbar position updates use the same subscribe cycle. The engine's calls reach
                // managed code only while at least one handler is in
                // OnPlayerUpdateTrackbarPosition_.
                if (OnPlayerUpdateTrackbarPosition_ == null)
                {
                    OnPlayerUpdateTrackbarPosition_ += value;
                    if (m_OnPlayerUpdateTrackbarPositionCb == null)
                    {
                        m_OnPlayerUpdateTrackbarPositionCb = new TOnPlayerUpdateTrackbarPositionCb(OnPlayerUpdateTrackbarPositionCb);
                        // A Normal handle is enough for the engine's function pointer. A delegate
                        // does not need to stay at a fixed address for that pointer to remain
                        // usable, only to stay alive.
                        m_OnPlayerUpdateTrackbarPositionCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnPlayerUpdateTrackbarPositionCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnPlayerUpdateTrackbarPositionCbGC);
                    }
                    _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, m_OnPlayerUpdateTrackbarPositionCb);
                }
                else
                    OnPlayerUpdateTrackbarPosition_ += value;
            }
            remove
            {
                OnPlayerUpdateTrackbarPosition_ -= value;
                // Any remaining subscriber keeps the registration. For example, with [H, K],
                // removing H leaves [K] and returns here.
                if (OnPlayerUpdateTrackbarPosition_ != null)
                    return;
                _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, null);
                if (m_OnPlayerUpdateTrackbarPositionCbGC.IsAllocated)
                    m_OnPlayerUpdateTrackbarPositionCbGC.Free();
                m_OnPlayerUpdateTrackbarPositionCb = null;
            }
        }

        /// <summary>
        ///Notifies when preview was started.
        ///</summary>
        public event System.EventHandler OnPreviewStarted
        {
            add
            {
                // Preview-start subscribers are registered lazily. Until the first add, the engine
                // has no callback for this event.
                if (OnPreviewStarted_ == null)
                {
                    OnPreviewStarted_ += value;
                    if (m_OnPreviewStartedCb == null)
                    {
                        m_OnPreviewStartedCb = new TOnPreviewStartedCb(OnPreviewStartedCb);
                        m_OnPreviewStartedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnPreviewStartedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnPreviewStartedCbGC);
                    }
                    // Re-registering the same callback field is how an add that finds an empty
                    // list, such as after a null add, points the engine at this control again.
                    _SetOnPreviewStarted(m_VideoGrabber, m_OnPreviewStartedCb);
                }
                else
                    OnPreviewStarted_ += value;
            }
            remove
            {
                OnPreviewStarted_ -= value;
                if (OnPreviewStarted_ != null)
                    return;
                // Notifications that arrive after this point have no registered callback to go
                // through, so they reach no managed handler.
                _SetOnPreviewStarted(m_VideoGrabber, null);
                if (m_OnPreviewStartedCbGC.IsAllocated)
                    m_OnPreviewStartedCbGC.Free();
                m_OnPreviewStartedCb = null;
            }
        }

        /// <summary>
        /// Occurs when the component retrieves an audio sample in PCM format from the incoming audio data.
        /// </summary>
        public event OnRawAudioSampleEventHandler OnRawAudioSample
        {
            add
            {
                // Raw audio sample delivery is switched on by the first subscriber. Before that,
                // the engine has no callback for samples.
                if (OnRawAudioSample_ == null)
                {
                    OnRawAudioSample_ += value;
                    if (m_OnRawAudioSampleCb == null)
                    {
                        // The delegate wraps OnRawAudioSampleCb on this instance. Every sample the
                        // engine reports goes through that one method, whatever the number of
                        // subscribers.
                        m_OnRawAudioSampleCb = new TOnRawAudioSampleCb(OnRawAudioSampleCb);
                        m_OnRawAudioSampleCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnRawAudioSampleCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnRawAudioSampleCbGC);
                    }
                    _SetOnRawAudioSample(m_VideoGrabber, m_OnRawAudioSampleCb);
                }
                else
                    OnRawAudioSample_ += value;
            }
            // Removing the last handler detaches the callback and stops sample delivery to managed
            // code.
            remove
            {
                // If a handler was added more than once, each remove takes away one copy. Delivery
                // stops only after the last copy is gone.
                OnRawAudioSample_ -= value;
                if (OnRawAudioSample_ != null)
                    return;
                _SetOnRawAudioSample(m_VideoGrabber, null);
                if (m_OnRawAudioSampleCbGC.IsAllocated)
                    m_OnRawAudioSampleCbGC.Free();
                m_OnRawAudioSampleCb = null;
            }
        }

        /// <summary>
        /// Occurs when the component retrieves a video sample from the incoming video data.
        /// </summary>
        public event OnRawVideoSampleEventHandler OnRawVideoSample
        {
            add
            {
                // Raw video samples are registered separately from raw audio. Subscribing to one
                // does not start delivery of the other.
                if (OnRawVideoSample_ == null)
                {
                    OnRawVideoSample_ += value;
                    if (m_OnRawVideoSampleCb == null)
                    {
                        m_OnRawVideoSampleCb = new TOnRawVideoSampleCb(OnRawVideoSampleCb);
                        m_OnRawVideoSampleCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnRawVideoSampleCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnRawVideoSampleCbGC);
                    }
                    // This is the only place where the video sample callback is handed to the
                    // engine. The else branch below never touches the engine.
                    _SetOnRawVideoSample(m_VideoGrabber, m_OnRawVideoSampleCb);
                }
                else
                    OnRawVideoSample_ += value;
            }
            remove
            {
                OnRawVideoSample_ -= value;
                if (OnRawVideoSample_ != null)
                    return;
                // Detaching before freeing matters here just as it does for audio: the engine
                // loses the pointer before the root is dropped.
                _SetOnRawVideoSample(m_VideoGrabber, null);
                if (m_OnRawVideoSampleCbGC.IsAllocated)
                    m_OnRawVideoSampleCbGC.Free();
                // A null callback field marks the state as fully torn down, so the next add
                // rebuilds the callback and roots it again.
                m_OnRawVideoSampleCb = null;
            }
        }

        /// <summary>
        ///Notifies of a recording completed or failed.
        ///</summary>
        public event OnRecordingCompletedEventHandler OnRecordingCompleted
        {
            add
            {
                // Recording completion and recording failure arrive through this one event. It has
                // one registration for both outcomes.
                if (OnRecordingCompleted_ == null)
                {
                    OnRecordingCompleted_ += value;
                    if (m_OnRecordingCompletedCb == null)
                    {
                        m_OnRecordingCompletedCb = new TOnRecordingCompletedCb(OnRecordingCompletedCb);
                        // The handle lives until the list becomes empty. Adding and removing other
                        // handlers in between never reallocates it.
                        m_OnRecordingCompletedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnRecordingCompletedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnRecordingCompletedCbGC);
                    }
                    _SetOnRecordingCompleted(m_VideoGrabber, m_OnRecordingCompletedCb);
                }
                else
                    OnRecordingCompleted_ += value;
            }
            remove
            {
                OnRecordingCompleted_ -= value;
                if (OnRecordingCompleted_ != null)
                    return;
                // If the list was already empty before this remove, this call repeats an earlier
                // detach with the same null value.
                _SetOnRecordingCompleted(m_VideoGrabber, null);
                if (m_OnRecordingCompletedCbGC.IsAllocated)
                    m_OnRecordingCompletedCbGC.Free();
                m_OnRecordingCompletedCb = null;
            }
        }

        /// <summary>
        ///Notifies when the recording is paused.
        ///</summary>
        public event System.EventHandler OnRecordingPaused
        {
            add
            {
                // Pause notifications use a plain System.EventHandler list, registered with the
                // engine on first subscribe like the others.
                if (OnRecordingPaused_ == null)
                {
                    OnRecordingPaused_ += value;
                    if (m_OnRecordingPausedCb == null)
                    {
                        m_OnRecordingPausedCb = new TOnRecordingPausedCb(OnRecordingPausedCb);
                        m_OnRecordingPausedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnRecordingPausedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnRecordingPausedCbGC);
                    }
                    // A second add while this handler is still listed skips this call. The engine
                    // keeps the callback it was given first.
                    _SetOnRecordingPaused(m_VideoGrabber, m_OnRecordingPausedCb);
                }
                else
                    OnRecordingPaused_ += value;
            }
            remove
            {
                OnRecordingPaused_ -= value;
                if (OnRecordingPaused_ != null)
                    return;
                // Removing the last pause subscriber detaches only this event. Recording start and
                // completion registrations stay as they are.
                _SetOnRecordingPaused(m_VideoGrabber, null);
                if (m_OnRecordingPausedCbGC.IsAllocated)
                    m_OnRecordingPausedCbGC.Free();
                m_OnRecordingPausedCb = null;
            }
        }

        /// <summary>
        ///Notifies when the recording graph is ready to start.
        ///</summary>
        public event System.EventHandler OnRecordingReadyToStart
        {
            add
            {
                // Ready-to-start subscribers must be added before the engine reports that state.
                // The callback exists only from the first add onward.
                if (OnRecordingReadyToStart_ == null)
                {
                    OnRecordingReadyToStart_ += value;
                    if (m_OnRecordingReadyToStartCb == null)
                    {
                        m_OnRecordingReadyToStartCb = new TOnRecordingReadyToStartCb(OnRecordingReadyToStartCb);
                        m_OnRecordingReadyToStartCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnRecordingReadyToStartCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnRecordingReadyToStartCbGC);
                    }
                    // The callback field is read after it has been assigned above, so on the first
                    // add the engine gets the newly built delegate.
                    _SetOnRecordingReadyToStart(m_VideoGrabber, m_OnRecordingReadyToStartCb);
                }
                else
                    OnRecordingReadyToStart_ += value;
            }
            remove
            {
                OnRecordingReadyToStart_ -= value;
                if (OnRecordingReadyToStart_ != null)
                    return;
                // The engine drops the ready-to-start callback here. The other recording events
                // keep their own registrations.
                _SetOnRecordingReadyToStart(m_VideoGrabber, null);
                if (m_OnRecordingReadyToStartCbGC.IsAllocated)
                    m_OnRecordingReadyToStartCbGC.Free();
                m_OnRecordingReadyToStartCb = null;
            }
        }

        /// <summary>
        ///Notifies when recording is started.
        ///</summary>
        public event OnRecordingStartedEventHandler OnRecordingStarted
        {
            add
            {
                // Recording start uses its own handler type, OnRecordingStartedEventHandler, while
                // the callback type TOnRecordingStartedCb is separate.
                if (OnRecordingStarted_ == null)
                {
                    OnRecordingStarted_ += value;
                    if (m_OnRecordingStartedCb == null)
                    {
                        m_OnRecordingStartedCb = new TOnRecordingStartedCb(OnRecordingStartedCb);
                        // Without this handle, nothing but the field would keep the delegate
                        // alive. The handle makes its lifetime explicit, from first subscribe
                        // until last unsubscribe.
                        m_OnRecordingStartedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnRecordingStartedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnRecordingStartedCbGC);
                    }
                    _SetOnRecordingStarted(m_VideoGrabber, m_OnRecordingStartedCb);
                }
                else
                    OnRecordingStarted_ += value;
            }
            remove
            {
                // Subtracting a handler that is not in the list returns the same list, so a stray
                // remove neither detaches nor throws while other subscribers remain.
                OnRecordingStarted_ -= value;
                if (OnRecordingStarted_ != null)
                    return;
                _SetOnRecordingStarted(m_VideoGrabber, null);
                if (m_OnRecordingStartedCbGC.IsAllocated)
                    m_OnRecordingStartedCbGC.Free();
                m_OnRecordingStartedCb = null;
            }
        }

        /// <summary>
        ///Notifies an application when re-encoding process completed.
        ///</summary>
        public event OnReencodingCompletedEventHandler OnReencodingCompleted
        {
            add
            {
                // Started, progress and completed re-encoding events are three independent
                // registrations. An application that wants all three must subscribe to each.
                if (OnReencodingCompleted_ == null)
                {
                    OnReencodingCompleted_ += value;
                    if (m_OnReencodingCompletedCb == null)
                    {
                        m_OnReencodingCompletedCb = new TOnReencodingCompletedCb(OnReencodingCompletedCb);
                        m_OnReencodingCompletedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnReencodingCompletedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnReencodingCompletedCbGC);
                    }
                    // Registration is tied to the transition from an empty list to a non-empty
                    // one, not to how many handlers are subscribed.
                    _SetOnReencodingCompleted(m_VideoGrabber, m_OnReencodingCompletedCb);
                }
                else
                    OnReencodingCompleted_ += value;
            }
            remove
            {
                OnReencodingCompleted_ -= value;
                if (OnReencodingCompleted_ != null)
                    return;
                // This detaches only the completion callback for re-encoding. Any progress or
                // start registration stays.
                _SetOnReencodingCompleted(m_VideoGrabber, null);
                if (m_OnReencodingCompletedCbGC.IsAllocated)
                    m_OnReencodingCompletedCbGC.Free();
                m_OnReencodingCompletedCb = null;
            }
        }

        /// <summary>
        ///Notifies an application of the current re-encoding progress.
        ///</summary>
        public event OnReencodingProgressEventHandler OnReencodingProgress
        {
            add
            {
                // Progress reports can arrive many times during one run. They all go through one
                // registered callback, whatever the number of subscribers.
                if (OnReencodingProgress_ == null)
                {
                    OnReencodingProgress_ += value;
                    if (m_OnReencodingProgressCb == null)
                    {
                        m_OnReencodingProgressCb = new TOnReencodingProgressCb(OnReencodingProgressCb);
                        // The handle is allocated only when the callback field is null. Repeated
                        // adds into an empty list reuse the existing callback and its handle.
                        m_OnReencodingProgressCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnReencodingProgressCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnReencodingProgressCbGC);
                    }
                    _SetOnReencodingProgress(m_VideoGrabber, m_OnReencodingProgressCb);
                }
                else
                    OnReencodingProgress_ += value;
            }
            remove
            {
                // If the last progress handler is removed during a run, later reports from the
                // engine have no callback to reach.
                OnReencodingProgress_ -= value;
                if (OnReencodingProgress_ != null)
                    return;
                _SetOnReencodingProgress(m_VideoGrabber, null);
                if (m_OnReencodingProgressCbGC.IsAllocated)
                    m_OnReencodingProgressCbGC.Free();
                m_OnReencodingProgressCb = null;
            }
        }

        /// <summary>
        ///Notifies an application when re-encoding process started.
        ///</summary>
        public event OnReencodingStartedEventHandler OnReencodingStarted
        {
            add
            {
                // Start-of-re-encoding subscribers are tracked in OnReencodingStarted_, and its
                // null state alone decides registration.
                if (OnReencodingStarted_ == null)
                {
                    OnReencodingStarted_ += value;
                    if (m_OnReencodingStartedCb == null)
                    {
                        m_OnReencodingStartedCb = new TOnReencodingStartedCb(OnReencodingStartedCb);
                        m_OnReencodingStartedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnReencodingStartedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnReencodingStartedCbGC);
                    }
                    // The callback given here stays registered until a remove leaves
                    // OnReencodingStarted_ empty.
                    _SetOnReencodingStarted(m_VideoGrabber, m_OnReencodingStartedCb);
                }
                else
                    OnReencodingStarted_ += value;
            }
            remove
            {
                OnReencodingStarted_ -= value;
                if (OnReencodingStarted_ != null)
                    return;
                // After this call, the guard at the next remove still holds: IsAllocated is
                // checked before Free, so removing again is harmless.
                _SetOnReencodingStarted(m_VideoGrabber, null);
                if (m_OnReencodingStartedCbGC.IsAllocated)
                    m_OnReencodingStartedCbGC.Free();
                m_OnReencodingStartedCb = null;
            }
        }

        /// <summary>
        ///Notifies that component is going to reinitialize graph.
        ///</summary>
        public event System.EventHandler OnReinitializing
        {
            add
            {
                // Reinitialization notices use the same first-subscriber registration as the other
                // graph events.
                if (OnReinitializing_ == null)
                {
                    OnReinitializing_ += value;
                    if (m_OnReinitializingCb == null)
                    {
                        m_OnReinitializingCb = new TOnReinitializingCb(OnReinitializingCb);
                        m_OnReinitializingCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnReinitializingCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnReinitializingCbGC);
                    }
                    // m_VideoGrabber is passed on every call, to attach and to detach, so both
                    // calls address the same engine instance.
                    _SetOnReinitializing(m_VideoGrabber, m_OnReinitializingCb);
                }
                else
                    OnReinitializing_ += value;
            }
            remove
            {
                OnReinitializing_ -= value;
                if (OnReinitializing_ != null)
                    return;
                // Detaching happens only when the list is empty. With two subscribers, both must
                // be removed first.
                _SetOnReinitializing(m_VideoGrabber, null);
                if (m_OnReinitializingCbGC.IsAllocated)
                    m_OnReinitializingCbGC.Free();
                m_OnReinitializingCb = null;
            }
        }

        /// <summary>
        ///Notifies if the video renderer resized.
        ///</summary>
        public event OnResizeVideoEventHandler OnResizeVideo
        {
            add
            {
                // Resize notifications are registered lazily. No callback is handed to the engine
                // until the first handler is added.
                if (OnResizeVideo_ == null)
                {
                    OnResizeVideo_ += value;
                    if (m_OnResizeVideoCb == null)
                    {
                        // Each new subscribe cycle after a full remove creates a new
                        // TOnResizeVideoCb, because the previous one was cleared.
                        m_OnResizeVideoCb = new TOnResizeVideoCb(OnResizeVideoCb);
                        m_OnResizeVideoCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnResizeVideoCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnResizeVideoCbGC);
                    }
                    _SetOnResizeVideo(m_VideoGrabber, m_OnResizeVideoCb);
                }
                else
                    OnResizeVideo_ += value;
            }
            remove
            {
                // The field is updated before the emptiness test, so a handler removed here can no
                // longer be reached through OnResizeVideo_.
                OnResizeVideo_ -= value;
                if (OnResizeVideo_ != null)
                    return;
                _SetOnResizeVideo(m_VideoGrabber, null);
                if (m_OnResizeVideoCbGC.IsAllocated)
                    m_OnResizeVideoCbGC.Free();
                m_OnResizeVideoCb = null;
            }
        }

        /// <summary>
        ///Notifies when the component is going to stop the graph.
        ///</summary>
        public event System.EventHandler OnStoppingGraph
        {
            add
            {
                // The stopping and stopped notifications are separate events. A subscriber that
                // wants both must add a handler to each.
                if (OnStoppingGraph_ == null)
                {
                    OnStoppingGraph_ += value;
                    if (m_OnStoppingGraphCb == null)
                    {
                        m_OnStoppingGraphCb = new TOnStoppingGraphCb(OnStoppingGraphCb);
                        m_OnStoppingGraphCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnStoppingGraphCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnStoppingGraphCbGC);
                    }
                    // Only the stopping event is attached here. OnStoppingGraphCompleted keeps its
                    // own registration state.
                    _SetOnStoppingGraph(m_VideoGrabber, m_OnStoppingGraphCb);
                }
                else
                    OnStoppingGraph_ += value;
            }
            remove
            {
                OnStoppingGraph_ -= value;
                if (OnStoppingGraph_ != null)
                    return;
                // Removing the last stopping subscriber does not detach the completion event.
                _SetOnStoppingGraph(m_VideoGrabber, null);
                if (m_OnStoppingGraphCbGC.IsAllocated)
                    m_OnStoppingGraphCbGC.Free();
                m_OnStoppingGraphCb = null;
            }
        }

        /// <summary>
        ///Notifies when graph has stopped.
        ///</summary>
        public event System.EventHandler OnStoppingGraphCompleted
        {
            add
            {
                // Worked case: add H (list [H], registered), add K ([H, K]), remove K ([H],
                // return), remove H (null, detach, free). Exactly one handle is allocated and
                // freed in this cycle.
                if (OnStoppingGraphCompleted_ == null)
                {
                    OnStoppingGraphCompleted_ += value;
                    if (m_OnStoppingGraphCompletedCb == null)
                    {
                        m_OnStoppingGraphCompletedCb = new TOnStoppingGraphCompletedCb(OnStoppingGraphCompletedCb);
                        m_OnStoppingGraphCompletedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnStoppingGraphCompletedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnStoppingGraphCompletedCbGC);
                    }
                    // The completion callback is handed to the engine once per subscribe cycle, on
                    // the add that finds the list empty.
                    _SetOnStoppingGraphCompleted(m_VideoGrabber, m_OnStoppingGraphCompletedCb);
                }
                else
                    OnStoppingGraphCompleted_ += value;
            }
            remove
            {
                OnStoppingGraphCompleted_ -= value;
                if (OnStoppingGraphCompleted_ != null)
                    return;
                // If this call throws, the handle stays allocated and the callback field keeps its
                // value. The next add reuses them and re-registers.
                _SetOnStoppingGraphCompleted(m_VideoGrabber, null);
                if (m_OnStoppingGraphCompletedCbGC.IsAllocated)
                    m_OnStoppingGraphCompletedCbGC.Free();
                m_OnStoppingGraphCompletedCb = null;
            }
        }

        /// <summary>
        ///Notifies when a text scrolling completed.
        ///</summary>
        public event OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted
        {
            add
            {
                // Text scrolling completion uses its own handler type and callback type, but the
                // same registration cycle.
                if (OnTextOverlayScrollingCompleted_ == null)
                {
                    OnTextOverlayScrollingCompleted_ += value;
                    if (m_OnTextOverlayScrollingCompletedCb == null)
                    {
                        m_OnTextOverlayScrollingCompletedCb = new TOnTextOverlayScrollingCompletedCb(OnTextOverlayScrollingCompletedCb);
                        m_OnTextOverlayScrollingCompletedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnTextOverlayScrollingCompletedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnTextOverlayScrollingCompletedCbGC);
                    }
                    // Registration goes through _SetOnTextOverlayScrollingCompleted and affects
                    // only this event.
                    _SetOnTextOverlayScrollingCompleted(m_VideoGrabber, m_OnTextOverlayScrollingCompletedCb);
                }
                else
                    OnTextOverlayScrollingCompleted_ += value;
            }
            remove
            {
                OnTextOverlayScrollingCompleted_ -= value;
                if (OnTextOverlayScrollingCompleted_ != null)
                    return;
                // The callback is detached before its handle is freed, in the same order as every
                // other event here.
                _SetOnTextOverlayScrollingCompleted(m_VideoGrabber, null);
                if (m_OnTextOverlayScrollingCompletedCbGC.IsAllocated)
                    m_OnTextOverlayScrollingCompletedCbGC.Free();
                m_OnTextOverlayScrollingCompletedCb = null;
            }
        }

        /// <summary>
        ///Notifies when a third party video filter has been connected in the DirectShow graph.
        ///</summary>
        public event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected
        {
            add
            {
                // OnThirdPartyFilterConnected and OnThirdPartyFilterConnected2 share a summary but
                // differ in handler type, callback type, fields and setter. Each is registered
                // independently.
                if (OnThirdPartyFilterConnected_ == null)
                {
                    OnThirdPartyFilterConnected_ += value;
                    if (m_OnThirdPartyFilterConnectedCb == null)
                    {
                        m_OnThirdPartyFilterConnectedCb = new TOnThirdPartyFilterConnectedCb(OnThirdPartyFilterConnectedCb);
                        m_OnThirdPartyFilterConnectedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnThirdPartyFilterConnectedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnThirdPartyFilterConnectedCbGC);
                    }
                    // Only the first variant's callback is registered here. Subscribing to this
                    // event does not register the second variant.
                    _SetOnThirdPartyFilterConnected(m_VideoGrabber, m_OnThirdPartyFilterConnectedCb);
                }
                else
                    OnThirdPartyFilterConnected_ += value;
            }
            remove
            {
                OnThirdPartyFilterConnected_ -= value;
                if (OnThirdPartyFilterConnected_ != null)
                    return;
                // Detaching this variant leaves any registration of OnThirdPartyFilterConnected2
                // as it is.
                _SetOnThirdPartyFilterConnected(m_VideoGrabber, null);
                if (m_OnThirdPartyFilterConnectedCbGC.IsAllocated)
                    m_OnThirdPartyFilterConnectedCbGC.Free();
                m_OnThirdPartyFilterConnectedCb = null;
            }
        }

        /// <summary>
        ///Notifies when a third party video filter has been connected in the DirectShow graph.
        ///</summary>
        public event OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2
        {
            add
            {
                // The second variant keeps its own backing delegate, so a handler must be added to
                // this event specifically to receive its notifications.
                if (OnThirdPartyFilterConnected2_ == null)
                {
                    OnThirdPartyFilterConnected2_ += value;
                    if (m_OnThirdPartyFilterConnected2Cb == null)
                    {
                        m_OnThirdPartyFilterConnected2Cb = new TOnThirdPartyFilterConnected2Cb(OnThirdPartyFilterConnected2Cb);
                        m_OnThirdPartyFilterConnected2CbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnThirdPartyFilterConnected2Cb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnThirdPartyFilterConnected2CbGC);
                    }
                    // The engine gets TOnThirdPartyFilterConnected2Cb through its own setter,
                    // separate from the first variant's registration.
                    _SetOnThirdPartyFilterConnected2(m_VideoGrabber, m_OnThirdPartyFilterConnected2Cb);
                }
                else
                    OnThirdPartyFilterConnected2_ += value;
            }
            remove
            {
                OnThirdPartyFilterConnected2_ -= value;
                if (OnThirdPartyFilterConnected2_ != null)
                    return;
                // Only the second variant is detached here. The first variant's callback and
                // handle are not touched.
                _SetOnThirdPartyFilterConnected2(m_VideoGrabber, null);
                if (m_OnThirdPartyFilterConnected2CbGC.IsAllocated)
                    m_OnThirdPartyFilterConnected2CbGC.Free();
                m_OnThirdPartyFilterConnected2Cb = null;
            }
        }

        /// <summary>
        ///A component event for internal use.
        ///</summary>
        public event OnThreadSyncEventHandler OnThreadSync
        {
            add
            {
                // The thread sync event follows the same lazy registration as every other event
                // here. A callback exists only while the list has subscribers, or after a null
                // add.
                if (OnThreadSync_ == null)
                {
                    OnThreadSync_ += value;
                    if (m_OnThreadSyncCb == null)
                    {
                        m_OnThreadSyncCb = new TOnThreadSyncCb(OnThreadSyncCb);
                        m_OnThreadSyncCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnThreadSyncCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnThreadSyncCbGC);
                    }
                    // The callback is registered with the engine only on this path, when the list
                    // was empty before the add.
                    _SetOnThreadSync(m_VideoGrabber, m_OnThreadSyncCb);
                }
                else
                    OnThreadSync_ += value;
            }
            remove
            {
                OnThreadSync_ -= value;
                if (OnThreadSync_ != null)
                    return;
                // After the last handler is removed, the engine has no thread sync callback for
                // this control.
                _SetOnThreadSync(m_VideoGrabber, null);
                if (m_OnThreadSyncCbGC.IsAllocated)
                    m_OnThreadSyncCbGC.Free();
                m_OnThreadSyncCb = null;
            }
        }

        /// <summary>
        ///Notifies an application after TV channel scanning completed.
        ///</summary>
        public event System.EventHandler OnTVChannelScanCompleted
        {
            add
            {
                // Scan completion has its own registration, separate from scan start and channel
                // selection.
                if (OnTVChannelScanCompleted_ == null)
                {
                    OnTVChannelScanCompleted_ += value;
                    if (m_OnTVChannelScanCompletedCb == null)
                    {
                        m_OnTVChannelScanCompletedCb = new TOnTVChannelScanCompletedCb(OnTVChannelScanCompletedCb);
                        m_OnTVChannelScanCompletedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnTVChannelScanCompletedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnTVChannelScanCompletedCbGC);
                    }
                    // The completion callback is handed to the engine once per subscribe cycle.
                    _SetOnTVChannelScanCompleted(m_VideoGrabber, m_OnTVChannelScanCompletedCb);
                }
                else
                    OnTVChannelScanCompleted_ += value;
            }
            remove
            {
                OnTVChannelScanCompleted_ -= value;
                if (OnTVChannelScanCompleted_ != null)
                    return;
                // Detaching scan completion does not affect the scan start or channel selected
                // registrations.
                _SetOnTVChannelScanCompleted(m_VideoGrabber, null);
                if (m_OnTVChannelScanCompletedCbGC.IsAllocated)
                    m_OnTVChannelScanCompletedCbGC.Free();
                m_OnTVChannelScanCompletedCb = null;
            }
        }

        /// <summary>
        ///Notifies an application when TV channel scanning started.
        ///</summary>
        public event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted
        {
            add
            {
                // Scan start uses OnTVChannelScanStartedEventHandler, unlike scan completion,
                // which uses System.EventHandler. Each has its own callback type.
                if (OnTVChannelScanStarted_ == null)
                {
                    OnTVChannelScanStarted_ += value;
                    if (m_OnTVChannelScanStartedCb == null)
                    {
                        m_OnTVChannelScanStartedCb = new TOnTVChannelScanStartedCb(OnTVChannelScanStartedCb);
                        m_OnTVChannelScanStartedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnTVChannelScanStartedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnTVChannelScanStartedCbGC);
                    }
                    // Registration here happens only when OnTVChannelScanStarted_ was null before
                    // this add.
                    _SetOnTVChannelScanStarted(m_VideoGrabber, m_OnTVChannelScanStartedCb);
                }
                else
                    OnTVChannelScanStarted_ += value;
            }
            remove
            {
                OnTVChannelScanStarted_ -= value;
                if (OnTVChannelScanStarted_ != null)
                    return;
                // The scan start callback is detached here, and its handle is freed only after
                // this call returns.
                _SetOnTVChannelScanStarted(m_VideoGrabber, null);
                if (m_OnTVChannelScanStartedCbGC.IsAllocated)
                    m_OnTVChannelScanStartedCbGC.Free();
                m_OnTVChannelScanStartedCb = null;
            }
        }

        /// <summary>
        ///Notifies an application when TV channel selected.
        ///</summary>
        public event OnTVChannelSelectedEventHandler OnTVChannelSelected
        {
            add
            {
                // Channel selection notifications go through the same cycle: register on the first
                // subscriber, detach on the last unsubscribe.
                if (OnTVChannelSelected_ == null)
                {
                    OnTVChannelSelected_ += value;
                    if (m_OnTVChannelSelectedCb == null)
                    {
                        m_OnTVChannelSelectedCb = new TOnTVChannelSelectedCb(OnTVChannelSelectedCb);
                        // The channel selected callback is rooted from this add until the remove
                        // that empties OnTVChannelSelected_.
                        m_OnTVChannelSelectedCbGC = System.Runtime.InteropServices.GCHandle.Alloc(m_OnTVChannelSelectedCb, System.Runtime.InteropServices.GCHandleType.Normal);
                        GC.KeepAlive(m_OnTVChannelSelectedCbGC);
                    }
                    // Later adds to a list that is not empty skip this call, so the engine keeps
                    // the same callback.
                    _SetOnTVChannelSelected(m_VideoGrabber, m_OnTVChannelSelectedCb);
                }
                else
                    OnTVChannelSelected_ += value;
            }
            remove
            {
                OnTVChannelSelected_ -= value;
                if (OnTVChannelSelected_ != null)
                    return;
                // After this call and the cleanup below, a new subscriber causes a fresh delegate
                // and handle to be built and registered.
                _SetOnTVChannelSelected(m_VideoGrabber, null);
                if (m_OnTVChannelSelectedCbGC.IsAllocated)
                    m_OnTVChannelSelectedCbGC.Free();
                m_OnTVChannelSelectedCb = null;
            }
        }
    }
}
