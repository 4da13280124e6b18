/*
 * Declares two imported COM interfaces from the media player type library, so that managed code
 * can call or implement them with the layout and dispatch ids the component expects. The first is
 * a callback contract. Through it the playback engine reports events for a graph: state and rate
 * changes, ends of playback and stream, script commands, markers, errors, credential and license
 * prompts, bitrate and graph-creation steps. The second exposes a hovered track's text fields,
 * write-only image and click settings, and a dismiss call. Neither interface keeps any state of
 * its own.
 */
using System.Runtime.InteropServices;

namespace WMPLib
{
    /// <summary>
    /// Dual interface, so callers can bind through the vtable or through IDispatch. Both the
    /// declaration order below and each DispId must therefore stay as they are. The Guid is the
    /// interface id under which the component looks this contract up.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("6B550945-018F-11D3-B14A-00C04F79FAA6")]
    [ComVisible(true)]
    public interface IWMPGraphEventHandler
    {
        /// <summary>
        /// Every method takes the graph as a ULONG_PTR-aliased integer value rather than a
        /// marshaled interface, so the marshaler creates no COM reference for it.
        /// </summary>
        [DispId(8151)]
        void NotifyGraphStateChange([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int lGraphState);

        /// <summary>
        /// Declared second although its DispId is higher than the next one's. For an imported
        /// interface the vtable slot follows declaration order, not DispId, so reordering these
        /// methods would send calls to the wrong handler.
        /// </summary>
        [DispId(8173)]
        void AsyncNotifyGraphStateChange([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int lGraphState);

        [DispId(8153)]
        void NotifyRateChange([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] double dRate);

        [DispId(8157)]
        void NotifyPlaybackEnd([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [MarshalAs(UnmanagedType.BStr)] string bstrQueuedUrl, [ComAliasName("WMPLib.ULONG_PTR")] uint dwCurrentContext);

        [DispId(8156)]
        void NotifyStreamEnd([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph);

        [DispId(8158)]
        void NotifyScriptCommand([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCommand, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParam);

        /// <summary>
        /// Carries the same command and parameter pair as NotifyScriptCommand, plus dTime.
        /// </summary>
        [DispId(8172)]
        void NotifyEarlyScriptCommand([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [MarshalAs(UnmanagedType.BStr)] string bstrCommand, [In] [MarshalAs(UnmanagedType.BStr)] string bstrParam, [In] double dTime);

        [DispId(8159)]
        void NotifyMarkerHit([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int lMarker);

        /// <summary>
        /// punkGraphData is marshaled as IUnknown, so the handler receives an object reference,
        /// while the error codes and condition arrive as plain ints.
        /// </summary>
        [DispId(8160)]
        void NotifyGraphError([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int lErrMajor, [In] int lErrMinor, [In] int lCondition, [In] [MarshalAs(UnmanagedType.BStr)] string bstrInfo, [In] [MarshalAs(UnmanagedType.IUnknown)] object punkGraphData);

        /// <summary>
        /// pdwFlags is passed by reference and pfCancel is an out parameter, so the handler's
        /// values for both go back to the engine; realm and site are input only.
        /// </summary>
        [DispId(8161)]
        void NotifyAcquireCredentials([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [MarshalAs(UnmanagedType.BStr)] string bstrRealm, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSite, [In] [Out] [MarshalAs(UnmanagedType.BStr)] string bstrUser, [In] [Out] [MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In] [Out] ref uint pdwFlags, out bool pfCancel);

        /// <summary>
        /// pfCancel is an out parameter, so C# requires any implementation to assign it before
        /// returning.
        /// </summary>
        [DispId(8178)]
        void NotifyUntrustedLicense([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [MarshalAs(UnmanagedType.BStr)] string bstrURL, out bool pfCancel);

        /// <summary>
        /// The post data arrives as a reference to its first byte, and dwPostDataSize gives how
        /// many bytes the buffer holds.
        /// </summary>
        [DispId(8162)]
        void NotifyLicenseDialog([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [MarshalAs(UnmanagedType.BStr)] string bstrURL, [In] [MarshalAs(UnmanagedType.BStr)] string bstrContent, [In] ref byte pPostData, [In] uint dwPostDataSize, [In] int lResult);

        /// <summary>
        /// pfResult is an out value that the handler must set and that is returned to the engine.
        /// </summary>
        [DispId(8163)]
        void NotifyNeedsIndividualization([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, out bool pfResult);

        [DispId(8165)]
        void NotifyNewMetadata([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph);

        [DispId(8166)]
        void NotifyNewMediaCaps([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph);

        [DispId(8167)]
        void NotifyDisconnect([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int lResult);

        [DispId(8168)]
        void NotifySave([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int fStarted, [In] int lResult);

        [DispId(8169)]
        void NotifyDelayClose([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] bool fDelay);

        [DispId(8170)]
        void NotifyDVD([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int lEventCode, [In] int lParam1, [In] int lParam2);

        [DispId(8171)]
        void NotifyRequestAppThreadAction([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] uint dwAction);

        [DispId(8174)]
        void NotifyPrerollReady([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph);

        [DispId(8177)]
        void NotifyNewIcons([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph);

        [DispId(8179)]
        void NotifyStepComplete([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph);

        [DispId(8180)]
        void NotifyNewBitrate([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] uint dwBitrate);

        /// <summary>
        /// The filter graph, continue result and event to set all arrive as ULONG_PTR-aliased
        /// integers, not as interfaces or handles the marshaler would wrap.
        /// </summary>
        [DispId(8181)]
        void NotifyGraphCreationPreRender([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkFilterGraph, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkCardeaEncConfig, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint phrContinue, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint hEventToSet);

        [DispId(8182)]
        void NotifyGraphCreationPostRender([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkFilterGraph, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint phrContinue, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint hEventToSet);

        [DispId(8186)]
        void NotifyGraphUserEvent([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] int EventCode);

        [DispId(8183)]
        void NotifyRevocation([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, out bool pfResult);

        /// <summary>
        /// phWnd and hIndivEvent arrive as integers, while pfCancel and pfResult are both out
        /// values reported back to the engine.
        /// </summary>
        [DispId(8184)]
        void NotifyNeedsWMGraphIndividualization([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint phWnd, [In] [ComAliasName("WMPLib.ULONG_PTR")] uint hIndivEvent, out bool pfCancel, out bool pfResult);

        [DispId(8185)]
        void NotifyNeedsFullscreen([In] [ComAliasName("WMPLib.ULONG_PTR")] uint punkGraph);
    }

    /// <summary>
    /// Also a dual interface. Its getters are read-only and its setters write-only, so no property
    /// here can be both read and written from managed code.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("946B023E-044C-4473-8018-74954F09DC7E")]
    [ComVisible(true)]
    public interface IWMPHoverPreviewDispatch
    {
        [DispId(3150)]
        string title
        {
            // BStr return marshaling turns the component's BSTR into a managed string for the
            // caller.
            [DispId(3150)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3151)]
        string album
        {
            [DispId(3151)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3153)]
        string URL
        {
            [DispId(3153)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3152)]
        object image
        {
            // The image is marshaled as IDispatch, so the object assigned must expose a dispatch
            // interface.
            [DispId(3152)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }

        [DispId(3155)]
        bool autoClick
        {
            // Write-only flag; there is no getter, so managed code cannot read back what it set.
            [DispId(3155)]
            [param: In]
            set;
        }

        [DispId(3154)]
        bool previewClick
        {
            [DispId(3154)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing; it is the only method on this interface.
        /// </summary>
        [DispId(3156)]
        void dismiss();
    }
}
