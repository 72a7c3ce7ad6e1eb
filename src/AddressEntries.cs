/*
 * Declares Outlook's address-entry COM collection, matched by its GUID, enumerable through foreach
 * and exposing a Count property.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [DefaultMember("Item")]
    [Guid("0006304A-0000-0000-C000-000000000046")]
    [ComImport]
    public interface AddressEntries : System.Collections.IEnumerable
    {
        int Count
        {
            [DispId(80)]
            get;
        }
    }
}
