/*
 * Defines plain holder classes, one per kind of notification, each bundling the values of a single
 * occurrence into public fields. Each class has one constructor that takes every value in a fixed
 * order and stores it unchanged in the field of the same name. No class checks, converts or copies
 * its input, so null strings and objects and any numeric value pass straight through. The classes
 * share no state and call nothing, so instances can be built in any order. Every class and field
 * carries ComVisible(true) so COM clients can see them, and every field stays writable after
 * construction.
 */
namespace AxWMPLib
{
    #region Event types

    /// <summary>
    /// Holds one string; the constructor keeps whatever reference it is given, null included,
    /// without any check.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DomainChangeEvent
    {
        /// <summary>
        /// ComVisible(true) on each field, not only on the class, exposes the member itself to COM;
        /// removing it would hide the field from COM callers whenever the assembly's default
        /// visibility is false.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public string strDomain;

        /// <summary>
        /// Declaring a constructor with parameters means C# generates no parameterless one, so
        /// every instance must be created with a value for strDomain; every class in this file
        /// follows the same pattern.
        /// </summary>
        public _WMPOCXEvents_DomainChangeEvent(string strDomain)
        {
            // The this. prefix is required because the parameter shares the field's name; without
            // it the parameter would be assigned to itself and the field would stay null.
            this.strDomain = strDomain;
        }
    }

    /// <summary>
    /// Carries a button value, a shift-state value and two integer coordinates; DoubleClickEvent,
    /// MouseDownEvent, MouseMoveEvent and MouseUpEvent repeat these four fields with the same types
    /// in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_ClickEvent
    {
        /// <summary>
        /// A short holds −32,768 to 32,767, so a caller with an int must cast; in an unchecked
        /// context an out-of-range value wraps, for example (short)40000 becomes −25,536.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nButton;
        /// <summary>
        /// Fields are public and not readonly, so a handler may overwrite them after construction,
        /// and any other code holding the same instance sees the new value.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nShiftState;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fX;
        /// <summary>
        /// fX and fY are int, unlike the double positions in PositionChangeEvent, so a fractional
        /// coordinate cannot be stored here without being converted first.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fY;

        /// <summary>
        /// Both leading parameters are short and both trailing ones int, so swapped arguments still
        /// compile: (1, 0, 10, 20) stores nButton 1, nShiftState 0, fX 10, fY 20, while (0, 1, 20,
        /// 10) silently stores every pair reversed.
        /// </summary>
        public _WMPOCXEvents_ClickEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    /// <summary>
    /// Same fields, types and argument order as ClickEvent, but a separate type, so an instance of
    /// one cannot be passed where the other is expected.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DoubleClickEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nButton;
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nShiftState;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fX;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fY;

        /// <summary>
        /// The same swapped-argument risk as the ClickEvent constructor applies, since the
        /// parameter types pair up identically.
        /// </summary>
        public _WMPOCXEvents_DoubleClickEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    /// <summary>
    /// Two shorts with the key code first and the shift state second; KeyUpEvent below has the
    /// identical layout.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_KeyDownEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nKeyCode;
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nShiftState;

        /// <summary>
        /// Both parameters are short, so reversing them compiles silently; (65, 1) stores nKeyCode
        /// 65 and nShiftState 1, and (1, 65) stores the opposite.
        /// </summary>
        public _WMPOCXEvents_KeyDownEvent(short nKeyCode, short nShiftState)
        {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }

    /// <summary>
    /// Carries a single short and, unlike KeyDownEvent and KeyUpEvent, no shift state.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_KeyPressEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nKeyAscii;

        public _WMPOCXEvents_KeyPressEvent(short nKeyAscii)
        {
            // Any short value is stored as given; nothing limits it to a smaller character range.
            this.nKeyAscii = nKeyAscii;
        }
    }

    /// <summary>
    /// Field-for-field the same as KeyDownEvent, yet a distinct type, so handlers for the two
    /// cannot be mixed up by the compiler.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_KeyUpEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nKeyCode;
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nShiftState;

        public _WMPOCXEvents_KeyUpEvent(short nKeyCode, short nShiftState)
        {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }

    /// <summary>
    /// Same four-field shape as ClickEvent; the coordinates are stored exactly as passed, with no
    /// clamping to any bounds.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MouseDownEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nButton;
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nShiftState;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fX;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fY;

