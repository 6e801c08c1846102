/*
 * Turns callbacks that arrive with IntPtr handles into .NET events raised on this control, and
 * exposes double buffering to the designer. Each callback checks whether its event has a
 * subscriber, copies the incoming values into a new args object, and raises the event with this
 * control as the sender. The Object parameter is never read. The DoubleBuffered property keeps the
 * base control setting and m_VideoGrabber in step.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace VidGrab
{
    public partial class VideoGrabber : System.Windows.Forms.UserControl, IDisposable
    {
		//--------------------------------------------------------------------
		// VideoGrabber Events Handler
		//--------------------------------------------------------------------
		void OnTVChannelScanStartedCb(IntPtr Object, IntPtr Sender, Int32 MinChannel, Int32 MaxChannel)
		{
			// Args are built only when OnTVChannelScanStarted_ is non-null; otherwise the callback does nothing.
			if (OnTVChannelScanStarted_ != null)
			{
				var args = new TOnTVChannelScanStartedEventArgs();
				args.sender = Sender;
				args.minChannel = MinChannel;
				args.maxChannel = MaxChannel;
				// The raw Sender handle goes only inside args, since the event's own sender slot
				// is this control.
				OnTVChannelScanStarted_(this, args);
			}
		}
		//--------------------------------------------------------------------
		void OnTVChannelSelectedCb(IntPtr Object, IntPtr Sender, Int32 Channel, bool Locked, Int32 DefaultVideoFrequency, Int32 OverriddenVideoFrequency, Int32 TunerVideoFrequency, Int32 TunerAudioFrequency)
		{
			// A null check is needed here too, because invoking a null delegate would throw.
			if (OnTVChannelSelected_ != null)
			{
				var args = new TOnTVChannelSelectedEventArgs();
				args.sender = Sender;
				args.channel = Channel;
				args.locked = Locked;
				// The four frequency values are passed on unchanged, with no unit conversion or
				// range check.
				args.defaultVideoFrequency = DefaultVideoFrequency;
				args.overriddenVideoFrequency = OverriddenVideoFrequency;
				args.tunerVideoFrequency = TunerVideoFrequency;
				args.tunerAudioFrequency = TunerAudioFrequency;
				OnTVChannelSelected_(this, args);
			}
		}
		//--------------------------------------------------------------------
		void OnVideoCompressionSettingsCb(IntPtr Object, IntPtr Sender, bool CanKeyFrameRate, bool CanPFramesPerKeyFrame, bool CanQuality, bool CanWindowSize, bool CanSpecifyDataRate, Int32 DefaultFrameRate, Int32 DefaultPFramesPerKey, double DefaultQuality, Int32 DefaultWindowSize, Int32 DefaultDataRate)
		{
			if (OnVideoCompressionSettings_ != null)
			{
				var args = new TOnVideoCompressionSettingsEventArgs();
				args.sender = Sender;
				// The capability flags and defaults are copied one to one, so handlers see exactly
				// what the callback received.
				args.canKeyFrameRate = CanKeyFrameRate;
				args.canPFramesPerKeyFrame = CanPFramesPerKeyFrame;
				args.canQuality = CanQuality;
				args.canWindowSize = CanWindowSize;
				args.canSpecifyDataRate = CanSpecifyDataRate;
				args.defaultFrameRate = DefaultFrameRate;
				args.defaultPFramesPerKey = DefaultPFramesPerKey;
				args.defaultQuality = DefaultQuality;
				args.defaultWindowSize = DefaultWindowSize;
				args.defaultDataRate = DefaultDataRate;
				OnVideoCompressionSettings_(this, args);
			}
		}
		//--------------------------------------------------------------------
		void OnVideoDeviceSelectedCb(IntPtr Object, IntPtr Sender)
		{
			if (OnVideoDeviceSelected_ != null)
			{
				// The args are empty, so handlers of this event cannot see the Sender handle.
				OnVideoDeviceSelected_(this, new EventArgs());
			}
		}
		//--------------------------------------------------------------------
		void OnVideoFromBitmapsNextFrameNeededCb(IntPtr Object, IntPtr Sender, bool FirstSample)
		{
			if (OnVideoFromBitmapsNextFrameNeeded_ != null)
			{
				var args = new TOnVideoFromBitmapsNextFrameNeededEventArgs();
				args.sender = Sender;
				// FirstSample is passed through so a handler can tell the first frame request from
				// later ones.
				args.firstSample = FirstSample;
				OnVideoFromBitmapsNextFrameNeeded_(this, args);
			}
		}
 		//--------------------------------------------------------------------
	    [Browsable(true)]
	    public bool DoubleBuffered
	    {
	        // The getter reads only the base control's value and never queries m_VideoGrabber.
	        get { return base.DoubleBuffered; }
	        set
	        {
	            base.DoubleBuffered = value;
				// The same value is passed to m_VideoGrabber after the base is set, so both keep
				// the same setting.
				_SetVideoDoubleBuffered(m_VideoGrabber, value);
	        }
	    }
    }
}
