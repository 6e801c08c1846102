/*
 * Runs the form-free VideoGrabber and VideoGrabberThread with no message loop. Properties
 * round-trip through the engine, including a non-ASCII string and an enum. Stop fails with nothing
 * running, and Dispose may be called twice. After Dispose, ZoomCoeff is expected to read 0.
 */
using System;
using Xunit;
using NoForm = VidGrabNoForm;

namespace Tests
{
    /// <summary>VidGrabNoForm under Mono's WindowsBase.</summary>
    public class NoFormTests
    {
        [Fact]
        public void GrabberIsCreatedConfiguredAndDisposed()
        {
            // Mono's DependencyObject has no Dispatcher, which every callback asks first: events are not raised here
            NoForm.VideoGrabber vg = new NoForm.VideoGrabber();
            vg.VideoDevice = 1;
            Assert.Equal(1, vg.VideoDevice);

            vg.ZoomCoeff = 150;
            vg.VideoSource_FileOrURL = "Grüße";
            vg.VideoProcessing_Rotation = NoForm.TVideoRotation.rt_90_deg;
            Assert.Equal(150, vg.ZoomCoeff);
            Assert.Equal("Grüße", vg.VideoSource_FileOrURL);
            Assert.Equal(NoForm.TVideoRotation.rt_90_deg, vg.VideoProcessing_Rotation);
            Assert.False(vg.Stop());

            // The second Dispose below must return quietly after this one.
            vg.Dispose();
            Assert.Equal(0, vg.ZoomCoeff);
            vg.Dispose();
        }

        [Fact]
        public void ThreadedGrabberIsCreated()
        {
            NoForm.VideoGrabberThread vg = new NoForm.VideoGrabberThread();
            vg.Version = "threaded";
            Assert.Equal("threaded", vg.Version);
            vg.Dispose();
        }
    }
}
