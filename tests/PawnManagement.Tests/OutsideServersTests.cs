/*
 * Tests that drive the SMS template, SMS sending and online-backup screens against local
 * SmsGateway and GoogleDrive servers, after pointing the app's static gateway, token and upload
 * addresses at them. The servers record what they receive, and the tests compare those requests
 * with the rows the app stores. AccountAndTemplate builds the SMS setup that both sending tests
 * need: a default account, settings loaded the way start-up loads them, and one template. Static
 * addresses and startUpPath stay set after a test, so the backup test restores startUpPath in its
 * finally block.
 */
extern alias pm;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pm::PawnManagement;
using pm::PawnManagement.Classes.PawnManagementClasses;
using SmsLibrary;
using Stubs;
using Xunit;
using static PawnManagement.Tests.MasterFormsTests;

namespace PawnManagement.Tests
{
    // The jobs that talk to outside servers, run from their screens against the stand-ins.
    [Collection("Database")]
    public class OutsideServersTests : FreshDatabase
    {
        // Message Master's default account with this key, read as start-up reads it, and a template.
        static void AccountAndTemplate(string apiKey)
        {
            Assert.Equal("Done", MessageMaster.addMessageMaster("BULK9", "SHOP", "HASH", apiKey, "admin", DateTime.Now, "admin", DateTime.Now));
            // The account must be made the default before getSmsSettings runs, because that call
            // reads the default account's key.
            MessageMaster.setAsDefaul("SHOP");
            FormMain.getSmsSettings();
            // The template's variables are "NAME|AMOUNT", and its long numeric template id is what
            // the gateway receives as the message.
            Assert.Equal("Done", MessageTemplateClass.AddMessageTemplate(1, "SMS", "REMINDER", "SRIJWL", "REMINDER", "Dear {#var#}, interest due {#var#}", "NAME|AMOUNT", "", "1707161234567890123", "admin"));
        }

