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
        public event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl
        {
            // The add and remove pairs below all follow this pattern. A single native callback is
            // registered per event, and that one callback raises the .NET event for its
            // subscribers.
            add
            {
                // Native registration happens only on the transition from no subscribers to a
                // subscriber. Otherwise a registration is already in place and nothing more is
                // needed.
                if (m_OnDirectNetworkStreamingHostUrl == null)
                {
                    m_OnDirectNetworkStreamingHostUrl += value;
                    // Any wrapper delegate that already exists is reused, so no second wrapper or
                    // GCHandle is created for it.
                    if (m_OnDirectNetworkStreamingHostUrlCb == null)
                    {
                        m_OnDirectNetworkStreamingHostUrlCb = new TOnDirectNetworkStreamingHostUrlCb(OnDirectNetworkStreamingHostUrlCb);
                        // The engine holds only a function pointer to this delegate. The GCHandle
                        // keeps the delegate reachable so the collector cannot reclaim it while
                        // native code may still call it.
                        m_OnDirectNetworkStreamingHostUrlCbGC = GCHandle.Alloc(m_OnDirectNetworkStreamingHostUrlCb);

                        System.GC.KeepAlive(m_OnDirectNetworkStreamingHostUrlCbGC);
                    }

                    // The pointer is passed only after the delegate is built and pinned by the
                    // handle, so the engine never receives a pointer to an unreferenced delegate.
                    _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, m_OnDirectNetworkStreamingHostUrlCb);
                }
            }

            remove
            {
                // The engine is told to drop the callback before the managed delegate changes.
                // Notifications that arrive after this point do not reach a half-removed
                // subscription.
                _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null);
                m_OnDirectNetworkStreamingHostUrl -= value;
                // The wrapper reference is cleared, so the next add builds a new wrapper and
                // handle.
                m_OnDirectNetworkStreamingHostUrlCb = null;
            }
        }
        public event System.EventHandler OnDiskFull
        {
            add
            {
                // This follows the same first-subscriber rule as the event above. The disk-full
                // notice carries no data, so it maps onto a plain EventHandler.
                if (m_OnDiskFull == null)
                {
                    m_OnDiskFull += value;
                    if (m_OnDiskFullCb == null)
                    {
                        m_OnDiskFullCb = new TOnDiskFullCb(OnDiskFullCb);
                        // The wrapper stays reachable through this handle while the engine holds
                        // its pointer.
                        m_OnDiskFullCbGC = GCHandle.Alloc(m_OnDiskFullCb);

                        System.GC.KeepAlive(m_OnDiskFullCbGC);
                    }

                    _SetOnDiskFull(m_VideoGrabber, m_OnDiskFullCb);
                }
            }
            remove
            {
                // The engine stops calling this callback before the handler list is changed.
                _SetOnDiskFull(m_VideoGrabber, null);
                m_OnDiskFull -= value;
                m_OnDiskFullCb = null;
            }
        }
        public event OnDVCommandCompletedEventHandler OnDVCommandCompleted
        {
            add
            {
                // The native DV command callback is registered only when the first handler
                // arrives.
                if (m_OnDVCommandCompleted == null)
                {
                    m_OnDVCommandCompleted += value;
                    if (m_OnDVCommandCompletedCb == null)
                    {
                        m_OnDVCommandCompletedCb = new TOnDVCommandCompletedCb(OnDVCommandCompletedCb);
                        // The handle keeps the wrapper alive for as long as the engine may invoke
                        // it.
                        m_OnDVCommandCompletedCbGC = GCHandle.Alloc(m_OnDVCommandCompletedCb);

                        System.GC.KeepAlive(m_OnDVCommandCompletedCbGC);
                    }

                    _SetOnDVCommandCompleted(m_VideoGrabber, m_OnDVCommandCompletedCb);
                }
            }

            remove
            {
                // Native unregistration comes first, so no DV completion is delivered during
                // removal.
                _SetOnDVCommandCompleted(m_VideoGrabber, null);
                m_OnDVCommandCompleted -= value;
                m_OnDVCommandCompletedCb = null;
            }
        }
        public event OnDVDiscontinuityEventHandler OnDVDiscontinuity
        {
            add
            {
                // Registration happens on the first subscriber only, as with the other events.
                if (m_OnDVDiscontinuity == null)
                {
                    m_OnDVDiscontinuity += value;
                    if (m_OnDVDiscontinuityCb == null)
                    {
                        m_OnDVDiscontinuityCb = new TOnDVDiscontinuityCb(OnDVDiscontinuityCb);
                        m_OnDVDiscontinuityCbGC = GCHandle.Alloc(m_OnDVDiscontinuityCb);

                        System.GC.KeepAlive(m_OnDVDiscontinuityCbGC);
                    }

                    _SetOnDVDiscontinuity(m_VideoGrabber, m_OnDVDiscontinuityCb);
                }
            }

            remove
            {
                // The engine is told to drop the callback before the handler is removed.
                _SetOnDVDiscontinuity(m_VideoGrabber, null);
                m_OnDVDiscontinuity -= value;
                m_OnDVDiscontinuityCb = null;
            }
        }
        public event OnEnumerateWindowsEventHandler OnEnumerateWindows
        {
            add
            {
                // Window enumeration results reach .NET only once a handler exists and the
                // callback is registered.
                if (m_OnEnumerateWindows == null)
                {
                    m_OnEnumerateWindows += value;
                    if (m_OnEnumerateWindowsCb == null)
                    {
                        m_OnEnumerateWindowsCb = new TOnEnumerateWindowsCb(OnEnumerateWindowsCb);
                        // The handle keeps the wrapper alive while native enumeration may call
                        // back into it.
                        m_OnEnumerateWindowsCbGC = GCHandle.Alloc(m_OnEnumerateWindowsCb);

                        System.GC.KeepAlive(m_OnEnumerateWindowsCbGC);
                    }

                    _SetOnEnumerateWindows(m_VideoGrabber, m_OnEnumerateWindowsCb);
                }
            }

            remove
            {
                // The engine is unhooked first, so enumeration stops reporting before the handler
                // list changes.
                _SetOnEnumerateWindows(m_VideoGrabber, null);
                m_OnEnumerateWindows -= value;
                m_OnEnumerateWindowsCb = null;
            }
        }
        public event OnFilterSelectedEventHandler OnFilterSelected
        {
            add
            {
                // The filter selection callback is registered when the first handler is added.
                if (m_OnFilterSelected == null)
                {
                    m_OnFilterSelected += value;
                    if (m_OnFilterSelectedCb == null)
                    {
                        m_OnFilterSelectedCb = new TOnFilterSelectedCb(OnFilterSelectedCb);
                        m_OnFilterSelectedCbGC = GCHandle.Alloc(m_OnFilterSelectedCb);

                        System.GC.KeepAlive(m_OnFilterSelectedCbGC);
                    }

                    _SetOnFilterSelected(m_VideoGrabber, m_OnFilterSelectedCb);
                }
            }

            remove
            {
                // The native callback is cleared before the managed handler is removed.
                _SetOnFilterSelected(m_VideoGrabber, null);
                m_OnFilterSelected -= value;
                m_OnFilterSelectedCb = null;
            }
        }
        public event System.EventHandler OnFirstFrameReceived
        {
            add
            {
                // The first-frame notice is wired up only when a subscriber appears.
                if (m_OnFirstFrameReceived == null)
                {
                    m_OnFirstFrameReceived += value;
                    if (m_OnFirstFrameReceivedCb == null)
                    {
                        m_OnFirstFrameReceivedCb = new TOnFirstFrameReceivedCb(OnFirstFrameReceivedCb);
                        m_OnFirstFrameReceivedCbGC = GCHandle.Alloc(m_OnFirstFrameReceivedCb);

                        System.GC.KeepAlive(m_OnFirstFrameReceivedCbGC);
                    }

                    _SetOnFirstFrameReceived(m_VideoGrabber, m_OnFirstFrameReceivedCb);
                }
            }

            remove
            {
                // The engine is unhooked before the handler list changes.
                _SetOnFirstFrameReceived(m_VideoGrabber, null);
                m_OnFirstFrameReceived -= value;
                m_OnFirstFrameReceivedCb = null;
            }
        }
        public event OnFrameBitmapEventHandler OnFrameBitmap
        {
            add
            {
                // Frame bitmap callbacks can arrive once per frame. They are enabled only while a
                // handler is attached, and only from the first subscriber.
                if (m_OnFrameBitmap == null)
                {
                    m_OnFrameBitmap += value;
                    if (m_OnFrameBitmapCb == null)
                    {
                        m_OnFrameBitmapCb = new TOnFrameBitmapCb(OnFrameBitmapCb);
                        // Frequent per-frame calls depend on the handle keeping this wrapper
                        // reachable.
                        m_OnFrameBitmapCbGC = GCHandle.Alloc(m_OnFrameBitmapCb);

                        System.GC.KeepAlive(m_OnFrameBitmapCbGC);
                    }

                    _SetOnFrameBitmap(m_VideoGrabber, m_OnFrameBitmapCb);
                }
            }

            remove
            {
                // Unregistering first stops per-frame calls into the wrapper before it is
                // released.
                _SetOnFrameBitmap(m_VideoGrabber, null);
                m_OnFrameBitmap -= value;
                m_OnFrameBitmapCb = null;
            }
        }
        public event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted
        {
            add
            {
                // Frame capture completion is registered on the first subscriber.
                if (m_OnFrameCaptureCompleted == null)
                {
                    m_OnFrameCaptureCompleted += value;
                    if (m_OnFrameCaptureCompletedCb == null)
                    {
                        m_OnFrameCaptureCompletedCb = new TOnFrameCaptureCompletedCb(OnFrameCaptureCompletedCb);
                        m_OnFrameCaptureCompletedCbGC = GCHandle.Alloc(m_OnFrameCaptureCompletedCb);

                        System.GC.KeepAlive(m_OnFrameCaptureCompletedCbGC);
                    }

                    _SetOnFrameCaptureCompleted(m_VideoGrabber, m_OnFrameCaptureCompletedCb);
                }
            }

            remove
            {
                // The native callback is removed before the managed handler.
                _SetOnFrameCaptureCompleted(m_VideoGrabber, null);
                m_OnFrameCaptureCompleted -= value;
                m_OnFrameCaptureCompletedCb = null;
            }
        }
        public event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC
        {
            add
            {
                // The device context overlay callback is registered only when a handler is first
                // attached.
                if (m_OnFrameOverlayUsingDC == null)
                {
                    m_OnFrameOverlayUsingDC += value;
                    if (m_OnFrameOverlayUsingDCCb == null)
                    {
                        m_OnFrameOverlayUsingDCCb = new TOnFrameOverlayUsingDCCb(OnFrameOverlayUsingDCCb);
                        m_OnFrameOverlayUsingDCCbGC = GCHandle.Alloc(m_OnFrameOverlayUsingDCCb);

                        System.GC.KeepAlive(m_OnFrameOverlayUsingDCCbGC);
                    }

                    _SetOnFrameOverlayUsingDC(m_VideoGrabber, m_OnFrameOverlayUsingDCCb);
                }
            }

            remove
            {
                // The engine stops using this overlay callback before the handler is detached.
                _SetOnFrameOverlayUsingDC(m_VideoGrabber, null);
                m_OnFrameOverlayUsingDC -= value;
                m_OnFrameOverlayUsingDCCb = null;
            }
        }
        public event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB
        {
            add
            {
                // The DIB overlay callback is registered on the first subscriber.
                if (m_OnFrameOverlayUsingDIB == null)
                {
                    m_OnFrameOverlayUsingDIB += value;
                    if (m_OnFrameOverlayUsingDIBCb == null)
                    {
                        m_OnFrameOverlayUsingDIBCb = new TOnFrameOverlayUsingDIBCb(OnFrameOverlayUsingDIBCb);
                        m_OnFrameOverlayUsingDIBCbGC = GCHandle.Alloc(m_OnFrameOverlayUsingDIBCb);

                        System.GC.KeepAlive(m_OnFrameOverlayUsingDIBCbGC);
                    }

                    _SetOnFrameOverlayUsingDIB(m_VideoGrabber, m_OnFrameOverlayUsingDIBCb);
                }
            }

            remove
            {
                // Native unregistration precedes removal of the handler.
                _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null);
                m_OnFrameOverlayUsingDIB -= value;
                m_OnFrameOverlayUsingDIBCb = null;
            }
        }
        public event OnFrameProgressEventHandler OnFrameProgress
        {
            add
            {
                // Frame progress reporting is enabled when the first handler is added.
                if (m_OnFrameProgress == null)
                {
                    m_OnFrameProgress += value;
                    if (m_OnFrameProgressCb == null)
                    {
                        m_OnFrameProgressCb = new TOnFrameProgressCb(OnFrameProgressCb);
                        m_OnFrameProgressCbGC = GCHandle.Alloc(m_OnFrameProgressCb);

                        System.GC.KeepAlive(m_OnFrameProgressCbGC);
                    }

                    _SetOnFrameProgress(m_VideoGrabber, m_OnFrameProgressCb);
                }
            }

            remove
            {
                // The engine is unhooked first, so no progress report arrives during removal.
                _SetOnFrameProgress(m_VideoGrabber, null);
                m_OnFrameProgress -= value;
                m_OnFrameProgressCb = null;
            }
        }
        public event OnFrameProgress2EventHandler OnFrameProgress2
        {
            add
            {
                // This is a separate native registration from OnFrameProgress. Each one is
                // attached and detached on its own.
                if (m_OnFrameProgress2 == null)
                {
                    m_OnFrameProgress2 += value;
                    if (m_OnFrameProgress2Cb == null)
                    {
                        m_OnFrameProgress2Cb = new TOnFrameProgress2Cb(OnFrameProgress2Cb);
                        m_OnFrameProgress2CbGC = GCHandle.Alloc(m_OnFrameProgress2Cb);

                        System.GC.KeepAlive(m_OnFrameProgress2CbGC);
                    }

                    _SetOnFrameProgress2(m_VideoGrabber, m_OnFrameProgress2Cb);
                }
            }

            remove
            {
                // Only this second progress callback is cleared here. OnFrameProgress is left
                // registered.
                _SetOnFrameProgress2(m_VideoGrabber, null);
                m_OnFrameProgress2 -= value;
                m_OnFrameProgress2Cb = null;
            }
        }
        public event System.EventHandler OnGraphBuilt
        {
            add
            {
                // The graph-built notice is wired on the first subscriber.
                if (m_OnGraphBuilt == null)
                {
                    m_OnGraphBuilt += value;
                    if (m_OnGraphBuiltCb == null)
                    {
                        m_OnGraphBuiltCb = new TOnGraphBuiltCb(OnGraphBuiltCb);
                        m_OnGraphBuiltCbGC = GCHandle.Alloc(m_OnGraphBuiltCb);

                        System.GC.KeepAlive(m_OnGraphBuiltCbGC);
                    }

                    _SetOnGraphBuilt(m_VideoGrabber, m_OnGraphBuiltCb);
                }
            }

            remove
            {
                // The native callback is cleared before the handler is removed.
                _SetOnGraphBuilt(m_VideoGrabber, null);
                m_OnGraphBuilt -= value;
                m_OnGraphBuiltCb = null;
            }
        }
        public event System.EventHandler OnInactive
        {
            add
            {
                // The inactive notice is registered when the first handler is attached.
                if (m_OnInactive == null)
                {
                    m_OnInactive += value;
                    if (m_OnInactiveCb == null)
                    {
                        m_OnInactiveCb = new TOnInactiveCb(OnInactiveCb);
                        m_OnInactiveCbGC = GCHandle.Alloc(m_OnInactiveCb);

                        System.GC.KeepAlive(m_OnInactiveCbGC);
                    }

                    _SetOnInactive(m_VideoGrabber, m_OnInactiveCb);
                }
            }
            remove
            {
                // The engine is unhooked before the handler list changes.
                _SetOnInactive(m_VideoGrabber, null);
                m_OnInactive -= value;
                m_OnInactiveCb = null;
            }
        }
        public event System.EventHandler OnLastCommandCompleted
        {
            add
            {
                // The last-command-completed callback is registered on the first subscriber.
                if (m_OnLastCommandCompleted == null)
                {
                    m_OnLastCommandCompleted += value;
                    if (m_OnLastCommandCompletedCb == null)
                    {
                        m_OnLastCommandCompletedCb = new TOnLastCommandCompletedCb(OnLastCommandCompletedCb);
                        m_OnLastCommandCompletedCbGC = GCHandle.Alloc(m_OnLastCommandCompletedCb);

                        System.GC.KeepAlive(m_OnLastCommandCompletedCbGC);
                    }

                    _SetOnLastCommandCompleted(m_VideoGrabber, m_OnLastCommandCompletedCb);
                }
            }

            remove
            {
                // Native unregistration comes before the managed removal.
                _SetOnLastCommandCompleted(m_VideoGrabber, null);
                m_OnLastCommandCompleted -= value;
                m_OnLastCommandCompletedCb = null;
            }
        }
        public event OnLogEventHandler OnLog
        {
            add
            {
                // Log messages are forwarded only once a handler is attached.
                if (m_OnLog == null)
                {
                    m_OnLog += value;
                    if (m_OnLogCb == null)
                    {
                        m_OnLogCb = new TOnLogCb(OnLogCb);
                        // The handle keeps the log wrapper alive while the engine may write
                        // through it.
                        m_OnLogCbGC = GCHandle.Alloc(m_OnLogCb);

                        System.GC.KeepAlive(m_OnLogCbGC);
                    }

                    _SetOnLog(m_VideoGrabber, m_OnLogCb);
                }
            }

            remove
            {
                // The engine stops logging to this callback before the handler is removed.
                _SetOnLog(m_VideoGrabber, null);
                m_OnLog -= value;
                m_OnLogCb = null;
            }
        }
        public event OnMotionDetectedEventHandler OnMotionDetected
        {
            add
            {
                // Motion detection results are forwarded after the first handler is attached.
                if (m_OnMotionDetected == null)
                {
                    m_OnMotionDetected += value;
                    if (m_OnMotionDetectedCb == null)
                    {
                        m_OnMotionDetectedCb = new TOnMotionDetectedCb(OnMotionDetectedCb);
                        m_OnMotionDetectedCbGC = GCHandle.Alloc(m_OnMotionDetectedCb);

                        System.GC.KeepAlive(m_OnMotionDetectedCbGC);
                    }

                    _SetOnMotionDetected(m_VideoGrabber, m_OnMotionDetectedCb);
                }
            }

            remove
            {
                // The callback is cleared natively before the handler is detached.
                _SetOnMotionDetected(m_VideoGrabber, null);
                m_OnMotionDetected -= value;
                m_OnMotionDetectedCb = null;
            }
        }
        public event OnMotionNotDetectedEventHandler OnMotionNotDetected
        {
            add
            {
                // The motion-not-detected callback is registered separately from OnMotionDetected.
                if (m_OnMotionNotDetected == null)
                {
                    m_OnMotionNotDetected += value;
                    if (m_OnMotionNotDetectedCb == null)
                    {
                        m_OnMotionNotDetectedCb = new TOnMotionNotDetectedCb(OnMotionNotDetectedCb);
                        m_OnMotionNotDetectedCbGC = GCHandle.Alloc(m_OnMotionNotDetectedCb);

                        System.GC.KeepAlive(m_OnMotionNotDetectedCbGC);
                    }

                    _SetOnMotionNotDetected(m_VideoGrabber, m_OnMotionNotDetectedCb);
                }
            }

            remove
            {
                // Only this callback is cleared. OnMotionDetected stays registered.
                _SetOnMotionNotDetected(m_VideoGrabber, null);
                m_OnMotionNotDetected -= value;
                m_OnMotionNotDetectedCb = null;
            }
        }
        public event OnMouseEnterEventHandler OnMouseEnter
        {
            add
            {
                // The mouse enter callback is registered on the first subscriber.
                if (m_OnMouseEnter == null)
                {
                    m_OnMouseEnter += value;
                    if (m_OnMouseEnterCb == null)
                    {
                        m_OnMouseEnterCb = new TOnMouseEnterCb(OnMouseEnterCb);
                        m_OnMouseEnterCbGC = GCHandle.Alloc(m_OnMouseEnterCb);

                        System.GC.KeepAlive(m_OnMouseEnterCbGC);
                    }

                    _SetOnMouseEnter(m_VideoGrabber, m_OnMouseEnterCb);
                }
            }

            remove
            {
                // The engine is unhooked before the handler is removed.
                _SetOnMouseEnter(m_VideoGrabber, null);
                m_OnMouseEnter -= value;
                m_OnMouseEnterCb = null;
            }
        }
        public event OnMouseLeaveEventHandler OnMouseLeave
        {
            add
            {
                // The mouse leave callback is registered on the first subscriber.
                if (m_OnMouseLeave == null)
                {
                    m_OnMouseLeave += value;
                    if (m_OnMouseLeaveCb == null)
                    {
                        m_OnMouseLeaveCb = new TOnMouseLeaveCb(OnMouseLeaveCb);
                        m_OnMouseLeaveCbGC = GCHandle.Alloc(m_OnMouseLeaveCb);

                        System.GC.KeepAlive(m_OnMouseLeaveCbGC);
                    }

                    _SetOnMouseLeave(m_VideoGrabber, m_OnMouseLeaveCb);
                }
            }

            remove
            {
                // Native unregistration precedes the managed removal.
                _SetOnMouseLeave(m_VideoGrabber, null);
                m_OnMouseLeave -= value;
                m_OnMouseLeaveCb = null;
            }
        }
        public event OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                // Mouse wheel notices are forwarded once the first handler is attached.
                if (m_OnMouseWheel == null)
                {
                    m_OnMouseWheel += value;
                    if (m_OnMouseWheelCb == null)
                    {
                        m_OnMouseWheelCb = new TOnMouseWheelCb(OnMouseWheelCb);
                        m_OnMouseWheelCbGC = GCHandle.Alloc(m_OnMouseWheelCb);

                        System.GC.KeepAlive(m_OnMouseWheelCbGC);
                    }

                    _SetOnMouseWheel(m_VideoGrabber, m_OnMouseWheelCb);
                }
            }

            remove
            {
                // The engine is unhooked before the handler list changes.
                _SetOnMouseWheel(m_VideoGrabber, null);
                m_OnMouseWheel -= value;
                m_OnMouseWheelCb = null;
            }
        }
        public event OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompleted
        {
            add
            {
                // The encoder completion callback is registered on the first subscriber.
                if (m_OnMultipurposeEncoderCompleted == null)
                {
                    m_OnMultipurposeEncoderCompleted += value;
                    if (m_OnMultipurposeEncoderCompletedCb == null)
                    {
                        m_OnMultipurposeEncoderCompletedCb = new TOnMultipurposeEncoderCompletedCb(OnMultipurposeEncoderCompletedCb);
                        m_OnMultipurposeEncoderCompletedCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderCompletedCb);

                        System.GC.KeepAlive(m_OnMultipurposeEncoderCompletedCbGC);
                    }

                    _SetOnMultipurposeEncoderCompleted(m_VideoGrabber, m_OnMultipurposeEncoderCompletedCb);
                }
            }

            remove
            {
                // Only the completion callback is cleared. The encoder error and progress
                // callbacks are unaffected.
                _SetOnMultipurposeEncoderCompleted(m_VideoGrabber, null);
                m_OnMultipurposeEncoderCompleted -= value;
                m_OnMultipurposeEncoderCompletedCb = null;
            }
        }
        public event OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderError
        {
            add
            {
                // The encoder error callback is registered independently of the completion and
                // progress callbacks.
                if (m_OnMultipurposeEncoderError == null)
                {
                    m_OnMultipurposeEncoderError += value;
                    if (m_OnMultipurposeEncoderErrorCb == null)
                    {
                        m_OnMultipurposeEncoderErrorCb = new TOnMultipurposeEncoderErrorCb(OnMultipurposeEncoderErrorCb);
                        m_OnMultipurposeEncoderErrorCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderErrorCb);

                        System.GC.KeepAlive(m_OnMultipurposeEncoderErrorCbGC);
                    }

                    _SetOnMultipurposeEncoderError(m_VideoGrabber, m_OnMultipurposeEncoderErrorCb);
                }
            }

            remove
            {
                // The native error callback is cleared before the handler is removed.
                _SetOnMultipurposeEncoderError(m_VideoGrabber, null);
                m_OnMultipurposeEncoderError -= value;
                m_OnMultipurposeEncoderErrorCb = null;
            }
        }
        public event OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgress
        {
            add
            {
                // Encoder progress can fire repeatedly, and it is registered only once a handler
                // exists.
                if (m_OnMultipurposeEncoderProgress == null)
                {
                    m_OnMultipurposeEncoderProgress += value;
                    if (m_OnMultipurposeEncoderProgressCb == null)
                    {
                        m_OnMultipurposeEncoderProgressCb = new TOnMultipurposeEncoderProgressCb(OnMultipurposeEncoderProgressCb);
                        m_OnMultipurposeEncoderProgressCbGC = GCHandle.Alloc(m_OnMultipurposeEncoderProgressCb);

                        System.GC.KeepAlive(m_OnMultipurposeEncoderProgressCbGC);
                    }

                    _SetOnMultipurposeEncoderProgress(m_VideoGrabber, m_OnMultipurposeEncoderProgressCb);
                }
            }

            remove
            {
                // Unregistering first stops progress calls before the wrapper reference is
                // cleared.
                _SetOnMultipurposeEncoderProgress(m_VideoGrabber, null);
                m_OnMultipurposeEncoderProgress -= value;
                m_OnMultipurposeEncoderProgressCb = null;
            }
        }
        public event System.EventHandler OnNoVideoDevices
        {
            add
            {
                // The no-video-devices notice is wired on the first subscriber.
                if (m_OnNoVideoDevices == null)
                {
                    m_OnNoVideoDevices += value;
                    if (m_OnNoVideoDevicesCb == null)
                    {
                        m_OnNoVideoDevicesCb = new TOnNoVideoDevicesCb(OnNoVideoDevicesCb);
                        m_OnNoVideoDevicesCbGC = GCHandle.Alloc(m_OnNoVideoDevicesCb);

                        System.GC.KeepAlive(m_OnNoVideoDevicesCbGC);
                    }

                    _SetOnNoVideoDevices(m_VideoGrabber, m_OnNoVideoDevicesCb);
                }
            }

            remove
            {
                // The engine is unhooked before the handler is removed.
                _SetOnNoVideoDevices(m_VideoGrabber, null);
                m_OnNoVideoDevices -= value;
                m_OnNoVideoDevicesCb = null;
            }
        }
        public event OnPlayerBufferingDataEventHandler OnPlayerBufferingData
        {
            add
            {
                // The buffering callback is registered on the first subscriber.
                if (m_OnPlayerBufferingData == null)
                {
                    m_OnPlayerBufferingData += value;
                    if (m_OnPlayerBufferingDataCb == null)
                    {
                        m_OnPlayerBufferingDataCb = new TOnPlayerBufferingDataCb(OnPlayerBufferingDataCb);
                        m_OnPlayerBufferingDataCbGC = GCHandle.Alloc(m_OnPlayerBufferingDataCb);

                        System.GC.KeepAlive(m_OnPlayerBufferingDataCbGC);
                    }

                    _SetOnPlayerBufferingData(m_VideoGrabber, m_OnPlayerBufferingDataCb);
                }
            }

            remove
            {
                // The native callback is cleared before the managed handler.
                _SetOnPlayerBufferingData(m_VideoGrabber, null);
                m_OnPlayerBufferingData -= value;
                m_OnPlayerBufferingDataCb = null;
            }
        }
        public event System.EventHandler OnPlayerEndOfPlaylist
        {
            add
            {
                // The end-of-playlist notice is registered when the first handler arrives.
                if (m_OnPlayerEndOfPlaylist == null)
                {
                    m_OnPlayerEndOfPlaylist += value;
                    if (m_OnPlayerEndOfPlaylistCb == null)
                    {
                        m_OnPlayerEndOfPlaylistCb = new TOnPlayerEndOfPlaylistCb(OnPlayerEndOfPlaylistCb);
                        m_OnPlayerEndOfPlaylistCbGC = GCHandle.Alloc(m_OnPlayerEndOfPlaylistCb);

                        System.GC.KeepAlive(m_OnPlayerEndOfPlaylistCbGC);
                    }

                    _SetOnPlayerEndOfPlaylist(m_VideoGrabber, m_OnPlayerEndOfPlaylistCb);
                }
            }

            remove
            {
                // The engine is unhooked before the handler list changes.
                _SetOnPlayerEndOfPlaylist(m_VideoGrabber, null);
                m_OnPlayerEndOfPlaylist -= value;
                m_OnPlayerEndOfPlaylistCb = null;
            }
        }
        public event System.EventHandler OnPlayerEndOfStream
        {
            add
            {
                // The end-of-stream notice is registered on the first subscriber. It is a separate
                // registration from end-of-playlist.
                if (m_OnPlayerEndOfStream == null)
                {
                    m_OnPlayerEndOfStream += value;
                    if (m_OnPlayerEndOfStreamCb == null)
                    {
                        m_OnPlayerEndOfStreamCb = new TOnPlayerEndOfStreamCb(OnPlayerEndOfStreamCb);
                        m_OnPlayerEndOfStreamCbGC = GCHandle.Alloc(m_OnPlayerEndOfStreamCb);

                        System.GC.KeepAlive(m_OnPlayerEndOfStreamCbGC);
                    }

                    _SetOnPlayerEndOfStream(m_VideoGrabber, m_OnPlayerEndOfStreamCb);
                }
            }

            remove
            {
                // Only end-of-stream is unhooked here.
                _SetOnPlayerEndOfStream(m_VideoGrabber, null);
                m_OnPlayerEndOfStream -= value;
                m_OnPlayerEndOfStreamCb = null;
            }
        }
        public event System.EventHandler OnPlayerOpened
        {
            add
            {
                // The player-opened notice is registered on the first subscriber.
                if (m_OnPlayerOpened == null)
                {
                    m_OnPlayerOpened += value;
                    if (m_OnPlayerOpenedCb == null)
                    {
                        m_OnPlayerOpenedCb = new TOnPlayerOpenedCb(OnPlayerOpenedCb);
                        m_OnPlayerOpenedCbGC = GCHandle.Alloc(m_OnPlayerOpenedCb);

                        System.GC.KeepAlive(m_OnPlayerOpenedCbGC);
                    }

                    _SetOnPlayerOpened(m_VideoGrabber, m_OnPlayerOpenedCb);
                }
            }

            remove
            {
                // Native unregistration comes before the managed removal.
                _SetOnPlayerOpened(m_VideoGrabber, null);
                m_OnPlayerOpened -= value;
                m_OnPlayerOpenedCb = null;
            }
        }
        public event OnPlayerStateChangedEventHandler OnPlayerStateChanged
        {
            add
            {
                // Player state changes are forwarded after the first handler is attached.
                if (m_OnPlayerStateChanged == null)
                {
                    m_OnPlayerStateChanged += value;
                    if (m_OnPlayerStateChangedCb == null)
                    {
                        m_OnPlayerStateChangedCb = new TOnPlayerStateChangedCb(OnPlayerStateChangedCb);
                        m_OnPlayerStateChangedCbGC = GCHandle.Alloc(m_OnPlayerStateChangedCb);

                        System.GC.KeepAlive(m_OnPlayerStateChangedCbGC);
                    }

                    _SetOnPlayerStateChanged(m_VideoGrabber, m_OnPlayerStateChangedCb);
                }
            }

            remove
            {
                // The engine is unhooked before the handler is removed.
                _SetOnPlayerStateChanged(m_VideoGrabber, null);
                m_OnPlayerStateChanged -= value;
                m_OnPlayerStateChangedCb = null;
            }
        }
        public event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition
        {
            add
            {
                // Trackbar position updates recur during playback and are registered on the first
                // subscriber.
                if (m_OnPlayerUpdateTrackbarPosition == null)
                {
                    m_OnPlayerUpdateTrackbarPosition += value;
                    if (m_OnPlayerUpdateTrackbarPositionCb == null)
                    {
                        m_OnPlayerUpdateTrackbarPositionCb = new TOnPlayerUpdateTrackbarPositionCb(OnPlayerUpdateTrackbarPositionCb);
                        m_OnPlayerUpdateTrackbarPositionCbGC = GCHandle.Alloc(m_OnPlayerUpdateTrackbarPositionCb);

                        System.GC.KeepAlive(m_OnPlayerUpdateTrackbarPositionCbGC);
                    }

                    _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, m_OnPlayerUpdateTrackbarPositionCb);
                }
            }

            remove
            {
                // Unregistering first stops position updates before the wrapper is released.
                _SetOnPlayerUpdateTrackbarPosition(m_VideoGrabber, null);
                m_OnPlayerUpdateTrackbarPosition -= value;
                m_OnPlayerUpdateTrackbarPositionCb = null;
            }
        }
        public event System.EventHandler OnPreviewStarted
        {
            add
            {
                // The preview-started notice is registered on the first subscriber.
                if (m_OnPreviewStarted == null)
                {
                    m_OnPreviewStarted += value;
                    if (m_OnPreviewStartedCb == null)
                    {
                        m_OnPreviewStartedCb = new TOnPreviewStartedCb(OnPreviewStartedCb);
                        m_OnPreviewStartedCbGC = GCHandle.Alloc(m_OnPreviewStartedCb);

                        System.GC.KeepAlive(m_OnPreviewStartedCbGC);
                    }

                    _SetOnPreviewStarted(m_VideoGrabber, m_OnPreviewStartedCb);
                }
            }

            remove
            {
                // The native callback is cleared before the handler is detached.
                _SetOnPreviewStarted(m_VideoGrabber, null);
                m_OnPreviewStarted -= value;
                m_OnPreviewStartedCb = null;
            }
        }
        public event OnRawAudioSampleEventHandler OnRawAudioSample
        {
            add
            {
                // Raw audio samples arrive continuously, so the callback is enabled only while a
                // handler is attached.
                if (m_OnRawAudioSample == null)
                {
                    m_OnRawAudioSample += value;
                    if (m_OnRawAudioSampleCb == null)
                    {
                        m_OnRawAudioSampleCb = new TOnRawAudioSampleCb(OnRawAudioSampleCb);
                        // The handle keeps the wrapper reachable during the stream of audio
                        // callbacks.
                        m_OnRawAudioSampleCbGC = GCHandle.Alloc(m_OnRawAudioSampleCb);

                        System.GC.KeepAlive(m_OnRawAudioSampleCbGC);
                    }

                    _SetOnRawAudioSample(m_VideoGrabber, m_OnRawAudioSampleCb);
                }
            }

            remove
            {
                // The engine stops delivering samples before the handler and wrapper are released.
                _SetOnRawAudioSample(m_VideoGrabber, null);
                m_OnRawAudioSample -= value;
                m_OnRawAudioSampleCb = null;
            }
        }
        #endregion VideoGrabberEvents

    }
}
