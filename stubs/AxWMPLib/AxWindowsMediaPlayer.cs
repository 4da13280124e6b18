// Stand-in for the Windows Media Player ActiveX control (frmMain's wmp). Windows Media Player
// can't run here, so this is a plain control that plays no sound: it opens the file that URL
// names, reads its length from the MP3 frames it holds so far, and runs the position on a clock
// while "playing". Every play state change goes through AxWindowsMediaPlayerEventMulticaster
// (src/AxWMPLib) into PlayStateChange, as the real control's events do.
namespace AxWMPLib
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using WMPLib;

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private AxWindowsMediaPlayerEventMulticaster eventMulticaster;
        private Timer clock = new Timer();
        private PlayerControls controls;
        private PlayerSettings playerSettings = new PlayerSettings();
        private PlayerMedia media;
        private string url = "";
        private WMPPlayState state = WMPPlayState.wmppsUndefined;
        /// <summary>
        /// The position, in seconds, at the time since; while playing it runs on from there.
        /// </summary>
        private double position;
        private DateTime since = DateTime.Now;

        public AxWindowsMediaPlayer()
        {
            eventMulticaster = new AxWindowsMediaPlayerEventMulticaster(this);
            controls = new PlayerControls(this);
            clock.Interval = 100;
            clock.Tick += new EventHandler(clock_Tick);
        }

        /// <summary>
        /// The designer's saved control state. Nothing reads it here.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Opens the file: Transitioning, then Ready. currentMedia stays null when no file is
        /// there (an empty URL closes the media).
        /// </summary>
        public string URL
        {
            get { return url; }
            set
            {
                url = value;
                // A path that File.Exists rejects, such as a web address, leaves currentMedia null
                // here. Otherwise the length is worked out right away, before this setter returns.
                // The real control opens media asynchronously, so its currentMedia.duration reads
                // 0 until the open completes.
                media = File.Exists(value) ? new PlayerMedia(Mp3Duration(value)) : null;
                SetState(WMPPlayState.wmppsTransitioning, 0);
                // The stub stops at Ready and raises only these two play-state events, with no
                // open-state events. The real control's settings.autoStart is true by default, so
                // setting URL there goes on to play the file without a call to play().
                SetState(WMPPlayState.wmppsReady, 0);
            }
        }

        public WMPPlayState playState
        {
            get { return state; }
        }

        public PlayerControls Ctlcontrols
        {
            get { return controls; }
        }

        public PlayerSettings settings
        {
            get { return playerSettings; }
        }

        public PlayerMedia currentMedia
        {
            get { return media; }
        }

        private double Position
        {
            get { return state == WMPPlayState.wmppsPlaying ? position + (DateTime.Now - since).TotalSeconds : position; }
        }

        private void SetState(WMPPlayState newState, double newPosition)
        {
            // The program opens and plays files from its workers too; the events go to the UI
            // thread, as the control's do. A hidden control has no handle of its own, so the
            // window it sits on marshals them.
            Control ui = TopLevelControl ?? this;
            if (ui.InvokeRequired)
            {
                ui.Invoke(new Action<WMPPlayState, double>(SetState), newState, newPosition);
                return;
            }
            position = newPosition;
            since = DateTime.Now;
            state = newState;
            clock.Enabled = newState == WMPPlayState.wmppsPlaying;
            eventMulticaster.PlayStateChange((int)newState);
        }

        /// <summary>
        /// At the end of the loaded part the file is read again, since a file still being
        /// downloaded may hold more by now; when it doesn't, or it is gone, the media has ended.
        /// </summary>
        private void clock_Tick(object sender, EventArgs e)
        {
            if (Position < media.duration)
                return;
            if (File.Exists(url))
                media.duration = Mp3Duration(url);
            if (Position < media.duration)
                return;
            SetState(WMPPlayState.wmppsMediaEnded, 0);
        }

        private static readonly int[] Mpeg1Bitrates = { 0, 32, 40, 48, 56, 64, 80, 96, 112, 128, 160, 192, 224, 256, 320, 0 };
        private static readonly int[] Mpeg2Bitrates = { 0, 8, 16, 24, 32, 40, 48, 56, 64, 80, 96, 112, 128, 144, 160, 0 };
        private static readonly int[] SampleRates = { 44100, 48000, 32000, 0 };

        /// <summary>
        /// Adds up the MPEG audio Layer III frames that the file holds whole, after an ID3v2 tag,
        /// so a file that is still being written gives the length of the part written so far.
        /// </summary>
        private static double Mp3Duration(string path)
        {
            byte[] b;
            int n;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                b = new byte[fs.Length];
                n = fs.Read(b, 0, b.Length);
            }
            // Only MPEG audio Layer III frames are counted. A file in another format, such as WAV
            // or WMA, comes out at 0 seconds, and on the first tick after play() the reread still
            // gives 0, so it ends at once. The real control reads the length of any format it can
            // decode.
            int i = 0;
            if (n >= 10 && b[0] == 'I' && b[1] == 'D' && b[2] == '3')
                i = 10 + (b[6] << 21 | b[7] << 14 | b[8] << 7 | b[9]);
            double seconds = 0;
            // Sync bits and layer III; version 3 is MPEG-1, 2 is MPEG-2, 0 is MPEG-2.5.
            while (i + 4 <= n && b[i] == 0xFF && (b[i + 1] & 0xE6) == 0xE2)
            {
                int version = (b[i + 1] >> 3) & 3;
                int bitrate = (version == 3 ? Mpeg1Bitrates : Mpeg2Bitrates)[b[i + 2] >> 4];
                int rate = SampleRates[(b[i + 2] >> 2) & 3] >> (version == 3 ? 0 : version == 2 ? 1 : 2);
                if (bitrate == 0 || rate == 0)
                    break;
                int length = (version == 3 ? 144000 : 72000) * bitrate / rate + ((b[i + 2] >> 1) & 1);
                if (i + length > n)
                    break;
                seconds += (version == 3 ? 1152.0 : 576.0) / rate;
                i += length;
            }
            return seconds;
        }

        /// <summary>
        /// The transport controls. play needs an open file; playing after the end starts over.
        /// </summary>
        public class PlayerControls
        {
            private AxWindowsMediaPlayer player;

            internal PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                if (player.media != null && player.state != WMPPlayState.wmppsPlaying)
                    player.SetState(WMPPlayState.wmppsPlaying, player.Position);
            }

            public void pause()
            {
                if (player.state == WMPPlayState.wmppsPlaying)
                    player.SetState(WMPPlayState.wmppsPaused, player.Position);
            }

            public void stop()
            {
                if (player.state != WMPPlayState.wmppsStopped)
                    player.SetState(WMPPlayState.wmppsStopped, 0);
            }

            /// <summary>
            /// Seconds from the start; a position before the start is the start.
            /// </summary>
            public double currentPosition
            {
                get { return player.Position; }
                set
                {
                    // No event is raised here. The real control raises PositionChange when code
                    // moves currentPosition.
                    player.position = Math.Max(0, value);
                    player.since = DateTime.Now;
                }
            }

            /// <summary>
            /// The position as "mm:ss", or "" when nothing is open.
            /// </summary>
            public string currentPositionString
            {
                get { return player.media == null ? "" : new DateTime().AddSeconds(player.Position).ToString("mm:ss"); }
            }
        }

        public class PlayerSettings
        {
            private int level = 50;

            /// <summary>
            /// 0 to 100: a value past either end is held to that end, as the control does.
            /// </summary>
            public int volume
            {
                get { return level; }
                set { level = Math.Max(0, Math.Min(100, value)); }
            }

            /// <summary>
            /// Neither mute nor volume has any effect here, because the stub makes no sound and
            /// only stores the values. On the real control, both change the audio output.
            /// </summary>
            public bool mute;
        }

        public class PlayerMedia
        {
            /// <summary>
            /// Seconds of audio in the file as it was read.
            /// </summary>
            public double duration;

            internal PlayerMedia(double duration)
            {
                this.duration = duration;
            }
        }

        // The control's events, each raised by the RaiseOn method that the multicaster calls.
        public event _WMPOCXEvents_DomainChangeEventHandler DomainChange;
        internal void RaiseOnDomainChange(object sender, _WMPOCXEvents_DomainChangeEvent e)
        {
            if (DomainChange != null)
                DomainChange(sender, e);
        }

        public event EventHandler SwitchedToPlayerApplication;
        internal void RaiseOnSwitchedToPlayerApplication(object sender, EventArgs e)
        {
            if (SwitchedToPlayerApplication != null)
                SwitchedToPlayerApplication(sender, e);
        }

        public event EventHandler SwitchedToControl;
        internal void RaiseOnSwitchedToControl(object sender, EventArgs e)
        {
            if (SwitchedToControl != null)
                SwitchedToControl(sender, e);
        }

        public event EventHandler PlayerDockedStateChange;
        internal void RaiseOnPlayerDockedStateChange(object sender, EventArgs e)
        {
            if (PlayerDockedStateChange != null)
                PlayerDockedStateChange(sender, e);
        }

        public event EventHandler PlayerReconnect;
        internal void RaiseOnPlayerReconnect(object sender, EventArgs e)
        {
            if (PlayerReconnect != null)
                PlayerReconnect(sender, e);
        }

        public event _WMPOCXEvents_ClickEventHandler ClickEvent;
        internal void RaiseOnClickEvent(object sender, _WMPOCXEvents_ClickEvent e)
        {
            if (ClickEvent != null)
                ClickEvent(sender, e);
        }

        public event _WMPOCXEvents_DoubleClickEventHandler DoubleClickEvent;
        internal void RaiseOnDoubleClickEvent(object sender, _WMPOCXEvents_DoubleClickEvent e)
        {
            if (DoubleClickEvent != null)
                DoubleClickEvent(sender, e);
        }

        public event _WMPOCXEvents_KeyDownEventHandler KeyDownEvent;
        internal void RaiseOnKeyDownEvent(object sender, _WMPOCXEvents_KeyDownEvent e)
        {
            if (KeyDownEvent != null)
                KeyDownEvent(sender, e);
        }

        public event _WMPOCXEvents_KeyPressEventHandler KeyPressEvent;
        internal void RaiseOnKeyPressEvent(object sender, _WMPOCXEvents_KeyPressEvent e)
        {
            if (KeyPressEvent != null)
                KeyPressEvent(sender, e);
        }

        public event _WMPOCXEvents_KeyUpEventHandler KeyUpEvent;
        internal void RaiseOnKeyUpEvent(object sender, _WMPOCXEvents_KeyUpEvent e)
        {
            if (KeyUpEvent != null)
                KeyUpEvent(sender, e);
        }

        public event _WMPOCXEvents_MouseDownEventHandler MouseDownEvent;
        internal void RaiseOnMouseDownEvent(object sender, _WMPOCXEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null)
                MouseDownEvent(sender, e);
        }

        public event _WMPOCXEvents_MouseMoveEventHandler MouseMoveEvent;
        internal void RaiseOnMouseMoveEvent(object sender, _WMPOCXEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
        }

        public event _WMPOCXEvents_MouseUpEventHandler MouseUpEvent;
        internal void RaiseOnMouseUpEvent(object sender, _WMPOCXEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
                MouseUpEvent(sender, e);
        }

        public event _WMPOCXEvents_DeviceConnectEventHandler DeviceConnect;
        internal void RaiseOnDeviceConnect(object sender, _WMPOCXEvents_DeviceConnectEvent e)
        {
            if (DeviceConnect != null)
                DeviceConnect(sender, e);
        }

        public event _WMPOCXEvents_DeviceDisconnectEventHandler DeviceDisconnect;
        internal void RaiseOnDeviceDisconnect(object sender, _WMPOCXEvents_DeviceDisconnectEvent e)
        {
            if (DeviceDisconnect != null)
                DeviceDisconnect(sender, e);
        }

        public event _WMPOCXEvents_DeviceStatusChangeEventHandler DeviceStatusChange;
        internal void RaiseOnDeviceStatusChange(object sender, _WMPOCXEvents_DeviceStatusChangeEvent e)
        {
            if (DeviceStatusChange != null)
                DeviceStatusChange(sender, e);
        }

        public event _WMPOCXEvents_DeviceSyncStateChangeEventHandler DeviceSyncStateChange;
        internal void RaiseOnDeviceSyncStateChange(object sender, _WMPOCXEvents_DeviceSyncStateChangeEvent e)
        {
            if (DeviceSyncStateChange != null)
                DeviceSyncStateChange(sender, e);
        }

        public event _WMPOCXEvents_DeviceSyncErrorEventHandler DeviceSyncError;
        internal void RaiseOnDeviceSyncError(object sender, _WMPOCXEvents_DeviceSyncErrorEvent e)
        {
            if (DeviceSyncError != null)
                DeviceSyncError(sender, e);
        }

        public event _WMPOCXEvents_CreatePartnershipCompleteEventHandler CreatePartnershipComplete;
        internal void RaiseOnCreatePartnershipComplete(object sender, _WMPOCXEvents_CreatePartnershipCompleteEvent e)
        {
            if (CreatePartnershipComplete != null)
                CreatePartnershipComplete(sender, e);
        }

        public event _WMPOCXEvents_DeviceEstimationEventHandler DeviceEstimation;
        internal void RaiseOnDeviceEstimation(object sender, _WMPOCXEvents_DeviceEstimationEvent e)
        {
            if (DeviceEstimation != null)
                DeviceEstimation(sender, e);
        }

        public event _WMPOCXEvents_CdromRipStateChangeEventHandler CdromRipStateChange;
        internal void RaiseOnCdromRipStateChange(object sender, _WMPOCXEvents_CdromRipStateChangeEvent e)
        {
            if (CdromRipStateChange != null)
                CdromRipStateChange(sender, e);
        }

        public event _WMPOCXEvents_CdromRipMediaErrorEventHandler CdromRipMediaError;
        internal void RaiseOnCdromRipMediaError(object sender, _WMPOCXEvents_CdromRipMediaErrorEvent e)
        {
            if (CdromRipMediaError != null)
                CdromRipMediaError(sender, e);
        }

        public event _WMPOCXEvents_CdromBurnStateChangeEventHandler CdromBurnStateChange;
        internal void RaiseOnCdromBurnStateChange(object sender, _WMPOCXEvents_CdromBurnStateChangeEvent e)
        {
            if (CdromBurnStateChange != null)
                CdromBurnStateChange(sender, e);
        }

        public event _WMPOCXEvents_CdromBurnMediaErrorEventHandler CdromBurnMediaError;
        internal void RaiseOnCdromBurnMediaError(object sender, _WMPOCXEvents_CdromBurnMediaErrorEvent e)
        {
            if (CdromBurnMediaError != null)
                CdromBurnMediaError(sender, e);
        }

        public event _WMPOCXEvents_CdromBurnErrorEventHandler CdromBurnError;
        internal void RaiseOnCdromBurnError(object sender, _WMPOCXEvents_CdromBurnErrorEvent e)
        {
            if (CdromBurnError != null)
                CdromBurnError(sender, e);
        }

        public event _WMPOCXEvents_LibraryConnectEventHandler LibraryConnect;
        internal void RaiseOnLibraryConnect(object sender, _WMPOCXEvents_LibraryConnectEvent e)
        {
            if (LibraryConnect != null)
                LibraryConnect(sender, e);
        }

        public event _WMPOCXEvents_LibraryDisconnectEventHandler LibraryDisconnect;
        internal void RaiseOnLibraryDisconnect(object sender, _WMPOCXEvents_LibraryDisconnectEvent e)
        {
            if (LibraryDisconnect != null)
                LibraryDisconnect(sender, e);
        }

        public event _WMPOCXEvents_FolderScanStateChangeEventHandler FolderScanStateChange;
        internal void RaiseOnFolderScanStateChange(object sender, _WMPOCXEvents_FolderScanStateChangeEvent e)
        {
            if (FolderScanStateChange != null)
                FolderScanStateChange(sender, e);
        }

        public event _WMPOCXEvents_StringCollectionChangeEventHandler StringCollectionChange;
        internal void RaiseOnStringCollectionChange(object sender, _WMPOCXEvents_StringCollectionChangeEvent e)
        {
            if (StringCollectionChange != null)
                StringCollectionChange(sender, e);
        }

        public event _WMPOCXEvents_MediaCollectionMediaAddedEventHandler MediaCollectionMediaAdded;
        internal void RaiseOnMediaCollectionMediaAdded(object sender, _WMPOCXEvents_MediaCollectionMediaAddedEvent e)
        {
            if (MediaCollectionMediaAdded != null)
                MediaCollectionMediaAdded(sender, e);
        }

        public event _WMPOCXEvents_MediaCollectionMediaRemovedEventHandler MediaCollectionMediaRemoved;
        internal void RaiseOnMediaCollectionMediaRemoved(object sender, _WMPOCXEvents_MediaCollectionMediaRemovedEvent e)
        {
            if (MediaCollectionMediaRemoved != null)
                MediaCollectionMediaRemoved(sender, e);
        }

        public event _WMPOCXEvents_OpenStateChangeEventHandler OpenStateChange;
        internal void RaiseOnOpenStateChange(object sender, _WMPOCXEvents_OpenStateChangeEvent e)
        {
            if (OpenStateChange != null)
                OpenStateChange(sender, e);
        }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        internal void RaiseOnPlayStateChange(object sender, _WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (PlayStateChange != null)
                PlayStateChange(sender, e);
        }

        public event _WMPOCXEvents_AudioLanguageChangeEventHandler AudioLanguageChange;
        internal void RaiseOnAudioLanguageChange(object sender, _WMPOCXEvents_AudioLanguageChangeEvent e)
        {
            if (AudioLanguageChange != null)
                AudioLanguageChange(sender, e);
        }

        public event EventHandler StatusChange;
        internal void RaiseOnStatusChange(object sender, EventArgs e)
        {
            if (StatusChange != null)
                StatusChange(sender, e);
        }

        public event _WMPOCXEvents_ScriptCommandEventHandler ScriptCommand;
        internal void RaiseOnScriptCommand(object sender, _WMPOCXEvents_ScriptCommandEvent e)
        {
            if (ScriptCommand != null)
                ScriptCommand(sender, e);
        }

        public event EventHandler NewStream;
        internal void RaiseOnNewStream(object sender, EventArgs e)
        {
            if (NewStream != null)
                NewStream(sender, e);
        }

        public event _WMPOCXEvents_DisconnectEventHandler Disconnect;
        internal void RaiseOnDisconnect(object sender, _WMPOCXEvents_DisconnectEvent e)
        {
            if (Disconnect != null)
                Disconnect(sender, e);
        }

        public event _WMPOCXEvents_BufferingEventHandler Buffering;
        internal void RaiseOnBuffering(object sender, _WMPOCXEvents_BufferingEvent e)
        {
            if (Buffering != null)
                Buffering(sender, e);
        }

        public event EventHandler ErrorEvent;
        internal void RaiseOnErrorEvent(object sender, EventArgs e)
        {
            if (ErrorEvent != null)
                ErrorEvent(sender, e);
        }

        public event _WMPOCXEvents_WarningEventHandler Warning;
        internal void RaiseOnWarning(object sender, _WMPOCXEvents_WarningEvent e)
        {
            if (Warning != null)
                Warning(sender, e);
        }

        public event _WMPOCXEvents_EndOfStreamEventHandler EndOfStream;
        internal void RaiseOnEndOfStream(object sender, _WMPOCXEvents_EndOfStreamEvent e)
        {
            if (EndOfStream != null)
                EndOfStream(sender, e);
        }

        public event _WMPOCXEvents_PositionChangeEventHandler PositionChange;
        internal void RaiseOnPositionChange(object sender, _WMPOCXEvents_PositionChangeEvent e)
        {
            if (PositionChange != null)
                PositionChange(sender, e);
        }

        public event _WMPOCXEvents_MarkerHitEventHandler MarkerHit;
        internal void RaiseOnMarkerHit(object sender, _WMPOCXEvents_MarkerHitEvent e)
        {
            if (MarkerHit != null)
                MarkerHit(sender, e);
        }

        public event _WMPOCXEvents_DurationUnitChangeEventHandler DurationUnitChange;
        internal void RaiseOnDurationUnitChange(object sender, _WMPOCXEvents_DurationUnitChangeEvent e)
        {
            if (DurationUnitChange != null)
                DurationUnitChange(sender, e);
        }

        public event _WMPOCXEvents_CdromMediaChangeEventHandler CdromMediaChange;
        internal void RaiseOnCdromMediaChange(object sender, _WMPOCXEvents_CdromMediaChangeEvent e)
        {
            if (CdromMediaChange != null)
                CdromMediaChange(sender, e);
        }

        public event _WMPOCXEvents_PlaylistChangeEventHandler PlaylistChange;
        internal void RaiseOnPlaylistChange(object sender, _WMPOCXEvents_PlaylistChangeEvent e)
        {
            if (PlaylistChange != null)
                PlaylistChange(sender, e);
        }

        public event _WMPOCXEvents_CurrentPlaylistChangeEventHandler CurrentPlaylistChange;
        internal void RaiseOnCurrentPlaylistChange(object sender, _WMPOCXEvents_CurrentPlaylistChangeEvent e)
        {
            if (CurrentPlaylistChange != null)
                CurrentPlaylistChange(sender, e);
        }

        public event _WMPOCXEvents_CurrentPlaylistItemAvailableEventHandler CurrentPlaylistItemAvailable;
        internal void RaiseOnCurrentPlaylistItemAvailable(object sender, _WMPOCXEvents_CurrentPlaylistItemAvailableEvent e)
        {
            if (CurrentPlaylistItemAvailable != null)
                CurrentPlaylistItemAvailable(sender, e);
        }

        public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;
        internal void RaiseOnMediaChange(object sender, _WMPOCXEvents_MediaChangeEvent e)
        {
            if (MediaChange != null)
                MediaChange(sender, e);
        }

        public event _WMPOCXEvents_CurrentMediaItemAvailableEventHandler CurrentMediaItemAvailable;
        internal void RaiseOnCurrentMediaItemAvailable(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e)
        {
            if (CurrentMediaItemAvailable != null)
                CurrentMediaItemAvailable(sender, e);
        }

        public event _WMPOCXEvents_CurrentItemChangeEventHandler CurrentItemChange;
        internal void RaiseOnCurrentItemChange(object sender, _WMPOCXEvents_CurrentItemChangeEvent e)
        {
            if (CurrentItemChange != null)
                CurrentItemChange(sender, e);
        }

        public event EventHandler MediaCollectionChange;
        internal void RaiseOnMediaCollectionChange(object sender, EventArgs e)
        {
            if (MediaCollectionChange != null)
                MediaCollectionChange(sender, e);
        }

        public event _WMPOCXEvents_MediaCollectionAttributeStringAddedEventHandler MediaCollectionAttributeStringAdded;
        internal void RaiseOnMediaCollectionAttributeStringAdded(object sender, _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent e)
        {
            if (MediaCollectionAttributeStringAdded != null)
                MediaCollectionAttributeStringAdded(sender, e);
        }

        public event _WMPOCXEvents_MediaCollectionAttributeStringRemovedEventHandler MediaCollectionAttributeStringRemoved;
        internal void RaiseOnMediaCollectionAttributeStringRemoved(object sender, _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent e)
        {
            if (MediaCollectionAttributeStringRemoved != null)
                MediaCollectionAttributeStringRemoved(sender, e);
        }

        public event _WMPOCXEvents_MediaCollectionAttributeStringChangedEventHandler MediaCollectionAttributeStringChanged;
        internal void RaiseOnMediaCollectionAttributeStringChanged(object sender, _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent e)
        {
            if (MediaCollectionAttributeStringChanged != null)
                MediaCollectionAttributeStringChanged(sender, e);
        }

        public event EventHandler PlaylistCollectionChange;
        internal void RaiseOnPlaylistCollectionChange(object sender, EventArgs e)
        {
            if (PlaylistCollectionChange != null)
                PlaylistCollectionChange(sender, e);
        }

        public event _WMPOCXEvents_PlaylistCollectionPlaylistAddedEventHandler PlaylistCollectionPlaylistAdded;
        internal void RaiseOnPlaylistCollectionPlaylistAdded(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent e)
        {
            if (PlaylistCollectionPlaylistAdded != null)
                PlaylistCollectionPlaylistAdded(sender, e);
        }

        public event _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEventHandler PlaylistCollectionPlaylistRemoved;
        internal void RaiseOnPlaylistCollectionPlaylistRemoved(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent e)
        {
            if (PlaylistCollectionPlaylistRemoved != null)
                PlaylistCollectionPlaylistRemoved(sender, e);
        }

        public event _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler PlaylistCollectionPlaylistSetAsDeleted;
        internal void RaiseOnPlaylistCollectionPlaylistSetAsDeleted(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent e)
        {
            if (PlaylistCollectionPlaylistSetAsDeleted != null)
                PlaylistCollectionPlaylistSetAsDeleted(sender, e);
        }

        public event _WMPOCXEvents_ModeChangeEventHandler ModeChange;
        internal void RaiseOnModeChange(object sender, _WMPOCXEvents_ModeChangeEvent e)
        {
            if (ModeChange != null)
                ModeChange(sender, e);
        }

        public event _WMPOCXEvents_MediaErrorEventHandler MediaError;
        internal void RaiseOnMediaError(object sender, _WMPOCXEvents_MediaErrorEvent e)
        {
            if (MediaError != null)
                MediaError(sender, e);
        }

        public event _WMPOCXEvents_OpenPlaylistSwitchEventHandler OpenPlaylistSwitch;
        internal void RaiseOnOpenPlaylistSwitch(object sender, _WMPOCXEvents_OpenPlaylistSwitchEvent e)
        {
            if (OpenPlaylistSwitch != null)
                OpenPlaylistSwitch(sender, e);
        }
    }
}
