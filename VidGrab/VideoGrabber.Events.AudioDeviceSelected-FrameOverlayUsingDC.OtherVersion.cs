/*
 * Exposes the control's native engine notifications as .NET events, and keeps one native callback
 * registration per event in step with whether any handler is subscribed. Each event pairs a
 * backing event that stores the handlers with two other fields: a wrapper delegate over an
 * instance callback method, and a GCHandle that roots that wrapper. The first add builds and roots
 * the wrapper when none exists, then passes it with m_VideoGrabber to the event's setter; later
 * adds only combine handlers into the backing event. Each remove shrinks the backing event, and
 * once it is empty the setter is called with null, the handle is freed and the wrapper field is
 * cleared. Every event touches only its own three fields plus m_VideoGrabber, so the events can be
 * subscribed independently and in any order.
 */
using System;
using System.Runtime.InteropServices;


namespace VidGrab
{

    [
	System.Drawing.ToolboxBitmap(typeof(VidGrab.VideoGrabber), "vidgrab.bmp")
    ]
    public partial class VideoGrabber : System.Windows.Forms.UserControl, System.IDisposable
    {
	// VideoGrabber


        event EventHandler OnVideoDeviceSelected_;
        /// <summary>
        /// Private field-like event with no accessors in this class, so adding a handler to it only
        /// stores the handler and registers no wrapper with the engine, unlike the public events
        /// below.
        /// </summary>
        event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded_;

        /// <summary>
        /// The backing event OnAudioDeviceSelected_ holds the handlers, and the engine is only
        /// contacted when the handler count moves between zero and one or more. For example, adding
        /// A registers the wrapper and adding B only combines. Removing A then returns early with B
        /// left, and removing B unhooks the engine and frees the handle.
        /// </summary>
        public event EventHandler OnAudioDeviceSelected 
        {
            // Adding a null value to an empty backing event leaves it null, yet this path still
            // builds, roots and registers the wrapper. The next add then finds the field null
            // again, skips building because m_OnAudioDeviceSelectedCb is already set, and
            // registers that same wrapper a second time.
            add
            {
                // A null backing event means no handler is stored, so this branch covers the move
                // from zero handlers to one. Every later add goes to the else branch and leaves
                // the engine registration as it is.
                if (OnAudioDeviceSelected_ == null) 
                {
		    // The handler is stored before the engine is handed the callback, so the backing event
		    // already holds it by the time the engine can use the wrapper.
		    OnAudioDeviceSelected_ += value;

                    // The wrapper delegate is built once and reused while the field stays
                    // non-null. It is rebuilt only after the last remove has cleared the field.
                    if (m_OnAudioDeviceSelectedCb == null) 
                    {
                        // The wrapper is bound to this instance's OnAudioDeviceSelectedCb method,
                        // so the delegate also references the control; while the wrapper is
                        // rooted, the control itself cannot be collected.
                        m_OnAudioDeviceSelectedCb = new TOnAudioDeviceSelectedCb(OnAudioDeviceSelectedCb);
                        // GCHandle.Alloc with the default Normal type roots the wrapper. The
                        // garbage collector does not track a delegate through a function pointer
                        // that native code keeps, so without this root the wrapper could be
                        // collected while the engine still calls it.
                        m_OnAudioDeviceSelectedCbGC = GCHandle.Alloc(m_OnAudioDeviceSelectedCb);
                	GC.KeepAlive(m_OnAudioDeviceSelectedCbGC);	
                    }

                    // Registration happens only on this path, with the engine instance
                    // m_VideoGrabber and the rooted wrapper; adds that take the else branch leave
                    // the engine's callback untouched.
                    _SetOnAudioDeviceSelected(m_VideoGrabber, m_OnAudioDeviceSelectedCb);
                }
                else
		    OnAudioDeviceSelected_ += value;

                return;
            }
            
            // Runs on each unsubscription; the engine keeps its callback as long as at least one
            // handler remains in the backing event.
            remove
            {
                // Removing a handler that was never added leaves the backing event unchanged, as C#
                // delegate removal does. Only the removal of the last handler goes on.
                OnAudioDeviceSelected_ -= value;
                // Removing from an empty backing event also yields null, so a remove made while no
                // handler is stored still falls through and calls the setter with null. The
                // IsAllocated test then finds no allocated handle, and the wrapper field is simply
                // set to null again.
                if (OnAudioDeviceSelected_ != null)
                    return;
                // Unhooking comes first; if the handle were freed before this call, the wrapper
                // could become collectible while the engine still held its pointer.
                _SetOnAudioDeviceSelected(m_VideoGrabber, null);

                        // Freeing the handle and clearing the field makes the next add build and register
                        // a fresh wrapper delegate.
                        if (m_OnAudioDeviceSelectedCbGC.IsAllocated)
                            m_OnAudioDeviceSelectedCbGC.Free();
                        m_OnAudioDeviceSelectedCb = null;

                return;
            }
        }

