/*
 * Shows the messages the gateway reports as sent between the two picked dates. The dates are sent
 * as yyyy-MM-dd, so the time of day is dropped. The grid is bound before the error check, and an
 * empty list gets a notice.
 */
using System;
using System.Windows.Forms;
using ExcelSMS.Properties;

namespace ExcelAddIn1.Forms;

public class frmSentReport : Form
{
    private DateTimePicker dtpFrom;
    private DateTimePicker dtpTo;
    private Button btnShow;
    private DataGridView dgvReport;

    public frmSentReport()
    {
        InitializeComponent();
    }

    private void btnShow_Click(object sender, EventArgs e)
    {
        ReportDataResponse report = GatewayClient.Post<ReportDataResponse>("GetSentReport", new { Settings.Default.APIKey, FromDate = dtpFrom.Value.ToString("yyyy-MM-dd"), ToDate = dtpTo.Value.ToString("yyyy-MM-dd") });
        dgvReport.DataSource = report.sentboxList;
        if (report.ErrorCode != "0")
            MessageBox.Show(report.ErrorMessage);
        else if (report.sentboxList.Count == 0)
            MessageBox.Show("No messages were sent on these days.");
    }

    private void InitializeComponent()
    {
        dtpFrom = new DateTimePicker();
        dtpTo = new DateTimePicker();
        btnShow = new Button();
        dgvReport = new DataGridView();
        dtpFrom.Location = new(12, 12);
        dtpTo.Location = new(218, 12);
        btnShow.Location = new(424, 11);
        btnShow.Text = "Show";
        btnShow.Click += btnShow_Click;
        dgvReport.Location = new(12, 45);
        dgvReport.Size = new(560, 300);
        ClientSize = new(584, 357);
        Controls.AddRange(new Control[] { dtpFrom, dtpTo, btnShow, dgvReport });
        Text = "Sent Report";
    }
}
