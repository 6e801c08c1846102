/*
 * Turns callbacks from a native capture engine into .NET events on the VideoGrabber control. Three
 * event accessors tie subscription to native registration: the first handler creates a bridging
 * delegate, pins it with a GCHandle and passes it to the engine object in m_VideoGrabber. Removing
 * the last handler unregisters the bridge and frees the handle. Each private Cb method checks
 * whether its backing delegate has subscribers; if so, it copies the native arguments and Sender
 * into a fresh args object and raises the event with the control as sender. Parameters passed by
 * ref are copied back after the handlers run, so subscribers can answer the engine.
 */
namespace VidGrab {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class VideoGrabber : System.Windows.Forms.UserControl, System.IDisposable {
        /// <summary>
        /// The add and remove accessors replace a field-like event, so subscribing controls the
        /// native registration. OnVideoCompressionSettings_ holds the subscribers,
        /// m_OnVideoCompressionSettingsCb holds the bridging delegate, and
        /// m_OnVideoCompressionSettingsCbGC holds its handle.
        /// </summary>
        public event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings {
            add {
                // The first handler registers the native callback. While one is attached, later add
                // calls only add to the backing delegate.
                if (OnVideoCompressionSettings_ == null) {
                    // On this path the backing delegate goes from null to one handler, and the
                    // native registration below happens only in this branch.
                    OnVideoCompressionSettings_ += value;
                    // The bridging delegate is built only when none is stored, so the one field
                    // never holds more than a single pinned instance handed to native code.
                    if (m_OnVideoCompressionSettingsCb == null) {
                        // Converting the method group binds a delegate to this instance. Storing
                        // it in a field keeps the exact object passed to native code reachable.
                        m_OnVideoCompressionSettingsCb = OnVideoCompressionSettingsCb;
                        // A Normal handle roots the delegate, so the garbage collector cannot
                        // reclaim it while the engine may still call the function pointer
                        // marshalled from it.
                        m_OnVideoCompressionSettingsCbGC = GCHandle.Alloc(m_OnVideoCompressionSettingsCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnVideoCompressionSettingsCbGC);
                    }
                    // Passes the bridge to the native object in m_VideoGrabber. The remove
                    // accessor passes null to the same function to clear it.
                    _SetOnVideoCompressionSettings(m_VideoGrabber, m_OnVideoCompressionSettingsCb);
                }
                else
                    OnVideoCompressionSettings_ += value;
            }
            remove {
                // The native callback is cleared once the last handler is removed, before the
                // delegate is dropped. Removing a handler that was never added changes nothing.
                OnVideoCompressionSettings_ -= value;
                // Example: with handlers A and B attached, removing A leaves B, so the accessor
                // returns here and leaves the registration and the handle untouched.
                if (OnVideoCompressionSettings_ != null)
                    return;
                _SetOnVideoCompressionSettings(m_VideoGrabber, null);
                // With the handle freed and the field cleared, the next add creates, pins and
                // registers a fresh bridging delegate.
                if (m_OnVideoCompressionSettingsCbGC.IsAllocated)
                    m_OnVideoCompressionSettingsCbGC.Free();
                m_OnVideoCompressionSettingsCb = null;
            }
        }
        /// <summary>
        /// Same pattern as OnVideoCompressionSettings: a pinned bridging delegate, and a native
        /// registration that is cleared when the last handler is removed.
        /// </summary>
        public event System.EventHandler OnVideoDeviceSelected {
            add {
                // A second subscriber is added to the first without registering again.
                if (OnVideoDeviceSelected_ == null) {
                    // The handler is stored first, matching OnVideoCompressionSettings. The same
                    // rules for the bridge field and the handle apply below.
                    OnVideoDeviceSelected_ += value;
                    // The null check on the bridge field keeps a single pinned instance, as it
                    // does for the compression-settings event.
                    if (m_OnVideoDeviceSelectedCb == null) {
                        m_OnVideoDeviceSelectedCb = OnVideoDeviceSelectedCb;
                        // Rooting the delegate keeps the native function pointer usable. Without
                        // the handle, the collector could reclaim the delegate while the engine
                        // still holds its pointer.
                        m_OnVideoDeviceSelectedCbGC = GCHandle.Alloc(m_OnVideoDeviceSelectedCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnVideoDeviceSelectedCbGC);
                    }
                    // Registration with m_VideoGrabber happens only on this first-subscriber path.
                    _SetOnVideoDeviceSelected(m_VideoGrabber, m_OnVideoDeviceSelectedCb);
                }
                else
                    OnVideoDeviceSelected_ += value;
            }
            remove {
                // Unregistering before the delegate is dropped keeps the engine from calling into
                // it.
                OnVideoDeviceSelected_ -= value;
                // Any handler still attached keeps the engine registration and the handle alive.
                // Only the removal of the last handler falls through.
                if (OnVideoDeviceSelected_ != null)
                    return;
                _SetOnVideoDeviceSelected(m_VideoGrabber, null);
                // Free is reached only when the handle is allocated, because GCHandle.Free throws
                // on a handle that is not.
                if (m_OnVideoDeviceSelectedCbGC.IsAllocated)
                    m_OnVideoDeviceSelectedCbGC.Free();
                // Nulling the field is what makes the next first add build and pin a new delegate.
                m_OnVideoDeviceSelectedCb = null;
            }
        }
        /// <summary>
        /// Same registration pattern as the two events above, for the
        /// bitmaps-to-video frame request.
        /// </summary>
        public event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded {
            add {
                // Further adds do not register again while a handler is attached.
                if (OnVideoFromBitmapsNextFrameNeeded_ == null) {
                    // The handler joins the backing delegate before the engine is told about the
                    // bridge.
                    OnVideoFromBitmapsNextFrameNeeded_ += value;
                    if (m_OnVideoFromBitmapsNextFrameNeededCb == null) {
                        // The delegate is bound to OnVideoFromBitmapsNextFrameNeededCb on this
                        // instance. It is kept in the field so the same delegate stays referenced
                        // while it is registered.
                        m_OnVideoFromBitmapsNextFrameNeededCb = OnVideoFromBitmapsNextFrameNeededCb;
                        // The Normal handle keeps that delegate from being collected until remove
                        // frees it.
                        m_OnVideoFromBitmapsNextFrameNeededCbGC = GCHandle.Alloc(m_OnVideoFromBitmapsNextFrameNeededCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnVideoFromBitmapsNextFrameNeededCbGC);
                    }
                    // Registration happens once for each change from no subscribers to one.
                    _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, m_OnVideoFromBitmapsNextFrameNeededCb);
                }
                else
                    OnVideoFromBitmapsNextFrameNeeded_ += value;
            }
            // Mirrors the other remove accessors. It removes the handler and stops if any remain;
            // otherwise it clears the native callback, frees the handle and drops the delegate, in
            // that order.
            remove {
                OnVideoFromBitmapsNextFrameNeeded_ -= value;
                // Example: after two adds and one remove, the backing delegate is still non-null,
                // so nothing below runs.
                if (OnVideoFromBitmapsNextFrameNeeded_ != null)
                    return;
                // Passing null unregisters the bridge on m_VideoGrabber before the handle is
                // released.
                _SetOnVideoFromBitmapsNextFrameNeeded(m_VideoGrabber, null);
                // The IsAllocated test keeps Free from being called on a handle that was never
                // allocated, which would throw.
                if (m_OnVideoFromBitmapsNextFrameNeededCbGC.IsAllocated)
                    m_OnVideoFromBitmapsNextFrameNeededCbGC.Free();
                // With the field null, the next first add builds and pins a new delegate.
                m_OnVideoFromBitmapsNextFrameNeededCb = null;
            }
        }