        /// <summary>
        /// Audio peak notifications follow the same pattern: the first add registers a rooted
        /// native callback, and the remove of the last handler clears it.
        /// </summary>
        public event OnAudioPeakEventHandler OnAudioPeak 
        {
            add
            {
                if (OnAudioPeak_ == null) 
                {
		    OnAudioPeak_ += value;

                    if (m_OnAudioPeakCb == null) 
                    {
                        m_OnAudioPeakCb = new TOnAudioPeakCb(OnAudioPeakCb);
                        // Each handle allocated here is released only by the guarded Free in the
                        // remove accessor, once the last handler is gone.
                        m_OnAudioPeakCbGC = GCHandle.Alloc(m_OnAudioPeakCb);
                	GC.KeepAlive(m_OnAudioPeakCbGC);	
                    }

                    _SetOnAudioPeak(m_VideoGrabber, m_OnAudioPeakCb);
                }
                else
		    OnAudioPeak_ += value;

                return;
            }
            
            remove
            {
                OnAudioPeak_ -= value;
                if (OnAudioPeak_ != null)
                    return;
                _SetOnAudioPeak(m_VideoGrabber, null);

                        // GCHandle.Free throws InvalidOperationException on a handle that is not
                        // allocated. This test skips handles that were never allocated or were
                        // freed by an earlier last remove. Free is called on the field itself, so
                        // the field reads as unallocated afterwards.
                        if (m_OnAudioPeakCbGC.IsAllocated)
                            m_OnAudioPeakCbGC.Free();
                        m_OnAudioPeakCb = null;

                return;
            }
        }

        /// <summary>
        /// The wrapper's type TOnAuthenticationNeededCb is the one the setter accepts, separate
        /// from OnAuthenticationNeededEventHandler, which subscribers use. Only the wrapper is
        /// passed to the engine, never a subscriber's delegate.
        /// </summary>
        public event OnAuthenticationNeededEventHandler OnAuthenticationNeeded 
        {
            add
            {
                if (OnAuthenticationNeeded_ == null) 
                {
		    OnAuthenticationNeeded_ += value;

                    if (m_OnAuthenticationNeededCb == null) 
                    {
                        m_OnAuthenticationNeededCb = new TOnAuthenticationNeededCb(OnAuthenticationNeededCb);
                        m_OnAuthenticationNeededCbGC = GCHandle.Alloc(m_OnAuthenticationNeededCb);
                	GC.KeepAlive(m_OnAuthenticationNeededCbGC);	
                    }

                    _SetOnAuthenticationNeeded(m_VideoGrabber, m_OnAuthenticationNeededCb);
                }
                else
		    OnAuthenticationNeeded_ += value;

                return;
            }
            
            remove
            {
                // The engine is unhooked before the delegate is released, so it cannot request
                // authentication through it.
                OnAuthenticationNeeded_ -= value;
                if (OnAuthenticationNeeded_ != null)
                    return;
                _SetOnAuthenticationNeeded(m_VideoGrabber, null);

                        if (m_OnAuthenticationNeededCbGC.IsAllocated)
                            m_OnAuthenticationNeededCbGC.Free();
                        m_OnAuthenticationNeededCb = null;

                return;
            }
        }