        [Fact]
        public void MessageTemplateMaster_AddsEditsSetsTheDefault_AndDeletesAllButTheDefault()
        {
            // An account must exist before templates are added; as the first account in a fresh
            // database it gets id 1, which the default template's ServiceProviderId matches later.
            Assert.Equal("Done", MessageMaster.addMessageMaster("BULK9", "SHOP", "HASH", "KEY", "admin", DateTime.Now, "admin", DateTime.Now));
            var form = new FormMessageTemplateMaster();
            form.Show();
            Find<TextBox>(form, "tbxTemplateName").Text = "REMINDER";
            Find<TextBox>(form, "tbxSenderId").Text = "SRIJWL";
            Find<TextBox>(form, "tbxTemplateId").Text = "1707161234567890123";
            Find<TextBox>(form, "tbxVariables").Text = "NAME|AMOUNT";
            Find<RichTextBox>(form, "rtbTemplate").Text = "Dear {#var#}, interest due {#var#}";
            Find<Button>(form, "btnAdd").PerformClick();
            Assert.Equal("Done", Find<Label>(form, "lblStatus").Text);
            Find<TextBox>(form, "tbxTemplateName").Text = "NOTICE";
            Find<TextBox>(form, "tbxTemplateId").Text = "1707169999999999999";
            // The second add reuses the boxes filled for the first, with only the name and
            // template id changed.
            Find<Button>(form, "btnAdd").PerformClick();

            // Sorted by name, NOTICE comes first and is the row chosen.
            var grid = Find<DataGridView>(form, "dgvTemplates");
            Assert.Equal(new[] { "NOTICE", "REMINDER" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TemplateName"].Value.ToString()));
            // After the add, the grid's current row is NOTICE and its template id is loaded into
            // the box, so the update below changes NOTICE.
            Assert.Equal("1707169999999999999", Find<TextBox>(form, "tbxTemplateId").Text);
            Find<RichTextBox>(form, "rtbTemplate").Text = "Notice to {#var#}";
            Find<Button>(form, "btnUpdate").PerformClick();
            // Setting NOTICE as the default makes it the single row GetDefaultTemplate returns,
            // with the text just updated.
            Find<Button>(form, "btnSetDefault").PerformClick();
            DataTable template = MessageTemplateClass.GetDefaultTemplate();
            Assert.Equal("Notice to {#var#}", template.Rows.Cast<DataRow>().Single()["Template"]);
            Assert.Equal(1L, Convert.ToInt64(template.Rows[0]["ServiceProviderId"]));

            // NOTICE is still the current row, and deleting the default is refused with a status
            // message and no deletion.
            Find<Button>(form, "btnDelete").PerformClick();
            Assert.Equal("The default template cannot be deleted", Find<Label>(form, "lblStatus").Text);
            // Row 1 is REMINDER, so this delete removes it and leaves NOTICE as the only active
            // template.
            grid.CurrentCell = grid.Rows[1].Cells["TemplateName"];
            Find<Button>(form, "btnDelete").PerformClick();
            form.Close();
            Assert.Equal("NOTICE", MessageTemplateClass.GetAllActiveTemplates("ID").Rows.Cast<DataRow>().Single()["TemplateName"]);
        }

        [Fact]
        public void SendSms_ReachesTheGatewayWithTheTemplateVariablesAndNumber_AndIsRecordedAsSent()
        {
            using (var gateway = new SmsGateway())
            {
                Fast2SMS.strGatewayAddress = gateway.GatewayAddress;
                AccountAndTemplate("KEY123");
                Run("insert into tblCustomers (cid, CName, CPhone) values (@cid, @CName, @CPhone)", "C7", "RAMU", "9876543210");
                var form = new FormSendSms();
                form.Show();
                // On opening, the form fills the variables box from the default template.
                Assert.Equal("NAME|AMOUNT", Find<TextBox>(form, "tbxVariables").Text);
                Find<TextBox>(form, "tbxCustomerCode").Text = "C7";
                // Moving focus away from the customer code box makes the form look up that
                // customer and fill in the phone number.
                Find<TextBox>(form, "tbxVariables").Select();
                Assert.Equal("9876543210", Find<TextBox>(form, "tbxMobileNumber").Text);
                Find<TextBox>(form, "tbxVariables").Text = "RAMU|1500";
                Find<Button>(form, "btnSend").PerformClick();
                string status = Find<Label>(form, "lblStatus").Text;
                form.Close();

                var call = gateway.Received.Single();
                Assert.Equal("KEY123", call["authorization"]);
                Assert.Equal("SRIJWL", call["sender_id"]);
                // The gateway's message field carries the template id, not the template text.
                Assert.Equal("1707161234567890123", call["message"]);
                // The variables are sent with a trailing "|" after the last one.
                Assert.Equal("RAMU|1500|", call["variables_values"]);
                Assert.Equal("9876543210", call["numbers"]);
                // The status is "SENT: " followed by the gateway's reply text.
                Assert.Equal("SENT: SMS sent successfully.", status);
                DataRow sent = Table("select * from tblSentSms").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "9876543210", "C7", "SENT", "" }, new[] { sent["PhoneNumber"], sent["CustomerCode"], sent["Status"], sent["ErrorMessage"] });
                Assert.Contains("RAMU|1500", sent["MessageText"].ToString());
            }
        }

