/*
 * Turns a group of engine notifications, from mouse leave through TV channel scan completion, into
 * .NET events that hook and unhook their engine callbacks on demand. Each event keeps three pieces
 * of state: a multicast backing field named after the event with a trailing underscore, a callback
 * delegate m_...Cb that wraps the instance method of the same name ending in Cb, and a GCHandle
 * m_...CbGC that roots that delegate. The first handler added builds and roots the delegate if
 * needed, then passes it with m_VideoGrabber to the matching _Set setter; later adds only chain
 * onto the backing field. Removing the last handler passes null to the same setter, frees the
 * handle and clears the delegate field, so the next add starts the cycle again.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Interop;



namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {
        /// <summary>
        /// Raised through the engine's mouse-leave hook while a handler is attached. Example:
        /// adding A hooks the engine; adding B only chains B; removing A leaves B and returns
        /// before any teardown; removing B passes null to the setter, frees the handle and clears
        /// the delegate field.
        /// </summary>
        public event OnMouseLeaveEventHandler OnMouseLeave
        {
            add
            {
                // Only the first handler hooks the engine. While one is attached, any further add,
                // including the same handler again, is only added to the backing event.
                if (this.OnMouseLeave_ == null)
                {
                    // The handler is stored before the setter runs, so the backing field already
                    // holds it if the engine calls back as soon as it is hooked.
                    this.OnMouseLeave_ += value;

                    // The callback delegate is built once and reused by later first adds until
                    // the last remove clears the field.
                    if (this.m_OnMouseLeaveCb == null)
                    {
                        this.m_OnMouseLeaveCb = new TOnMouseLeaveCb(OnMouseLeaveCb);
                        // A normal GCHandle keeps the delegate reachable for as long as it is
                        // allocated, whatever else refers to it. Because the delegate's target is
                        // this instance, the handle also keeps the whole object alive until the
                        // last handler is removed.
                        this.m_OnMouseLeaveCbGC = GCHandle.Alloc(this.m_OnMouseLeaveCb);
                        GC.KeepAlive(this.m_OnMouseLeaveCbGC);
                    }

                    _SetOnMouseLeave(this.m_VideoGrabber, this.m_OnMouseLeaveCb);
                }
                else
                    this.OnMouseLeave_ += value;
            }

            remove
            {
                // The engine is unhooked only once the last handler is taken off; removing one
                // that was never subscribed changes nothing. A callback arriving in between finds
                // no handler.
                this.OnMouseLeave_ -= value;
                if (this.OnMouseLeave_ != null)
                    return;
                // The engine is unhooked before the handle is freed. In the other order the
                // delegate could be collected while the engine still holds it. With no handler
                // attached at all, this still runs and passes null again.
                _SetOnMouseLeave(this.m_VideoGrabber, null);

                // Freeing the handle and clearing the field makes the next first add build and
                // root a new callback delegate instead of reusing this one.
                if (this.m_OnMouseLeaveCbGC.IsAllocated)
                    this.m_OnMouseLeaveCbGC.Free();
                this.m_OnMouseLeaveCb = null;
            }
        }

        /// <summary>
        /// Same scheme as OnMouseLeave. A second handler is added to the first, and removing the
        /// last handler unhooks the wheel callback in the engine.
        /// </summary>
        public event OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                // The decision to hook rests on the backing field alone. Null means no handler is
                // attached, and that includes the state after a null was added.
                if (this.OnMouseWheel_ == null)
                {
                    this.OnMouseWheel_ += value;

                    // This check matters when the branch runs a second time with no teardown in
                    // between, as after adding null. The delegate and handle from the first pass
                    // are reused, so no second GCHandle is allocated over the first, which would
                    // then never be freed.
                    if (this.m_OnMouseWheelCb == null)
                    {
                        this.m_OnMouseWheelCb = new TOnMouseWheelCb(OnMouseWheelCb);
                        this.m_OnMouseWheelCbGC = GCHandle.Alloc(this.m_OnMouseWheelCb);
                        GC.KeepAlive(this.m_OnMouseWheelCbGC);
                    }

                    _SetOnMouseWheel(this.m_VideoGrabber, this.m_OnMouseWheelCb);
                }
                else
                    this.OnMouseWheel_ += value;
            }

            remove
            {
                // Removal takes the last matching entry out of the invocation list, so a handler
                // added twice is still subscribed once after one removal.
                this.OnMouseWheel_ -= value;
                if (this.OnMouseWheel_ != null)
                    return;
                _SetOnMouseWheel(this.m_VideoGrabber, null);

                // Free throws on a handle that is not allocated. The check covers a remove made
                // when no handler was attached, after an earlier teardown had already freed the
                // handle.
                if (this.m_OnMouseWheelCbGC.IsAllocated)
                    this.m_OnMouseWheelCbGC.Free();
                this.m_OnMouseWheelCb = null;
            }
        }

        /// <summary>
        /// The engine holds a single callback delegate for this event, however many handlers are
        /// chained on OnMultipurposeEncoderCompleted_.
        /// </summary>
        public event OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompleted
        {
            add
            {
                if (this.OnMultipurposeEncoderCompleted_ == null)
                {
                    this.OnMultipurposeEncoderCompleted_ += value;

                    if (this.m_OnMultipurposeEncoderCompletedCb == null)
                    {
                        // The delegate wraps the instance method OnMultipurposeEncoderCompletedCb,
                        // so engine calls run against this object.
                        this.m_OnMultipurposeEncoderCompletedCb = new TOnMultipurposeEncoderCompletedCb(OnMultipurposeEncoderCompletedCb);
                        this.m_OnMultipurposeEncoderCompletedCbGC = GCHandle.Alloc(this.m_OnMultipurposeEncoderCompletedCb);
                        GC.KeepAlive(this.m_OnMultipurposeEncoderCompletedCbGC);
                    }

                    // The field is passed rather than a fresh delegate, so the setter gets the
                    // same instance on every first add until the last remove clears
                    // m_OnMultipurposeEncoderCompletedCb.
                    _SetOnMultipurposeEncoderCompleted(this.m_VideoGrabber, this.m_OnMultipurposeEncoderCompletedCb);
                }
                else
                    this.OnMultipurposeEncoderCompleted_ += value;
            }

            remove
            {
                this.OnMultipurposeEncoderCompleted_ -= value;
                // While any handler remains, the hook, the delegate and its handle must all stay
                // in place, so the accessor returns before the teardown.
                if (this.OnMultipurposeEncoderCompleted_ != null)
                    return;
                _SetOnMultipurposeEncoderCompleted(this.m_VideoGrabber, null);

                if (this.m_OnMultipurposeEncoderCompletedCbGC.IsAllocated)
                    this.m_OnMultipurposeEncoderCompletedCbGC.Free();
                this.m_OnMultipurposeEncoderCompletedCb = null;
            }
        }

        /// <summary>
        /// Encoder error notifications follow the same rule: only the first handler attached
        /// hooks the engine.
        /// </summary>
        public event OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderError
        {
            add
            {
                // The null test stands in for a subscriber count. Only the change from no handlers
                // to one reaches the engine.
                if (this.OnMultipurposeEncoderError_ == null)
                {
                    this.OnMultipurposeEncoderError_ += value;

                    if (this.m_OnMultipurposeEncoderErrorCb == null)
                    {
                        this.m_OnMultipurposeEncoderErrorCb = new TOnMultipurposeEncoderErrorCb(OnMultipurposeEncoderErrorCb);
                        // The handle is allocated once per delegate instance and freed only in the
                        // remove accessor, so m_OnMultipurposeEncoderErrorCbGC and
                        // m_OnMultipurposeEncoderErrorCb are set together and cleared together.
                        this.m_OnMultipurposeEncoderErrorCbGC = GCHandle.Alloc(this.m_OnMultipurposeEncoderErrorCb);
                        GC.KeepAlive(this.m_OnMultipurposeEncoderErrorCbGC);
                    }

                    _SetOnMultipurposeEncoderError(this.m_VideoGrabber, this.m_OnMultipurposeEncoderErrorCb);
                }
                else
                    this.OnMultipurposeEncoderError_ += value;
            }

            remove
            {
                this.OnMultipurposeEncoderError_ -= value;
                if (this.OnMultipurposeEncoderError_ != null)
                    return;
                // Unhooking comes first, so the engine no longer holds the delegate by the time
                // its handle is released.
                _SetOnMultipurposeEncoderError(this.m_VideoGrabber, null);

                if (this.m_OnMultipurposeEncoderErrorCbGC.IsAllocated)
                    this.m_OnMultipurposeEncoderErrorCbGC.Free();
                this.m_OnMultipurposeEncoderErrorCb = null;
            }
        }

        /// <summary>
        /// Removing the last handler stops all progress callbacks from the engine, because the setter is
        /// passed null.
        /// </summary>
        public event OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgress
        {
            add
            {
                // Adding null here leaves OnMultipurposeEncoderProgress_ null, yet the engine is
                // still hooked. The next non-null add then takes this branch again and passes the
                // same delegate to the setter a second time.
                if (this.OnMultipurposeEncoderProgress_ == null)
                {
                    this.OnMultipurposeEncoderProgress_ += value;

                    if (this.m_OnMultipurposeEncoderProgressCb == null)
                    {
                        this.m_OnMultipurposeEncoderProgressCb = new TOnMultipurposeEncoderProgressCb(OnMultipurposeEncoderProgressCb);
                        this.m_OnMultipurposeEncoderProgressCbGC = GCHandle.Alloc(this.m_OnMultipurposeEncoderProgressCb);
                        GC.KeepAlive(this.m_OnMultipurposeEncoderProgressCbGC);
                    }

                    _SetOnMultipurposeEncoderProgress(this.m_VideoGrabber, this.m_OnMultipurposeEncoderProgressCb);
                }
                else
                    this.OnMultipurposeEncoderProgress_ += value;
            }

            remove
            {
                // Removing null leaves the backing field unchanged. With handlers attached the
                // accessor returns; with none it runs the teardown again.
                this.OnMultipurposeEncoderProgress_ -= value;
                if (this.OnMultipurposeEncoderProgress_ != null)
                    return;
                _SetOnMultipurposeEncoderProgress(this.m_VideoGrabber, null);

                // The check keeps a second teardown in a row from calling Free on a handle that is
                // already released, which would throw.
                if (this.m_OnMultipurposeEncoderProgressCbGC.IsAllocated)
                    this.m_OnMultipurposeEncoderProgressCbGC.Free();
                this.m_OnMultipurposeEncoderProgressCb = null;
            }
        }

        /// <summary>
        /// Uses the plain EventHandler signature. The callback behind m_OnNoVideoDevicesCb is
        /// hooked in the engine only while OnNoVideoDevices_ holds a handler, or after a null add.
        /// </summary>
        public event EventHandler OnNoVideoDevices
        {
            add
            {
                if (this.OnNoVideoDevices_ == null)
                {
                    this.OnNoVideoDevices_ += value;

                    if (this.m_OnNoVideoDevicesCb == null)
                    {
                        this.m_OnNoVideoDevicesCb = new TOnNoVideoDevicesCb(OnNoVideoDevicesCb);
                        // The field alone keeps the delegate reachable only while this object is
                        // reachable. The handle keeps it reachable on its own, and through the
                        // delegate's target it keeps this object alive until the handle is freed.
                        this.m_OnNoVideoDevicesCbGC = GCHandle.Alloc(this.m_OnNoVideoDevicesCb);
                        GC.KeepAlive(this.m_OnNoVideoDevicesCbGC);
                    }

                    _SetOnNoVideoDevices(this.m_VideoGrabber, this.m_OnNoVideoDevicesCb);
                }
                else
                    this.OnNoVideoDevices_ += value;
            }

            remove
            {
                // A handler added twice appears twice in the list. One removal leaves one copy,
                // the field stays non-null and the engine stays hooked.
                this.OnNoVideoDevices_ -= value;
                if (this.OnNoVideoDevices_ != null)
                    return;
                _SetOnNoVideoDevices(this.m_VideoGrabber, null);

                if (this.m_OnNoVideoDevicesCbGC.IsAllocated)
                    this.m_OnNoVideoDevicesCbGC.Free();
                this.m_OnNoVideoDevicesCb = null;
            }
        }

        /// <summary>
        /// An add made while a subscriber is attached is stored without registering again.
        /// </summary>
        public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            add
            {
                if (this.OnPlayerBufferingData_ == null)
                {
                    // The handler goes in before the hook is made, so a buffering callback that
                    // follows at once already finds the backing field set.
                    this.OnPlayerBufferingData_ += value;

                    if (this.m_OnPlayerBufferingDataCb == null)
                    {
                        this.m_OnPlayerBufferingDataCb = new TOnPlayerBufferingDataCb(OnPlayerBufferingDataCb);
                        this.m_OnPlayerBufferingDataCbGC = GCHandle.Alloc(this.m_OnPlayerBufferingDataCb);
                        GC.KeepAlive(this.m_OnPlayerBufferingDataCbGC);
                    }

                    // The setter gets m_VideoGrabber as it stands at subscription time, so the
                    // hook goes to whatever that field holds then.
                    _SetOnPlayerBufferingData(this.m_VideoGrabber, this.m_OnPlayerBufferingDataCb);
                }
                else
                    this.OnPlayerBufferingData_ += value;
            }

            remove
            {
                this.OnPlayerBufferingData_ -= value;
                // An attached handler means the engine must keep calling back, so the teardown
                // below is skipped.
                if (this.OnPlayerBufferingData_ != null)
                    return;
                _SetOnPlayerBufferingData(this.m_VideoGrabber, null);

                if (this.m_OnPlayerBufferingDataCbGC.IsAllocated)
                    this.m_OnPlayerBufferingDataCbGC.Free();
                this.m_OnPlayerBufferingDataCb = null;
            }
        }

        /// <summary>
        /// The engine is hooked only on the first add. Later adds chain onto the stored handler
        /// without rehooking it.
        /// </summary>
        public event EventHandler OnPlayerEndOfPlaylist
        {
            add
            {
                if (this.OnPlayerEndOfPlaylist_ == null)
                {
                    this.OnPlayerEndOfPlaylist_ += value;

                    // Reached only on the first add of a cycle. An add made while a handler is
                    // present never gets here, so handlers do not get a handle each.
                    if (this.m_OnPlayerEndOfPlaylistCb == null)
                    {
                        this.m_OnPlayerEndOfPlaylistCb = new TOnPlayerEndOfPlaylistCb(OnPlayerEndOfPlaylistCb);
                        this.m_OnPlayerEndOfPlaylistCbGC = GCHandle.Alloc(this.m_OnPlayerEndOfPlaylistCb);
                        GC.KeepAlive(this.m_OnPlayerEndOfPlaylistCbGC);
                    }

                    _SetOnPlayerEndOfPlaylist(this.m_VideoGrabber, this.m_OnPlayerEndOfPlaylistCb);
                }
                else
                    this.OnPlayerEndOfPlaylist_ += value;
            }

            remove
            {
                // Example with A and B attached: removing A leaves B in OnPlayerEndOfPlaylist_,
                // the test below returns and the engine keeps calling back. Removing B then
                // empties the field and the teardown runs.
                this.OnPlayerEndOfPlaylist_ -= value;
                if (this.OnPlayerEndOfPlaylist_ != null)
                    return;
                _SetOnPlayerEndOfPlaylist(this.m_VideoGrabber, null);

                // Free is skipped when the handle is not allocated, as on a remove made after a
                // teardown has already run.
                if (this.m_OnPlayerEndOfPlaylistCbGC.IsAllocated)
                    this.m_OnPlayerEndOfPlaylistCbGC.Free();
                this.m_OnPlayerEndOfPlaylistCb = null;
            }
        }

        /// <summary>
        /// Removing the last handler clears m_OnPlayerEndOfStreamCb, so resubscribing creates and roots a new
        /// callback delegate.
        /// </summary>
        public event EventHandler OnPlayerEndOfStream
        {
            add
            {
                if (this.OnPlayerEndOfStream_ == null)
                {
                    // Storing the handler first means OnPlayerEndOfStream_ is already non-null
                    // when the engine is hooked.
                    this.OnPlayerEndOfStream_ += value;

                    if (this.m_OnPlayerEndOfStreamCb == null)
                    {
                        this.m_OnPlayerEndOfStreamCb = new TOnPlayerEndOfStreamCb(OnPlayerEndOfStreamCb);
                        this.m_OnPlayerEndOfStreamCbGC = GCHandle.Alloc(this.m_OnPlayerEndOfStreamCb);
                        GC.KeepAlive(this.m_OnPlayerEndOfStreamCbGC);
                    }

                    _SetOnPlayerEndOfStream(this.m_VideoGrabber, this.m_OnPlayerEndOfStreamCb);
                }
                else
                    this.OnPlayerEndOfStream_ += value;
            }

            remove
            {
                // Only the last matching entry is taken out. A handler subscribed twice needs two
                // removals before the engine is unhooked.
                this.OnPlayerEndOfStream_ -= value;
                if (this.OnPlayerEndOfStream_ != null)
                    return;
                _SetOnPlayerEndOfStream(this.m_VideoGrabber, null);

                if (this.m_OnPlayerEndOfStreamCbGC.IsAllocated)
                    this.m_OnPlayerEndOfStreamCbGC.Free();
                this.m_OnPlayerEndOfStreamCb = null;
            }
        }

        /// <summary>
        /// Opening notifications use EventHandler. The engine hook follows whether OnPlayerOpened_
        /// holds any handler.
        /// </summary>
        public event EventHandler OnPlayerOpened
        {
            add
            {
                if (this.OnPlayerOpened_ == null)
                {
                    this.OnPlayerOpened_ += value;

                    if (this.m_OnPlayerOpenedCb == null)
                    {
                        // The delegate wraps the instance method OnPlayerOpenedCb, so the engine
                        // calls back into this object.
                        this.m_OnPlayerOpenedCb = new TOnPlayerOpenedCb(OnPlayerOpenedCb);
                        this.m_OnPlayerOpenedCbGC = GCHandle.Alloc(this.m_OnPlayerOpenedCb);
                        GC.KeepAlive(this.m_OnPlayerOpenedCbGC);
                    }

                    _SetOnPlayerOpened(this.m_VideoGrabber, this.m_OnPlayerOpenedCb);
                }
                else
                    this.OnPlayerOpened_ += value;
            }

            remove
            {
                this.OnPlayerOpened_ -= value;
                if (this.OnPlayerOpened_ != null)
                    return;
                // Unhook first, free second. Releasing the handle while the engine still held the
                // delegate could let the collector reclaim it under a live hook.
                _SetOnPlayerOpened(this.m_VideoGrabber, null);

                if (this.m_OnPlayerOpenedCbGC.IsAllocated)
                    this.m_OnPlayerOpenedCbGC.Free();
                this.m_OnPlayerOpenedCb = null;
            }
        }

        /// <summary>
        /// State changes arrive through one callback delegate. It exists only while a handler is
        /// attached, or after a null add has hooked the engine with no handler.
        /// </summary>
        public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            add
            {
                if (this.OnPlayerStateChanged_ == null)
                {
                    this.OnPlayerStateChanged_ += value;

                    if (this.m_OnPlayerStateChangedCb == null)
                    {
                        this.m_OnPlayerStateChangedCb = new TOnPlayerStateChangedCb(OnPlayerStateChangedCb);
                        // The handle is paired with m_OnPlayerStateChangedCb: both are set on a
                        // first add that finds no delegate, and both are released in the teardown
                        // below.
                        this.m_OnPlayerStateChangedCbGC = GCHandle.Alloc(this.m_OnPlayerStateChangedCb);
                        GC.KeepAlive(this.m_OnPlayerStateChangedCbGC);
                    }

                    _SetOnPlayerStateChanged(this.m_VideoGrabber, this.m_OnPlayerStateChangedCb);
                }
                else
                    this.OnPlayerStateChanged_ += value;
            }

            remove
            {
                // If a handler was added twice, one removal leaves one copy, so the engine stays
                // hooked.
                this.OnPlayerStateChanged_ -= value;
                if (this.OnPlayerStateChanged_ != null)
                    return;
                _SetOnPlayerStateChanged(this.m_VideoGrabber, null);

                if (this.m_OnPlayerStateChangedCbGC.IsAllocated)
                    this.m_OnPlayerStateChangedCbGC.Free();
                this.m_OnPlayerStateChangedCb = null;
            }
        }

        /// <summary>
        /// Same pattern as OnMouseLeave: the native hook is set on the first add and cleared when
        /// the last handler is removed.
        /// </summary>
        public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            add
            {
                if (this.OnPlayerUpdateTrackbarPosition_ == null)
                {
                    this.OnPlayerUpdateTrackbarPosition_ += value;

                    // A delegate left over from a pass that hooked without a handler is reused, so
                    // only one handle ever roots it.
                    if (this.m_OnPlayerUpdateTrackbarPositionCb == null)
                    {
                        this.m_OnPlayerUpdateTrackbarPositionCb = new TOnPlayerUpdateTrackbarPositionCb(OnPlayerUpdateTrackbarPositionCb);
                        this.m_OnPlayerUpdateTrackbarPositionCbGC = GCHandle.Alloc(this.m_OnPlayerUpdateTrackbarPositionCb);
                        GC.KeepAlive(this.m_OnPlayerUpdateTrackbarPositionCbGC);
                    }

                    _SetOnPlayerUpdateTrackbarPosition(this.m_VideoGrabber, this.m_OnPlayerUpdateTrackbarPositionCb);
                }
                else
                    this.OnPlayerUpdateTrackbarPosition_ += value;
            }

            remove
            {
                // Removal goes by delegate equality, so an equal delegate built from the same
                // method and target takes out a handler added earlier.
                this.OnPlayerUpdateTrackbarPosition_ -= value;
                if (this.OnPlayerUpdateTrackbarPosition_ != null)
                    return;
                _SetOnPlayerUpdateTrackbarPosition(this.m_VideoGrabber, null);

                // The IsAllocated test keeps a remove made with nothing attached from calling Free
                // on a released handle.
                if (this.m_OnPlayerUpdateTrackbarPositionCbGC.IsAllocated)
                    this.m_OnPlayerUpdateTrackbarPositionCbGC.Free();
                this.m_OnPlayerUpdateTrackbarPositionCb = null;
            }
        }

        /// <summary>
        /// Uses EventHandler. Hooked in the engine on the first add and unhooked on the last
        /// remove, like the other events here.
        /// </summary>
        public event EventHandler OnPreviewStarted
        {
            add
            {
                if (this.OnPreviewStarted_ == null)
                {
                    // Stored before the setter runs, so OnPreviewStarted_ is set by the time the
                    // engine can call back.
                    this.OnPreviewStarted_ += value;

                    if (this.m_OnPreviewStartedCb == null)
                    {
                        this.m_OnPreviewStartedCb = new TOnPreviewStartedCb(OnPreviewStartedCb);
                        this.m_OnPreviewStartedCbGC = GCHandle.Alloc(this.m_OnPreviewStartedCb);
                        GC.KeepAlive(this.m_OnPreviewStartedCbGC);
                    }

                    _SetOnPreviewStarted(this.m_VideoGrabber, this.m_OnPreviewStartedCb);
                }
                else
                    this.OnPreviewStarted_ += value;
            }

            remove
            {
                this.OnPreviewStarted_ -= value;
                if (this.OnPreviewStarted_ != null)
                    return;
                // The engine drops its hook before the handle is released. A remove with no
                // handler attached still calls this setter with null.
                _SetOnPreviewStarted(this.m_VideoGrabber, null);

                if (this.m_OnPreviewStartedCbGC.IsAllocated)
                    this.m_OnPreviewStartedCbGC.Free();
                this.m_OnPreviewStartedCb = null;
            }
        }

        /// <summary>
        /// Raw audio callbacks are hooked in the engine only while this event has a handler.
        /// Removing the last handler unhooks them.
        /// </summary>
        public event OnRawAudioSampleEventHandler OnRawAudioSample
        {
            add
            {
                // Only the change from no handler to one hooks raw audio. Adding more handlers
                // leaves the single hook as it is.
                if (this.OnRawAudioSample_ == null)
                {
                    this.OnRawAudioSample_ += value;

                    if (this.m_OnRawAudioSampleCb == null)
                    {
                        this.m_OnRawAudioSampleCb = new TOnRawAudioSampleCb(OnRawAudioSampleCb);
                        // Rooting the delegate keeps it alive while the engine can call it, and
                        // through its target it keeps this object alive too.
                        this.m_OnRawAudioSampleCbGC = GCHandle.Alloc(this.m_OnRawAudioSampleCb);
                        GC.KeepAlive(this.m_OnRawAudioSampleCbGC);
                    }

                    _SetOnRawAudioSample(this.m_VideoGrabber, this.m_OnRawAudioSampleCb);
                }
                else
                    this.OnRawAudioSample_ += value;
            }

            remove
            {
                this.OnRawAudioSample_ -= value;
                if (this.OnRawAudioSample_ != null)
                    return;
                _SetOnRawAudioSample(this.m_VideoGrabber, null);

                if (this.m_OnRawAudioSampleCbGC.IsAllocated)
                    this.m_OnRawAudioSampleCbGC.Free();
                // Clearing the field makes the next first add wrap OnRawAudioSampleCb in a new
                // delegate and root it with a new handle.
                this.m_OnRawAudioSampleCb = null;
            }
        }

        /// <summary>
        /// Same rule as OnRawAudioSample. Removing the last handler tells the engine to stop calling
        /// back for raw video samples.
        /// </summary>
        public event OnRawVideoSampleEventHandler OnRawVideoSample
        {
            add
            {
                if (this.OnRawVideoSample_ == null)
                {
                    this.OnRawVideoSample_ += value;

                    // A delegate left from a pass that hooked the engine without a handler, such
                    // as a null add, is reused here rather than replaced.
                    if (this.m_OnRawVideoSampleCb == null)
                    {
                        this.m_OnRawVideoSampleCb = new TOnRawVideoSampleCb(OnRawVideoSampleCb);
                        this.m_OnRawVideoSampleCbGC = GCHandle.Alloc(this.m_OnRawVideoSampleCb);
                        GC.KeepAlive(this.m_OnRawVideoSampleCbGC);
                    }

                    _SetOnRawVideoSample(this.m_VideoGrabber, this.m_OnRawVideoSampleCb);
                }
                else
                    this.OnRawVideoSample_ += value;
            }

            remove
            {
                // The last matching entry is removed. Any other handler, or a second copy of this
                // one, keeps the hook alive.
                this.OnRawVideoSample_ -= value;
                if (this.OnRawVideoSample_ != null)
                    return;
                _SetOnRawVideoSample(this.m_VideoGrabber, null);

                // Guards Free, which throws on a handle that was already released or never
                // allocated.
                if (this.m_OnRawVideoSampleCbGC.IsAllocated)
                    this.m_OnRawVideoSampleCbGC.Free();
                this.m_OnRawVideoSampleCb = null;
            }
        }

        /// <summary>
        /// Recording completion reaches every attached handler; further adds while one is attached
        /// do not hook the engine again.
        /// </summary>
        public event OnRecordingCompletedEventHandler OnRecordingCompleted
        {
            add
            {
                if (this.OnRecordingCompleted_ == null)
                {
                    this.OnRecordingCompleted_ += value;

                    if (this.m_OnRecordingCompletedCb == null)
                    {
                        this.m_OnRecordingCompletedCb = new TOnRecordingCompletedCb(OnRecordingCompletedCb);
                        this.m_OnRecordingCompletedCbGC = GCHandle.Alloc(this.m_OnRecordingCompletedCb);
                        GC.KeepAlive(this.m_OnRecordingCompletedCbGC);
                    }

                    // The same delegate instance goes to the setter on each first add until the
                    // teardown clears m_OnRecordingCompletedCb.
                    _SetOnRecordingCompleted(this.m_VideoGrabber, this.m_OnRecordingCompletedCb);
                }
                else
                    this.OnRecordingCompleted_ += value;
            }

            remove
            {
                // Example: with A and B attached, removing B leaves A and returns. Removing A then
                // empties the field, and the engine is unhooked below.
                this.OnRecordingCompleted_ -= value;
                if (this.OnRecordingCompleted_ != null)
                    return;
                _SetOnRecordingCompleted(this.m_VideoGrabber, null);

                if (this.m_OnRecordingCompletedCbGC.IsAllocated)
                    this.m_OnRecordingCompletedCbGC.Free();
                this.m_OnRecordingCompletedCb = null;
            }
        }

        public event EventHandler OnRecordingPaused
        {
            add
            {
                if (this.OnRecordingPaused_ == null)
                {
                    // The handler is in place before the engine is hooked, so OnRecordingPaused_
                    // is non-null once callbacks can start.
                    this.OnRecordingPaused_ += value;

                    if (this.m_OnRecordingPausedCb == null)
                    {
                        this.m_OnRecordingPausedCb = new TOnRecordingPausedCb(OnRecordingPausedCb);
                        this.m_OnRecordingPausedCbGC = GCHandle.Alloc(this.m_OnRecordingPausedCb);
                        GC.KeepAlive(this.m_OnRecordingPausedCbGC);
                    }

                    _SetOnRecordingPaused(this.m_VideoGrabber, this.m_OnRecordingPausedCb);
                }
                else
                    this.OnRecordingPaused_ += value;
            }

            remove
            {
                // Removing null or a handler that was never added leaves the field as it was. If
                // that field is already null, the teardown below runs anyway.
                this.OnRecordingPaused_ -= value;
                if (this.OnRecordingPaused_ != null)
                    return;
                // Unhooking before Free keeps the delegate rooted for as long as the engine can
                // still reach it.
                _SetOnRecordingPaused(this.m_VideoGrabber, null);

                if (this.m_OnRecordingPausedCbGC.IsAllocated)
                    this.m_OnRecordingPausedCbGC.Free();
                this.m_OnRecordingPausedCb = null;
            }
        }

        /// <summary>
        /// EventHandler event. Its engine callback is hooked only while OnRecordingReadyToStart_
        /// holds a handler, or after a null add.
        /// </summary>
        public event EventHandler OnRecordingReadyToStart
        {
            add
            {
                if (this.OnRecordingReadyToStart_ == null)
                {
                    this.OnRecordingReadyToStart_ += value;

                    if (this.m_OnRecordingReadyToStartCb == null)
                    {
                        this.m_OnRecordingReadyToStartCb = new TOnRecordingReadyToStartCb(OnRecordingReadyToStartCb);
                        // The handle keeps the delegate, and through its target this object, alive
                        // until the last remove frees it.
                        this.m_OnRecordingReadyToStartCbGC = GCHandle.Alloc(this.m_OnRecordingReadyToStartCb);
                        GC.KeepAlive(this.m_OnRecordingReadyToStartCbGC);
                    }

                    _SetOnRecordingReadyToStart(this.m_VideoGrabber, this.m_OnRecordingReadyToStartCb);
                }
                else
                    this.OnRecordingReadyToStart_ += value;
            }

            remove
            {
                this.OnRecordingReadyToStart_ -= value;
                // Returning here keeps the hook, the delegate and its handle for the handlers that
                // remain.
                if (this.OnRecordingReadyToStart_ != null)
                    return;
                _SetOnRecordingReadyToStart(this.m_VideoGrabber, null);

                if (this.m_OnRecordingReadyToStartCbGC.IsAllocated)
                    this.m_OnRecordingReadyToStartCbGC.Free();
                // With the field cleared, the next first add builds a new delegate and allocates a
                // new handle for it.
                this.m_OnRecordingReadyToStartCb = null;
            }
        }

        /// <summary>
        /// The unhook runs once the last handler is removed, as in OnMouseLeave.
        /// </summary>
        public event OnRecordingStartedEventHandler OnRecordingStarted
        {
            add
            {
                // Only an add that finds no handler stored goes on to touch the engine.
                if (this.OnRecordingStarted_ == null)
                {
                    this.OnRecordingStarted_ += value;

                    if (this.m_OnRecordingStartedCb == null)
                    {
                        // Wraps the instance method OnRecordingStartedCb, so the engine's calls
                        // land on this object.
                        this.m_OnRecordingStartedCb = new TOnRecordingStartedCb(OnRecordingStartedCb);
                        this.m_OnRecordingStartedCbGC = GCHandle.Alloc(this.m_OnRecordingStartedCb);
                        GC.KeepAlive(this.m_OnRecordingStartedCbGC);
                    }

                    _SetOnRecordingStarted(this.m_VideoGrabber, this.m_OnRecordingStartedCb);
                }
                else
                    this.OnRecordingStarted_ += value;
            }

            remove
            {
                this.OnRecordingStarted_ -= value;
                if (this.OnRecordingStarted_ != null)
                    return;
                // The engine lets go of the delegate before its handle is freed.
                _SetOnRecordingStarted(this.m_VideoGrabber, null);

                if (this.m_OnRecordingStartedCbGC.IsAllocated)
                    this.m_OnRecordingStartedCbGC.Free();
                this.m_OnRecordingStartedCb = null;
            }
        }

        /// <summary>
        /// Every subscriber receives re-encoding completion. Removing the last one passes null to
        /// the engine setter.
        /// </summary>
        public event OnReencodingCompletedEventHandler OnReencodingCompleted
        {
            add
            {
                if (this.OnReencodingCompleted_ == null)
                {
                    this.OnReencodingCompleted_ += value;

                    // An existing delegate is reused, so the branch never allocates a second
                    // handle over one still held.
                    if (this.m_OnReencodingCompletedCb == null)
                    {
                        this.m_OnReencodingCompletedCb = new TOnReencodingCompletedCb(OnReencodingCompletedCb);
                        this.m_OnReencodingCompletedCbGC = GCHandle.Alloc(this.m_OnReencodingCompletedCb);
                        GC.KeepAlive(this.m_OnReencodingCompletedCbGC);
                    }

                    _SetOnReencodingCompleted(this.m_VideoGrabber, this.m_OnReencodingCompletedCb);
                }
                else
                    this.OnReencodingCompleted_ += value;
            }

            remove
            {
                // A handler added twice is removed one copy at a time, so the engine stays hooked
                // until both copies are gone.
                this.OnReencodingCompleted_ -= value;
                if (this.OnReencodingCompleted_ != null)
                    return;
                _SetOnReencodingCompleted(this.m_VideoGrabber, null);

                // Free is called only on an allocated handle. A repeated teardown skips it.
                if (this.m_OnReencodingCompletedCbGC.IsAllocated)
                    this.m_OnReencodingCompletedCbGC.Free();
                this.m_OnReencodingCompletedCb = null;
            }
        }

        /// <summary>
        /// Re-encoding progress uses the same hook. A new delegate is built after the last remove
        /// because the callback field is cleared.
        /// </summary>
        public event OnReencodingProgressEventHandler OnReencodingProgress
        {
            add
            {
                if (this.OnReencodingProgress_ == null)
                {
                    // Storing the handler before hooking means a progress callback that comes at
                    // once already finds OnReencodingProgress_ set.
                    this.OnReencodingProgress_ += value;

                    if (this.m_OnReencodingProgressCb == null)
                    {
                        this.m_OnReencodingProgressCb = new TOnReencodingProgressCb(OnReencodingProgressCb);
                        this.m_OnReencodingProgressCbGC = GCHandle.Alloc(this.m_OnReencodingProgressCb);
                        GC.KeepAlive(this.m_OnReencodingProgressCbGC);
                    }

                    // Passes the stored delegate, the same instance that
                    // m_OnReencodingProgressCbGC roots.
                    _SetOnReencodingProgress(this.m_VideoGrabber, this.m_OnReencodingProgressCb);
                }
                else
                    this.OnReencodingProgress_ += value;
            }

            remove
            {
                // Removal takes out the last entry equal to the handler, leaving any others in
                // place.
                this.OnReencodingProgress_ -= value;
                if (this.OnReencodingProgress_ != null)
                    return;
                _SetOnReencodingProgress(this.m_VideoGrabber, null);

                if (this.m_OnReencodingProgressCbGC.IsAllocated)
                    this.m_OnReencodingProgressCbGC.Free();
                this.m_OnReencodingProgressCb = null;
            }
        }

        /// <summary>
        /// Same pattern. The callback stays rooted through its GCHandle field
        /// while the engine may call it.
        /// </summary>
        public event OnReencodingStartedEventHandler OnReencodingStarted
        {
            add
            {
                if (this.OnReencodingStarted_ == null)
                {
                    // The handler is stored before anything else, so the field is non-null before
                    // the engine is hooked.
                    this.OnReencodingStarted_ += value;

                    if (this.m_OnReencodingStartedCb == null)
                    {
                        this.m_OnReencodingStartedCb = new TOnReencodingStartedCb(OnReencodingStartedCb);
                        this.m_OnReencodingStartedCbGC = GCHandle.Alloc(this.m_OnReencodingStartedCb);
                        GC.KeepAlive(this.m_OnReencodingStartedCbGC);
                    }

                    // The setter receives m_VideoGrabber as it is now, together with the rooted
                    // delegate.
                    _SetOnReencodingStarted(this.m_VideoGrabber, this.m_OnReencodingStartedCb);
                }
                else
                    this.OnReencodingStarted_ += value;
            }

            remove
            {
                this.OnReencodingStarted_ -= value;
                if (this.OnReencodingStarted_ != null)
                    return;
                _SetOnReencodingStarted(this.m_VideoGrabber, null);

                // Skips Free on a handle that is not allocated, which would otherwise throw when
                // remove runs with nothing attached.
                if (this.m_OnReencodingStartedCbGC.IsAllocated)
                    this.m_OnReencodingStartedCbGC.Free();
                this.m_OnReencodingStartedCb = null;
            }
        }

        /// <summary>
        /// EventHandler event for reinitialization. Its engine hook lives only while
        /// OnReinitializing_ holds a handler, or after a null add.
        /// </summary>
        public event EventHandler OnReinitializing
        {
            add
            {
                if (this.OnReinitializing_ == null)
                {
                    this.OnReinitializing_ += value;

                    if (this.m_OnReinitializingCb == null)
                    {
                        this.m_OnReinitializingCb = new TOnReinitializingCb(OnReinitializingCb);
                        // The handle roots the delegate on its own, so the engine's reference
                        // stays valid even if nothing else holds it.
                        this.m_OnReinitializingCbGC = GCHandle.Alloc(this.m_OnReinitializingCb);
                        GC.KeepAlive(this.m_OnReinitializingCbGC);
                    }

                    _SetOnReinitializing(this.m_VideoGrabber, this.m_OnReinitializingCb);
                }
                else
                    this.OnReinitializing_ += value;
            }

            remove
            {
                // Example: handlers A and B. Removing A leaves B and the early return keeps the
                // hook; removing B empties the field and leads to the teardown.
                this.OnReinitializing_ -= value;
                if (this.OnReinitializing_ != null)
                    return;
                // Unhook first, so the delegate is still rooted for any call the engine makes
                // before the hook is cleared.
                _SetOnReinitializing(this.m_VideoGrabber, null);

                if (this.m_OnReinitializingCbGC.IsAllocated)
                    this.m_OnReinitializingCbGC.Free();
                this.m_OnReinitializingCb = null;
            }
        }

        /// <summary>
        /// Resize notifications go to every attached handler; an add while one is attached does not
        /// hook the engine again.
        /// </summary>
        public event OnResizeVideoEventHandler OnResizeVideo
        {
            add
            {
                if (this.OnResizeVideo_ == null)
                {
                    this.OnResizeVideo_ += value;

                    // A delegate already set from an earlier pass of this branch is kept, so no
                    // second handle is allocated.
                    if (this.m_OnResizeVideoCb == null)
                    {
                        this.m_OnResizeVideoCb = new TOnResizeVideoCb(OnResizeVideoCb);
                        this.m_OnResizeVideoCbGC = GCHandle.Alloc(this.m_OnResizeVideoCb);
                        GC.KeepAlive(this.m_OnResizeVideoCbGC);
                    }

                    _SetOnResizeVideo(this.m_VideoGrabber, this.m_OnResizeVideoCb);
                }
                else
                    this.OnResizeVideo_ += value;
            }

            remove
            {
                // A handler added twice is still attached after one removal, so the engine stays
                // hooked.
                this.OnResizeVideo_ -= value;
                if (this.OnResizeVideo_ != null)
                    return;
                _SetOnResizeVideo(this.m_VideoGrabber, null);

                // Free runs only on an allocated handle, so a teardown with nothing attached skips
                // it.
                if (this.m_OnResizeVideoCbGC.IsAllocated)
                    this.m_OnResizeVideoCbGC.Free();
                this.m_OnResizeVideoCb = null;
            }
        }

        /// <summary>
        /// The engine is unhooked when the last handler is removed; removing a handler that was
        /// never added changes nothing.
        /// </summary>
        public event EventHandler OnStoppingGraph
        {
            add
            {
                if (this.OnStoppingGraph_ == null)
                {
                    this.OnStoppingGraph_ += value;

                    // Only the first add of a cycle reaches this check, so one delegate and one
                    // handle serve every handler.
                    if (this.m_OnStoppingGraphCb == null)
                    {
                        this.m_OnStoppingGraphCb = new TOnStoppingGraphCb(OnStoppingGraphCb);
                        this.m_OnStoppingGraphCbGC = GCHandle.Alloc(this.m_OnStoppingGraphCb);
                        GC.KeepAlive(this.m_OnStoppingGraphCbGC);
                    }

                    // The hook is made after the handler is stored and the delegate is rooted.
                    _SetOnStoppingGraph(this.m_VideoGrabber, this.m_OnStoppingGraphCb);
                }
                else
                    this.OnStoppingGraph_ += value;
            }

            remove
            {
                this.OnStoppingGraph_ -= value;
                if (this.OnStoppingGraph_ != null)
                    return;
                // The setter gets null before the handle is freed, so the engine never holds a
                // delegate that is no longer rooted.
                _SetOnStoppingGraph(this.m_VideoGrabber, null);

                if (this.m_OnStoppingGraphCbGC.IsAllocated)
                    this.m_OnStoppingGraphCbGC.Free();
                this.m_OnStoppingGraphCb = null;
            }
        }

        /// <summary>
        /// EventHandler event. It is hooked and unhooked like OnStoppingGraph, with its own
        /// delegate, handle and setter.
        /// </summary>
        public event EventHandler OnStoppingGraphCompleted
        {
            add
            {
                if (this.OnStoppingGraphCompleted_ == null)
                {
                    this.OnStoppingGraphCompleted_ += value;

                    if (this.m_OnStoppingGraphCompletedCb == null)
                    {
                        // Wraps the instance method OnStoppingGraphCompletedCb, so engine calls
                        // run against this object.
                        this.m_OnStoppingGraphCompletedCb = new TOnStoppingGraphCompletedCb(OnStoppingGraphCompletedCb);
                        this.m_OnStoppingGraphCompletedCbGC = GCHandle.Alloc(this.m_OnStoppingGraphCompletedCb);
                        GC.KeepAlive(this.m_OnStoppingGraphCompletedCbGC);
                    }

                    _SetOnStoppingGraphCompleted(this.m_VideoGrabber, this.m_OnStoppingGraphCompletedCb);
                }
                else
                    this.OnStoppingGraphCompleted_ += value;
            }

            remove
            {
                // Example: A attached twice and B once. Removing B leaves A twice and returns;
                // only after both copies of A are removed does the teardown run.
                this.OnStoppingGraphCompleted_ -= value;
                if (this.OnStoppingGraphCompleted_ != null)
                    return;
                _SetOnStoppingGraphCompleted(this.m_VideoGrabber, null);

                if (this.m_OnStoppingGraphCompletedCbGC.IsAllocated)
                    this.m_OnStoppingGraphCompletedCbGC.Free();
                // Clearing the field makes the next first add build and root a new delegate
                // instead of reusing this one.
                this.m_OnStoppingGraphCompletedCb = null;
            }
        }

        /// <summary>
        /// Only the first handler registers the native callback. Adding null still registers it with
        /// the engine.
        /// </summary>
        public event OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted
        {
            add
            {
                if (this.OnTextOverlayScrollingCompleted_ == null)
                {
                    this.OnTextOverlayScrollingCompleted_ += value;

                    // After a null add this field is already set, so the second pass through this
                    // branch skips the allocation and only calls the setter again.
                    if (this.m_OnTextOverlayScrollingCompletedCb == null)
                    {
                        this.m_OnTextOverlayScrollingCompletedCb = new TOnTextOverlayScrollingCompletedCb(OnTextOverlayScrollingCompletedCb);
                        this.m_OnTextOverlayScrollingCompletedCbGC = GCHandle.Alloc(this.m_OnTextOverlayScrollingCompletedCb);
                        GC.KeepAlive(this.m_OnTextOverlayScrollingCompletedCbGC);
                    }

                    _SetOnTextOverlayScrollingCompleted(this.m_VideoGrabber, this.m_OnTextOverlayScrollingCompletedCb);
                }
                else
                    this.OnTextOverlayScrollingCompleted_ += value;
            }

            remove
            {
                // Removing null leaves the field unchanged. When the field is already null, the
                // teardown below still runs.
                this.OnTextOverlayScrollingCompleted_ -= value;
                if (this.OnTextOverlayScrollingCompleted_ != null)
                    return;
                _SetOnTextOverlayScrollingCompleted(this.m_VideoGrabber, null);

                // The IsAllocated test keeps that repeated teardown from calling Free twice.
                if (this.m_OnTextOverlayScrollingCompletedCbGC.IsAllocated)
                    this.m_OnTextOverlayScrollingCompletedCbGC.Free();
                this.m_OnTextOverlayScrollingCompletedCb = null;
            }
        }

        /// <summary>
        /// Separate from OnThirdPartyFilterConnected2. Each has its own backing field, delegate,
        /// handle and setter, so subscribing to one leaves the other's hook unchanged.
        /// </summary>
        public event OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected
        {
            add
            {
                if (this.OnThirdPartyFilterConnected_ == null)
                {
                    this.OnThirdPartyFilterConnected_ += value;

                    if (this.m_OnThirdPartyFilterConnectedCb == null)
                    {
                        // Wraps the instance method OnThirdPartyFilterConnectedCb, so the engine
                        // calls back into this object.
                        this.m_OnThirdPartyFilterConnectedCb = new TOnThirdPartyFilterConnectedCb(OnThirdPartyFilterConnectedCb);
                        this.m_OnThirdPartyFilterConnectedCbGC = GCHandle.Alloc(this.m_OnThirdPartyFilterConnectedCb);
                        GC.KeepAlive(this.m_OnThirdPartyFilterConnectedCbGC);
                    }

                    _SetOnThirdPartyFilterConnected(this.m_VideoGrabber, this.m_OnThirdPartyFilterConnectedCb);
                }
                else
                    this.OnThirdPartyFilterConnected_ += value;
            }

            remove
            {
                this.OnThirdPartyFilterConnected_ -= value;
                if (this.OnThirdPartyFilterConnected_ != null)
                    return;
                // The engine is unhooked while the delegate is still rooted, and only then is the
                // handle released.
                _SetOnThirdPartyFilterConnected(this.m_VideoGrabber, null);

                if (this.m_OnThirdPartyFilterConnectedCbGC.IsAllocated)
                    this.m_OnThirdPartyFilterConnectedCbGC.Free();
                this.m_OnThirdPartyFilterConnectedCb = null;
            }
        }

        /// <summary>
        /// Independent of OnThirdPartyFilterConnected: the two events never share a handle or a
        /// delegate.
        /// </summary>
        public event OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2
        {
            add
            {
                if (this.OnThirdPartyFilterConnected2_ == null)
                {
                    this.OnThirdPartyFilterConnected2_ += value;

                    if (this.m_OnThirdPartyFilterConnected2Cb == null)
                    {
                        this.m_OnThirdPartyFilterConnected2Cb = new TOnThirdPartyFilterConnected2Cb(OnThirdPartyFilterConnected2Cb);
                        // Rooting the delegate keeps it, and this object through its target, alive
                        // until the last remove frees the handle.
                        this.m_OnThirdPartyFilterConnected2CbGC = GCHandle.Alloc(this.m_OnThirdPartyFilterConnected2Cb);
                        GC.KeepAlive(this.m_OnThirdPartyFilterConnected2CbGC);
                    }

                    _SetOnThirdPartyFilterConnected2(this.m_VideoGrabber, this.m_OnThirdPartyFilterConnected2Cb);
                }
                else
                    this.OnThirdPartyFilterConnected2_ += value;
            }

            remove
            {
                // A handler added twice must be removed twice before the field is null and the
                // engine is unhooked.
                this.OnThirdPartyFilterConnected2_ -= value;
                if (this.OnThirdPartyFilterConnected2_ != null)
                    return;
                _SetOnThirdPartyFilterConnected2(this.m_VideoGrabber, null);

                if (this.m_OnThirdPartyFilterConnected2CbGC.IsAllocated)
                    this.m_OnThirdPartyFilterConnected2CbGC.Free();
                this.m_OnThirdPartyFilterConnected2Cb = null;
            }
        }

        /// <summary>
        /// Same scheme as OnMouseLeave. The thread-sync callback is unhooked when the last handler
        /// is removed.
        /// </summary>
        public event OnThreadSyncEventHandler OnThreadSync
        {
            add
            {
                // Only the change from no handler to one reaches the engine; a later add just
                // chains.
                if (this.OnThreadSync_ == null)
                {
                    this.OnThreadSync_ += value;

                    if (this.m_OnThreadSyncCb == null)
                    {
                        this.m_OnThreadSyncCb = new TOnThreadSyncCb(OnThreadSyncCb);
                        this.m_OnThreadSyncCbGC = GCHandle.Alloc(this.m_OnThreadSyncCb);
                        GC.KeepAlive(this.m_OnThreadSyncCbGC);
                    }

                    // Hooks the engine with the same rooted delegate on each first add until the
                    // teardown clears it.
                    _SetOnThreadSync(this.m_VideoGrabber, this.m_OnThreadSyncCb);
                }
                else
                    this.OnThreadSync_ += value;
            }

            remove
            {
                this.OnThreadSync_ -= value;
                if (this.OnThreadSync_ != null)
                    return;
                _SetOnThreadSync(this.m_VideoGrabber, null);

                // Free is skipped when the handle is already released, as on a remove with nothing
                // attached.
                if (this.m_OnThreadSyncCbGC.IsAllocated)
                    this.m_OnThreadSyncCbGC.Free();
                this.m_OnThreadSyncCb = null;
            }
        }

        /// <summary>
        /// Same pattern. Channel-scan completion is hooked on the first add and unhooked on the
        /// last remove.
        /// </summary>
        public event EventHandler OnTVChannelScanCompleted
        {
            add
            {
                if (this.OnTVChannelScanCompleted_ == null)
                {
                    // The handler is stored before the hook, so OnTVChannelScanCompleted_ is
                    // non-null once the engine can call back.
                    this.OnTVChannelScanCompleted_ += value;

                    if (this.m_OnTVChannelScanCompletedCb == null)
                    {
                        this.m_OnTVChannelScanCompletedCb = new TOnTVChannelScanCompletedCb(OnTVChannelScanCompletedCb);
                        this.m_OnTVChannelScanCompletedCbGC = GCHandle.Alloc(this.m_OnTVChannelScanCompletedCb);
                        GC.KeepAlive(this.m_OnTVChannelScanCompletedCbGC);
                    }

                    _SetOnTVChannelScanCompleted(this.m_VideoGrabber, this.m_OnTVChannelScanCompletedCb);
                }
                else
                    this.OnTVChannelScanCompleted_ += value;
            }

            remove
            {
                this.OnTVChannelScanCompleted_ -= value;
                if (this.OnTVChannelScanCompleted_ != null)
                    return;
                // Unhooking comes before freeing, so the delegate stays rooted as long as the
                // engine holds it.
                _SetOnTVChannelScanCompleted(this.m_VideoGrabber, null);

                if (this.m_OnTVChannelScanCompletedCbGC.IsAllocated)
                    this.m_OnTVChannelScanCompletedCbGC.Free();
                // After this the next first add wraps OnTVChannelScanCompletedCb in a new delegate
                // and allocates a new handle for it.
                this.m_OnTVChannelScanCompletedCb = null;
            }
        }
    }
}
