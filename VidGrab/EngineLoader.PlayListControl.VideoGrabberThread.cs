/*
 * Loads the native library that matches the process bitness and hosts a player in Windows Forms.
 * The static constructor of zReserved1 tries three sources in turn: the working directory, then a
 * temp subdirectory whose name is remembered in the current user's registry, then embedded
 * resources extracted into a new GUID-named temp directory whose name it records. PlayListControl
 * drives one VideoGrabber through an IList or through clip names supplied by OnPrepareNextClip. It
 * chains each next clip from the end-of-stream callback and can move itself into a borderless
 * maximized form. VideoGrabberThread puts a VideoGrabber in thread mode and runs its sync
 * callbacks on the parent control's UI thread.
 */
#pragma warning disable 1591

namespace zReserved {
    
    
    /// <summary>
    /// zReserved1 - loads necessary dlls
    /// </summary>
    public class zReserved1 {
        
        /// <summary>
        /// Prefix of the current-user registry key. GetKeyName appends the executing assembly name
        /// and VERSIONID, so each assembly name gets its own key.
        /// </summary>
        private static string REGKEYID = "SOFTWARE\\Calvalor\\";

        private static string VERSIONID = "\\10.5.1.4.161014\\";
        
        /// <summary>
        /// One entry per architecture. CanLoadDLL picks the entry whose name contains x64 or x86 to
        /// match IntPtr.Size, and the second field is the expected lowercase hex MD5 that
        /// CompareHash compares against.
        /// </summary>
        private static DLLInfo[] DLLInfos = new DLLInfo[] {
                new DLLInfo("TVideoGrabber_10.5.1.4.161014_x64.dll", "a6a3631e044ac074127461e4bda2bfcd"),
                new DLLInfo("TVideoGrabber_10.5.1.4.161014_x86.dll", "4d913fc3fc4f6fce9e70e1587fa13184")};
        
        /// <summary>
        /// Read by CompareHash, which compares hashes only while this field is true.
        /// </summary>
        private static bool ChkHash = true;
        
        /// <summary>
        /// Handle from the most recent LoadLibrary call. ReloadDLL overwrites it on every attempt
        /// and treats zero as failure.
        /// </summary>
        private static System.IntPtr m_LasDLLInfoHandle = System.IntPtr.Zero;

