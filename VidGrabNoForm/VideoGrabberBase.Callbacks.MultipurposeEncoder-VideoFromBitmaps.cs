/*
 * Relays native notification callbacks (encoder, player, recording, re-encoding, tuner, overlay,
 * filter and frame-request notices) to the matching handler fields of VideoGrabberBase. Every
 * method follows one pattern: when its handler field is non-null, it copies the callback's
 * arguments into a fresh event-args object, then calls the handler with this object as the sender.
 * Calls that arrive on a thread other than the one owning the object's Dispatcher are marshalled
 * with the synchronous Dispatcher.Invoke. Handlers therefore always run on the Dispatcher's
 * thread, and the thread that raised the callback waits until they return. The handler fields and
 * the Dispatcher inherited from DependencyObject are the only state these methods share, and no
 * call order is imposed here.
 */
namespace VidGrabNoForm
{
  using System;
  using System.Windows;

  public partial class VideoGrabberBase : DependencyObject, IDisposable
  {
    /// <summary>
    /// Raised when a multipurpose encoder instance finishes. Sender and the instance value are
    /// copied into the args unchanged, with nothing derived from them.
    /// </summary>
    private void OnMultipurposeEncoderCompletedCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance)
    {
      // With no subscriber, the method builds no args and does no thread switch, so an unhandled
      // notification costs only this check.
      if (OnMultipurposeEncoderCompleted_ != null)
      {
        // Each call gets its own args object, and the lambda below captures it. Separate callbacks
        // therefore never share or overwrite one another's data.
        TOnMultipurposeEncoderNotificationEventArgs lArgument = new TOnMultipurposeEncoderNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.multipurposeEncoderInstance = MultipurposeEncoderInstance;

        // CheckAccess is true only on the thread that owns this object's Dispatcher. Handlers can
        // touch UI-bound state only from that thread.
        if (!Dispatcher.CheckAccess())
        {
          // The cast gives the lambda a concrete delegate type, because Dispatcher.Invoke takes a
          // Delegate and a bare lambda cannot convert to it. Invoke is synchronous, so the owning
          // thread must be processing its queue for this call to return.
          Dispatcher.Invoke((DoAction)(() => { OnMultipurposeEncoderCompleted_(this, lArgument); }));
        }
        else
        {
          // On the owning thread the handler is called directly. Going through the Dispatcher here
          // would only add a queue round trip.
          OnMultipurposeEncoderCompleted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The error, completed and progress notifications all use the same args type. A handler shared
    /// between them cannot tell them apart from the args alone, only from which event it was
    /// attached to.
    /// </summary>
    private void OnMultipurposeEncoderErrorCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance)
    {
      if (OnMultipurposeEncoderError_ != null)
      {
        TOnMultipurposeEncoderNotificationEventArgs lArgument = new TOnMultipurposeEncoderNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.multipurposeEncoderInstance = MultipurposeEncoderInstance;

        if (!Dispatcher.CheckAccess())
        {
          // This is the same synchronous marshalling as the completed case, so an error is seen by
          // the handler before the callback returns to its caller.
          Dispatcher.Invoke((DoAction)(() => { OnMultipurposeEncoderError_(this, lArgument); }));
        }
        else
        {
          OnMultipurposeEncoderError_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// For progress the args carry only the sender and the instance. Any position or percentage has
    /// to be read from elsewhere by the handler.
    /// </summary>
    private void OnMultipurposeEncoderProgressCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance)
    {
      if (OnMultipurposeEncoderProgress_ != null)
      {
        TOnMultipurposeEncoderNotificationEventArgs lArgument = new TOnMultipurposeEncoderNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.multipurposeEncoderInstance = MultipurposeEncoderInstance;

        if (!Dispatcher.CheckAccess())
        {
          // Because the wait is synchronous, a slow progress handler holds up the thread that
          // reported the progress for as long as the handler runs.
          Dispatcher.Invoke((DoAction)(() => { OnMultipurposeEncoderProgress_(this, lArgument); }));
        }
        else
        {
          OnMultipurposeEncoderProgress_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Callbacks with no payload use a plain EventArgs. The native Sender is not forwarded, and
    /// handlers receive only this object.
    /// </summary>
    private void OnNoVideoDevicesCb(IntPtr Object, IntPtr Sender)
    {
      if (OnNoVideoDevices_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnNoVideoDevices_(this, lArgument); }));
        }
        else
        {
          OnNoVideoDevices_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// StartingToBuffer is passed through as given, so the same event reports both the start and
    /// the end of buffering.
    /// </summary>
    private void OnPlayerBufferingDataCb(IntPtr Object, IntPtr Sender, bool StartingToBuffer)
    {
      if (OnPlayerBufferingData_ != null)
      {
        TOnPlayerBufferingDataEventArgs lArgument = new TOnPlayerBufferingDataEventArgs();
        lArgument.sender = Sender;
        lArgument.startingToBuffer = StartingToBuffer;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnPlayerBufferingData_(this, lArgument); }));
        }
        else
        {
          OnPlayerBufferingData_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// This is the same no-payload pattern as the device notice. Subscribers get this object and an
    /// empty EventArgs.
    /// </summary>
    private void OnPlayerEndOfPlaylistCb(IntPtr Object, IntPtr Sender)
    {
      if (OnPlayerEndOfPlaylist_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnPlayerEndOfPlaylist_(this, lArgument); }));
        }
        else
        {
          OnPlayerEndOfPlaylist_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The end-of-stream and end-of-playlist notices use separate handler fields. One can be
    /// subscribed without the other.
    /// </summary>
    private void OnPlayerEndOfStreamCb(IntPtr Object, IntPtr Sender)
    {
      if (OnPlayerEndOfStream_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnPlayerEndOfStream_(this, lArgument); }));
        }
        else
        {
          OnPlayerEndOfStream_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The opened notice carries no file or stream detail, only the fact that the callback fired.
    /// </summary>
    private void OnPlayerOpenedCb(IntPtr Object, IntPtr Sender)
    {
      if (OnPlayerOpened_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnPlayerOpened_(this, lArgument); }));
        }
        else
        {
          OnPlayerOpened_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Both the previous and the new state are forwarded, so a handler can react to specific
    /// transitions without keeping its own copy of the last state.
    /// </summary>
    private void OnPlayerStateChangedCb(IntPtr Object, IntPtr Sender, TPlayerState OldPlayerState, TPlayerState NewPlayerState)
    {
      if (OnPlayerStateChanged_ != null)
      {
        TOnPlayerStateChangedEventArgs lArgument = new TOnPlayerStateChangedEventArgs();
        lArgument.sender = Sender;
        lArgument.oldPlayerState = OldPlayerState;
        lArgument.newPlayerState = NewPlayerState;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnPlayerStateChanged_(this, lArgument); }));
        }
        else
        {
          OnPlayerStateChanged_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The three frame values are copied unchanged. No conversion between frame number, time and id
    /// is done here.
    /// </summary>
    private void OnPlayerUpdateTrackbarPositionCb(IntPtr Object, IntPtr Sender, uint FrameNumber, long FrameTime, int FrameId)
    {
      if (OnPlayerUpdateTrackbarPosition_ != null)
      {
        TOnFrameProgressEventArgs lArgument = new TOnFrameProgressEventArgs();
        lArgument.sender = Sender;
        lArgument.frameNumber = FrameNumber;
        lArgument.frameTime = FrameTime;
        lArgument.frameId = FrameId;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnPlayerUpdateTrackbarPosition_(this, lArgument); }));
        }
        else
        {
          OnPlayerUpdateTrackbarPosition_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The preview-started notice follows the same payload-free pattern as the other plain
    /// EventArgs callbacks.
    /// </summary>
    private void OnPreviewStartedCb(IntPtr Object, IntPtr Sender)
    {
      if (OnPreviewStarted_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnPreviewStarted_(this, lArgument); }));
        }
        else
        {
          OnPreviewStarted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Only the pointer values and sizes are stored in the args, and no sample bytes are copied.
    /// The handler runs before this method returns, so it sees the buffer while the callback is
    /// still in progress.
    /// </summary>
    private void OnRawAudioSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, IntPtr pFormat, IntPtr pWaveFormatEx, long SampleStartTime, long SampleStopTime)
    {
      if (OnRawAudioSample_ != null)
      {
        // SampleBufferSize and SampleDataLength are kept separate, so a handler can tell the
        // filled length from the capacity. The start and stop times pass through unscaled.
        TOnRawAudioSampleEventArgs lArgument = new TOnRawAudioSampleEventArgs();
        lArgument.sender = Sender;
        lArgument.pSampleBuffer = pSampleBuffer;
        lArgument.sampleBufferSize = SampleBufferSize;
        lArgument.sampleDataLength = SampleDataLength;
        lArgument.formatType = FormatType;
        lArgument.pFormat = pFormat;
        lArgument.pWaveFormatEx = pWaveFormatEx;
        lArgument.sampleStartTime = SampleStartTime;
        lArgument.sampleStopTime = SampleStopTime;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnRawAudioSample_(this, lArgument); }));
        }
        else
        {
          OnRawAudioSample_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// This mirrors the raw audio callback, with a bitmap header pointer in place of the wave
    /// format pointer. Again only pointers and sizes are placed in the args.
    /// </summary>
    private void OnRawVideoSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, IntPtr pFormat, IntPtr pBitmapInfoHeader, long SampleStartTime, long SampleStopTime)
    {
      if (OnRawVideoSample_ != null)
      {
        TOnRawVideoSampleEventArgs lArgument = new TOnRawVideoSampleEventArgs();
        lArgument.sender = Sender;
        lArgument.pSampleBuffer = pSampleBuffer;
        lArgument.sampleBufferSize = SampleBufferSize;
        lArgument.sampleDataLength = SampleDataLength;
        lArgument.formatType = FormatType;
        lArgument.pFormat = pFormat;
        lArgument.pBitmapInfoHeader = pBitmapInfoHeader;
        lArgument.sampleStartTime = SampleStartTime;
        lArgument.sampleStopTime = SampleStopTime;

        if (!Dispatcher.CheckAccess())
        {
          // Video samples can arrive at frame rate from a non-UI thread. Each one blocks that
          // thread until the handler finishes on the Dispatcher thread.
          Dispatcher.Invoke((DoAction)(() => { OnRawVideoSample_(this, lArgument); }));
        }
        else
        {
          OnRawVideoSample_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The file name and the success flag are delivered together, so a failed recording still
    /// reports which file it concerned.
    /// </summary>
    private void OnRecordingCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success)
    {
      if (OnRecordingCompleted_ != null)
      {
        TOnRecordingCompletedEventArgs lArgument = new TOnRecordingCompletedEventArgs();
        lArgument.sender = Sender;
        lArgument.fileName = FileName;
        lArgument.success = Success;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnRecordingCompleted_(this, lArgument); }));
        }
        else
        {
          OnRecordingCompleted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The paused and ready-to-start notices carry no data, and the native Sender is dropped for
    /// them.
    /// </summary>
    private void OnRecordingPausedCb(IntPtr Object, IntPtr Sender)
    {
      if (OnRecordingPaused_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnRecordingPaused_(this, lArgument); }));
        }
        else
        {
          OnRecordingPaused_(this, lArgument);
        }
      }
    }

    private void OnRecordingReadyToStartCb(IntPtr Object, IntPtr Sender)
    {
      if (OnRecordingReadyToStart_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnRecordingReadyToStart_(this, lArgument); }));
        }
        else
        {
          OnRecordingReadyToStart_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The started notice uses a file-only args type. The completed notice uses its own type that
    /// adds the success flag.
    /// </summary>
    private void OnRecordingStartedCb(IntPtr Object, IntPtr Sender, string FileName)
    {
      if (OnRecordingStarted_ != null)
      {
        TOnFileNotificationEventArgs lArgument = new TOnFileNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.fileName = FileName;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnRecordingStarted_(this, lArgument); }));
        }
        else
        {
          OnRecordingStarted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Source and destination are both forwarded, so a handler running several re-encodings can
    /// match the result to its request.
    /// </summary>
    private void OnReencodingCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success)
    {
      if (OnReencodingCompleted_ != null)
      {
        TOnSourceFileToDestFileCompletedEventArgs lArgument = new TOnSourceFileToDestFileCompletedEventArgs();
        lArgument.sender = Sender;
        lArgument.sourceFile = SourceFile;
        lArgument.destFile = DestFile;
        lArgument.success = Success;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnReencodingCompleted_(this, lArgument); }));
        }
        else
        {
          OnReencodingCompleted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Percent, Position and Duration arrive precomputed. Nothing here checks that percent agrees
    /// with position divided by duration.
    /// </summary>
    private void OnReencodingProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration)
    {
      if (OnReencodingProgress_ != null)
      {
        TOnProgressEventArgs lArgument = new TOnProgressEventArgs();
        lArgument.sender = Sender;
        lArgument.percent = Percent;
        lArgument.position = Position;
        lArgument.duration = Duration;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnReencodingProgress_(this, lArgument); }));
        }
        else
        {
          OnReencodingProgress_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The started args carry the same two paths as the completed args, minus the success flag.
    /// </summary>
    private void OnReencodingStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile)
    {
      if (OnReencodingStarted_ != null)
      {
        TOnSourceFileToDestFileStartedEventArgs lArgument = new TOnSourceFileToDestFileStartedEventArgs();
        lArgument.sender = Sender;
        lArgument.sourceFile = SourceFile;
        lArgument.destFile = DestFile;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnReencodingStarted_(this, lArgument); }));
        }
        else
        {
          OnReencodingStarted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The reinitializing notice carries no payload, so handlers learn only that the callback
    /// fired.
    /// </summary>
    private void OnReinitializingCb(IntPtr Object, IntPtr Sender)
    {
      if (OnReinitializing_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnReinitializing_(this, lArgument); }));
        }
        else
        {
          OnReinitializing_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The source dimensions are passed as received, and no scaling or aspect calculation is
    /// applied here.
    /// </summary>
    private void OnResizeVideoCb(IntPtr Object, IntPtr Sender, int SourceWidth, int SourceHeight)
    {
      if (OnResizeVideo_ != null)
      {
        TOnResizeVideoEventArgs lArgument = new TOnResizeVideoEventArgs();
        lArgument.sender = Sender;
        lArgument.sourceWidth = SourceWidth;
        lArgument.sourceHeight = SourceHeight;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnResizeVideo_(this, lArgument); }));
        }
        else
        {
          OnResizeVideo_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The stopping-graph notice and the completed notice below bracket the same stop. Each has its
    /// own handler field.
    /// </summary>
    private void OnStoppingGraphCb(IntPtr Object, IntPtr Sender)
    {
      if (OnStoppingGraph_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnStoppingGraph_(this, lArgument); }));
        }
        else
        {
          OnStoppingGraph_(this, lArgument);
        }
      }
    }

    private void OnStoppingGraphCompletedCb(IntPtr Object, IntPtr Sender)
    {
      if (OnStoppingGraphCompleted_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnStoppingGraphCompleted_(this, lArgument); }));
        }
        else
        {
          OnStoppingGraphCompleted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The overlay index is forwarded unchanged, so handlers must map it to their own overlay list.
    /// </summary>
    private void OnTextOverlayScrollingCompletedCb(IntPtr Object, IntPtr Sender, int TextOverlayIndex)
    {
      if (OnTextOverlayScrollingCompleted_ != null)
      {
        TOnTextOverlayScrollingCompletedEventArgs lArgument = new TOnTextOverlayScrollingCompletedEventArgs();
        lArgument.sender = Sender;
        lArgument.textOverlayIndex = TextOverlayIndex;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnTextOverlayScrollingCompleted_(this, lArgument); }));
        }
        else
        {
          OnTextOverlayScrollingCompleted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// This variant identifies the filter by a location value, and the next one identifies it by
    /// name. Both hand over the raw interface pointer Intf without wrapping it.
    /// </summary>
    private void OnThirdPartyFilterConnectedCb(IntPtr Object, IntPtr Sender, TThirdPartyFilterList Location, IntPtr Intf)
    {
      if (OnThirdPartyFilterConnected_ != null)
      {
        TOnThirdPartyFilterConnectedEventArgs lArgument = new TOnThirdPartyFilterConnectedEventArgs();
        lArgument.sender = Sender;
        lArgument.location = Location;
        lArgument.intf = Intf;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnThirdPartyFilterConnected_(this, lArgument); }));
        }
        else
        {
          OnThirdPartyFilterConnected_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The name-based connection notice uses a separate handler field, so subscribing to one
    /// variant does not deliver the other.
    /// </summary>
    private void OnThirdPartyFilterConnected2Cb(IntPtr Object, IntPtr Sender, string FilterName, IntPtr Intf)
    {
      if (OnThirdPartyFilterConnected2_ != null)
      {
        TOnThirdPartyFilterConnected2EventArgs lArgument = new TOnThirdPartyFilterConnected2EventArgs();
        lArgument.sender = Sender;
        lArgument.filterName = FilterName;
        lArgument.intf = Intf;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnThirdPartyFilterConnected2_(this, lArgument); }));
        }
        else
        {
          OnThirdPartyFilterConnected2_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The sync-point value is passed as given, and the handler runs on the Dispatcher thread while
    /// the raising thread waits.
    /// </summary>
    private void OnThreadSyncCb(IntPtr Object, IntPtr Sender, TThreadSyncPoint ThreadSyncPoint)
    {
      if (OnThreadSync_ != null)
      {
        TOnThreadSyncEventArgs lArgument = new TOnThreadSyncEventArgs();
        lArgument.sender = Sender;
        lArgument.threadSyncPoint = ThreadSyncPoint;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnThreadSync_(this, lArgument); }));
        }
        else
        {
          OnThreadSync_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The scan-completed notice carries no data. The channel range is only reported by the
    /// scan-started notice.
    /// </summary>
    private void OnTVChannelScanCompletedCb(IntPtr Object, IntPtr Sender)
    {
      if (OnTVChannelScanCompleted_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnTVChannelScanCompleted_(this, lArgument); }));
        }
        else
        {
          OnTVChannelScanCompleted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The minimum and maximum channels are copied as received, and nothing here checks that the
    /// minimum does not exceed the maximum.
    /// </summary>
    private void OnTVChannelScanStartedCb(IntPtr Object, IntPtr Sender, int MinChannel, int MaxChannel)
    {
      if (OnTVChannelScanStarted_ != null)
      {
        TOnTVChannelScanStartedEventArgs lArgument = new TOnTVChannelScanStartedEventArgs();
        lArgument.sender = Sender;
        lArgument.minChannel = MinChannel;
        lArgument.maxChannel = MaxChannel;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnTVChannelScanStarted_(this, lArgument); }));
        }
        else
        {
          OnTVChannelScanStarted_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The lock flag and all four frequencies are forwarded untouched. The default, overridden and
    /// tuner values stay distinct so handlers can compare them.
    /// </summary>
    private void OnTVChannelSelectedCb(IntPtr Object, IntPtr Sender, int Channel, bool Locked, int DefaultVideoFrequency, int OverriddenVideoFrequency, int TunerVideoFrequency, int TunerAudioFrequency)
    {
      if (OnTVChannelSelected_ != null)
      {
        TOnTVChannelSelectedEventArgs lArgument = new TOnTVChannelSelectedEventArgs();
        lArgument.sender = Sender;
        lArgument.channel = Channel;
        lArgument.locked = Locked;
        lArgument.defaultVideoFrequency = DefaultVideoFrequency;
        lArgument.overriddenVideoFrequency = OverriddenVideoFrequency;
        lArgument.tunerVideoFrequency = TunerVideoFrequency;
        lArgument.tunerAudioFrequency = TunerAudioFrequency;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnTVChannelSelected_(this, lArgument); }));
        }
        else
        {
          OnTVChannelSelected_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The five capability flags and the five defaults arrive in matching order and are copied
    /// field by field. DefaultQuality is the only floating-point value.
    /// </summary>
    private void OnVideoCompressionSettingsCb(IntPtr Object, IntPtr Sender, bool CanKeyFrameRate, bool CanPFramesPerKeyFrame, bool CanQuality, bool CanWindowSize, bool CanSpecifyDataRate, int DefaultFrameRate, int DefaultPFramesPerKey, double DefaultQuality, int DefaultWindowSize, int DefaultDataRate)
    {
      if (OnVideoCompressionSettings_ != null)
      {
        TOnVideoCompressionSettingsEventArgs lArgument = new TOnVideoCompressionSettingsEventArgs();
        lArgument.sender = Sender;
        lArgument.canKeyFrameRate = CanKeyFrameRate;
        lArgument.canPFramesPerKeyFrame = CanPFramesPerKeyFrame;
        lArgument.canQuality = CanQuality;
        lArgument.canWindowSize = CanWindowSize;
        lArgument.canSpecifyDataRate = CanSpecifyDataRate;
        lArgument.defaultFrameRate = DefaultFrameRate;
        lArgument.defaultPFramesPerKey = DefaultPFramesPerKey;
        lArgument.defaultQuality = DefaultQuality;
        lArgument.defaultWindowSize = DefaultWindowSize;
        lArgument.defaultDataRate = DefaultDataRate;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnVideoCompressionSettings_(this, lArgument); }));
        }
        else
        {
          OnVideoCompressionSettings_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The device-selected notice carries no payload, and handlers receive an empty EventArgs.
    /// </summary>
    private void OnVideoDeviceSelectedCb(IntPtr Object, IntPtr Sender)
    {
      if (OnVideoDeviceSelected_ != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnVideoDeviceSelected_(this, lArgument); }));
        }
        else
        {
          OnVideoDeviceSelected_(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The only detail forwarded is whether this is the first sample requested. Because dispatch is
    /// synchronous, whatever the handler does runs to completion before the callback returns.
    /// </summary>
    private void OnVideoFromBitmapsNextFrameNeededCb(IntPtr Object, IntPtr Sender, bool FirstSample)
    {
      if (OnVideoFromBitmapsNextFrameNeeded_ != null)
      {
        TOnVideoFromBitmapsNextFrameNeededEventArgs lArgument = new TOnVideoFromBitmapsNextFrameNeededEventArgs();
        lArgument.sender = Sender;
        lArgument.firstSample = FirstSample;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { OnVideoFromBitmapsNextFrameNeeded_(this, lArgument); }));
        }
        else
        {
          OnVideoFromBitmapsNextFrameNeeded_(this, lArgument);
        }
      }
    }
  }
}
