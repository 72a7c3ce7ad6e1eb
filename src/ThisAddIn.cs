/*
 * Hooks Outlook's send and options events; Startup must run before either is raised. On each
 * outgoing mail it counts people across all recipients, expanding distribution lists into their
 * members. When that count exceeds the saved limit, every recipient except the saved address moves
 * to Bcc, and the address is added in To unless already present, cancelling the send if it can't
 * be resolved.
 */
using System;
using Microsoft.Office.Interop.Outlook;

namespace OutlookAddIn
{
    public class ThisAddIn
    {
        const int olTo = 1;
        const int olBCC = 3;

        public void Startup(Application application)
        {
            application.ItemSend += Application_ItemSend;
            application.OptionsPagesAdd += Application_OptionsPagesAdd;
        }

        /// <summary>
        /// A new page titled "Bcc" is made each time Outlook asks for options pages.
        /// </summary>
        void Application_OptionsPagesAdd(PropertyPages Pages) => Pages.Add(new OptionsPage(), "Bcc");

        void Application_ItemSend(object Item, ref bool Cancel)
        {
            // Items other than mail are let through untouched.
            if (!(Item is MailItem mail))
                return;
            int people = 0;
            foreach (Recipient recipient in mail.Recipients)
            {
                AddressEntry entry = recipient.AddressEntry;
                // A list counts as its direct members, so a list of three counts 3 and an empty
                // list 0; a list nested in it counts as one.
                bool list = entry.DisplayType == OlDisplayType.olDistList || entry.DisplayType == OlDisplayType.olPrivateDistList;
                people += list ? entry.Members.Count : 1;
            }
            // Equal to the limit is still within it: with limit 3, a@x plus a three-member list
            // make 4 and trigger the rewrite.
            if (people <= Settings.Default.Limit)
                return;
            string address = Settings.Default.Address;
            bool listed = false;
            foreach (Recipient recipient in mail.Recipients)
            {
                if (string.Equals(recipient.Address, address, StringComparison.OrdinalIgnoreCase))
                    listed = true;
                else
                    recipient.Type = olBCC;
            }
            if (listed)
                return;
            // Added only after the loop, which walks the same collection; the recipients already
            // moved to Bcc stay there even if the send is then cancelled.
            Recipient to = mail.Recipients.Add(address);
            to.Type = olTo;
            if (!to.Resolve())
                Cancel = true;
        }
    }
}