        /// <summary>
        /// Duration updates use the same first-add registration and the same clear on the last remove.
        /// </summary>
        public event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated 
        {
            add
            {
                if (OnAVIDurationUpdated_ == null) 
                {
		    OnAVIDurationUpdated_ += value;

                    if (m_OnAVIDurationUpdatedCb == null) 
                    {
                        m_OnAVIDurationUpdatedCb = new TOnAVIDurationUpdatedCb(OnAVIDurationUpdatedCb);
                        m_OnAVIDurationUpdatedCbGC = GCHandle.Alloc(m_OnAVIDurationUpdatedCb);
                	GC.KeepAlive(m_OnAVIDurationUpdatedCbGC);	
                    }

                    _SetOnAVIDurationUpdated(m_VideoGrabber, m_OnAVIDurationUpdatedCb);
                }
                else
		    OnAVIDurationUpdated_ += value;

                return;
            }
            
            remove
            {
                // Delegate removal takes out the last matching entry in the invocation list. If
                // the same handler was added twice, one remove leaves one copy, so the field stays
                // non-null and the engine stays registered.
                OnAVIDurationUpdated_ -= value;
                if (OnAVIDurationUpdated_ != null)
                    return;
                _SetOnAVIDurationUpdated(m_VideoGrabber, null);

                        if (m_OnAVIDurationUpdatedCbGC.IsAllocated)
                            m_OnAVIDurationUpdatedCbGC.Free();
                        m_OnAVIDurationUpdatedCb = null;

                return;
            }
        }

        /// <summary>
        /// Public handlers are plain EventHandler delegates, while the engine gets a
        /// TOnBacktimedFramesCountReachedCb. Neither accessor invokes any delegate; they only
        /// store, combine, remove and pass them.
        /// </summary>
        public event EventHandler OnBacktimedFramesCountReached 
        {
            add
            {
                if (OnBacktimedFramesCountReached_ == null) 
                {
		    OnBacktimedFramesCountReached_ += value;

                    if (m_OnBacktimedFramesCountReachedCb == null) 
                    {
                        m_OnBacktimedFramesCountReachedCb = new TOnBacktimedFramesCountReachedCb(OnBacktimedFramesCountReachedCb);
                        m_OnBacktimedFramesCountReachedCbGC = GCHandle.Alloc(m_OnBacktimedFramesCountReachedCb);
                	GC.KeepAlive(m_OnBacktimedFramesCountReachedCbGC);	
                    }

                    _SetOnBacktimedFramesCountReached(m_VideoGrabber, m_OnBacktimedFramesCountReachedCb);
                }
                else
		    OnBacktimedFramesCountReached_ += value;

                return;
            }
            
            remove
            {
                OnBacktimedFramesCountReached_ -= value;
                if (OnBacktimedFramesCountReached_ != null)
                    return;
                _SetOnBacktimedFramesCountReached(m_VideoGrabber, null);

                        if (m_OnBacktimedFramesCountReachedCbGC.IsAllocated)
                            m_OnBacktimedFramesCountReachedCbGC.Free();
                        m_OnBacktimedFramesCountReachedCb = null;

                return;
            }
        }

        /// <summary>
        /// Removing a handler that is not subscribed, while others are, leaves
        /// OnBitmapsLoadingProgress_ non-null, so remove returns early and the registration and
        /// handle stay as they were.
        /// </summary>
        public event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress 
        {
            add
            {
                if (OnBitmapsLoadingProgress_ == null) 
                {
		    OnBitmapsLoadingProgress_ += value;

                    if (m_OnBitmapsLoadingProgressCb == null) 
                    {
                        m_OnBitmapsLoadingProgressCb = new TOnBitmapsLoadingProgressCb(OnBitmapsLoadingProgressCb);
                        m_OnBitmapsLoadingProgressCbGC = GCHandle.Alloc(m_OnBitmapsLoadingProgressCb);
                	GC.KeepAlive(m_OnBitmapsLoadingProgressCbGC);	
                    }

                    _SetOnBitmapsLoadingProgress(m_VideoGrabber, m_OnBitmapsLoadingProgressCb);
                }
                else
		    OnBitmapsLoadingProgress_ += value;

                return;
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

                return;
            }
        }