        [System.Runtime.InteropServices.DllImportAttribute("kernel32.dll", EntryPoint="LoadLibrary", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern System.IntPtr LoadLibrary([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPTStr)] string lpFileName);
        
        /// <summary>
        /// Instance accessor over a static field, so every instance reports the same last handle.
        /// </summary>
        public System.IntPtr GetLastH
        {
            get
            {
                return m_LasDLLInfoHandle;
            }
        }
        
        /// <summary>
        /// Runs once, before the type is first used. Each stage reports success as a bool, and
        /// later stages run only while that result is still false, so the first source that loads
        /// wins.
        /// </summary>
        static zReserved1() {
            
            bool SHashWorked = false;
            
            foreach (DLLInfo info in DLLInfos) {
                if (CanLoadDLL(info)) {
                    // When CanDebugDLL succeeds, the working-directory load is asked to skip the
                    // hash check; otherwise it checks hashes like the later stages.
                    bool ChkHash = (CanDebugDLL() == false);
                    
                    SHashWorked = ReloadDLLSet(System.IO.Directory.GetCurrentDirectory(), ChkHash);
                }
            }
            
            // Reached when the working-directory load failed, for example when ReloadDLL returned
            // 10 because the file is absent there.
            if (SHashWorked == false) {
                // Need to load from a temporary directory
                string TempDirName = FindExistingTempDir();
                // FindExistingTempDir returns empty when no value is recorded or when the recorded
                // directory no longer exists.
                if (TempDirName != string.Empty) {
                    SHashWorked = ReloadDLLSet(TempDirName, true);
                }
                
                if (SHashWorked == false) {
                    // attempt to extract the dlls from resources
                    string TempId = "";
                    // A new GUID directory is created each time, so earlier extracted copies stay
                    // on disk and only the newest name is recorded.
                    SHashWorked = CreateTempDirName(out TempId, out TempDirName);
                    if (SHashWorked) {
                        // ExporDLLInfoSet writes every entry, including the other architecture,
                        // and then hash-checks and loads the matching one.
                        SHashWorked = ExporDLLInfoSet(TempDirName);
                    
                        if (SHashWorked) {
                            // Need to write out registry information
                            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(GetKeyName());
                            registryKey.SetValue(GetKeyId(), TempId);
                            registryKey.Close();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Formats bytes as lowercase hex without separators; for example, {0xAB, 0x01} gives
        /// "ab01", the same form as the stored hashes.
        /// </summary>
        private static string GetHashAsString(byte[] b) {
            return System.BitConverter.ToString(b).Replace("-", "").ToLower();
        }
        
        /// <summary>
        /// Hashes the whole file with MD5 and compares the text exactly. A missing or unreadable
        /// file throws, which ReloadDLL turns into code 3.
        /// </summary>
        private static bool CompareHash(string DLLPath, string HashValue) {
            
            if (!ChkHash) {
                return true;
            }
            
            bool Success = false;
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                using (System.IO.Stream stream = System.IO.File.OpenRead(DLLPath))
                {
                    stream.Position = 0;
                    byte[] hashBytes = md5.ComputeHash(stream);
                    stream.Close();
                    Success = (HashValue == GetHashAsString(hashBytes));
                    }

            }
            
            return Success;
        }
        
        /// <summary>
        /// True only when the current-user key exists and its Debug value, read as text, equals the
        /// literal in the code. A missing value yields the default -1, which fails the comparison.
        /// </summary>
        private static bool CanDebugDLL() {
            bool Success = false;
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Calvalor", false);
            if ((registryKey != null)) {
                object o = registryKey.GetValue("Debug", -1, Microsoft.Win32.RegistryValueOptions.None);
                Success=(o.ToString() == "9333");
                registryKey.Close();
                }
            return Success;
        }
        
        /// <summary>
        /// Returns 0 on success or a code for the stage that failed: 10 file absent, 2 hash
        /// mismatch, 3 hashing threw, 4 load failed after a hash check, 41 load failed with hashing
        /// skipped. Callers treat every nonzero code alike.
        /// </summary>
        private static int ReloadDLL(string dirName, DLLInfo Info, bool CheckHash) {
            string DLLPath = System.IO.Path.Combine(dirName, Info.DLLName);
            int e = 0;
            if ((System.IO.File.Exists(DLLPath) == false)) {
                return 10;
            }
            
            // Unchecked path: loads the file directly without reading its contents.
            if ((CheckHash == false)) {
                
                try {
                    m_LasDLLInfoHandle = LoadLibrary(DLLPath);
                }
                catch {
                    e = 41;
                }
                // LoadLibrary reports failure by a zero handle rather than an exception, so both
                // outcomes map to the same code.
                if ((m_LasDLLInfoHandle == System.IntPtr.Zero)) {
                    e = 41;
                }
                return e;
            }
            
            try {
                if ((CompareHash(DLLPath, Info.DLLHash) == false)) {
                    e = 2;
                }
            }
            catch {
                e = 3;
            }
            
            // Loading happens only after the hash matched, so a mismatching file is never loaded
            // on this path.
            if ((e == 0)) {
                
                try {
                    m_LasDLLInfoHandle = LoadLibrary(DLLPath);
                }
                catch {
                    e = 4;
                }
                if ((m_LasDLLInfoHandle == System.IntPtr.Zero)) {
                    e = 4;
                }
            }
            
            return e;
        }
        
        /// <summary>
        /// Copies the embedded resource named with the VidGrab. prefix into dirName in 4096-byte
        /// chunks. Returns 0, or 1 if creating or writing the file throws; File.Create overwrites
        /// an existing file of the same name.
        /// </summary>
        private static int ExporDLLInfo(string dirName, DLLInfo Info) {
            int e = 0;
            string DLLPath = System.IO.Path.Combine(dirName, Info.DLLName);

            using (System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("VidGrab." + Info.DLLName))
            {
                stream.Position = 0;

                try
                {
                    using (System.IO.Stream fs = System.IO.File.Create(DLLPath))
                    {
                        byte[] buffer = new byte[4096];
                        int bytesRead;
                        while ((bytesRead = stream.Read(buffer, 0, 4096)) > 0)
                            fs.Write(buffer, 0, bytesRead);
                    }
                }
                catch
                {
                    e = 1;
                }
            }
            return e;
        }
        
        /// <summary>
        /// For an assembly named VidGrab, the key is the prefix, then VidGrab, then the version
        /// segment, separated by backslashes.
        /// </summary>
        private static string GetKeyName() {
            return REGKEYID + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + VERSIONID;
        }
        
        /// <summary>
        /// Value name used to remember the temp directory: 1 in a 64-bit process, 0 in a 32-bit
        /// one.
        /// </summary>
        private static string GetKeyId() {
            if ((System.IntPtr.Size == 8)) {
                return "1";
            }
            return "0";
        }
        
        /// <summary>
        /// Matches by substring. IndexOf &gt; 0 also requires the tag not to start the name, which
        /// holds for both entries. An x64 name is rejected in a 32-bit process, and the reverse.
        /// </summary>
        private static bool CanLoadDLL(DLLInfo Info) {
            if ((System.IntPtr.Size == 8)) {
                
                return (Info.DLLName.IndexOf("x64") > 0);
            }
            
            else {
                
                return (Info.DLLName.IndexOf("x86") > 0);
            }
        }
        
        /// <summary>
        /// Uses CreateSubKey, so the key is created if absent. Returns the full path only when the
        /// recorded directory still exists, otherwise an empty string.
        /// </summary>
        private static string FindExistingTempDir() {
            string tmpPath = "";
            Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(GetKeyName());
            object o = registryKey.GetValue(GetKeyId());
            registryKey.Close();
            if ((o != null)) {
                tmpPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), o.ToString());
                if ((System.IO.Directory.Exists(tmpPath) == false)) {
                    tmpPath = string.Empty;
                }
            }
            return tmpPath;
        }
        
        /// <summary>
        /// Both out values are assigned before the try. If creation throws, the result is false and
        /// the caller skips extraction.
        /// </summary>
        private static bool CreateTempDirName(out string TempId,out string TempDirName) {
            bool success = false;
            TempId = System.Guid.NewGuid().ToString();
            TempDirName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), TempId);
            
            try {
                System.IO.Directory.CreateDirectory(TempDirName);
                success = System.IO.Directory.Exists(TempDirName);
            }
            catch {
            }
            return success;
        }
        
        /// <summary>
        /// True when every bitness-matching entry loads; the loop stops at the first failure. If no
        /// entry matches, nothing is tried and the result stays true.
        /// </summary>
        private static bool ReloadDLLSet(string TempDirName, bool CheckHash) {
            bool Success = true;
            foreach (DLLInfo info in DLLInfos) {
                if ((CanLoadDLL(info) == true) 
                            && (ReloadDLL(TempDirName, info, CheckHash) != 0)) {
                    Success = false;
                    break;
                }
            }
            return Success;
        }
        
        /// <summary>
        /// Here success means at least one entry was written, matched the bitness, and passed its
        /// hash check and load. Export is the left operand, so it runs for every entry and both
        /// files are written even though only one is loaded.
        /// </summary>
        private static bool ExporDLLInfoSet(string TempDirName) {
            bool success = false;
            foreach (DLLInfo info in DLLInfos) {
                if ((ExporDLLInfo(TempDirName, info) == 0) 
                            && (CanLoadDLL(info) == true) 
                            && (ReloadDLL(TempDirName, info, true) == 0)) {
                    success = true;
                }
            }
            return success;
        }
        
        /// <summary>
        /// Pairs a file name with its expected lowercase hex MD5.
        /// </summary>
        private class DLLInfo {
            
            public string DLLName;

            public string DLLHash;
            
            public DLLInfo(string DLL_Name, string Hash_Value) {
                this.DLLName = DLL_Name;
                this.DLLHash = Hash_Value;
                }
        }
    }
}

namespace PellaZa {
    
    
    public class CommonDefines {
        
