/*
 * Gives Outlook an options page with a number box for the recipient limit and a text box for the
 * substitute address, both filled from the saved settings. Any edit marks the page dirty and tells
 * the hosting site, if its parent is one, so the site can enable its Apply. Apply writes both
 * values back, saves them and clears the flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace OutlookAddIn
{
    [ComVisible(true)]
    public class OptionsPage : UserControl, PropertyPage
    {
        /// <summary>
        /// Minimum stays at the control's default of zero, so the limit ranges from 0 to
        /// int.MaxValue and the cast in Apply can't overflow.
        /// </summary>
        readonly NumericUpDown limit = new NumericUpDown { Top = 20, Maximum = int.MaxValue };
        readonly TextBox address = new TextBox { Top = 70, Width = 250 };

        public OptionsPage()
        {
            limit.Value = Settings.Default.Limit;
            address.Text = Settings.Default.Address;
            Controls.Add(new Label { Text = "Most people shown in To and Cc", AutoSize = true });
            Controls.Add(new Label { Text = "Address in To instead", Top = 50, AutoSize = true });
            Controls.Add(limit);
            Controls.Add(address);
            // Handlers are attached only after the saved values are loaded, so filling the boxes
            // doesn't mark a fresh page dirty.
            limit.TextChanged += Changed;
            address.TextChanged += Changed;
        }

        public bool Dirty { get; private set; }

        void Changed(object sender, EventArgs e)
        {
            Dirty = true;
            (Parent as PropertyPageSite)?.OnStatusChange();
        }

        public void Apply()
        {
            Settings.Default.Limit = (int)limit.Value;
            Settings.Default.Address = address.Text;
            Settings.Default.Save();
            Dirty = false;
        }

        /// <summary>
        /// Supplies no help file or context; both ref arguments are left as passed.
        /// </summary>
        public void GetPageInfo(ref string HelpFile, ref int HelpContext)
        {
        }
    }
}
