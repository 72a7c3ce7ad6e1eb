/*
 * Interface an Outlook options page exposes, with Dirty, Apply, and GetPageInfo returning a help
 * file and context through its ref parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("0006307E-0000-0000-C000-000000000046")]
    [ComImport]
    public interface PropertyPage
    {
        void GetPageInfo([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string HelpFile, [In] [Out] ref int HelpContext);

        bool Dirty { get; }

        void Apply();
    }
}
