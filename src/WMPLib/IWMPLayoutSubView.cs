/*
 * Gives managed code typed access to a COM object's dual interface, with no managed implementation
 * behind any member. Casting a runtime callable wrapper to this type asks the object for the
 * interface by the GUID below. Each property get, property set and method call then forwards to
 * the native object. Early-bound calls use vtable slots, which follow declaration order.
 * Late-bound calls use the DispId on each member, so both the order and the ids must match what
 * the COM object exposes. Strings cross as BSTRs, bools as VARIANT_BOOLs, and ints and floats by
 * value; a failing HRESULT surfaces as an exception.
 */
namespace WMPLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface ID used in QueryInterface, so a cast to this type fails with
    /// InvalidCastException when the COM object does not support it. FDual lets the interface be
    /// reached both through its vtable and through IDispatch.
    /// </summary>
    [ComImport, Guid("72F486B1-0D43-11D3-BD3F-00C04F6EA5AE")]  
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComVisible(true)]
    public interface IWMPLayoutSubView : IWMPObjectExtendedProps
    {
        /// <summary>
        /// Read-only: there is no put accessor, so an assignment will not compile. The returned
        /// BSTR is allocated by the callee, and the marshaler copies it into a managed string and
        /// frees it; a null BSTR comes back as null.
        /// </summary>
        [DispId(2000)][ComVisible(true)]
        string ID
        {
            // The accessor repeats the property's DispId so that late-bound callers reach it as a
            // property get on id 2000.
            [DispId(2000)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(2001)][ComVisible(true)]
        string elementType
        {
            [DispId(2001)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The getter and setter share DispId 2002, and IDispatch tells them apart only by the
        /// property-get or property-put flag.
        /// </summary>
        [DispId(2002)][ComVisible(true)]
        int left
        {
            [DispId(2002)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [In] passes the value one way only, so nothing the callee does is copied back into
            // the caller's variable.
            [DispId(2002)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(2003)][ComVisible(true)]
        int top
        {
            [DispId(2003)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2003)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// DispId 2022 sits between 2003 and 2004 because vtable slots follow declaration order and
        /// not DispId order. Moving this block would shift every later slot and send early-bound
        /// calls to the wrong native member.
        /// </summary>
        [DispId(2022)][ComVisible(true)]
        int right
        {
            [DispId(2022)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2022)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(2023)][ComVisible(true)]
        int bottom
        {
            [DispId(2023)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2023)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Plain 32-bit signed int, passed by value with no conversion; any range check on width
        /// happens on the COM side, and a rejected value comes back as an exception.
        /// </summary>
        [DispId(2004)][ComVisible(true)]
        int width
        {
            [DispId(2004)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2004)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(2005)][ComVisible(true)]
        int height
        {
            [DispId(2005)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2005)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(2006)][ComVisible(true)]
        int zIndex
        {
            [DispId(2006)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2006)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The setter marshals the managed string to a fresh BSTR for the duration of the call.
        /// Passing null sends a null BSTR, and how that is treated is up to the COM object.
        /// </summary>
        [DispId(2007)][ComVisible(true)]
        string clippingImage
        {
            [DispId(2007)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2007)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2008)][ComVisible(true)]
        string clippingColor
        {
            [DispId(2008)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2008)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Without a MarshalAs override, bool on a COM interface marshals as a 2-byte VARIANT_BOOL,
        /// where true is -1 and false is 0, and not as a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(2009)][ComVisible(true)]
        bool visible
        {
            [DispId(2009)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2009)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(2010)][ComVisible(true)]
        bool enabled
        {
            [DispId(2010)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2010)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Same get and put pattern as visible, on DispId 2011; changing the managed type here
        /// would change the marshaled width and break the call.
        /// </summary>
        [DispId(2011)][ComVisible(true)]
        bool tabStop
        {
            [DispId(2011)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2011)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(2012)][ComVisible(true)]
        bool passThrough
        {
            [DispId(2012)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2012)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The value is an opaque string to the marshaler; which values the object accepts is
        /// enforced natively.
        /// </summary>
        [DispId(2013)][ComVisible(true)]
        string horizontalAlignment
        {
            [DispId(2013)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2013)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2014)][ComVisible(true)]
        string verticalAlignment
        {
            [DispId(2014)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2014)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// No PreserveSig, so the HRESULT is hidden: a failure code is thrown as a COMException, or
        /// a mapped exception type, instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2015), ComVisible(true)]
        void moveTo([In] int newX, [In] int newY, [In] int moveTime);
        /// <summary>
        /// Same parameter list as moveTo but a separate DispId and vtable slot. Late binding tells
        /// the two apart only by id 2021 against 2015.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2021), ComVisible(true)]
        void slideTo([In] int newX, [In] int newY, [In] int moveTime);

        /// <summary>
        /// Arguments are pushed positionally, so the order newX, newY, newWidth, newHeight,
        /// moveTime, fSlide must match the native signature. fSlide crosses as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(2026)]
        void moveSizeTo(
            [In] int newX, 
            [In] int newY, 
            [In] int newWidth, 
            [In] int newHeight, 
            [In] int moveTime,
            [In] bool fSlide);

        /// <summary>
        /// Declared after moveSizeTo even though its DispId 2016 is lower. The vtable layout
        /// depends on this position.
        /// </summary>
        [DispId(2016)][ComVisible(true)]
        int alphaBlend
        {
            [DispId(2016)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2016)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Two ints by value. Any timing or range handling of newVal and alphaTime belongs to the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), ComVisible(true), DispId(2017)]
        void alphaBlendTo([In] int newVal, [In] int alphaTime);

        /// <summary>
        /// Each of the three string properties in this group is a BSTR get and put pair on its own
        /// DispId: 2018, 2019 and 2020.
        /// </summary>
        [DispId(2018)][ComVisible(true)]
        string accName
        {
            [DispId(2018)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2018)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2019)][ComVisible(true)]
        string accDescription
        {
            [DispId(2019)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2019)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// The comma-separated attribute form has the same effect as the separate bracket form used
        /// on the other members.
        /// </summary>
        [DispId(2020), ComVisible(true)]
        string accKeyboardShortcut
        {
            [DispId(2020), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2020), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(2024)][ComVisible(true)]
        bool resizeImages
        {
            [DispId(2024)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2024)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The setter hands over the string unparsed, so any format errors surface only as an
        /// exception from the COM call.
        /// </summary>
        [DispId(2025)][ComVisible(true)]
        string nineGridMargins
        {
            [DispId(2025)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2025)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2027)][ComVisible(true)]
        string resizeOptimize
        {
            [DispId(2027)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2027)][ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// float marshals as a 4-byte single. Declaring it as double would pass the wrong size and
        /// corrupt the call.
        /// </summary>
        [DispId(2028), ComVisible(true)]
        float rotation
        {
            [DispId(2028), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2028), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// DispIds jump to the 2300 range here, yet vtable position still comes only from
        /// declaration order, so this block must stay after rotation.
        /// </summary>
        [DispId(2300), ComVisible(true)]
        string transparencyColor
        {
            [DispId(2300), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2300), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2301), ComVisible(true)]
        string backgroundColor
        {
            [DispId(2301), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2301), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(2302), ComVisible(true)]
        string backgroundImage
        {
            [DispId(2302), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2302), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// backgroundTiled uses the same VARIANT_BOOL marshaling as the other bool properties.
        /// </summary>
        [DispId(2303), ComVisible(true)]
        bool backgroundTiled
        {
            [DispId(2303), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2303), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Both float properties in this group pass single-precision values by value in each
        /// direction, and no clamping happens in managed code.
        /// </summary>
        [DispId(2304), ComVisible(true)]
        float backgroundImageHueShift
        {
            [DispId(2304), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2304), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        [DispId(2305), ComVisible(true)]
        float backgroundImageSaturation
        {
            [DispId(2305), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2305), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// As the last declared member this occupies the final vtable slot, so new members can only
        /// be added after it without shifting earlier slots.
        /// </summary>
        [DispId(2306), ComVisible(true)]
        bool resizeBackgroundImage
        {
            [DispId(2306), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(2306), ComVisible(true)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