        public const string WRAPVER = "WRAPVER_131230";
    }
}

namespace VidGrab {
    
    /// <summary>
    /// Hosts one VideoGrabber whose video window is parented to this control. Clips come from an
    /// IList set by Play(IList, int) or, when no list has been set, from OnPrepareNextClip. Each
    /// end of stream asks for the next name and reopens the same player.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(PlayListControl), "vidgrab.bmp")]
    public class PlayListControl : System.Windows.Forms.UserControl {
        
        private VideoGrabberThreadPlaylistObj m_vgCurrent;

        /// <summary>
        /// Set when an OnPrepareNextClip handler flags the end. From then on GetNextClipName
        /// returns empty until Play(IList, int) clears the flag.
        /// </summary>
        private bool m_EndOfPlayList;

        /// <summary>
        /// Never cleared once set, so after a list is given, OnPrepareNextClip is no longer
        /// consulted.
        /// </summary>
        private System.Collections.IList m_List;

        /// <summary>
        /// Position of the next pick. GetNextClipName moves it by one after each pick, so it can
        /// reach Count or -1.
        /// </summary>
        private int m_ListIndex;
        
        /// <summary>
        /// When true, running off either end of the list wraps to the other end instead of
        /// stopping.
        /// </summary>
        public bool Loop;