        [Fact]
        public void SendSms_AGatewayFailureIsShown_AndRecordedAsFailed()
        {
            using (var gateway = new SmsGateway())
            {
                Fast2SMS.strGatewayAddress = gateway.GatewayAddress;
                // An empty key still makes a request, and the gateway answers with an
                // authorization error.
                AccountAndTemplate("");
                var form = new FormSendSms();
                form.Show();
                // The number is typed in directly, so no customer lookup is needed before sending.
                Find<TextBox>(form, "tbxMobileNumber").Text = "9876543210";
                Find<Button>(form, "btnSend").PerformClick();
                string status = Find<Label>(form, "lblStatus").Text;
                form.Close();

                Assert.Single(gateway.Received);
                Assert.Equal("FAILED: Invalid authorization key", status);
                DataRow sent = Table("select * from tblSentSms").Rows.Cast<DataRow>().Single();
                // A failed send is stored too, with the gateway's error text as ErrorMessage.
                Assert.Equal(new object[] { "FAILED", "Invalid authorization key" }, new[] { sent["Status"], sent["ErrorMessage"] });
            }
        }

        [Fact]
        public void OnlineBackup_SavesTheMode_AndUploadsTheDatabaseWholeInChunks_RecordingDrivesFileId()
        {
            // The database grows past two of the uploader's 256 KB chunks.
            Run("insert into tblExceptions (Source, Message) values (@Source, @Message)", "test", new string('x', 600000));
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.Copy(file, Path.Combine(dir, "PawnManagement.accdb"));
            byte[] database = File.ReadAllBytes(Path.Combine(dir, "PawnManagement.accdb"));
            // 262144 bytes is 256 KB, so a database this size needs at least three chunks to
            // upload.
            Assert.True(database.Length > 2 * 262144);
            // The credentials file holds a client id, a client secret and a refresh token, which
            // the uploader exchanges at the token address.
            File.WriteAllText(Path.Combine(dir, "credentials.json"), "{\"client_id\":\"id\",\"client_secret\":\"secret\",\"refresh_token\":\"refresh\"}");
            // startUpPath is kept so the finally block can put it back after pointing it at the
            // temporary folder.
            string startUpPath = FormMain.startUpPath;
            try
            {
                using (var drive = new GoogleDrive())
                {
                    pm::GoogleDriveUploader.TokenUrl = drive.TokenAddress;
                    pm::GoogleDriveUploader.UploadUrl = drive.UploadAddress;
                    // The trailing "/" lets the form join startUpPath directly to the database
                    // file name.
                    FormMain.startUpPath = dir + "/";
                    var form = new FormOnlineAutoBackUp();
                    form.Show();
                    Assert.Equal("NEVER", Find<ComboBox>(form, "cbOnlineBackup").SelectedItem);
                    Find<ComboBox>(form, "cbOnlineBackup").SelectedItem = "WEEKLY";
                    // Saving stores the chosen mode both in the static strOnlineBackup and in
                    // tblsettings.
                    Find<Button>(form, "btnSave").PerformClick();
                    Find<TextBox>(form, "tbxCredentialsFile").Text = Path.Combine(dir, "credentials.json");
                    // Backup reads the credentials path from the box, so the box is filled before
                    // the click.
                    Find<Button>(form, "btnBackupNow").PerformClick();
                    string status = Find<Label>(form, "lblStatus").Text;
                    form.Close();

                    Assert.Equal("WEEKLY", FormMain.strOnlineBackup);
                    Assert.Equal("WEEKLY", Table("select OnlineBackup from tblsettings").Rows[0][0]);
                    Assert.Equal("Online Backup successfull", status);
                    var uploaded = drive.Files.Single();
                    // Matching bytes show the chunks were put back together into the whole
                    // database file.
                    Assert.Equal(database, uploaded.Value);
                    DataRow backup = OnlineBackup.getCompleteTable().Rows.Cast<DataRow>().Single();
                    // The backup record keeps the file id that the drive assigned, plus the file
                    // name, so the upload can be found later.
                    Assert.Equal(new object[] { uploaded.Key, "PawnManagement.accdb" }, new[] { backup["BackupFileId"], backup["BackupFileName"] });
                    Assert.Equal(DateTime.Today, OnlineBackup.getMaxOfBackupDate().Date);
                }
            }
            finally
            {
                FormMain.startUpPath = startUpPath;
                Directory.Delete(dir, true);
            }
        }
    }
}
