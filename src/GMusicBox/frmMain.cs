/*
 * Declares the state of the main player form: the Windows Forms controls, menus, timers,
 * background workers and Windows Media Player ActiveX host it lays out, then plain fields for
 * lists, the current song, flags and helper windows, and the Dispose override that releases them.
 * The lists, the downloader, the hotkey slots and devmode have initializers; every other reference
 * starts as null, every number as 0 and every flag as false until assigned. Dispose releases the designer's component container first and only
 * then hands off to the base Form, so whatever that container holds is freed before the form's own
 * handle and child controls.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using AxWMPLib;
using WMPLib;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms.VisualStyles;

namespace GMusicBox
{
    public partial class frmMain : System.Windows.Forms.Form
    {

        //Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Public rather than private, so any other class holding this form can read or set the
        /// search text directly.
        /// </summary>
        public TextBox txtSearch;
        private ButtonX btnSearch;
        private System.Windows.Forms.Panel panel2;
        private ButtonX btnPrevious;
        private ButtonX btnPlayPause;
        private ButtonX btnNext;
        private ButtonX btnMute;
        private PaintPanel pictureBox2;
        private PaintPanel panProgress;
        private System.Windows.Forms.LinkLabel lnkMusicArtist;
        private System.Windows.Forms.Label lblMusicName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ButtonX btnLyrics;
        private ButtonX btnRing;
        private ButtonX btnDownload;
        private System.Windows.Forms.PictureBox spliter2;
        private System.Windows.Forms.PictureBox spliter1;
        private ButtonX btnaFor;
        private ButtonX btnforAll;
        private ButtonX btnRandom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkAddList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private Expander expLists;
        private Expander expTopiclistingdir;
        private Expander expChart;
        /// <summary>
        /// Internal, so any class in the same assembly can reach this list view and lvwLists,
        /// unlike the private lvwSongList and lvwMusics declared beside them.
        /// </summary>
        internal ListView lvwTopiclistingdir;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private ListView lvwSongList;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        internal ListView lvwLists;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private ListView lvwMusics;
        private System.Windows.Forms.ColumnHeader columnHeader13;

        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblMusicCount;
        private System.Windows.Forms.Label lblListName;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private GButton btnConfig;
        private GButton btnDownloads;
        private GButton btnDelete;
        private GButton btnAddTo;
        private System.Windows.Forms.WebBrowser webBrowser1;
        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so their handlers can touch these
        /// controls without marshalling; a timer created this way does not tick until Enabled is
        /// set or Start is called.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        /// <summary>
        /// Uses the older ContextMenu and MenuItem classes rather than ContextMenuStrip, so items
        /// are plain MenuItem objects nested through their MenuItems collections.
        /// </summary>
        private System.Windows.Forms.ContextMenu mnuMusic;
        private System.Windows.Forms.MenuItem mnuMusicPlay;
        private System.Windows.Forms.MenuItem mnuSeparator1;
        private System.Windows.Forms.MenuItem mnuMusicAddTo;
        private System.Windows.Forms.MenuItem mnuSort;
        private System.Windows.Forms.MenuItem mnuMoveToTop;
        private System.Windows.Forms.MenuItem mnuMoveUp;
        private System.Windows.Forms.MenuItem mnuMoveDown;
        private System.Windows.Forms.MenuItem mnuMoveToEnd;
        private System.Windows.Forms.MenuItem mnuMusicDelete;
        private System.Windows.Forms.MenuItem mnuSeparator2;
        private System.Windows.Forms.MenuItem mnuMusicDownload;
        private System.Windows.Forms.MenuItem mnuMusicLyrics;
        private System.Windows.Forms.MenuItem mnuMusicRing;
        private System.Windows.Forms.MenuItem mnuSearchMusic;
        private System.Windows.Forms.ContextMenu mnuList;
        private System.Windows.Forms.MenuItem mnuAddList;
        private System.Windows.Forms.MenuItem mnuSeparator3;
        private System.Windows.Forms.MenuItem mnuMoveInList;
        private System.Windows.Forms.MenuItem mnuLMoveToTop;
        private System.Windows.Forms.MenuItem mnuLMoveUp;
        private System.Windows.Forms.MenuItem mnuLMoveDown;
        private System.Windows.Forms.MenuItem mnuLMoveToEnd;
        private System.Windows.Forms.MenuItem mnuListRename;
        private System.Windows.Forms.MenuItem mnuListDelete;
        private System.Windows.Forms.MenuItem mnuSeparator4;
        private System.Windows.Forms.MenuItem mnuListOutput;
        private System.Windows.Forms.MenuItem mnuListInput;
        /// <summary>
        /// The tray icon is a component that stays in the notification area until it is hidden or
        /// disposed.
        /// </summary>
        private System.Windows.Forms.NotifyIcon nfyMain;
        private System.Windows.Forms.MenuItem mnuMainVisible;
        private System.Windows.Forms.MenuItem mnuPlayControl;
        private System.Windows.Forms.MenuItem mnuPlayPause;
        private System.Windows.Forms.MenuItem mnuStop;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem mnuFR5;
        private System.Windows.Forms.MenuItem mnuFF5;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem mnuPrevious;
        private System.Windows.Forms.MenuItem mnuNext;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mnuVolumeControl;
        private System.Windows.Forms.MenuItem mnuVolumeAdd;
        private System.Windows.Forms.MenuItem mnuVolumeDecrease;
        private System.Windows.Forms.MenuItem menuItem15;
        private System.Windows.Forms.MenuItem mnuMute;
        private System.Windows.Forms.MenuItem mnuPlayMode;
        private System.Windows.Forms.MenuItem mnuRandomPlay;
        private System.Windows.Forms.MenuItem mnuForall;
        private System.Windows.Forms.MenuItem mnuaFor;
        private System.Windows.Forms.MenuItem menuItem21;
        private System.Windows.Forms.MenuItem mnuConfig;
        private System.Windows.Forms.MenuItem mnuDesktopLyric;
        private System.Windows.Forms.MenuItem mnuDesktopLyricConfig;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mnuDLyricTransparent;
        private System.Windows.Forms.MenuItem mnuDLTransparentOptions;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem10;
        private System.Windows.Forms.MenuItem menuItem11;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItem13;
        private System.Windows.Forms.MenuItem menuItem14;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.MenuItem mnuDefaultSkin;
        private System.Windows.Forms.MenuItem mnuDefaultSkin1;
        private System.Windows.Forms.MenuItem mnuDefaultSkin2;
        private System.Windows.Forms.MenuItem mnuDefaultSkin3;
        private System.Windows.Forms.MenuItem mnuQuickConfig;
        private System.Windows.Forms.MenuItem mnuShowShadow;
        private System.Windows.Forms.MenuItem mnuKalaOK;
        private System.Windows.Forms.MenuItem mnuLockDesktopLyric;
        private System.Windows.Forms.MenuItem mnuShowOrHideDesktopLyric;
        private System.Windows.Forms.MenuItem menuItem23;
        private System.Windows.Forms.MenuItem mnuUpdate;
        private System.Windows.Forms.MenuItem mnuFeedback;
        private System.Windows.Forms.MenuItem mnuHelp;
        private System.Windows.Forms.MenuItem mnuAbout;
        private System.Windows.Forms.MenuItem menuItem27;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        /// <summary>
        /// DoWork runs on a thread-pool thread and must not touch the form's controls;
        /// ProgressChanged and RunWorkerCompleted return to the UI thread when the worker is
        /// started from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private LyricShow lyricShow1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private GButton btnGotoMiniMode;
        private GButton btnShowHideDesktopLyric;
        /// <summary>
        /// Public ActiveX host for the media player; its underlying COM object exists only once the
        /// control has been created, and member calls before that throw an invalid ActiveX state
        /// exception.
        /// </summary>
        public AxWindowsMediaPlayer wmp;
        public ButtonX btnVolume;
        private System.Windows.Forms.ImageList imageList2;
        /// <summary>
        /// Internal, so other classes in the assembly can show or edit the tray's menu.
        /// </summary>
        internal System.Windows.Forms.ContextMenu mnuNotify;
        //声明

        List<MusicListInfo> mbi = new List<MusicListInfo>();
        /// <summary>
        /// Fields from here on have no access modifier and are therefore private to frmMain.
        /// </summary>
        List<MusicListInfo> chart = new List<MusicListInfo>();
        List<MusicTopiclistingdirInfo> mti = new List<MusicTopiclistingdirInfo>();
        MusicBasicInfo playing;
        int playingi;
        int playingl;
        int playingtype;
        /// <summary>
        /// Declared without a size, so tags and performance stay null until an array is assigned;
        /// indexing either one before that throws a NullReferenceException.
        /// </summary>
        bool[] tags;
        int selindex;
        int selltype;
        bool[] performance;
        bool subtitle;
        /// <summary>
        /// Point is a value type, so this starts as (0, 0) rather than null and is never null.
        /// </summary>
        Point mouse_offset;
        bool showedtip;
        bool devmode = Program.devmode;
        bool waitforbuffer;
        bool codepause;
        bool closed;
        bool hid;
        bool closefmenu;
        /// <summary>
        /// mhid and mshw are internal and errorclose is public, so other classes in the assembly
        /// can read or change these flags; the other flags are private to this form.
        /// </summary>
        internal bool mhid;
        internal bool mshw;
        public bool errorclose;

        /// <summary>
        /// Starts at 0.0 until first assigned.
        /// </summary>
        double lastplay;

        int loopMode;
        int lvwMusicClick;
        string lastdsave;

        string msg;

        /// <summary>
        /// fder is public so other classes can reach the downloader window; the other window and
        /// helper references here are private, and all but mder stay null until assigned, so any
        /// use must come after they are set.
        /// </summary>
        public frmDownloader fder;
        frmPlayTip fpt;
        frmMini fm;
        MusicDownloader mder = new MusicDownloader();
        HotKey hotkey;
        /// <summary>
        /// Ten slots: the seven hotkeys from HotKeys, then the media-key slots 7 to 9.
        /// </summary>
        int[] hotkeys = new int[10];

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call, when managed objects may still
            // be touched; the null check covers a form whose container was never created.
            if (disposing && components != null)
            {
                // Disposes every component registered in the container, releasing them together
                // rather than one by one.
                components.Dispose();
            }
            // Always runs, even when components is null, so the base Form still destroys its
            // window handle and disposes its child controls.
            base.Dispose(disposing);
        }
    }
}