        /// <summary>
        /// If the same handler is added twice, the backing event holds two entries and the engine
        /// is registered only on the first add. The first remove takes out one entry and returns
        /// early, and only the second remove unhooks the engine.
        /// </summary>
        public event EventHandler OnClick 
        {
            add
            {
                if (OnClick_ == null) 
                {
		    OnClick_ += value;

                    if (m_OnClickCb == null) 
                    {
                        m_OnClickCb = new TOnClickCb(OnClickCb);
                        m_OnClickCbGC = GCHandle.Alloc(m_OnClickCb);
                	GC.KeepAlive(m_OnClickCbGC);	
                    }

                    _SetOnClick(m_VideoGrabber, m_OnClickCb);
                }
                else
		    OnClick_ += value;

                return;
            }
            
            remove
            {
                OnClick_ -= value;
                if (OnClick_ != null)
                    return;
                _SetOnClick(m_VideoGrabber, null);

                        if (m_OnClickCbGC.IsAllocated)
                            m_OnClickCbGC.Free();
                        m_OnClickCb = null;

                return;
            }
        }

        /// <summary>
        /// The add accessor allocates m_OnClientConnectionCbGC in the same step that creates
        /// m_OnClientConnectionCb, and the remove accessor frees the handle just before clearing
        /// the wrapper. These accessors therefore never leave a wrapper set without the handle
        /// taken for it.
        /// </summary>
        public event OnClientConnectionEventHandler OnClientConnection 
        {
            add
            {
                if (OnClientConnection_ == null) 
                {
		    OnClientConnection_ += value;

                    if (m_OnClientConnectionCb == null) 
                    {
                        m_OnClientConnectionCb = new TOnClientConnectionCb(OnClientConnectionCb);
                        m_OnClientConnectionCbGC = GCHandle.Alloc(m_OnClientConnectionCb);
                	GC.KeepAlive(m_OnClientConnectionCbGC);	
                    }

                    _SetOnClientConnection(m_VideoGrabber, m_OnClientConnectionCb);
                }
                else
		    OnClientConnection_ += value;

                return;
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

                return;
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
                        // The wrapper targets this instance, so while its handle is held the
                        // control stays reachable through the handle even with no other reference
                        // to it.
                        m_OnColorKeyChangeCb = new TOnColorKeyChangeCb(OnColorKeyChangeCb);
                        m_OnColorKeyChangeCbGC = GCHandle.Alloc(m_OnColorKeyChangeCb);
                	GC.KeepAlive(m_OnColorKeyChangeCbGC);	
                    }

                    _SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb);
                }
                else
		    OnColorKeyChange_ += value;

                return;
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