        private System.Threading.AutoResetEvent m_arWaitEndOfStream = new System.Threading.AutoResetEvent(false);

        private System.Windows.Forms.Form m_FullScreenForm;

        /// <summary>
        /// Starts as this control itself and is replaced by the real parent when entering full
        /// screen, so that FullScreen(false) can put the control back.
        /// </summary>
        private System.Windows.Forms.Control m_ParentControl;

        private System.Windows.Forms.DockStyle m_OldDockStyle;

        private System.Drawing.Point m_OldLocation;

        private System.Drawing.Size m_OldSize;

        #region UserControl Stuff
        /// <summary>
        /// Reading Handle here creates the window handle, so the player is parented to this control
        /// from the start.
        /// </summary>
        public PlayListControl() : 
                base() {
            this.InitializeComponent();
            this.BackColor = System.Drawing.Color.Gray;
            
            this.m_vgCurrent = new VideoGrabberThreadPlaylistObj(this);
            m_vgCurrent.VideoGrabber.SetParentWindow(this.Handle);
            m_ParentControl = this;
            // * must give VideoGrabber our handle
            m_vgCurrent.VideoGrabber.OwnerObject = m_ParentControl;
            
            this.SizeChanged += new System.EventHandler(this.PlayListControl_SizeChanged);
        }
        
        /// <summary>
        /// Treats any state other than closed, opened or stopped as active, for example playing or
        /// paused. The state comes from the player's state-changed callback.
        /// </summary>
        bool IsActive() {
            return (this.m_vgCurrent.m_LastPlayingState != TPlayerState.ps_Closed) 
                        && (this.m_vgCurrent.m_LastPlayingState != TPlayerState.ps_Opened)
                         && (this.m_vgCurrent.m_LastPlayingState != TPlayerState.ps_Stopped);
        }
        
        /// <summary>
        /// Keeps the video window filling the control after every resize.
        /// </summary>
        private void PlayListControl_SizeChanged(object sender, System.EventArgs e) {
            m_vgCurrent.VideoGrabber.SetBounds(0, 0, Width, Height);
        }
        
        ~PlayListControl() {
            Close();
        }
        #endregion

        #region VideoGrabberControlWrapper Methods

        /// <summary>
        /// Always returns true; the player's own result is not reported.
        /// </summary>
        public bool Pause() {
            CurrentVideoGrabberPlaying().PausePlayer();
            return true;
        }
        
        public bool Resume() {
            CurrentVideoGrabberPlaying().RunPlayer();
            return true;
        }
        
        public VideoGrabber CurrentVideoGrabberPlaying() {
            return m_vgCurrent.VideoGrabber;
        }
        #endregion

        #region PlayList Events

        /// <summary>
        /// The player is disposed and closed only on explicit disposal; the base class then
        /// releases the control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.m_vgCurrent.VideoGrabber.Dispose();
                Close();
            }
            base.Dispose(disposing);
        }
        
        
        /// <summary>
        /// Private backing events let the nested player object raise them directly through its
        /// m_PlayList reference.
        /// </summary>
        private event OnNextClipHandler m_OnPrepareNextClip;
        
        private event OnNextClipHandler m_OnNextClipPlaying;
        
        private event OnConfigureVideoGrabberHandler m_OnConfigureVideoGrabber;
        
        public event OnNextClipHandler OnPrepareNextClip {
            add {
                this.m_OnPrepareNextClip += value;
            }
            remove {
                this.m_OnPrepareNextClip -= value;
            }
        }
        
        public event OnNextClipHandler OnNextClipPlaying {
            add {
                this.m_OnNextClipPlaying += value;
            }
            remove {
                this.m_OnNextClipPlaying -= value;
            }
        }
        
        public event OnConfigureVideoGrabberHandler OnConfigureVideoGrabber {
            add {
                this.m_OnConfigureVideoGrabber += value;
            }
            remove {
                this.m_OnConfigureVideoGrabber -= value;
            }
        }

