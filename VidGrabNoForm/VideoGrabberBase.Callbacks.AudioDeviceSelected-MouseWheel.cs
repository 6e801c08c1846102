/*
 * Turns callbacks from the video engine into .NET events on VideoGrabberBase. Five event accessors
 * register a callback delegate with the engine when the first handler arrives and pin that
 * delegate with a GCHandle. When the last handler leaves, they hand the engine null, free the
 * handle and drop the delegate. Each private ...Cb method checks that its backing handler field is
 * set, copies the incoming arguments into an event-args object and raises the event. Every one
 * except OnFrameBitmapCb moves the call onto the thread that owns this DependencyObject, using a
 * blocking Dispatcher.Invoke. Six of them take ref parameters, and those copy the handler's
 * answers back into those parameters after it returns.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;

namespace VidGrabNoForm
{

    public partial class VideoGrabberBase : DependencyObject, System.IDisposable
    {

        /// <summary>
        /// The custom accessors keep handlers in the OnTVChannelScanStarted_ backing field, and
        /// whether that field is null decides whether the engine is registered. Worked sequence:
        /// adding A registers the callback. Adding B only combines into the field. Removing A
        /// returns early because B remains. Removing B hands the engine null, frees the handle and
        /// clears m_OnTVChannelScanStartedCb.
        /// </summary>
        public event OnTVChannelScanStartedEventHandler OnTVChannelScanStarted
        {
            add
            {
                // Only the first subscriber is registered with the engine. While a handler is
                // attached, further adds are only stored and leave the engine untouched.
                if (OnTVChannelScanStarted_ == null)
                {
                    // The handler is stored before the engine is registered, so a callback that
                    // comes back during or right after registration already finds a non-null
                    // backing field.
                    OnTVChannelScanStarted_ += value;

                    // With this null guard, a delegate still held in the field is reused instead
                    // of being rebuilt. A second handle is never allocated while the earlier one
                    // is still allocated.
                    if (m_OnTVChannelScanStartedCb == null)
                    {
                        m_OnTVChannelScanStartedCb = new TOnTVChannelScanStartedCb(OnTVChannelScanStartedCb);
                        // A Normal GCHandle keeps the delegate object reachable until remove calls
                        // Free, even while no other managed code is using it. The engine is given
                        // the delegate itself, not this handle.
                        m_OnTVChannelScanStartedCbGC = GCHandle.Alloc(m_OnTVChannelScanStartedCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnTVChannelScanStartedCbGC);
                    }

                    // Registration always goes against m_VideoGrabber, the same handle that remove
                    // later uses to detach the callback.
                    _SetOnTVChannelScanStarted(this.m_VideoGrabber, m_OnTVChannelScanStartedCb);
                }
                else
                    OnTVChannelScanStarted_ += value;
            }
            remove
            {
                // The engine is detached once the last handler is removed; a callback arriving in
                // between finds no handler. Removing a handler that was never added changes nothing.
                OnTVChannelScanStarted_ -= value;
                // While any handler remains, the registration, the delegate and its handle are all
                // left exactly as they are.
                if (OnTVChannelScanStarted_ != null)
                    return;
                // This line is also reached when the event had no handlers before this remove. The
                // engine is then handed null again, and the Free below is skipped because the
                // handle is not allocated.
                _SetOnTVChannelScanStarted(this.m_VideoGrabber, null);
                // With the handle freed and this cleared, the next first subscription builds a fresh
                // delegate and a fresh handle instead of reusing these.
                if (m_OnTVChannelScanStartedCbGC.IsAllocated)
                    m_OnTVChannelScanStartedCbGC.Free();
                m_OnTVChannelScanStartedCb = null;
            }
        }


        /// <summary>
        /// These accessors follow the OnTVChannelScanStarted pattern but have their own backing
        /// field, delegate and handle. Subscribing to or leaving one of these events never
        /// registers or detaches the other.
        /// </summary>
        public event OnTVChannelSelectedEventHandler OnTVChannelSelected
        {
            add
            {
                // Same rule as the channel scan event: the engine is called only for the first
                // subscriber.
                if (OnTVChannelSelected_ == null)
                {
                    // The handler is stored first so that the registration below never exposes an
                    // empty backing field to a callback.
                    OnTVChannelSelected_ += value;

                    if (m_OnTVChannelSelectedCb == null)
                    {
                        // The delegate is built only if none exists, which keeps one delegate and
                        // one handle for each registration.
                        m_OnTVChannelSelectedCb = new TOnTVChannelSelectedCb(OnTVChannelSelectedCb);
                        m_OnTVChannelSelectedCbGC = GCHandle.Alloc(m_OnTVChannelSelectedCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnTVChannelSelectedCbGC);
                    }

                    // The engine receives the pinned delegate m_OnTVChannelSelectedCb, not the
                    // handler the caller passed in.
                    _SetOnTVChannelSelected(this.m_VideoGrabber, m_OnTVChannelSelectedCb);
                }
                else
                    OnTVChannelSelected_ += value;
            }
            remove
            {
                // The engine stops calling once the last handler is removed.
                OnTVChannelSelected_ -= value;
                // If another handler is still attached, the method returns early and the engine
                // keeps calling the same delegate.
                if (OnTVChannelSelected_ != null)
                    return;
                // The engine is handed null before the handle is freed, so the delegate stays
                // rooted until the engine has been told to drop it.
                _SetOnTVChannelSelected(this.m_VideoGrabber, null);
                // IsAllocated is false when the event had no handlers before this remove, so Free
                // runs only on a handle that add allocated.
                if (m_OnTVChannelSelectedCbGC.IsAllocated)
                    m_OnTVChannelSelectedCbGC.Free();
                m_OnTVChannelSelectedCb = null;
            }
        }


        /// <summary>
        /// Same registration pattern, for OnVideoCompressionSettings_. The engine holds at most one
        /// delegate for this event, however many handlers are combined in the backing field.
        /// </summary>
        public event OnVideoCompressionSettingsEventHandler OnVideoCompressionSettings
        {
            add
            {
                // Only the first subscriber registers with the engine; later adds are only stored
                // while one is present.
                if (OnVideoCompressionSettings_ == null)
                {
                    // Adding to the still-null field makes value the only handler before the
                    // engine is told about the callback.
                    OnVideoCompressionSettings_ += value;

                    if (m_OnVideoCompressionSettingsCb == null)
                    {
                        // A new delegate and handle are created only when the field is null, for
                        // example on the very first add or after a full removal has cleared it.
                        m_OnVideoCompressionSettingsCb = new TOnVideoCompressionSettingsCb(OnVideoCompressionSettingsCb);
                        m_OnVideoCompressionSettingsCbGC = GCHandle.Alloc(m_OnVideoCompressionSettingsCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnVideoCompressionSettingsCbGC);
                    }

                    // Every first subscription calls the setter, including one that follows an
                    // earlier full removal.
                    _SetOnVideoCompressionSettings(this.m_VideoGrabber, m_OnVideoCompressionSettingsCb);
                }
                else
                    OnVideoCompressionSettings_ += value;
            }
            remove
            {
                // The engine is detached once no handler is left, before the delegate is dropped.
                OnVideoCompressionSettings_ -= value;
                // Later handlers keep the registration alive. Only the removal that empties the
                // field reaches the detach below.
                if (OnVideoCompressionSettings_ != null)
                    return;
                _SetOnVideoCompressionSettings(this.m_VideoGrabber, null);
                // Freeing only an allocated handle keeps a remove on an empty event from calling
                // Free on an unallocated handle.
                if (m_OnVideoCompressionSettingsCbGC.IsAllocated)
                    m_OnVideoCompressionSettingsCbGC.Free();
                m_OnVideoCompressionSettingsCb = null;
            }
        }


        /// <summary>
        /// Same pattern, but the public type is System.EventHandler, so handlers receive plain
        /// EventArgs rather than a custom args type.
        /// </summary>
        public event System.EventHandler OnVideoDeviceSelected
        {
            add
            {
                // Only the first subscriber is registered with the engine.
                if (OnVideoDeviceSelected_ == null)
                {
                    // The handler is combined into OnVideoDeviceSelected_ before registration, the
                    // same order the other accessors use.
                    OnVideoDeviceSelected_ += value;

                    if (m_OnVideoDeviceSelectedCb == null)
                    {
                        // One delegate per registration. The GCHandle allocated next is what keeps
                        // it alive while the engine holds it.
                        m_OnVideoDeviceSelectedCb = new TOnVideoDeviceSelectedCb(OnVideoDeviceSelectedCb);
                        m_OnVideoDeviceSelectedCbGC = GCHandle.Alloc(m_OnVideoDeviceSelectedCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnVideoDeviceSelectedCbGC);
                    }

                    // The engine is registered only on this first-subscriber path. The else branch
                    // never calls the setter.
                    _SetOnVideoDeviceSelected(this.m_VideoGrabber, m_OnVideoDeviceSelectedCb);
                }
                else
                    OnVideoDeviceSelected_ += value;
            }
            remove
            {
                // Removing the last handler detaches the engine callback; removing one that was
                // never added changes nothing.
                OnVideoDeviceSelected_ -= value;
                // Remaining handlers leave the engine, delegate and handle untouched.
                if (OnVideoDeviceSelected_ != null)
                    return;
                // Hands the engine null first; the handle is freed and the field cleared only
                // afterwards.
                _SetOnVideoDeviceSelected(this.m_VideoGrabber, null);
                if (m_OnVideoDeviceSelectedCbGC.IsAllocated)
                    m_OnVideoDeviceSelectedCbGC.Free();
                m_OnVideoDeviceSelectedCb = null;
            }
        }


        /// <summary>
        /// Same pattern for OnVideoFromBitmapsNextFrameNeeded_, with its own delegate type
        /// TOnVideoFromBitmapsNextFrameNeededCb and its own handle.
        /// </summary>
        public event OnVideoFromBitmapsNextFrameNeededEventHandler OnVideoFromBitmapsNextFrameNeeded
        {
            add
            {
                // The engine is registered once per first subscription; later ones are only
                // stored.
                if (OnVideoFromBitmapsNextFrameNeeded_ == null)
                {
                    // Storing the handler before registering means the first callback after the
                    // setter already has a handler to raise.
                    OnVideoFromBitmapsNextFrameNeeded_ += value;

                    if (m_OnVideoFromBitmapsNextFrameNeededCb == null)
                    {
                        // The delegate wraps OnVideoFromBitmapsNextFrameNeededCb. The handle
                        // allocated on the next line keeps it reachable until remove frees it.
                        m_OnVideoFromBitmapsNextFrameNeededCb = new TOnVideoFromBitmapsNextFrameNeededCb(OnVideoFromBitmapsNextFrameNeededCb);
                        m_OnVideoFromBitmapsNextFrameNeededCbGC = GCHandle.Alloc(m_OnVideoFromBitmapsNextFrameNeededCb, GCHandleType.Normal);
                        GC.KeepAlive(m_OnVideoFromBitmapsNextFrameNeededCbGC);
                    }

                    // The setter runs only when the backing field was null before this add.
                    _SetOnVideoFromBitmapsNextFrameNeeded(this.m_VideoGrabber, m_OnVideoFromBitmapsNextFrameNeededCb);
                }
                else
                    OnVideoFromBitmapsNextFrameNeeded_ += value;
            }
            remove
            {
                // The engine is detached once the last handler goes, and the handle is freed and the
                // field cleared for the next subscription.
                OnVideoFromBitmapsNextFrameNeeded_ -= value;
                // If handlers are still attached, the method returns here and none of the cleanup
                // below runs.
                if (OnVideoFromBitmapsNextFrameNeeded_ != null)
                    return;
                // Null is handed to the engine before the handle is freed and the field is
                // cleared, the same order the other remove accessors use.
                _SetOnVideoFromBitmapsNextFrameNeeded(this.m_VideoGrabber, null);
                if (m_OnVideoFromBitmapsNextFrameNeededCbGC.IsAllocated)
                    m_OnVideoFromBitmapsNextFrameNeededCbGC.Free();
                m_OnVideoFromBitmapsNextFrameNeededCb = null;
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnAudioDeviceSelectedCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnAudioDeviceSelected_ with an empty EventArgs. When no handler is attached,
            // the method does nothing at all.
            if (this.OnAudioDeviceSelected_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                // CheckAccess is false when the caller is not on the thread that owns this
                // DependencyObject. Invoke then runs the handler on that thread and blocks the
                // caller until the handler has finished.
                if (!this.Dispatcher.CheckAccess())
                {
                    Dispatcher.Invoke(new DoAction(delegate () { this.OnAudioDeviceSelected_(this, e1); }));
                    return;
                }
                else
                {
                    // This branch handles calls already made on the owning thread: the handler
                    // runs directly, with no queuing. The return after Invoke above only ends the
                    // method early.
                    this.OnAudioDeviceSelected_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="Left_Percent"></param>
        /// <param name="Left_DB"></param>
        /// <param name="Right_Percent"></param>
        /// <param name="Right_DB"></param>
        private void OnAudioPeakCb(System.IntPtr Object, System.IntPtr Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB)
        {
            // Packs Sender and the left and right channel values, each a percent and a dB figure,
            // into TOnAudioPeakEventArgs as received, with no range check or conversion.
            if (this.OnAudioPeak_ != null)
            {
                TOnAudioPeakEventArgs e1 = new TOnAudioPeakEventArgs();
                e1.sender = Sender;
                e1.left_Percent = Left_Percent;
                e1.left_DB = Left_DB;
                e1.right_Percent = Right_Percent;
                e1.right_DB = Right_DB;
                // Both paths raise the same args object, so the handler sees identical values
                // whichever thread made the call.
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnAudioPeak_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnAudioPeak_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="AuthenticationType"></param>
        /// <param name="Realm"></param>
        /// <param name="Server"></param>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        private void OnAuthenticationNeededCb(System.IntPtr Object, System.IntPtr Sender, TAuthenticationType AuthenticationType, string Realm, string Server, ref string Username, ref string Password)
        {
            // Unlike the notification callbacks, this one writes results back. Username and
            // Password are ref parameters, seeded into the args so that a handler sees the
            // incoming values and can replace them.
            if (this.OnAuthenticationNeeded_ != null)
            {
                TOnAuthenticationNeededEventArgs e1 = new TOnAuthenticationNeededEventArgs();
                e1.sender = Sender;
                e1.authenticationType = AuthenticationType;
                e1.realm = Realm;
                e1.server = Server;
                e1.username = Username;
                e1.password = Password;
                // There is no early return after Invoke here, because both paths must reach the
                // copy-back below.
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnAuthenticationNeeded_(this, e1); }));
                }
                else
                {
                    this.OnAuthenticationNeeded_(this, e1);
                }
                // This runs after the handler has finished on either path, since Invoke is
                // synchronous. With no handler attached, the outer check skips it and the ref
                // values stay as passed in.
                Username = e1.username;
                Password = e1.password;
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FileName"></param>
        /// <param name="FrameCount"></param>
        /// <param name="FrameRate"></param>
        /// <param name="Duration"></param>
        private void OnAVIDurationUpdatedCb(System.IntPtr Object, System.IntPtr Sender, string FileName, uint FrameCount, ref double FrameRate, ref long Duration)
        {
            // FrameRate and Duration arrive by reference and seed the args. FileName and
            // FrameCount are only copied in and are never written back.
            if (this.OnAVIDurationUpdated_ != null)
            {
                TOnAVIDurationUpdatedEventArgs e1 = new TOnAVIDurationUpdatedEventArgs();
                e1.sender = Sender;
                e1.fileName = FileName;
                e1.frameCount = FrameCount;
                e1.frameRate = FrameRate;
                e1.duration = Duration;
                if (!this.Dispatcher.CheckAccess())
                {
                    // The method waits here for the handler on the owning thread, then falls
                    // through to the copy-back instead of returning.
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnAVIDurationUpdated_(this, e1); }));
                }
                else
                {
                    this.OnAVIDurationUpdated_(this, e1);
                }
                // A handler that changed frameRate or duration overrides what the caller passed.
                // One that left them untouched hands the original values back unchanged.
                FrameRate = e1.frameRate;
                Duration = e1.duration;
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnBacktimedFramesCountReachedCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // A notification with no data: raises OnBacktimedFramesCountReached_ with an empty
            // EventArgs, marshalled to the owning thread when needed.
            if (this.OnBacktimedFramesCountReached_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnBacktimedFramesCountReached_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnBacktimedFramesCountReached_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="Percent"></param>
        /// <param name="Position"></param>
        /// <param name="Duration"></param>
        /// <param name="Comment"></param>
        private void OnBitmapsLoadingProgressCb(System.IntPtr Object, System.IntPtr Sender, int Percent, long Position, long Duration, string Comment)
        {
            // Uses TOnProgressCommentedEventArgs, which holds the progress fields plus a comment
            // string. Percent, position and duration are passed as received, with no scaling or
            // range check here.
            if (this.OnBitmapsLoadingProgress_ != null)
            {
                TOnProgressCommentedEventArgs e1 = new TOnProgressCommentedEventArgs();
                e1.sender = Sender;
                e1.percent = Percent;
                e1.position = Position;
                e1.duration = Duration;
                e1.comment = Comment;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnBitmapsLoadingProgress_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnBitmapsLoadingProgress_(this, e1);
                }
            }
        }

        /// <summary>
        /// Copies Connected and ClientInfo unchanged into TOnClientConnectionEventArgs and raises
        /// OnClientConnection_ on the owning thread.
        /// </summary>
        private void OnClientConnectionCb(System.IntPtr Object, System.IntPtr Sender, bool Connected, string ClientInfo)
        {
            if (this.OnClientConnection_ != null)
            {
                TOnClientConnectionEventArgs e1 = new TOnClientConnectionEventArgs();
                e1.sender = Sender;
                e1.connected = Connected;
                e1.clientInfo = ClientInfo;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnClientConnection_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnClientConnection_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="ColorKey"></param>
        private void OnColorKeyChangeCb(System.IntPtr Object, System.IntPtr Sender, int ColorKey)
        {
            // ColorKey is forwarded as the raw int it arrives as. Nothing here converts it to a
            // color type.
            if (this.OnColorKeyChange_ != null)
            {
                TOnColorKeyChangeEventArgs e1 = new TOnColorKeyChangeEventArgs();
                e1.sender = Sender;
                e1.colorKey = ColorKey;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnColorKeyChange_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnColorKeyChange_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="SourceFile"></param>
        /// <param name="DestFile"></param>
        /// <param name="Success"></param>
        private void OnCopyPreallocDataCompletedCb(System.IntPtr Object, System.IntPtr Sender, string SourceFile, string DestFile, bool Success)
        {
            // Fills TOnSourceFileToDestFileCompletedEventArgs with the source path, destination
            // path and Success flag, all passed through as received.
            if (this.OnCopyPreallocDataCompleted_ != null)
            {
                TOnSourceFileToDestFileCompletedEventArgs e1 = new TOnSourceFileToDestFileCompletedEventArgs();
                e1.sender = Sender;
                e1.sourceFile = SourceFile;
                e1.destFile = DestFile;
                e1.success = Success;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnCopyPreallocDataCompleted_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnCopyPreallocDataCompleted_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="Percent"></param>
        /// <param name="Position"></param>
        /// <param name="Duration"></param>
        private void OnCopyPreallocDataProgressCb(System.IntPtr Object, System.IntPtr Sender, int Percent, long Position, long Duration)
        {
            // Uses the plain TOnProgressEventArgs, the same args type that
            // OnCreatePreallocFileProgressCb fills, with percent, position and duration unchanged.
            if (this.OnCopyPreallocDataProgress_ != null)
            {
                TOnProgressEventArgs e1 = new TOnProgressEventArgs();
                e1.sender = Sender;
                e1.percent = Percent;
                e1.position = Position;
                e1.duration = Duration;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnCopyPreallocDataProgress_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnCopyPreallocDataProgress_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="SourceFile"></param>
        /// <param name="DestFile"></param>
        private void OnCopyPreallocDataStartedCb(System.IntPtr Object, System.IntPtr Sender, string SourceFile, string DestFile)
        {
            // Uses the started counterpart of the completed args type, carrying only the two file
            // paths.
            if (this.OnCopyPreallocDataStarted_ != null)
            {
                TOnSourceFileToDestFileStartedEventArgs e1 = new TOnSourceFileToDestFileStartedEventArgs();
                e1.sender = Sender;
                e1.sourceFile = SourceFile;
                e1.destFile = DestFile;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnCopyPreallocDataStarted_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnCopyPreallocDataStarted_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FileName"></param>
        /// <param name="Success"></param>
        private void OnCreatePreallocFileCompletedCb(System.IntPtr Object, System.IntPtr Sender, string FileName, bool Success)
        {
            // Reports the file name and the Success flag through
            // TOnCreatePreallocatedFileCompletedEventArgs. Success is forwarded as received,
            // whether true or false.
            if (this.OnCreatePreallocFileCompleted_ != null)
            {
                TOnCreatePreallocatedFileCompletedEventArgs e1 = new TOnCreatePreallocatedFileCompletedEventArgs();
                e1.sender = Sender;
                e1.fileName = FileName;
                e1.success = Success;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnCreatePreallocFileCompleted_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnCreatePreallocFileCompleted_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="Percent"></param>
        /// <param name="Position"></param>
        /// <param name="Duration"></param>
        private void OnCreatePreallocFileProgressCb(System.IntPtr Object, System.IntPtr Sender, int Percent, long Position, long Duration)
        {
            // The same field copy as OnCopyPreallocDataProgressCb, but it raises
            // OnCreatePreallocFileProgress_.
            if (this.OnCreatePreallocFileProgress_ != null)
            {
                TOnProgressEventArgs e1 = new TOnProgressEventArgs();
                e1.sender = Sender;
                e1.percent = Percent;
                e1.position = Position;
                e1.duration = Duration;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnCreatePreallocFileProgress_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnCreatePreallocFileProgress_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FileName"></param>
        private void OnCreatePreallocFileStartedCb(System.IntPtr Object, System.IntPtr Sender, string FileName)
        {
            // Uses TOnFileNotificationEventArgs, which carries only Sender and the file name.
            if (this.OnCreatePreallocFileStarted_ != null)
            {
                TOnFileNotificationEventArgs e1 = new TOnFileNotificationEventArgs();
                e1.sender = Sender;
                e1.fileName = FileName;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnCreatePreallocFileStarted_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnCreatePreallocFileStarted_(this, e1);
                }
            }
        }
        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnDblClickCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnDblClick_ with an empty EventArgs. No position or window value reaches the
            // handler.
            if (this.OnDblClick_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDblClick_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDblClick_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="IsDeviceArrival"></param>
        /// <param name="IsVideoDevice"></param>
        /// <param name="DeviceName"></param>
        /// <param name="DeviceIndex"></param>
        private void OnDeviceArrivalOrRemovalCb(System.IntPtr Object, System.IntPtr Sender, bool IsDeviceArrival, bool IsVideoDevice, string DeviceName, int DeviceIndex)
        {
            // One callback covers both cases: the IsDeviceArrival and IsVideoDevice flags go into
            // the args together with the device name and index, so handlers must branch on the
            // flags themselves.
            if (this.OnDeviceArrivalOrRemoval_ != null)
            {
                TOnDeviceArrivalOrRemovalEventArgs e1 = new TOnDeviceArrivalOrRemovalEventArgs();
                e1.sender = Sender;
                e1.isDeviceArrival = IsDeviceArrival;
                e1.isVideoDevice = IsVideoDevice;
                e1.deviceName = DeviceName;
                e1.deviceIndex = DeviceIndex;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDeviceArrivalOrRemoval_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDeviceArrivalOrRemoval_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnDeviceLostCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnDeviceLost_ with an empty EventArgs on the owning thread.
            if (this.OnDeviceLost_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDeviceLost_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDeviceLost_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnDeviceReconnectedCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnDeviceReconnected_ with an empty EventArgs, using the same dispatch as
            // OnDeviceLostCb.
            if (this.OnDeviceReconnected_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDeviceReconnected_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDeviceReconnected_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnDeviceReconnectingCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnDeviceReconnecting_ with an empty EventArgs, using the same dispatch as the
            // other device callbacks.
            if (this.OnDeviceReconnecting_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDeviceReconnecting_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDeviceReconnecting_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="HostUrl"></param>
        /// <param name="HostName"></param>
        /// <param name="HostPort"></param>
        private void OnDirectNetworkStreamingHostUrlCb(System.IntPtr Object, System.IntPtr Sender, string HostUrl, string HostName, int HostPort)
        {
            // Forwards the URL and its host name and port as separate fields. Nothing here parses
            // the URL or checks that the three agree.
            if (this.OnDirectNetworkStreamingHostUrl_ != null)
            {
                TOnDirectNetworkStreamingHostUrlEventArgs e1 = new TOnDirectNetworkStreamingHostUrlEventArgs();
                e1.sender = Sender;
                e1.hostUrl = HostUrl;
                e1.hostName = HostName;
                e1.hostPort = HostPort;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDirectNetworkStreamingHostUrl_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDirectNetworkStreamingHostUrl_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnDiskFullCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnDiskFull_ with an empty EventArgs. The handler runs to completion before
            // the caller continues.
            if (this.OnDiskFull_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDiskFull_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDiskFull_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="NewStateValue"></param>
        /// <param name="NewStateLabel"></param>
        private void OnDVCommandCompletedCb(System.IntPtr Object, System.IntPtr Sender, int NewStateValue, string NewStateLabel)
        {
            // Forwards the numeric NewStateValue together with NewStateLabel, both unchanged, in
            // TOnDVCommandCompletedEventArgs.
            if (this.OnDVCommandCompleted_ != null)
            {
                TOnDVCommandCompletedEventArgs e1 = new TOnDVCommandCompletedEventArgs();
                e1.sender = Sender;
                e1.newStateValue = NewStateValue;
                e1.newStateLabel = NewStateLabel;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDVCommandCompleted_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnDVCommandCompleted_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="DeliverNewFrame"></param>
        private void OnDVDiscontinuityCb(System.IntPtr Object, System.IntPtr Sender, ref bool DeliverNewFrame)
        {
            // DeliverNewFrame is a ref flag: its incoming value seeds deliverNewFrame in the args,
            // and whatever the handler leaves there goes back to the caller.
            if (this.OnDVDiscontinuity_ != null)
            {
                TOnDVDiscontinuityEventArgs e1 = new TOnDVDiscontinuityEventArgs();
                e1.sender = Sender;
                e1.deliverNewFrame = DeliverNewFrame;
                if (!this.Dispatcher.CheckAccess())
                {
                    // There is no return after this Invoke, so the copy-back below also runs on
                    // the marshalled path.
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnDVDiscontinuity_(this, e1); }));
                }
                else
                {
                    this.OnDVDiscontinuity_(this, e1);
                }
                // This runs once the handler has returned on either path. With no handler
                // attached, the flag keeps its incoming value.
                DeliverNewFrame = e1.deliverNewFrame;
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="WindowHandle"></param>
        /// <param name="WindowName"></param>
        /// <param name="WindowClass"></param>
        private void OnEnumerateWindowsCb(System.IntPtr Object, System.IntPtr Sender, System.IntPtr WindowHandle, string WindowName, string WindowClass)
        {
            // Passes WindowHandle on as the raw IntPtr along with the window name and class, so
            // handlers receive the native handle itself.
            if (this.OnEnumerateWindows_ != null)
            {
                TOnEnumerateWindowsEventArgs e1 = new TOnEnumerateWindowsEventArgs();
                e1.sender = Sender;
                e1.windowHandle = WindowHandle;
                e1.windowName = WindowName;
                e1.windowClass = WindowClass;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnEnumerateWindows_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnEnumerateWindows_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FilterName"></param>
        /// <param name="RejectFilter"></param>
        private void OnFilterSelectedCb(System.IntPtr Object, System.IntPtr Sender, string FilterName, ref bool RejectFilter)
        {
            // The incoming RejectFilter seeds the args. A handler sets rejectFilter to give its
            // answer, and that value goes back into the ref parameter after it runs.
            if (this.OnFilterSelected_ != null)
            {
                TOnFilterSelectedEventArgs e1 = new TOnFilterSelectedEventArgs();
                e1.sender = Sender;
                e1.filterName = FilterName;
                e1.rejectFilter = RejectFilter;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnFilterSelected_(this, e1); }));
                }
                else
                {
                    this.OnFilterSelected_(this, e1);
                }
                // This runs after Invoke or the direct call has returned. With no handler
                // attached, RejectFilter keeps its incoming value.
                RejectFilter = e1.rejectFilter;
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnFirstFrameReceivedCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnFirstFrameReceived_ with an empty EventArgs, marshalled to the owning
            // thread when needed.
            if (this.OnFirstFrameReceived_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnFirstFrameReceived_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnFirstFrameReceived_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FrameInfo"></param>
        /// <param name="BitmapInfo"></param>
        private void OnFrameBitmapCb(System.IntPtr Object, System.IntPtr Sender, System.IntPtr FrameInfo, System.IntPtr BitmapInfo)
        {
            // The only callback here without a Dispatcher check: the handler runs directly on
            // whatever thread made the call. FrameInfo and BitmapInfo are passed on as raw
            // pointers, without copying the data they point to.
            if (this.OnFrameBitmap_ != null)
            {
                TOnFrameBitmapEventArgs e1 = new TOnFrameBitmapEventArgs();
                e1.sender = Sender;
                e1.frameInfo = FrameInfo;
                e1.bitmapInfo = BitmapInfo;
                // A handler that updates WPF objects from this event has to marshal to their
                // Dispatcher itself.
                this.OnFrameBitmap_(this, e1);
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FrameBitmapHandle"></param>
        /// <param name="BitmapWidth"></param>
        /// <param name="BitmapHeight"></param>
        /// <param name="FrameNumber"></param>
        /// <param name="FrameTime"></param>
        /// <param name="DestType"></param>
        /// <param name="FileName"></param>
        /// <param name="Success"></param>
        /// <param name="FrameId"></param>
        private void OnFrameCaptureCompletedCb(System.IntPtr Object, System.IntPtr Sender, System.IntPtr FrameBitmapHandle, int BitmapWidth, int BitmapHeight, uint FrameNumber, long FrameTime, TFrameCaptureDest DestType, string FileName, bool Success, int FrameId)
        {
            // Copies the bitmap handle, width, height, frame number, time, id, destination type,
            // file name and Success into one args object, all as received.
            if (this.OnFrameCaptureCompleted_ != null)
            {
                TOnFrameCaptureCompletedEventArgs e1 = new TOnFrameCaptureCompletedEventArgs();
                e1.sender = Sender;
                e1.frameBitmapHandle = FrameBitmapHandle;
                e1.bitmapWidth = BitmapWidth;
                e1.bitmapHeight = BitmapHeight;
                e1.frameNumber = FrameNumber;
                e1.frameTime = FrameTime;
                e1.destType = DestType;
                e1.fileName = FileName;
                e1.success = Success;
                e1.frameId = FrameId;
                // Invoke blocks, so the handler has finished with frameBitmapHandle before this
                // method returns to its caller.
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnFrameCaptureCompleted_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnFrameCaptureCompleted_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="Dc"></param>
        /// <param name="FrameNumber"></param>
        /// <param name="FrameTime"></param>
        /// <param name="FrameId"></param>
        private void OnFrameOverlayUsingDCCb(System.IntPtr Object, System.IntPtr Sender, System.IntPtr Dc, uint FrameNumber, long FrameTime, int FrameId)
        {
            // Dc is the raw device-context pointer. Because Invoke blocks, any drawing the handler
            // does on it is finished before this method returns.
            if (this.OnFrameOverlayUsingDC_ != null)
            {
                TOnFrameOverlayUsingDCEventArgs e1 = new TOnFrameOverlayUsingDCEventArgs();
                e1.sender = Sender;
                e1.dc = Dc;
                e1.frameNumber = FrameNumber;
                e1.frameTime = FrameTime;
                e1.frameId = FrameId;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnFrameOverlayUsingDC_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnFrameOverlayUsingDC_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FrameBitmapHandle"></param>
        /// <param name="FrameNumber"></param>
        /// <param name="FrameTime"></param>
        /// <param name="FrameId"></param>
        private void OnFrameOverlayUsingDIBCb(System.IntPtr Object, System.IntPtr Sender, System.IntPtr FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId)
        {
            // Same as the DC overlay callback, but it passes a bitmap handle instead of a device
            // context, with the frame number, time and id.
            if (this.OnFrameOverlayUsingDIB_ != null)
            {
                TOnFrameOverlayUsingDIBEventArgs e1 = new TOnFrameOverlayUsingDIBEventArgs();
                e1.sender = Sender;
                e1.frameBitmapHandle = FrameBitmapHandle;
                e1.frameNumber = FrameNumber;
                e1.frameTime = FrameTime;
                e1.frameId = FrameId;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnFrameOverlayUsingDIB_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnFrameOverlayUsingDIB_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FrameNumber"></param>
        /// <param name="FrameTime"></param>
        /// <param name="FrameId"></param>
        private void OnFrameProgressCb(System.IntPtr Object, System.IntPtr Sender, uint FrameNumber, long FrameTime, int FrameId)
        {
            // Forwards the frame number, time and id as separate fields in
            // TOnFrameProgressEventArgs.
            if (this.OnFrameProgress_ != null)
            {
                TOnFrameProgressEventArgs e1 = new TOnFrameProgressEventArgs();
                e1.sender = Sender;
                e1.frameNumber = FrameNumber;
                e1.frameTime = FrameTime;
                e1.frameId = FrameId;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnFrameProgress_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnFrameProgress_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FrameInfo"></param>
        private void OnFrameProgress2Cb(System.IntPtr Object, System.IntPtr Sender, System.IntPtr FrameInfo)
        {
            // Unlike OnFrameProgressCb, this passes frame data as a single FrameInfo pointer
            // rather than separate fields.
            if (this.OnFrameProgress2_ != null)
            {
                TOnFrameProgress2EventArgs e1 = new TOnFrameProgress2EventArgs();
                e1.sender = Sender;
                e1.frameInfo = FrameInfo;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnFrameProgress2_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnFrameProgress2_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnGraphBuiltCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnGraphBuilt_ with an empty EventArgs on the owning thread.
            if (this.OnGraphBuilt_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnGraphBuilt_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnGraphBuilt_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnInactiveCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnInactive_ with an empty EventArgs, marshalled when called from another
            // thread.
            if (this.OnInactive_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnInactive_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnInactive_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        private void OnLastCommandCompletedCb(System.IntPtr Object, System.IntPtr Sender)
        {
            // Raises OnLastCommandCompleted_ with an empty EventArgs on the owning thread.
            if (this.OnLastCommandCompleted_ != null)
            {
                System.EventArgs e1 = new System.EventArgs();
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnLastCommandCompleted_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnLastCommandCompleted_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="LogType"></param>
        /// <param name="Severity"></param>
        /// <param name="InfoMsg"></param>
        private void OnLogCb(System.IntPtr Object, System.IntPtr Sender, TLogType LogType, string Severity, string InfoMsg)
        {
            // LogType arrives as an enum while Severity arrives as a string. Both go into
            // TOnLogEventArgs unchanged, and nothing here filters by type or severity.
            if (this.OnLog_ != null)
            {
                TOnLogEventArgs e1 = new TOnLogEventArgs();
                e1.sender = Sender;
                e1.logType = LogType;
                e1.severity = Severity;
                e1.infoMsg = InfoMsg;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnLog_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnLog_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="GlobalMotionRatio"></param>
        /// <param name="MaxMotionCellX"></param>
        /// <param name="MaxMotionCellY"></param>
        /// <param name="FrameBitmap"></param>
        /// <param name="FrameNumber"></param>
        /// <param name="FrameTime"></param>
        /// <param name="FrameId"></param>
        /// <param name="CaptureFrame"></param>
        private void OnMotionDetectedCb(System.IntPtr Object, System.IntPtr Sender, double GlobalMotionRatio, int MaxMotionCellX, int MaxMotionCellY, System.IntPtr FrameBitmap, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame)
        {
            // CaptureFrame is the handler's answer: it is seeded from the incoming value and
            // copied back after the handler returns. GlobalMotionRatio and the MaxMotionCellX and
            // MaxMotionCellY values are passed as received.
            if (this.OnMotionDetected_ != null)
            {
                TOnMotionDetectedEventArgs e1 = new TOnMotionDetectedEventArgs();
                e1.sender = Sender;
                e1.globalMotionRatio = GlobalMotionRatio;
                e1.maxMotionCellX = MaxMotionCellX;
                e1.maxMotionCellY = MaxMotionCellY;
                e1.frameBitmap = FrameBitmap;
                e1.frameNumber = FrameNumber;
                e1.frameTime = FrameTime;
                e1.frameId = FrameId;
                e1.captureFrame = CaptureFrame;
                if (!this.Dispatcher.CheckAccess())
                {
                    // There is no return after Invoke, so the marshalled path still reaches the
                    // copy-back of captureFrame.
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnMotionDetected_(this, e1); }));
                }
                else
                {
                    this.OnMotionDetected_(this, e1);
                }
                // This runs after the handler on either path. If no handler is attached, the outer
                // check skips it and CaptureFrame keeps its incoming value.
                CaptureFrame = e1.captureFrame;
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="FrameBitmap"></param>
        /// <param name="FrameNumber"></param>
        /// <param name="FrameTime"></param>
        /// <param name="FrameId"></param>
        /// <param name="CaptureFrame"></param>
        private void OnMotionNotDetectedCb(System.IntPtr Object, System.IntPtr Sender, System.IntPtr FrameBitmap, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame)
        {
            // Follows the same ref pattern as OnMotionDetectedCb for CaptureFrame, but carries no
            // motion figures, only the frame bitmap, number, time and id.
            if (this.OnMotionNotDetected_ != null)
            {
                TOnMotionNotDetectedEventArgs e1 = new TOnMotionNotDetectedEventArgs();
                e1.sender = Sender;
                e1.frameBitmap = FrameBitmap;
                e1.frameNumber = FrameNumber;
                e1.frameTime = FrameTime;
                e1.frameId = FrameId;
                e1.captureFrame = CaptureFrame;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnMotionNotDetected_(this, e1); }));
                }
                else
                {
                    this.OnMotionNotDetected_(this, e1);
                }
                // Hands back whatever captureFrame the handler left, after Invoke or the direct
                // call has returned.
                CaptureFrame = e1.captureFrame;
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="VideoWindow"></param>
        private void OnMouseEnterCb(System.IntPtr Object, System.IntPtr Sender, int VideoWindow)
        {
            // Shares TOnVideoMouseEventEventArgs with OnMouseLeaveCb. Only Sender and the
            // VideoWindow index are filled in.
            if (this.OnMouseEnter_ != null)
            {
                TOnVideoMouseEventEventArgs e1 = new TOnVideoMouseEventEventArgs();
                e1.sender = Sender;
                e1.videoWindow = VideoWindow;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnMouseEnter_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnMouseEnter_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="VideoWindow"></param>
        private void OnMouseLeaveCb(System.IntPtr Object, System.IntPtr Sender, int VideoWindow)
        {
            // Uses the same args type and fields as OnMouseEnterCb but raises OnMouseLeave_.
            if (this.OnMouseLeave_ != null)
            {
                TOnVideoMouseEventEventArgs e1 = new TOnVideoMouseEventEventArgs();
                e1.sender = Sender;
                e1.videoWindow = VideoWindow;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnMouseLeave_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnMouseLeave_(this, e1);
                }
            }
        }

        /// <summary> Dispatcher </summary>
        /// <param name="Object"></param>
        /// <param name="Sender"></param>
        /// <param name="VideoWindow"></param>
        /// <param name="DirectionUp"></param>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        private void OnMouseWheelCb(System.IntPtr Object, System.IntPtr Sender, int VideoWindow, bool DirectionUp, int X, int Y)
        {
            // DirectionUp gives only the direction of the wheel turn, passed along with the
            // VideoWindow index and the X and Y values as received.
            if (this.OnMouseWheel_ != null)
            {
                TOnMouseWheelEventArgs e1 = new TOnMouseWheelEventArgs();
                e1.sender = Sender;
                e1.videoWindow = VideoWindow;
                e1.directionUp = DirectionUp;
                e1.x = X;
                e1.y = Y;
                if (!this.Dispatcher.CheckAccess())
                {
                    this.Dispatcher.Invoke(new DoAction(delegate () { this.OnMouseWheel_(this, e1); }));
                    return;
                }
                else
                {
                    this.OnMouseWheel_(this, e1);
                }
            }
        }

    }
}
