/*
 * Kinds of Outlook address entry, numbered implicitly from zero, so olUser is 0 and olRemoteUser
 * is 6.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlDisplayType")]
    public enum OlDisplayType
    {
        olUser,
        olDistList,
        olForum,
        olAgent,
        olOrganization,
        olPrivateDistList,
        olRemoteUser
    }
}