        /// <summary>
        /// Chooses the next clip, writes its list index to Index, and returns an empty string when
        /// nothing should play. A backward player state makes the list step down instead of up.
        /// With a list, the pick uses m_ListIndex and then moves it; without a list, the
        /// OnPrepareNextClip handler supplies the name.
        /// </summary>
        private string GetNextClipName(int LogId, ref int Index) {
            bool ToNext = true;
            // * IF HE PRESSED REWIND IN ANY WAY
            if ((m_vgCurrent.m_LastPlayingState == TPlayerState.ps_FastRewinding) 
                        || (m_vgCurrent.m_LastPlayingState == TPlayerState.ps_PlayingBackward)) {
                ToNext = false;
            }
            
            string NextClipFileName = string.Empty;
            if ((m_EndOfPlayList == true)) {
                return NextClipFileName;
            }
            // * START PREPARING THE NEXT CLIP
            TOnNextClipEventArgs NextClipArgs = new TOnNextClipEventArgs();
            if ((m_List != null)) {
                Index = this.m_ListIndex;
                // Forward example with Count 3: index 2 picks item 2 and leaves 3. The next call
                // finds 3 not below Count; with Loop it picks item 0 and leaves 1, and without
                // Loop it returns empty and still advances to 4.
                if ((ToNext == true)) {
                    if ((Index < this.m_List.Count)) {
                        NextClipFileName = this.m_List[Index].ToString();
                    }
                    else if ((Loop == true)) {
                        this.m_ListIndex = 0;
                        Index = this.m_ListIndex;
                        if ((Index < this.m_List.Count)) {
                                NextClipFileName = this.m_List[Index].ToString();
                        }
                    }
                    this.m_ListIndex = (this.m_ListIndex + 1);
                }
                else {
                    // Backward example: index 0 picks item 0 and leaves -1. The next call wraps to
                    // Count-1 with Loop, or returns empty without it.
                    if ((Index >= 0)) {
                        NextClipFileName = this.m_List[Index].ToString();
                    }
                    else if ((Loop == true)) {
                        this.m_ListIndex = (this.m_List.Count - 1);
                        Index = this.m_ListIndex;
                        if ((Index >= 0)) {
                            NextClipFileName = this.m_List[Index].ToString();
                        }
                    }
                    this.m_ListIndex = (this.m_ListIndex - 1);
                }
            }
            else if ((m_OnPrepareNextClip != null)) {
                m_OnPrepareNextClip(this, NextClipArgs);
                if (string.IsNullOrEmpty(NextClipArgs.NextClipFileName)) {
                    // Appears to call us on looping previously played lists, so we need to limit that somehow
                    return string.Empty;
                }
                
                // The name returned together with EndOfPlaylist still plays; only later calls
                // return empty.
                if ((NextClipArgs.EndOfPlaylist == true)) {
                    m_EndOfPlayList = true;
                }
                // * IF PROGRAM PROVIDED EVENT, CHECK FOR NEW FILE
                NextClipFileName = NextClipArgs.NextClipFileName;
            }
            return NextClipFileName;
        }
        
        /// <summary>
        /// Continues from the current position: the next list item when a list is set, otherwise
        /// whatever OnPrepareNextClip supplies. Returns false when there is nothing to play,
        /// otherwise the result of opening the clip.
        /// </summary>
        public bool Play() {
            int NextClipIndex = -1;
            string NextClipFileName = GetNextClipName(111, ref NextClipIndex);
            if ((NextClipFileName != (string.Empty))) {
                return m_vgCurrent.ConfigureNext(NextClipFileName, NextClipIndex, true);
            }
            return false;
        }

        /// <summary>
        /// Replaces the list and its position and clears the end flag. A negative StartIndex
        /// selects the last item and one past the end selects the first; with 4 items, -1 gives 3
        /// and 4 gives 0. Returns true for any non-empty list, even if opening fails.
        /// </summary>
        public bool Play(System.Collections.IList List, int StartIndex) {
            if ((List == null)) {
                return false;
            }
            this.m_List = List;
            if ((this.m_List.Count < 1)) {
                return false;
            }
            
            if ((StartIndex < 0)) {
                StartIndex = (this.m_List.Count - 1);
            }
            else if ((StartIndex >= this.m_List.Count)) {
                StartIndex = 0;
            }
            this.m_ListIndex = StartIndex;
            this.m_EndOfPlayList = false;
            // reset for next play
            int NextClipIndex = -1;
            string NextClipFileName = GetNextClipName(111, ref NextClipIndex);
            if ((NextClipFileName != (string.Empty))) {
                m_vgCurrent.ConfigureNext(NextClipFileName, NextClipIndex, true);
            }
            return true;
        }
        
