/*
 * Checks that a VideoGrabber on a shown form reaches its engine. Version reads back, control size
 * changes reach Display_Width and Display_Height after a pump, and disposing during preview raises
 * OnInactive.
 */
using System;
using VidGrab;
using Xunit;

namespace Tests
{
    public class ControlTests
    {
        [Fact]
        public void ControlOnShownFormReachesEngine()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                Assert.Equal("UserMode", vg.Version);

                vg.Width = 300; vg.Height = 200;
                Host.Pump();
                Assert.Equal(300, vg.Display_Width);
                Assert.Equal(200, vg.Display_Height);

                bool inactive = false;
                vg.OnInactive += (s, e) => inactive = true;
                Assert.True(vg.StartPreview());
                vg.Dispose();
                Assert.True(inactive);
            }
        }
    }
}
