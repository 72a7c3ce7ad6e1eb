/*
 * Declares the part of Outlook's COM Application interface the add-in needs: only the two events
 * it hooks at startup.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier]
    [Guid("00063001-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Application
    {
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;

        event ApplicationEvents_11_OptionsPagesAddEventHandler OptionsPagesAdd;
    }
}