        /// <summary>
        /// The list and its position are kept, so a later Play() continues from where playback
        /// stopped.
        /// </summary>
        public void Close() {
            m_vgCurrent.Close();
        }
        
        /// <summary>
        /// Filled in by an OnPrepareNextClip handler, or by this control when it reports
        /// OnNextClipPlaying with the player's file name and the index kept in Tag.
        /// </summary>
        public class TOnNextClipEventArgs : System.EventArgs {
            
            public bool EndOfPlaylist;

            public string NextClipFileName = "";

            public int NextClipIndex = -1;
        }
        
        public class TOnConfigureVideoGrabberEventArgs : System.EventArgs {
            
            public string NextClipFileName;

            public VideoGrabber VideoGrabber;
        }
        
        public delegate void OnNextClipHandler(object sender, TOnNextClipEventArgs e);

        public delegate void OnConfigureVideoGrabberHandler(object sender, TOnConfigureVideoGrabberEventArgs e);
        
        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.SuspendLayout();
            //
            //PlayListControl
            //
            this.Name = "PlayListControl";
            this.Size = new System.Drawing.Size(424, 265);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Entering moves this control out of its parent into a new borderless, maximized form that
        /// it fills, after saving dock, size and location. Leaving removes the control, disposes
        /// that form and restores the saved values and parent. Returns the resulting full-screen
        /// state, and a repeated call with the same argument does nothing. An active player is
        /// re-attached to this control's handle after each move.
        /// </summary>
        public bool FullScreen(bool Activate) {
            if ((Activate == true)) {
                if ((this.m_FullScreenForm == null)) {
                    m_FullScreenForm = new System.Windows.Forms.Form();
                    m_FullScreenForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    m_FullScreenForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    m_FullScreenForm.ShowInTaskbar = false;
                    
                    // Entering needs a parent, because the control is removed from that parent's
                    // Controls.
                    m_ParentControl = this.Parent;
                    m_ParentControl.Controls.Remove(this);
                    
                    m_OldDockStyle = this.Dock;
                    m_OldSize = this.Size;
                    m_OldLocation = this.Location;
                    
                    Dock = System.Windows.Forms.DockStyle.Fill;
                    m_FullScreenForm.Controls.Add(this);
                    
                    m_FullScreenForm.Show();
                    
                    if ((IsActive() == true)) {
                        m_vgCurrent.VideoGrabber.SetParentWindow(this.Handle);
                    }
                }
                return true;
            }
            else {
                if ((m_FullScreenForm != null)) {
                    m_FullScreenForm.Controls.Remove(this);
                    m_FullScreenForm.Dispose();
                    m_FullScreenForm = null;

                    this.Dock = m_OldDockStyle;
                    this.Location = m_OldLocation;
                    this.Size = m_OldSize;
                    // Parent is set last, so the control rejoins the saved parent after its layout
                    // values are restored.
                    this.Parent = m_ParentControl;
                    
                    if ((IsActive() == true)) {
                        m_vgCurrent.VideoGrabber.SetParentWindow(this.Handle);
                    }
                }
                return false;
            }
        }
        
        #endregion

        /// <summary>
        /// Owns the player for a PlayListControl and records its last reported state. On end of
        /// stream it asks the control for the next name and opens it through ConfigureNext and
        /// Start.
        /// </summary>
        private class VideoGrabberThreadPlaylistObj {
            
            private PlayListControl m_PlayList;
            
            /// <summary>
            /// Written only by the state-changed callback; holds its default value until the first
            /// report.
            /// </summary>
            public TPlayerState m_LastPlayingState;

            private string m_ClipFileName = "";

            private int m_ClipIndex = -1;
            
            public VideoGrabber VideoGrabber = new VideoGrabber();

            private object lockObj = new object();
            
            public VideoGrabberThreadPlaylistObj(PlayListControl OwnerForm) {
                m_PlayList = OwnerForm;
            }
            
            /// <summary>
            /// Start sets VideoVisibleWhenStopped back to true for the next clip.
            /// </summary>
            public void Close() {
                VideoGrabber.VideoVisibleWhenStopped = false;
                VideoGrabber.ClosePlayer();
                m_ClipFileName = string.Empty;
            }
            
