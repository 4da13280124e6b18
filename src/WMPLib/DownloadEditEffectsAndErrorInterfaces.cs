/*
 * Declares managed views of the media player's COM interfaces for download items and collections,
 * a text editing control, visual effects, equalizer presets and the error queue. No member has a
 * managed body, because each one is implemented by the COM object the player returns. A cast from
 * that object to one of these interfaces succeeds only when the object reports the matching Guid.
 * Early-bound calls go through the interface's table in declaration order, and the DispId names
 * the same member for late-bound dispatch. Strings cross as BSTRs and come back as ordinary .NET
 * strings.
 */
namespace WMPLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Reflection;
    
    
    /// <summary>
    /// Imported COM interfaces take no table slots from their base interface, so every member is
    /// declared here again in its native order. Reordering these members, even the inherited ones,
    /// would send each call to the wrong native entry.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("9FBB3336-6DA3-479D-B8FF-67D46E20A987")]
    [ComVisible(true)]
    public interface IWMPDownloadItem2 : IWMPDownloadItem {
        
        [DispId(1251)]
        string sourceURL {
            [DispId(1251)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1252)]
        int size {
            [DispId(1252)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1253)]
        string type {
            [DispId(1253)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1254)]
        int progress {
            [DispId(1254)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The state comes back typed as the WMPSubscriptionDownloadState enum, so callers compare
        /// it against named members rather than raw integers.
        /// </summary>
        [DispId(1255)]
        WMPSubscriptionDownloadState downloadState {
            [DispId(1255)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These return nothing and are not marked PreserveSig, so a failing HRESULT from the
        /// component reaches the caller as a COMException rather than as a return value.
        /// </summary>
        [DispId(1256)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void pause();

        [DispId(1257)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void resume();

        [DispId(1258)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void cancel();

        /// <summary>
        /// Takes an attribute name as a BSTR and returns that attribute's value for this download
        /// as a string.
        /// </summary>
        [DispId(1301)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getItemInfo([In(), MarshalAs(UnmanagedType.BStr)] string bstrItemName);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E15E9AD1-8F20-4CC4-9EC7-1A328CA86A0D")]
    [ComVisible(true)]
    public interface IWMPDownloadManager {
        
        /// <summary>
        /// Looks up an existing collection by its numeric id, while createDownloadCollection makes
        /// a new one. Both hand back a live COM reference, not a copy.
        /// </summary>
        [DispId(1151)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IWMPDownloadCollection getDownloadCollection([In()] int lCollectionId);
        
        [DispId(1152)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IWMPDownloadCollection createDownloadCollection();
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("70E1217C-C617-4CFD-BD8A-69CA2043E70B")]
    [DefaultMember("value")]
    [ComVisible(true)]
    public interface IWMPEditCtrl {
        
        /// <summary>
        /// Lines and character positions are zero-based ints in the control's own numbering.
        /// getLineIndex and getLineFromChar convert between the two, so a caller can find a line's
        /// first character and then pass that position to setSelection.
        /// </summary>
        [DispId(6012)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string getLine([In()] int nIndex);

        [DispId(6013)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getSelectionStart();

        [DispId(6014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getSelectionEnd();

        [DispId(6015)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void setSelection([In()] int nStart, [In()] int nEnd);

        /// <summary>
        /// Overwrites the range most recently chosen with setSelection, so the selection must be
        /// set before this call.
        /// </summary>
        [DispId(6016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void replaceSelection([In(), MarshalAs(UnmanagedType.BStr)] string newVal);

        [DispId(6017)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getLineIndex([In()] int nIndex);

        [DispId(6018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int getLineFromChar([In()] int nPosition);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A9EFAB80-0A60-4C3F-BBD1-4558DD2A9769")]
    [ComVisible(true)]
    public interface IWMPEffectsCtrl {
        
        /// <summary>
        /// Each call asks the visual effects control to step or open its settings, and passes no
        /// arguments. Nothing is returned, so the new effect must be read back separately, for
        /// example through get_effectType.
        /// </summary>
        [DispId(5502)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void next();

        [DispId(5503)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void previous();

        [DispId(5504)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void settings();

        [DispId(5509)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void nextEffect();

        [DispId(5510)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void previousEffect();

        [DispId(5511)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void nextPreset();

        [DispId(5512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void previousPreset();

        /// <summary>
        /// COM indexed properties cannot be declared in C#, so this getter is exposed as a plain
        /// method that takes the index.
        /// </summary>
        [DispId(5522)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_effectType([In()] int index);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("2BD3716F-A914-49FB-8655-996D5F495498")]
    [ComVisible(true)]
    public interface IWMPEqualizerSettingsCtrl {
        
        [DispId(5814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void reset();

        [DispId(5816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void nextPreset();

        [DispId(5817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void previousPreset();

        /// <summary>
        /// This is an indexed getter written as a method, for the same reason as get_effectType.
        /// </summary>
        [DispId(5828)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_presetTitle([In()] int iIndex);
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A12DCF7D-14AB-4C1B-A8CD-63909F06025B")]
    [ComVisible(true)]
    public interface IWMPError {
        
        /// <summary>
        /// Empties the component's error queue, after which items previously read through the
        /// indexer no longer correspond to queued errors.
        /// </summary>
        [DispId(851)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void clearErrorQueue();

        /// <summary>
        /// Indexing the queue returns the error item at that position as a COM interface reference.
        /// </summary>
        [DispId(853)]
        IWMPErrorItem this[[In()] int dwIndex] {
            [DispId(853)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(854)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void webHelp();
    }
    
    /// <summary>
    /// As with the download item, the base members are declared here again in native order. Casting
    /// an error item to this Guid gives access to its code, description and remedy.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("F75CCEC0-C67C-475C-931E-8719870BEE7D")]
    [ComVisible(true)]
    public interface IWMPErrorItem2 : IWMPErrorItem {
        
        [DispId(901)]
        int errorCode {
            [DispId(901)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(902)]
        string errorDescription {
            [DispId(902)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Struct marshalling turns the returned VARIANT into an object whose runtime type depends
        /// on what the component placed in it, so callers must check that type before casting.
        /// </summary>
        [DispId(903)]
        object errorContext {
            [DispId(903)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(904)]
        int remedy {
            [DispId(904)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(905)]
        string customUrl {
            [DispId(905)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
