// A plain stand-in for Outlook, the host, which can't run here: it loads the add-in,
// raises its events, shows the options dialog and keeps a message's recipients.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using OutlookAddIn;

namespace OutlookStandIn
{
    public class Host : Microsoft.Office.Interop.Outlook.Application
    {
        public event ApplicationEvents_11_ItemSendEventHandler ItemSend;
        public event ApplicationEvents_11_OptionsPagesAddEventHandler OptionsPagesAdd;

        /// <summary>
        /// Only raises ItemSend and reports whether it was left uncancelled; nothing is delivered,
        /// unlike Outlook, which goes on to send the item.
        /// </summary>
        public bool Send(object item)
        {
            bool cancel = false;
            ItemSend?.Invoke(item, ref cancel);
            return !cancel;
        }

        public OptionsDialog ShowOptions()
        {
            var dialog = new OptionsDialog();
            OptionsPagesAdd?.Invoke(dialog);
            return dialog;
        }

        [STAThread]
        static void Main(string[] names)
        {
            var host = new Host();
            new ThisAddIn().Startup(host);
            if (names.Length == 0)
            {
                System.Windows.Forms.Application.Run(host.ShowOptions());
                return;
            }
            var mail = new Mail();
            foreach (string name in names)
            {
                if (!mail.Recipients.Add(name).Resolve())
                {
                    Console.WriteLine("Not recognised: " + name);
                    return;
                }
            }
            bool sent = host.Send(mail);
            foreach (Recipient recipient in mail.Recipients)
                Console.WriteLine(new[] { "To", "Cc", "Bcc" }[recipient.Type - 1] + ": " + recipient.Address);
            Console.WriteLine(sent ? "sent" : "not sent");
        }
    }

    public class OptionsDialog : Form, PropertyPageSite, PropertyPages
    {
        public readonly Button ApplyButton = new Button { Text = "Apply", Dock = DockStyle.Bottom, Enabled = false };

        public OptionsDialog()
        {
            Controls.Add(ApplyButton);
            ApplyButton.Click += (sender, e) =>
            {
                foreach (PropertyPage page in this)
                    page.Apply();
                OnStatusChange();
            };
        }

        public void Add(object Page, string Title)
        {
            var control = (Control)Page;
            control.Dock = DockStyle.Fill;
            Text = Title;
            Controls.Add(control);
            control.BringToFront();
        }

        public void OnStatusChange() => ApplyButton.Enabled = this.Cast<PropertyPage>().Any(page => page.Dirty);

        public IEnumerator GetEnumerator() => Controls.OfType<PropertyPage>().GetEnumerator();
    }

    public class Mail : MailItem
    {
        public Recipients Recipients { get; } = new Entries();
    }

    public class Entries : List<Entry>, Recipients, AddressEntries
    {
        public Recipient Add(string Name)
        {
            var entry = new Entry { Address = Name };
            Add(entry);
            return entry;
        }
    }

    public class Entry : Recipient, AddressEntry
    {
        public string Address { get; set; }
        public AddressEntry AddressEntry { get; set; }
        public int Type { get; set; } = 1;
        public OlDisplayType DisplayType { get; set; }
        public AddressEntries Members { get; set; }

        /// <summary>
        /// Resolves a name only by its own text: "name=a,b" becomes a distribution list of those
        /// members, and any other name needs an "@", whereas Outlook's Resolve looks the name up in
        /// the address book.
        /// </summary>
        public bool Resolve()
        {
            string[] parts = Address.Split('=');
            if (parts.Length > 1)
            {
                var members = new Entries();
                foreach (string member in parts[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    members.Add(member).Resolve();
                Members = members;
                DisplayType = OlDisplayType.olDistList;
                Address = parts[0];
            }
            else if (!Address.Contains("@"))
                return false;
            AddressEntry = this;
            return true;
        }
    }
}
