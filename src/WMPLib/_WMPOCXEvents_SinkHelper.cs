/*
 * Receives event calls made through the _WMPOCXEvents interface and forwards each one to a
 * matching delegate field. Code outside the class subscribes by storing a handler in the public
 * field for an event. The event method then checks that field and, if it is set, invokes it with
 * the arguments unchanged. An event whose field is null is dropped without error. The instance
 * also carries an integer cookie field. The constructor is internal, so only code in the same
 * assembly can create a sink.
 */
using System.Runtime.InteropServices;

namespace WMPLib
{
	/// <summary>
	/// ClassInterfaceType.None tells COM interop to generate no class interface. COM callers
	/// therefore reach an instance only through the interfaces it implements, here _WMPOCXEvents.
	/// FHidden marks the type as hidden in the type library. The class is sealed, so the dispatch
	/// behaviour below cannot be overridden.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _WMPOCXEvents_SinkHelper : _WMPOCXEvents
	{
		/// <summary>
		/// Each field holds the handler for the event method of the same name, and null means no
		/// subscriber. Plain assignment replaces any earlier handler. Combining with += keeps
		/// earlier handlers, and all of them run in order when the event fires. The fields are
		/// public, so any code holding the instance can change or clear a subscription at any time.
		/// </summary>
		[ComVisible(true)]
		public _WMPOCXEvents_DomainChangeEventHandler m_DomainChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_SwitchedToPlayerApplicationEventHandler m_SwitchedToPlayerApplicationDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_SwitchedToControlEventHandler m_SwitchedToControlDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlayerDockedStateChangeEventHandler m_PlayerDockedStateChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlayerReconnectEventHandler m_PlayerReconnectDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_ClickEventHandler m_ClickDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DoubleClickEventHandler m_DoubleClickDelegate;

		/// <summary>
		/// The keyboard handlers receive short values exactly as the event source passed them.
		/// KeyDown and KeyUp take two values, and KeyPress takes one.
		/// </summary>
		[ComVisible(true)]
		public _WMPOCXEvents_KeyDownEventHandler m_KeyDownDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_KeyPressEventHandler m_KeyPressDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_KeyUpEventHandler m_KeyUpDelegate;

		/// <summary>
		/// The mouse handlers share the four-argument shape of the click handlers: two shorts
		/// followed by two ints, passed through in the same order.
		/// </summary>
		[ComVisible(true)]
		public _WMPOCXEvents_MouseDownEventHandler m_MouseDownDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MouseUpEventHandler m_MouseUpDelegate;

		/// <summary>
		/// The device handlers receive the IWMPSyncDevice reference the event source supplied, with
		/// no wrapping or copying by this class.
		/// </summary>
		[ComVisible(true)]
		public _WMPOCXEvents_DeviceConnectEventHandler m_DeviceConnectDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DeviceDisconnectEventHandler m_DeviceDisconnectDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DeviceStatusChangeEventHandler m_DeviceStatusChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DeviceSyncStateChangeEventHandler m_DeviceSyncStateChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DeviceSyncErrorEventHandler m_DeviceSyncErrorDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CreatePartnershipCompleteEventHandler m_CreatePartnershipCompleteDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DeviceEstimationEventHandler m_DeviceEstimationDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CdromRipStateChangeEventHandler m_CdromRipStateChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CdromRipMediaErrorEventHandler m_CdromRipMediaErrorDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CdromBurnStateChangeEventHandler m_CdromBurnStateChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CdromBurnMediaErrorEventHandler m_CdromBurnMediaErrorDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CdromBurnErrorEventHandler m_CdromBurnErrorDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_LibraryConnectEventHandler m_LibraryConnectDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_LibraryDisconnectEventHandler m_LibraryDisconnectDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_FolderScanStateChangeEventHandler m_FolderScanStateChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_StringCollectionChangeEventHandler m_StringCollectionChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaCollectionMediaAddedEventHandler m_MediaCollectionMediaAddedDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaCollectionMediaRemovedEventHandler m_MediaCollectionMediaRemovedDelegate;

		/// <summary>
		/// The open-state and play-state handlers take a raw int rather than an enum, so any value
		/// the source sends reaches them untouched.
		/// </summary>
		[ComVisible(true)]
		public _WMPOCXEvents_OpenStateChangeEventHandler m_OpenStateChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlayStateChangeEventHandler m_PlayStateChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_AudioLanguageChangeEventHandler m_AudioLanguageChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_StatusChangeEventHandler m_StatusChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_ScriptCommandEventHandler m_ScriptCommandDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_NewStreamEventHandler m_NewStreamDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DisconnectEventHandler m_DisconnectDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_BufferingEventHandler m_BufferingDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_ErrorEventHandler m_ErrorDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_WarningEventHandler m_WarningDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_EndOfStreamEventHandler m_EndOfStreamDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PositionChangeEventHandler m_PositionChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MarkerHitEventHandler m_MarkerHitDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_DurationUnitChangeEventHandler m_DurationUnitChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CdromMediaChangeEventHandler m_CdromMediaChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlaylistChangeEventHandler m_PlaylistChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CurrentPlaylistChangeEventHandler m_CurrentPlaylistChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CurrentPlaylistItemAvailableEventHandler m_CurrentPlaylistItemAvailableDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaChangeEventHandler m_MediaChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CurrentMediaItemAvailableEventHandler m_CurrentMediaItemAvailableDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_CurrentItemChangeEventHandler m_CurrentItemChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaCollectionChangeEventHandler m_MediaCollectionChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaCollectionAttributeStringAddedEventHandler m_MediaCollectionAttributeStringAddedDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaCollectionAttributeStringRemovedEventHandler m_MediaCollectionAttributeStringRemovedDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaCollectionAttributeStringChangedEventHandler m_MediaCollectionAttributeStringChangedDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlaylistCollectionChangeEventHandler m_PlaylistCollectionChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlaylistCollectionPlaylistAddedEventHandler m_PlaylistCollectionPlaylistAddedDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEventHandler m_PlaylistCollectionPlaylistRemovedDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler m_PlaylistCollectionPlaylistSetAsDeletedDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_ModeChangeEventHandler m_ModeChangeDelegate;

		[ComVisible(true)]
		public _WMPOCXEvents_MediaErrorEventHandler m_MediaErrorDelegate;


		/// <summary>
		/// OpenPlaylistSwitch is the last delegate field. Like the others it starts out null in the
		/// constructor.
		/// </summary>
		[ComVisible(true)]
		public _WMPOCXEvents_OpenPlaylistSwitchEventHandler m_OpenPlaylistSwitchDelegate;

		/// <summary>
		/// The constructor sets this value to zero, and no method in this class reads it. Because
		/// it is public, code outside the class can store and read a value here.
		/// </summary>
		[ComVisible(true)]
		public int m_dwCookie;

		/// <summary>
		/// Every event method here follows one pattern: test the matching field, then call it with
		/// the parameters in their original order. A handler's return value is not used, and the
		/// methods add no filtering, conversion or logging.
		/// </summary>
		[ComVisible(true)]
		public void DomainChange(string b)
		{
			// The null check is what lets an unsubscribed event pass silently. Invoking a null
			// delegate would throw a NullReferenceException back into the caller of this method.
			if (m_DomainChangeDelegate != null)
				m_DomainChangeDelegate(b);
		}

		/// <summary>
		/// Parameterless events such as this one forward nothing but the fact that they happened.
		/// The handler must query the event source itself for any state.
		/// </summary>
		[ComVisible(true)]
		public void SwitchedToPlayerApplication()
		{
			if (m_SwitchedToPlayerApplicationDelegate != null)
				m_SwitchedToPlayerApplicationDelegate();
		}

		[ComVisible(true)]
		public void SwitchedToControl()
		{
			if (m_SwitchedToControlDelegate != null)
				m_SwitchedToControlDelegate();
		}

		[ComVisible(true)]
		public void PlayerDockedStateChange()
		{
			if (m_PlayerDockedStateChangeDelegate != null)
				m_PlayerDockedStateChangeDelegate();
		}

		[ComVisible(true)]
		public void PlayerReconnect()
		{
			if (m_PlayerReconnectDelegate != null)
				m_PlayerReconnectDelegate();
		}

		/// <summary>
		/// All four values are forwarded as received. For example, a call Click(1, 0, 10, 20)
		/// reaches the handler as (1, 0, 10, 20).
		/// </summary>
		[ComVisible(true)]
		public void Click(short b, short c, int e, int f)
		{
			if (m_ClickDelegate != null)
				m_ClickDelegate(b, c, e, f);
		}

		[ComVisible(true)]
		public void DoubleClick(short b, short c, int e, int f)
		{
			if (m_DoubleClickDelegate != null)
				m_DoubleClickDelegate(b, c, e, f);
		}

		/// <summary>
		/// KeyDown forwards both shorts unchanged. Any translation into key codes or modifier flags
		/// is left to the handler.
		/// </summary>
		[ComVisible(true)]
		public void KeyDown(short b, short c)
		{
			// If the handler throws, the exception propagates out of KeyDown to its caller. Later
			// handlers in a combined delegate are then not called.
			if (m_KeyDownDelegate != null)
				m_KeyDownDelegate(b, c);
		}

		[ComVisible(true)]
		public void KeyPress(short b)
		{
			if (m_KeyPressDelegate != null)
				m_KeyPressDelegate(b);
		}

		[ComVisible(true)]
		public void KeyUp(short b, short c)
		{
			if (m_KeyUpDelegate != null)
				m_KeyUpDelegate(b, c);
		}

		[ComVisible(true)]
		public void MouseDown(short b, short c, int e, int f)
		{
			if (m_MouseDownDelegate != null)
				m_MouseDownDelegate(b, c, e, f);
		}

		[ComVisible(true)]
		public void MouseMove(short b, short c, int e, int f)
		{
			if (m_MouseMoveDelegate != null)
				m_MouseMoveDelegate(b, c, e, f);
		}

		[ComVisible(true)]
		public void MouseUp(short b, short c, int e, int f)
		{
			if (m_MouseUpDelegate != null)
				m_MouseUpDelegate(b, c, e, f);
		}

		/// <summary>
		/// The device reference is passed straight through. It may be null if the source sends
		/// null, and this method does not check it.
		/// </summary>
		[ComVisible(true)]
		public void DeviceConnect(IWMPSyncDevice b)
		{
			if (m_DeviceConnectDelegate != null)
				m_DeviceConnectDelegate(b);
		}

		[ComVisible(true)]
		public void DeviceDisconnect(IWMPSyncDevice b)
		{
			if (m_DeviceDisconnectDelegate != null)
				m_DeviceDisconnectDelegate(b);
		}

		[ComVisible(true)]
		public void DeviceStatusChange(IWMPSyncDevice b, WMPDeviceStatus c)
		{
			if (m_DeviceStatusChangeDelegate != null)
				m_DeviceStatusChangeDelegate(b, c);
		}

		[ComVisible(true)]
		public void DeviceSyncStateChange(IWMPSyncDevice b, WMPSyncState c)
		{
			if (m_DeviceSyncStateChangeDelegate != null)
				m_DeviceSyncStateChangeDelegate(b, c);
		}

		/// <summary>
		/// The second argument is typed object, so the handler must cast it to whatever type it
		/// expects. A wrong cast fails inside the handler, not here.
		/// </summary>
		[ComVisible(true)]
		public void DeviceSyncError(IWMPSyncDevice b, object c)
		{
			if (m_DeviceSyncErrorDelegate != null)
				m_DeviceSyncErrorDelegate(b, c);
		}

		[ComVisible(true)]
		public void CreatePartnershipComplete(IWMPSyncDevice b, int c)
		{
			if (m_CreatePartnershipCompleteDelegate != null)
				m_CreatePartnershipCompleteDelegate(b, c);
		}

		/// <summary>
		/// The int and the two longs are forwarded in the order b, c, e, f. No range check or unit
		/// conversion happens between the source and the handler.
		/// </summary>
		[ComVisible(true)]
		public void DeviceEstimation(IWMPSyncDevice b, int c, long e, long f)
		{
			if (m_DeviceEstimationDelegate != null)
				m_DeviceEstimationDelegate(b, c, e, f);
		}

		[ComVisible(true)]
		public void CdromRipStateChange(IWMPCdromRip b, WMPRipState c)
		{
			if (m_CdromRipStateChangeDelegate != null)
				m_CdromRipStateChangeDelegate(b, c);
		}

		/// <summary>
		/// The rip error events hand over the IWMPCdromRip reference together with an untyped
		/// object, the same shape as the device sync error.
		/// </summary>
		[ComVisible(true)]
		public void CdromRipMediaError(IWMPCdromRip b, object c)
		{
			if (m_CdromRipMediaErrorDelegate != null)
				m_CdromRipMediaErrorDelegate(b, c);
		}

		[ComVisible(true)]
		public void CdromBurnStateChange(IWMPCdromBurn b, WMPBurnState c)
		{
			if (m_CdromBurnStateChangeDelegate != null)
				m_CdromBurnStateChangeDelegate(b, c);
		}

		[ComVisible(true)]
		public void CdromBurnMediaError(IWMPCdromBurn b, object c)
		{
			if (m_CdromBurnMediaErrorDelegate != null)
				m_CdromBurnMediaErrorDelegate(b, c);
		}

		/// <summary>
		/// Unlike the two burn events above it, the burn error carries an int as its second
		/// argument rather than an enum or object.
		/// </summary>
		[ComVisible(true)]
		public void CdromBurnError(IWMPCdromBurn b, int c)
		{
			if (m_CdromBurnErrorDelegate != null)
				m_CdromBurnErrorDelegate(b, c);
		}

		[ComVisible(true)]
		public void LibraryConnect(IWMPLibrary b)
		{
			if (m_LibraryConnectDelegate != null)
				m_LibraryConnectDelegate(b);
		}

		[ComVisible(true)]
		public void LibraryDisconnect(IWMPLibrary b)
		{
			if (m_LibraryDisconnectDelegate != null)
				m_LibraryDisconnectDelegate(b);
		}

		[ComVisible(true)]
		public void FolderScanStateChange(WMPFolderScanState b)
		{
			if (m_FolderScanStateChangeDelegate != null)
				m_FolderScanStateChangeDelegate(b);
		}

		/// <summary>
		/// The collection object, the change type and the int are passed in that order. The handler
		/// sees exactly what the event source reported.
		/// </summary>
		[ComVisible(true)]
		public void StringCollectionChange(object b, WMPStringCollectionChangeEventType c, int e)
		{
			if (m_StringCollectionChangeDelegate != null)
				m_StringCollectionChangeDelegate(b, c, e);
		}

		[ComVisible(true)]
		public void MediaCollectionMediaAdded(object b)
		{
			if (m_MediaCollectionMediaAddedDelegate != null)
				m_MediaCollectionMediaAddedDelegate(b);
		}

		[ComVisible(true)]
		public void MediaCollectionMediaRemoved(object b)
		{
			if (m_MediaCollectionMediaRemovedDelegate != null)
				m_MediaCollectionMediaRemovedDelegate(b);
		}

		/// <summary>
		/// The int is forwarded without mapping to an enum, so values unknown to the handler arrive
		/// as plain numbers.
		/// </summary>
		[ComVisible(true)]
		public void OpenStateChange(int b)
		{
			if (m_OpenStateChangeDelegate != null)
				m_OpenStateChangeDelegate(b);
		}

		[ComVisible(true)]
		public void PlayStateChange(int b)
		{
			if (m_PlayStateChangeDelegate != null)
				m_PlayStateChangeDelegate(b);
		}

		[ComVisible(true)]
		public void AudioLanguageChange(int b)
		{
			if (m_AudioLanguageChangeDelegate != null)
				m_AudioLanguageChangeDelegate(b);
		}

		[ComVisible(true)]
		public void StatusChange()
		{
			if (m_StatusChangeDelegate != null)
				m_StatusChangeDelegate();
		}

		[ComVisible(true)]
		public void ScriptCommand(string b, string c)
		{
			if (m_ScriptCommandDelegate != null)
				m_ScriptCommandDelegate(b, c);
		}

		[ComVisible(true)]
		public void NewStream()
		{
			if (m_NewStreamDelegate != null)
				m_NewStreamDelegate();
		}

		[ComVisible(true)]
		public void Disconnect(int b)
		{
			if (m_DisconnectDelegate != null)
				m_DisconnectDelegate(b);
		}

		/// <summary>
		/// The boolean flag goes to the handler as received. Nothing here tracks the previous value
		/// or suppresses repeats.
		/// </summary>
		[ComVisible(true)]
		public void Buffering(bool b)
		{
			if (m_BufferingDelegate != null)
				m_BufferingDelegate(b);
		}

		[ComVisible(true)]
		public void Error()
		{
			if (m_ErrorDelegate != null)
				m_ErrorDelegate();
		}

		/// <summary>
		/// Two ints and a string are forwarded in order. A null string reaches the handler
		/// unchanged.
		/// </summary>
		[ComVisible(true)]
		public void Warning(int b, int c, string e)
		{
			if (m_WarningDelegate != null)
				m_WarningDelegate(b, c, e);
		}

		[ComVisible(true)]
		public void EndOfStream(int b)
		{
			if (m_EndOfStreamDelegate != null)
				m_EndOfStreamDelegate(b);
		}

		/// <summary>
		/// The two doubles are passed in the order (b, c), so swapping them in a handler signature
		/// would silently reverse their meaning.
		/// </summary>
		[ComVisible(true)]
		public void PositionChange(double b, double c)
		{
			if (m_PositionChangeDelegate != null)
				m_PositionChangeDelegate(b, c);
		}

		[ComVisible(true)]
		public void MarkerHit(int b)
		{
			if (m_MarkerHitDelegate != null)
				m_MarkerHitDelegate(b);
		}

		[ComVisible(true)]
		public void DurationUnitChange(int b)
		{
			if (m_DurationUnitChangeDelegate != null)
				m_DurationUnitChangeDelegate(b);
		}

		[ComVisible(true)]
		public void CdromMediaChange(int b)
		{
			if (m_CdromMediaChangeDelegate != null)
				m_CdromMediaChangeDelegate(b);
		}

		/// <summary>
		/// The object is passed untyped alongside the change-type enum. The handler must cast it
		/// before use.
		/// </summary>
		[ComVisible(true)]
		public void PlaylistChange(object b, WMPPlaylistChangeEventType c)
		{
			if (m_PlaylistChangeDelegate != null)
				m_PlaylistChangeDelegate(b, c);
		}

		[ComVisible(true)]
		public void CurrentPlaylistChange(WMPPlaylistChangeEventType b)
		{
			if (m_CurrentPlaylistChangeDelegate != null)
				m_CurrentPlaylistChangeDelegate(b);
		}

		[ComVisible(true)]
		public void CurrentPlaylistItemAvailable(string b)
		{
			if (m_CurrentPlaylistItemAvailableDelegate != null)
				m_CurrentPlaylistItemAvailableDelegate(b);
		}

		[ComVisible(true)]
		public void MediaChange(object b)
		{
			if (m_MediaChangeDelegate != null)
				m_MediaChangeDelegate(b);
		}

		[ComVisible(true)]
		public void CurrentMediaItemAvailable(string b)
		{
			if (m_CurrentMediaItemAvailableDelegate != null)
				m_CurrentMediaItemAvailableDelegate(b);
		}

		[ComVisible(true)]
		public void CurrentItemChange(object b)
		{
			if (m_CurrentItemChangeDelegate != null)
				m_CurrentItemChangeDelegate(b);
		}

		[ComVisible(true)]
		public void MediaCollectionChange()
		{
			if (m_MediaCollectionChangeDelegate != null)
				m_MediaCollectionChangeDelegate();
		}

		[ComVisible(true)]
		public void MediaCollectionAttributeStringAdded(string b, string c)
		{
			if (m_MediaCollectionAttributeStringAddedDelegate != null)
				m_MediaCollectionAttributeStringAddedDelegate(b, c);
		}

		[ComVisible(true)]
		public void MediaCollectionAttributeStringRemoved(string b, string c)
		{
			if (m_MediaCollectionAttributeStringRemovedDelegate != null)
				m_MediaCollectionAttributeStringRemovedDelegate(b, c);
		}

		/// <summary>
		/// Three strings are forwarded positionally. The handler has to rely on their order,
		/// because the parameter names carry no meaning.
		/// </summary>
		[ComVisible(true)]
		public void MediaCollectionAttributeStringChanged(string b, string c, string e)
		{
			if (m_MediaCollectionAttributeStringChangedDelegate != null)
				m_MediaCollectionAttributeStringChangedDelegate(b, c, e);
		}

		[ComVisible(true)]
		public void PlaylistCollectionChange()
		{
			if (m_PlaylistCollectionChangeDelegate != null)
				m_PlaylistCollectionChangeDelegate();
		}

		[ComVisible(true)]
		public void PlaylistCollectionPlaylistAdded(string b)
		{
			if (m_PlaylistCollectionPlaylistAddedDelegate != null)
				m_PlaylistCollectionPlaylistAddedDelegate(b);
		}

		[ComVisible(true)]
		public void PlaylistCollectionPlaylistRemoved(string b)
		{
			if (m_PlaylistCollectionPlaylistRemovedDelegate != null)
				m_PlaylistCollectionPlaylistRemovedDelegate(b);
		}

		/// <summary>
		/// The string and the boolean flag are passed unchanged, with the same shape as ModeChange
		/// below.
		/// </summary>
		[ComVisible(true)]
		public void PlaylistCollectionPlaylistSetAsDeleted(string b, bool c)
		{
			if (m_PlaylistCollectionPlaylistSetAsDeletedDelegate != null)
				m_PlaylistCollectionPlaylistSetAsDeletedDelegate(b, c);
		}

		[ComVisible(true)]
		public void ModeChange(string b, bool c)
		{
			if (m_ModeChangeDelegate != null)
				m_ModeChangeDelegate(b, c);
		}

		[ComVisible(true)]
		public void MediaError(object b)
		{
			if (m_MediaErrorDelegate != null)
				m_MediaErrorDelegate(b);
		}

		/// <summary>
		/// The final event method follows the same check-then-invoke pattern as all the others.
		/// </summary>
		[ComVisible(true)]
		public void OpenPlaylistSwitch(object b)
		{
			if (m_OpenPlaylistSwitchDelegate != null)
				m_OpenPlaylistSwitchDelegate(b);
		}

		/// <summary>
		/// Being internal, this constructor prevents code outside the assembly from creating sinks
		/// directly. Instances come from code in the same assembly, which then fills in the
		/// delegate fields.
		/// </summary>
		internal _WMPOCXEvents_SinkHelper()
		{
			// The cookie starts at zero before any other code has stored a value in it.
			m_dwCookie = 0;
			// Reference fields already default to null in C#. These assignments make the starting
			// state explicit: no handler is attached, so every incoming event is ignored until a
			// field is set.
			m_DomainChangeDelegate = null;
			m_SwitchedToPlayerApplicationDelegate = null;
			m_SwitchedToControlDelegate = null;
			m_PlayerDockedStateChangeDelegate = null;
			m_PlayerReconnectDelegate = null;
			m_ClickDelegate = null;
			m_DoubleClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_DeviceConnectDelegate = null;
			m_DeviceDisconnectDelegate = null;
			m_DeviceStatusChangeDelegate = null;
			m_DeviceSyncStateChangeDelegate = null;
			m_DeviceSyncErrorDelegate = null;
			m_CreatePartnershipCompleteDelegate = null;
			m_DeviceEstimationDelegate = null;
			m_CdromRipStateChangeDelegate = null;
			m_CdromRipMediaErrorDelegate = null;
			m_CdromBurnStateChangeDelegate = null;
			m_CdromBurnMediaErrorDelegate = null;
			m_CdromBurnErrorDelegate = null;
			m_LibraryConnectDelegate = null;
			m_LibraryDisconnectDelegate = null;
			m_FolderScanStateChangeDelegate = null;
			m_StringCollectionChangeDelegate = null;
			m_MediaCollectionMediaAddedDelegate = null;
			m_MediaCollectionMediaRemovedDelegate = null;
			m_OpenStateChangeDelegate = null;
			m_PlayStateChangeDelegate = null;
			m_AudioLanguageChangeDelegate = null;
			m_StatusChangeDelegate = null;
			m_ScriptCommandDelegate = null;
			m_NewStreamDelegate = null;
			m_DisconnectDelegate = null;
			m_BufferingDelegate = null;
			m_ErrorDelegate = null;
			m_WarningDelegate = null;
			m_EndOfStreamDelegate = null;
			m_PositionChangeDelegate = null;
			m_MarkerHitDelegate = null;
			m_DurationUnitChangeDelegate = null;
			m_CdromMediaChangeDelegate = null;
			m_PlaylistChangeDelegate = null;
			m_CurrentPlaylistChangeDelegate = null;
			m_CurrentPlaylistItemAvailableDelegate = null;
			m_MediaChangeDelegate = null;
			m_CurrentMediaItemAvailableDelegate = null;
			m_CurrentItemChangeDelegate = null;
			m_MediaCollectionChangeDelegate = null;
			m_MediaCollectionAttributeStringAddedDelegate = null;
			m_MediaCollectionAttributeStringRemovedDelegate = null;
			m_MediaCollectionAttributeStringChangedDelegate = null;
			m_PlaylistCollectionChangeDelegate = null;
			m_PlaylistCollectionPlaylistAddedDelegate = null;
			m_PlaylistCollectionPlaylistRemovedDelegate = null;
			m_PlaylistCollectionPlaylistSetAsDeletedDelegate = null;
			m_ModeChangeDelegate = null;
			m_MediaErrorDelegate = null;
			// Once the constructor finishes, the object is fully usable. Events can arrive and
			// will be dropped until a handler is assigned to the matching field.
			m_OpenPlaylistSwitchDelegate = null;
		}
	}
	}