        /// <summary>
        /// Bridges a notification with no payload. It raises OnAudioDeviceSelected_ with plain
        /// EventArgs, and the native Sender is not passed on.
        /// </summary>
        private void OnAudioDeviceSelectedCb(IntPtr Object, IntPtr Sender) {
            // When no handler is attached, the callback returns without allocating anything.
            if (OnAudioDeviceSelected_ != null) {
                OnAudioDeviceSelected_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Copies the four peak values into a new TOnAudioPeakEventArgs. Each call gets its own
        /// args object, so values from one call never overwrite another's.
        /// </summary>
        private void OnAudioPeakCb(IntPtr Object, IntPtr Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB) {
            if (OnAudioPeak_ != null) {
                TOnAudioPeakEventArgs e = new TOnAudioPeakEventArgs();
                e.sender = Sender;
                e.left_Percent = Left_Percent;
                e.left_DB = Left_DB;
                e.right_Percent = Right_Percent;
                e.right_DB = Right_DB;
                OnAudioPeak_(this, e);
            }
        }
        /// <summary>
        /// Credentials flow both ways. Handlers see the Username and Password the engine supplied
        /// and may overwrite them in the args object.
        /// </summary>
        private void OnAuthenticationNeededCb(IntPtr Object, IntPtr Sender, TAuthenticationType AuthenticationType, string Realm, string Server, ref string Username, ref string Password) {
            if (OnAuthenticationNeeded_ != null) {
                TOnAuthenticationNeededEventArgs e = new TOnAuthenticationNeededEventArgs();
                e.sender = Sender;
                e.authenticationType = AuthenticationType;
                e.realm = Realm;
                e.server = Server;
                e.username = Username;
                e.password = Password;
                OnAuthenticationNeeded_(this, e);
                // Copied back after all handlers return. Handlers share one args object, so a
                // later handler sees and can replace an earlier one's values, and the last value
                // written wins. With no handlers, the ref values go back unchanged.
                Username = e.username;
                Password = e.password;
            }
        }
        /// <summary>
        /// FrameRate and Duration are ref parameters that handlers may adjust, while FileName and
        /// FrameCount only go to the handlers.
        /// </summary>
        private void OnAVIDurationUpdatedCb(IntPtr Object, IntPtr Sender, string FileName, uint FrameCount, ref double FrameRate, ref long Duration) {
            if (OnAVIDurationUpdated_ != null) {
                TOnAVIDurationUpdatedEventArgs e = new TOnAVIDurationUpdatedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.frameCount = FrameCount;
                e.frameRate = FrameRate;
                e.duration = Duration;
                OnAVIDurationUpdated_(this, e);
                // Written back after the handlers, so a value set in e.frameRate or e.duration
                // reaches the native caller. Fields no handler touches return the values that were
                // passed in.
                FrameRate = e.frameRate;
                Duration = e.duration;
            }
        }
        /// <summary>
        /// Raises OnBacktimedFramesCountReached_ with plain EventArgs, only when it has
        /// subscribers.
        /// </summary>
        private void OnBacktimedFramesCountReachedCb(IntPtr Object, IntPtr Sender) {
            if (OnBacktimedFramesCountReached_ != null) {
                OnBacktimedFramesCountReached_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Uses TOnProgressCommentedEventArgs, which adds a comment string to the progress values.
        /// The other progress bridges here use TOnProgressEventArgs.
        /// </summary>
        private void OnBitmapsLoadingProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration, string Comment) {
            if (OnBitmapsLoadingProgress_ != null) {
                TOnProgressCommentedEventArgs e = new TOnProgressCommentedEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                e.comment = Comment;
                OnBitmapsLoadingProgress_(this, e);
            }
        }
        /// <summary>
        /// A click reported by the native side is raised with the control itself as the sender that
        /// handlers see.
        /// </summary>
        private void OnClickCb(IntPtr Object, IntPtr Sender) {
            if (OnClick_ != null) {
                OnClick_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Forwards the connection flag and the client description without interpreting either.
        /// </summary>
        private void OnClientConnectionCb(IntPtr Object, IntPtr Sender, bool Connected, string ClientInfo) {
            if (OnClientConnection_ != null) {
                TOnClientConnectionEventArgs e = new TOnClientConnectionEventArgs();
                e.sender = Sender;
                e.connected = Connected;
                e.clientInfo = ClientInfo;
                OnClientConnection_(this, e);
            }
        }
        /// <summary>
        /// ColorKey is forwarded as a raw int and is not converted to a Color here.
        /// </summary>
        private void OnColorKeyChangeCb(IntPtr Object, IntPtr Sender, int ColorKey) {
            if (OnColorKeyChange_ != null) {
                TOnColorKeyChangeEventArgs e = new TOnColorKeyChangeEventArgs();
                e.sender = Sender;
                e.colorKey = ColorKey;
                OnColorKeyChange_(this, e);
            }
        }
        /// <summary>
        /// Shares TOnSourceFileToDestFileCompletedEventArgs with OnReencodingCompletedCb, so
        /// handlers of both events read the same fields.
        /// </summary>
        private void OnCopyPreallocDataCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success) {
            if (OnCopyPreallocDataCompleted_ != null) {
                TOnSourceFileToDestFileCompletedEventArgs e = new TOnSourceFileToDestFileCompletedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                e.success = Success;
                OnCopyPreallocDataCompleted_(this, e);
            }
        }
        /// <summary>
        /// One of three callbacks that fill TOnProgressEventArgs. Percent, position and duration
        /// are copied as given, with no range checks.
        /// </summary>
        private void OnCopyPreallocDataProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration) {
            if (OnCopyPreallocDataProgress_ != null) {
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                OnCopyPreallocDataProgress_(this, e);
            }
        }
        /// <summary>
        /// Uses the same args type as OnReencodingStartedCb.
        /// </summary>
        private void OnCopyPreallocDataStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile) {
            if (OnCopyPreallocDataStarted_ != null) {
                TOnSourceFileToDestFileStartedEventArgs e = new TOnSourceFileToDestFileStartedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                OnCopyPreallocDataStarted_(this, e);
            }
        }
        /// <summary>
        /// Forwards the file name together with the success flag, both as received.
        /// </summary>
        private void OnCreatePreallocFileCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success) {
            if (OnCreatePreallocFileCompleted_ != null) {
                TOnCreatePreallocatedFileCompletedEventArgs e = new TOnCreatePreallocatedFileCompletedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.success = Success;
                OnCreatePreallocFileCompleted_(this, e);
            }
        }
        /// <summary>
        /// Has the same shape as the other progress bridges, and no value is derived here.
        /// </summary>
        private void OnCreatePreallocFileProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration) {
            if (OnCreatePreallocFileProgress_ != null) {
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                OnCreatePreallocFileProgress_(this, e);
            }
        }
        /// <summary>
        /// TOnFileNotificationEventArgs is also used by OnRecordingStartedCb.
        /// </summary>
        private void OnCreatePreallocFileStartedCb(IntPtr Object, IntPtr Sender, string FileName) {
            if (OnCreatePreallocFileStarted_ != null) {
                TOnFileNotificationEventArgs e = new TOnFileNotificationEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                OnCreatePreallocFileStarted_(this, e);
            }
        }
        /// <summary>
        /// Raised with plain EventArgs, like the single-click bridge.
        /// </summary>
        private void OnDblClickCb(IntPtr Object, IntPtr Sender) {
            if (OnDblClick_ != null) {
                OnDblClick_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Both flags are forwarded unchanged. A handler must check IsDeviceArrival and
        /// IsVideoDevice itself to tell the four combinations apart.
        /// </summary>
        private void OnDeviceArrivalOrRemovalCb(IntPtr Object, IntPtr Sender, bool IsDeviceArrival, bool IsVideoDevice, string DeviceName, int DeviceIndex) {
            if (OnDeviceArrivalOrRemoval_ != null) {
                TOnDeviceArrivalOrRemovalEventArgs e = new TOnDeviceArrivalOrRemovalEventArgs();
                e.sender = Sender;
                e.isDeviceArrival = IsDeviceArrival;
                e.isVideoDevice = IsVideoDevice;
                e.deviceName = DeviceName;
                e.deviceIndex = DeviceIndex;
                OnDeviceArrivalOrRemoval_(this, e);
            }
        }
        /// <summary>
        /// Device lost, reconnecting and reconnected each have their own bridge without payload.
        /// Each raises its event only when subscribed.
        /// </summary>
        private void OnDeviceLostCb(IntPtr Object, IntPtr Sender) {
            if (OnDeviceLost_ != null) {
                OnDeviceLost_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// The reconnected notice carries no data beyond the call itself.
        /// </summary>
        private void OnDeviceReconnectedCb(IntPtr Object, IntPtr Sender) {
            if (OnDeviceReconnected_ != null) {
                OnDeviceReconnected_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// The reconnecting notice carries no data beyond the call itself.
        /// </summary>
        private void OnDeviceReconnectingCb(IntPtr Object, IntPtr Sender) {
            if (OnDeviceReconnecting_ != null) {
                OnDeviceReconnecting_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// The URL, host name and port are copied separately as received, and none of them is built
        /// from the others here.
        /// </summary>
        private void OnDirectNetworkStreamingHostUrlCb(IntPtr Object, IntPtr Sender, string HostUrl, string HostName, int HostPort) {
            if (OnDirectNetworkStreamingHostUrl_ != null) {
                TOnDirectNetworkStreamingHostUrlEventArgs e = new TOnDirectNetworkStreamingHostUrlEventArgs();
                e.sender = Sender;
                e.hostUrl = HostUrl;
                e.hostName = HostName;
                e.hostPort = HostPort;
                OnDirectNetworkStreamingHostUrl_(this, e);
            }
        }
        /// <summary>
        /// Raises OnDiskFull_ with plain EventArgs.
        /// </summary>
        private void OnDiskFullCb(IntPtr Object, IntPtr Sender) {
            if (OnDiskFull_ != null) {
                OnDiskFull_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Source is a raw pointer passed on unchanged, and X and Y are copied as given.
        /// </summary>
        private void OnDragDropCb(IntPtr Object, IntPtr Sender, IntPtr Source, int X, int Y) {
            if (OnDragDrop_ != null) {
                TOnDragDropNotificationEventArgs e = new TOnDragDropNotificationEventArgs();
                e.sender = Sender;
                e.source = Source;
                e.x = X;
                e.y = Y;
                OnDragDrop_(this, e);
            }
        }
        /// <summary>
        /// Accept goes in and out. Handlers read the current value from e.accept, may set it, and
        /// the final value is returned to the caller.
        /// </summary>
        private void OnDragOverCb(IntPtr Object, IntPtr Sender, IntPtr Source, int X, int Y, TDragAction State, ref bool Accept) {
            if (OnDragOver_ != null) {
                TOnDragOverNotificationEventArgs e = new TOnDragOverNotificationEventArgs();
                e.sender = Sender;
                e.source = Source;
                e.x = X;
                e.y = Y;
                e.state = State;
                e.accept = Accept;
                OnDragOver_(this, e);
                // With no handler this line is skipped, and Accept keeps the caller's value.
                Accept = e.accept;
            }
        }
        /// <summary>
        /// The numeric state and its label travel together, exactly as received.
        /// </summary>
        private void OnDVCommandCompletedCb(IntPtr Object, IntPtr Sender, int NewStateValue, string NewStateLabel) {
            if (OnDVCommandCompleted_ != null) {
                TOnDVCommandCompletedEventArgs e = new TOnDVCommandCompletedEventArgs();
                e.sender = Sender;
                e.newStateValue = NewStateValue;
                e.newStateLabel = NewStateLabel;
                OnDVCommandCompleted_(this, e);
            }
        }
        /// <summary>
        /// Handlers decide through e.deliverNewFrame. The caller's value stands as the default if
        /// no handler changes it.
        /// </summary>
        private void OnDVDiscontinuityCb(IntPtr Object, IntPtr Sender, ref bool DeliverNewFrame) {
            if (OnDVDiscontinuity_ != null) {
                TOnDVDiscontinuityEventArgs e = new TOnDVDiscontinuityEventArgs();
                e.sender = Sender;
                e.deliverNewFrame = DeliverNewFrame;
                OnDVDiscontinuity_(this, e);
                // Written back only when at least one handler ran.
                DeliverNewFrame = e.deliverNewFrame;
            }
        }
        /// <summary>
        /// The window handle, name and class are forwarded for this one call, and the handle is not
        /// checked for zero here.
        /// </summary>
        private void OnEnumerateWindowsCb(IntPtr Object, IntPtr Sender, IntPtr WindowHandle, string WindowName, string WindowClass) {
            if (OnEnumerateWindows_ != null) {
                TOnEnumerateWindowsEventArgs e = new TOnEnumerateWindowsEventArgs();
                e.sender = Sender;
                e.windowHandle = WindowHandle;
                e.windowName = WindowName;
                e.windowClass = WindowClass;
                OnEnumerateWindows_(this, e);
            }
        }
        /// <summary>
        /// Setting e.rejectFilter in a handler is how the answer for FilterName reaches the engine,
        /// because the flag is copied back after the handlers.
        /// </summary>
        private void OnFilterSelectedCb(IntPtr Object, IntPtr Sender, string FilterName, ref bool RejectFilter) {
            if (OnFilterSelected_ != null) {
                TOnFilterSelectedEventArgs e = new TOnFilterSelectedEventArgs();
                e.sender = Sender;
                e.filterName = FilterName;
                e.rejectFilter = RejectFilter;
                OnFilterSelected_(this, e);
                RejectFilter = e.rejectFilter;
            }
        }
        /// <summary>
        /// Raises OnFirstFrameReceived_ with plain EventArgs.
        /// </summary>
        private void OnFirstFrameReceivedCb(IntPtr Object, IntPtr Sender) {
            if (OnFirstFrameReceived_ != null) {
                OnFirstFrameReceived_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Both pointers are handed on unchanged, and this method does not read the structures
        /// behind them.
        /// </summary>
        private void OnFrameBitmapCb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo, IntPtr BitmapInfo) {
            if (OnFrameBitmap_ != null) {
                TOnFrameBitmapEventArgs e = new TOnFrameBitmapEventArgs();
                e.sender = Sender;
                e.frameInfo = FrameInfo;
                e.bitmapInfo = BitmapInfo;
                OnFrameBitmap_(this, e);
            }
        }
        /// <summary>
        /// Carries the captured bitmap handle with its size, frame number, time, destination type,
        /// file name, success flag and id, each copied one to one.
        /// </summary>
        private void OnFrameCaptureCompletedCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmapHandle, int BitmapWidth, int BitmapHeight, uint FrameNumber, long FrameTime, TFrameCaptureDest DestType, string FileName, bool Success, int FrameId) {
            if (OnFrameCaptureCompleted_ != null) {
                TOnFrameCaptureCompletedEventArgs e = new TOnFrameCaptureCompletedEventArgs();
                e.sender = Sender;
                e.frameBitmapHandle = FrameBitmapHandle;
                e.bitmapWidth = BitmapWidth;
                e.bitmapHeight = BitmapHeight;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.destType = DestType;
                e.fileName = FileName;
                e.success = Success;
                e.frameId = FrameId;
                OnFrameCaptureCompleted_(this, e);
            }
        }
        /// <summary>
        /// The device context is forwarded as a raw handle, and this method does not use it itself.
        /// </summary>
        private void OnFrameOverlayUsingDCCb(IntPtr Object, IntPtr Sender, IntPtr Dc, uint FrameNumber, long FrameTime, int FrameId) {
            if (OnFrameOverlayUsingDC_ != null) {
                TOnFrameOverlayUsingDCEventArgs e = new TOnFrameOverlayUsingDCEventArgs();
                e.sender = Sender;
                e.dc = Dc;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.frameId = FrameId;
                OnFrameOverlayUsingDC_(this, e);
            }
        }
        /// <summary>
        /// Forwards a bitmap handle in place of the device context used by OnFrameOverlayUsingDCCb,
        /// with the same frame number, time and id.
        /// </summary>
        private void OnFrameOverlayUsingDIBCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId) {
            if (OnFrameOverlayUsingDIB_ != null) {
                TOnFrameOverlayUsingDIBEventArgs e = new TOnFrameOverlayUsingDIBEventArgs();
                e.sender = Sender;
                e.frameBitmapHandle = FrameBitmapHandle;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.frameId = FrameId;
                OnFrameOverlayUsingDIB_(this, e);
            }
        }
        /// <summary>
        /// OnPlayerUpdateTrackbarPositionCb fills the same TOnFrameProgressEventArgs with the same
        /// three values.
        /// </summary>
        private void OnFrameProgressCb(IntPtr Object, IntPtr Sender, uint FrameNumber, long FrameTime, int FrameId) {
            if (OnFrameProgress_ != null) {
                TOnFrameProgressEventArgs e = new TOnFrameProgressEventArgs();
                e.sender = Sender;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.frameId = FrameId;
                OnFrameProgress_(this, e);
            }
        }
        /// <summary>
        /// Passes only a FrameInfo pointer, unlike OnFrameProgressCb, which copies the number, time
        /// and id.
        /// </summary>
        private void OnFrameProgress2Cb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo) {
            if (OnFrameProgress2_ != null) {
                TOnFrameProgress2EventArgs e = new TOnFrameProgress2EventArgs();
                e.sender = Sender;
                e.frameInfo = FrameInfo;
                OnFrameProgress2_(this, e);
            }
        }
        /// <summary>
        /// Raises OnGraphBuilt_ with plain EventArgs.
        /// </summary>
        private void OnGraphBuiltCb(IntPtr Object, IntPtr Sender) {
            if (OnGraphBuilt_ != null) {
                OnGraphBuilt_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Raises OnInactive_ with plain EventArgs.
        /// </summary>
        private void OnInactiveCb(IntPtr Object, IntPtr Sender) {
            if (OnInactive_ != null) {
                OnInactive_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Only Key is ref, so a handler can replace the character through e.key and that value is
        /// written back. VideoWindow, PhysicalKey and ShiftState are input only.
        /// </summary>
        private void OnKeyPressCb(IntPtr Object, IntPtr Sender, int VideoWindow, ref char Key, int PhysicalKey, int ShiftState) {
            if (OnKeyPress_ != null) {
                TOnVideoKeyPressEventArgs e = new TOnVideoKeyPressEventArgs();
                e.sender = Sender;
                e.videoWindow = VideoWindow;
                e.key = Key;
                e.physicalKey = PhysicalKey;
                e.shiftState = ShiftState;
                OnKeyPress_(this, e);
                Key = e.key;
            }
        }
        /// <summary>
        /// Raises OnLastCommandCompleted_ with plain EventArgs.
        /// </summary>
        private void OnLastCommandCompletedCb(IntPtr Object, IntPtr Sender) {
            if (OnLastCommandCompleted_ != null) {
                OnLastCommandCompleted_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Severity arrives as a string and is forwarded as is, together with the LogType value.
        /// </summary>
        private void OnLogCb(IntPtr Object, IntPtr Sender, TLogType LogType, string Severity, string InfoMsg) {
            if (OnLog_ != null) {
                TOnLogEventArgs e = new TOnLogEventArgs();
                e.sender = Sender;
                e.logType = LogType;
                e.severity = Severity;
                e.infoMsg = InfoMsg;
                OnLog_(this, e);
            }
        }
        /// <summary>
        /// The motion ratio, the coordinates of the cell with the most motion and the frame data
        /// are input. CaptureFrame is the one answer handlers give back.
        /// </summary>
        private void OnMotionDetectedCb(IntPtr Object, IntPtr Sender, double GlobalMotionRatio, int MaxMotionCellX, int MaxMotionCellY, IntPtr FrameBitmap, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame) {
            if (OnMotionDetected_ != null) {
                TOnMotionDetectedEventArgs e = new TOnMotionDetectedEventArgs();
                e.sender = Sender;
                e.globalMotionRatio = GlobalMotionRatio;
                e.maxMotionCellX = MaxMotionCellX;
                e.maxMotionCellY = MaxMotionCellY;
                e.frameBitmap = FrameBitmap;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.frameId = FrameId;
                e.captureFrame = CaptureFrame;
                OnMotionDetected_(this, e);
                // Example: if the caller passes false and a handler sets e.captureFrame to true,
                // true is written back to CaptureFrame.
                CaptureFrame = e.captureFrame;
            }
        }
        /// <summary>
        /// Uses the same CaptureFrame round trip as OnMotionDetectedCb, but without the motion
        /// measurements.
        /// </summary>
        private void OnMotionNotDetectedCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmap, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame) {
            if (OnMotionNotDetected_ != null) {
                TOnMotionNotDetectedEventArgs e = new TOnMotionNotDetectedEventArgs();
                e.sender = Sender;
                e.frameBitmap = FrameBitmap;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.frameId = FrameId;
                e.captureFrame = CaptureFrame;
                OnMotionNotDetected_(this, e);
                CaptureFrame = e.captureFrame;
            }
        }
        /// <summary>
        /// Shares TOnVideoMouseUpDownEventArgs with OnMouseUpCb, and both Button and Shift are
        /// typed TMouseButton here.
        /// </summary>
        private void OnMouseDownCb(IntPtr Object, IntPtr Sender, int VideoWindow, TMouseButton Button, TMouseButton Shift, int X, int Y) {
            if (OnMouseDown_ != null) {
                TOnVideoMouseUpDownEventArgs e = new TOnVideoMouseUpDownEventArgs();
                e.sender = Sender;
                e.videoWindow = VideoWindow;
                e.button = Button;
                e.shift = Shift;
                e.x = X;
                e.y = Y;
                OnMouseDown_(this, e);
            }
        }
        /// <summary>
        /// Enter and Leave share TOnVideoMouseEventEventArgs, which carries only the video window
        /// value.
        /// </summary>
        private void OnMouseEnterCb(IntPtr Object, IntPtr Sender, int VideoWindow) {
            if (OnMouseEnter_ != null) {
                TOnVideoMouseEventEventArgs e = new TOnVideoMouseEventEventArgs();
                e.sender = Sender;
                e.videoWindow = VideoWindow;
                OnMouseEnter_(this, e);
            }
        }
        /// <summary>
        /// Identical in shape to OnMouseEnterCb, differing only in the event it raises.
        /// </summary>
        private void OnMouseLeaveCb(IntPtr Object, IntPtr Sender, int VideoWindow) {
            if (OnMouseLeave_ != null) {
                TOnVideoMouseEventEventArgs e = new TOnVideoMouseEventEventArgs();
                e.sender = Sender;
                e.videoWindow = VideoWindow;
                OnMouseLeave_(this, e);
            }
        }
        /// <summary>
        /// Shift here is a plain int, unlike the TMouseButton used by the down and up bridges.
        /// </summary>
        private void OnMouseMoveCb(IntPtr Object, IntPtr Sender, int VideoWindow, int Shift, int X, int Y) {
            if (OnMouseMove_ != null) {
                TOnVideoMouseMoveEventArgs e = new TOnVideoMouseMoveEventArgs();
                e.sender = Sender;
                e.videoWindow = VideoWindow;
                e.shift = Shift;
                e.x = X;
                e.y = Y;
                OnMouseMove_(this, e);
            }
        }
        /// <summary>
        /// Copies the same six values as OnMouseDownCb into a fresh args object.
        /// </summary>
        private void OnMouseUpCb(IntPtr Object, IntPtr Sender, int VideoWindow, TMouseButton Button, TMouseButton Shift, int X, int Y) {
            if (OnMouseUp_ != null) {
                TOnVideoMouseUpDownEventArgs e = new TOnVideoMouseUpDownEventArgs();
                e.sender = Sender;
                e.videoWindow = VideoWindow;
                e.button = Button;
                e.shift = Shift;
                e.x = X;
                e.y = Y;
                OnMouseUp_(this, e);
            }
        }
        /// <summary>
        /// DirectionUp is the only wheel information, and no step count is passed.
        /// </summary>
        private void OnMouseWheelCb(IntPtr Object, IntPtr Sender, int VideoWindow, bool DirectionUp, int X, int Y) {
            if (OnMouseWheel_ != null) {
                TOnMouseWheelEventArgs e = new TOnMouseWheelEventArgs();
                e.sender = Sender;
                e.videoWindow = VideoWindow;
                e.directionUp = DirectionUp;
                e.x = X;
                e.y = Y;
                OnMouseWheel_(this, e);
            }
        }
        /// <summary>
        /// The three encoder bridges share one args type and differ only in which event they raise.
        /// </summary>
        private void OnMultipurposeEncoderCompletedCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance) {
            if (OnMultipurposeEncoderCompleted_ != null) {
                TOnMultipurposeEncoderNotificationEventArgs e = new TOnMultipurposeEncoderNotificationEventArgs();
                e.sender = Sender;
                e.multipurposeEncoderInstance = MultipurposeEncoderInstance;
                OnMultipurposeEncoderCompleted_(this, e);
            }
        }
        /// <summary>
        /// Forwards the encoder instance value unchanged on error.
        /// </summary>
        private void OnMultipurposeEncoderErrorCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance) {
            if (OnMultipurposeEncoderError_ != null) {
                TOnMultipurposeEncoderNotificationEventArgs e = new TOnMultipurposeEncoderNotificationEventArgs();
                e.sender = Sender;
                e.multipurposeEncoderInstance = MultipurposeEncoderInstance;
                OnMultipurposeEncoderError_(this, e);
            }
        }
        /// <summary>
        /// Forwards the encoder instance value unchanged on progress.
        /// </summary>
        private void OnMultipurposeEncoderProgressCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance) {
            if (OnMultipurposeEncoderProgress_ != null) {
                TOnMultipurposeEncoderNotificationEventArgs e = new TOnMultipurposeEncoderNotificationEventArgs();
                e.sender = Sender;
                e.multipurposeEncoderInstance = MultipurposeEncoderInstance;
                OnMultipurposeEncoderProgress_(this, e);
            }
        }
        /// <summary>
        /// Raises OnNoVideoDevices_ with plain EventArgs.
        /// </summary>
        private void OnNoVideoDevicesCb(IntPtr Object, IntPtr Sender) {
            if (OnNoVideoDevices_ != null) {
                OnNoVideoDevices_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// StartingToBuffer is forwarded as the only payload.
        /// </summary>
        private void OnPlayerBufferingDataCb(IntPtr Object, IntPtr Sender, bool StartingToBuffer) {
            if (OnPlayerBufferingData_ != null) {
                TOnPlayerBufferingDataEventArgs e = new TOnPlayerBufferingDataEventArgs();
                e.sender = Sender;
                e.startingToBuffer = StartingToBuffer;
                OnPlayerBufferingData_(this, e);
            }
        }
        /// <summary>
        /// The end-of-playlist, end-of-stream and opened notices each raise plain EventArgs.
        /// </summary>
        private void OnPlayerEndOfPlaylistCb(IntPtr Object, IntPtr Sender) {
            if (OnPlayerEndOfPlaylist_ != null) {
                OnPlayerEndOfPlaylist_(this, new System.EventArgs());
            }
        }
        private void OnPlayerEndOfStreamCb(IntPtr Object, IntPtr Sender) {
            if (OnPlayerEndOfStream_ != null) {
                OnPlayerEndOfStream_(this, new System.EventArgs());
            }
        }
        private void OnPlayerOpenedCb(IntPtr Object, IntPtr Sender) {
            if (OnPlayerOpened_ != null) {
                OnPlayerOpened_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Both the old and new states are forwarded, so handlers need no stored state to see the
        /// transition.
        /// </summary>
        private void OnPlayerStateChangedCb(IntPtr Object, IntPtr Sender, TPlayerState OldPlayerState, TPlayerState NewPlayerState) {
            if (OnPlayerStateChanged_ != null) {
                TOnPlayerStateChangedEventArgs e = new TOnPlayerStateChangedEventArgs();
                e.sender = Sender;
                e.oldPlayerState = OldPlayerState;
                e.newPlayerState = NewPlayerState;
                OnPlayerStateChanged_(this, e);
            }
        }
        /// <summary>
        /// Reuses TOnFrameProgressEventArgs, the same type OnFrameProgressCb fills.
        /// </summary>
        private void OnPlayerUpdateTrackbarPositionCb(IntPtr Object, IntPtr Sender, uint FrameNumber, long FrameTime, int FrameId) {
            if (OnPlayerUpdateTrackbarPosition_ != null) {
                TOnFrameProgressEventArgs e = new TOnFrameProgressEventArgs();
                e.sender = Sender;
                e.frameNumber = FrameNumber;
                e.frameTime = FrameTime;
                e.frameId = FrameId;
                OnPlayerUpdateTrackbarPosition_(this, e);
            }
        }
        /// <summary>
        /// Raises OnPreviewStarted_ with plain EventArgs.
        /// </summary>
        private void OnPreviewStartedCb(IntPtr Object, IntPtr Sender) {
            if (OnPreviewStarted_ != null) {
                OnPreviewStarted_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// The buffer and format pointers are forwarded as is, and this method reads neither
        /// buffer. SampleBufferSize and SampleDataLength are separate values copied side by side.
        /// </summary>
        private void OnRawAudioSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, IntPtr pFormat, IntPtr pWaveFormatEx, long SampleStartTime, long SampleStopTime) {
            if (OnRawAudioSample_ != null) {
                TOnRawAudioSampleEventArgs e = new TOnRawAudioSampleEventArgs();
                e.sender = Sender;
                e.pSampleBuffer = pSampleBuffer;
                e.sampleBufferSize = SampleBufferSize;
                e.sampleDataLength = SampleDataLength;
                e.formatType = FormatType;
                e.pFormat = pFormat;
                e.pWaveFormatEx = pWaveFormatEx;
                e.sampleStartTime = SampleStartTime;
                e.sampleStopTime = SampleStopTime;
                OnRawAudioSample_(this, e);
            }
        }
        /// <summary>
        /// The video counterpart of the raw audio bridge, with pBitmapInfoHeader in place of
        /// pWaveFormatEx.
        /// </summary>
        private void OnRawVideoSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, IntPtr pFormat, IntPtr pBitmapInfoHeader, long SampleStartTime, long SampleStopTime) {
            if (OnRawVideoSample_ != null) {
                TOnRawVideoSampleEventArgs e = new TOnRawVideoSampleEventArgs();
                e.sender = Sender;
                e.pSampleBuffer = pSampleBuffer;
                e.sampleBufferSize = SampleBufferSize;
                e.sampleDataLength = SampleDataLength;
                e.formatType = FormatType;
                e.pFormat = pFormat;
                e.pBitmapInfoHeader = pBitmapInfoHeader;
                e.sampleStartTime = SampleStartTime;
                e.sampleStopTime = SampleStopTime;
                OnRawVideoSample_(this, e);
            }
        }
        /// <summary>
        /// FileName and Success are forwarded together.
        /// </summary>
        private void OnRecordingCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success) {
            if (OnRecordingCompleted_ != null) {
                TOnRecordingCompletedEventArgs e = new TOnRecordingCompletedEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                e.success = Success;
                OnRecordingCompleted_(this, e);
            }
        }
        /// <summary>
        /// Raises OnRecordingPaused_ with plain EventArgs.
        /// </summary>
        private void OnRecordingPausedCb(IntPtr Object, IntPtr Sender) {
            if (OnRecordingPaused_ != null) {
                OnRecordingPaused_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Raises OnRecordingReadyToStart_ with plain EventArgs.
        /// </summary>
        private void OnRecordingReadyToStartCb(IntPtr Object, IntPtr Sender) {
            if (OnRecordingReadyToStart_ != null) {
                OnRecordingReadyToStart_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Uses TOnFileNotificationEventArgs, like OnCreatePreallocFileStartedCb.
        /// </summary>
        private void OnRecordingStartedCb(IntPtr Object, IntPtr Sender, string FileName) {
            if (OnRecordingStarted_ != null) {
                TOnFileNotificationEventArgs e = new TOnFileNotificationEventArgs();
                e.sender = Sender;
                e.fileName = FileName;
                OnRecordingStarted_(this, e);
            }
        }
        /// <summary>
        /// Has the same shape as OnCopyPreallocDataCompletedCb.
        /// </summary>
        private void OnReencodingCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success) {
            if (OnReencodingCompleted_ != null) {
                TOnSourceFileToDestFileCompletedEventArgs e = new TOnSourceFileToDestFileCompletedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                e.success = Success;
                OnReencodingCompleted_(this, e);
            }
        }
        /// <summary>
        /// Has the same shape as OnCopyPreallocDataProgressCb.
        /// </summary>
        private void OnReencodingProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration) {
            if (OnReencodingProgress_ != null) {
                TOnProgressEventArgs e = new TOnProgressEventArgs();
                e.sender = Sender;
                e.percent = Percent;
                e.position = Position;
                e.duration = Duration;
                OnReencodingProgress_(this, e);
            }
        }
        /// <summary>
        /// Has the same shape as OnCopyPreallocDataStartedCb.
        /// </summary>
        private void OnReencodingStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile) {
            if (OnReencodingStarted_ != null) {
                TOnSourceFileToDestFileStartedEventArgs e = new TOnSourceFileToDestFileStartedEventArgs();
                e.sender = Sender;
                e.sourceFile = SourceFile;
                e.destFile = DestFile;
                OnReencodingStarted_(this, e);
            }
        }
        /// <summary>
        /// Raises OnReinitializing_ with plain EventArgs.
        /// </summary>
        private void OnReinitializingCb(IntPtr Object, IntPtr Sender) {
            if (OnReinitializing_ != null) {
                OnReinitializing_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// The source width and height are forwarded as ints, unchanged.
        /// </summary>
        private void OnResizeVideoCb(IntPtr Object, IntPtr Sender, int SourceWidth, int SourceHeight) {
            if (OnResizeVideo_ != null) {
                TOnResizeVideoEventArgs e = new TOnResizeVideoEventArgs();
                e.sender = Sender;
                e.sourceWidth = SourceWidth;
                e.sourceHeight = SourceHeight;
                OnResizeVideo_(this, e);
            }
        }
        /// <summary>
        /// Stopping and stopping-completed are separate events without payload.
        /// </summary>
        private void OnStoppingGraphCb(IntPtr Object, IntPtr Sender) {
            if (OnStoppingGraph_ != null) {
                OnStoppingGraph_(this, new System.EventArgs());
            }
        }
        private void OnStoppingGraphCompletedCb(IntPtr Object, IntPtr Sender) {
            if (OnStoppingGraphCompleted_ != null) {
                OnStoppingGraphCompleted_(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Forwards the index it receives without checking its range.
        /// </summary>
        private void OnTextOverlayScrollingCompletedCb(IntPtr Object, IntPtr Sender, int TextOverlayIndex) {
            if (OnTextOverlayScrollingCompleted_ != null) {
                TOnTextOverlayScrollingCompletedEventArgs e = new TOnTextOverlayScrollingCompletedEventArgs();
                e.sender = Sender;
                e.textOverlayIndex = TextOverlayIndex;
                OnTextOverlayScrollingCompleted_(this, e);
            }
        }
        /// <summary>
        /// Forwards the location value and a raw interface pointer, and the pointer is not used
        /// here.
        /// </summary>
        private void OnThirdPartyFilterConnectedCb(IntPtr Object, IntPtr Sender, TThirdPartyFilterList Location, IntPtr Intf) {
            if (OnThirdPartyFilterConnected_ != null) {
                TOnThirdPartyFilterConnectedEventArgs e = new TOnThirdPartyFilterConnectedEventArgs();
                e.sender = Sender;
                e.location = Location;
                e.intf = Intf;
                OnThirdPartyFilterConnected_(this, e);
            }
        }
        /// <summary>
        /// Carries a filter name where OnThirdPartyFilterConnectedCb carries a location value.
        /// </summary>
        private void OnThirdPartyFilterConnected2Cb(IntPtr Object, IntPtr Sender, string FilterName, IntPtr Intf) {
            if (OnThirdPartyFilterConnected2_ != null) {
                TOnThirdPartyFilterConnected2EventArgs e = new TOnThirdPartyFilterConnected2EventArgs();
                e.sender = Sender;
                e.filterName = FilterName;
                e.intf = Intf;
                OnThirdPartyFilterConnected2_(this, e);
            }
        }
        /// <summary>
        /// ThreadSyncPoint is forwarded unchanged.
        /// </summary>
        private void OnThreadSyncCb(IntPtr Object, IntPtr Sender, TThreadSyncPoint ThreadSyncPoint) {
            if (OnThreadSync_ != null) {
                TOnThreadSyncEventArgs e = new TOnThreadSyncEventArgs();
                e.sender = Sender;
                e.threadSyncPoint = ThreadSyncPoint;
                OnThreadSync_(this, e);
            }
        }
        /// <summary>
        /// Raises OnTVChannelScanCompleted_ with plain EventArgs, only when subscribed.
        /// </summary>
        private void OnTVChannelScanCompletedCb(IntPtr Object, IntPtr Sender) {
            if (OnTVChannelScanCompleted_ != null) {
                OnTVChannelScanCompleted_(this, new System.EventArgs());
            }
        }
    }
}