                return;
            }
        }

        /// <summary>
        /// Each of the three CopyPreallocData events has its own backing event, wrapper, handle and
        /// setter, so subscribing to one registers nothing for the other two.
        /// </summary>
        public event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted 
        {
            add
            {
                if (OnCopyPreallocDataCompleted_ == null) 
                {
		    OnCopyPreallocDataCompleted_ += value;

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

                return;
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

                return;
            }
        }

        /// <summary>
        /// The setter receives m_VideoGrabber as read at the time of the call, so the registration
        /// and the later unhook both go to whichever engine instance that field holds when each
        /// accessor runs.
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
                        m_OnCopyPreallocDataProgressCb = new TOnCopyPreallocDataProgressCb(OnCopyPreallocDataProgressCb);
                        m_OnCopyPreallocDataProgressCbGC = GCHandle.Alloc(m_OnCopyPreallocDataProgressCb);
                	GC.KeepAlive(m_OnCopyPreallocDataProgressCbGC);	
                    }

                    _SetOnCopyPreallocDataProgress(m_VideoGrabber, m_OnCopyPreallocDataProgressCb);
                }
                else
		    OnCopyPreallocDataProgress_ += value;

                return;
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

                return;
            }
        }

        /// <summary>
        /// Because the first add stores the handler before calling the setter,
        /// OnCopyPreallocDataStarted_ already holds a handler when the engine learns of the
        /// wrapper. On the last remove, the field is emptied before the engine is unhooked.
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

                return;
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

                return;
            }
        }

        /// <summary>
        /// After the handler count drops to zero and rises again, the engine receives a newly built
        /// wrapper with a new handle, not the delegate it was given before.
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

                return;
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

                return;
            }
        }

        /// <summary>
        /// Outside this class only += and -= can be applied to an event with explicit accessors, so
        /// every subscription change made by callers passes through the null test here.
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
                        m_OnCreatePreallocFileProgressCb = new TOnCreatePreallocFileProgressCb(OnCreatePreallocFileProgressCb);
                        m_OnCreatePreallocFileProgressCbGC = GCHandle.Alloc(m_OnCreatePreallocFileProgressCb);
                	GC.KeepAlive(m_OnCreatePreallocFileProgressCbGC);	
                    }

                    _SetOnCreatePreallocFileProgress(m_VideoGrabber, m_OnCreatePreallocFileProgressCb);
                }
                else
		    OnCreatePreallocFileProgress_ += value;

                return;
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

                return;
            }
        }

        /// <summary>
        /// An event with explicit accessors cannot be raised by its own name, so code in this class
        /// has to use the backing field OnCreatePreallocFileStarted_ to reach the stored handlers.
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

                return;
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

                return;
            }
        }

        /// <summary>
        /// Whether the engine is contacted depends only on OnDblClick_ being null. The wrapper
        /// field is consulted just to decide whether a new wrapper must be built.
        /// </summary>
        public event EventHandler OnDblClick 
        {
            add
            {
                if (OnDblClick_ == null) 
                {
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

                return;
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

                return;
            }
        }

        /// <summary>
        /// With handlers A, B and C added in that order, the engine is registered once, when A is
        /// added. Removing C and then A returns early each time, and removing B is the step that
        /// unhooks the engine and frees the handle.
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

                    _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, m_OnDeviceArrivalOrRemovalCb);
                }
                else
		    OnDeviceArrivalOrRemoval_ += value;

                return;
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

                return;
            }
        }

        /// <summary>
        /// A Normal handle keeps the wrapper alive without pinning it, which is enough for a
        /// delegate whose function pointer, not its object address, is held by native code.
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

                return;
            }
            
            remove
            {
                OnDeviceLost_ -= value;
                if (OnDeviceLost_ != null)
                    return;
                _SetOnDeviceLost(m_VideoGrabber, null);

                        if (m_OnDeviceLostCbGC.IsAllocated)
                            m_OnDeviceLostCbGC.Free();
                        m_OnDeviceLostCb = null;

                return;
            }
        }

        /// <summary>
        /// The handler is already stored and the handle already allocated when the setter is
        /// called, and neither is undone if that call throws. The exception then leaves the
        /// accessor with the backing event non-null.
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

                return;
            }
            
            remove
            {
                OnDeviceReconnected_ -= value;
                if (OnDeviceReconnected_ != null)
                    return;
                _SetOnDeviceReconnected(m_VideoGrabber, null);

                        if (m_OnDeviceReconnectedCbGC.IsAllocated)
                            m_OnDeviceReconnectedCbGC.Free();
                        m_OnDeviceReconnectedCb = null;

                return;
            }
        }

        /// <summary>
        /// Removing null leaves the backing event unchanged: with handlers present, remove returns
        /// early, and with none, it calls the setter with null.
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

                return;
            }
            
            remove
            {
                OnDeviceReconnecting_ -= value;
                if (OnDeviceReconnecting_ != null)
                    return;
                _SetOnDeviceReconnecting(m_VideoGrabber, null);

                        if (m_OnDeviceReconnectingCbGC.IsAllocated)
                            m_OnDeviceReconnectingCbGC.Free();
                        m_OnDeviceReconnectingCb = null;

                return;
            }
        }

        /// <summary>
        /// The inner null test on m_OnDirectNetworkStreamingHostUrlCb skips building and rooting
        /// when a wrapper is left over, as happens after an add of a null value.
        /// </summary>
        public event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl 
        {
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

                return;
            }
            
            remove
            {
                OnDirectNetworkStreamingHostUrl_ -= value;
                if (OnDirectNetworkStreamingHostUrl_ != null)
                    return;
                _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null);

                        if (m_OnDirectNetworkStreamingHostUrlCbGC.IsAllocated)
                            m_OnDirectNetworkStreamingHostUrlCbGC.Free();
                        m_OnDirectNetworkStreamingHostUrlCb = null;

                return;
            }
        }

        /// <summary>
        /// Handlers are combined in the order they are added, so after adding X and then Y, raising
        /// through OnDiskFull_ invokes X before Y.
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

                return;
            }
            
            remove
            {
                OnDiskFull_ -= value;
                if (OnDiskFull_ != null)
                    return;
                _SetOnDiskFull(m_VideoGrabber, null);

                        if (m_OnDiskFullCbGC.IsAllocated)
                            m_OnDiskFullCbGC.Free();
                        m_OnDiskFullCb = null;

                return;
            }
        }

        /// <summary>
        /// Handlers use OnDragDropEventHandler, while the engine side uses TOnDragDropCb. Only the
        /// wrapper is passed to the engine, so changing the handler list never changes what the
        /// engine holds.
        /// </summary>
        public event OnDragDropEventHandler OnDragDrop 
        {
            add
            {
                if (OnDragDrop_ == null) 
                {
		    OnDragDrop_ += value;

                    if (m_OnDragDropCb == null) 
                    {
                        m_OnDragDropCb = new TOnDragDropCb(OnDragDropCb);
                        m_OnDragDropCbGC = GCHandle.Alloc(m_OnDragDropCb);
                	GC.KeepAlive(m_OnDragDropCbGC);	
                    }

                    _SetOnDragDrop(m_VideoGrabber, m_OnDragDropCb);
                }
                else
		    OnDragDrop_ += value;

                return;
            }
            
            remove
            {
                OnDragDrop_ -= value;
                if (OnDragDrop_ != null)
                    return;
                _SetOnDragDrop(m_VideoGrabber, null);

                        if (m_OnDragDropCbGC.IsAllocated)
                            m_OnDragDropCbGC.Free();
                        m_OnDragDropCb = null;

                return;
            }
        }

        /// <summary>
        /// The else branch touches neither the wrapper, the handle nor the engine, so each
        /// subscriber after the first costs only a delegate combine.
        /// </summary>
        public event OnDragOverEventHandler OnDragOver 
        {
            add
            {
                if (OnDragOver_ == null) 
                {
		    OnDragOver_ += value;

                    if (m_OnDragOverCb == null) 
                    {
                        m_OnDragOverCb = new TOnDragOverCb(OnDragOverCb);
                        m_OnDragOverCbGC = GCHandle.Alloc(m_OnDragOverCb);
                	GC.KeepAlive(m_OnDragOverCbGC);	
                    }

                    _SetOnDragOver(m_VideoGrabber, m_OnDragOverCb);
                }
                else
		    OnDragOver_ += value;

                return;
            }
            
            remove
            {
                OnDragOver_ -= value;
                if (OnDragOver_ != null)
                    return;
                _SetOnDragOver(m_VideoGrabber, null);

                        if (m_OnDragOverCbGC.IsAllocated)
                            m_OnDragOverCbGC.Free();
                        m_OnDragOverCb = null;

                return;
            }
        }

        /// <summary>
        /// DV command completion is reported asynchronously, so the delegate must stay rooted until
        /// the last remove clears the engine's pointer.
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
                	GC.KeepAlive(m_OnDVCommandCompletedCbGC);	
                    }

                    _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb);
                }
                else
		    OnDVCommandCompleted_ += value;

                return;
            }
            
            remove
            {
                // The backing event is updated before the null test, so the test sees the list as
                // it stands after this removal. If a handler is still left, notifications stay
                // routed to the existing wrapper.
                OnDVCommandCompleted_ -= value;
                if (OnDVCommandCompleted_ != null)
                    return;
                _SetOnDVCommandCompleted(m_VideoGrabber, null);

                        if (m_OnDVCommandCompletedCbGC.IsAllocated)
                            m_OnDVCommandCompletedCbGC.Free();
                        m_OnDVCommandCompletedCb = null;

                return;
            }
        }

        /// <summary>
        /// When the last handler goes, the setter gets null first, then the handle is freed, then
        /// the wrapper field is cleared. The next add sees both the backing event and the wrapper
        /// as null and starts over.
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

                return;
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

                return;
            }
        }

        /// <summary>
        /// Unless the setter throws, OnEnumerateWindows_ holding a handler when these accessors
        /// return means m_OnEnumerateWindowsCb is set and was passed to the engine, because the
        /// first add builds or reuses it before returning.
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

                return;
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

                return;
            }
        }

        /// <summary>
        /// Calling the setter only on the first add, rather than on every add, keeps one
        /// registration per event however many handlers are stored.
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

                return;
            }
            
            remove
            {
                OnFilterSelected_ -= value;
                if (OnFilterSelected_ != null)
                    return;
                _SetOnFilterSelected(m_VideoGrabber, null);

                        if (m_OnFilterSelectedCbGC.IsAllocated)
                            m_OnFilterSelectedCbGC.Free();
                        m_OnFilterSelectedCb = null;

                return;
            }
        }

        /// <summary>
        /// The handle's lifetime follows the handler list alone: it is allocated on the first add
        /// and freed on the last remove, whatever the engine is doing in between.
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

                return;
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

                return;
            }
        }

        /// <summary>
        /// Removal compares delegates by target and method, so a new delegate built from the same
        /// method on the same object as a stored handler still removes that handler.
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

                    _SetOnFrameBitmap(m_VideoGrabber, m_OnFrameBitmapCb);
                }
                else
		    OnFrameBitmap_ += value;

                return;
            }
            
            remove
            {
                OnFrameBitmap_ -= value;
                if (OnFrameBitmap_ != null)
                    return;
                _SetOnFrameBitmap(m_VideoGrabber, null);

                        if (m_OnFrameBitmapCbGC.IsAllocated)
                            m_OnFrameBitmapCbGC.Free();
                        m_OnFrameBitmapCb = null;

                return;
            }
        }

        /// <summary>
        /// Adding to OnFrameCaptureCompleted_ produces a new combined delegate rather than changing
        /// the stored one, so a copy of the field taken earlier keeps the handler list it had.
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
                        m_OnFrameCaptureCompletedCbGC = GCHandle.Alloc(m_OnFrameCaptureCompletedCb);
                	GC.KeepAlive(m_OnFrameCaptureCompletedCbGC);	
                    }

                    _SetOnFrameCaptureCompleted(m_VideoGrabber, m_OnFrameCaptureCompletedCb);
                }
                else
		    OnFrameCaptureCompleted_ += value;

                return;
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

                return;
            }
        }

        /// <summary>
        /// Follows the same handling as the other events, through m_OnFrameOverlayUsingDCCb, its
        /// handle and _SetOnFrameOverlayUsingDC: register when the first handler is stored, release
        /// when the last one is removed.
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
                	GC.KeepAlive(m_OnFrameOverlayUsingDCCbGC);	
                    }

                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, m_OnFrameOverlayUsingDCCb);
                }
                else
		    OnFrameOverlayUsingDC_ += value;

                return;
            }
            
            remove
            {
                OnFrameOverlayUsingDC_ -= value;
                if (OnFrameOverlayUsingDC_ != null)
                    return;
                // Unhooking comes before Free, so by the time the wrapper can be collected the
                // engine has already been given null in its place.
                _SetOnFrameOverlayUsingDC(m_VideoGrabber, null);

                        if (m_OnFrameOverlayUsingDCCbGC.IsAllocated)
                            m_OnFrameOverlayUsingDCCbGC.Free();
                        m_OnFrameOverlayUsingDCCb = null;

                return;
            }
        }


    }
}
