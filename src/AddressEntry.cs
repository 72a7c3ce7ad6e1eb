/*
 * Declares an Outlook address entry whose DisplayType tells what kind of entry it is and whose
 * Members returns another AddressEntries collection.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("0006304B-0000-0000-C000-000000000046")]
    [ComImport]
    public interface AddressEntry
    {
        OlDisplayType DisplayType
        {
            [DispId(14592)]
            get;
        }

        AddressEntries Members
        {
            // The result comes back as a COM interface pointer and is wrapped as AddressEntries.
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(772)]
            get;
        }
    }
}
