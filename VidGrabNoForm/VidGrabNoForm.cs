/*
 * Wraps the VideoGrabberBase engine for use without Windows Forms and adds a WPF variant that
 * turns grabbed frames into WriteableBitmaps. VideoGrabberObj registers a weak GCHandle to itself
 * as the callback sender and releases it in its finalizer; VideoGrabber and VideoGrabberThread
 * only choose the threaded flag passed to it. VideoGrabberWPF listens to the base OnGraphBuilt and
 * OnInactive events to start and stop a DispatcherTimer. Each tick copies the latest frame,
 * flipped vertically, into a reused bitmap and raises OnFrameRefresh or, once per graph build,
 * OnFrameSourceAvailable.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;


namespace VidGrabNoForm
{
    public class VideoGrabberObj : VideoGrabberBase
    {

        #region Frame
        /// <summary>
        /// Set once in the constructor and freed only in the finalizer; the IsAllocated check
        /// matters because GCHandle.Free throws on a handle that is not allocated.
        /// </summary>
        private GCHandle m_gch;
        private object m_OwnerObject;
        /// <summary>
        /// A Weak handle lets the engine name this object without keeping it reachable, so the
        /// finalizer can run. The IntPtr passed to SetCallbackSender stays valid until m_gch is freed.
        /// </summary>
        public VideoGrabberObj (bool VgThreaded)
            : base(VgThreaded)
        {
            //Scope of this handle is object lifetime.
            m_gch = GCHandle.Alloc(this, GCHandleType.Weak);

            GC.KeepAlive(m_gch);
            // Turning this IntPtr back with GCHandle.FromIntPtr and reading Target yields this
            // object while it is alive and null once it has been collected.
            SetCallbackSender((IntPtr)m_gch);   
        }

        ~VideoGrabberObj()
        {
            //Release the handle, then the engine object and its handles
            if (m_gch.IsAllocated)
            {
                m_gch.Free();
            }
            Dispose();
        }

        /// <summary>
        /// Holds whatever reference the caller assigns and returns it unchanged; setting it has no
        /// other effect.
        /// </summary>
        public object OwnerObject
        {
            get
            {
                return m_OwnerObject;
            }
            set
            {
                m_OwnerObject = value;
            }
        }


        #endregion
    }









    

    public class VideoGrabber : VideoGrabberObj
    {
        /// <summary>
        /// Use this class to create a class that works without forms.
        /// </summary>
        public VideoGrabber()
            : base(false)
        {
        }
    }





    public class VideoGrabberThread : VideoGrabberObj
    {
        /// <summary>
        /// Use this class to create a thread safe class that works without forms.
        /// </summary>
        public VideoGrabberThread()
            : base(true)
        {
        }
    }



    /// <summary>
    /// Builds WPF frame output on the non-threaded VideoGrabber; frames reach callers only through
    /// the timer ticks below or the one-shot GetLastFrameAsBitmapSource.
    /// </summary>
    public class VideoGrabberWPF : VideoGrabber
    {
        public VideoGrabberWPF()
        {
            // These subscribe to the base class events, which this class hides with its own
            // OnGraphBuilt and OnInactive. Subscribers added through a VideoGrabberWPF reference
            // land in the private fields and are called by these handlers after the bitmap source
            // is started or stopped; subscribers added through a base-typed reference bypass that
            // ordering.
            base.OnGraphBuilt += VideoGrabberWPF_OnGraphBuilt;
            base.OnInactive += VideoGrabberWPF_OnInactive;
        }
        /// <summary>
        /// Add and remove combine handlers as a plain event does. OnInactive, OnFrameRefresh and
        /// OnFrameSourceAvailable follow the same rule.
        /// </summary>
        public event System.EventHandler OnGraphBuilt
        {
            add
            {
                m_OnGraphBuilt += value;
            }
            remove
            {
                m_OnGraphBuilt -= value;
            }
        }

        private System.EventHandler m_OnGraphBuilt;


        private void VideoGrabberWPF_OnGraphBuilt(object sender, System.EventArgs e)
        {
            // Clearing the flag lets the first frame after every graph build raise
            // OnFrameSourceAvailable again.
            m_FrameSourceAvailableNotified = false;
            // The timer starts before the user's OnGraphBuilt handlers run, so refreshes are
            // already scheduled when they are called.
            WPFStartBitmapSource();

            if (m_OnGraphBuilt != null)
                m_OnGraphBuilt (sender, e);
        }
        public event System.EventHandler OnInactive
        {
            add
            {
                m_OnInactive += value;
            }
            remove
            {
                m_OnInactive -= value;
            }
        }

        private System.EventHandler m_OnInactive;

        private void VideoGrabberWPF_OnInactive(object sender, System.EventArgs e)
        {
            // Stopping first means no tick writes into FrameSource after user OnInactive handlers
            // run; the last bitmap stays in place.
            WPFStopBitmapSource();
            if (m_OnInactive != null)
                m_OnInactive (sender, e);
        }





        #region just to allow shared code between versions
        [DllImport("gdi32", EntryPoint = "DeleteObject")]
        private static extern int DeleteObject(IntPtr hObject);
        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, int Length);
        #endregion


        /// <summary>
        /// C# chains finalizers, so this Stop runs before ~VideoGrabberObj frees the handle and
        /// calls Dispose.
        /// </summary>
        ~VideoGrabberWPF()
        {
            Stop();
        }


        private WriteableBitmap m_Frame_Source;
        public WriteableBitmap FrameSource
        {
            get
            {
                return m_Frame_Source;
            }
        }

        /// <summary>
        /// Copies the latest frame into a new WriteableBitmap each call; unlike GetLastFrame it
        /// neither reads nor changes m_Frame_Source, and it returns null when the frame pointer is
        /// zero.
        /// </summary>
        private WriteableBitmap GetOneShot(bool WithOverlays)
        {
            int w = 0, h = 0, rs = 0; PixelFormat pf;
            WriteableBitmap OneShot = null;
            // Width, height, row stride in bytes and bits per pixel come back as w, h, rs and bpp;
            // any bpp other than 24 is treated as 32-bit BGR.
            IntPtr p = GetLastFrameBitmapBits2(0, WithOverlays, false, out w, out h, out rs, out _, out var bpp);
            if (p != IntPtr.Zero)
            {
                if (bpp == 24)
                    pf = PixelFormats.Bgr24;
                else
                    pf = PixelFormats.Bgr32;
                // p moves to the start of the last source row, and rows are copied bottom-up: with
                // h = 480 and rs = 1920 (640 pixels × 3 bytes), p advances 1920 × 479 = 919680
                // bytes and bitmap row 0 receives that row. Both sides step by rs, so the back
                // buffer stride is expected to equal rs.
                p += rs * (h - 1);
                OneShot = new WriteableBitmap(w, h, 96, 96, pf, null);

                OneShot.Lock();

                var bp = OneShot.BackBuffer;
                // An exception in the copy loop is swallowed; the bitmap is still marked dirty and
                // unlocked, showing whatever rows were written.
                try
                {
                    for (int y = 0; y < h; y++)
                    {
                        CopyMemory(bp, p, rs);
                        bp += rs;
                        p -= rs;
                    }
                }
                catch { }

                OneShot.AddDirtyRect(new Int32Rect(0, 0, w, h));

                OneShot.Unlock();

                // This call with true comes after Unlock here, whereas GetLastFrame makes it while
                // the bitmap is still locked; p is not read after it.
                GetLastFrameBitmapBits(0, WithOverlays, true);
                GC.Collect();
            }

            return OneShot;
        }



        /// <summary>
        /// Returns m_Frame_Source in every case: the refreshed bitmap when a frame exists,
        /// otherwise the previous one, which may be null.
        /// </summary>
        private WriteableBitmap GetLastFrame()
        {
            int w = 0, h = 0, rs = 0; PixelFormat pf;
            IntPtr p = GetLastFrameBitmapBits2(0, m_WPFWithOverlays, false, out w, out h, out rs, out _, out var bpp);
            if (p != IntPtr.Zero)
            {
                if (bpp == 24)
                    pf = PixelFormats.Bgr24;
                else
                    pf = PixelFormats.Bgr32;
                // Same bottom-up starting row as in GetOneShot.
                p += rs * (h - 1);
                // The bitmap is created when it is null or when a frame no longer fits its size and
                // format. Otherwise later frames are written into it.
                if (m_Frame_Source == null || m_Frame_Source.PixelWidth != w || m_Frame_Source.PixelHeight != h || m_Frame_Source.Format != pf)
                    m_Frame_Source = new WriteableBitmap(w, h, 96, 96, pf, null);

                m_Frame_Source.Lock();

                try
                {
                    IntPtr bp = m_Frame_Source.BackBuffer;
                    for (int y = 0; y < h; y++)
                    {
                        CopyMemory(bp, p, rs);
                        bp += rs;
                        p -= rs;
                    }
                }
                catch { }

                // Called while the bitmap is still locked, after the copy and before the dirty
                // rectangle is added.
                GetLastFrameBitmapBits(0, m_WPFWithOverlays, true);

                m_Frame_Source.AddDirtyRect(new Int32Rect(0, 0, w, h));

                m_Frame_Source.Unlock();
            }
            return m_Frame_Source;
        }





        /// <summary>
        /// Setting Continue to false on the DispatcherFrame passed in ends a nested loop started
        /// with Dispatcher.PushFrame on that frame; the object-in, object-out signature matches
        /// DispatcherOperationCallback.
        /// </summary>
        private object CloseState(object f)
        {
            ((System.Windows.Threading.DispatcherFrame)f).Continue = false;
            return null;
        }





        public class TOn_WPF_FrameRefreshArgs : System.EventArgs
        {
            /// <summary>
            /// Set to m_Frame_Source, the bitmap reused across ticks, so a handler that keeps it
            /// sees later frames written into the same object until the frame size or format
            /// changes.
            /// </summary>
            public System.Windows.Media.Imaging.BitmapSource BitmapSource;
        }

        public delegate void On_WPF_FrameRefreshHandler(object sender, TOn_WPF_FrameRefreshArgs e);


        private bool m_WPFWithOverlays = true;

        private double m_WPFMaxFrameRate;
        /// <summary>
        /// Starts at 30 while m_WPFMaxFrameRate starts at 0, so until WPFMaxFrameRate is set the
        /// timer ticks every 30 ms even though the property reads 0.
        /// </summary>
        private int m_WPFMaxFrameRateSleepTime = 30;
        private bool m_WPFBitmapSourceEnabled;

        private event On_WPF_FrameRefreshHandler m_On_WPF_FrameRefresh;
        public event On_WPF_FrameRefreshHandler OnFrameRefresh
        {
            add
            {
                m_On_WPF_FrameRefresh += value;
            }
            remove
            {
                m_On_WPF_FrameRefresh -= value;
            }
        }

        /// <summary>
        /// Cleared on each graph build and set after the first frame is copied, so
        /// OnFrameSourceAvailable fires at most once per graph build.
        /// </summary>
        private bool m_FrameSourceAvailableNotified;

        private event System.EventHandler m_OnFrameSourceAvailable;
        public event System.EventHandler OnFrameSourceAvailable
        {
            add
            {
                m_OnFrameSourceAvailable += value;
            }
            remove
            {
                m_OnFrameSourceAvailable -= value;
            }
        }



        /// <summary>
        /// Created in the field initializer, so it is bound to the constructing thread's Dispatcher
        /// and its Tick, and with it every frame copy and event raised from PerformRefresh, runs on
        /// that thread.
        /// </summary>
        private System.Windows.Threading.DispatcherTimer m_RefreshTimer = new System.Windows.Threading.DispatcherTimer();
        public double WPFMaxFrameRate
        {
            get
            {
                return this.m_WPFMaxFrameRate;
            }
            set
            {
                // Only rates strictly between 0 and 300 are kept; the interval is 1000 / rate
                // truncated to whole milliseconds, so 25 gives 40 ms and 60 gives 16 ms. Any other
                // value, including 300, a negative or NaN, stores 0 for both rate and interval.
                if (value > 0.0 && value < 300.0)
                {
                    this.m_WPFMaxFrameRate = value;
                    this.m_WPFMaxFrameRateSleepTime = ((int)(1000.0 / this.m_WPFMaxFrameRate));
                    return;
                }
                this.m_WPFMaxFrameRate = 0.0;
                this.m_WPFMaxFrameRateSleepTime = 0;
            }
        }
        private void PerformRefresh(object o, System.EventArgs e)
        {
            // OnFrameRefresh takes precedence: while it has subscribers each tick copies into
            // FrameSource and passes that bitmap, and OnFrameSourceAvailable is never raised. With
            // neither event subscribed, a tick copies nothing.
            if (this.m_On_WPF_FrameRefresh != null)
            {
                GetLastFrame();
                VideoGrabberWPF.TOn_WPF_FrameRefreshArgs e2 = new VideoGrabberWPF.TOn_WPF_FrameRefreshArgs();
                e2.BitmapSource = this.m_Frame_Source;
                this.m_On_WPF_FrameRefresh.Invoke(this, e2);
                return;
            }
            if (m_OnFrameSourceAvailable != null)
            {
                if (!m_FrameSourceAvailableNotified)
                {
                    // Clearing the field forces GetLastFrame to build a new bitmap, so the notice
                    // always announces a fresh FrameSource instance; if no frame is ready the
                    // field stays null and the next tick tries again.
                    m_Frame_Source = null;
                    GetLastFrame();
                    if (m_Frame_Source != null)
                    {
                        m_FrameSourceAvailableNotified = true;
                        // Raised with null instead of an EventArgs; later ticks refresh the same
                        // bitmap in place unless the frame size or format changes.
                        m_OnFrameSourceAvailable(this, null);
                    }
                }
                else
                    GetLastFrame();
            }
        }


        public void WPFStartBitmapSource()
        {

            if (!m_WPFBitmapSourceEnabled)
            {
                m_WPFBitmapSourceEnabled = true;
                // The interval is read only here, so a WPFMaxFrameRate change while the timer runs
                // takes effect after the next stop and start.
                m_RefreshTimer.Interval = TimeSpan.FromMilliseconds(m_WPFMaxFrameRateSleepTime);
                // Removing the handler first keeps PerformRefresh attached only once across
                // repeated starts.
                m_RefreshTimer.Tick -= this.PerformRefresh;
                m_RefreshTimer.Tick += this.PerformRefresh;
                m_RefreshTimer.Start();
            }
        }

        public void WPFStopBitmapSource()
        {

            if (m_WPFBitmapSourceEnabled)
            {
                m_WPFBitmapSourceEnabled = false;
                m_RefreshTimer.Stop();
            }
        }

        /// <summary>
        /// Returns a new bitmap from GetOneShot on each call, independent of FrameSource and the
        /// timer, or null when no frame is available.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource GetLastFrameAsBitmapSource(bool WithOverlays)
        {
            return this.GetOneShot(WithOverlays);
        }

    }
}