            /// <summary>
            /// Raises OnConfigureVideoGrabber first, so a handler can adjust the player before
            /// Start writes the file name and opens it. The properties Start sets afterwards
            /// override any values the handler gave them.
            /// </summary>
            public bool ConfigureNext(string ClipFileName, int ClipIndex, bool AutoStartPlayer) {
                TOnConfigureVideoGrabberEventArgs ConfigureArgs = new TOnConfigureVideoGrabberEventArgs();
                ConfigureArgs.VideoGrabber = VideoGrabber;
                ConfigureArgs.NextClipFileName = ClipFileName;
                VideoGrabber.AutoStartPlayer = AutoStartPlayer;
                if ((m_PlayList.m_OnConfigureVideoGrabber != null)) {
                    m_PlayList.m_OnConfigureVideoGrabber(m_PlayList, ConfigureArgs);
                }
                m_ClipFileName = ClipFileName;
                m_ClipIndex = ClipIndex;
                return Start(m_ClipFileName);
            }

            /// <summary>
            /// Holds lockObj across setup and OpenPlayer, so concurrent Start calls on this object
            /// do not interleave. Each handler is removed before it is added, so repeated Starts
            /// leave exactly one subscription; removing a handler that is not attached has no
            /// effect.
            /// </summary>
            public bool Start(string FileName) {
                bool bLocked = false;
                try {
                    System.Threading.Monitor.Enter(this.lockObj, ref bLocked);
                    // * LOAD THE DESIRED VIDEO CLIP
                    VideoGrabber.PlayerFileName = FileName;
                    VideoGrabber.Display_FullScreen = false;
                    // Carries the clip index so that OnGraphBuilt can report it.
                    VideoGrabber.Tag = m_ClipIndex;
                    // force window to be visible when player stops
                    VideoGrabber.VideoVisibleWhenStopped = true;
                    // * see when the clip ends
                    VideoGrabber.OnPlayerEndOfStream -= new System.EventHandler(VideoGrabber_OnPlayerEndOfStream);
                    VideoGrabber.OnPlayerEndOfStream += new System.EventHandler(VideoGrabber_OnPlayerEndOfStream);
                    VideoGrabber.OnGraphBuilt -= new System.EventHandler(VideoGrabber_OnGraphBuilt);
                    VideoGrabber.OnGraphBuilt += new System.EventHandler(VideoGrabber_OnGraphBuilt);
                    VideoGrabber.OnPlayerStateChanged -= new OnPlayerStateChangedEventHandler(VideoGrabber_OnPlayerStateChanged);
                    VideoGrabber.OnPlayerStateChanged += new OnPlayerStateChangedEventHandler(VideoGrabber_OnPlayerStateChanged);
                    return VideoGrabber.OpenPlayer();
                }
                finally {
                    if (bLocked) System.Threading.Monitor.Exit(this.lockObj);
                }
            }
            
            private void VideoGrabber_OnGraphBuilt(object sender, System.EventArgs e) {
                if ((m_PlayList.m_OnNextClipPlaying != null)) {
                    TOnNextClipEventArgs NextClipArgs = new TOnNextClipEventArgs();
                    NextClipArgs.NextClipFileName = VideoGrabber.PlayerFileName;
                    // Tag holds the int set in Start, so the text round trip returns the same
                    // index, for example 2.
                    NextClipArgs.NextClipIndex = System.Convert.ToInt32((VideoGrabber.Tag).ToString());
                    m_PlayList.m_OnNextClipPlaying(m_PlayList, NextClipArgs);
                }
            }
            
            private void VideoGrabber_OnPlayerStateChanged(object sender, TOnPlayerStateChangedEventArgs e) {
                m_LastPlayingState = e.newPlayerState;
            }
            
            /// <summary>
            /// An empty name leaves the player as it is and ends the chain.
            /// </summary>
            private void VideoGrabber_OnPlayerEndOfStream(object sender, System.EventArgs e) {
                int NextClipIndex = 0;
                string NextClipFileName = m_PlayList.GetNextClipName(111, ref NextClipIndex);
                if ((NextClipFileName != string.Empty)) {
                    ConfigureNext(NextClipFileName, NextClipIndex, true);
                }
            }
            
