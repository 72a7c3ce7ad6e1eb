/*
 * Outlook's property-page site interface, whose single member OnStatusChange is bound to DispId
 * 8448.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("0006307F-0000-0000-C000-000000000046")]
    [ComImport]
    public interface PropertyPageSite
    {
        [DispId(8448)]
        void OnStatusChange();
    }
}
