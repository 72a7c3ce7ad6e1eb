/*
 * Declares Outlook's enumerable options-page collection, whose one member, Add, takes a page.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("00063080-0000-0000-C000-000000000046")]
    [ComImport]
    [DefaultMember("Item")]
    public interface PropertyPages : System.Collections.IEnumerable
    {
        /// <summary>
        /// The page is marshalled as a VARIANT, and the Title argument may be omitted.
        /// </summary>
        [DispId(95)]
        void Add([MarshalAs(UnmanagedType.Struct), In] object Page, [In] [MarshalAs(UnmanagedType.BStr), Optional] string Title);
    }
}
