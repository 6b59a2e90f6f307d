using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PawnManagement.Classes;
using PawnManagement.Classes.PawnManagementClasses;
using SmsLibrary;

namespace PawnManagement
{
    /// <summary>
    /// Message > Send Sms: one template message to a customer's number or any number, sent through
    /// the gateway with Message Master's default account (read at start by getSmsSettings). The
    /// gateway's reply is shown, and the message is recorded in tblSentSms as SENT or FAILED.
    /// </summary>
    public partial class FormSendSms : Form
    {
        public FormSendSms()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormSendSms_Load(object sender, EventArgs e)
        {
            cbTemplate.DisplayMember = "TemplateName";
            cbTemplate.ValueMember = "ID";
            cbTemplate.DataSource = MessageTemplateClass.GetAllActiveTemplates("TemplateName");
            DataTable dtDefault = MessageTemplateClass.GetDefaultTemplate();
            if (dtDefault != null && dtDefault.Rows.Count > 0) cbTemplate.SelectedValue = dtDefault.Rows[0]["ID"];
            tbxCustomerCode.Select();
        }

        /// <summary>
        /// The template's text is shown, and its Variables fill the values box to be edited.
        /// </summary>
        private void cbTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView drvTemplate = cbTemplate.SelectedItem as DataRowView;
            if (drvTemplate == null) return;
            rtbTemplate.Text = drvTemplate["Template"].ToString();
            tbxVariables.Text = drvTemplate["Variables"].ToString();
        }

        /// <summary>
        /// A customer code (or the start of a name) fills the customer's name and number.
        /// </summary>
        private void tbxCustomerCode_Leave(object sender, EventArgs e)
        {
            if (tbxCustomerCode.Text.Trim() == "") return;
            DataTable dtCustomer = CustomersClass.getCustomerDetails(tbxCustomerCode.Text.Trim());
            if (dtCustomer != null && dtCustomer.Rows.Count > 0)
            {
                tbxCustomerCode.Text = dtCustomer.Rows[0]["cid"].ToString();
                tbxCustomerName.Text = dtCustomer.Rows[0]["CName"].ToString();
                tbxMobileNumber.Text = dtCustomer.Rows[0]["CPhone"].ToString();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            DataRowView drvTemplate = cbTemplate.SelectedItem as DataRowView;
            if (drvTemplate == null || tbxMobileNumber.Text.Trim() == "")
            {
                lblStatus.Text = "Choose a template and give a mobile number";
                return;
            }
            string strResult = "";
            Exception exSend = null;
            new Fast2SMS().sendSMS(FormMain.strSmsApiKey, tbxMobileNumber.Text.Trim(), drvTemplate["SenderId"].ToString(),
                drvTemplate["TemplateId"].ToString(), tbxVariables.Text.Trim(), ref strResult, ref exSend);

            string strStatus = "FAILED";
            string strMessage = strResult;
            dgvReply.DataSource = null;
            if (strResult == "Error")
            {
                strMessage = exSend.Message;
            }
            else
            {
                try
                {
                    dgvReply.DataSource = ProcessJsonText.returnDatatable(strResult);
                    // The keys keep a trailing ": ".
                    Dictionary<string, string> dictReply = ProcessJsonText.returnDictionary(strResult);
                    if (dictReply.ContainsKey("message: ")) strMessage = dictReply["message: "];
                    if (dictReply.ContainsKey("return: ") && dictReply["return: "] == "True") strStatus = "SENT";
                }
                catch (Exception)
                {
                    // A reply that is not JSON stays FAILED, with its text.
                }
            }
            lblStatus.Text = strStatus + ": " + strMessage;
            SentSmsClass.insertIntoSentSms(rtbTemplate.Text + Environment.NewLine + tbxVariables.Text.Trim(), tbxMobileNumber.Text.Trim(),
                tbxCustomerCode.Text.Trim(), "", DateTime.Now.ToString("dd/MM/yyyy"), DateTime.Now.ToShortTimeString(), strStatus, strStatus == "SENT" ? "" : strMessage);
        }

        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }
    }
}