        public _WMPOCXEvents_MouseDownEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    /// <summary>
    /// Same four-field shape again; the fields are written once per instance, so a new object is
    /// needed for each set of values unless a handler mutates the fields.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MouseMoveEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nButton;
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nShiftState;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fX;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fY;

        public _WMPOCXEvents_MouseMoveEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    /// <summary>
    /// Same four-field shape as MouseDownEvent, kept as its own type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MouseUpEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nButton;
        [System.Runtime.InteropServices.ComVisible(true)]
        public short nShiftState;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fX;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int fY;

        public _WMPOCXEvents_MouseUpEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    /// <summary>
    /// Holds one WMPLib.IWMPSyncDevice reference; assignment stores the reference itself, so the
    /// field points at the same object the caller passed, and changes to that object are visible
    /// through it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DeviceConnectEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPSyncDevice pDevice;

        public _WMPOCXEvents_DeviceConnectEvent(WMPLib.IWMPSyncDevice pDevice)
        {
            this.pDevice = pDevice;
        }
    }

    /// <summary>
    /// Same single-field layout as DeviceConnectEvent, kept as a distinct type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DeviceDisconnectEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPSyncDevice pDevice;

        public _WMPOCXEvents_DeviceDisconnectEvent(WMPLib.IWMPSyncDevice pDevice)
        {
            this.pDevice = pDevice;
        }
    }

    /// <summary>
    /// Pairs the device with a WMPLib.WMPDeviceStatus; an enum field accepts any value of its
    /// underlying type by cast, and nothing here checks that the value is a defined member.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DeviceStatusChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPSyncDevice pDevice;
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPDeviceStatus newStatus;

        public _WMPOCXEvents_DeviceStatusChangeEvent(WMPLib.IWMPSyncDevice pDevice, WMPLib.WMPDeviceStatus newStatus)
        {
            this.pDevice = pDevice;
            this.newStatus = newStatus;
        }
    }

    /// <summary>
    /// Same device-plus-enum pattern as DeviceStatusChangeEvent, with WMPLib.WMPSyncState as the
    /// second field.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DeviceSyncStateChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPSyncDevice pDevice;
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPSyncState newState;

        public _WMPOCXEvents_DeviceSyncStateChangeEvent(WMPLib.IWMPSyncDevice pDevice, WMPLib.WMPSyncState newState)
        {
            this.pDevice = pDevice;
            this.newState = newState;
        }
    }

    /// <summary>
    /// pMedia is typed object, so any value or null is accepted; a handler must cast or test it
    /// before use, and a wrong cast throws InvalidCastException there, not in this constructor.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DeviceSyncErrorEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPSyncDevice pDevice;
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pMedia;

        public _WMPOCXEvents_DeviceSyncErrorEvent(WMPLib.IWMPSyncDevice pDevice, object pMedia)
        {
            this.pDevice = pDevice;
            this.pMedia = pMedia;
        }
    }

    /// <summary>
    /// hrResult is a plain int stored as passed; nothing here interprets or validates it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CreatePartnershipCompleteEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPSyncDevice pDevice;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int hrResult;

        public _WMPOCXEvents_CreatePartnershipCompleteEvent(WMPLib.IWMPSyncDevice pDevice, int hrResult)
        {
            this.pDevice = pDevice;
            this.hrResult = hrResult;
        }
    }

    /// <summary>
    /// The two long fields are 64-bit and reach 9,223,372,036,854,775,807, so a value such as
    /// 5,000,000,000 fits, whereas an int tops out at 2,147,483,647.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DeviceEstimationEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPSyncDevice pDevice;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int hrResult;
        [System.Runtime.InteropServices.ComVisible(true)]
        public long qwEstimatedUsedSpace;
        [System.Runtime.InteropServices.ComVisible(true)]
        public long qwEstimatedSpace;

        /// <summary>
        /// The two long parameters share a type, so swapping them compiles; nothing compares them,
        /// so a used value larger than the other is stored without complaint.
        /// </summary>
        public _WMPOCXEvents_DeviceEstimationEvent(WMPLib.IWMPSyncDevice pDevice, int hrResult, long qwEstimatedUsedSpace, long qwEstimatedSpace)
        {
            this.pDevice = pDevice;
            this.hrResult = hrResult;
            this.qwEstimatedUsedSpace = qwEstimatedUsedSpace;
            this.qwEstimatedSpace = qwEstimatedSpace;
        }
    }

    /// <summary>
    /// Holds a WMPLib.IWMPCdromRip reference together with a WMPLib.WMPRipState value; both are
    /// stored without checks.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CdromRipStateChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPCdromRip pCdromRip;
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPRipState wmprs;

        public _WMPOCXEvents_CdromRipStateChangeEvent(WMPLib.IWMPCdromRip pCdromRip, WMPLib.WMPRipState wmprs)
        {
            this.pCdromRip = pCdromRip;
            this.wmprs = wmprs;
        }
    }

    /// <summary>
    /// Pairs the rip object with an untyped pMedia, which needs a cast before a handler can use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CdromRipMediaErrorEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPCdromRip pCdromRip;
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pMedia;

        public _WMPOCXEvents_CdromRipMediaErrorEvent(WMPLib.IWMPCdromRip pCdromRip, object pMedia)
        {
            this.pCdromRip = pCdromRip;
            this.pMedia = pMedia;
        }
    }

    /// <summary>
    /// Holds a WMPLib.IWMPCdromBurn reference and a WMPLib.WMPBurnState value, mirroring
    /// CdromRipStateChangeEvent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CdromBurnStateChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPCdromBurn pCdromBurn;
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPBurnState wmpbs;

        public _WMPOCXEvents_CdromBurnStateChangeEvent(WMPLib.IWMPCdromBurn pCdromBurn, WMPLib.WMPBurnState wmpbs)
        {
            this.pCdromBurn = pCdromBurn;
            this.wmpbs = wmpbs;
        }
    }

    /// <summary>
    /// Mirrors CdromRipMediaErrorEvent for the burn object; pMedia may hold any object or null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CdromBurnMediaErrorEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPCdromBurn pCdromBurn;
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pMedia;

        public _WMPOCXEvents_CdromBurnMediaErrorEvent(WMPLib.IWMPCdromBurn pCdromBurn, object pMedia)
        {
            this.pCdromBurn = pCdromBurn;
            this.pMedia = pMedia;
        }
    }

    /// <summary>
    /// Carries the burn object plus a raw int error value that is stored as given.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CdromBurnErrorEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPCdromBurn pCdromBurn;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int hrError;

        public _WMPOCXEvents_CdromBurnErrorEvent(WMPLib.IWMPCdromBurn pCdromBurn, int hrError)
        {
            this.pCdromBurn = pCdromBurn;
            this.hrError = hrError;
        }
    }

    /// <summary>
    /// Holds one WMPLib.IWMPLibrary reference, stored as the same reference the caller passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_LibraryConnectEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPLibrary pLibrary;

        public _WMPOCXEvents_LibraryConnectEvent(WMPLib.IWMPLibrary pLibrary)
        {
            this.pLibrary = pLibrary;
        }
    }

    /// <summary>
    /// Same layout as LibraryConnectEvent, kept as a distinct type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_LibraryDisconnectEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.IWMPLibrary pLibrary;

        public _WMPOCXEvents_LibraryDisconnectEvent(WMPLib.IWMPLibrary pLibrary)
        {
            this.pLibrary = pLibrary;
        }
    }

    /// <summary>
    /// Carries only a WMPLib.WMPFolderScanState value and no source object, so a handler learns the
    /// new value but not what produced it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_FolderScanStateChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPFolderScanState wmpfss;

        public _WMPOCXEvents_FolderScanStateChangeEvent(WMPLib.WMPFolderScanState wmpfss)
        {
            this.wmpfss = wmpfss;
        }
    }

    /// <summary>
    /// Combines an untyped collection object, a change kind and an index into one notification.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_StringCollectionChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pdispStringCollection;
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPStringCollectionChangeEventType change;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int lCollectionIndex;

        /// <summary>
        /// lCollectionIndex is stored as given; a negative or out-of-range index is not rejected
        /// here.
        /// </summary>
        public _WMPOCXEvents_StringCollectionChangeEvent(object pdispStringCollection, WMPLib.WMPStringCollectionChangeEventType change, int lCollectionIndex)
        {
            this.pdispStringCollection = pdispStringCollection;
            this.change = change;
            this.lCollectionIndex = lCollectionIndex;
        }
    }

    /// <summary>
    /// pdispMedia is typed object; the constructor neither casts nor null-checks it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MediaCollectionMediaAddedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pdispMedia;

        public _WMPOCXEvents_MediaCollectionMediaAddedEvent(object pdispMedia)
        {
            this.pdispMedia = pdispMedia;
        }
    }

    /// <summary>
    /// Same layout as MediaCollectionMediaAddedEvent, kept as a distinct type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MediaCollectionMediaRemovedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pdispMedia;

        public _WMPOCXEvents_MediaCollectionMediaRemovedEvent(object pdispMedia)
        {
            this.pdispMedia = pdispMedia;
        }
    }

    /// <summary>
    /// newState is a plain int rather than an enum, so any integer is accepted and no member name
    /// is attached to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_OpenStateChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int newState;

        public _WMPOCXEvents_OpenStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    /// <summary>
    /// Same int-only layout as OpenStateChangeEvent; the value is stored without a range check.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    /// <summary>
    /// langID is stored as passed; zero and negative values are kept like any other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_AudioLanguageChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int langID;

        public _WMPOCXEvents_AudioLanguageChangeEvent(int langID)
        {
            this.langID = langID;
        }
    }

    /// <summary>
    /// Two strings with scType first and param second; because both are strings, reversed arguments
    /// compile and are stored reversed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_ScriptCommandEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string scType;
        [System.Runtime.InteropServices.ComVisible(true)]
        public string param;

        public _WMPOCXEvents_ScriptCommandEvent(string scType, string param)
        {
            this.scType = scType;
            this.param = param;
        }
    }

    /// <summary>
    /// result is a raw int kept unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DisconnectEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int result;

        public _WMPOCXEvents_DisconnectEvent(int result)
        {
            this.result = result;
        }
    }

    /// <summary>
    /// A bool field defaults to false, but the constructor always sets it, so start holds exactly
    /// what the caller passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_BufferingEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool start;

        public _WMPOCXEvents_BufferingEvent(bool start)
        {
            this.start = start;
        }
    }

    /// <summary>
    /// Two ints followed by a string; the int pair can be swapped without a compile error.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_WarningEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int warningType;
        [System.Runtime.InteropServices.ComVisible(true)]
        public int param;
        [System.Runtime.InteropServices.ComVisible(true)]
        public string description;

        /// <summary>
        /// description may be null; nothing substitutes a default.
        /// </summary>
        public _WMPOCXEvents_WarningEvent(int warningType, int param, string description)
        {
            this.warningType = warningType;
            this.param = param;
            this.description = description;
        }
    }

    /// <summary>
    /// Same single-int layout as DisconnectEvent, kept as a distinct type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_EndOfStreamEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int result;

        public _WMPOCXEvents_EndOfStreamEvent(int result)
        {
            this.result = result;
        }
    }

    /// <summary>
    /// Two doubles with no ordering check: (12.5, 30.0) stores oldPosition 12.5 and newPosition
    /// 30.0, so newPosition − oldPosition gives 17.5, while reversed arguments give −17.5; NaN is
    /// stored too.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_PositionChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public double oldPosition;
        [System.Runtime.InteropServices.ComVisible(true)]
        public double newPosition;

        public _WMPOCXEvents_PositionChangeEvent(double oldPosition, double newPosition)
        {
            this.oldPosition = oldPosition;
            this.newPosition = newPosition;
        }
    }

    /// <summary>
    /// markerNum is stored as given; no bound against any marker count is applied here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MarkerHitEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int markerNum;

        public _WMPOCXEvents_MarkerHitEvent(int markerNum)
        {
            this.markerNum = markerNum;
        }
    }

    /// <summary>
    /// newDurationUnit is a plain int, stored unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_DurationUnitChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int newDurationUnit;

        public _WMPOCXEvents_DurationUnitChangeEvent(int newDurationUnit)
        {
            this.newDurationUnit = newDurationUnit;
        }
    }

    /// <summary>
    /// cdromNum is a plain int, stored unchanged, with negative values accepted.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CdromMediaChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public int cdromNum;

        public _WMPOCXEvents_CdromMediaChangeEvent(int cdromNum)
        {
            this.cdromNum = cdromNum;
        }
    }

    /// <summary>
    /// Combines an untyped playlist object with a WMPLib.WMPPlaylistChangeEventType value.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_PlaylistChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object playlist;
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPPlaylistChangeEventType change;

        public _WMPOCXEvents_PlaylistChangeEvent(object playlist, WMPLib.WMPPlaylistChangeEventType change)
        {
            this.playlist = playlist;
            this.change = change;
        }
    }

    /// <summary>
    /// Carries only the change kind, with no playlist object, unlike PlaylistChangeEvent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CurrentPlaylistChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public WMPLib.WMPPlaylistChangeEventType change;

        public _WMPOCXEvents_CurrentPlaylistChangeEvent(WMPLib.WMPPlaylistChangeEventType change)
        {
            this.change = change;
        }
    }

    /// <summary>
    /// Holds a single string that may be null; nothing trims or checks it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CurrentPlaylistItemAvailableEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrItemName;

        public _WMPOCXEvents_CurrentPlaylistItemAvailableEvent(string bstrItemName)
        {
            this.bstrItemName = bstrItemName;
        }
    }

    /// <summary>
    /// item is typed object and needs a cast before a handler can use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MediaChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object item;

        public _WMPOCXEvents_MediaChangeEvent(object item)
        {
            this.item = item;
        }
    }

    /// <summary>
    /// Same single-string layout as CurrentPlaylistItemAvailableEvent, kept as a distinct type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CurrentMediaItemAvailableEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrItemName;

        public _WMPOCXEvents_CurrentMediaItemAvailableEvent(string bstrItemName)
        {
            this.bstrItemName = bstrItemName;
        }
    }

    /// <summary>
    /// pdispMedia is untyped, as in the media-collection classes above.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_CurrentItemChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pdispMedia;

        public _WMPOCXEvents_CurrentItemChangeEvent(object pdispMedia)
        {
            this.pdispMedia = pdispMedia;
        }
    }

    /// <summary>
    /// Name first, value second; both are strings, so reversed arguments compile and are stored
    /// reversed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrAttribName;
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrAttribVal;

        public _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent(string bstrAttribName, string bstrAttribVal)
        {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }

    /// <summary>
    /// Same two-string layout and ordering risk as MediaCollectionAttributeStringAddedEvent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrAttribName;
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrAttribVal;

        public _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent(string bstrAttribName, string bstrAttribVal)
        {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }

    /// <summary>
    /// Three strings in the order name, old value, new value; any two can be swapped without a
    /// compile error, and nothing checks that the old and new values differ.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrAttribName;
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrOldAttribVal;
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrNewAttribVal;

        public _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent(string bstrAttribName, string bstrOldAttribVal, string bstrNewAttribVal)
        {
            this.bstrAttribName = bstrAttribName;
            this.bstrOldAttribVal = bstrOldAttribVal;
            this.bstrNewAttribVal = bstrNewAttribVal;
        }
    }

    /// <summary>
    /// Holds one playlist name string, which may be null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrPlaylistName;

        public _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent(string bstrPlaylistName)
        {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }

    /// <summary>
    /// Same layout as PlaylistCollectionPlaylistAddedEvent, kept as a distinct type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrPlaylistName;

        public _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent(string bstrPlaylistName)
        {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }

    /// <summary>
    /// Pairs the name with a bool, so a single type covers both true and false values of
    /// varfIsDeleted.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string bstrPlaylistName;
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool varfIsDeleted;

        public _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent(string bstrPlaylistName, bool varfIsDeleted)
        {
            this.bstrPlaylistName = bstrPlaylistName;
            this.varfIsDeleted = varfIsDeleted;
        }
    }

    /// <summary>
    /// A string name plus a bool value; the name is not checked against any known set.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_ModeChangeEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public string modeName;
        [System.Runtime.InteropServices.ComVisible(true)]
        public bool newValue;

        public _WMPOCXEvents_ModeChangeEvent(string modeName, bool newValue)
        {
            this.modeName = modeName;
            this.newValue = newValue;
        }
    }

    /// <summary>
    /// pMediaObject is untyped and may be null.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_MediaErrorEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pMediaObject;

        public _WMPOCXEvents_MediaErrorEvent(object pMediaObject)
        {
            this.pMediaObject = pMediaObject;
        }
    }

    /// <summary>
    /// pItem is typed object and is stored as the same reference the caller passed.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class _WMPOCXEvents_OpenPlaylistSwitchEvent
    {
        [System.Runtime.InteropServices.ComVisible(true)]
        public object pItem;

        public _WMPOCXEvents_OpenPlaylistSwitchEvent(object pItem)
        {
            this.pItem = pItem;
        }
    }
    #endregion

}
