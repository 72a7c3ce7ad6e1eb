using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using OutlookAddIn;
using OutlookStandIn;
using Xunit;

public class AddInTests
{
    static Host Start()
    {
        var host = new Host();
        new ThisAddIn().Startup(host);
        return host;
    }

    /// <summary>
    /// Settings are written before the message is built; whether each name resolves is ignored
    /// here.
    /// </summary>
    static Mail Message(int limit, string address, params string[] names)
    {
        Settings.Default.Limit = limit;
        Settings.Default.Address = address;
        var mail = new Mail();
        foreach (string name in names)
            mail.Recipients.Add(name).Resolve();
        return mail;
    }

    /// <summary>
    /// Each recipient as its type number and address, such as "3 List" for a list moved to Bcc.
    /// </summary>
    static string[] Fields(Mail mail) => mail.Recipients.Cast<Recipient>().Select(r => r.Type + " " + r.Address).ToArray();

    [Fact]
    public void OverTheLimitGoesOutInBccWithTheAddressInTo()
    {
        // a@x plus a three-member list count 4 people, over the limit of 3, so both go to Bcc and
        // me@x is added with type 1.
        var mail = Message(3, "me@x", "a@x", "List=b@x,c@x,d@x");
        Assert.True(Start().Send(mail));
        Assert.Equal(new[] { "3 a@x", "3 List", "1 me@x" }, Fields(mail));
    }

    [Fact]
    public void WithinTheLimitIsLeftAsItWas()
    {
        // The empty list counts no members, so 3 people equal the limit and every type stays 1.
        var mail = Message(3, "me@x", "a@x", "b@x", "c@x", "Empty=");
        Assert.True(Start().Send(mail));
        Assert.Equal(new[] { "1 a@x", "1 b@x", "1 c@x", "1 Empty" }, Fields(mail));
    }

    [Fact]
    public void OverTheLimitWithAnUnresolvedAddressIsNotSent()
    {
        // Two people exceed the limit of 1, and "nobody" has no "@", so it fails to resolve and
        // the send is cancelled.
        Assert.False(Start().Send(Message(1, "nobody", "a@x", "b@x")));
    }

    [Fact]
    public void OptionsPageEditsAndAppliesTheSettings()
    {
        Settings.Default.Reset();
        OptionsDialog dialog = Start().ShowOptions();
        var page = dialog.Controls.OfType<OptionsPage>().Single();
        page.Controls.OfType<NumericUpDown>().Single().Value = 7;
        page.Controls.OfType<TextBox>().Single().Text = "new@x";
        Assert.True(page.Dirty);
        Assert.True(dialog.ApplyButton.Enabled);
        // The form is shown first because PerformClick does nothing while the button can't be
        // selected, as on a form never shown.
        dialog.Show();
        dialog.ApplyButton.PerformClick();
        Assert.False(page.Dirty);
        Assert.False(dialog.ApplyButton.Enabled);
        // Reload rereads the stored values, so the fresh page proves Apply saved them rather than
        // only setting them in memory.
        Settings.Default.Reload();
        var shown = new OptionsPage();
        Assert.Equal(7, shown.Controls.OfType<NumericUpDown>().Single().Value);
        Assert.Equal("new@x", shown.Controls.OfType<TextBox>().Single().Text);
    }
}
