/*
 * Declares an Outlook recipient with an address string, a readable and writable AddressEntry, an
 * integer Type, and Resolve, which returns a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("00063045-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Recipient
    {
        string Address
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(12291)]
            get;
        }

        AddressEntry AddressEntry
        {
            // The setter and getter share DispId 121 because they are accessors of one COM
            // property.
            [param: MarshalAs(UnmanagedType.Interface), In]
            [DispId(121)]
            set;
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(121)]
            get;
        }

        /// <summary>
        /// Type is exposed as a raw int rather than an enum.
        /// </summary>
        int Type
        {
            [DispId(3093)]
            get;
            [param: In]
            [DispId(3093)]
            set;
        }

        [DispId(113)]
        bool Resolve();
    }
}
