// Stand-in: the Windows Media Player type library's declarations that src/WMPLib and
// src/AxWMPLib name but don't hold, written for this build. They carry only the members those
// files implement or call; Windows Media Player itself is not on this machine (see
// AxWMPLib/AxWindowsMediaPlayer.cs for the control that takes its place).
namespace WMPLib
{
    public interface IWMPSyncDevice { }
    public interface IWMPCdromBurn { }
    public interface IWMPErrorItem { }
    public interface IWMPStringCollection { }
    public interface IWMPCdrom { }
    public interface IWMPClosedCaption { }
    public interface IWMPDownloadItem { }
    public interface IWMPDownloadCollection { }
    public interface IWMPObjectExtendedProps { }
    public interface IWMPSkinList { }
    public interface IWMPDolbyDigitalSettingsCtrl { }
    public interface IWMPAutoMenuCtrl { }

    public interface _WMPOCXEvents { }
    public interface _WMPCoreEvents { }
    public interface _WMPCoreEvents_Event { }
    public interface IWMPRegionalButtonEvents_Event { }
    public interface IWMPButtonCtrlEvents { }
    public interface IWMPButtonCtrlEvents_Event { }
    public interface IWMPSliderCtrlEvents { }

    public interface WMPCore { }
    public interface WMPAutoMenuCtrl { }
    public interface WMPDolbyDigitalSettingsCtrl { }
    public interface WMPEditCtrl { }
    public interface WMPEffects { }
    public interface WMPEqualizerSettingsCtrl { }
    public interface WMPListBoxCtrl { }
    public interface WMPMenuCtrl { }
    public interface WMPPlaylistCtrl { }
    public interface WMPRegionalButton { }
    public interface WMPRegionalButtonCtrl { }
    public interface WMPSkinList { }
    public interface WMPVideoSettingsCtrl { }

    /// <summary>
    /// The player's settings as WMPCoreClass implements them: only the indexer.
    /// </summary>
    public interface IWMPSettings
    {
        bool this[string bstrItem] { get; }
    }

    /// <summary>
    /// The members that WMPCoreClass implements explicitly for IWMPSettings2.
    /// </summary>
    public interface IWMPSettings2
    {
        bool this[string bstrItem] { get; }
        bool autoStart { get; set; }
        string baseURL { get; set; }
        string defaultFrame { get; set; }
        bool invokeURLs { get; set; }
        bool mute { get; set; }
        int playCount { get; set; }
        double rate { get; set; }
        int balance { get; set; }
        int volume { get; set; }
        bool enableErrorDialogs { get; set; }
        bool getMode(string bstrMode);
        void setMode(string bstrMode, bool varfMode);
    }

    /// <summary>
    /// The event providers' Dispose calls Finalize, which C# lets a class call only when it
    /// declares a method of that name itself. The providers hold nothing to release.
    /// </summary>
    internal sealed partial class _WMPCoreEvents_EventProvider
    {
        private void Finalize()
        {
        }
    }

    internal sealed partial class IWMPRegionalButtonEvents_EventProvider
    {
        private void Finalize()
        {
        }
    }

    internal sealed partial class IWMPButtonCtrlEvents_EventProvider
    {
        private void Finalize()
        {
        }
    }
}
