/*
 * Enumerates device status codes as explicit integers that cross the COM boundary, so each
 * member's value must stay as numbered for both sides to agree.
 */
namespace WMPLib
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    public enum WMPDeviceStatus
    {
        [ComVisible(true)]
        wmpdsUnknown = 0,
        [ComVisible(true)]
        wmpdsPartnershipExists = 1,
        [ComVisible(true)]
        wmpdsPartnershipDeclined = 2,
        [ComVisible(true)]
        wmpdsPartnershipAnother = 3,
        [ComVisible(true)]
        wmpdsManualDevice = 4,
        [ComVisible(true)]
        wmpdsNewDevice = 5,
        /// <summary>
        /// wmpdsLast is 6, one above wmpdsNewDevice, and is the highest value in the enum.
        /// </summary>
        [ComVisible(true)]
        wmpdsLast = 6
    }
}
