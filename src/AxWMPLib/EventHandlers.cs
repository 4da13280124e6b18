/*
 * Declares a family of delegate types, one per event kind, all with the same two-argument shape: a
 * sender object followed by an event object whose type matches the delegate's name. Invoking one
 * of these delegates runs every attached handler in turn on the invoking thread, passing each the
 * same sender and event object. Each declaration carries ComVisible(true), so the delegate type is
 * exposed to COM callers whatever the assembly's default visibility is. The delegates share no
 * state and need no call order; they differ only in the event object type they pass.
 */
namespace AxWMPLib
{

    /// <summary>
    /// The first parameter is typed object, so a handler cannot rely on the sender's concrete type
    /// without a cast, and a cast to a type that does not match throws InvalidCastException at run
    /// time.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_AudioLanguageChangeEventHandler(object sender, _WMPOCXEvents_AudioLanguageChangeEvent e);

    /// <summary>
    /// Because method group conversion allows parameter contravariance for reference types, a
    /// method declared as taking (object, object) can also be attached here, though it then loses
    /// typed access to the event object's members.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_BufferingEventHandler(object sender, _WMPOCXEvents_BufferingEvent e);

    /// <summary>
    /// A field or event of this delegate type is null until a handler is attached, so invoking it
    /// directly without a null check throws NullReferenceException when nothing is listening.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CdromBurnErrorEventHandler(object sender, _WMPOCXEvents_CdromBurnErrorEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CdromBurnMediaErrorEventHandler(object sender, _WMPOCXEvents_CdromBurnMediaErrorEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CdromBurnStateChangeEventHandler(object sender, _WMPOCXEvents_CdromBurnStateChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CdromMediaChangeEventHandler(object sender, _WMPOCXEvents_CdromMediaChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CdromRipMediaErrorEventHandler(object sender, _WMPOCXEvents_CdromRipMediaErrorEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CdromRipStateChangeEventHandler(object sender, _WMPOCXEvents_CdromRipStateChangeEvent e);

    /// <summary>
    /// Handlers attached with += run in subscription order when the delegate is invoked; if one
    /// throws, the exception propagates to the invoker and the handlers after it do not run.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_ClickEventHandler(object sender, _WMPOCXEvents_ClickEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CreatePartnershipCompleteEventHandler(object sender, _WMPOCXEvents_CreatePartnershipCompleteEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CurrentItemChangeEventHandler(object sender, _WMPOCXEvents_CurrentItemChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CurrentMediaItemAvailableEventHandler(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CurrentPlaylistChangeEventHandler(object sender, _WMPOCXEvents_CurrentPlaylistChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_CurrentPlaylistItemAvailableEventHandler(object sender, _WMPOCXEvents_CurrentPlaylistItemAvailableEvent e);

    /// <summary>
    /// Removing a handler with -= drops only the last matching registration, so a method attached
    /// twice still has one registration afterwards.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DeviceConnectEventHandler(object sender, _WMPOCXEvents_DeviceConnectEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DeviceDisconnectEventHandler(object sender, _WMPOCXEvents_DeviceDisconnectEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DeviceEstimationEventHandler(object sender, _WMPOCXEvents_DeviceEstimationEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DeviceStatusChangeEventHandler(object sender, _WMPOCXEvents_DeviceStatusChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DeviceSyncErrorEventHandler(object sender, _WMPOCXEvents_DeviceSyncErrorEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DeviceSyncStateChangeEventHandler(object sender, _WMPOCXEvents_DeviceSyncStateChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DisconnectEventHandler(object sender, _WMPOCXEvents_DisconnectEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DomainChangeEventHandler(object sender, _WMPOCXEvents_DomainChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_DurationUnitChangeEventHandler(object sender, _WMPOCXEvents_DurationUnitChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_EndOfStreamEventHandler(object sender, _WMPOCXEvents_EndOfStreamEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_FolderScanStateChangeEventHandler(object sender, _WMPOCXEvents_FolderScanStateChangeEvent e);

    /// <summary>
    /// Delegate instances are immutable, so combining or removing handlers yields a new instance; a
    /// copy taken before invocation keeps working even if another thread unsubscribes in the
    /// meantime.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_KeyDownEventHandler(object sender, _WMPOCXEvents_KeyDownEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_KeyPressEventHandler(object sender, _WMPOCXEvents_KeyPressEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_KeyUpEventHandler(object sender, _WMPOCXEvents_KeyUpEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_LibraryConnectEventHandler(object sender, _WMPOCXEvents_LibraryConnectEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_LibraryDisconnectEventHandler(object sender, _WMPOCXEvents_LibraryDisconnectEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MarkerHitEventHandler(object sender, _WMPOCXEvents_MarkerHitEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringAddedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringChangedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringRemovedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaCollectionMediaAddedEventHandler(object sender, _WMPOCXEvents_MediaCollectionMediaAddedEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaCollectionMediaRemovedEventHandler(object sender, _WMPOCXEvents_MediaCollectionMediaRemovedEvent e);

    /// <summary>
    /// The void return type means the invoker gets no result back, so anything a handler needs to
    /// report can only travel through the event object, if it has writable members, or through
    /// other shared state.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object sender, _WMPOCXEvents_MediaErrorEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_ModeChangeEventHandler(object sender, _WMPOCXEvents_ModeChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MouseDownEventHandler(object sender, _WMPOCXEvents_MouseDownEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MouseMoveEventHandler(object sender, _WMPOCXEvents_MouseMoveEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_MouseUpEventHandler(object sender, _WMPOCXEvents_MouseUpEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_OpenPlaylistSwitchEventHandler(object sender, _WMPOCXEvents_OpenPlaylistSwitchEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_OpenStateChangeEventHandler(object sender, _WMPOCXEvents_OpenStateChangeEvent e);

    /// <summary>
    /// Invocation is synchronous: the invoker waits on its own thread until every attached handler
    /// returns, so slow work in a handler holds up whatever raised the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_PlaylistChangeEventHandler(object sender, _WMPOCXEvents_PlaylistChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistAddedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_PositionChangeEventHandler(object sender, _WMPOCXEvents_PositionChangeEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_ScriptCommandEventHandler(object sender, _WMPOCXEvents_ScriptCommandEvent e);

    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_StringCollectionChangeEventHandler(object sender, _WMPOCXEvents_StringCollectionChangeEvent e);

    /// <summary>
    /// The event object type is fixed by the signature, so a handler whose second parameter is some
    /// unrelated event object type cannot be attached here without a wrapper method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate void _WMPOCXEvents_WarningEventHandler(object sender, _WMPOCXEvents_WarningEvent e);
}
