/*
 * Builds an SMS job from the cells selected in Excel. The constructor keeps each selected cell
 * value. Load fills the sender ID and template lists from the gateway using the saved API key, and
 * picking a template replaces the message text. Send posts one SendSMS request that holds a
 * message record for every kept cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ExcelSMS.Properties;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelAddIn1.Forms;

public class frmCompose : Form
{
    private readonly List<Cell> cells = new();
    private ComboBox cmbSenderId;
    private ComboBox cmbTemplate;
    private TextBox txtMessage;
    private CheckBox chkFlash;
    private CheckBox chkUnicode;
    private DateTimePicker dtpSchedule;
    private Button btnSend;

    public frmCompose()
    {
        InitializeComponent();
        // Cells whose Value2 is null are skipped, so the title counts only filled cells.
        foreach (Excel.Range cell in ((Excel.Range)Globals.ThisAddIn.Application.Selection).Cells)
            if (cell.Value2 != null)
                cells.Add(new Cell { cellValue = cell.Value2 });
        Text = "Send SMS to " + cells.Count + " numbers";
    }

    private void frmCompose_Load(object sender, EventArgs e)
    {
        cmbSenderId.DataSource = GatewayClient.Post<SenderIdResponse>("GetSenderIds", new { Settings.Default.APIKey }).SenderIdList;
        List<templateModel> templates = GatewayClient.Post<TemplatesResponse>("GetTemplates", new { Settings.Default.APIKey }).templateModel;
        if (templates != null)
            cmbTemplate.Items.AddRange(templates.ToArray());
    }

    private void cmbTemplate_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Overwrites any text already typed.
        txtMessage.Text = ((templateModel)cmbTemplate.SelectedItem).TemplateString;
    }

    private void btnSend_Click(object sender, EventArgs e)
    {
        if (cells.Count == 0 || txtMessage.Text == "")
        {
            MessageBox.Show(cells.Count == 0 ? "Select the mobile numbers in the sheet." : "Type a message.");
            return;
        }
        // Numeric cells arrive as doubles and are formatted with "0", so 919876543210 goes as
        // those digits with no decimals or exponent. A schedule time is sent only when the
        // picker's checkbox is ticked.
        Response response = GatewayClient.Post<Response>("SendSMS", new DataResponse
        {
            MessageData = cells.Select(cell => new MessageData
            {
                MobileNumber = cell.cellValue is double number ? number.ToString("0") : cell.cellValue.ToString(),
                SenderId = cmbSenderId.Text,
                IsFlash = chkFlash.Checked ? 1 : 0,
                Message = txtMessage.Text,
                DataCoding = chkUnicode.Checked ? "8" : "0",
                Gwid = Settings.Default.Gwid,
                SchedTime = dtpSchedule.Checked ? dtpSchedule.Value.ToString("yyyy-MM-dd HH:mm:ss") : null,
                APIKey = Settings.Default.APIKey
            }).ToList()
        });
        // The count is of the numbers the gateway answered for.
        MessageBox.Show(response.ErrorCode == "0" ? "Job " + response.JobId + ": sent to " + response.MessageData.Count + " numbers." : response.ErrorMessage);
    }

    private void InitializeComponent()
    {
        cmbSenderId = new ComboBox();
        cmbTemplate = new ComboBox();
        txtMessage = new TextBox();
        chkFlash = new CheckBox();
        chkUnicode = new CheckBox();
        dtpSchedule = new DateTimePicker();
        btnSend = new Button();
        cmbSenderId.DisplayMember = "SenderId";
        cmbSenderId.Location = new(12, 12);
        cmbTemplate.DisplayMember = "TemplateName";
        cmbTemplate.Location = new(197, 12);
        cmbTemplate.SelectedIndexChanged += cmbTemplate_SelectedIndexChanged;
        txtMessage.Location = new(12, 39);
        txtMessage.Multiline = true;
        txtMessage.Size = new(306, 100);
        chkFlash.Location = new(12, 149);
        chkFlash.Text = "Flash";
        chkUnicode.Location = new(118, 149);
        chkUnicode.Text = "Unicode";
        dtpSchedule.CustomFormat = "yyyy-MM-dd HH:mm";
        dtpSchedule.Format = DateTimePickerFormat.Custom;
        dtpSchedule.Location = new(12, 179);
        dtpSchedule.ShowCheckBox = true;
        dtpSchedule.Checked = false;
        btnSend.Location = new(243, 209);
        btnSend.Text = "Send";
        btnSend.Click += btnSend_Click;
        ClientSize = new(330, 244);
        Controls.AddRange(new Control[] { cmbSenderId, cmbTemplate, txtMessage, chkFlash, chkUnicode, dtpSchedule, btnSend });
        Load += frmCompose_Load;
    }
}
