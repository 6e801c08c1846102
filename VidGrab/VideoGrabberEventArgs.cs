/*
 * Defines data classes, one per kind of notification, each deriving from EventArgs and starting
 * with an IntPtr sender. Fields are public with no constructors, properties or logic; pointer
 * fields are stored as plain IntPtr values, and these classes neither copy nor release what they
 * point to.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
using System.Windows.Forms;
using System;
using System.Security;

namespace VidGrab
{
    /// <summary>
    /// source is a raw pointer beside the sender; x and y are plain ints.
    /// </summary>
    public class TOnDragOverNotificationEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr source;
        public int x;
        public int y;
        public TDragAction state;
        /// <summary>
        /// accept is a public bool that a handler can assign; this class does not read it.
        /// </summary>
        public bool accept;
    }

    public class TOnDragDropNotificationEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr source;
        public int x;
        public int y;
    }

    /// <summary>
    /// Each channel is reported twice, as a percentage and in decibels, both doubles.
    /// </summary>
    public class TOnAudioPeakEventArgs : EventArgs
    {
        public IntPtr sender;
        public double left_Percent;
        public double left_DB;
        public double right_Percent;
        public double right_DB;
    }

    /// <summary>
    /// clientInfo is a string, and connected a bool.
    /// </summary>
    public class TOnClientConnectionEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool connected;
        public string clientInfo;
    }

    /// <summary>
    /// TOnEventNotificationEventArgs carries nothing but the sender.
    /// </summary>
    public class TOnEventNotificationEventArgs : EventArgs
    {
        public IntPtr sender;
    }

    public class TOnDVDiscontinuityEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool deliverNewFrame;
    }

    /// <summary>
    /// severity is a string, not an enum, so comparisons against it are textual.
    /// </summary>
    public class TOnLogEventArgs : EventArgs
    {
        public IntPtr sender;
        public TLogType logType;
        public string severity;
        public string infoMsg;
    }

    public class TOnSourceFileToDestFileStartedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string sourceFile;
        public string destFile;
    }

    public class TOnSourceFileToDestFileCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string sourceFile;
        public string destFile;
        public bool success;
    }

    public class TOnFileNotificationEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
    }

    public class TOnCreatePreallocatedFileCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
        public bool success;
    }

    /// <summary>
    /// sourceWidth and sourceHeight are ints.
    /// </summary>
    public class TOnResizeVideoEventArgs : EventArgs
    {
        public IntPtr sender;
        public int sourceWidth;
        public int sourceHeight;
    }

    public class TOnRecordingCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
        public bool success;
    }

    public class TOnThreadSyncEventArgs : EventArgs
    {
        public IntPtr sender;
        public TThreadSyncPoint threadSyncPoint;
    }

    public class TOnVideoFromBitmapsNextFrameNeededEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool firstSample;
    }

    public class TOnDVCommandCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public int newStateValue;
        public string newStateLabel;
    }

    /// <summary>
    /// The two bools give four combinations, and deviceIndex is an int.
    /// </summary>
    public class TOnDeviceArrivalOrRemovalEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool isDeviceArrival;
        public bool isVideoDevice;
        public string deviceName;
        public int deviceIndex;
    }

    public class TOnPlayerBufferingDataEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool startingToBuffer;
    }

    public class TOnDirectNetworkStreamingHostUrlEventArgs : EventArgs
    {
        public IntPtr sender;
        public string hostUrl;
        public string hostName;
        public int hostPort;
    }

    /// <summary>
    /// username and password are public writable strings.
    /// </summary>
    public class TOnAuthenticationNeededEventArgs : EventArgs
    {
        public IntPtr sender;
        public TAuthenticationType authenticationType;
        public string realm;
        public string server;
        public string username;
        public string password;
    }

    /// <summary>
    /// The five can flags pair by position with the five default values.
    /// </summary>
    public class TOnVideoCompressionSettingsEventArgs : EventArgs
    {
        public IntPtr sender;
        public bool canKeyFrameRate;
        public bool canPFramesPerKeyFrame;
        public bool canQuality;
        public bool canWindowSize;
        public bool canSpecifyDataRate;
        public int defaultFrameRate;
        public int defaultPFramesPerKey;
        public double defaultQuality;
        public int defaultWindowSize;
        public int defaultDataRate;
    }

    public class TOnColorKeyChangeEventArgs : EventArgs
    {
        public IntPtr sender;
        public int colorKey;
    }

    public class TOnPlayerStateChangedEventArgs : EventArgs
    {
        public IntPtr sender;
        public TPlayerState oldPlayerState;
        public TPlayerState newPlayerState;
    }

    /// <summary>
    /// The four frequency ints share a type.
    /// </summary>
    public class TOnTVChannelSelectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public int channel;
        public bool locked;
        public int defaultVideoFrequency;
        public int overriddenVideoFrequency;
        public int tunerVideoFrequency;
        public int tunerAudioFrequency;
    }

    public class TOnTVChannelScanStartedEventArgs : EventArgs
    {
        public IntPtr sender;
        public int minChannel;
        public int maxChannel;
    }

    public class TOnThirdPartyFilterConnectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public TThirdPartyFilterList location;
        public IntPtr intf;
    }

    public class TOnThirdPartyFilterConnected2EventArgs : EventArgs
    {
        public IntPtr sender;
        public string filterName;
        public IntPtr intf;
    }

    public class TOnFilterSelectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string filterName;
        public bool rejectFilter;
    }
       
    /// <summary>
    /// frameNumber is a uint, so at 30 frames per second it reaches 4,294,967,295 after about 1,657
    /// days; frameId is an int.
    /// </summary>
    public class TOnFrameCaptureCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameBitmapHandle;
        public int bitmapWidth;
        public int bitmapHeight;
        public uint frameNumber;
        public long frameTime;
        public TFrameCaptureDest destType;
        public string fileName;
        public bool success;
        public int frameId;
    }

    public class TOnFrameProgressEventArgs : EventArgs
    {
        public IntPtr sender;
        public uint frameNumber;
        public long frameTime;
        public int frameId;
    }

    public class TOnAVIDurationUpdatedEventArgs : EventArgs
    {
        public IntPtr sender;
        public string fileName;
        public uint frameCount;
        public double frameRate;
        public long duration;
    }

    /// <summary>
    /// maxMotionCellX and maxMotionCellY are ints.
    /// </summary>
    public class TOnMotionDetectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public double globalMotionRatio;
        public int maxMotionCellX;
        public int maxMotionCellY;
        public IntPtr frameBitmap;
        public uint frameNumber;
        public long frameTime;
        public int frameId;
        public bool captureFrame;
    }

    public class TOnMotionNotDetectedEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameBitmap;
        public uint frameNumber;
        public long frameTime;
        public int frameId;
        public bool captureFrame;
    }

    public class TOnProgressEventArgs : EventArgs
    {
        public IntPtr sender;
        public int percent;
        public long position;
        public long duration;
    }

    public class TOnProgressCommentedEventArgs : EventArgs
    {
        public IntPtr sender;
        public int percent;
        public long position;
        public long duration;
        public string comment;
    }

    public class TOnFrameOverlayUsingDCEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr dc;
        public uint frameNumber;
        public long frameTime;
        public int frameId;
    }

    public class TOnFrameOverlayUsingDIBEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameBitmapHandle;
        public uint frameNumber;
        public long frameTime;
        public int frameId;
    }

    public class TOnFrameOverlayUsingVIDEOHDREventArgs : EventArgs
    {
        public IntPtr sender;
        public uint frameNumber;
        public long frameTime;
        public int frameId;
        public int videoHdr;
    }

    /// <summary>
    /// pSampleBuffer comes with both a size and a data length.
    /// </summary>
    public class TOnRawAudioSampleEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr pSampleBuffer;
        public int sampleBufferSize;
        public int sampleDataLength;
        public TFormatType formatType;
        public IntPtr pFormat;
        public IntPtr pWaveFormatEx;
        public long sampleStartTime;
        public long sampleStopTime;
    }

    public class TOnRawVideoSampleEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr pSampleBuffer;
        public int sampleBufferSize;
        public int sampleDataLength;
        public TFormatType formatType;
        public IntPtr pFormat;
        public IntPtr pBitmapInfoHeader;
        public long sampleStartTime;
        public long sampleStopTime;
    }

    /// <summary>
    /// key is a single UTF-16 code unit.
    /// </summary>
    public class TOnVideoKeyPressEventArgs : EventArgs
    {
        public IntPtr sender;
        public int videoWindow;
        public char key;
        public int physicalKey;
        public int shiftState;
    }

    public class TOnVideoMouseUpDownEventArgs : EventArgs
    {
        public IntPtr sender;
        public int videoWindow;
        public TMouseButton button;
        public TMouseButton shift;
        public int x;
        public int y;
    }

    public class TOnVideoMouseMoveEventArgs : EventArgs
    {
        public IntPtr sender;
        public int videoWindow;
        public int shift;
        public int x;
        public int y;
    }

    public class TOnVideoMouseEventEventArgs : EventArgs
    {
        public IntPtr sender;
        public int videoWindow;
    }

    public class TOnMouseWheelEventArgs : EventArgs
    {
        public IntPtr sender;
        public int videoWindow;
        public bool directionUp;
        public int x;
        public int y;
    }

    public class TOnMultipurposeEncoderNotificationEventArgs : EventArgs
    {
        public IntPtr sender;
        public TMultipurposeEncoderInstance multipurposeEncoderInstance;
    }

    public class TOnTextOverlayScrollingCompletedEventArgs : EventArgs
    {
        public IntPtr sender;
        public int textOverlayIndex;
    }

    public class TOnEnumerateWindowsEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr windowHandle;
        public string windowName;
        public string windowClass;
    }

    /// <summary>
    /// frameInfo and bitmapInfo are raw pointers.
    /// </summary>
    public class TOnFrameBitmapEventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameInfo;
        public IntPtr bitmapInfo;
    }

    public class TOnFrameProgress2EventArgs : EventArgs
    {
        public IntPtr sender;
        public IntPtr frameInfo;
    }
}
