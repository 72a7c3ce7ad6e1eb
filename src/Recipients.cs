/*
 * Declares Outlook's enumerable recipient collection, whose Add takes a name marshalled as a BSTR
 * and returns the new Recipient as a COM interface.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [ComImport]
    [Guid("0006303B-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    public interface Recipients : System.Collections.IEnumerable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(111)]
        Recipient Add([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
