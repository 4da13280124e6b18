/*
 * Routes event callbacks from the media player's COM control into .NET code in two ways.
 * AxWindowsMediaPlayerEventMulticaster implements _WMPOCXEvents. For each callback the player
 * makes, it copies the arguments into a matching event-argument object, or a fresh EventArgs when
 * there are none. It then calls the matching RaiseOn method on its parent AxWindowsMediaPlayer and
 * passes that control as the sender. IWMPRegionalButtonEvents_SinkHelper implements
 * IWMPRegionalButtonEvents differently: it holds one public delegate field per event and invokes
 * that field only when it has been assigned. No callback in either class returns a value or keeps
 * any state between calls.
 */
namespace AxWMPLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers can
    /// reach this object only through _WMPOCXEvents. The method names and signatures below must
    /// therefore match that interface exactly, or the player's calls will not land on them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class AxWindowsMediaPlayerEventMulticaster : WMPLib._WMPOCXEvents
    {
        /// <summary>
        /// The control that every event is forwarded to and reported as the sender. It is set only
        /// by the constructor and never changed afterwards. Each callback dereferences it, so it
        /// must be non-null before the player raises any event.
        /// </summary>
        private AxWindowsMediaPlayer parent;

        /// <summary>
        /// Only stores the parent. Connecting this instance to the player's event source is not
        /// done here, so constructing one does not by itself cause any callbacks to arrive.
        /// </summary>
        public AxWindowsMediaPlayerEventMulticaster(AxWindowsMediaPlayer parent) { this.parent = parent; }

        [ComVisible(true)]
        public virtual void DomainChange(string strDomain)
        {
            // The domain string is passed through unchanged, null included. No validation happens
            // at this layer.
            _WMPOCXEvents_DomainChangeEvent e = new _WMPOCXEvents_DomainChangeEvent(strDomain);
            parent.RaiseOnDomainChange(parent,e);
        }

        /// <summary>
        /// Events without data each get a new EventArgs on every call rather than a shared
        /// instance. Handlers learn nothing beyond which control raised the event.
        /// </summary>
        [ComVisible(true)]
        public virtual void SwitchedToPlayerApplication()
        {
            parent.RaiseOnSwitchedToPlayerApplication(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void SwitchedToControl()
        {
            parent.RaiseOnSwitchedToControl(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void PlayerDockedStateChange()
        {
            parent.RaiseOnPlayerDockedStateChange(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void PlayerReconnect()
        {
            parent.RaiseOnPlayerReconnect(parent, new System.EventArgs());
        }

        /// <summary>
        /// The methods are virtual, so a subclass can override any callback to filter or log it
        /// before it reaches the parent, or to suppress it by not calling the base.
        /// </summary>
        [ComVisible(true)]
        public virtual void Click( short nButton, short nShiftState, int fX, int fY )
        {
            // The button, shift state and both coordinates are copied in the same order the player
            // supplied them. Coordinates arrive as ints and are not scaled or converted.
            _WMPOCXEvents_ClickEvent e = new _WMPOCXEvents_ClickEvent( nButton,  nShiftState,  fX,  fY );
            // The parent method here is RaiseOnClickEvent, not RaiseOnClick. Several RaiseOn names
            // add an Event suffix, so match each one to the parent exactly when adding or renaming
            // callbacks.
            parent.RaiseOnClickEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void DoubleClick( short nButton, short nShiftState, int fX, int fY )
        {
            _WMPOCXEvents_DoubleClickEvent e = new _WMPOCXEvents_DoubleClickEvent( nButton,  nShiftState,  fX,  fY );
            parent.RaiseOnDoubleClickEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void KeyDown( short nKeyCode, short nShiftState )
        {
            // Key code and shift state are both shorts and are passed on as-is. No mapping to a
            // .NET key enumeration happens here.
            _WMPOCXEvents_KeyDownEvent e = new _WMPOCXEvents_KeyDownEvent( nKeyCode,  nShiftState );
            parent.RaiseOnKeyDownEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void KeyPress( short nKeyAscii )
        {
            // Receives a single short and wraps it without translation.
            _WMPOCXEvents_KeyPressEvent e = new _WMPOCXEvents_KeyPressEvent( nKeyAscii );
            parent.RaiseOnKeyPressEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void KeyUp( short nKeyCode, short nShiftState )
        {
            _WMPOCXEvents_KeyUpEvent e = new _WMPOCXEvents_KeyUpEvent( nKeyCode,  nShiftState );
            parent.RaiseOnKeyUpEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void MouseDown( short nButton, short nShiftState, int fX, int fY )
        {
            // Has the same four-value shape as Click and DoubleClick. Only the event-argument type
            // and the parent method differ.
            _WMPOCXEvents_MouseDownEvent e = new _WMPOCXEvents_MouseDownEvent( nButton,  nShiftState,  fX,  fY );
            parent.RaiseOnMouseDownEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void MouseMove( short nButton, short nShiftState, int fX, int fY )
        {
            // Mouse movement can arrive in rapid succession. Each call allocates a new argument
            // object and calls the parent synchronously on whatever thread the player used.
            _WMPOCXEvents_MouseMoveEvent e = new _WMPOCXEvents_MouseMoveEvent( nButton,  nShiftState,  fX,  fY );
            parent.RaiseOnMouseMoveEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void MouseUp( short nButton, short nShiftState, int fX, int fY )
        {
            _WMPOCXEvents_MouseUpEvent e = new _WMPOCXEvents_MouseUpEvent( nButton,  nShiftState,  fX,  fY );
            parent.RaiseOnMouseUpEvent(parent,e);
        }

        [ComVisible(true)]
        public virtual void DeviceConnect( WMPLib.IWMPSyncDevice pDevice )
        {
            // The device object is forwarded without a null check. Handlers receiving a connect or
            // disconnect should not assume it is usable.
            _WMPOCXEvents_DeviceConnectEvent e = new _WMPOCXEvents_DeviceConnectEvent( pDevice );
            parent.RaiseOnDeviceConnect(parent,e);
        }

        [ComVisible(true)]
        public virtual void DeviceDisconnect( WMPLib.IWMPSyncDevice pDevice )
        {
            _WMPOCXEvents_DeviceDisconnectEvent e = new _WMPOCXEvents_DeviceDisconnectEvent( pDevice );
            parent.RaiseOnDeviceDisconnect(parent,e);
        }

        [ComVisible(true)]
        public virtual void DeviceStatusChange( WMPLib.IWMPSyncDevice pDevice, WMPLib.WMPDeviceStatus newStatus )
        {
            // The new status arrives as a WMPDeviceStatus enumeration value and is passed straight
            // through. Comparing it with earlier states is left to handlers.
            _WMPOCXEvents_DeviceStatusChangeEvent e = new _WMPOCXEvents_DeviceStatusChangeEvent( pDevice,  newStatus );
            parent.RaiseOnDeviceStatusChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void DeviceSyncStateChange( WMPLib.IWMPSyncDevice pDevice, WMPLib.WMPSyncState newState )
        {
            _WMPOCXEvents_DeviceSyncStateChangeEvent e = new _WMPOCXEvents_DeviceSyncStateChangeEvent( pDevice,  newState );
            parent.RaiseOnDeviceSyncStateChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void DeviceSyncError( WMPLib.IWMPSyncDevice pDevice, object pMedia )
        {
            // The media argument is typed as object. Handlers must cast it to the interface they
            // expect, and a failed cast occurs in the handler, not here.
            _WMPOCXEvents_DeviceSyncErrorEvent e = new _WMPOCXEvents_DeviceSyncErrorEvent( pDevice,  pMedia );
            parent.RaiseOnDeviceSyncError(parent,e);
        }

        [ComVisible(true)]
        public virtual void CreatePartnershipComplete( WMPLib.IWMPSyncDevice pDevice, int hrResult )
        {
            // The integer result is forwarded without being tested or turned into an exception. A
            // failed operation still arrives as an ordinary event, and handlers must inspect the
            // value themselves.
            _WMPOCXEvents_CreatePartnershipCompleteEvent e = new _WMPOCXEvents_CreatePartnershipCompleteEvent( pDevice,  hrResult );
            parent.RaiseOnCreatePartnershipComplete(parent,e);
        }

        [ComVisible(true)]
        public virtual void DeviceEstimation( WMPLib.IWMPSyncDevice pDevice, int hrResult, long qwEstimatedUsedSpace, long qwEstimatedSpace )
        {
            // Both space figures are 64-bit values passed through unchanged. No unit conversion or
            // check that used space fits within total space is done.
            _WMPOCXEvents_DeviceEstimationEvent e = new _WMPOCXEvents_DeviceEstimationEvent( pDevice,  hrResult,  qwEstimatedUsedSpace,  qwEstimatedSpace );
            parent.RaiseOnDeviceEstimation(parent,e);
        }

        [ComVisible(true)]
        public virtual void CdromRipStateChange( WMPLib.IWMPCdromRip pCdromRip, WMPLib.WMPRipState wmprs )
        {
            // The rip object and its new state go into one argument object, so handlers can query
            // the rip object directly when the state changes.
            _WMPOCXEvents_CdromRipStateChangeEvent e = new _WMPOCXEvents_CdromRipStateChangeEvent( pCdromRip,  wmprs );
            parent.RaiseOnCdromRipStateChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void CdromRipMediaError( WMPLib.IWMPCdromRip pCdromRip, object pMedia )
        {
            _WMPOCXEvents_CdromRipMediaErrorEvent e = new _WMPOCXEvents_CdromRipMediaErrorEvent( pCdromRip,  pMedia );
            parent.RaiseOnCdromRipMediaError(parent,e);
        }

        [ComVisible(true)]
        public virtual void CdromBurnStateChange( WMPLib.IWMPCdromBurn pCdromBurn, WMPLib.WMPBurnState wmpbs )
        {
            _WMPOCXEvents_CdromBurnStateChangeEvent e = new _WMPOCXEvents_CdromBurnStateChangeEvent( pCdromBurn,  wmpbs );
            parent.RaiseOnCdromBurnStateChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void CdromBurnMediaError( WMPLib.IWMPCdromBurn pCdromBurn, object pMedia )
        {
            _WMPOCXEvents_CdromBurnMediaErrorEvent e = new _WMPOCXEvents_CdromBurnMediaErrorEvent( pCdromBurn,  pMedia );
            parent.RaiseOnCdromBurnMediaError(parent,e);
        }

        [ComVisible(true)]
        public virtual void CdromBurnError( WMPLib.IWMPCdromBurn pCdromBurn, int hrError )
        {
            // As with CreatePartnershipComplete, the error code is only forwarded. Nothing at this
            // layer throws or logs on it.
            _WMPOCXEvents_CdromBurnErrorEvent e = new _WMPOCXEvents_CdromBurnErrorEvent( pCdromBurn,  hrError );
            parent.RaiseOnCdromBurnError(parent,e);
        }

        [ComVisible(true)]
        public virtual void LibraryConnect( WMPLib.IWMPLibrary pLibrary )
        {
            _WMPOCXEvents_LibraryConnectEvent e = new _WMPOCXEvents_LibraryConnectEvent( pLibrary );
            parent.RaiseOnLibraryConnect(parent,e);
        }

        [ComVisible(true)]
        public virtual void LibraryDisconnect( WMPLib.IWMPLibrary pLibrary )
        {
            _WMPOCXEvents_LibraryDisconnectEvent e = new _WMPOCXEvents_LibraryDisconnectEvent( pLibrary );
            parent.RaiseOnLibraryDisconnect(parent,e);
        }

        [ComVisible(true)]
        public virtual void FolderScanStateChange( WMPLib.WMPFolderScanState wmpfss )
        {
            _WMPOCXEvents_FolderScanStateChangeEvent e = new _WMPOCXEvents_FolderScanStateChangeEvent( wmpfss );
            parent.RaiseOnFolderScanStateChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void StringCollectionChange( object pdispStringCollection, WMPLib.WMPStringCollectionChangeEventType change, int lCollectionIndex )
        {
            // The collection index is forwarded without a range check. The collection object is
            // untyped and has to be cast by the handler.
            _WMPOCXEvents_StringCollectionChangeEvent e = new _WMPOCXEvents_StringCollectionChangeEvent( pdispStringCollection,  change,  lCollectionIndex );
            parent.RaiseOnStringCollectionChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void MediaCollectionMediaAdded( object pdispMedia )
        {
            _WMPOCXEvents_MediaCollectionMediaAddedEvent e = new _WMPOCXEvents_MediaCollectionMediaAddedEvent( pdispMedia );
            parent.RaiseOnMediaCollectionMediaAdded(parent,e);
        }

        [ComVisible(true)]
        public virtual void MediaCollectionMediaRemoved( object pdispMedia )
        {
            _WMPOCXEvents_MediaCollectionMediaRemovedEvent e = new _WMPOCXEvents_MediaCollectionMediaRemovedEvent( pdispMedia );
            parent.RaiseOnMediaCollectionMediaRemoved(parent,e);
        }

        [ComVisible(true)]
        public virtual void OpenStateChange( int newState )
        {
            // The open state is a plain int rather than an enumeration. Handlers must compare it
            // against the numeric values the player defines.
            _WMPOCXEvents_OpenStateChangeEvent e = new _WMPOCXEvents_OpenStateChangeEvent( newState );
            parent.RaiseOnOpenStateChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void PlayStateChange( int newState )
        {
            // Like OpenStateChange, the play state is a raw int forwarded without mapping.
            _WMPOCXEvents_PlayStateChangeEvent e = new _WMPOCXEvents_PlayStateChangeEvent( newState );
            parent.RaiseOnPlayStateChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void AudioLanguageChange( int langID )
        {
            _WMPOCXEvents_AudioLanguageChangeEvent e = new _WMPOCXEvents_AudioLanguageChangeEvent( langID );
            parent.RaiseOnAudioLanguageChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void StatusChange()
        {
            // Uses EventArgs, so handlers must read any new status from the control rather than
            // from the event.
            parent.RaiseOnStatusChange(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void ScriptCommand( string scType, string param )
        {
            // Both strings are passed through unchanged. Their interpretation is entirely up to
            // the handler.
            _WMPOCXEvents_ScriptCommandEvent e = new _WMPOCXEvents_ScriptCommandEvent( scType,  param );
            parent.RaiseOnScriptCommand(parent,e);
        }

        [ComVisible(true)]
        public virtual void NewStream()
        {
            parent.RaiseOnNewStream(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void Disconnect( int result )
        {
            _WMPOCXEvents_DisconnectEvent e = new _WMPOCXEvents_DisconnectEvent( result );
            // The int result is forwarded as-is, with no distinction drawn here between success
            // and failure values.
            parent.RaiseOnDisconnect(parent,e);
        }

        [ComVisible(true)]
        public virtual void Buffering( bool start )
        {
            // The single bool is the only data. Handlers decide what true and false mean for their
            // own buffering display.
            _WMPOCXEvents_BufferingEvent e = new _WMPOCXEvents_BufferingEvent( start );
            parent.RaiseOnBuffering(parent,e);
        }

        [ComVisible(true)]
        public virtual void Error()
        {
            // The parent method is RaiseOnErrorEvent. The event carries no error details in its
            // arguments, only the sender.
            parent.RaiseOnErrorEvent(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void Warning( int warningType, int param, string description )
        {
            // Warning type, its parameter and the description string are packed in that order. A
            // null description is not replaced.
            _WMPOCXEvents_WarningEvent e = new _WMPOCXEvents_WarningEvent( warningType,  param,  description );
            parent.RaiseOnWarning(parent,e);
        }

        [ComVisible(true)]
        public virtual void EndOfStream( int result )
        {
            _WMPOCXEvents_EndOfStreamEvent e = new _WMPOCXEvents_EndOfStreamEvent( result );
            parent.RaiseOnEndOfStream(parent,e);
        }

        [ComVisible(true)]
        public virtual void PositionChange( double oldPosition, double newPosition )
        {
            // Old and new positions are both doubles and are not compared. A handler receives the
            // event even if the two values are equal.
            _WMPOCXEvents_PositionChangeEvent e = new _WMPOCXEvents_PositionChangeEvent( oldPosition,  newPosition );
            parent.RaiseOnPositionChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void MarkerHit( int markerNum )
        {
            _WMPOCXEvents_MarkerHitEvent e = new _WMPOCXEvents_MarkerHitEvent( markerNum );
            parent.RaiseOnMarkerHit(parent,e);
        }

        [ComVisible(true)]
        public virtual void DurationUnitChange( int newDurationUnit )
        {
            _WMPOCXEvents_DurationUnitChangeEvent e = new _WMPOCXEvents_DurationUnitChangeEvent( newDurationUnit );
            // The new unit value is a raw int, forwarded unchanged.
            parent.RaiseOnDurationUnitChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void CdromMediaChange( int cdromNum )
        {
            _WMPOCXEvents_CdromMediaChangeEvent e = new _WMPOCXEvents_CdromMediaChangeEvent( cdromNum );
            parent.RaiseOnCdromMediaChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void PlaylistChange( object playlist, WMPLib.WMPPlaylistChangeEventType change )
        {
            // Carries the affected playlist as an untyped object plus the kind of change. The
            // playlist must be cast by the handler.
            _WMPOCXEvents_PlaylistChangeEvent e = new _WMPOCXEvents_PlaylistChangeEvent( playlist,  change );
            parent.RaiseOnPlaylistChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void CurrentPlaylistChange( WMPLib.WMPPlaylistChangeEventType change )
        {
            _WMPOCXEvents_CurrentPlaylistChangeEvent e = new _WMPOCXEvents_CurrentPlaylistChangeEvent( change );
            // Unlike PlaylistChange, only the change type is supplied. Handlers wanting the
            // playlist itself must fetch it from the control.
            parent.RaiseOnCurrentPlaylistChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void CurrentPlaylistItemAvailable( string bstrItemName )
        {
            _WMPOCXEvents_CurrentPlaylistItemAvailableEvent e = new _WMPOCXEvents_CurrentPlaylistItemAvailableEvent( bstrItemName );
            parent.RaiseOnCurrentPlaylistItemAvailable(parent,e);
        }

        [ComVisible(true)]
        public virtual void MediaChange( object item )
        {
            _WMPOCXEvents_MediaChangeEvent e = new _WMPOCXEvents_MediaChangeEvent( item );
            // The item is untyped and forwarded without a null check.
            parent.RaiseOnMediaChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void CurrentMediaItemAvailable( string bstrItemName )
        {
            _WMPOCXEvents_CurrentMediaItemAvailableEvent e = new _WMPOCXEvents_CurrentMediaItemAvailableEvent( bstrItemName );
            parent.RaiseOnCurrentMediaItemAvailable(parent,e);
        }

        [ComVisible(true)]
        public virtual void CurrentItemChange( object pdispMedia )
        {
            _WMPOCXEvents_CurrentItemChangeEvent e = new _WMPOCXEvents_CurrentItemChangeEvent( pdispMedia );
            parent.RaiseOnCurrentItemChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void MediaCollectionChange()
        {
            parent.RaiseOnMediaCollectionChange(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void MediaCollectionAttributeStringAdded( string bstrAttribName, string bstrAttribVal )
        {
            _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent e = new _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent( bstrAttribName,  bstrAttribVal );
            // Attribute name and value are forwarded as a pair, so handlers can match additions
            // and removals by both strings.
            parent.RaiseOnMediaCollectionAttributeStringAdded(parent,e);
        }

        [ComVisible(true)]
        public virtual void MediaCollectionAttributeStringRemoved( string bstrAttribName, string bstrAttribVal )
        {
            _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent e = new _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent( bstrAttribName,  bstrAttribVal );
            parent.RaiseOnMediaCollectionAttributeStringRemoved(parent,e);
        }

        [ComVisible(true)]
        public virtual void MediaCollectionAttributeStringChanged( string bstrAttribName, string bstrOldAttribVal, string bstrNewAttribVal )
        {
            // Old and new values keep their order: the old value is the second argument and the
            // new value is the third.
            _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent e = new _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent( bstrAttribName,  bstrOldAttribVal,  bstrNewAttribVal );
            parent.RaiseOnMediaCollectionAttributeStringChanged(parent,e);
        }

        [ComVisible(true)]
        public virtual void PlaylistCollectionChange()
        {
            parent.RaiseOnPlaylistCollectionChange(parent, new System.EventArgs());
        }

        [ComVisible(true)]
        public virtual void PlaylistCollectionPlaylistAdded( string bstrPlaylistName )
        {
            _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent e = new _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent( bstrPlaylistName );
            parent.RaiseOnPlaylistCollectionPlaylistAdded(parent,e);
        }

        [ComVisible(true)]
        public virtual void PlaylistCollectionPlaylistRemoved( string bstrPlaylistName )
        {
            _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent e = new _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent( bstrPlaylistName );
            parent.RaiseOnPlaylistCollectionPlaylistRemoved(parent,e);
        }

        [ComVisible(true)]
        public virtual void PlaylistCollectionPlaylistSetAsDeleted( string bstrPlaylistName, bool varfIsDeleted )
        {
            _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent e = new _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent( bstrPlaylistName,  varfIsDeleted );
            // The bool says whether the named playlist is now marked deleted. The same callback
            // covers both setting and clearing the mark.
            parent.RaiseOnPlaylistCollectionPlaylistSetAsDeleted(parent,e);
        }

        [ComVisible(true)]
        public virtual void ModeChange( string modeName, bool newValue )
        {
            _WMPOCXEvents_ModeChangeEvent e = new _WMPOCXEvents_ModeChangeEvent( modeName,  newValue );
            parent.RaiseOnModeChange(parent,e);
        }

        [ComVisible(true)]
        public virtual void MediaError( object pMediaObject )
        {
            _WMPOCXEvents_MediaErrorEvent e = new _WMPOCXEvents_MediaErrorEvent( pMediaObject );
            // The media object is untyped. Handlers must cast it before querying it for error
            // information.
            parent.RaiseOnMediaError(parent,e);
        }

        [ComVisible(true)]
        public virtual void OpenPlaylistSwitch( object pItem )
        {
            _WMPOCXEvents_OpenPlaylistSwitchEvent e = new _WMPOCXEvents_OpenPlaylistSwitchEvent( pItem );
            // As with every callback in this class, the parent method runs synchronously, and any
            // exception it throws leaves this method and returns to the player.
            parent.RaiseOnOpenPlaylistSwitch(parent,e);
        }
    }
}

namespace WMPLib {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sealed with an internal constructor, so only code in the same assembly can create instances
    /// and no subclass can change the dispatch. FHidden marks the type as hidden in type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(true)]
    public sealed class IWMPRegionalButtonEvents_SinkHelper : IWMPRegionalButtonEvents
    {
        /// <summary>
        /// Each event has a public delegate field that any holder of the instance may assign,
        /// replace or combine with others. A null field means the matching event is dropped.
        /// </summary>
        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onblurEventHandler m_onblurDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onfocusEventHandler m_onfocusDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onclickEventHandler m_onclickDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_ondblclickEventHandler m_ondblclickDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onmousedownEventHandler m_onmousedownDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onmouseupEventHandler m_onmouseupDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onmousemoveEventHandler m_onmousemoveDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onmouseoverEventHandler m_onmouseoverDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onmouseoutEventHandler m_onmouseoutDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onkeypressEventHandler m_onkeypressDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onkeydownEventHandler m_onkeydownDelegate;

        [ComVisible(true)]
        public IWMPRegionalButtonEvents_onkeyupEventHandler m_onkeyupDelegate;

        /// <summary>
        /// A public int set to 0 by the constructor. No method in this class reads or changes it.
        /// </summary>
        [ComVisible(true)]
        public int m_dwCookie;

        [ComVisible(true)]
        public void onblur()
        {
            // The null test means an event with no assigned handler is silently ignored instead of
            // throwing NullReferenceException.
            if (m_onblurDelegate != null)
                m_onblurDelegate();
        }

        [ComVisible(true)]
        public void onfocus()
        {
            if (m_onfocusDelegate != null)
                m_onfocusDelegate();
        }

        [ComVisible(true)]
        public void onclick()
        {
            // The handler receives no arguments, so it cannot tell which button or mouse position
            // caused the click from this call alone.
            if (m_onclickDelegate != null)
                m_onclickDelegate();
        }

        [ComVisible(true)]
        public void ondblclick()
        {
            if (m_ondblclickDelegate != null)
                m_ondblclickDelegate();
        }

        [ComVisible(true)]
        public void onmousedown()
        {
            // Mouse-down, mouse-up and mouse-move events carry no coordinates here, unlike the
            // data-bearing mouse events in AxWindowsMediaPlayerEventMulticaster.
            if (m_onmousedownDelegate != null)
                m_onmousedownDelegate();
        }

        [ComVisible(true)]
        public void onmouseup()
        {
            if (m_onmouseupDelegate != null)
                m_onmouseupDelegate();
        }

        [ComVisible(true)]
        public void onmousemove()
        {
            if (m_onmousemoveDelegate != null)
                m_onmousemoveDelegate();
        }

        [ComVisible(true)]
        public void onmouseover()
        {
            // Over and out are separate fields, so assigning one handler does not cover the other
            // event.
            if (m_onmouseoverDelegate != null)
                m_onmouseoverDelegate();
        }

        [ComVisible(true)]
        public void onmouseout()
        {
            if (m_onmouseoutDelegate != null)
                m_onmouseoutDelegate();
        }

        [ComVisible(true)]
        public void onkeypress()
        {
            // Key events pass no key code either. Any exception from the assigned handler
            // propagates out of this method to its caller.
            if (m_onkeypressDelegate != null)
                m_onkeypressDelegate();
        }

        [ComVisible(true)]
        public void onkeydown()
        {
            if (m_onkeydownDelegate != null)
                m_onkeydownDelegate();
        }

        [ComVisible(true)]
        public void onkeyup()
        {
            // The last event follows the same check-then-invoke pattern as the other eleven.
            if (m_onkeyupDelegate != null)
                m_onkeyupDelegate();
        }

        /// <summary>
        /// Sets the cookie to 0 and leaves all twelve handler fields null, so a new helper ignores
        /// every event until its fields are assigned.
        /// </summary>
        internal IWMPRegionalButtonEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_onblurDelegate = null;
            m_onfocusDelegate = null;
            m_onclickDelegate = null;
            m_ondblclickDelegate = null;
            m_onmousedownDelegate = null;
            m_onmouseupDelegate = null;
            m_onmousemoveDelegate = null;
            m_onmouseoverDelegate = null;
            m_onmouseoutDelegate = null;
            m_onkeypressDelegate = null;
            m_onkeydownDelegate = null;
            m_onkeyupDelegate = null;
        }
    }
}
