using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;


namespace ExcelAddIn1
{
    public class Ribbon1 : RibbonBase
    {
        internal RibbonTab tab1;
        internal RibbonGroup group1;
        internal RibbonMenu mnuQuatedex;
        internal RibbonButton mnuSendSms;
        internal RibbonButton mnuSentReport;
        internal RibbonButton mnuCheckBalance;
        internal RibbonButton mnuSettings;
        internal RibbonSeparator separator1;
        internal RibbonGroup grpCustomToolbars;
        internal RibbonButton btnSendSms;
        internal RibbonButton btnSentReport;
        internal RibbonButton btnCheckBalance;
        internal RibbonButton btnSettings;

        private System.ComponentModel.IContainer components = null;

        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        private void Ribbon1_Load(object sender, RibbonUIEventArgs e)
        {
        }

        private void btnSendSms_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmCompose s = new ExcelAddIn1.Forms.frmCompose();
            s.ShowDialog();
        }

        private void mnuSendSms_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmCompose s = new ExcelAddIn1.Forms.frmCompose();
            s.ShowDialog();
        }

        private void mnuSentReport_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmSentReport s = new ExcelAddIn1.Forms.frmSentReport();
            s.ShowDialog();
        }

        private void mnuCheckBalance_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmBalance s = new ExcelAddIn1.Forms.frmBalance();
            s.ShowDialog();
        }

        private void mnuSettings_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmSettings s = new ExcelAddIn1.Forms.frmSettings();
            s.ShowDialog();
        }

        private void btnSendSms_Click_1(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmCompose s = new ExcelAddIn1.Forms.frmCompose();
            s.Show();
        }

        private void btnCheckBalance_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmBalance s = new ExcelAddIn1.Forms.frmBalance();
            s.ShowDialog();
        }

        private void btnSettings_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmSettings s = new ExcelAddIn1.Forms.frmSettings();
            s.ShowDialog();
        }

        private void btnSentReport_Click(object sender, RibbonControlEventArgs e)
        {
            ExcelAddIn1.Forms.frmSentReport s = new ExcelAddIn1.Forms.frmSentReport();
            s.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.mnuQuatedex = this.Factory.CreateRibbonMenu();
            this.mnuSendSms = this.Factory.CreateRibbonButton();
            this.mnuSentReport = this.Factory.CreateRibbonButton();
            this.mnuCheckBalance = this.Factory.CreateRibbonButton();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.mnuSettings = this.Factory.CreateRibbonButton();
            this.grpCustomToolbars = this.Factory.CreateRibbonGroup();
            this.btnSendSms = this.Factory.CreateRibbonButton();
            this.btnCheckBalance = this.Factory.CreateRibbonButton();
            this.btnSettings = this.Factory.CreateRibbonButton();
            this.btnSentReport = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.grpCustomToolbars.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.ControlId.ControlIdType = RibbonControlIdType.Office;
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.grpCustomToolbars);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.mnuQuatedex);
            this.group1.Label = "Menu Commands";
            this.group1.Name = "group1";
            // 
            // mnuQuatedex
            // 
            this.mnuQuatedex.Items.Add(this.mnuSendSms);
            this.mnuQuatedex.Items.Add(this.mnuSentReport);
            this.mnuQuatedex.Items.Add(this.mnuCheckBalance);
            this.mnuQuatedex.Items.Add(this.separator1);
            this.mnuQuatedex.Items.Add(this.mnuSettings);
            this.mnuQuatedex.Label = "Excel SMS";
            this.mnuQuatedex.Name = "mnuQuatedex";
            this.mnuQuatedex.ShowImage = true;
            // 
            // mnuSendSms
            // 
            this.mnuSendSms.Image = ExcelSMS.Properties.Resources.sendsms_new;
            this.mnuSendSms.Label = "&Send SMS";
            this.mnuSendSms.Name = "mnuSendSms";
            this.mnuSendSms.ShowImage = true;
            this.mnuSendSms.Click += new RibbonControlEventHandler(this.mnuSendSms_Click);
            // 
            // mnuSentReport
            // 
            this.mnuSentReport.Image = ExcelSMS.Properties.Resources.WindowMasterDetail161;
            this.mnuSentReport.Label = "Sent &Report";
            this.mnuSentReport.Name = "mnuSentReport";
            this.mnuSentReport.ShowImage = true;
            this.mnuSentReport.Click += new RibbonControlEventHandler(this.mnuSentReport_Click);
            // 
            // mnuCheckBalance
            // 
            this.mnuCheckBalance.Image = ExcelSMS.Properties.Resources.credit_new;
            this.mnuCheckBalance.Label = "&Check Balance";
            this.mnuCheckBalance.Name = "mnuCheckBalance";
            this.mnuCheckBalance.ShowImage = true;
            this.mnuCheckBalance.Click += new RibbonControlEventHandler(this.mnuCheckBalance_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // mnuSettings
            // 
            this.mnuSettings.Image = ExcelSMS.Properties.Resources.setting_gear_new;
            this.mnuSettings.Label = "S&ettings";
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.ShowImage = true;
            this.mnuSettings.Click += new RibbonControlEventHandler(this.mnuSettings_Click);
            // 
            // grpCustomToolbars
            // 
            this.grpCustomToolbars.Items.Add(this.btnSendSms);
            this.grpCustomToolbars.Items.Add(this.btnCheckBalance);
            this.grpCustomToolbars.Items.Add(this.btnSettings);
            this.grpCustomToolbars.Items.Add(this.btnSentReport);
            this.grpCustomToolbars.Label = "Custom Toolbars";
            this.grpCustomToolbars.Name = "grpCustomToolbars";
            // 
            // btnSendSms
            // 
            this.btnSendSms.Image = ExcelSMS.Properties.Resources.sendsms_new;
            this.btnSendSms.Label = "Send SMS";
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.ShowImage = true;
            this.btnSendSms.Click += new RibbonControlEventHandler(this.btnSendSms_Click_1);
            // 
            // btnCheckBalance
            // 
            this.btnCheckBalance.Image = ExcelSMS.Properties.Resources.credit_new;
            this.btnCheckBalance.Label = "Check Balance";
            this.btnCheckBalance.Name = "btnCheckBalance";
            this.btnCheckBalance.ShowImage = true;
            this.btnCheckBalance.Click += new RibbonControlEventHandler(this.btnCheckBalance_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Image = ExcelSMS.Properties.Resources.setting_gear_new;
            this.btnSettings.Label = "Settings";
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.ShowImage = true;
            this.btnSettings.Click += new RibbonControlEventHandler(this.btnSettings_Click);
            // 
            // btnSentReport
            // 
            this.btnSentReport.Image = ExcelSMS.Properties.Resources.WindowMasterDetail161;
            this.btnSentReport.Label = "Sent Report";
            this.btnSentReport.Name = "btnSentReport";
            this.btnSentReport.ShowImage = true;
            this.btnSentReport.Click += new RibbonControlEventHandler(this.btnSentReport_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.grpCustomToolbars.ResumeLayout(false);
            this.grpCustomToolbars.PerformLayout();
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "11.0.0.0")]
    internal sealed class ThisRibbonCollection : RibbonCollectionBase
    {
        internal ThisRibbonCollection(RibbonFactory factory)
            : base(factory)
        {
        }

        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }

    class SmsResponse
    {
    }

    public class BalanceResponse
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string Gwid { get; set; }
        public string PromotionalBalance { get; set; }
        public string TransactionalBalance { get; set; }
        public string APIKey { get; set; }
    }

    public class SenderIdResponse
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string Gwid { get; set; }
        public List<SenderIds> SenderIdList { get; set; }
    }

    public class SenderIds
    {
        public string SenderId { get; set; }
    }

    public class TemplatesResponse
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<templateModel> templateModel { get; set; }
    }

    public class templateModel
    {
        public int TemplateId { get; set; }
        public string TemplateName { get; set; }
        public string TemplateString { get; set; }
    }

    public class DataResponse
    {
        public List<MessageData> MessageData { get; set; }
    }

    public class MessageData
    {
        public string MobileNumber { get; set; }
        public string SenderId { get; set; }
        public int IsFlash { get; set; }
        public string Message { get; set; }
        public string DataCoding { get; set; }
        public string Gwid { get; set; }
        public string SchedTime { get; set; }
        public string GroupId { get; set; }
        public string APIKey { get; set; }
    }

    public class ReportResponse
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<Report> Reports { get; set; }
    }

    public class Report
    {
        public DateTime DateTime { get; set; }
        public string Number { get; set; }
        public string Message { get; set; }
        public string Status { get; set; }
        public string Messageid { get; set; }
    }

    public class ReportDataResponse
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public List<sentboxList> sentboxList { get; set; }
    }

    public class sentboxList
    {
        public DateTime SubmitDate { get; set; }
        public string MobileNumber { get; set; }
        public string Message { get; set; }
        public string MessageId { get; set; }
        public string MessageStatus { get; set; }
    }

    public class SmsQueue
    {
        public MessageProperties MessageData { get; set; }
        public List<Message> Messages { get; set; }
    }

    public class Account
    {
        public string User { get; set; }
        public string Password { get; set; }
    }

    public class MessageProperties
    {
        public string MobileNumber { get; set; }
        public string SenderId { get; set; }
        public int IsFlash { get; set; }
        public string Message { get; set; }
        public string DataCoding { get; set; }
        public string Gwid { get; set; }
        public string SchedTime { get; set; }
        public string GroupId { get; set; }
        public string APIKey { get; set; }
    }

    public class Message
    {
        public string Number { get; set; }
        public string Text { get; set; }
    }

    public class UserLogin
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class Response
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string JobId { get; set; }
        public List<Messages> MessageData { get; set; }
    }

    public class Messages
    {
        public string Number { get; set; }
        public List<MessagePart> MessageParts { get; set; }
    }

    public class MessagePart
    {
        public string MsgId { get; set; }
        public int PartId { get; set; }
        public string Text { get; set; }
    }
}
