/*
 * Exposes notifications from the grabber engine as .NET events by pairing each public event with a
 * private backing event and a callback delegate that is created when needed. The first add stores
 * the handler, builds the delegate the engine will call, roots it in a GCHandle and passes it with
 * m_VideoGrabber to the matching _SetOn setter. Later adds only extend the invocation list. Each
 * remove shrinks the list, and once it is empty the accessor unregisters with null, frees the
 * handle and clears the delegate field, so the next add starts again from nothing.
 */
using System.Windows;
using System.Runtime.InteropServices;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {
        //Events

        private event VideoGrabberBase.OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition_;

        /// <summary>
        /// Private backing events hold only the managed invocation lists. Subscribers outside the
        /// class reach them through public accessors, and the accessors in this file tie the native
        /// registration to whether the list is null.
        /// </summary>
        private event EventHandler OnPreviewStarted_;

        private event VideoGrabberBase.OnRawAudioSampleEventHandler OnRawAudioSample_;

        private event VideoGrabberBase.OnRawVideoSampleEventHandler OnRawVideoSample_;

        private event VideoGrabberBase.OnRecordingCompletedEventHandler OnRecordingCompleted_;

        private event EventHandler OnRecordingPaused_;

        private event EventHandler OnRecordingReadyToStart_;

        private event VideoGrabberBase.OnRecordingStartedEventHandler OnRecordingStarted_;

        private event VideoGrabberBase.OnReencodingCompletedEventHandler OnReencodingCompleted_;

        private event VideoGrabberBase.OnReencodingProgressEventHandler OnReencodingProgress_;

        private event VideoGrabberBase.OnReencodingStartedEventHandler OnReencodingStarted_;

        private event EventHandler OnReinitializing_;

        private event VideoGrabberBase.OnResizeVideoEventHandler OnResizeVideo_;

        private event EventHandler OnStoppingGraph_;

        private event EventHandler OnStoppingGraphCompleted_;

        private event VideoGrabberBase.OnTextOverlayScrollingCompletedEventHandler OnTextOverlayScrollingCompleted_;

        private event VideoGrabberBase.OnThirdPartyFilterConnectedEventHandler OnThirdPartyFilterConnected_;

        private event VideoGrabberBase.OnThirdPartyFilterConnected2EventHandler OnThirdPartyFilterConnected2_;

        private event VideoGrabberBase.OnThreadSyncEventHandler OnThreadSync_;

        private event EventHandler OnTVChannelScanCompleted_;

        private event VideoGrabberBase.OnTVChannelScanStartedEventHandler OnTVChannelScanStarted_;

        private event VideoGrabberBase.OnTVChannelSelectedEventHandler OnTVChannelSelected_;

        private event VideoGrabberBase.OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings_;

        private event EventHandler OnVideoDeviceSelected_;

        private event VideoGrabberBase.OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded_;

        /// <summary>
        /// The accessors below take a null backing event to mean that no native callback is set, so
        /// both branches key entirely on that null test.
        /// </summary>
        public event EventHandler OnAudioDeviceSelected
        {
            add
            {
                // Only the first subscriber is wired to the native side. While
                // OnAudioDeviceSelected_ already holds a handler, this add only adds value to it.
                if (OnAudioDeviceSelected_ == null)
                {
                    // The handler is stored before registering, so a callback that arrives during
                    // or right after the setter call finds a non-null list.
                    OnAudioDeviceSelected_ += value;
                    // The delegate is built only when none is stored. A final remove sets it back
                    // to null, so a new first subscriber gets a fresh delegate and handle, while
                    // an existing delegate would be reused without allocating a second handle.
                    if (m_OnAudioDeviceSelectedCb == null)
                    {
                        m_OnAudioDeviceSelectedCb = new TOnAudioDeviceSelectedCb(OnAudioDeviceSelectedCb);
                        // The GCHandle roots the delegate apart from the field, so it stays
                        // reachable as long as the engine may call it. Only the last remove
                        // releases it.
                        m_OnAudioDeviceSelectedCbGC = GCHandle.Alloc(m_OnAudioDeviceSelectedCb);
                        GC.KeepAlive(m_OnAudioDeviceSelectedCbGC);
                    }
                    // Registration runs on every change from no subscribers to one, including
                    // after a full unsubscribe, not only on the first add in the object's
                    // lifetime.
                    _SetOnAudioDeviceSelected(m_VideoGrabber, m_OnAudioDeviceSelectedCb);
                }
                else
                    OnAudioDeviceSelected_ += value;
            }
            // Example: with handlers A and B attached, removing A leaves B and returns early, and
            // removing B empties the list and falls through to the teardown. Removing a handler
            // that was never added leaves the list unchanged. If the list was already null, the
            // teardown runs again, and IsAllocated stops Free from being called on a handle that
            // is not allocated.
            remove
            {
                // The native callback is cleared before the delegate is dropped, so the engine
                // never calls through a pointer whose delegate may be gone. This runs once the
                // last handler is removed.
                OnAudioDeviceSelected_ -= value;
                // Delegate removal drops only the last matching occurrence, so a handler added
                // twice must be removed twice before this check lets the teardown run.
                if (OnAudioDeviceSelected_ != null)
                    return;
                _SetOnAudioDeviceSelected(m_VideoGrabber, null);
                // The GCHandle is freed, and the next add creates a fresh delegate and GCHandle.
                if (m_OnAudioDeviceSelectedCbGC.IsAllocated)
                    m_OnAudioDeviceSelectedCbGC.Free();
                // Clearing the field is what makes the next add's null check rebuild the delegate.
                // Without it, a delegate whose handle was freed would be reused.
                m_OnAudioDeviceSelectedCb = null;
            }
        }

        /// <summary>
        /// Same rules as OnAudioDeviceSelected: a delegate held by a GCHandle, and the native
        /// callback cleared when the last handler is removed.
        /// </summary>
        public event VideoGrabberBase.OnAudioPeakEventHandler OnAudioPeak
        {
            add
            {
                // However many handlers are attached, the engine holds only this one delegate,
                // OnAudioPeakCb, as its peak callback.
                if (OnAudioPeak_ == null)
                {
                    OnAudioPeak_ += value;
                    if (m_OnAudioPeakCb == null)
                    {
                        m_OnAudioPeakCb = new TOnAudioPeakCb(OnAudioPeakCb);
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
                OnAudioPeak_ -= value;
                if (OnAudioPeak_ != null)
                    return;
                _SetOnAudioPeak(m_VideoGrabber, null);
                // GCHandle.Free throws on a handle that is not allocated, which is the state when
                // remove runs before any add, so the IsAllocated check is required.
                if (m_OnAudioPeakCbGC.IsAllocated)
                    m_OnAudioPeakCbGC.Free();
                m_OnAudioPeakCb = null;
            }
        }

        /// <summary>
        /// Same rules as OnAudioDeviceSelected: a second add does not register again while a
        /// handler is attached, and removing the last one unregisters the native callback.
        /// </summary>
        public event VideoGrabberBase.OnAuthenticationNeededEventHandler OnAuthenticationNeeded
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
                    // The same m_VideoGrabber value is passed here and in the null call on remove,
                    // so register and unregister act on the same grabber.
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
                // Passing null to the same setter used on add is how this accessor withdraws the
                // callback.
                _SetOnAuthenticationNeeded(m_VideoGrabber, null);
                if (m_OnAuthenticationNeededCbGC.IsAllocated)
                    m_OnAuthenticationNeededCbGC.Free();
                m_OnAuthenticationNeededCb = null;
            }
        }

        /// <summary>
        /// Follows the OnAudioDeviceSelected pattern. OnAVIDurationUpdatedCb is registered once
        /// while at least one handler is attached and is torn down when the last one leaves.
        /// </summary>
        public event VideoGrabberBase.OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated
        {
            add
            {
                if (OnAVIDurationUpdated_ == null)
                {
                    OnAVIDurationUpdated_ += value;
                    // On a first add after a full unsubscribe this field is null, so a new
                    // delegate and a new handle are created here.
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
            }
            remove
            {
                OnAVIDurationUpdated_ -= value;
                if (OnAVIDurationUpdated_ != null)
                    return;
                _SetOnAVIDurationUpdated(m_VideoGrabber, null);
                if (m_OnAVIDurationUpdatedCbGC.IsAllocated)
                    m_OnAVIDurationUpdatedCbGC.Free();
                m_OnAVIDurationUpdatedCb = null;
            }
        }

        /// <summary>
        /// Plain EventHandler subscribers, wired like the other events. The engine calls
        /// OnBacktimedFramesCountReachedCb, never the subscribers directly.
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
                    // Any later adds skip this call, so the native side is registered only once
                    // however many handlers join.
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
                // Reached only when the list has just become null. Any remaining handler returns
                // before this point.
                _SetOnBacktimedFramesCountReached(m_VideoGrabber, null);
                if (m_OnBacktimedFramesCountReachedCbGC.IsAllocated)
                    m_OnBacktimedFramesCountReachedCbGC.Free();
                m_OnBacktimedFramesCountReachedCb = null;
            }
        }

        /// <summary>
        /// Same rules as OnAudioDeviceSelected: the last remove unregisters natively first, then
        /// drops the delegate field.
        /// </summary>
        public event VideoGrabberBase.OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress
        {
            add
            {
                // Progress handlers added while one is already attached go to the else branch and
                // cause no further native call.
                if (OnBitmapsLoadingProgress_ == null)
                {
                    OnBitmapsLoadingProgress_ += value;
                    if (m_OnBitmapsLoadingProgressCb == null)
                    {
                        m_OnBitmapsLoadingProgressCb = new TOnBitmapsLoadingProgressCb(OnBitmapsLoadingProgressCb);
                        m_OnBitmapsLoadingProgressCbGC = GCHandle.Alloc(m_OnBitmapsLoadingProgressCb);
                        GC.KeepAlive(m_OnBitmapsLoadingProgressCbGC);
                    }
                    // The delegate passed here is the one the handle roots, so the engine never
                    // receives a delegate that nothing keeps alive.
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
                // After this line both the backing event and the delegate field are null, which is
                // the same state as before the first add.
                m_OnBitmapsLoadingProgressCb = null;
            }
        }

        /// <summary>
        /// Same rules as OnAudioDeviceSelected: the native callback is cleared before the delegate
        /// field is released.
        /// </summary>
        public event VideoGrabberBase.OnClientConnectionEventHandler OnClientConnection
        {
            add
            {
                // Adding the same handler twice lists it twice, but the engine is registered only
                // on the first add.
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
            }
            remove
            {
                OnClientConnection_ -= value;
                if (OnClientConnection_ != null)
                    return;
                _SetOnClientConnection(m_VideoGrabber, null);
                if (m_OnClientConnectionCbGC.IsAllocated)
                    m_OnClientConnectionCbGC.Free();
                // Dropping the delegate comes last, after unregistering and freeing its handle, so
                // an add that follows always rebuilds OnClientConnectionCb.
                m_OnClientConnectionCb = null;
            }
        }
    }
}
