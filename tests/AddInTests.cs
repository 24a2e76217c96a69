/*
 * Exercises the add-in end to end in the host window, against the gateway started in this process.
 * The static constructor sets both up once for all tests, and each test instance restores the
 * saved API key, which tests change. Drive clicks a ribbon button, runs steps on each form that
 * opens and collects the message box texts. The tests share the first account's live balance and
 * sent list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ExcelAddIn1;
using ExcelSMS.Properties;
using Microsoft.Office.Tools.Ribbon;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ExcelSMS.Tests;

public class AddInTests
{
    private const string Key = "5f2b8c1e-demo-key";
    private static readonly Form window;
    private static readonly Ribbon1 ribbon;

    static AddInTests()
    {
        // Starts at the address the add-in posts to, so GatewayClient reaches it.
        Gateway.Program.Start(Settings.Default.BaseUrl);
        window = ExcelHost.Program.CreateWindow("../../../../stubs/ExcelHost/sample.csv");
        window.Show();
        // This works because CreateWindow already asked the add-in for its ribbons and loaded
        // them.
        ribbon = Globals.Ribbons.Ribbon1;
    }

    public AddInTests()
    {
        Settings.Default.APIKey = Key;
    }

    private static JArray Sentbox => (JArray)Gateway.Program.Accounts[0]["sentboxList"];

    /// <summary>
    /// Reads a private field by reflection; dynamic lets callers use the control's members without
    /// casts.
    /// </summary>
    private static dynamic Get(Form form, string name) => form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    private static Action<Form> LogIn(string password) => f =>
    {
        Get(f, "txtUserName").Text = "demo";
        Get(f, "txtPassword").Text = password;
        Get(f, "btnSave").PerformClick();
    };

    private static List<string> Drive(RibbonButton button, params Action<Form>[] steps)
    {
        List<string> shown = new();
        int next = 0;
        bool busy = false;
        // Ticks keep firing while the clicked button's forms and message boxes run their own
        // loops. Each tick looks at the newest open form. A message box has its text recorded and
        // is closed. Any other form except the main window gets the next step, or is closed once
        // the steps run out. busy holds later steps back while one is still running, for example
        // while its own message box is open.
        Timer timer = new() { Interval = 200, Enabled = true };
        timer.Tick += (s, e) =>
        {
            Form top = Application.OpenForms.Cast<Form>().Last();
            if (top.GetType().Name == "MessageBoxForm")
            {
                shown.Add((string)Get(top, "msgbox_text"));
                top.BeginInvoke(new Action(() => { top.Close(); top.Dispose(); }));
            }
            else if (!busy && top != window)
            {
                busy = true;
                Action<Form> step = next < steps.Length ? steps[next++] : f => f.Close();
                top.BeginInvoke(new Action(() => { step(top); busy = false; }));
            }
        };
        button.PerformClick();
        // Forms that do not block PerformClick return at once, so events keep flowing here until
        // only the main window is left.
        while (Application.OpenForms.Count > 1)
            Application.DoEvents();
        timer.Dispose();
        return shown;
    }

    [Fact]
    public void RibbonShowsItsItemsAndEachOpensItsForm()
    {
        Assert.Equal(new[] { "&Send SMS", "Sent &Report", "&Check Balance", null, "S&ettings" }, ribbon.mnuQuatedex.Items.Select(i => i.Label));
        Assert.Equal(new[] { "Send SMS", "Check Balance", "Settings", "Sent Report" }, ribbon.grpCustomToolbars.Items.Select(i => i.Label));
        Assert.All(ribbon.grpCustomToolbars.Items, i => Assert.NotNull(i.Image));
        List<string> opened = new();
        foreach (RibbonButton button in new[] { ribbon.mnuSendSms, ribbon.btnSendSms, ribbon.mnuSentReport, ribbon.btnSentReport, ribbon.mnuCheckBalance, ribbon.btnCheckBalance, ribbon.mnuSettings, ribbon.btnSettings })
            Drive(button, f => opened.Add(f.GetType().Name));
        Assert.Equal("frmCompose frmCompose frmSentReport frmSentReport frmBalance frmBalance frmSettings frmSettings".Split(), opened);
    }

    [Fact]
    public void SettingsKeepsTheKeyOnlyWhenTheGatewayLogsIn()
    {
        Settings.Default.APIKey = "old";
        Assert.Equal(new[] { "Invalid user name or password." }, Drive(ribbon.btnSettings, LogIn("wrong")));
        Assert.Equal("old", Settings.Default.APIKey);
        // The accepted login replaces "old" with the key the account holds, which equals Key.
        Drive(ribbon.mnuSettings, LogIn("demo123"));
        Assert.Equal(Key, Settings.Default.APIKey);
    }

    [Fact]
    public void CheckBalanceShowsTheAccountsBalances()
    {
        string shown = null;
        Drive(ribbon.btnCheckBalance, f => shown = Get(f, "lblBalance").Text);
        // The transactional figure is read live, since other tests' sends lower it.
        Assert.Equal("Promotional balance: 500\nTransactional balance: " + Gateway.Program.Accounts[0]["TransactionalBalance"], shown);
        Settings.Default.APIKey = null;
        Drive(ribbon.mnuCheckBalance, f => shown = Get(f, "lblBalance").Text);
        Assert.Equal("Invalid API key.", shown);
    }

    [Fact]
    public void SendSmsSendsTheMessageToTheSelectedNumbers()
    {
        DataGridView grid = window.Controls.OfType<DataGridView>().Single();
        grid.ClearSelection();
        for (int row = 1; row < 4; row++)
            grid[1, row].Selected = true;
        int count = Sentbox.Count;
        // The first step clicks Send with no message, giving "Type a message.". The second picks
        // sender and template 1, which fills the message, then ticks Flash and Unicode and sends.
        List<string> shown = Drive(ribbon.btnSendSms, f => Get(f, "btnSend").PerformClick(), f =>
        {
            Get(f, "cmbSenderId").SelectedIndex = Get(f, "cmbTemplate").SelectedIndex = 1;
            Get(f, "chkFlash").Checked = Get(f, "chkUnicode").Checked = true;
            Get(f, "btnSend").PerformClick();
        });
        Assert.Equal("Type a message.", shown[0]);
        Assert.Equal(count + 2, Sentbox.Count);
        // Two new entries are expected from the three selected cells; sorting makes the check
        // independent of the order the cells were selected in.
        Assert.Equal(new[] { "+91 98123 45678", "919876543210" }.Select(n => n + " ALERTS 1 8 Thanks for your order."), Sentbox.Take(2).Select(m => $"{m["MobileNumber"]} {m["SenderId"]} {m["IsFlash"]} {m["DataCoding"]} {m["Message"]}").OrderBy(n => n));
    }

    [Fact]
    public void SentReportListsTheMessagesSentOnTheChosenDays()
    {
        Response sent = GatewayClient.Post<Response>("SendSMS", new DataResponse { MessageData = new[] { "1", "2" }.Select(n => new MessageData { MobileNumber = n, SenderId = "EXLSMS", Message = "Hi", APIKey = Key }).ToList() });
        List<sentboxList> listed = null;
        List<string> shown = Drive(ribbon.mnuSentReport, f =>
        {
            Get(f, "btnShow").PerformClick();
            listed = Get(f, "dgvReport").DataSource;
            Get(f, "dtpFrom").Value = Get(f, "dtpTo").Value = DateTime.Today.AddDays(-1);
            Get(f, "btnShow").PerformClick();
        });
        // The sentbox is newest first, so the two messages appear in reverse send order; listed
        // was taken before the second Show replaced the grid's source.
        Assert.Equal(sent.MessageData.Select(m => m.MessageParts[0].MsgId + " Delivered").Reverse(), listed.Take(2).Select(r => r.MessageId + " " + r.MessageStatus));
        Assert.Equal(new[] { "No messages were sent on these days." }, shown);
    }
}
