using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : System.Windows.DependencyObject, IDisposable
    {
        /// <summary>
        /// Only one handler is held at a time. Add takes effect only while the backing field
        /// OnColorKeyChange_ is null; while a handler is attached, later add calls leave both the
        /// event and the native registration unchanged. Every event below follows this same add and
        /// remove pattern.
        /// </summary>
        public event OnColorKeyChangeEventHandler OnColorKeyChange
        {
            add
            {
                // The handler is stored before the native hook is set, so a callback arriving
                // right after registration already finds a handler to raise.
                if (OnColorKeyChange_ == null)
                {
                    // With a null value the backing field stays null, yet the native callback is
                    // still set below, and a later add repeats the registration.
                    OnColorKeyChange_ += value;
                    // The wrapper delegate is only created when none is held, so repeated
                    // registrations reuse one instance until remove clears it.
                    if (m_OnColorKeyChangeCb == null)
                    {
                        m_OnColorKeyChangeCb = new TOnColorKeyChangeCb(OnColorKeyChangeCb);
                        // A delegate handed to native code must stay reachable for as long as
                        // native code may call it. The m_OnColorKeyChangeCb field and this
                        // GCHandle both keep it reachable between registration and unregistration.
                        m_OnColorKeyChangeCbGC = GCHandle.Alloc(m_OnColorKeyChangeCb);
                        GC.KeepAlive(m_OnColorKeyChangeCbGC);
                    }
                    // This hands the wrapper delegate to the engine, not the caller's handler; the
                    // wrapper raises OnColorKeyChange_ when the engine calls it.
                    _SetOnColorKeyChange(m_VideoGrabber, m_OnColorKeyChangeCb);
                }
            }
            remove
            {
                // The native callback is cleared before the handler and the delegate field, so the
                // native side stops calling before the delegate loses its reference from
                // m_OnColorKeyChangeCb. Any remove call clears the native registration, even one
                // for a handler that was never attached.
                _SetOnColorKeyChange(m_VideoGrabber, null);
                OnColorKeyChange_ -= value;
                // Because this field is cleared, the next add always builds a new delegate and
                // allocates a new GCHandle for it.
                m_OnColorKeyChangeCb = null;
            }
        }

        /// <summary>
        /// Follows the single-handler pattern of OnColorKeyChange. Its delegate lives in
        /// m_OnCopyPreallocDataCompletedCb while registered.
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
            }
            remove
            {
                // Unhooking first keeps the engine from calling into the delegate that the next
                // line but one releases.
                _SetOnCopyPreallocDataCompleted(m_VideoGrabber, null);
                OnCopyPreallocDataCompleted_ -= value;
                m_OnCopyPreallocDataCompletedCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; a second handler attached while one is present is not kept.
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
            }
            remove
            {
                // Removal clears the engine hook for progress reports before the handler is
                // dropped.
                _SetOnCopyPreallocDataProgress(m_VideoGrabber, null);
                OnCopyPreallocDataProgress_ -= value;
                m_OnCopyPreallocDataProgressCb = null;
            }
        }

        /// <summary>
        /// Registered with the engine only when the first handler is attached.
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
            }
            remove
            {
                _SetOnCopyPreallocDataStarted(m_VideoGrabber, null);
                OnCopyPreallocDataStarted_ -= value;
                m_OnCopyPreallocDataStartedCb = null;
            }
        }

        /// <summary>
        /// Same pattern: the wrapper delegate is created once per registration and pinned against
        /// collection by its GCHandle.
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
            }
            remove
            {
                // Any remove clears the engine hook, whichever handler is passed.
                _SetOnCreatePreallocFileCompleted(m_VideoGrabber, null);
                OnCreatePreallocFileCompleted_ -= value;
                m_OnCreatePreallocFileCompletedCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; later adds are ignored while a handler is attached.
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
            }
            remove
            {
                _SetOnCreatePreallocFileProgress(m_VideoGrabber, null);
                OnCreatePreallocFileProgress_ -= value;
                m_OnCreatePreallocFileProgressCb = null;
            }
        }

        /// <summary>
        /// Registered with the engine on the first add only.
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
            }
            remove
            {
                _SetOnCreatePreallocFileStarted(m_VideoGrabber, null);
                OnCreatePreallocFileStarted_ -= value;
                m_OnCreatePreallocFileStartedCb = null;
            }
        }

        /// <summary>
        /// Raised as a plain EventHandler; the wrapper delegate is kept reachable by its field and
        /// GCHandle while registered.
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
            }
            remove
            {
                // The engine hook is cleared before the delegate field is nulled, in the same
                // order as the other events.
                _SetOnDblClick(m_VideoGrabber, null);
                OnDblClick_ -= value;
                m_OnDblClickCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; a second handler attached while one is present is not kept.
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
            }
            remove
            {
                _SetOnDeviceArrivalOrRemoval(m_VideoGrabber, null);
                OnDeviceArrivalOrRemoval_ -= value;
                m_OnDeviceArrivalOrRemovalCb = null;
            }
        }

        /// <summary>
        /// Plain EventHandler event registered with the engine only on the first add.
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
            }
            remove
            {
                _SetOnDeviceLost(m_VideoGrabber, null);
                OnDeviceLost_ -= value;
                m_OnDeviceLostCb = null;
            }
        }

        /// <summary>
        /// Same single-handler pattern; removal always clears the engine hook.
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
            }
            remove
            {
                _SetOnDeviceReconnected(m_VideoGrabber, null);
                OnDeviceReconnected_ -= value;
                m_OnDeviceReconnectedCb = null;
            }
        }

        /// <summary>
        /// Same pattern as OnDeviceReconnected; each event has its own delegate, GCHandle and
        /// setter.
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
            }
            remove
            {
                _SetOnDeviceReconnecting(m_VideoGrabber, null);
                OnDeviceReconnecting_ -= value;
                m_OnDeviceReconnectingCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; the wrapper delegate is rebuilt on each add that follows a remove.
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
            }
            remove
            {
                _SetOnDirectNetworkStreamingHostUrl(m_VideoGrabber, null);
                OnDirectNetworkStreamingHostUrl_ -= value;
                m_OnDirectNetworkStreamingHostUrlCb = null;
            }
        }

        /// <summary>
        /// Plain EventHandler event registered with the engine only on the first add.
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
            }
            remove
            {
                // The engine stops calling before the handler and delegate field are cleared.
                _SetOnDiskFull(m_VideoGrabber, null);
                OnDiskFull_ -= value;
                m_OnDiskFullCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; later adds are ignored while a handler is attached.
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
            }
            remove
            {
                _SetOnDVCommandCompleted(m_VideoGrabber, null);
                OnDVCommandCompleted_ -= value;
                m_OnDVCommandCompletedCb = null;
            }
        }

        /// <summary>
        /// Same pattern; the wrapper delegate stays reachable through its field and GCHandle while
        /// registered.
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
            }
            remove
            {
                _SetOnDVDiscontinuity(m_VideoGrabber, null);
                OnDVDiscontinuity_ -= value;
                m_OnDVDiscontinuityCb = null;
            }
        }

        /// <summary>
        /// Registered with the engine only when no handler is held.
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
            }
            remove
            {
                _SetOnEnumerateWindows(m_VideoGrabber, null);
                OnEnumerateWindows_ -= value;
                m_OnEnumerateWindowsCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; any remove clears the engine hook.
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
            }
            remove
            {
                _SetOnFilterSelected(m_VideoGrabber, null);
                OnFilterSelected_ -= value;
                m_OnFilterSelectedCb = null;
            }
        }

        /// <summary>
        /// Plain EventHandler event registered with the engine on the first add.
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
            }
            remove
            {
                _SetOnFirstFrameReceived(m_VideoGrabber, null);
                OnFirstFrameReceived_ -= value;
                m_OnFirstFrameReceivedCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; a second handler attached while one is present is not kept.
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
            }
            remove
            {
                // The engine hook is cleared first so no frame callback reaches a delegate whose
                // field is nulled just after.
                _SetOnFrameBitmap(m_VideoGrabber, null);
                OnFrameBitmap_ -= value;
                m_OnFrameBitmapCb = null;
            }
        }

        /// <summary>
        /// Same single-handler pattern as the other frame events.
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
            }
            remove
            {
                _SetOnFrameCaptureCompleted(m_VideoGrabber, null);
                OnFrameCaptureCompleted_ -= value;
                m_OnFrameCaptureCompletedCb = null;
            }
        }

        /// <summary>
        /// Registered with the engine only on the first add; the wrapper delegate is rebuilt after
        /// each remove.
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
            }
            remove
            {
                _SetOnFrameOverlayUsingDC(m_VideoGrabber, null);
                OnFrameOverlayUsingDC_ -= value;
                m_OnFrameOverlayUsingDCCb = null;
            }
        }

        /// <summary>
        /// Same pattern as OnFrameOverlayUsingDC, with its own delegate, GCHandle and setter.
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
            }
            remove
            {
                _SetOnFrameOverlayUsingDIB(m_VideoGrabber, null);
                OnFrameOverlayUsingDIB_ -= value;
                m_OnFrameOverlayUsingDIBCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; later adds are ignored while a handler is attached.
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
                        GC.KeepAlive(m_OnFrameProgressCbGC);
                    }
                    _SetOnFrameProgress(m_VideoGrabber, m_OnFrameProgressCb);
                }
            }
            remove
            {
                _SetOnFrameProgress(m_VideoGrabber, null);
                OnFrameProgress_ -= value;
                m_OnFrameProgressCb = null;
            }
        }

        /// <summary>
        /// Kept apart from OnFrameProgress: each has its own backing field, delegate and engine
        /// hook, so attaching one leaves the other unregistered.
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
            }
            remove
            {
                _SetOnFrameProgress2(m_VideoGrabber, null);
                OnFrameProgress2_ -= value;
                m_OnFrameProgress2Cb = null;
            }
        }

        /// <summary>
        /// Plain EventHandler event registered with the engine on the first add.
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
            }
            remove
            {
                _SetOnGraphBuilt(m_VideoGrabber, null);
                OnGraphBuilt_ -= value;
                m_OnGraphBuiltCb = null;
            }
        }

        /// <summary>
        /// Same single-handler pattern; any remove clears the engine hook.
        /// </summary>
        public event EventHandler OnInactive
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
                        GC.KeepAlive(m_OnInactiveCbGC);
                    }
                    _SetOnInactive(m_VideoGrabber, m_OnInactiveCb);
                }
            }
            remove
            {
                _SetOnInactive(m_VideoGrabber, null);
                OnInactive_ -= value;
                m_OnInactiveCb = null;
            }
        }

        /// <summary>
        /// Plain EventHandler event; the wrapper delegate stays reachable through its field and
        /// GCHandle while registered.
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
            }
            remove
            {
                _SetOnLastCommandCompleted(m_VideoGrabber, null);
                OnLastCommandCompleted_ -= value;
                m_OnLastCommandCompletedCb = null;
            }
        }

        /// <summary>
        /// Single-handler event; a second log handler attached while one is present is not kept.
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
                        GC.KeepAlive(m_OnLogCbGC);
                    }
                    _SetOnLog(m_VideoGrabber, m_OnLogCb);
                }
            }
            remove
            {
                // The engine hook is cleared before the handler is removed, so no log callback
                // reaches a delegate being released.
                _SetOnLog(m_VideoGrabber, null);
                OnLog_ -= value;
                m_OnLogCb = null;
            }
        }

        /// <summary>
        /// Registered with the engine only when no handler is held.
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
            }
            remove
            {
                _SetOnMotionDetected(m_VideoGrabber, null);
                OnMotionDetected_ -= value;
                m_OnMotionDetectedCb = null;
            }
        }

        /// <summary>
        /// Separate from OnMotionDetected; each needs its own handler attached before the engine
        /// reports it.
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
            }
            remove
            {
                _SetOnMotionNotDetected(m_VideoGrabber, null);
                OnMotionNotDetected_ -= value;
                m_OnMotionNotDetectedCb = null;
            }
        }

        /// <summary>
        /// Same single-handler pattern; removal clears the engine hook and the wrapper delegate.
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
                    _SetOnMouseEnter(m_VideoGrabber, m_OnMouseEnterCb);
                }
            }
            remove
            {
                _SetOnMouseEnter(m_VideoGrabber, null);
                OnMouseEnter_ -= value;
                m_OnMouseEnterCb = null;
            }
        }
    }

}
