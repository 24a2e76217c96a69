/*
 * On load, sends the saved API key to GetBalance and shows both balances on two label lines, or
 * the gateway's error message when ErrorCode is not "0".
 */
using System;
using System.Windows.Forms;
using ExcelSMS.Properties;

namespace ExcelAddIn1.Forms;

public class frmBalance : Form
{
    private Label lblBalance;

    public frmBalance()
    {
        InitializeComponent();
    }

    private void frmBalance_Load(object sender, EventArgs e)
    {
        BalanceResponse balance = GatewayClient.Post<BalanceResponse>("GetBalance", new { Settings.Default.APIKey });
        lblBalance.Text = balance.ErrorCode == "0" ? "Promotional balance: " + balance.PromotionalBalance + "\nTransactional balance: " + balance.TransactionalBalance : balance.ErrorMessage;
    }

    private void InitializeComponent()
    {
        lblBalance = new Label();
        lblBalance.Location = new(12, 12);
        lblBalance.Size = new(260, 40);
        ClientSize = new(284, 64);
        Controls.Add(lblBalance);
        Text = "Check Balance";
        Load += frmBalance_Load;
    }
}