            public delegate void Action();
        }
    }
    
    /// <summary>
    /// Wraps a VideoGrabber in thread mode for a subclass that overrides VideoGrabberThreadFunc;
    /// the thread is created here but not started. Sync points raised by the player are forwarded
    /// to the parent control's thread through Invoke.
    /// </summary>
    public class VideoGrabberThread : System.IDisposable {

        public VideoGrabber VideoGrabber = null;

        private System.Windows.Forms.Control m_ParentControl;
        
        private System.Threading.Thread m_VideoGrabberThread;

        protected System.Windows.Forms.Control ParentControl {
            get {
                return m_ParentControl;
            }
            set {
                m_ParentControl = value;
            }
        }
        
        protected System.Threading.Thread Thread {
            get {
                return m_VideoGrabberThread;
            }
        }
        
        /// <summary>
        /// The player gets its owner and sync handler before EnableThreadMode is called.
        /// </summary>
        public VideoGrabberThread(System.Windows.Forms.Control ParentControl) {
            m_ParentControl = ParentControl;
            m_ParentControl.Resize += ParentControl_Resize;
            this.VideoGrabber = new VideoGrabber();
            VideoGrabber.OwnerObject = m_ParentControl;
            VideoGrabber.OnThreadSync += new OnThreadSyncEventHandler(this.VideoGrabberSyncHandler);
            VideoGrabber.EnableThreadMode();
            this.m_VideoGrabberThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.VideoGrabberThreadFunc));
        }
        
        /// <summary>
        /// The base version only shows a message asking for an override.
        /// </summary>
        protected virtual void VideoGrabberThreadFunc() {
            System.Windows.Forms.MessageBox.Show("the default VideoGrabberThreadFunc does nothing, implement an overridden VideoGrabberThreadFunc.\nSample code can be found in the AsynchronousStartFromThread demo project");
        }
        
        private void ParentControl_Resize(object sender, System.EventArgs e) {
            VideoGrabber.SetBounds(0, 0, m_ParentControl.Width, m_ParentControl.Height);
        }
        #region IDisposable Members

        /// <summary>
        /// A second call finds the player null and only repeats the unsubscribe, which then has no
        /// effect.
        /// </summary>
        public void Dispose() {
            // remove event subscription
            m_ParentControl.Resize -= ParentControl_Resize;
            if ((this.VideoGrabber != null)) {
                this.VideoGrabber.Dispose();
                this.VideoGrabber = null;
            }
        }
        #endregion

        #region Thread syncronized methods

        /// <summary>
        /// Off the UI thread, it re-invokes itself there through Invoke, so parenting and bounds
        /// always run on the thread that owns the parent's handle.
        /// </summary>
        public void SetVideoGrabberParent(VideoGrabber VideoGrabber) {
            if (m_ParentControl.InvokeRequired) {
                m_ParentControl.Invoke(new System.Action<VideoGrabber>(SetVideoGrabberParent), VideoGrabber);
                return;
            }
            VideoGrabber.SetParentWindow(m_ParentControl.Handle);
            VideoGrabber.SetBounds(0, 0, m_ParentControl.Width, m_ParentControl.Height);
        }
        
        public void UnsetVideoGrabberParent(VideoGrabber VideoGrabber) {
            if (m_ParentControl.InvokeRequired) {
                m_ParentControl.Invoke(new System.Action<VideoGrabber>(UnsetVideoGrabberParent), VideoGrabber);
                return;
            }
            VideoGrabber.SetParentWindow(System.IntPtr.Zero);
        }
        
        /// <summary>
        /// Sets SyncCommands on the UI thread; a null player is ignored.
        /// </summary>
        private void DoSyncPoints(VideoGrabber VideoGrabber) {
            if (m_ParentControl.InvokeRequired) {
                m_ParentControl.Invoke(new System.Action<VideoGrabber>(DoSyncPoints), VideoGrabber);
                return;
            }
            if ((VideoGrabber != null)) {
                VideoGrabber.SyncCommands = true;
            }
        }
        
        /// <summary>
        /// Does nothing once Dispose has cleared the player. Each handled case blocks the raising
        /// thread until the UI thread has run the step, because the helpers use Invoke. Sync points
        /// not listed fall through the switch with no action.
        /// </summary>
        private void VideoGrabberSyncHandler(object sender, TOnThreadSyncEventArgs e) {
            if ((this.VideoGrabber == null)) {
                return;
            }
            // * sync up IR command with thread
            switch (e.threadSyncPoint) {
                case TThreadSyncPoint.tsp_SetParent:
                    SetVideoGrabberParent(VideoGrabber);
                    break;
                case TThreadSyncPoint.tsp_SyncPoint1:
                case TThreadSyncPoint.tsp_SyncPoint2:
                    DoSyncPoints(VideoGrabber);
                    break;
                case TThreadSyncPoint.tsp_UnSetParent:
                    UnsetVideoGrabberParent(VideoGrabber);
                    break;
            }
        }
        #endregion
    }
}
