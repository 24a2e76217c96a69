/*
 * Logs in to the gateway with a user name and password. Only when the gateway accepts them does it
 * save the user name along with the API key and Gwid it returns, then close. A failed login shows
 * the gateway's message and leaves every setting unchanged; the password itself is not stored.
 */
using System;
using System.Windows.Forms;
using ExcelSMS.Properties;

namespace ExcelAddIn1.Forms;

public class frmSettings : Form
{
    private Label lblUserName;
    private Label lblPassword;
    private TextBox txtUserName;
    private TextBox txtPassword;
    private Button btnSave;

    public frmSettings()
    {
        InitializeComponent();
        txtUserName.Text = Settings.Default.UserName;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        if (txtUserName.Text == "" || txtPassword.Text == "")
        {
            MessageBox.Show("Enter the user name and the password.");
            return;
        }
        BalanceResponse login = GatewayClient.Post<BalanceResponse>("Login", new UserLogin { UserName = txtUserName.Text, Password = txtPassword.Text });
        if (login.ErrorCode != "0")
        {
            MessageBox.Show(login.ErrorMessage);
            return;
        }
        Settings.Default.UserName = txtUserName.Text;
        Settings.Default.APIKey = login.APIKey;
        Settings.Default.Gwid = login.Gwid;
        Settings.Default.Save();
        Close();
    }

    private void InitializeComponent()
    {
        lblUserName = new Label();
        lblPassword = new Label();
        txtUserName = new TextBox();
        txtPassword = new TextBox();
        btnSave = new Button();
        lblUserName.Location = new(12, 15);
        lblUserName.Text = "User name";
        lblPassword.Location = new(12, 41);
        lblPassword.Text = "Password";
        txtUserName.Location = new(118, 12);
        txtPassword.Location = new(118, 38);
        txtPassword.UseSystemPasswordChar = true;
        btnSave.Location = new(143, 70);
        btnSave.Text = "Save";
        btnSave.Click += btnSave_Click;
        AcceptButton = btnSave;
        ClientSize = new(230, 105);
        Controls.AddRange(new Control[] { lblUserName, lblPassword, txtUserName, txtPassword, btnSave });
        Text = "Settings";
    }
}
