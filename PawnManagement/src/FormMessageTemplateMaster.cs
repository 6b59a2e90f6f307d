/*
 * Lists the active message templates in a grid and edits the chosen one through the boxes below
 * it. Choosing a row copies its ID into intTemplateId and its fields into the boxes, and selects
 * its account in the account list. Add, Update, Delete and Set Default report through lblStatus
 * via showResult, which also reloads the grid through loadTemplates. Update, Delete and Set
 * Default refuse to run while the ID is 0. Add and Update first pass validateFields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PawnManagement.Classes.PawnManagementClasses;

namespace PawnManagement
{
    /// <summary>
    /// Message > Message Template Master: the gateway's message templates (tblMessageTemplate),
    /// each for a Message Master account. Lists the active ones; adds, edits, deletes (made
    /// inactive) and sets the default that Send Sms starts with.
    /// </summary>
    public partial class FormMessageTemplateMaster : Form
    {
        // The ID of the template chosen in the grid; 0 when none.
        int intTemplateId = 0;

        public FormMessageTemplateMaster()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form whatever control has the focus.
            if (keyData == Keys.Escape)
                this.Close();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FormMessageTemplateMaster_Load(object sender, EventArgs e)
        {
            // Set before DataSource, so the list shows each account's UserName while SelectedValue
            // gives its Id, which Add stores with the template.
            cbServiceProvider.DisplayMember = "UserName";
            cbServiceProvider.ValueMember = "Id";
            cbServiceProvider.DataSource = MessageMaster.getMessageMasterTable("UserName");
            loadTemplates();
        }

        void loadTemplates()
        {
            intTemplateId = 0;
            dgvTemplates.DataSource = MessageTemplateClass.GetAllActiveTemplates("TemplateName");
        }

        private void dgvTemplates_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows. The early return then leaves the boxes
            // and intTemplateId as they were.
            DataRowView drvTemplate = dgvTemplates.CurrentRow == null ? null : dgvTemplates.CurrentRow.DataBoundItem as DataRowView;
            if (drvTemplate == null) return;
            intTemplateId = Convert.ToInt32(drvTemplate["ID"]);
            // Matched as text: the two tables' number columns need not be of one type.
            cbServiceProvider.SelectedIndex = -1;
            // With the index cleared just above, a template whose account is missing from the list
            // shows no account instead of the previous template's one. When several accounts
            // match, the last one wins.
            foreach (DataRowView drvAccount in cbServiceProvider.Items)
                if (drvAccount["Id"].ToString() == drvTemplate["ServiceProviderId"].ToString()) cbServiceProvider.SelectedItem = drvAccount;
            tbxChannel.Text = drvTemplate["Channel"].ToString();
            tbxPurpose.Text = drvTemplate["Purpose"].ToString();
            tbxSenderId.Text = drvTemplate["SenderId"].ToString();
            tbxTemplateName.Text = drvTemplate["TemplateName"].ToString();
            tbxTemplateId.Text = drvTemplate["TemplateId"].ToString();
            tbxVariables.Text = drvTemplate["Variables"].ToString();
            tbxUrl.Text = drvTemplate["Url"].ToString();
            rtbTemplate.Text = drvTemplate["Template"].ToString();
        }

        bool validateFields()
        {
            // The fields are checked in this order, stopping at the first blank one, which gets
            // the focus. Channel, purpose, sender id, variables and url may stay blank.
            if (tbxTemplateName.Text.Trim() == "") { tbxTemplateName.Select(); lblStatus.Text = "Give the template a name"; return false; }
            if (tbxTemplateId.Text.Trim() == "") { tbxTemplateId.Select(); lblStatus.Text = "Give the gateway's template id"; return false; }
            if (rtbTemplate.Text.Trim() == "") { rtbTemplate.Select(); lblStatus.Text = "Give the template's text"; return false; }
            return true;
        }

        /// <summary>
        /// Only "Done" is success; any other text is shown.
        /// </summary>
        void showResult(string strResult)
        {
            lblStatus.Text = strResult == "Done" ? "Done" : "Error: " + strResult;
            // Every result reloads the grid, and loadTemplates first sets intTemplateId back to 0.
            loadTemplates();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!validateFields()) return;
            // SelectedValue is null when no account is chosen, for example when the list is empty;
            // 0 is then sent as the account.
            int intServiceProviderId = cbServiceProvider.SelectedValue == null ? 0 : Convert.ToInt32(cbServiceProvider.SelectedValue);
            showResult(MessageTemplateClass.AddMessageTemplate(intServiceProviderId, tbxChannel.Text.Trim(), tbxPurpose.Text.Trim(), tbxSenderId.Text.Trim(),
                tbxTemplateName.Text.Trim(), rtbTemplate.Text.Trim(), tbxVariables.Text.Trim(), tbxUrl.Text.Trim(), tbxTemplateId.Text.Trim(), FormMain.username));
        }

        /// <summary>
        /// An edit changes the name, text, variables and address; the account, sender and
        /// template id stay.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (intTemplateId == 0) { lblStatus.Text = "Choose a template"; return; }
            if (!validateFields()) return;
            // validateFields still requires a template id, although this call does not send it.
            showResult(MessageTemplateClass.UpdateMessageTemplate(intTemplateId, tbxTemplateName.Text.Trim(), rtbTemplate.Text.Trim(),
                tbxVariables.Text.Trim(), tbxUrl.Text.Trim(), FormMain.username));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (intTemplateId == 0) { lblStatus.Text = "Choose a template"; return; }
            // CanDeleteTemplate is asked first. When it refuses, nothing is changed and the grid
            // is not reloaded.
            if (!MessageTemplateClass.CanDeleteTemplate(intTemplateId)) { lblStatus.Text = "The default template cannot be deleted"; return; }
            showResult(MessageTemplateClass.SoftDeleteTemplate(intTemplateId, FormMain.username));
        }

        private void btnSetDefault_Click(object sender, EventArgs e)
        {
            if (intTemplateId == 0) { lblStatus.Text = "Choose a template"; return; }
            // The result of SetDefaultTemplate is not read; Done is shown regardless and the grid
            // is reloaded.
            MessageTemplateClass.SetDefaultTemplate(intTemplateId);
            showResult("Done");
        }

        private void llblClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same effect as Escape in ProcessCmdKey.
            this.Close();
        }
    }
}
