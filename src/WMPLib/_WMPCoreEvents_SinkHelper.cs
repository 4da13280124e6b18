/*
 * Receives event calls from an embedded media player component's COM event interfaces and forwards
 * each one to a managed delegate kept in a public field. One sink class covers a custom slider
 * control's drag and position events, and the other covers the core player events. Every interface
 * method checks its own delegate field and invokes it only when it is non-null, passing the
 * arguments exactly as received and returning nothing to the caller. Code in this assembly creates
 * a sink through its internal constructor, which leaves every delegate null and the cookie at
 * zero, and then assigns the delegates it needs. Until a delegate is assigned, the matching event
 * is dropped without any error.
 */
namespace WMPLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Marked hidden in the type library and given no generated class interface, so COM callers
    /// reach the object only through the event interface it implements. ComVisible stays true so
    /// the component can call back into it.
    /// </summary>
    [
        TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None), ComVisible(true)
    ]
    public sealed class IWMPCustomSliderCtrlEvents_SinkHelper : IWMPCustomSliderCtrlEvents
    {
        /// <summary>
        /// Each delegate field is public and writable, so the owner of the sink assigns, combines
        /// or clears handlers directly, and a null field means the event is ignored. Delegates are
        /// multicast, so when several handlers are combined into one field, all of them run in turn
        /// on a single call.
        /// </summary>
        [ComVisible(true)]
        public IWMPCustomSliderCtrlEvents_ondragbeginEventHandler m_ondragbeginDelegate;

        [ComVisible(true)]
        public IWMPCustomSliderCtrlEvents_ondragendEventHandler m_ondragendDelegate;

        [ComVisible(true)]
        public IWMPCustomSliderCtrlEvents_onpositionchangeEventHandler m_onpositionchangeDelegate;

        /// <summary>
        /// Public integer that outside code can read or write. Within this class, only the
        /// constructor touches it, and it sets the value to 0.
        /// </summary>
        [ComVisible(true)]
        public int m_dwCookie;

        /// <summary>
        /// Called by the component when a slider drag begins. It takes no arguments, so the handler
        /// learns only that the drag started.
        /// </summary>
        [ComVisible(true)]
        public void ondragbegin()
        {
            // Without this null check, an event with no attached handler would throw a
            // NullReferenceException back into the component. With the check, the call simply
            // returns.
            if (this.m_ondragbeginDelegate != null)
            {
                this.m_ondragbeginDelegate();
            }
        }

        /// <summary>
        /// Follows the same pattern as ondragbegin: the drag-end delegate runs only if one has been
        /// set.
        /// </summary>
        [ComVisible(true)]
        public void ondragend()
        {
            if (this.m_ondragendDelegate != null)
            {
                this.m_ondragendDelegate();
            }
        }

        /// <summary>
        /// Carries no arguments, so the handler is told only that the position changed and does not
        /// receive the new value.
        /// </summary>
        [ComVisible(true)]
        public void onpositionchange()
        {
            if (this.m_onpositionchangeDelegate != null)
            {
                this.m_onpositionchangeDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal IWMPCustomSliderCtrlEvents_SinkHelper()
        {
            // These assignments repeat the defaults the runtime already gives fields, so every
            // event starts unhandled until its delegate is attached.
            this.m_dwCookie = 0;
            this.m_ondragbeginDelegate = null;
            this.m_ondragendDelegate = null;
            this.m_onpositionchangeDelegate = null;
        }
    }

    /// <summary>
    /// Uses the same design as the slider sink, applied to the full set of core player events: one
    /// public delegate field and one forwarding method for each event.
    /// </summary>
    [
        TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None), ComVisible(true)
    ]
    public sealed class _WMPCoreEvents_SinkHelper : _WMPCoreEvents
    {
        /// <summary>
        /// The delegate fields follow the order of the interface methods below. Each method reads
        /// only the field whose name matches its own.
        /// </summary>
        [ComVisible(true)]
        public _WMPCoreEvents_DomainChangeEventHandler m_DomainChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_StringCollectionChangeEventHandler m_StringCollectionChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaCollectionMediaAddedEventHandler m_MediaCollectionMediaAddedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaCollectionMediaRemovedEventHandler m_MediaCollectionMediaRemovedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_OpenStateChangeEventHandler m_OpenStateChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_PlayStateChangeEventHandler m_PlayStateChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_AudioLanguageChangeEventHandler m_AudioLanguageChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_StatusChangeEventHandler m_StatusChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_ScriptCommandEventHandler m_ScriptCommandDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_NewStreamEventHandler m_NewStreamDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_DisconnectEventHandler m_DisconnectDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_BufferingEventHandler m_BufferingDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_ErrorEventHandler m_ErrorDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_WarningEventHandler m_WarningDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_EndOfStreamEventHandler m_EndOfStreamDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_PositionChangeEventHandler m_PositionChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MarkerHitEventHandler m_MarkerHitDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_DurationUnitChangeEventHandler m_DurationUnitChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_CdromMediaChangeEventHandler m_CdromMediaChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_PlaylistChangeEventHandler m_PlaylistChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_CurrentPlaylistChangeEventHandler m_CurrentPlaylistChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_CurrentPlaylistItemAvailableEventHandler m_CurrentPlaylistItemAvailableDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaChangeEventHandler m_MediaChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_CurrentMediaItemAvailableEventHandler m_CurrentMediaItemAvailableDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_CurrentItemChangeEventHandler m_CurrentItemChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaCollectionChangeEventHandler m_MediaCollectionChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaCollectionAttributeStringAddedEventHandler m_MediaCollectionAttributeStringAddedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaCollectionAttributeStringRemovedEventHandler m_MediaCollectionAttributeStringRemovedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaCollectionAttributeStringChangedEventHandler m_MediaCollectionAttributeStringChangedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_PlaylistCollectionChangeEventHandler m_PlaylistCollectionChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_PlaylistCollectionPlaylistAddedEventHandler m_PlaylistCollectionPlaylistAddedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_PlaylistCollectionPlaylistRemovedEventHandler m_PlaylistCollectionPlaylistRemovedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler m_PlaylistCollectionPlaylistSetAsDeletedDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_ModeChangeEventHandler m_ModeChangeDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_MediaErrorEventHandler m_MediaErrorDelegate;

        [ComVisible(true)]
        public _WMPCoreEvents_OpenPlaylistSwitchEventHandler m_OpenPlaylistSwitchDelegate;

        /// <summary>
        /// Public integer that outside code can read or write. Within this class, only the
        /// constructor sets it, to 0.
        /// </summary>
        [ComVisible(true)]
        public int m_dwCookie;

        /// <summary>
        /// Forwards the domain string unchanged, including null if the component passes no string.
        /// </summary>
        [ComVisible(true)]
        public void DomainChange(string strDomain)
        {
            if (this.m_DomainChangeDelegate != null)
            {
                this.m_DomainChangeDelegate(strDomain);
            }
        }

        /// <summary>
        /// Three values pass straight through: the collection as an untyped object, the change kind
        /// as a WMPStringCollectionChangeEventType, and the index as an int. No range check is
        /// made, so any bounds checking is up to the handler.
        /// </summary>
        [ComVisible(true)]
        public void StringCollectionChange(object pdispStringCollection, WMPStringCollectionChangeEventType change, int lCollectionIndex)
        {
            if (this.m_StringCollectionChangeDelegate != null)
            {
                this.m_StringCollectionChangeDelegate(pdispStringCollection, change, lCollectionIndex);
            }
        }

        /// <summary>
        /// The media item arrives as an untyped object, and the sink forwards it without casting
        /// it. The removal method below does the same.
        /// </summary>
        [ComVisible(true)]
        public void MediaCollectionMediaAdded(object pdispMedia)
        {
            if (this.m_MediaCollectionMediaAddedDelegate != null)
            {
                this.m_MediaCollectionMediaAddedDelegate(pdispMedia);
            }
        }

        [ComVisible(true)]
        public void MediaCollectionMediaRemoved(object pdispMedia)
        {
            if (this.m_MediaCollectionMediaRemovedDelegate != null)
            {
                this.m_MediaCollectionMediaRemovedDelegate(pdispMedia);
            }
        }

        /// <summary>
        /// NewState arrives as a plain int rather than an enum. The sink forwards it without
        /// interpreting it, so any mapping from numbers to states happens in the attached handler.
        /// </summary>
        [ComVisible(true)]
        public void OpenStateChange(int NewState)
        {
            if (this.m_OpenStateChangeDelegate != null)
            {
                this.m_OpenStateChangeDelegate(NewState);
            }
        }

        /// <summary>
        /// Follows the same pattern for play-state changes. Any branching on the state value
        /// belongs in the handler, because the sink keeps no copy of the last state.
        /// </summary>
        [ComVisible(true)]
        public void PlayStateChange(int NewState)
        {
            if (this.m_PlayStateChangeDelegate != null)
            {
                this.m_PlayStateChangeDelegate(NewState);
            }
        }

        [ComVisible(true)]
        public void AudioLanguageChange(int LangID)
        {
            if (this.m_AudioLanguageChangeDelegate != null)
            {
                this.m_AudioLanguageChangeDelegate(LangID);
            }
        }

        /// <summary>
        /// Carries no arguments, so the handler receives only the notification itself.
        /// </summary>
        [ComVisible(true)]
        public void StatusChange()
        {
            if (this.m_StatusChangeDelegate != null)
            {
                this.m_StatusChangeDelegate();
            }
        }

        /// <summary>
        /// Both strings are forwarded in the same order they arrive, type first and parameter
        /// second, with no checks on either.
        /// </summary>
        [ComVisible(true)]
        public void ScriptCommand(string scType, string Param)
        {
            if (this.m_ScriptCommandDelegate != null)
            {
                this.m_ScriptCommandDelegate(scType, Param);
            }
        }

        [ComVisible(true)]
        public void NewStream()
        {
            if (this.m_NewStreamDelegate != null)
            {
                this.m_NewStreamDelegate();
            }
        }

        /// <summary>
        /// The int Result is passed on as received and is never inspected here.
        /// </summary>
        [ComVisible(true)]
        public void Disconnect(int Result)
        {
            if (this.m_DisconnectDelegate != null)
            {
                this.m_DisconnectDelegate(Result);
            }
        }

        /// <summary>
        /// Start is forwarded as received. The sink keeps no state between calls, so pairing a call
        /// with true against a later call with false is left to the handler.
        /// </summary>
        [ComVisible(true)]
        public void Buffering(bool Start)
        {
            if (this.m_BufferingDelegate != null)
            {
                this.m_BufferingDelegate(Start);
            }
        }

        /// <summary>
        /// Carries no error details. The handler gets only the notification and must look elsewhere
        /// for what went wrong.
        /// </summary>
        [ComVisible(true)]
        public void Error()
        {
            if (this.m_ErrorDelegate != null)
            {
                this.m_ErrorDelegate();
            }
        }

        /// <summary>
        /// Description may be null or empty. It is forwarded untouched, together with both
        /// integers, in their original order.
        /// </summary>
        [ComVisible(true)]
        public void Warning(int WarningType, int Param, string Description)
        {
            if (this.m_WarningDelegate != null)
            {
                this.m_WarningDelegate(WarningType, Param, Description);
            }
        }

        [ComVisible(true)]
        public void EndOfStream(int Result)
        {
            if (this.m_EndOfStreamDelegate != null)
            {
                this.m_EndOfStreamDelegate(Result);
            }
        }

        /// <summary>
        /// Both positions are doubles and are passed in the order old, then new. For example, a
        /// call with 12.5 and 30.0 reaches the handler as exactly those values. No rounding or
        /// ordering check is made, so newPosition may be smaller than oldPosition.
        /// </summary>
        [ComVisible(true)]
        public void PositionChange(double oldPosition, double newPosition)
        {
            if (this.m_PositionChangeDelegate != null)
            {
                this.m_PositionChangeDelegate(oldPosition, newPosition);
            }
        }

        [ComVisible(true)]
        public void MarkerHit(int MarkerNum)
        {
            if (this.m_MarkerHitDelegate != null)
            {
                this.m_MarkerHitDelegate(MarkerNum);
            }
        }

        [ComVisible(true)]
        public void DurationUnitChange(int NewDurationUnit)
        {
            if (this.m_DurationUnitChangeDelegate != null)
            {
                this.m_DurationUnitChangeDelegate(NewDurationUnit);
            }
        }

        [ComVisible(true)]
        public void CdromMediaChange(int CdromNum)
        {
            if (this.m_CdromMediaChangeDelegate != null)
            {
                this.m_CdromMediaChangeDelegate(CdromNum);
            }
        }

        /// <summary>
        /// The playlist arrives as an untyped object alongside the change kind. Casting it to a
        /// useful type is up to the handler.
        /// </summary>
        [ComVisible(true)]
        public void PlaylistChange(object Playlist, WMPPlaylistChangeEventType change)
        {
            if (this.m_PlaylistChangeDelegate != null)
            {
                this.m_PlaylistChangeDelegate(Playlist, change);
            }
        }

        /// <summary>
        /// Only the change kind is passed. This method receives no playlist object, unlike
        /// PlaylistChange above.
        /// </summary>
        [ComVisible(true)]
        public void CurrentPlaylistChange(WMPPlaylistChangeEventType change)
        {
            if (this.m_CurrentPlaylistChangeDelegate != null)
            {
                this.m_CurrentPlaylistChangeDelegate(change);
            }
        }

        /// <summary>
        /// Forwards the item name string unchanged. CurrentMediaItemAvailable below follows the
        /// same pattern for its delegate.
        /// </summary>
        [ComVisible(true)]
        public void CurrentPlaylistItemAvailable(string bstrItemName)
        {
            if (this.m_CurrentPlaylistItemAvailableDelegate != null)
            {
                this.m_CurrentPlaylistItemAvailableDelegate(bstrItemName);
            }
        }

        [ComVisible(true)]
        public void MediaChange(object Item)
        {
            if (this.m_MediaChangeDelegate != null)
            {
                this.m_MediaChangeDelegate(Item);
            }
        }

        [ComVisible(true)]
        public void CurrentMediaItemAvailable(string bstrItemName)
        {
            if (this.m_CurrentMediaItemAvailableDelegate != null)
            {
                this.m_CurrentMediaItemAvailableDelegate(bstrItemName);
            }
        }

        /// <summary>
        /// The media object is untyped and goes to the handler without any cast or null check.
        /// </summary>
        [ComVisible(true)]
        public void CurrentItemChange(object pdispMedia)
        {
            if (this.m_CurrentItemChangeDelegate != null)
            {
                this.m_CurrentItemChangeDelegate(pdispMedia);
            }
        }

        /// <summary>
        /// Carries no arguments, so the handler learns only that the collection changed and not
        /// which item changed.
        /// </summary>
        [ComVisible(true)]
        public void MediaCollectionChange()
        {
            if (this.m_MediaCollectionChangeDelegate != null)
            {
                this.m_MediaCollectionChangeDelegate();
            }
        }

        [ComVisible(true)]
        public void MediaCollectionAttributeStringAdded(string bstrAttribName, string bstrAttribVal)
        {
            if (this.m_MediaCollectionAttributeStringAddedDelegate != null)
            {
                this.m_MediaCollectionAttributeStringAddedDelegate(bstrAttribName, bstrAttribVal);
            }
        }

        [ComVisible(true)]
        public void MediaCollectionAttributeStringRemoved(string bstrAttribName, string bstrAttribVal)
        {
            if (this.m_MediaCollectionAttributeStringRemovedDelegate != null)
            {
                this.m_MediaCollectionAttributeStringRemovedDelegate(bstrAttribName, bstrAttribVal);
            }
        }

        /// <summary>
        /// Forwards three strings in the order name, old value, new value. Changing the argument
        /// order here would misreport every change without raising any error.
        /// </summary>
        [ComVisible(true)]
        public void MediaCollectionAttributeStringChanged(string bstrAttribName, string bstrOldAttribVal, string bstrNewAttribVal)
        {
            if (this.m_MediaCollectionAttributeStringChangedDelegate != null)
            {
                this.m_MediaCollectionAttributeStringChangedDelegate(bstrAttribName, bstrOldAttribVal, bstrNewAttribVal);
            }
        }

        /// <summary>
        /// Carries no arguments. The three methods that follow carry the playlist name for more
        /// specific playlist-collection changes.
        /// </summary>
        [ComVisible(true)]
        public void PlaylistCollectionChange()
        {
            if (this.m_PlaylistCollectionChangeDelegate != null)
            {
                this.m_PlaylistCollectionChangeDelegate();
            }
        }

        [ComVisible(true)]
        public void PlaylistCollectionPlaylistAdded(string bstrPlaylistName)
        {
            if (this.m_PlaylistCollectionPlaylistAddedDelegate != null)
            {
                this.m_PlaylistCollectionPlaylistAddedDelegate(bstrPlaylistName);
            }
        }

        [ComVisible(true)]
        public void PlaylistCollectionPlaylistRemoved(string bstrPlaylistName)
        {
            if (this.m_PlaylistCollectionPlaylistRemovedDelegate != null)
            {
                this.m_PlaylistCollectionPlaylistRemovedDelegate(bstrPlaylistName);
            }
        }

        /// <summary>
        /// Both the playlist name and the deleted flag reach the handler unchanged. The flag can be
        /// true or false, so the same event covers both states.
        /// </summary>
        [ComVisible(true)]
        public void PlaylistCollectionPlaylistSetAsDeleted(string bstrPlaylistName, bool varfIsDeleted)
        {
            if (this.m_PlaylistCollectionPlaylistSetAsDeletedDelegate != null)
            {
                this.m_PlaylistCollectionPlaylistSetAsDeletedDelegate(bstrPlaylistName, varfIsDeleted);
            }
        }

        /// <summary>
        /// The mode name and its new boolean value are forwarded as a pair, and the sink does not
        /// check whether the name is recognised.
        /// </summary>
        [ComVisible(true)]
        public void ModeChange(string ModeName, bool NewValue)
        {
            if (this.m_ModeChangeDelegate != null)
            {
                this.m_ModeChangeDelegate(ModeName, NewValue);
            }
        }

        /// <summary>
        /// pMediaObject is untyped, and the sink neither casts nor checks it before forwarding.
        /// </summary>
        [ComVisible(true)]
        public void MediaError(object pMediaObject)
        {
            if (this.m_MediaErrorDelegate != null)
            {
                this.m_MediaErrorDelegate(pMediaObject);
            }
        }

        /// <summary>
        /// pItem is forwarded as received, following the same pattern as MediaError.
        /// </summary>
        [ComVisible(true)]
        public void OpenPlaylistSwitch(object pItem)
        {
            if (this.m_OpenPlaylistSwitchDelegate != null)
            {
                this.m_OpenPlaylistSwitchDelegate(pItem);
            }
        }

        /// <summary>
        /// Clears all thirty-six delegate fields and the cookie. Any event added to _WMPCoreEvents
        /// needs its own forwarding method in this class, or the class no longer compiles against
        /// the interface.
        /// </summary>
        internal _WMPCoreEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DomainChangeDelegate = null;
            this.m_StringCollectionChangeDelegate = null;
            this.m_MediaCollectionMediaAddedDelegate = null;
            this.m_MediaCollectionMediaRemovedDelegate = null;
            this.m_OpenStateChangeDelegate = null;
            this.m_PlayStateChangeDelegate = null;
            this.m_AudioLanguageChangeDelegate = null;
            this.m_StatusChangeDelegate = null;
            this.m_ScriptCommandDelegate = null;
            this.m_NewStreamDelegate = null;
            this.m_DisconnectDelegate = null;
            this.m_BufferingDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_WarningDelegate = null;
            this.m_EndOfStreamDelegate = null;
            this.m_PositionChangeDelegate = null;
            this.m_MarkerHitDelegate = null;
            this.m_DurationUnitChangeDelegate = null;
            this.m_CdromMediaChangeDelegate = null;
            this.m_PlaylistChangeDelegate = null;
            this.m_CurrentPlaylistChangeDelegate = null;
            this.m_CurrentPlaylistItemAvailableDelegate = null;
            this.m_MediaChangeDelegate = null;
            this.m_CurrentMediaItemAvailableDelegate = null;
            this.m_CurrentItemChangeDelegate = null;
            this.m_MediaCollectionChangeDelegate = null;
            this.m_MediaCollectionAttributeStringAddedDelegate = null;
            this.m_MediaCollectionAttributeStringRemovedDelegate = null;
            this.m_MediaCollectionAttributeStringChangedDelegate = null;
            this.m_PlaylistCollectionChangeDelegate = null;
            this.m_PlaylistCollectionPlaylistAddedDelegate = null;
            this.m_PlaylistCollectionPlaylistRemovedDelegate = null;
            this.m_PlaylistCollectionPlaylistSetAsDeletedDelegate = null;
            this.m_ModeChangeDelegate = null;
            this.m_MediaErrorDelegate = null;
            this.m_OpenPlaylistSwitchDelegate = null;
        }
    }
}
