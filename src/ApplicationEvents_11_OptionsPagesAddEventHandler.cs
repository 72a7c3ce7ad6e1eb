/*
 * Handler shape for Outlook's options-pages-add event, which passes a PropertyPages collection
 * that a handler can add its own pages to.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ApplicationEvents_11_OptionsPagesAddEventHandler")]
    public delegate void ApplicationEvents_11_OptionsPagesAddEventHandler([MarshalAs(UnmanagedType.Interface), In] PropertyPages Pages);
}
