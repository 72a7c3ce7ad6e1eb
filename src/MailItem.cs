/*
 * Declares the part of Outlook's COM MailItem interface the add-in reads: only its Recipients
 * collection, fetched by dispatch id.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("00063034-0000-0000-C000-000000000046")]
    [ComImport]
    public interface MailItem
    {
        Recipients Recipients
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(63508)]
            get;
        }
    }
}
