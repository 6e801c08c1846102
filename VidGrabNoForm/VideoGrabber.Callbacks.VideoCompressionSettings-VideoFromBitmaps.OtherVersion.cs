using System;

namespace VidGrabNoForm {
    public partial class VideoGrabber : MarshalByRefObject, IDisposable {

        /// <summary>
        /// Callback that forwards the compression capabilities and defaults into a
        /// TOnVideoCompressionSettingsEventArgs and raises OnVideoCompressionSettings_; it does
        /// nothing when no handler is attached, so the arguments are never built.
        /// </summary>
        void OnVideoCompressionSettingsCb(IntPtr Object, IntPtr Sender, bool CanKeyFrameRate, bool CanPFramesPerKeyFrame, bool CanQuality, bool CanWindowSize, bool CanSpecifyDataRate, int DefaultFrameRate, int DefaultPFramesPerKey, double DefaultQuality, int DefaultWindowSize, int DefaultDataRate) {
            if (OnVideoCompressionSettings_ != null) {
                // Construct the arguments
                TOnVideoCompressionSettingsEventArgs e = new TOnVideoCompressionSettingsEventArgs();
                // Set the values
                e.sender = Sender;
                // The Can flags and Default values are copied as received, with no range checks,
                // so handlers see exactly what the caller passed.
                e.canKeyFrameRate = CanKeyFrameRate;
                e.canPFramesPerKeyFrame = CanPFramesPerKeyFrame;
                e.canQuality = CanQuality;
                e.canWindowSize = CanWindowSize;
                e.canSpecifyDataRate = CanSpecifyDataRate;
                e.defaultFrameRate = DefaultFrameRate;
                e.defaultPFramesPerKey = DefaultPFramesPerKey;
                e.defaultQuality = DefaultQuality;
                e.defaultWindowSize = DefaultWindowSize;
                e.defaultDataRate = DefaultDataRate;
                // Invoke the delegate
                OnVideoCompressionSettings_(this, e);
            }
        }


        void OnVideoDeviceSelectedCb(IntPtr Object, IntPtr Sender) {
            // Only the fact of selection reaches the handler; Object and Sender are dropped and a
            // plain EventArgs is sent.
            if (OnVideoDeviceSelected_ != null) {
                // Invoke the delegate
                OnVideoDeviceSelected_(this, new EventArgs());
            }
        }
        void OnVideoFromBitmapsNextFrameNeededCb(IntPtr Object, IntPtr Sender, bool FirstSample) {
            if (OnVideoFromBitmapsNextFrameNeeded_ != null) {
                // Construct the arguments
                TOnVideoFromBitmapsNextFrameNeededEventArgs e = new TOnVideoFromBitmapsNextFrameNeededEventArgs();
                // Set the values
                e.sender = Sender;
                // FirstSample is passed through so the handler can tell the first frame request
                // from later ones.
                e.firstSample = FirstSample;

                // Invoke the delegate
                OnVideoFromBitmapsNextFrameNeeded_(this, e);
            }
        }

    }
}
