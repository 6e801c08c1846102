namespace VidGrabNoForm
{
  using System;
  using System.Windows;

  public partial class VideoGrabberBase : DependencyObject, IDisposable
  {
    /// <summary>
    /// Every callback in this file follows the same pattern. The engine may call in on any thread,
    /// and the handler always runs on the thread that owns this object's Dispatcher. That way
    /// subscribers can touch WPF objects without marshalling calls of their own.
    /// </summary>
    private void OnMultipurposeEncoderCompletedCb(IntPtr Object, IntPtr Sender, VideoGrabberBase.TMultipurposeEncoderInstance MultipurposeEncoderInstance)
    {
      // While this is null, no argument object is built and no thread hop happens.
      if (hc != null)
      {
        // The argument is filled on the calling thread before any hop. The lambda captures this
        // one object, and because Invoke waits, nothing changes it while the handler reads it.
        TOnMultipurposeEncoderNotificationEventArgs lArgument = new TOnMultipurposeEncoderNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.multipurposeEncoderInstance = MultipurposeEncoderInstance;

        // CheckAccess is true only on the Dispatcher's own thread. There the handler is called
        // directly, which behaves like the marshalled path: in both cases this method returns only
        // after the handler has run.
        if (!Dispatcher.CheckAccess())
        {
          // Dispatcher.Invoke is synchronous. The calling engine thread waits until the handler
          // has finished on the owning thread, so a slow handler holds the engine up for that
          // long. The owning thread must also not be blocked waiting on the engine while this
          // fires.
          Dispatcher.Invoke((DoAction)(() => { hc(this, lArgument); }));
        }
        else
        {
          hc(this, lArgument);
        }
      }
    }

    private void OnMultipurposeEncoderErrorCb(IntPtr Object, IntPtr Sender, VideoGrabberBase.TMultipurposeEncoderInstance MultipurposeEncoderInstance)
    {
      if (hd != null)
      {
        TOnMultipurposeEncoderNotificationEventArgs lArgument = new TOnMultipurposeEncoderNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.multipurposeEncoderInstance = MultipurposeEncoderInstance;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hd(this, lArgument); }));
        }
        else
        {
          hd(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Completion, error and progress of the multipurpose encoder share one argument type. Only the
    /// event raised tells them apart.
    /// </summary>
    private void OnMultipurposeEncoderProgressCb(IntPtr Object, IntPtr Sender, VideoGrabberBase.TMultipurposeEncoderInstance MultipurposeEncoderInstance)
    {
      if (he != null)
      {
        TOnMultipurposeEncoderNotificationEventArgs lArgument = new TOnMultipurposeEncoderNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.multipurposeEncoderInstance = MultipurposeEncoderInstance;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { he(this, lArgument); }));
        }
        else
        {
          he(this, lArgument);
        }
      }
    }

    private void OnNoVideoDevicesCb(IntPtr Object, IntPtr Sender)
    {
      if (hf != null)
      {
        // Notifications raised with plain EventArgs drop the engine's Sender. Handlers only get
        // this object as the sender.
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hf(this, lArgument); }));
        }
        else
        {
          hf(this, lArgument);
        }
      }
    }

    /// <summary>
    /// StartingToBuffer distinguishes the start of buffering from its end, so both transitions use
    /// this one event.
    /// </summary>
    private void OnPlayerBufferingDataCb(IntPtr Object, IntPtr Sender, bool StartingToBuffer)
    {
      if (hg != null)
      {
        TOnPlayerBufferingDataEventArgs lArgument = new TOnPlayerBufferingDataEventArgs();
        lArgument.sender = Sender;
        lArgument.startingToBuffer = StartingToBuffer;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hg(this, lArgument); }));
        }
        else
        {
          hg(this, lArgument);
        }
      }
    }

    private void OnPlayerEndOfPlaylistCb(IntPtr Object, IntPtr Sender)
    {
      if (hh != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hh(this, lArgument); }));
        }
        else
        {
          hh(this, lArgument);
        }
      }
    }

    private void OnPlayerEndOfStreamCb(IntPtr Object, IntPtr Sender)
    {
      if (hi != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hi(this, lArgument); }));
        }
        else
        {
          hi(this, lArgument);
        }
      }
    }

    private void OnPlayerOpenedCb(IntPtr Object, IntPtr Sender)
    {
      if (hj != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hj(this, lArgument); }));
        }
        else
        {
          hj(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Both the old and the new state are forwarded, so handlers can react to the transition itself
    /// and not just to where it ended.
    /// </summary>
    private void OnPlayerStateChangedCb(IntPtr Object, IntPtr Sender, TPlayerState OldPlayerState, TPlayerState NewPlayerState)
    {
      if (hk != null)
      {
        TOnPlayerStateChangedEventArgs lArgument = new TOnPlayerStateChangedEventArgs();
        lArgument.sender = Sender;
        lArgument.oldPlayerState = OldPlayerState;
        lArgument.newPlayerState = NewPlayerState;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hk(this, lArgument); }));
        }
        else
        {
          hk(this, lArgument);
        }
      }
    }

    /// <summary>
    /// FrameNumber (uint), FrameTime (long) and FrameId (int) are copied without conversion or
    /// range checks.
    /// </summary>
    private void OnPlayerUpdateTrackbarPositionCb(IntPtr Object, IntPtr Sender, uint FrameNumber, long FrameTime, int FrameId)
    {
      if (hl != null)
      {
        TOnFrameProgressEventArgs lArgument = new TOnFrameProgressEventArgs();
        lArgument.sender = Sender;
        lArgument.frameNumber = FrameNumber;
        lArgument.frameTime = FrameTime;
        lArgument.frameId = FrameId;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hl(this, lArgument); }));
        }
        else
        {
          hl(this, lArgument);
        }
      }
    }

    private void OnPreviewStartedCb(IntPtr Object, IntPtr Sender)
    {
      if (hm != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hm(this, lArgument); }));
        }
        else
        {
          hm(this, lArgument);
        }
      }
    }

    /// <summary>
    /// As with raw video, the buffer and format pointers are passed through unchanged and no audio
    /// data is copied. SampleDataLength and SampleBufferSize are passed as two separate values.
    /// </summary>
    private void OnRawAudioSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, VideoGrabberBase.TFormatType FormatType, IntPtr pFormat, IntPtr pWaveFormatEx, long SampleStartTime, long SampleStopTime)
    {
      if (hn != null)
      {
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
          Dispatcher.Invoke((DoAction)(() => { hn(this, lArgument); }));
        }
        else
        {
          hn(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Only the pointers the engine passed in are stored in the argument. No sample bytes are
    /// copied here, so the handler reads the buffer and format blocks through these pointers. Each
    /// sample costs one blocking round trip to the owning thread.
    /// </summary>
    private void OnRawVideoSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, VideoGrabberBase.TFormatType FormatType, IntPtr pFormat, IntPtr pBitmapInfoHeader, long SampleStartTime, long SampleStopTime)
    {
      if (ho != null)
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
          Dispatcher.Invoke((DoAction)(() => { ho(this, lArgument); }));
        }
        else
        {
          ho(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The event carries Success next to the file name. A handler cannot treat the name alone as
    /// proof of a finished recording.
    /// </summary>
    private void OnRecordingCompletedCb(IntPtr Object, IntPtr Sender, string FileName, bool Success)
    {
      if (hp != null)
      {
        TOnRecordingCompletedEventArgs lArgument = new TOnRecordingCompletedEventArgs();
        lArgument.sender = Sender;
        lArgument.fileName = FileName;
        lArgument.success = Success;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hp(this, lArgument); }));
        }
        else
        {
          hp(this, lArgument);
        }
      }
    }

    private void OnRecordingPausedCb(IntPtr Object, IntPtr Sender)
    {
      if (hq != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hq(this, lArgument); }));
        }
        else
        {
          hq(this, lArgument);
        }
      }
    }

    private void OnRecordingReadyToStartCb(IntPtr Object, IntPtr Sender)
    {
      if (hr != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hr(this, lArgument); }));
        }
        else
        {
          hr(this, lArgument);
        }
      }
    }

    private void OnRecordingStartedCb(IntPtr Object, IntPtr Sender, string FileName)
    {
      if (hs != null)
      {
        TOnFileNotificationEventArgs lArgument = new TOnFileNotificationEventArgs();
        lArgument.sender = Sender;
        lArgument.fileName = FileName;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hs(this, lArgument); }));
        }
        else
        {
          hs(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Source, destination and Success are forwarded together. Handlers must check Success before
    /// using the destination file.
    /// </summary>
    private void OnReencodingCompletedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile, bool Success)
    {
      if (ht != null)
      {
        TOnSourceFileToDestFileCompletedEventArgs lArgument = new TOnSourceFileToDestFileCompletedEventArgs();
        lArgument.sender = Sender;
        lArgument.sourceFile = SourceFile;
        lArgument.destFile = DestFile;
        lArgument.success = Success;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ht(this, lArgument); }));
        }
        else
        {
          ht(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Percent, Position and Duration are passed through as received. Nothing is derived from them
    /// or clamped here.
    /// </summary>
    private void OnReencodingProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration)
    {
      if (hu != null)
      {
        TOnProgressEventArgs lArgument = new TOnProgressEventArgs();
        lArgument.sender = Sender;
        lArgument.percent = Percent;
        lArgument.position = Position;
        lArgument.duration = Duration;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hu(this, lArgument); }));
        }
        else
        {
          hu(this, lArgument);
        }
      }
    }

    private void OnReencodingStartedCb(IntPtr Object, IntPtr Sender, string SourceFile, string DestFile)
    {
      if (hv != null)
      {
        TOnSourceFileToDestFileStartedEventArgs lArgument = new TOnSourceFileToDestFileStartedEventArgs();
        lArgument.sender = Sender;
        lArgument.sourceFile = SourceFile;
        lArgument.destFile = DestFile;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hv(this, lArgument); }));
        }
        else
        {
          hv(this, lArgument);
        }
      }
    }

    private void OnReinitializingCb(IntPtr Object, IntPtr Sender)
    {
      if (hw != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hw(this, lArgument); }));
        }
        else
        {
          hw(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The source dimensions are forwarded as received. No scaling or aspect calculation happens
    /// here.
    /// </summary>
    private void OnResizeVideoCb(IntPtr Object, IntPtr Sender, int SourceWidth, int SourceHeight)
    {
      if (hx != null)
      {
        TOnResizeVideoEventArgs lArgument = new TOnResizeVideoEventArgs();
        lArgument.sender = Sender;
        lArgument.sourceWidth = SourceWidth;
        lArgument.sourceHeight = SourceHeight;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hx(this, lArgument); }));
        }
        else
        {
          hx(this, lArgument);
        }
      }
    }

    private void OnStoppingGraphCb(IntPtr Object, IntPtr Sender)
    {
      if (hy != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hy(this, lArgument); }));
        }
        else
        {
          hy(this, lArgument);
        }
      }
    }

    private void OnStoppingGraphCompletedCb(IntPtr Object, IntPtr Sender)
    {
      if (hz != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { hz(this, lArgument); }));
        }
        else
        {
          hz(this, lArgument);
        }
      }
    }

    /// <summary>
    /// TextOverlayIndex is passed through unchecked.
    /// </summary>
    private void OnTextOverlayScrollingCompletedCb(IntPtr Object, IntPtr Sender, int TextOverlayIndex)
    {
      if (ia != null)
      {
        TOnTextOverlayScrollingCompletedEventArgs lArgument = new TOnTextOverlayScrollingCompletedEventArgs();
        lArgument.sender = Sender;
        lArgument.textOverlayIndex = TextOverlayIndex;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ia(this, lArgument); }));
        }
        else
        {
          ia(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Intf is a raw interface pointer passed on unwrapped. No reference count or managed wrapper
    /// is added here.
    /// </summary>
    private void OnThirdPartyFilterConnectedCb(IntPtr Object, IntPtr Sender, VideoGrabberBase.TThirdPartyFilterList Location, IntPtr Intf)
    {
      if (ib != null)
      {
        TOnThirdPartyFilterConnectedEventArgs lArgument = new TOnThirdPartyFilterConnectedEventArgs();
        lArgument.sender = Sender;
        lArgument.location = Location;
        lArgument.intf = Intf;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ib(this, lArgument); }));
        }
        else
        {
          ib(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Same as the list-based variant, except the filter is identified by name instead of a list
    /// location. Intf is still passed on unwrapped.
    /// </summary>
    private void OnThirdPartyFilterConnected2Cb(IntPtr Object, IntPtr Sender, string FilterName, IntPtr Intf)
    {
      if (ic != null)
      {
        TOnThirdPartyFilterConnected2EventArgs lArgument = new TOnThirdPartyFilterConnected2EventArgs();
        lArgument.sender = Sender;
        lArgument.filterName = FilterName;
        lArgument.intf = Intf;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ic(this, lArgument); }));
        }
        else
        {
          ic(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The sync point is raised on the owning thread like every other notification, whatever thread
    /// reached it.
    /// </summary>
    private void OnThreadSyncCb(IntPtr Object, IntPtr Sender, VideoGrabberBase.TThreadSyncPoint ThreadSyncPoint)
    {
      if (id != null)
      {
        TOnThreadSyncEventArgs lArgument = new TOnThreadSyncEventArgs();
        lArgument.sender = Sender;
        lArgument.threadSyncPoint = ThreadSyncPoint;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { id(this, lArgument); }));
        }
        else
        {
          id(this, lArgument);
        }
      }
    }

    private void OnTVChannelScanCompletedCb(IntPtr Object, IntPtr Sender)
    {
      if (ie != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ie(this, lArgument); }));
        }
        else
        {
          ie(this, lArgument);
        }
      }
    }

    /// <summary>
    /// MinChannel and MaxChannel are forwarded exactly as received. Their order and range are not
    /// checked here.
    /// </summary>
    private void OnTVChannelScanStartedCb(IntPtr Object, IntPtr Sender, int MinChannel, int MaxChannel)
    {
      if (ig != null)
      {
        TOnTVChannelScanStartedEventArgs lArgument = new TOnTVChannelScanStartedEventArgs();
        lArgument.sender = Sender;
        lArgument.minChannel = MinChannel;
        lArgument.maxChannel = MaxChannel;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ig(this, lArgument); }));
        }
        else
        {
          ig(this, lArgument);
        }
      }
    }

    /// <summary>
    /// All four frequency values are forwarded side by side, so a handler can compare the default,
    /// overridden and tuner values itself.
    /// </summary>
    private void OnTVChannelSelectedCb(IntPtr Object, IntPtr Sender, int Channel, bool Locked, int DefaultVideoFrequency, int OverriddenVideoFrequency, int TunerVideoFrequency, int TunerAudioFrequency)
    {
      if (ih != null)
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
          Dispatcher.Invoke((DoAction)(() => { ih(this, lArgument); }));
        }
        else
        {
          ih(this, lArgument);
        }
      }
    }

    /// <summary>
    /// Capability flags and default values arrive in one call. A handler can read a default
    /// together with the flag that says whether that setting can be changed.
    /// </summary>
    private void OnVideoCompressionSettingsCb(IntPtr Object, IntPtr Sender, bool CanKeyFrameRate, bool CanPFramesPerKeyFrame, bool CanQuality, bool CanWindowSize, bool CanSpecifyDataRate, int DefaultFrameRate, int DefaultPFramesPerKey, double DefaultQuality, int DefaultWindowSize, int DefaultDataRate)
    {
      if (ii != null)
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
          Dispatcher.Invoke((DoAction)(() => { ii(this, lArgument); }));
        }
        else
        {
          ii(this, lArgument);
        }
      }
    }

    private void OnVideoDeviceSelectedCb(IntPtr Object, IntPtr Sender)
    {
      if (ij != null)
      {
        EventArgs lArgument = new EventArgs();

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ij(this, lArgument); }));
        }
        else
        {
          ij(this, lArgument);
        }
      }
    }

    /// <summary>
    /// The engine waits on this call, so the handler has supplied the next frame before the engine
    /// thread continues. FirstSample lets the handler tell the opening request from the ones after
    /// it.
    /// </summary>
    private void OnVideoFromBitmapsNextFrameNeededCb(IntPtr Object, IntPtr Sender, bool FirstSample)
    {
      if (ik != null)
      {
        TOnVideoFromBitmapsNextFrameNeededEventArgs lArgument = new TOnVideoFromBitmapsNextFrameNeededEventArgs();
        lArgument.sender = Sender;
        lArgument.firstSample = FirstSample;

        if (!Dispatcher.CheckAccess())
        {
          Dispatcher.Invoke((DoAction)(() => { ik(this, lArgument); }));
        }
        else
        {
          ik(this, lArgument);
        }
      }
    }
  }
}
