namespace PawnManagement
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mastersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.shopCompanyDetailsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.articlesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.loginDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gramRateForValueAndAmountToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.locationAndPincodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interestSchemesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.memberTypeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.billerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.purposeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCustomer2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewCustomerDetails3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerRemindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageRemarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageRemindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customersNotComingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomersStreetReport = new System.Windows.Forms.ToolStripMenuItem();
            this.customersLocationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regularCustomersWhoAreNotComingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customersInterestSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDuplicateCustomersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDuplicateAddressToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findCustomersWithSamePhoneNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customersPendingGirviListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oldPledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multipleReleaseAndReBillToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeReportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeReportTodayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeExpiringTodayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeExpiringThisMonthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingGirviTotalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printLedgerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeBookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeInLossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basedOnNetWeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basedOnPureWeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noticeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noticeRecordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfBillsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfBillsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfBillsConsolidatedToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeAmountSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeAmountSummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeAmountSummaryYearlyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stockMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dayReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dayReportOption2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeABillFromOneLicenseToOtherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockCheckToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePledgeTillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udhrathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePledgeBillNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewJewelPhotosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.missingNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pawnTiketStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.completeSummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.redeemReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oldRedemptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmIUndoRedemption = new System.Windows.Forms.ToolStripMenuItem();
            this.auctionRedemptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfBillsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfBillsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfBillsConsolidatedToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionReportsTodayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionReportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.numberOfBillsConsolidatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionInterestYearlySummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionInterestMonthlySummaryToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionINTERESTYearlySummaryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.auctionReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pledgeInterestReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingInterestReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteRedemptionTillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noticeChargeSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.missingNumbersToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.partPaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partPaymentToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.partPaymentOldEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partPaymentReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partPaymentReportsTodayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.partPaymentReportsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliPledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliOLDPledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliNewPledgeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliPledgeEDITToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliReleaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoRedemptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliRedemptionEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankPotliReportsNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jewelsReleaseButStillInBankpotliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outsidePledgeListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.khathoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.khaathoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewKhaathoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankAccountsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankAccountsMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankEntryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bankStatementToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.jewelleryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shopDetailsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.estimateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estimateSettingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.salesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.accountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.rokadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeRokadDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoDeleteRokadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rokadReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printRokadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rokadReportsConsolidatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeOpeningBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sMSTemplateSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSentMessagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendSmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateRedemptionBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tOKENSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fORMD3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPledgeBillBackSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printLastBilllCustomerCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printLastBillOfficeCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printLastRedemptionBillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printLastRedemptionBillFormD3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.articlesSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.customerSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estimateSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userAccessSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.billNumberSeriesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.historyReminderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interestSettingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.interestSetting2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reminderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inactivityMonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeInterestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.denominationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineBackupToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.repairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reInstallAccessDatabaseEngineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reInstallCrsytalReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compactAndRepairDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openEssentialsFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFontsFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPrintQueueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tslRemiinder = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tslAutoEntryRokad = new System.Windows.Forms.ToolStripLabel();
            this.tscbShopCode = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tstbBillingDate = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tscbBillerName = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.tslFingerPrint = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslblCurrentDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblAutoDeleteRokad = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblAutoBackUp = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.slblRokadDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deletePledgeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printCustomerCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printOfficeCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pawnTicketInShopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pawnTicketWithCustomerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paidThroughBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.printFormD3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receivedViaBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblClose = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.btnF13 = new System.Windows.Forms.Button();
            this.btn16 = new System.Windows.Forms.Button();
            this.btn17 = new System.Windows.Forms.Button();
            this.btn14 = new System.Windows.Forms.Button();
            this.customPanel1 = new CSharpCustomPanelControl.CustomPanel();
            this.tbxSearch = new System.Windows.Forms.TextBox();
            this.btn15 = new System.Windows.Forms.Button();
            this.btnF2 = new System.Windows.Forms.Button();
            this.btnF11 = new System.Windows.Forms.Button();
            this.btnF10 = new System.Windows.Forms.Button();
            this.btnF9 = new System.Windows.Forms.Button();
            this.btnF3 = new System.Windows.Forms.Button();
            this.btnF4 = new System.Windows.Forms.Button();
            this.btnF5 = new System.Windows.Forms.Button();
            this.btnF6 = new System.Windows.Forms.Button();
            this.btnF8 = new System.Windows.Forms.Button();
            this.btnF7 = new System.Windows.Forms.Button();
            this.btnF1 = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menuStrip1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mastersToolStripMenuItem1,
            this.customersToolStripMenuItem,
            this.pledgeReportsToolStripMenuItem,
            this.redeemReportsToolStripMenuItem,
            this.partPaymentToolStripMenuItem,
            this.bankToolStripMenuItem,
            this.jewelleryToolStripMenuItem,
            this.accountsToolStripMenuItem,
            this.smsToolStripMenuItem1,
            this.printsToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(1350, 29);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.MouseEnter += new System.EventHandler(this.menuStrip1_MouseEnter);
            // 
            // mastersToolStripMenuItem1
            // 
            this.mastersToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shopCompanyDetailsToolStripMenuItem1,
            this.articlesToolStripMenuItem1,
            this.loginDetailsToolStripMenuItem,
            this.gramRateForValueAndAmountToolStripMenuItem1,
            this.locationAndPincodeToolStripMenuItem,
            this.interestSchemesToolStripMenuItem1,
            this.memberTypeToolStripMenuItem1,
            this.billerToolStripMenuItem1,
            this.purposeToolStripMenuItem1,
            this.historyToolStripMenuItem,
            this.paymentModeToolStripMenuItem,
            this.messageTemplateToolStripMenuItem});
            this.mastersToolStripMenuItem1.Name = "mastersToolStripMenuItem1";
            this.mastersToolStripMenuItem1.Size = new System.Drawing.Size(81, 25);
            this.mastersToolStripMenuItem1.Text = "Masters";
            // 
            // shopCompanyDetailsToolStripMenuItem1
            // 
            this.shopCompanyDetailsToolStripMenuItem1.Name = "shopCompanyDetailsToolStripMenuItem1";
            this.shopCompanyDetailsToolStripMenuItem1.Size = new System.Drawing.Size(323, 26);
            this.shopCompanyDetailsToolStripMenuItem1.Text = "Shop/Company Details";
            this.shopCompanyDetailsToolStripMenuItem1.Click += new System.EventHandler(this.shopCompanyDetailsToolStripMenuItem1_Click);
            // 
            // articlesToolStripMenuItem1
            // 
            this.articlesToolStripMenuItem1.Name = "articlesToolStripMenuItem1";
            this.articlesToolStripMenuItem1.Size = new System.Drawing.Size(323, 26);
            this.articlesToolStripMenuItem1.Text = "Articles";
            this.articlesToolStripMenuItem1.Click += new System.EventHandler(this.articlesToolStripMenuItem1_Click);
            // 
            // loginDetailsToolStripMenuItem
            // 
            this.loginDetailsToolStripMenuItem.Name = "loginDetailsToolStripMenuItem";
            this.loginDetailsToolStripMenuItem.Size = new System.Drawing.Size(323, 26);
            this.loginDetailsToolStripMenuItem.Text = "Login Details";
            this.loginDetailsToolStripMenuItem.Click += new System.EventHandler(this.loginDetailsToolStripMenuItem_Click);
            // 
            // gramRateForValueAndAmountToolStripMenuItem1
            // 
            this.gramRateForValueAndAmountToolStripMenuItem1.Name = "gramRateForValueAndAmountToolStripMenuItem1";
            this.gramRateForValueAndAmountToolStripMenuItem1.Size = new System.Drawing.Size(323, 26);
            this.gramRateForValueAndAmountToolStripMenuItem1.Text = "Gram Rate for value and amount";
            this.gramRateForValueAndAmountToolStripMenuItem1.Click += new System.EventHandler(this.gramRateForValueAndAmountToolStripMenuItem1_Click);
            // 
            // locationAndPincodeToolStripMenuItem
            // 
            this.locationAndPincodeToolStripMenuItem.Name = "locationAndPincodeToolStripMenuItem";
            this.locationAndPincodeToolStripMenuItem.Size = new System.Drawing.Size(323, 26);
            this.locationAndPincodeToolStripMenuItem.Text = "Location and pincode";
            this.locationAndPincodeToolStripMenuItem.Click += new System.EventHandler(this.locationAndPincodeToolStripMenuItem_Click);
            // 
            // interestSchemesToolStripMenuItem1
            // 
            this.interestSchemesToolStripMenuItem1.Name = "interestSchemesToolStripMenuItem1";
            this.interestSchemesToolStripMenuItem1.Size = new System.Drawing.Size(323, 26);
            this.interestSchemesToolStripMenuItem1.Text = "Interest Schemes";
            this.interestSchemesToolStripMenuItem1.Click += new System.EventHandler(this.interestSchemesToolStripMenuItem1_Click);
            // 
            // memberTypeToolStripMenuItem1
            // 
            this.memberTypeToolStripMenuItem1.Name = "memberTypeToolStripMenuItem1";
            this.memberTypeToolStripMenuItem1.Size = new System.Drawing.Size(323, 26);
            this.memberTypeToolStripMenuItem1.Text = "Member Type";
            this.memberTypeToolStripMenuItem1.Click += new System.EventHandler(this.memberTypeToolStripMenuItem1_Click);
            // 
            // billerToolStripMenuItem1
            // 
            this.billerToolStripMenuItem1.Name = "billerToolStripMenuItem1";
            this.billerToolStripMenuItem1.Size = new System.Drawing.Size(323, 26);
            this.billerToolStripMenuItem1.Text = "Biller";
            this.billerToolStripMenuItem1.Click += new System.EventHandler(this.billerToolStripMenuItem1_Click);
            // 
            // purposeToolStripMenuItem1
            // 
            this.purposeToolStripMenuItem1.Name = "purposeToolStripMenuItem1";
            this.purposeToolStripMenuItem1.Size = new System.Drawing.Size(323, 26);
            this.purposeToolStripMenuItem1.Text = "Purpose";
            this.purposeToolStripMenuItem1.Click += new System.EventHandler(this.purposeToolStripMenuItem1_Click);
            // 
            // historyToolStripMenuItem
            // 
            this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
            this.historyToolStripMenuItem.Size = new System.Drawing.Size(323, 26);
            this.historyToolStripMenuItem.Text = "History";
            this.historyToolStripMenuItem.Click += new System.EventHandler(this.historyToolStripMenuItem_Click);
            // 
            // paymentModeToolStripMenuItem
            // 
            this.paymentModeToolStripMenuItem.Name = "paymentModeToolStripMenuItem";
            this.paymentModeToolStripMenuItem.Size = new System.Drawing.Size(323, 26);
            this.paymentModeToolStripMenuItem.Text = "Payment Mode";
            this.paymentModeToolStripMenuItem.Click += new System.EventHandler(this.paymentModeToolStripMenuItem_Click);
            // 
            // messageTemplateToolStripMenuItem
            // 
            this.messageTemplateToolStripMenuItem.Name = "messageTemplateToolStripMenuItem";
            this.messageTemplateToolStripMenuItem.Size = new System.Drawing.Size(323, 26);
            this.messageTemplateToolStripMenuItem.Text = "Message Template";
            this.messageTemplateToolStripMenuItem.Click += new System.EventHandler(this.messageTemplateToolStripMenuItem_Click);
            // 
            // customersToolStripMenuItem
            // 
            this.customersToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.customersToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.customersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewCustomersToolStripMenuItem,
            this.viewCustomer2ToolStripMenuItem,
            this.viewCustomerDetails3ToolStripMenuItem,
            this.addCustomerToolStripMenuItem,
            this.editCustomerToolStripMenuItem,
            this.searchCustomerToolStripMenuItem,
            this.customerRemindersToolStripMenuItem,
            this.customersNotComingToolStripMenuItem,
            this.CustomersStreetReport,
            this.customersLocationReportToolStripMenuItem,
            this.regularCustomersWhoAreNotComingToolStripMenuItem,
            this.customersInterestSummaryToolStripMenuItem,
            this.removeDuplicateCustomersToolStripMenuItem,
            this.removeDuplicateAddressToolStripMenuItem,
            this.findCustomersWithSamePhoneNumberToolStripMenuItem,
            this.customersPendingGirviListToolStripMenuItem});
            this.customersToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.customersToolStripMenuItem.Name = "customersToolStripMenuItem";
            this.customersToolStripMenuItem.Size = new System.Drawing.Size(103, 25);
            this.customersToolStripMenuItem.Text = "Customers";
            // 
            // viewCustomersToolStripMenuItem
            // 
            this.viewCustomersToolStripMenuItem.Name = "viewCustomersToolStripMenuItem";
            this.viewCustomersToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.viewCustomersToolStripMenuItem.Text = "View Customer Details 1";
            this.viewCustomersToolStripMenuItem.Click += new System.EventHandler(this.viewCustomersToolStripMenuItem_Click);
            // 
            // viewCustomer2ToolStripMenuItem
            // 
            this.viewCustomer2ToolStripMenuItem.Name = "viewCustomer2ToolStripMenuItem";
            this.viewCustomer2ToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.viewCustomer2ToolStripMenuItem.Text = "View Customer Details 2";
            this.viewCustomer2ToolStripMenuItem.Click += new System.EventHandler(this.viewCustomer2ToolStripMenuItem_Click);
            // 
            // viewCustomerDetails3ToolStripMenuItem
            // 
            this.viewCustomerDetails3ToolStripMenuItem.Name = "viewCustomerDetails3ToolStripMenuItem";
            this.viewCustomerDetails3ToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.viewCustomerDetails3ToolStripMenuItem.Text = "View Customer Details3";
            this.viewCustomerDetails3ToolStripMenuItem.Visible = false;
            this.viewCustomerDetails3ToolStripMenuItem.Click += new System.EventHandler(this.viewCustomerDetails3ToolStripMenuItem_Click);
            // 
            // addCustomerToolStripMenuItem
            // 
            this.addCustomerToolStripMenuItem.Image = global::PawnManagement.Properties.Resources.plus;
            this.addCustomerToolStripMenuItem.Name = "addCustomerToolStripMenuItem";
            this.addCustomerToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.addCustomerToolStripMenuItem.Text = "Add Customer";
            this.addCustomerToolStripMenuItem.Click += new System.EventHandler(this.addCustomerToolStripMenuItem_Click);
            // 
            // editCustomerToolStripMenuItem
            // 
            this.editCustomerToolStripMenuItem.Name = "editCustomerToolStripMenuItem";
            this.editCustomerToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.editCustomerToolStripMenuItem.Text = "Edit Customer";
            this.editCustomerToolStripMenuItem.Click += new System.EventHandler(this.editCustomerToolStripMenuItem_Click);
            // 
            // searchCustomerToolStripMenuItem
            // 
            this.searchCustomerToolStripMenuItem.Image = global::PawnManagement.Properties.Resources.searchglass;
            this.searchCustomerToolStripMenuItem.Name = "searchCustomerToolStripMenuItem";
            this.searchCustomerToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.searchCustomerToolStripMenuItem.Text = "Search Customer";
            this.searchCustomerToolStripMenuItem.Click += new System.EventHandler(this.searchCustomerToolStripMenuItem_Click);
            // 
            // customerRemindersToolStripMenuItem
            // 
            this.customerRemindersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageRemarksToolStripMenuItem,
            this.manageRemindersToolStripMenuItem});
            this.customerRemindersToolStripMenuItem.Name = "customerRemindersToolStripMenuItem";
            this.customerRemindersToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.customerRemindersToolStripMenuItem.Text = "Remarks And Reminders";
            // 
            // manageRemarksToolStripMenuItem
            // 
            this.manageRemarksToolStripMenuItem.Name = "manageRemarksToolStripMenuItem";
            this.manageRemarksToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.manageRemarksToolStripMenuItem.Text = "Manage Remarks";
            this.manageRemarksToolStripMenuItem.Click += new System.EventHandler(this.manageRemarksToolStripMenuItem_Click);
            // 
            // manageRemindersToolStripMenuItem
            // 
            this.manageRemindersToolStripMenuItem.Name = "manageRemindersToolStripMenuItem";
            this.manageRemindersToolStripMenuItem.Size = new System.Drawing.Size(223, 26);
            this.manageRemindersToolStripMenuItem.Text = "Manage Reminders";
            this.manageRemindersToolStripMenuItem.Click += new System.EventHandler(this.manageRemindersToolStripMenuItem_Click);
            // 
            // customersNotComingToolStripMenuItem
            // 
            this.customersNotComingToolStripMenuItem.Name = "customersNotComingToolStripMenuItem";
            this.customersNotComingToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.customersNotComingToolStripMenuItem.Text = "Customers Not Coming";
            this.customersNotComingToolStripMenuItem.Click += new System.EventHandler(this.customersNotComingToolStripMenuItem_Click);
            // 
            // CustomersStreetReport
            // 
            this.CustomersStreetReport.Name = "CustomersStreetReport";
            this.CustomersStreetReport.Size = new System.Drawing.Size(398, 26);
            this.CustomersStreetReport.Text = "Customers Street Report";
            this.CustomersStreetReport.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // customersLocationReportToolStripMenuItem
            // 
            this.customersLocationReportToolStripMenuItem.Name = "customersLocationReportToolStripMenuItem";
            this.customersLocationReportToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.customersLocationReportToolStripMenuItem.Text = "Customers Location Report";
            this.customersLocationReportToolStripMenuItem.Click += new System.EventHandler(this.customersLocationReportToolStripMenuItem_Click);
            // 
            // regularCustomersWhoAreNotComingToolStripMenuItem
            // 
            this.regularCustomersWhoAreNotComingToolStripMenuItem.Name = "regularCustomersWhoAreNotComingToolStripMenuItem";
            this.regularCustomersWhoAreNotComingToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.regularCustomersWhoAreNotComingToolStripMenuItem.Text = "Regular Customers who are not coming";
            this.regularCustomersWhoAreNotComingToolStripMenuItem.Click += new System.EventHandler(this.regularCustomersWhoAreNotComingToolStripMenuItem_Click);
            // 
            // customersInterestSummaryToolStripMenuItem
            // 
            this.customersInterestSummaryToolStripMenuItem.Name = "customersInterestSummaryToolStripMenuItem";
            this.customersInterestSummaryToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.customersInterestSummaryToolStripMenuItem.Text = "Customers interest summary";
            this.customersInterestSummaryToolStripMenuItem.Click += new System.EventHandler(this.customersInterestSummaryToolStripMenuItem_Click);
            // 
            // removeDuplicateCustomersToolStripMenuItem
            // 
            this.removeDuplicateCustomersToolStripMenuItem.Name = "removeDuplicateCustomersToolStripMenuItem";
            this.removeDuplicateCustomersToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.removeDuplicateCustomersToolStripMenuItem.Text = "Remove Duplicate Customers";
            this.removeDuplicateCustomersToolStripMenuItem.Click += new System.EventHandler(this.removeDuplicateCustomersToolStripMenuItem_Click);
            // 
            // removeDuplicateAddressToolStripMenuItem
            // 
            this.removeDuplicateAddressToolStripMenuItem.Name = "removeDuplicateAddressToolStripMenuItem";
            this.removeDuplicateAddressToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.removeDuplicateAddressToolStripMenuItem.Text = "Remove Duplicate Address";
            this.removeDuplicateAddressToolStripMenuItem.Click += new System.EventHandler(this.removeDuplicateAddressToolStripMenuItem_Click);
            // 
            // findCustomersWithSamePhoneNumberToolStripMenuItem
            // 
            this.findCustomersWithSamePhoneNumberToolStripMenuItem.Name = "findCustomersWithSamePhoneNumberToolStripMenuItem";
            this.findCustomersWithSamePhoneNumberToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.findCustomersWithSamePhoneNumberToolStripMenuItem.Text = "Find Customers With Same PhoneNumber";
            this.findCustomersWithSamePhoneNumberToolStripMenuItem.Click += new System.EventHandler(this.findCustomersWithSamePhoneNumberToolStripMenuItem_Click);
            // 
            // customersPendingGirviListToolStripMenuItem
            // 
            this.customersPendingGirviListToolStripMenuItem.Name = "customersPendingGirviListToolStripMenuItem";
            this.customersPendingGirviListToolStripMenuItem.Size = new System.Drawing.Size(398, 26);
            this.customersPendingGirviListToolStripMenuItem.Text = "Customers Pending Girvi List";
            this.customersPendingGirviListToolStripMenuItem.Click += new System.EventHandler(this.customersPendingGirviListToolStripMenuItem_Click);
            // 
            // pledgeReportsToolStripMenuItem
            // 
            this.pledgeReportsToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.pledgeReportsToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pledgeReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pledgeToolStripMenuItem,
            this.oldPledgeToolStripMenuItem,
            this.pledgeEditToolStripMenuItem,
            this.reBillToolStripMenuItem,
            this.multipleReleaseAndReBillToolStripMenuItem1,
            this.deletePledgeToolStripMenuItem,
            this.pledgeReportsToolStripMenuItem1,
            this.ledgerToolStripMenuItem,
            this.pledgeInLossToolStripMenuItem,
            this.noticeToolStripMenuItem,
            this.numberOfBillsToolStripMenuItem1,
            this.pledgeAmountSummaryToolStripMenuItem,
            this.stockMasterToolStripMenuItem,
            this.dayReportToolStripMenuItem,
            this.changeABillFromOneLicenseToOtherToolStripMenuItem,
            this.stockCheckToolStripMenuItem1,
            this.deletePledgeTillToolStripMenuItem,
            this.udhrathToolStripMenuItem,
            this.changePledgeBillNumberToolStripMenuItem,
            this.viewJewelPhotosToolStripMenuItem,
            this.missingNumbersToolStripMenuItem,
            this.pawnTiketStatusToolStripMenuItem,
            this.completeSummaryToolStripMenuItem1});
            this.pledgeReportsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.pledgeReportsToolStripMenuItem.Name = "pledgeReportsToolStripMenuItem";
            this.pledgeReportsToolStripMenuItem.Size = new System.Drawing.Size(72, 25);
            this.pledgeReportsToolStripMenuItem.Text = "Pledge";
            // 
            // pledgeToolStripMenuItem
            // 
            this.pledgeToolStripMenuItem.Name = "pledgeToolStripMenuItem";
            this.pledgeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.pledgeToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.pledgeToolStripMenuItem.Text = "Pledge";
            this.pledgeToolStripMenuItem.Click += new System.EventHandler(this.pledgeToolStripMenuItem_Click);
            // 
            // oldPledgeToolStripMenuItem
            // 
            this.oldPledgeToolStripMenuItem.Name = "oldPledgeToolStripMenuItem";
            this.oldPledgeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.oldPledgeToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.oldPledgeToolStripMenuItem.Text = "Old Pledge";
            this.oldPledgeToolStripMenuItem.Click += new System.EventHandler(this.oldPledgeToolStripMenuItem_Click);
            // 
            // pledgeEditToolStripMenuItem
            // 
            this.pledgeEditToolStripMenuItem.Name = "pledgeEditToolStripMenuItem";
            this.pledgeEditToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.pledgeEditToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.pledgeEditToolStripMenuItem.Text = "Pledge Edit";
            this.pledgeEditToolStripMenuItem.Click += new System.EventHandler(this.pledgeEditToolStripMenuItem_Click);
            // 
            // reBillToolStripMenuItem
            // 
            this.reBillToolStripMenuItem.Name = "reBillToolStripMenuItem";
            this.reBillToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.reBillToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.reBillToolStripMenuItem.Text = "ReBill";
            this.reBillToolStripMenuItem.Click += new System.EventHandler(this.reBillToolStripMenuItem_Click);
            // 
            // multipleReleaseAndReBillToolStripMenuItem1
            // 
            this.multipleReleaseAndReBillToolStripMenuItem1.Name = "multipleReleaseAndReBillToolStripMenuItem1";
            this.multipleReleaseAndReBillToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.multipleReleaseAndReBillToolStripMenuItem1.Size = new System.Drawing.Size(369, 26);
            this.multipleReleaseAndReBillToolStripMenuItem1.Text = "Multiple Release And ReBill";
            this.multipleReleaseAndReBillToolStripMenuItem1.Click += new System.EventHandler(this.multipleReleaseAndReBillToolStripMenuItem1_Click);
            // 
            // deletePledgeToolStripMenuItem
            // 
            this.deletePledgeToolStripMenuItem.Name = "deletePledgeToolStripMenuItem";
            this.deletePledgeToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.deletePledgeToolStripMenuItem.Text = "Delete Pledge";
            this.deletePledgeToolStripMenuItem.Click += new System.EventHandler(this.deletePledgeToolStripMenuItem_Click_1);
            // 
            // pledgeReportsToolStripMenuItem1
            // 
            this.pledgeReportsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pledgeReportTodayToolStripMenuItem,
            this.pledgeReportToolStripMenuItem,
            this.pledgeExpiringTodayToolStripMenuItem,
            this.pledgeExpiringThisMonthToolStripMenuItem,
            this.pendingGirviTotalToolStripMenuItem});
            this.pledgeReportsToolStripMenuItem1.Name = "pledgeReportsToolStripMenuItem1";
            this.pledgeReportsToolStripMenuItem1.Size = new System.Drawing.Size(369, 26);
            this.pledgeReportsToolStripMenuItem1.Text = "Pledge Reports";
            // 
            // pledgeReportTodayToolStripMenuItem
            // 
            this.pledgeReportTodayToolStripMenuItem.Name = "pledgeReportTodayToolStripMenuItem";
            this.pledgeReportTodayToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.pledgeReportTodayToolStripMenuItem.Text = "Pledge Report Today";
            this.pledgeReportTodayToolStripMenuItem.Click += new System.EventHandler(this.pledgeReportTodayToolStripMenuItem_Click);
            // 
            // pledgeReportToolStripMenuItem
            // 
            this.pledgeReportToolStripMenuItem.Name = "pledgeReportToolStripMenuItem";
            this.pledgeReportToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.pledgeReportToolStripMenuItem.Text = "Pledge Report";
            this.pledgeReportToolStripMenuItem.Click += new System.EventHandler(this.pledgeReportToolStripMenuItem_Click);
            // 
            // pledgeExpiringTodayToolStripMenuItem
            // 
            this.pledgeExpiringTodayToolStripMenuItem.Name = "pledgeExpiringTodayToolStripMenuItem";
            this.pledgeExpiringTodayToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.pledgeExpiringTodayToolStripMenuItem.Text = "Pledge Expiring Today";
            this.pledgeExpiringTodayToolStripMenuItem.Click += new System.EventHandler(this.pledgeExpiringTodayToolStripMenuItem_Click);
            // 
            // pledgeExpiringThisMonthToolStripMenuItem
            // 
            this.pledgeExpiringThisMonthToolStripMenuItem.Name = "pledgeExpiringThisMonthToolStripMenuItem";
            this.pledgeExpiringThisMonthToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.pledgeExpiringThisMonthToolStripMenuItem.Text = "Pledge Expiring This Month";
            this.pledgeExpiringThisMonthToolStripMenuItem.Click += new System.EventHandler(this.pledgeExpiringThisMonthToolStripMenuItem_Click);
            // 
            // pendingGirviTotalToolStripMenuItem
            // 
            this.pendingGirviTotalToolStripMenuItem.Name = "pendingGirviTotalToolStripMenuItem";
            this.pendingGirviTotalToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.pendingGirviTotalToolStripMenuItem.Text = "Pending Girvi Total";
            this.pendingGirviTotalToolStripMenuItem.Click += new System.EventHandler(this.pendingGirviTotalToolStripMenuItem_Click);
            // 
            // ledgerToolStripMenuItem
            // 
            this.ledgerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printLedgerToolStripMenuItem,
            this.pledgeBookToolStripMenuItem});
            this.ledgerToolStripMenuItem.Name = "ledgerToolStripMenuItem";
            this.ledgerToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.ledgerToolStripMenuItem.Text = "Ledger";
            // 
            // printLedgerToolStripMenuItem
            // 
            this.printLedgerToolStripMenuItem.Name = "printLedgerToolStripMenuItem";
            this.printLedgerToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.printLedgerToolStripMenuItem.Text = "Print Ledger";
            this.printLedgerToolStripMenuItem.Click += new System.EventHandler(this.printLedgerToolStripMenuItem_Click);
            // 
            // pledgeBookToolStripMenuItem
            // 
            this.pledgeBookToolStripMenuItem.Name = "pledgeBookToolStripMenuItem";
            this.pledgeBookToolStripMenuItem.Size = new System.Drawing.Size(176, 26);
            this.pledgeBookToolStripMenuItem.Text = "Pledge Book";
            this.pledgeBookToolStripMenuItem.Click += new System.EventHandler(this.pledgeBookToolStripMenuItem_Click);
            // 
            // pledgeInLossToolStripMenuItem
            // 
            this.pledgeInLossToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.basedOnNetWeightToolStripMenuItem,
            this.basedOnPureWeightToolStripMenuItem});
            this.pledgeInLossToolStripMenuItem.Name = "pledgeInLossToolStripMenuItem";
            this.pledgeInLossToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.pledgeInLossToolStripMenuItem.Text = "Pledge in Loss";
            // 
            // basedOnNetWeightToolStripMenuItem
            // 
            this.basedOnNetWeightToolStripMenuItem.Name = "basedOnNetWeightToolStripMenuItem";
            this.basedOnNetWeightToolStripMenuItem.Size = new System.Drawing.Size(244, 26);
            this.basedOnNetWeightToolStripMenuItem.Text = "Based On NetWeight";
            this.basedOnNetWeightToolStripMenuItem.Click += new System.EventHandler(this.basedOnNetWeightToolStripMenuItem_Click);
            // 
            // basedOnPureWeightToolStripMenuItem
            // 
            this.basedOnPureWeightToolStripMenuItem.Name = "basedOnPureWeightToolStripMenuItem";
            this.basedOnPureWeightToolStripMenuItem.Size = new System.Drawing.Size(244, 26);
            this.basedOnPureWeightToolStripMenuItem.Text = "Based On PureWeight";
            this.basedOnPureWeightToolStripMenuItem.Click += new System.EventHandler(this.basedOnPureWeightToolStripMenuItem_Click);
            // 
            // noticeToolStripMenuItem
            // 
            this.noticeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noticeRecordsToolStripMenuItem});
            this.noticeToolStripMenuItem.Name = "noticeToolStripMenuItem";
            this.noticeToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.noticeToolStripMenuItem.Text = "Notice";
            this.noticeToolStripMenuItem.Click += new System.EventHandler(this.noticeToolStripMenuItem_Click);
            // 
            // noticeRecordsToolStripMenuItem
            // 
            this.noticeRecordsToolStripMenuItem.Name = "noticeRecordsToolStripMenuItem";
            this.noticeRecordsToolStripMenuItem.Size = new System.Drawing.Size(198, 26);
            this.noticeRecordsToolStripMenuItem.Text = "Notice Records";
            this.noticeRecordsToolStripMenuItem.Visible = false;
            this.noticeRecordsToolStripMenuItem.Click += new System.EventHandler(this.noticeRecordsToolStripMenuItem_Click);
            // 
            // numberOfBillsToolStripMenuItem1
            // 
            this.numberOfBillsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberOfBillsToolStripMenuItem,
            this.numberOfBillsConsolidatedToolStripMenuItem2});
            this.numberOfBillsToolStripMenuItem1.Name = "numberOfBillsToolStripMenuItem1";
            this.numberOfBillsToolStripMenuItem1.Size = new System.Drawing.Size(369, 26);
            this.numberOfBillsToolStripMenuItem1.Text = "Number of Bills";
            // 
            // numberOfBillsToolStripMenuItem
            // 
            this.numberOfBillsToolStripMenuItem.Name = "numberOfBillsToolStripMenuItem";
            this.numberOfBillsToolStripMenuItem.Size = new System.Drawing.Size(314, 26);
            this.numberOfBillsToolStripMenuItem.Text = "Number of Bills";
            this.numberOfBillsToolStripMenuItem.Click += new System.EventHandler(this.numberOfBillsToolStripMenuItem_Click_1);
            // 
            // numberOfBillsConsolidatedToolStripMenuItem2
            // 
            this.numberOfBillsConsolidatedToolStripMenuItem2.Name = "numberOfBillsConsolidatedToolStripMenuItem2";
            this.numberOfBillsConsolidatedToolStripMenuItem2.Size = new System.Drawing.Size(314, 26);
            this.numberOfBillsConsolidatedToolStripMenuItem2.Text = "Number of Bills (Consolidated)";
            this.numberOfBillsConsolidatedToolStripMenuItem2.Click += new System.EventHandler(this.numberOfBillsConsolidatedToolStripMenuItem2_Click);
            // 
            // pledgeAmountSummaryToolStripMenuItem
            // 
            this.pledgeAmountSummaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pledgeAmountSummaryToolStripMenuItem1,
            this.pledgeAmountSummaryYearlyToolStripMenuItem1});
            this.pledgeAmountSummaryToolStripMenuItem.Name = "pledgeAmountSummaryToolStripMenuItem";
            this.pledgeAmountSummaryToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.pledgeAmountSummaryToolStripMenuItem.Text = "Pledge Amount Summary";
            // 
            // pledgeAmountSummaryToolStripMenuItem1
            // 
            this.pledgeAmountSummaryToolStripMenuItem1.Name = "pledgeAmountSummaryToolStripMenuItem1";
            this.pledgeAmountSummaryToolStripMenuItem1.Size = new System.Drawing.Size(320, 26);
            this.pledgeAmountSummaryToolStripMenuItem1.Text = "Pledge Amount Summary";
            this.pledgeAmountSummaryToolStripMenuItem1.Click += new System.EventHandler(this.pledgeAmountSummaryToolStripMenuItem1_Click);
            // 
            // pledgeAmountSummaryYearlyToolStripMenuItem1
            // 
            this.pledgeAmountSummaryYearlyToolStripMenuItem1.Name = "pledgeAmountSummaryYearlyToolStripMenuItem1";
            this.pledgeAmountSummaryYearlyToolStripMenuItem1.Size = new System.Drawing.Size(320, 26);
            this.pledgeAmountSummaryYearlyToolStripMenuItem1.Text = "Pledge Amount Summary Yearly";
            this.pledgeAmountSummaryYearlyToolStripMenuItem1.Click += new System.EventHandler(this.pledgeAmountSummaryYearlyToolStripMenuItem1_Click);
            // 
            // stockMasterToolStripMenuItem
            // 
            this.stockMasterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stockCheckToolStripMenuItem,
            this.manageStockToolStripMenuItem});
            this.stockMasterToolStripMenuItem.Name = "stockMasterToolStripMenuItem";
            this.stockMasterToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.stockMasterToolStripMenuItem.Text = "Stock Master";
            // 
            // stockCheckToolStripMenuItem
            // 
            this.stockCheckToolStripMenuItem.Name = "stockCheckToolStripMenuItem";
            this.stockCheckToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
            this.stockCheckToolStripMenuItem.Text = "Stock check";
            this.stockCheckToolStripMenuItem.Click += new System.EventHandler(this.stockCheckToolStripMenuItem_Click);
            // 
            // manageStockToolStripMenuItem
            // 
            this.manageStockToolStripMenuItem.Name = "manageStockToolStripMenuItem";
            this.manageStockToolStripMenuItem.Size = new System.Drawing.Size(189, 26);
            this.manageStockToolStripMenuItem.Text = "Manage stock ";
            this.manageStockToolStripMenuItem.Click += new System.EventHandler(this.manageStockToolStripMenuItem_Click);
            // 
            // dayReportToolStripMenuItem
            // 
            this.dayReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dayReportToolStripMenuItem1,
            this.dayReportOption2ToolStripMenuItem});
            this.dayReportToolStripMenuItem.Name = "dayReportToolStripMenuItem";
            this.dayReportToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.dayReportToolStripMenuItem.Text = "Day Report";
            this.dayReportToolStripMenuItem.Click += new System.EventHandler(this.dayReportToolStripMenuItem_Click);
            // 
            // dayReportToolStripMenuItem1
            // 
            this.dayReportToolStripMenuItem1.Name = "dayReportToolStripMenuItem1";
            this.dayReportToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
            this.dayReportToolStripMenuItem1.Size = new System.Drawing.Size(233, 26);
            this.dayReportToolStripMenuItem1.Text = "Day Report";
            this.dayReportToolStripMenuItem1.Click += new System.EventHandler(this.dayReportToolStripMenuItem1_Click);
            // 
            // dayReportOption2ToolStripMenuItem
            // 
            this.dayReportOption2ToolStripMenuItem.Name = "dayReportOption2ToolStripMenuItem";
            this.dayReportOption2ToolStripMenuItem.Size = new System.Drawing.Size(233, 26);
            this.dayReportOption2ToolStripMenuItem.Text = "Day Report Option2";
            this.dayReportOption2ToolStripMenuItem.Click += new System.EventHandler(this.dayReportOption2ToolStripMenuItem_Click);
            // 
            // changeABillFromOneLicenseToOtherToolStripMenuItem
            // 
            this.changeABillFromOneLicenseToOtherToolStripMenuItem.Name = "changeABillFromOneLicenseToOtherToolStripMenuItem";
            this.changeABillFromOneLicenseToOtherToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.changeABillFromOneLicenseToOtherToolStripMenuItem.Text = "Change a Bill from one license to other";
            this.changeABillFromOneLicenseToOtherToolStripMenuItem.Click += new System.EventHandler(this.changeABillFromOneLicenseToOtherToolStripMenuItem_Click);
            // 
            // stockCheckToolStripMenuItem1
            // 
            this.stockCheckToolStripMenuItem1.Name = "stockCheckToolStripMenuItem1";
            this.stockCheckToolStripMenuItem1.Size = new System.Drawing.Size(369, 26);
            this.stockCheckToolStripMenuItem1.Text = "Stock Check";
            this.stockCheckToolStripMenuItem1.Click += new System.EventHandler(this.stockCheckToolStripMenuItem1_Click);
            // 
            // deletePledgeTillToolStripMenuItem
            // 
            this.deletePledgeTillToolStripMenuItem.Name = "deletePledgeTillToolStripMenuItem";
            this.deletePledgeTillToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.deletePledgeTillToolStripMenuItem.Text = "Delete Pledge in Bulk";
            this.deletePledgeTillToolStripMenuItem.Click += new System.EventHandler(this.deletePledgeTillToolStripMenuItem_Click);
            // 
            // udhrathToolStripMenuItem
            // 
            this.udhrathToolStripMenuItem.Name = "udhrathToolStripMenuItem";
            this.udhrathToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.udhrathToolStripMenuItem.Text = "Udhrath";
            this.udhrathToolStripMenuItem.Click += new System.EventHandler(this.udhrathToolStripMenuItem_Click_1);
            // 
            // changePledgeBillNumberToolStripMenuItem
            // 
            this.changePledgeBillNumberToolStripMenuItem.Name = "changePledgeBillNumberToolStripMenuItem";
            this.changePledgeBillNumberToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.changePledgeBillNumberToolStripMenuItem.Text = "Change Pledge Bill Number";
            this.changePledgeBillNumberToolStripMenuItem.Visible = false;
            this.changePledgeBillNumberToolStripMenuItem.Click += new System.EventHandler(this.changePledgeBillNumberToolStripMenuItem_Click);
            // 
            // viewJewelPhotosToolStripMenuItem
            // 
            this.viewJewelPhotosToolStripMenuItem.Name = "viewJewelPhotosToolStripMenuItem";
            this.viewJewelPhotosToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.viewJewelPhotosToolStripMenuItem.Text = "View Jewel Photos";
            this.viewJewelPhotosToolStripMenuItem.Click += new System.EventHandler(this.viewJewelPhotosToolStripMenuItem_Click);
            // 
            // missingNumbersToolStripMenuItem
            // 
            this.missingNumbersToolStripMenuItem.Name = "missingNumbersToolStripMenuItem";
            this.missingNumbersToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.missingNumbersToolStripMenuItem.Text = "Missing numbers";
            this.missingNumbersToolStripMenuItem.Click += new System.EventHandler(this.missingNumbersToolStripMenuItem_Click);
            // 
            // pawnTiketStatusToolStripMenuItem
            // 
            this.pawnTiketStatusToolStripMenuItem.Name = "pawnTiketStatusToolStripMenuItem";
            this.pawnTiketStatusToolStripMenuItem.Size = new System.Drawing.Size(369, 26);
            this.pawnTiketStatusToolStripMenuItem.Text = "PawnTicketStatus";
            this.pawnTiketStatusToolStripMenuItem.Click += new System.EventHandler(this.pawnTiketStatusToolStripMenuItem_Click);
            // 
            // completeSummaryToolStripMenuItem1
            // 
            this.completeSummaryToolStripMenuItem1.Name = "completeSummaryToolStripMenuItem1";
            this.completeSummaryToolStripMenuItem1.Size = new System.Drawing.Size(369, 26);
            this.completeSummaryToolStripMenuItem1.Text = "Complete Summary";
            this.completeSummaryToolStripMenuItem1.Click += new System.EventHandler(this.completeSummaryToolStripMenuItem1_Click);
            // 
            // redeemReportsToolStripMenuItem
            // 
            this.redeemReportsToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.redeemReportsToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.redeemReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redemptionToolStripMenuItem,
            this.oldRedemptionToolStripMenuItem,
            this.redemptionEditToolStripMenuItem,
            this.tsmIUndoRedemption,
            this.auctionRedemptionToolStripMenuItem,
            this.numberOfBillsToolStripMenuItem2,
            this.redemptionReportsToolStripMenuItem,
            this.numberOfBillsConsolidatedToolStripMenuItem,
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem,
            this.auctionReportsToolStripMenuItem,
            this.pledgeInterestReportToolStripMenuItem,
            this.pendingInterestReportsToolStripMenuItem,
            this.deleteRedemptionTillToolStripMenuItem,
            this.noticeChargeSummaryToolStripMenuItem,
            this.missingNumbersToolStripMenuItem1});
            this.redeemReportsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.redeemReportsToolStripMenuItem.Name = "redeemReportsToolStripMenuItem";
            this.redeemReportsToolStripMenuItem.Size = new System.Drawing.Size(83, 25);
            this.redeemReportsToolStripMenuItem.Text = "Redeem";
            // 
            // redemptionToolStripMenuItem
            // 
            this.redemptionToolStripMenuItem.Name = "redemptionToolStripMenuItem";
            this.redemptionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.redemptionToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.redemptionToolStripMenuItem.Text = "Redemption";
            this.redemptionToolStripMenuItem.Click += new System.EventHandler(this.redemptionToolStripMenuItem_Click);
            // 
            // oldRedemptionToolStripMenuItem
            // 
            this.oldRedemptionToolStripMenuItem.Name = "oldRedemptionToolStripMenuItem";
            this.oldRedemptionToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.oldRedemptionToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.oldRedemptionToolStripMenuItem.Text = "Old Redemption";
            this.oldRedemptionToolStripMenuItem.Click += new System.EventHandler(this.oldRedemptionToolStripMenuItem_Click);
            // 
            // redemptionEditToolStripMenuItem
            // 
            this.redemptionEditToolStripMenuItem.Name = "redemptionEditToolStripMenuItem";
            this.redemptionEditToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.redemptionEditToolStripMenuItem.Text = "Redemption Edit";
            this.redemptionEditToolStripMenuItem.Click += new System.EventHandler(this.redemptionEditToolStripMenuItem_Click);
            // 
            // tsmIUndoRedemption
            // 
            this.tsmIUndoRedemption.Name = "tsmIUndoRedemption";
            this.tsmIUndoRedemption.Size = new System.Drawing.Size(265, 26);
            this.tsmIUndoRedemption.Text = "UNDO REDEMPTION";
            this.tsmIUndoRedemption.Click += new System.EventHandler(this.tsmIUndoRedemption_Click);
            // 
            // auctionRedemptionToolStripMenuItem
            // 
            this.auctionRedemptionToolStripMenuItem.Name = "auctionRedemptionToolStripMenuItem";
            this.auctionRedemptionToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.auctionRedemptionToolStripMenuItem.Text = "Auction Redemption";
            this.auctionRedemptionToolStripMenuItem.Click += new System.EventHandler(this.auctionRedemptionToolStripMenuItem_Click);
            // 
            // numberOfBillsToolStripMenuItem2
            // 
            this.numberOfBillsToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.numberOfBillsToolStripMenuItem3,
            this.numberOfBillsConsolidatedToolStripMenuItem3});
            this.numberOfBillsToolStripMenuItem2.Name = "numberOfBillsToolStripMenuItem2";
            this.numberOfBillsToolStripMenuItem2.Size = new System.Drawing.Size(265, 26);
            this.numberOfBillsToolStripMenuItem2.Text = "Number of Bills";
            this.numberOfBillsToolStripMenuItem2.Click += new System.EventHandler(this.numberOfBillsToolStripMenuItem2_Click);
            // 
            // numberOfBillsToolStripMenuItem3
            // 
            this.numberOfBillsToolStripMenuItem3.Name = "numberOfBillsToolStripMenuItem3";
            this.numberOfBillsToolStripMenuItem3.Size = new System.Drawing.Size(314, 26);
            this.numberOfBillsToolStripMenuItem3.Text = "Number of Bills";
            this.numberOfBillsToolStripMenuItem3.Click += new System.EventHandler(this.numberOfBillsToolStripMenuItem3_Click);
            // 
            // numberOfBillsConsolidatedToolStripMenuItem3
            // 
            this.numberOfBillsConsolidatedToolStripMenuItem3.Name = "numberOfBillsConsolidatedToolStripMenuItem3";
            this.numberOfBillsConsolidatedToolStripMenuItem3.Size = new System.Drawing.Size(314, 26);
            this.numberOfBillsConsolidatedToolStripMenuItem3.Text = "Number of Bills (Consolidated)";
            this.numberOfBillsConsolidatedToolStripMenuItem3.Click += new System.EventHandler(this.numberOfBillsConsolidatedToolStripMenuItem3_Click);
            // 
            // redemptionReportsToolStripMenuItem
            // 
            this.redemptionReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redemptionReportsTodayToolStripMenuItem,
            this.redemptionReportsToolStripMenuItem1});
            this.redemptionReportsToolStripMenuItem.Name = "redemptionReportsToolStripMenuItem";
            this.redemptionReportsToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.redemptionReportsToolStripMenuItem.Text = "Redemption Reports";
            // 
            // redemptionReportsTodayToolStripMenuItem
            // 
            this.redemptionReportsTodayToolStripMenuItem.Name = "redemptionReportsTodayToolStripMenuItem";
            this.redemptionReportsTodayToolStripMenuItem.Size = new System.Drawing.Size(289, 26);
            this.redemptionReportsTodayToolStripMenuItem.Text = "Redemption Reports Today";
            this.redemptionReportsTodayToolStripMenuItem.Click += new System.EventHandler(this.redemptionReportsTodayToolStripMenuItem_Click);
            // 
            // redemptionReportsToolStripMenuItem1
            // 
            this.redemptionReportsToolStripMenuItem1.Name = "redemptionReportsToolStripMenuItem1";
            this.redemptionReportsToolStripMenuItem1.Size = new System.Drawing.Size(289, 26);
            this.redemptionReportsToolStripMenuItem1.Text = "Redemption Reports";
            this.redemptionReportsToolStripMenuItem1.Click += new System.EventHandler(this.redemptionReportsToolStripMenuItem1_Click);
            // 
            // numberOfBillsConsolidatedToolStripMenuItem
            // 
            this.numberOfBillsConsolidatedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redemptionInterestYearlySummaryToolStripMenuItem,
            this.redemptionInterestMonthlySummaryToolStripMenuItem3});
            this.numberOfBillsConsolidatedToolStripMenuItem.Name = "numberOfBillsConsolidatedToolStripMenuItem";
            this.numberOfBillsConsolidatedToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.numberOfBillsConsolidatedToolStripMenuItem.Text = "Redemption Interest2";
            // 
            // redemptionInterestYearlySummaryToolStripMenuItem
            // 
            this.redemptionInterestYearlySummaryToolStripMenuItem.Name = "redemptionInterestYearlySummaryToolStripMenuItem";
            this.redemptionInterestYearlySummaryToolStripMenuItem.Size = new System.Drawing.Size(374, 26);
            this.redemptionInterestYearlySummaryToolStripMenuItem.Text = "Redemption Interest Yearly Summary";
            this.redemptionInterestYearlySummaryToolStripMenuItem.Click += new System.EventHandler(this.redemptionInterestYearlySummaryToolStripMenuItem_Click);
            // 
            // redemptionInterestMonthlySummaryToolStripMenuItem3
            // 
            this.redemptionInterestMonthlySummaryToolStripMenuItem3.Name = "redemptionInterestMonthlySummaryToolStripMenuItem3";
            this.redemptionInterestMonthlySummaryToolStripMenuItem3.Size = new System.Drawing.Size(374, 26);
            this.redemptionInterestMonthlySummaryToolStripMenuItem3.Text = "Redemption Interest Monthly Summary";
            this.redemptionInterestMonthlySummaryToolStripMenuItem3.Click += new System.EventHandler(this.redemptionInterestMonthlySummaryToolStripMenuItem3_Click);
            // 
            // redemptionINTERESTMonthlySummaryToolStripMenuItem
            // 
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redemptionINTERESTYearlySummaryToolStripMenuItem1,
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem2});
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem.Name = "redemptionINTERESTMonthlySummaryToolStripMenuItem";
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem.Text = "Redemption InTerest1";
            // 
            // redemptionINTERESTYearlySummaryToolStripMenuItem1
            // 
            this.redemptionINTERESTYearlySummaryToolStripMenuItem1.Name = "redemptionINTERESTYearlySummaryToolStripMenuItem1";
            this.redemptionINTERESTYearlySummaryToolStripMenuItem1.Size = new System.Drawing.Size(408, 26);
            this.redemptionINTERESTYearlySummaryToolStripMenuItem1.Text = "Redemption INTEREST Yearly Summary";
            this.redemptionINTERESTYearlySummaryToolStripMenuItem1.Click += new System.EventHandler(this.redemptionINTERESTYearlySummaryToolStripMenuItem1_Click);
            // 
            // redemptionINTERESTMonthlySummaryToolStripMenuItem2
            // 
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem2.Name = "redemptionINTERESTMonthlySummaryToolStripMenuItem2";
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem2.Size = new System.Drawing.Size(408, 26);
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem2.Text = "Redemption INTEREST Monthly Summary";
            this.redemptionINTERESTMonthlySummaryToolStripMenuItem2.Click += new System.EventHandler(this.redemptionINTERESTMonthlySummaryToolStripMenuItem2_Click_1);
            // 
            // auctionReportsToolStripMenuItem
            // 
            this.auctionReportsToolStripMenuItem.Name = "auctionReportsToolStripMenuItem";
            this.auctionReportsToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.auctionReportsToolStripMenuItem.Text = "Auction Reports";
            this.auctionReportsToolStripMenuItem.Click += new System.EventHandler(this.auctionReportsToolStripMenuItem_Click);
            // 
            // pledgeInterestReportToolStripMenuItem
            // 
            this.pledgeInterestReportToolStripMenuItem.Name = "pledgeInterestReportToolStripMenuItem";
            this.pledgeInterestReportToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.pledgeInterestReportToolStripMenuItem.Text = "Pledge Interest Report";
            this.pledgeInterestReportToolStripMenuItem.Click += new System.EventHandler(this.pledgeInterestReportToolStripMenuItem_Click);
            // 
            // pendingInterestReportsToolStripMenuItem
            // 
            this.pendingInterestReportsToolStripMenuItem.Name = "pendingInterestReportsToolStripMenuItem";
            this.pendingInterestReportsToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.pendingInterestReportsToolStripMenuItem.Text = "Pending Interest Reports";
            this.pendingInterestReportsToolStripMenuItem.Click += new System.EventHandler(this.pendingInterestReportsToolStripMenuItem_Click);
            // 
            // deleteRedemptionTillToolStripMenuItem
            // 
            this.deleteRedemptionTillToolStripMenuItem.Name = "deleteRedemptionTillToolStripMenuItem";
            this.deleteRedemptionTillToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.deleteRedemptionTillToolStripMenuItem.Text = "Delete Redemption Till";
            this.deleteRedemptionTillToolStripMenuItem.Click += new System.EventHandler(this.deleteRedemptionTillToolStripMenuItem_Click);
            // 
            // noticeChargeSummaryToolStripMenuItem
            // 
            this.noticeChargeSummaryToolStripMenuItem.Name = "noticeChargeSummaryToolStripMenuItem";
            this.noticeChargeSummaryToolStripMenuItem.Size = new System.Drawing.Size(265, 26);
            this.noticeChargeSummaryToolStripMenuItem.Text = "NoticeChargeSummary";
            this.noticeChargeSummaryToolStripMenuItem.Click += new System.EventHandler(this.noticeChargeSummaryToolStripMenuItem_Click);
            // 
            // missingNumbersToolStripMenuItem1
            // 
            this.missingNumbersToolStripMenuItem1.Name = "missingNumbersToolStripMenuItem1";
            this.missingNumbersToolStripMenuItem1.Size = new System.Drawing.Size(265, 26);
            this.missingNumbersToolStripMenuItem1.Text = "Missing Numbers";
            this.missingNumbersToolStripMenuItem1.Click += new System.EventHandler(this.missingNumbersToolStripMenuItem1_Click);
            // 
            // partPaymentToolStripMenuItem
            // 
            this.partPaymentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.partPaymentToolStripMenuItem1,
            this.partPaymentOldEntryToolStripMenuItem,
            this.partPaymentReportsToolStripMenuItem});
            this.partPaymentToolStripMenuItem.Name = "partPaymentToolStripMenuItem";
            this.partPaymentToolStripMenuItem.Size = new System.Drawing.Size(121, 25);
            this.partPaymentToolStripMenuItem.Text = "Part Payment";
            // 
            // partPaymentToolStripMenuItem1
            // 
            this.partPaymentToolStripMenuItem1.Name = "partPaymentToolStripMenuItem1";
            this.partPaymentToolStripMenuItem1.Size = new System.Drawing.Size(264, 26);
            this.partPaymentToolStripMenuItem1.Text = "Part Payment";
            this.partPaymentToolStripMenuItem1.Click += new System.EventHandler(this.partPaymentToolStripMenuItem1_Click_1);
            // 
            // partPaymentOldEntryToolStripMenuItem
            // 
            this.partPaymentOldEntryToolStripMenuItem.Name = "partPaymentOldEntryToolStripMenuItem";
            this.partPaymentOldEntryToolStripMenuItem.Size = new System.Drawing.Size(264, 26);
            this.partPaymentOldEntryToolStripMenuItem.Text = "Part Payment(Old Entry)";
            this.partPaymentOldEntryToolStripMenuItem.Click += new System.EventHandler(this.partPaymentOldEntryToolStripMenuItem_Click_1);
            // 
            // partPaymentReportsToolStripMenuItem
            // 
            this.partPaymentReportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.partPaymentReportsTodayToolStripMenuItem,
            this.partPaymentReportsToolStripMenuItem1});
            this.partPaymentReportsToolStripMenuItem.Name = "partPaymentReportsToolStripMenuItem";
            this.partPaymentReportsToolStripMenuItem.Size = new System.Drawing.Size(264, 26);
            this.partPaymentReportsToolStripMenuItem.Text = "Part Payment Reports";
            this.partPaymentReportsToolStripMenuItem.Click += new System.EventHandler(this.partPaymentReportsToolStripMenuItem_Click_1);
            // 
            // partPaymentReportsTodayToolStripMenuItem
            // 
            this.partPaymentReportsTodayToolStripMenuItem.Name = "partPaymentReportsTodayToolStripMenuItem";
            this.partPaymentReportsTodayToolStripMenuItem.Size = new System.Drawing.Size(284, 26);
            this.partPaymentReportsTodayToolStripMenuItem.Text = "Part Payment reports today";
            this.partPaymentReportsTodayToolStripMenuItem.Click += new System.EventHandler(this.partPaymentReportsTodayToolStripMenuItem_Click);
            // 
            // partPaymentReportsToolStripMenuItem1
            // 
            this.partPaymentReportsToolStripMenuItem1.Name = "partPaymentReportsToolStripMenuItem1";
            this.partPaymentReportsToolStripMenuItem1.Size = new System.Drawing.Size(284, 26);
            this.partPaymentReportsToolStripMenuItem1.Text = "Part Payment Reports";
            this.partPaymentReportsToolStripMenuItem1.Click += new System.EventHandler(this.partPaymentReportsToolStripMenuItem1_Click);
            // 
            // bankToolStripMenuItem
            // 
            this.bankToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.bankToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.bankToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankPotliToolStripMenuItem,
            this.khathoToolStripMenuItem,
            this.bankAccountsToolStripMenuItem1});
            this.bankToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.bankToolStripMenuItem.Name = "bankToolStripMenuItem";
            this.bankToolStripMenuItem.Size = new System.Drawing.Size(60, 25);
            this.bankToolStripMenuItem.Text = "Bank";
            // 
            // bankPotliToolStripMenuItem
            // 
            this.bankPotliToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankPotliMasterToolStripMenuItem,
            this.bankPotliPledgeToolStripMenuItem,
            this.bankPotliReleaseToolStripMenuItem,
            this.bankPotliReportsToolStripMenuItem,
            this.bankPotliReportsNewToolStripMenuItem,
            this.jewelsReleaseButStillInBankpotliToolStripMenuItem,
            this.outsidePledgeListToolStripMenuItem1});
            this.bankPotliToolStripMenuItem.Name = "bankPotliToolStripMenuItem";
            this.bankPotliToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.bankPotliToolStripMenuItem.Text = "Bank/Potli";
            // 
            // bankPotliMasterToolStripMenuItem
            // 
            this.bankPotliMasterToolStripMenuItem.Name = "bankPotliMasterToolStripMenuItem";
            this.bankPotliMasterToolStripMenuItem.Size = new System.Drawing.Size(346, 26);
            this.bankPotliMasterToolStripMenuItem.Text = "Bank/Potli Master";
            this.bankPotliMasterToolStripMenuItem.Click += new System.EventHandler(this.bankPotliMasterToolStripMenuItem_Click);
            // 
            // bankPotliPledgeToolStripMenuItem
            // 
            this.bankPotliPledgeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankPotliOLDPledgeToolStripMenuItem,
            this.bankPotliNewPledgeToolStripMenuItem,
            this.bankPotliPledgeEDITToolStripMenuItem});
            this.bankPotliPledgeToolStripMenuItem.Name = "bankPotliPledgeToolStripMenuItem";
            this.bankPotliPledgeToolStripMenuItem.Size = new System.Drawing.Size(346, 26);
            this.bankPotliPledgeToolStripMenuItem.Text = "Bank/Potli Pledge";
            // 
            // bankPotliOLDPledgeToolStripMenuItem
            // 
            this.bankPotliOLDPledgeToolStripMenuItem.Name = "bankPotliOLDPledgeToolStripMenuItem";
            this.bankPotliOLDPledgeToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.bankPotliOLDPledgeToolStripMenuItem.Text = "Bank/Potli OLD pledge";
            this.bankPotliOLDPledgeToolStripMenuItem.Click += new System.EventHandler(this.bankPotliOLDPledgeToolStripMenuItem_Click);
            // 
            // bankPotliNewPledgeToolStripMenuItem
            // 
            this.bankPotliNewPledgeToolStripMenuItem.Name = "bankPotliNewPledgeToolStripMenuItem";
            this.bankPotliNewPledgeToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.bankPotliNewPledgeToolStripMenuItem.Text = "Bank/Potli New Pledge";
            this.bankPotliNewPledgeToolStripMenuItem.Click += new System.EventHandler(this.bankPotliNewPledgeToolStripMenuItem_Click);
            // 
            // bankPotliPledgeEDITToolStripMenuItem
            // 
            this.bankPotliPledgeEDITToolStripMenuItem.Name = "bankPotliPledgeEDITToolStripMenuItem";
            this.bankPotliPledgeEDITToolStripMenuItem.Size = new System.Drawing.Size(259, 26);
            this.bankPotliPledgeEDITToolStripMenuItem.Text = "Bank/Potli Pledge EDIT";
            this.bankPotliPledgeEDITToolStripMenuItem.Click += new System.EventHandler(this.bankPotliPledgeEDITToolStripMenuItem_Click);
            // 
            // bankPotliReleaseToolStripMenuItem
            // 
            this.bankPotliReleaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.releaseToolStripMenuItem,
            this.undoRedemptionToolStripMenuItem,
            this.bankPotliRedemptionEditToolStripMenuItem});
            this.bankPotliReleaseToolStripMenuItem.Name = "bankPotliReleaseToolStripMenuItem";
            this.bankPotliReleaseToolStripMenuItem.Size = new System.Drawing.Size(346, 26);
            this.bankPotliReleaseToolStripMenuItem.Text = "Bank/Potli Release";
            // 
            // releaseToolStripMenuItem
            // 
            this.releaseToolStripMenuItem.Name = "releaseToolStripMenuItem";
            this.releaseToolStripMenuItem.Size = new System.Drawing.Size(288, 26);
            this.releaseToolStripMenuItem.Text = "Release";
            this.releaseToolStripMenuItem.Click += new System.EventHandler(this.releaseToolStripMenuItem_Click);
            // 
            // undoRedemptionToolStripMenuItem
            // 
            this.undoRedemptionToolStripMenuItem.Name = "undoRedemptionToolStripMenuItem";
            this.undoRedemptionToolStripMenuItem.Size = new System.Drawing.Size(288, 26);
            this.undoRedemptionToolStripMenuItem.Text = "Undo Redemption";
            this.undoRedemptionToolStripMenuItem.Click += new System.EventHandler(this.undoRedemptionToolStripMenuItem_Click);
            // 
            // bankPotliRedemptionEditToolStripMenuItem
            // 
            this.bankPotliRedemptionEditToolStripMenuItem.Name = "bankPotliRedemptionEditToolStripMenuItem";
            this.bankPotliRedemptionEditToolStripMenuItem.Size = new System.Drawing.Size(288, 26);
            this.bankPotliRedemptionEditToolStripMenuItem.Text = "Bank/Potli Redemption Edit";
            this.bankPotliRedemptionEditToolStripMenuItem.Click += new System.EventHandler(this.bankPotliRedemptionEditToolStripMenuItem_Click);
            // 
            // bankPotliReportsToolStripMenuItem
            // 
            this.bankPotliReportsToolStripMenuItem.Name = "bankPotliReportsToolStripMenuItem";
            this.bankPotliReportsToolStripMenuItem.Size = new System.Drawing.Size(346, 26);
            this.bankPotliReportsToolStripMenuItem.Text = "Bank/Potli Reports old";
            this.bankPotliReportsToolStripMenuItem.Click += new System.EventHandler(this.bankPotliReportsToolStripMenuItem_Click);
            // 
            // bankPotliReportsNewToolStripMenuItem
            // 
            this.bankPotliReportsNewToolStripMenuItem.Name = "bankPotliReportsNewToolStripMenuItem";
            this.bankPotliReportsNewToolStripMenuItem.Size = new System.Drawing.Size(346, 26);
            this.bankPotliReportsNewToolStripMenuItem.Text = "Bank/Potli Reports New";
            this.bankPotliReportsNewToolStripMenuItem.Click += new System.EventHandler(this.bankPotliReportsNewToolStripMenuItem_Click);
            // 
            // jewelsReleaseButStillInBankpotliToolStripMenuItem
            // 
            this.jewelsReleaseButStillInBankpotliToolStripMenuItem.Name = "jewelsReleaseButStillInBankpotliToolStripMenuItem";
            this.jewelsReleaseButStillInBankpotliToolStripMenuItem.Size = new System.Drawing.Size(346, 26);
            this.jewelsReleaseButStillInBankpotliToolStripMenuItem.Text = "Jewels Release but still in bank/potli";
            this.jewelsReleaseButStillInBankpotliToolStripMenuItem.Click += new System.EventHandler(this.jewelsReleaseButStillInBankpotliToolStripMenuItem_Click);
            // 
            // outsidePledgeListToolStripMenuItem1
            // 
            this.outsidePledgeListToolStripMenuItem1.Name = "outsidePledgeListToolStripMenuItem1";
            this.outsidePledgeListToolStripMenuItem1.Size = new System.Drawing.Size(346, 26);
            this.outsidePledgeListToolStripMenuItem1.Text = "Outside Pledge List";
            this.outsidePledgeListToolStripMenuItem1.Click += new System.EventHandler(this.outsidePledgeListToolStripMenuItem1_Click);
            // 
            // khathoToolStripMenuItem
            // 
            this.khathoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.khaathoToolStripMenuItem1,
            this.viewKhaathoToolStripMenuItem1});
            this.khathoToolStripMenuItem.Name = "khathoToolStripMenuItem";
            this.khathoToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.khathoToolStripMenuItem.Text = "Khatho";
            // 
            // khaathoToolStripMenuItem1
            // 
            this.khaathoToolStripMenuItem1.Name = "khaathoToolStripMenuItem1";
            this.khaathoToolStripMenuItem1.Size = new System.Drawing.Size(184, 26);
            this.khaathoToolStripMenuItem1.Text = "Khaatho";
            this.khaathoToolStripMenuItem1.Click += new System.EventHandler(this.khaathoToolStripMenuItem1_Click);
            // 
            // viewKhaathoToolStripMenuItem1
            // 
            this.viewKhaathoToolStripMenuItem1.Name = "viewKhaathoToolStripMenuItem1";
            this.viewKhaathoToolStripMenuItem1.Size = new System.Drawing.Size(184, 26);
            this.viewKhaathoToolStripMenuItem1.Text = "View Khaatho";
            this.viewKhaathoToolStripMenuItem1.Click += new System.EventHandler(this.viewKhaathoToolStripMenuItem1_Click);
            // 
            // bankAccountsToolStripMenuItem1
            // 
            this.bankAccountsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bankAccountsMasterToolStripMenuItem,
            this.bankEntryToolStripMenuItem1,
            this.bankStatementToolStripMenuItem1});
            this.bankAccountsToolStripMenuItem1.Name = "bankAccountsToolStripMenuItem1";
            this.bankAccountsToolStripMenuItem1.Size = new System.Drawing.Size(194, 26);
            this.bankAccountsToolStripMenuItem1.Text = "Bank Accounts";
            // 
            // bankAccountsMasterToolStripMenuItem
            // 
            this.bankAccountsMasterToolStripMenuItem.Name = "bankAccountsMasterToolStripMenuItem";
            this.bankAccountsMasterToolStripMenuItem.Size = new System.Drawing.Size(250, 26);
            this.bankAccountsMasterToolStripMenuItem.Text = "Bank Accounts Master";
            this.bankAccountsMasterToolStripMenuItem.Click += new System.EventHandler(this.bankAccountsMasterToolStripMenuItem_Click);
            // 
            // bankEntryToolStripMenuItem1
            // 
            this.bankEntryToolStripMenuItem1.Name = "bankEntryToolStripMenuItem1";
            this.bankEntryToolStripMenuItem1.Size = new System.Drawing.Size(250, 26);
            this.bankEntryToolStripMenuItem1.Text = "Bank Entry";
            this.bankEntryToolStripMenuItem1.Click += new System.EventHandler(this.bankEntryToolStripMenuItem1_Click);
            // 
            // bankStatementToolStripMenuItem1
            // 
            this.bankStatementToolStripMenuItem1.Name = "bankStatementToolStripMenuItem1";
            this.bankStatementToolStripMenuItem1.Size = new System.Drawing.Size(250, 26);
            this.bankStatementToolStripMenuItem1.Text = "Bank Statement";
            this.bankStatementToolStripMenuItem1.Click += new System.EventHandler(this.bankStatementToolStripMenuItem1_Click);
            // 
            // jewelleryToolStripMenuItem
            // 
            this.jewelleryToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.jewelleryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shopDetailsToolStripMenuItem1,
            this.estimateToolStripMenuItem,
            this.estimateSettingsToolStripMenuItem1,
            this.salesToolStripMenuItem});
            this.jewelleryToolStripMenuItem.Name = "jewelleryToolStripMenuItem";
            this.jewelleryToolStripMenuItem.Size = new System.Drawing.Size(89, 25);
            this.jewelleryToolStripMenuItem.Text = "Jewellery";
            // 
            // shopDetailsToolStripMenuItem1
            // 
            this.shopDetailsToolStripMenuItem1.Name = "shopDetailsToolStripMenuItem1";
            this.shopDetailsToolStripMenuItem1.Size = new System.Drawing.Size(207, 26);
            this.shopDetailsToolStripMenuItem1.Text = "ShopDetails";
            this.shopDetailsToolStripMenuItem1.Click += new System.EventHandler(this.shopDetailsToolStripMenuItem1_Click);
            // 
            // estimateToolStripMenuItem
            // 
            this.estimateToolStripMenuItem.Name = "estimateToolStripMenuItem";
            this.estimateToolStripMenuItem.Size = new System.Drawing.Size(207, 26);
            this.estimateToolStripMenuItem.Text = "Estimate";
            this.estimateToolStripMenuItem.Click += new System.EventHandler(this.estimateToolStripMenuItem_Click);
            // 
            // estimateSettingsToolStripMenuItem1
            // 
            this.estimateSettingsToolStripMenuItem1.Name = "estimateSettingsToolStripMenuItem1";
            this.estimateSettingsToolStripMenuItem1.Size = new System.Drawing.Size(207, 26);
            this.estimateSettingsToolStripMenuItem1.Text = "Estimate Settings";
            this.estimateSettingsToolStripMenuItem1.Click += new System.EventHandler(this.estimateSettingsToolStripMenuItem1_Click);
            // 
            // salesToolStripMenuItem
            // 
            this.salesToolStripMenuItem.Name = "salesToolStripMenuItem";
            this.salesToolStripMenuItem.Size = new System.Drawing.Size(207, 26);
            this.salesToolStripMenuItem.Text = "Sales";
            this.salesToolStripMenuItem.Click += new System.EventHandler(this.salesToolStripMenuItem_Click);
            // 
            // accountsToolStripMenuItem
            // 
            this.accountsToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.accountsToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.accountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voucherEntryToolStripMenuItem,
            this.ledgerDetailsToolStripMenuItem,
            this.voucherMasterToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.rokadToolStripMenuItem,
            this.changeRokadDateToolStripMenuItem,
            this.autoDeleteRokadToolStripMenuItem,
            this.rokadReportsToolStripMenuItem,
            this.printRokadToolStripMenuItem,
            this.rokadReportsConsolidatedToolStripMenuItem,
            this.changeOpeningBalanceToolStripMenuItem});
            this.accountsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.accountsToolStripMenuItem.Name = "accountsToolStripMenuItem";
            this.accountsToolStripMenuItem.Size = new System.Drawing.Size(94, 25);
            this.accountsToolStripMenuItem.Text = "Accounts";
            // 
            // voucherEntryToolStripMenuItem
            // 
            this.voucherEntryToolStripMenuItem.Name = "voucherEntryToolStripMenuItem";
            this.voucherEntryToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.voucherEntryToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.voucherEntryToolStripMenuItem.Text = "Voucher Entry";
            this.voucherEntryToolStripMenuItem.Click += new System.EventHandler(this.voucherEntryToolStripMenuItem_Click);
            // 
            // ledgerDetailsToolStripMenuItem
            // 
            this.ledgerDetailsToolStripMenuItem.Name = "ledgerDetailsToolStripMenuItem";
            this.ledgerDetailsToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.ledgerDetailsToolStripMenuItem.Text = "Ledger Master";
            this.ledgerDetailsToolStripMenuItem.Click += new System.EventHandler(this.ledgerDetailsToolStripMenuItem_Click);
            // 
            // voucherMasterToolStripMenuItem
            // 
            this.voucherMasterToolStripMenuItem.Name = "voucherMasterToolStripMenuItem";
            this.voucherMasterToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.voucherMasterToolStripMenuItem.Text = "VoucherMaster";
            this.voucherMasterToolStripMenuItem.Click += new System.EventHandler(this.voucherMasterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(299, 26);
            this.toolStripMenuItem1.Text = "View Rokad";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(299, 26);
            this.toolStripMenuItem2.Text = "Cash Book";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click_1);
            // 
            // rokadToolStripMenuItem
            // 
            this.rokadToolStripMenuItem.Name = "rokadToolStripMenuItem";
            this.rokadToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.rokadToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.rokadToolStripMenuItem.Text = "Rokad";
            this.rokadToolStripMenuItem.Click += new System.EventHandler(this.rokadToolStripMenuItem_Click);
            // 
            // changeRokadDateToolStripMenuItem
            // 
            this.changeRokadDateToolStripMenuItem.Name = "changeRokadDateToolStripMenuItem";
            this.changeRokadDateToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.changeRokadDateToolStripMenuItem.Text = "Change Rokad Date";
            this.changeRokadDateToolStripMenuItem.Click += new System.EventHandler(this.changeRokadDateToolStripMenuItem_Click);
            // 
            // autoDeleteRokadToolStripMenuItem
            // 
            this.autoDeleteRokadToolStripMenuItem.Name = "autoDeleteRokadToolStripMenuItem";
            this.autoDeleteRokadToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.autoDeleteRokadToolStripMenuItem.Text = "Auto Delete Rokad";
            this.autoDeleteRokadToolStripMenuItem.Click += new System.EventHandler(this.autoDeleteRokadToolStripMenuItem_Click);
            // 
            // rokadReportsToolStripMenuItem
            // 
            this.rokadReportsToolStripMenuItem.Name = "rokadReportsToolStripMenuItem";
            this.rokadReportsToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.rokadReportsToolStripMenuItem.Text = "Rokad Reports";
            this.rokadReportsToolStripMenuItem.Click += new System.EventHandler(this.rokadReportsToolStripMenuItem_Click);
            // 
            // printRokadToolStripMenuItem
            // 
            this.printRokadToolStripMenuItem.Name = "printRokadToolStripMenuItem";
            this.printRokadToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.printRokadToolStripMenuItem.Text = "Print Rokad";
            this.printRokadToolStripMenuItem.Click += new System.EventHandler(this.printRokadToolStripMenuItem_Click);
            // 
            // rokadReportsConsolidatedToolStripMenuItem
            // 
            this.rokadReportsConsolidatedToolStripMenuItem.Name = "rokadReportsConsolidatedToolStripMenuItem";
            this.rokadReportsConsolidatedToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.rokadReportsConsolidatedToolStripMenuItem.Text = "Rokad Reports Consolidated";
            this.rokadReportsConsolidatedToolStripMenuItem.Click += new System.EventHandler(this.rokadReportsConsolidatedToolStripMenuItem_Click);
            // 
            // changeOpeningBalanceToolStripMenuItem
            // 
            this.changeOpeningBalanceToolStripMenuItem.Name = "changeOpeningBalanceToolStripMenuItem";
            this.changeOpeningBalanceToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.changeOpeningBalanceToolStripMenuItem.Text = "Change opening Balance";
            this.changeOpeningBalanceToolStripMenuItem.Click += new System.EventHandler(this.changeOpeningBalanceToolStripMenuItem_Click);
            // 
            // smsToolStripMenuItem1
            // 
            this.smsToolStripMenuItem1.BackColor = System.Drawing.Color.Transparent;
            this.smsToolStripMenuItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.smsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sMSSettingToolStripMenuItem,
            this.sMSTemplateSettingsToolStripMenuItem,
            this.viewSentMessagesToolStripMenuItem,
            this.sendSmsToolStripMenuItem,
            this.tempToolStripMenuItem});
            this.smsToolStripMenuItem1.ForeColor = System.Drawing.Color.Navy;
            this.smsToolStripMenuItem1.Name = "smsToolStripMenuItem1";
            this.smsToolStripMenuItem1.Size = new System.Drawing.Size(87, 25);
            this.smsToolStripMenuItem1.Text = "Message";
            this.smsToolStripMenuItem1.Visible = false;
            // 
            // sMSSettingToolStripMenuItem
            // 
            this.sMSSettingToolStripMenuItem.Name = "sMSSettingToolStripMenuItem";
            this.sMSSettingToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.sMSSettingToolStripMenuItem.Text = "Message Master";
            this.sMSSettingToolStripMenuItem.Visible = false;
            this.sMSSettingToolStripMenuItem.Click += new System.EventHandler(this.sMSSettingToolStripMenuItem_Click);
            // 
            // sMSTemplateSettingsToolStripMenuItem
            // 
            this.sMSTemplateSettingsToolStripMenuItem.Name = "sMSTemplateSettingsToolStripMenuItem";
            this.sMSTemplateSettingsToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.sMSTemplateSettingsToolStripMenuItem.Text = "Message Template Master";
            this.sMSTemplateSettingsToolStripMenuItem.Click += new System.EventHandler(this.sMSTemplateSettingsToolStripMenuItem_Click);
            // 
            // viewSentMessagesToolStripMenuItem
            // 
            this.viewSentMessagesToolStripMenuItem.Name = "viewSentMessagesToolStripMenuItem";
            this.viewSentMessagesToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.viewSentMessagesToolStripMenuItem.Text = "View Sent Messages";
            this.viewSentMessagesToolStripMenuItem.Visible = false;
            this.viewSentMessagesToolStripMenuItem.Click += new System.EventHandler(this.viewSentMessagesToolStripMenuItem_Click);
            // 
            // sendSmsToolStripMenuItem
            // 
            this.sendSmsToolStripMenuItem.Name = "sendSmsToolStripMenuItem";
            this.sendSmsToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.sendSmsToolStripMenuItem.Text = "Send Sms";
            this.sendSmsToolStripMenuItem.Visible = false;
            this.sendSmsToolStripMenuItem.Click += new System.EventHandler(this.sendSmsToolStripMenuItem_Click_1);
            // 
            // tempToolStripMenuItem
            // 
            this.tempToolStripMenuItem.Name = "tempToolStripMenuItem";
            this.tempToolStripMenuItem.Size = new System.Drawing.Size(274, 26);
            this.tempToolStripMenuItem.Text = "temp";
            this.tempToolStripMenuItem.Visible = false;
            this.tempToolStripMenuItem.Click += new System.EventHandler(this.tempToolStripMenuItem_Click);
            // 
            // printsToolStripMenuItem
            // 
            this.printsToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.printsToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.printsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplicateBillToolStripMenuItem,
            this.duplicateRedemptionBillToolStripMenuItem,
            this.tOKENSToolStripMenuItem,
            this.fORMD3ToolStripMenuItem,
            this.printPledgeBillBackSideToolStripMenuItem,
            this.printLastBilllCustomerCopyToolStripMenuItem,
            this.printLastBillOfficeCopyToolStripMenuItem,
            this.printLastRedemptionBillToolStripMenuItem,
            this.printLastRedemptionBillFormD3ToolStripMenuItem});
            this.printsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.printsToolStripMenuItem.Name = "printsToolStripMenuItem";
            this.printsToolStripMenuItem.Size = new System.Drawing.Size(65, 25);
            this.printsToolStripMenuItem.Text = "Prints";
            // 
            // duplicateBillToolStripMenuItem
            // 
            this.duplicateBillToolStripMenuItem.Name = "duplicateBillToolStripMenuItem";
            this.duplicateBillToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
            this.duplicateBillToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.duplicateBillToolStripMenuItem.Text = "Duplicate Bill";
            this.duplicateBillToolStripMenuItem.Click += new System.EventHandler(this.duplicateBillToolStripMenuItem_Click);
            // 
            // duplicateRedemptionBillToolStripMenuItem
            // 
            this.duplicateRedemptionBillToolStripMenuItem.Name = "duplicateRedemptionBillToolStripMenuItem";
            this.duplicateRedemptionBillToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.duplicateRedemptionBillToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.duplicateRedemptionBillToolStripMenuItem.Text = "Duplicate Redemption Bill";
            this.duplicateRedemptionBillToolStripMenuItem.Click += new System.EventHandler(this.duplicateRedemptionBillToolStripMenuItem_Click);
            // 
            // tOKENSToolStripMenuItem
            // 
            this.tOKENSToolStripMenuItem.Name = "tOKENSToolStripMenuItem";
            this.tOKENSToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.tOKENSToolStripMenuItem.Text = "TOKENS";
            this.tOKENSToolStripMenuItem.Click += new System.EventHandler(this.tOKENSToolStripMenuItem_Click);
            // 
            // fORMD3ToolStripMenuItem
            // 
            this.fORMD3ToolStripMenuItem.Name = "fORMD3ToolStripMenuItem";
            this.fORMD3ToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.fORMD3ToolStripMenuItem.Text = "FORM D-3";
            this.fORMD3ToolStripMenuItem.Click += new System.EventHandler(this.fORMD3ToolStripMenuItem_Click);
            // 
            // printPledgeBillBackSideToolStripMenuItem
            // 
            this.printPledgeBillBackSideToolStripMenuItem.Name = "printPledgeBillBackSideToolStripMenuItem";
            this.printPledgeBillBackSideToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.printPledgeBillBackSideToolStripMenuItem.Text = "Print Pledge Bill Back Side";
            this.printPledgeBillBackSideToolStripMenuItem.Click += new System.EventHandler(this.printPledgeBillBackSideToolStripMenuItem_Click);
            // 
            // printLastBilllCustomerCopyToolStripMenuItem
            // 
            this.printLastBilllCustomerCopyToolStripMenuItem.Name = "printLastBilllCustomerCopyToolStripMenuItem";
            this.printLastBilllCustomerCopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control)));
            this.printLastBilllCustomerCopyToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.printLastBilllCustomerCopyToolStripMenuItem.Text = "Print last billl - customer copy";
            this.printLastBilllCustomerCopyToolStripMenuItem.Click += new System.EventHandler(this.printLastBilllCustomerCopyToolStripMenuItem_Click);
            // 
            // printLastBillOfficeCopyToolStripMenuItem
            // 
            this.printLastBillOfficeCopyToolStripMenuItem.Name = "printLastBillOfficeCopyToolStripMenuItem";
            this.printLastBillOfficeCopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control)));
            this.printLastBillOfficeCopyToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.printLastBillOfficeCopyToolStripMenuItem.Text = "Print last bill - office copy";
            this.printLastBillOfficeCopyToolStripMenuItem.Click += new System.EventHandler(this.printLastBillOfficeCopyToolStripMenuItem_Click);
            // 
            // printLastRedemptionBillToolStripMenuItem
            // 
            this.printLastRedemptionBillToolStripMenuItem.Name = "printLastRedemptionBillToolStripMenuItem";
            this.printLastRedemptionBillToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control)));
            this.printLastRedemptionBillToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.printLastRedemptionBillToolStripMenuItem.Text = "Print last Redemption Bill";
            this.printLastRedemptionBillToolStripMenuItem.Click += new System.EventHandler(this.printLastRedemptionBillToolStripMenuItem_Click);
            // 
            // printLastRedemptionBillFormD3ToolStripMenuItem
            // 
            this.printLastRedemptionBillFormD3ToolStripMenuItem.Name = "printLastRedemptionBillFormD3ToolStripMenuItem";
            this.printLastRedemptionBillFormD3ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control)));
            this.printLastRedemptionBillFormD3ToolStripMenuItem.Size = new System.Drawing.Size(373, 26);
            this.printLastRedemptionBillFormD3ToolStripMenuItem.Text = "Print last Form D3";
            this.printLastRedemptionBillFormD3ToolStripMenuItem.Click += new System.EventHandler(this.printLastRedemptionBillFormD3ToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.optionsToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printSettingsToolStripMenuItem,
            this.reminderToolStripMenuItem,
            this.autoBackupToolStripMenuItem,
            this.inactivityMonitorToolStripMenuItem,
            this.changeInterestToolStripMenuItem,
            this.denominationToolStripMenuItem,
            this.onlineBackupToolStripMenuItem2,
            this.repairToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.optionsToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(82, 25);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // printSettingsToolStripMenuItem
            // 
            this.printSettingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.articlesSettingsToolStripMenuItem,
            this.generalSettingsToolStripMenuItem,
            this.toolStripMenuItem3,
            this.customerSettingsToolStripMenuItem,
            this.estimateSettingsToolStripMenuItem,
            this.userAccessSettingsToolStripMenuItem,
            this.billNumberSeriesToolStripMenuItem1,
            this.historyReminderToolStripMenuItem,
            this.interestSettingToolStripMenuItem2,
            this.interestSetting2ToolStripMenuItem});
            this.printSettingsToolStripMenuItem.Name = "printSettingsToolStripMenuItem";
            this.printSettingsToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.printSettingsToolStripMenuItem.Text = "Settings";
            // 
            // articlesSettingsToolStripMenuItem
            // 
            this.articlesSettingsToolStripMenuItem.Name = "articlesSettingsToolStripMenuItem";
            this.articlesSettingsToolStripMenuItem.Size = new System.Drawing.Size(238, 26);
            this.articlesSettingsToolStripMenuItem.Text = "Articles Settings";
            this.articlesSettingsToolStripMenuItem.Click += new System.EventHandler(this.articlesSettingsToolStripMenuItem_Click);
            // 
            // generalSettingsToolStripMenuItem
            // 
            this.generalSettingsToolStripMenuItem.Name = "generalSettingsToolStripMenuItem";
            this.generalSettingsToolStripMenuItem.Size = new System.Drawing.Size(238, 26);
            this.generalSettingsToolStripMenuItem.Text = "General Settings";
            this.generalSettingsToolStripMenuItem.Click += new System.EventHandler(this.generalSettingsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(238, 26);
            this.toolStripMenuItem3.Text = "Admin Settings";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // customerSettingsToolStripMenuItem
            // 
            this.customerSettingsToolStripMenuItem.Name = "customerSettingsToolStripMenuItem";
            this.customerSettingsToolStripMenuItem.Size = new System.Drawing.Size(238, 26);
            this.customerSettingsToolStripMenuItem.Text = "Customer Settings";
            this.customerSettingsToolStripMenuItem.Click += new System.EventHandler(this.customerSettingsToolStripMenuItem_Click);
            // 
            // estimateSettingsToolStripMenuItem
            // 
            this.estimateSettingsToolStripMenuItem.Name = "estimateSettingsToolStripMenuItem";
            this.estimateSettingsToolStripMenuItem.Size = new System.Drawing.Size(238, 26);
            this.estimateSettingsToolStripMenuItem.Text = "Estimate Settings";
            this.estimateSettingsToolStripMenuItem.Click += new System.EventHandler(this.estimateSettingsToolStripMenuItem_Click);
            // 
            // userAccessSettingsToolStripMenuItem
            // 
            this.userAccessSettingsToolStripMenuItem.Name = "userAccessSettingsToolStripMenuItem";
            this.userAccessSettingsToolStripMenuItem.Size = new System.Drawing.Size(238, 26);
            this.userAccessSettingsToolStripMenuItem.Text = "User Access Settings";
            this.userAccessSettingsToolStripMenuItem.Click += new System.EventHandler(this.userAccessSettingsToolStripMenuItem_Click);
            // 
            // billNumberSeriesToolStripMenuItem1
            // 
            this.billNumberSeriesToolStripMenuItem1.Name = "billNumberSeriesToolStripMenuItem1";
            this.billNumberSeriesToolStripMenuItem1.Size = new System.Drawing.Size(238, 26);
            this.billNumberSeriesToolStripMenuItem1.Text = "Bill Number Series";
            this.billNumberSeriesToolStripMenuItem1.Click += new System.EventHandler(this.billNumberSeriesToolStripMenuItem1_Click);
            // 
            // historyReminderToolStripMenuItem
            // 
            this.historyReminderToolStripMenuItem.Name = "historyReminderToolStripMenuItem";
            this.historyReminderToolStripMenuItem.Size = new System.Drawing.Size(238, 26);
            this.historyReminderToolStripMenuItem.Text = "History reminder";
            this.historyReminderToolStripMenuItem.Click += new System.EventHandler(this.historyReminderToolStripMenuItem_Click);
            // 
            // interestSettingToolStripMenuItem2
            // 
            this.interestSettingToolStripMenuItem2.Name = "interestSettingToolStripMenuItem2";
            this.interestSettingToolStripMenuItem2.Size = new System.Drawing.Size(238, 26);
            this.interestSettingToolStripMenuItem2.Text = "Interest Setting1";
            this.interestSettingToolStripMenuItem2.Click += new System.EventHandler(this.interestSettingToolStripMenuItem2_Click);
            // 
            // interestSetting2ToolStripMenuItem
            // 
            this.interestSetting2ToolStripMenuItem.Name = "interestSetting2ToolStripMenuItem";
            this.interestSetting2ToolStripMenuItem.Size = new System.Drawing.Size(238, 26);
            this.interestSetting2ToolStripMenuItem.Text = "Interest Setting2";
            this.interestSetting2ToolStripMenuItem.Click += new System.EventHandler(this.interestSetting2ToolStripMenuItem_Click);
            // 
            // reminderToolStripMenuItem
            // 
            this.reminderToolStripMenuItem.Name = "reminderToolStripMenuItem";
            this.reminderToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.reminderToolStripMenuItem.Text = "Reminder";
            this.reminderToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // autoBackupToolStripMenuItem
            // 
            this.autoBackupToolStripMenuItem.Name = "autoBackupToolStripMenuItem";
            this.autoBackupToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.autoBackupToolStripMenuItem.Text = "Database Backup";
            this.autoBackupToolStripMenuItem.Click += new System.EventHandler(this.autoBackupToolStripMenuItem_Click);
            // 
            // inactivityMonitorToolStripMenuItem
            // 
            this.inactivityMonitorToolStripMenuItem.Name = "inactivityMonitorToolStripMenuItem";
            this.inactivityMonitorToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.inactivityMonitorToolStripMenuItem.Text = "Inactivity Monitor";
            this.inactivityMonitorToolStripMenuItem.Click += new System.EventHandler(this.inactivityMonitorToolStripMenuItem_Click);
            // 
            // changeInterestToolStripMenuItem
            // 
            this.changeInterestToolStripMenuItem.Name = "changeInterestToolStripMenuItem";
            this.changeInterestToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.changeInterestToolStripMenuItem.Text = "Change Interest Scheme and Rate of Interest";
            this.changeInterestToolStripMenuItem.Click += new System.EventHandler(this.changeInterestToolStripMenuItem_Click);
            // 
            // denominationToolStripMenuItem
            // 
            this.denominationToolStripMenuItem.Name = "denominationToolStripMenuItem";
            this.denominationToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.denominationToolStripMenuItem.Text = "Denomination";
            this.denominationToolStripMenuItem.Click += new System.EventHandler(this.denominationToolStripMenuItem_Click);
            // 
            // onlineBackupToolStripMenuItem2
            // 
            this.onlineBackupToolStripMenuItem2.Name = "onlineBackupToolStripMenuItem2";
            this.onlineBackupToolStripMenuItem2.Size = new System.Drawing.Size(412, 26);
            this.onlineBackupToolStripMenuItem2.Text = "Online Backup";
            this.onlineBackupToolStripMenuItem2.Click += new System.EventHandler(this.onlineBackupToolStripMenuItem2_Click);
            // 
            // repairToolStripMenuItem
            // 
            this.repairToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reInstallAccessDatabaseEngineToolStripMenuItem,
            this.reInstallCrsytalReportsToolStripMenuItem,
            this.compactAndRepairDatabaseToolStripMenuItem,
            this.openEssentialsFolderToolStripMenuItem,
            this.openFontsFolderToolStripMenuItem,
            this.openToolStripMenuItem,
            this.clearPrintQueueToolStripMenuItem});
            this.repairToolStripMenuItem.Name = "repairToolStripMenuItem";
            this.repairToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.repairToolStripMenuItem.Text = "Repair";
            // 
            // reInstallAccessDatabaseEngineToolStripMenuItem
            // 
            this.reInstallAccessDatabaseEngineToolStripMenuItem.Name = "reInstallAccessDatabaseEngineToolStripMenuItem";
            this.reInstallAccessDatabaseEngineToolStripMenuItem.Size = new System.Drawing.Size(335, 26);
            this.reInstallAccessDatabaseEngineToolStripMenuItem.Text = "Re install Access Database Engine";
            this.reInstallAccessDatabaseEngineToolStripMenuItem.Click += new System.EventHandler(this.reInstallAccessDatabaseEngineToolStripMenuItem_Click);
            // 
            // reInstallCrsytalReportsToolStripMenuItem
            // 
            this.reInstallCrsytalReportsToolStripMenuItem.Name = "reInstallCrsytalReportsToolStripMenuItem";
            this.reInstallCrsytalReportsToolStripMenuItem.Size = new System.Drawing.Size(335, 26);
            this.reInstallCrsytalReportsToolStripMenuItem.Text = "Re install Crsytal Reports";
            this.reInstallCrsytalReportsToolStripMenuItem.Click += new System.EventHandler(this.reInstallCrsytalReportsToolStripMenuItem_Click);
            // 
            // compactAndRepairDatabaseToolStripMenuItem
            // 
            this.compactAndRepairDatabaseToolStripMenuItem.Name = "compactAndRepairDatabaseToolStripMenuItem";
            this.compactAndRepairDatabaseToolStripMenuItem.Size = new System.Drawing.Size(335, 26);
            this.compactAndRepairDatabaseToolStripMenuItem.Text = "Compact And Repair Database";
            this.compactAndRepairDatabaseToolStripMenuItem.Click += new System.EventHandler(this.compactAndRepairDatabaseToolStripMenuItem_Click);
            // 
            // openEssentialsFolderToolStripMenuItem
            // 
            this.openEssentialsFolderToolStripMenuItem.Name = "openEssentialsFolderToolStripMenuItem";
            this.openEssentialsFolderToolStripMenuItem.Size = new System.Drawing.Size(335, 26);
            this.openEssentialsFolderToolStripMenuItem.Text = "Open Essentials folder";
            this.openEssentialsFolderToolStripMenuItem.Click += new System.EventHandler(this.openEssentialsFolderToolStripMenuItem_Click);
            // 
            // openFontsFolderToolStripMenuItem
            // 
            this.openFontsFolderToolStripMenuItem.Name = "openFontsFolderToolStripMenuItem";
            this.openFontsFolderToolStripMenuItem.Size = new System.Drawing.Size(335, 26);
            this.openFontsFolderToolStripMenuItem.Text = "Open Fonts Folder";
            this.openFontsFolderToolStripMenuItem.Click += new System.EventHandler(this.openFontsFolderToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(335, 26);
            this.openToolStripMenuItem.Text = "Open Photos folder";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // clearPrintQueueToolStripMenuItem
            // 
            this.clearPrintQueueToolStripMenuItem.Name = "clearPrintQueueToolStripMenuItem";
            this.clearPrintQueueToolStripMenuItem.Size = new System.Drawing.Size(335, 26);
            this.clearPrintQueueToolStripMenuItem.Text = "Clear print Queue";
            this.clearPrintQueueToolStripMenuItem.Click += new System.EventHandler(this.clearPrintQueueToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.testingToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(412, 26);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(128, 26);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click_1);
            // 
            // testingToolStripMenuItem
            // 
            this.testingToolStripMenuItem.Name = "testingToolStripMenuItem";
            this.testingToolStripMenuItem.Size = new System.Drawing.Size(128, 26);
            this.testingToolStripMenuItem.Text = "testing";
            this.testingToolStripMenuItem.Click += new System.EventHandler(this.testingToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.BackColor = System.Drawing.Color.Transparent;
            this.exitToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.Navy;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(51, 25);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(25, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslRemiinder,
            this.toolStripLabel2,
            this.toolStripLabel3,
            this.toolStripButton1,
            this.tslAutoEntryRokad,
            this.tscbShopCode,
            this.toolStripLabel5,
            this.tstbBillingDate,
            this.toolStripLabel4,
            this.tscbBillerName,
            this.toolStripLabel6,
            this.toolStripButton2,
            this.toolStripButton8,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton7,
            this.toolStripButton9,
            this.tslFingerPrint,
            this.toolStripSeparator2,
            this.toolStripButton20});
            this.toolStrip1.Location = new System.Drawing.Point(0, 29);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1350, 32);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tslRemiinder
            // 
            this.tslRemiinder.Name = "tslRemiinder";
            this.tslRemiinder.Size = new System.Drawing.Size(70, 29);
            this.tslRemiinder.Text = "Reminder :  ";
            this.tslRemiinder.Click += new System.EventHandler(this.toolStripLabel1_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(0, 29);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(0, 29);
            this.toolStripLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::PawnManagement.Properties.Resources.plus;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tslAutoEntryRokad
            // 
            this.tslAutoEntryRokad.Name = "tslAutoEntryRokad";
            this.tslAutoEntryRokad.Size = new System.Drawing.Size(0, 29);
            // 
            // tscbShopCode
            // 
            this.tscbShopCode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tscbShopCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tscbShopCode.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscbShopCode.Name = "tscbShopCode";
            this.tscbShopCode.Size = new System.Drawing.Size(201, 32);
            this.tscbShopCode.SelectedIndexChanged += new System.EventHandler(this.tscbShopCode_SelectedIndexChanged);
            this.tscbShopCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tscbShopCode_KeyPress);
            this.tscbShopCode.TextChanged += new System.EventHandler(this.tscbShopCode_TextChanged);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(87, 29);
            this.toolStripLabel5.Text = "Default License";
            // 
            // tstbBillingDate
            // 
            this.tstbBillingDate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tstbBillingDate.AutoCompleteCustomSource.AddRange(new string[] {
            "PRINT LAST BILL"});
            this.tstbBillingDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tstbBillingDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tstbBillingDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tstbBillingDate.Name = "tstbBillingDate";
            this.tstbBillingDate.Size = new System.Drawing.Size(75, 32);
            this.tstbBillingDate.TextChanged += new System.EventHandler(this.tstbBillingDate_TextChanged);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(67, 29);
            this.toolStripLabel4.Text = "Billing Date";
            // 
            // tscbBillerName
            // 
            this.tscbBillerName.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tscbBillerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tscbBillerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tscbBillerName.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tscbBillerName.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.tscbBillerName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tscbBillerName.Name = "tscbBillerName";
            this.tscbBillerName.Size = new System.Drawing.Size(201, 32);
            this.tscbBillerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tscbBillerName_KeyPress);
            this.tscbBillerName.Validating += new System.ComponentModel.CancelEventHandler(this.tscbBillerName_Validating);
            this.tscbBillerName.TextChanged += new System.EventHandler(this.tscbBillerName_TextChanged);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(68, 29);
            this.toolStripLabel6.Text = "Biller Name";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::PawnManagement.Properties.Resources.unnamed;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton2.Text = "Settings";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::PawnManagement.Properties.Resources.printbutton;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton8.Text = "Command";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton3.Text = "Calculator";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton4.Text = "New Text Document";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::PawnManagement.Properties.Resources.excel1;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton5.Text = "Excel";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::PawnManagement.Properties.Resources.winword;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton6.Text = "Word";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton7.Text = "MsPaint";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // tslFingerPrint
            // 
            this.tslFingerPrint.Name = "tslFingerPrint";
            this.tslFingerPrint.Size = new System.Drawing.Size(0, 29);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(29, 29);
            this.toolStripButton20.Text = "toolStripButton9";
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblCurrentDate,
            this.toolStripStatusLabel2,
            this.slblAutoDeleteRokad,
            this.slblAutoBackUp,
            this.toolStripStatusLabel1,
            this.slblRokadDate});
            this.statusStrip1.Location = new System.Drawing.Point(0, 609);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1350, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsslblCurrentDate
            // 
            this.tsslblCurrentDate.BackColor = System.Drawing.Color.Transparent;
            this.tsslblCurrentDate.BackgroundImage = global::PawnManagement.Properties.Resources.GREYGRADIENTHORIZONTAL;
            this.tsslblCurrentDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsslblCurrentDate.Name = "tsslblCurrentDate";
            this.tsslblCurrentDate.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel2.BackgroundImage")));
            this.toolStripStatusLabel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(532, 17);
            this.toolStripStatusLabel2.Spring = true;
            this.toolStripStatusLabel2.Text = "                           ";
            // 
            // slblAutoDeleteRokad
            // 
            this.slblAutoDeleteRokad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slblAutoDeleteRokad.BackgroundImage")));
            this.slblAutoDeleteRokad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.slblAutoDeleteRokad.Name = "slblAutoDeleteRokad";
            this.slblAutoDeleteRokad.Size = new System.Drawing.Size(103, 17);
            this.slblAutoDeleteRokad.Text = "Rokad not deleted";
            // 
            // slblAutoBackUp
            // 
            this.slblAutoBackUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slblAutoBackUp.BackgroundImage")));
            this.slblAutoBackUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.slblAutoBackUp.Name = "slblAutoBackUp";
            this.slblAutoBackUp.Size = new System.Drawing.Size(152, 17);
            this.slblAutoBackUp.Text = "Please set autoBackUp path";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel1.BackgroundImage")));
            this.toolStripStatusLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(532, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // slblRokadDate
            // 
            this.slblRokadDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("slblRokadDate.BackgroundImage")));
            this.slblRokadDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.slblRokadDate.Name = "slblRokadDate";
            this.slblRokadDate.Size = new System.Drawing.Size(16, 17);
            this.slblRokadDate.Text = "   ";
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(5, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(274, 286);
            this.dataGridView1.TabIndex = 36;
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deletePledgeToolStripMenuItem1,
            this.printCustomerCopyToolStripMenuItem,
            this.printOfficeCopyToolStripMenuItem,
            this.pawnTicketInShopToolStripMenuItem,
            this.pawnTicketWithCustomerToolStripMenuItem,
            this.paidThroughBankToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(213, 136);
            // 
            // deletePledgeToolStripMenuItem1
            // 
            this.deletePledgeToolStripMenuItem1.Name = "deletePledgeToolStripMenuItem1";
            this.deletePledgeToolStripMenuItem1.Size = new System.Drawing.Size(212, 22);
            this.deletePledgeToolStripMenuItem1.Text = "Delete Pledge";
            this.deletePledgeToolStripMenuItem1.Click += new System.EventHandler(this.deletePledgeToolStripMenuItem1_Click);
            // 
            // printCustomerCopyToolStripMenuItem
            // 
            this.printCustomerCopyToolStripMenuItem.Name = "printCustomerCopyToolStripMenuItem";
            this.printCustomerCopyToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.printCustomerCopyToolStripMenuItem.Text = "Print Customer Copy";
            this.printCustomerCopyToolStripMenuItem.Click += new System.EventHandler(this.printCustomerCopyToolStripMenuItem_Click);
            // 
            // printOfficeCopyToolStripMenuItem
            // 
            this.printOfficeCopyToolStripMenuItem.Name = "printOfficeCopyToolStripMenuItem";
            this.printOfficeCopyToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.printOfficeCopyToolStripMenuItem.Text = "Print Office Copy";
            this.printOfficeCopyToolStripMenuItem.Click += new System.EventHandler(this.printOfficeCopyToolStripMenuItem_Click);
            // 
            // pawnTicketInShopToolStripMenuItem
            // 
            this.pawnTicketInShopToolStripMenuItem.Name = "pawnTicketInShopToolStripMenuItem";
            this.pawnTicketInShopToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.pawnTicketInShopToolStripMenuItem.Text = "PawnTicketInShop";
            this.pawnTicketInShopToolStripMenuItem.Click += new System.EventHandler(this.pawnTicketInShopToolStripMenuItem_Click);
            // 
            // pawnTicketWithCustomerToolStripMenuItem
            // 
            this.pawnTicketWithCustomerToolStripMenuItem.Name = "pawnTicketWithCustomerToolStripMenuItem";
            this.pawnTicketWithCustomerToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.pawnTicketWithCustomerToolStripMenuItem.Text = "PawnTicketWithCustomer";
            this.pawnTicketWithCustomerToolStripMenuItem.Click += new System.EventHandler(this.pawnTicketWithCustomerToolStripMenuItem_Click);
            // 
            // paidThroughBankToolStripMenuItem
            // 
            this.paidThroughBankToolStripMenuItem.Name = "paidThroughBankToolStripMenuItem";
            this.paidThroughBankToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this.paidThroughBankToolStripMenuItem.Text = "Paid through Bank";
            this.paidThroughBankToolStripMenuItem.Click += new System.EventHandler(this.paidThroughBankToolStripMenuItem_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView2.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.Location = new System.Drawing.Point(5, 5);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(274, 233);
            this.dataGridView2.TabIndex = 37;
            this.dataGridView2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_DataBindingComplete);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.printFormD3ToolStripMenuItem,
            this.receivedViaBankToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(172, 92);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItem4.Text = "Undo Redemption";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItem5.Text = "Print Bill";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // printFormD3ToolStripMenuItem
            // 
            this.printFormD3ToolStripMenuItem.Name = "printFormD3ToolStripMenuItem";
            this.printFormD3ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.printFormD3ToolStripMenuItem.Text = "Print Form D3";
            this.printFormD3ToolStripMenuItem.Click += new System.EventHandler(this.printFormD3ToolStripMenuItem_Click);
            // 
            // receivedViaBankToolStripMenuItem
            // 
            this.receivedViaBankToolStripMenuItem.Name = "receivedViaBankToolStripMenuItem";
            this.receivedViaBankToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.receivedViaBankToolStripMenuItem.Text = "Received via Bank";
            this.receivedViaBankToolStripMenuItem.Click += new System.EventHandler(this.receivedViaBankToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainer1.Location = new System.Drawing.Point(1066, 66);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer1.Panel1MinSize = 100;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer1.Size = new System.Drawing.Size(284, 543);
            this.splitContainer1.SplitterDistance = 296;
            this.splitContainer1.TabIndex = 39;
            this.splitContainer1.Visible = false;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeBackgroundToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(183, 26);
            // 
            // changeBackgroundToolStripMenuItem
            // 
            this.changeBackgroundToolStripMenuItem.Name = "changeBackgroundToolStripMenuItem";
            this.changeBackgroundToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.changeBackgroundToolStripMenuItem.Text = "Change Background";
            this.changeBackgroundToolStripMenuItem.Click += new System.EventHandler(this.changeBackgroundToolStripMenuItem_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblClose);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.toolStrip1);
            this.pnlTop.Controls.Add(this.menuStrip1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1350, 66);
            this.pnlTop.TabIndex = 41;
            // 
            // lblClose
            // 
            this.lblClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClose.AutoSize = true;
            this.lblClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.Location = new System.Drawing.Point(1316, 0);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(38, 25);
            this.lblClose.TabIndex = 4;
            this.lblClose.Text = "[X]";
            this.lblClose.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            this.lblClose.MouseEnter += new System.EventHandler(this.lblClose_MouseEnter);
            this.lblClose.MouseLeave += new System.EventHandler(this.lblClose_MouseLeave);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1286, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "[-]";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.label1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            // 
            // pnlMain
            // 
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(186, 66);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Padding = new System.Windows.Forms.Padding(10);
            this.pnlMain.Size = new System.Drawing.Size(880, 543);
            this.pnlMain.TabIndex = 42;
            this.pnlMain.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pnlMain_ControlRemoved);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLeft.Controls.Add(this.btnF13);
            this.pnlLeft.Controls.Add(this.btn16);
            this.pnlLeft.Controls.Add(this.btn17);
            this.pnlLeft.Controls.Add(this.btn14);
            this.pnlLeft.Controls.Add(this.customPanel1);
            this.pnlLeft.Controls.Add(this.btn15);
            this.pnlLeft.Controls.Add(this.btnF2);
            this.pnlLeft.Controls.Add(this.btnF11);
            this.pnlLeft.Controls.Add(this.btnF10);
            this.pnlLeft.Controls.Add(this.btnF9);
            this.pnlLeft.Controls.Add(this.btnF3);
            this.pnlLeft.Controls.Add(this.btnF4);
            this.pnlLeft.Controls.Add(this.btnF5);
            this.pnlLeft.Controls.Add(this.btnF6);
            this.pnlLeft.Controls.Add(this.btnF8);
            this.pnlLeft.Controls.Add(this.btnF7);
            this.pnlLeft.Controls.Add(this.btnF1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 66);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(186, 543);
            this.pnlLeft.TabIndex = 43;
            this.pnlLeft.Visible = false;
            // 
            // btnF13
            // 
            this.btnF13.BackColor = System.Drawing.Color.White;
            this.btnF13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF13.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF13.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF13.ForeColor = System.Drawing.Color.Black;
            this.btnF13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF13.Location = new System.Drawing.Point(2, 93);
            this.btnF13.Name = "btnF13";
            this.btnF13.Size = new System.Drawing.Size(181, 30);
            this.btnF13.TabIndex = 15;
            this.btnF13.Text = "&Pledge F1";
            this.btnF13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF13.UseVisualStyleBackColor = true;
            this.btnF13.Click += new System.EventHandler(this.btnF13_Click);
            // 
            // btn16
            // 
            this.btn16.BackColor = System.Drawing.Color.White;
            this.btn16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn16.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btn16.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btn16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn16.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn16.ForeColor = System.Drawing.Color.Black;
            this.btn16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn16.Location = new System.Drawing.Point(2, 183);
            this.btn16.Name = "btn16";
            this.btn16.Size = new System.Drawing.Size(181, 30);
            this.btn16.TabIndex = 18;
            this.btn16.Text = "Release And Rebill F8";
            this.btn16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn16.UseVisualStyleBackColor = true;
            this.btn16.Click += new System.EventHandler(this.btn16_Click);
            // 
            // btn17
            // 
            this.btn17.BackColor = System.Drawing.Color.White;
            this.btn17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn17.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btn17.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btn17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn17.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn17.ForeColor = System.Drawing.Color.Black;
            this.btn17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn17.Location = new System.Drawing.Point(2, 42);
            this.btn17.Name = "btn17";
            this.btn17.Size = new System.Drawing.Size(181, 49);
            this.btn17.TabIndex = 19;
            this.btn17.Text = "SETTINGS";
            this.btn17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn17.UseVisualStyleBackColor = true;
            this.btn17.Click += new System.EventHandler(this.btn17_Click);
            // 
            // btn14
            // 
            this.btn14.BackColor = System.Drawing.Color.White;
            this.btn14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn14.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btn14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btn14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn14.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn14.ForeColor = System.Drawing.Color.Black;
            this.btn14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn14.Location = new System.Drawing.Point(2, 123);
            this.btn14.Name = "btn14";
            this.btn14.Size = new System.Drawing.Size(181, 30);
            this.btn14.TabIndex = 16;
            this.btn14.Text = "&Redemption F5";
            this.btn14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn14.UseVisualStyleBackColor = true;
            this.btn14.Click += new System.EventHandler(this.btn14_Click);
            // 
            // customPanel1
            // 
            this.customPanel1.Controls.Add(this.tbxSearch);
            this.customPanel1.Curvature = 5;
            this.customPanel1.Location = new System.Drawing.Point(3, 5);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(179, 35);
            this.customPanel1.TabIndex = 13;
            // 
            // tbxSearch
            // 
            this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxSearch.Location = new System.Drawing.Point(3, 9);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(173, 17);
            this.tbxSearch.TabIndex = 0;
            this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
            // 
            // btn15
            // 
            this.btn15.BackColor = System.Drawing.Color.White;
            this.btn15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn15.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btn15.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btn15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn15.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn15.ForeColor = System.Drawing.Color.Black;
            this.btn15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn15.Location = new System.Drawing.Point(2, 153);
            this.btn15.Name = "btn15";
            this.btn15.Size = new System.Drawing.Size(181, 30);
            this.btn15.TabIndex = 17;
            this.btn15.Text = "View Customer Details";
            this.btn15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn15.UseVisualStyleBackColor = true;
            this.btn15.Click += new System.EventHandler(this.btn15_Click);
            // 
            // btnF2
            // 
            this.btnF2.BackColor = System.Drawing.Color.White;
            this.btnF2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF2.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF2.ForeColor = System.Drawing.Color.Black;
            this.btnF2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF2.Location = new System.Drawing.Point(1, 243);
            this.btnF2.Name = "btnF2";
            this.btnF2.Size = new System.Drawing.Size(181, 30);
            this.btnF2.TabIndex = 1;
            this.btnF2.Text = "Pledge Reports";
            this.btnF2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF2.UseVisualStyleBackColor = true;
            this.btnF2.Click += new System.EventHandler(this.btnF2_Click);
            // 
            // btnF11
            // 
            this.btnF11.BackColor = System.Drawing.Color.White;
            this.btnF11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF11.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF11.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF11.ForeColor = System.Drawing.Color.Black;
            this.btnF11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF11.Location = new System.Drawing.Point(1, 513);
            this.btnF11.Name = "btnF11";
            this.btnF11.Size = new System.Drawing.Size(181, 30);
            this.btnF11.TabIndex = 10;
            this.btnF11.Text = "Estimate Bill";
            this.btnF11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF11.UseVisualStyleBackColor = true;
            this.btnF11.Click += new System.EventHandler(this.btnF11_Click);
            // 
            // btnF10
            // 
            this.btnF10.BackColor = System.Drawing.Color.White;
            this.btnF10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF10.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF10.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF10.ForeColor = System.Drawing.Color.Black;
            this.btnF10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF10.Location = new System.Drawing.Point(1, 483);
            this.btnF10.Name = "btnF10";
            this.btnF10.Size = new System.Drawing.Size(181, 30);
            this.btnF10.TabIndex = 9;
            this.btnF10.Text = "Backup Now";
            this.btnF10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF10.UseVisualStyleBackColor = true;
            this.btnF10.Click += new System.EventHandler(this.btnF10_Click);
            // 
            // btnF9
            // 
            this.btnF9.BackColor = System.Drawing.Color.White;
            this.btnF9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF9.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF9.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF9.ForeColor = System.Drawing.Color.Black;
            this.btnF9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF9.Location = new System.Drawing.Point(1, 453);
            this.btnF9.Name = "btnF9";
            this.btnF9.Size = new System.Drawing.Size(181, 30);
            this.btnF9.TabIndex = 8;
            this.btnF9.Text = "Printers";
            this.btnF9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF9.UseVisualStyleBackColor = true;
            this.btnF9.Click += new System.EventHandler(this.btnF9_Click);
            // 
            // btnF3
            // 
            this.btnF3.BackColor = System.Drawing.Color.White;
            this.btnF3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF3.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF3.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF3.ForeColor = System.Drawing.Color.Black;
            this.btnF3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF3.Location = new System.Drawing.Point(1, 273);
            this.btnF3.Name = "btnF3";
            this.btnF3.Size = new System.Drawing.Size(181, 30);
            this.btnF3.TabIndex = 2;
            this.btnF3.Text = "Pledge Reports Today";
            this.btnF3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF3.UseVisualStyleBackColor = true;
            this.btnF3.Click += new System.EventHandler(this.btnF3_Click);
            // 
            // btnF4
            // 
            this.btnF4.BackColor = System.Drawing.Color.White;
            this.btnF4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF4.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF4.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF4.ForeColor = System.Drawing.Color.Black;
            this.btnF4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF4.Location = new System.Drawing.Point(1, 303);
            this.btnF4.Name = "btnF4";
            this.btnF4.Size = new System.Drawing.Size(181, 30);
            this.btnF4.TabIndex = 3;
            this.btnF4.Text = "Redemption Reports";
            this.btnF4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF4.UseVisualStyleBackColor = true;
            this.btnF4.Click += new System.EventHandler(this.btnF4_Click);
            // 
            // btnF5
            // 
            this.btnF5.BackColor = System.Drawing.Color.White;
            this.btnF5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF5.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF5.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF5.ForeColor = System.Drawing.Color.Black;
            this.btnF5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF5.Location = new System.Drawing.Point(1, 333);
            this.btnF5.Name = "btnF5";
            this.btnF5.Size = new System.Drawing.Size(181, 30);
            this.btnF5.TabIndex = 4;
            this.btnF5.Text = "Red  Reports Today";
            this.btnF5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF5.UseVisualStyleBackColor = true;
            this.btnF5.Click += new System.EventHandler(this.btnF5_Click);
            // 
            // btnF6
            // 
            this.btnF6.BackColor = System.Drawing.Color.White;
            this.btnF6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF6.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF6.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF6.ForeColor = System.Drawing.Color.Black;
            this.btnF6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF6.Location = new System.Drawing.Point(1, 363);
            this.btnF6.Name = "btnF6";
            this.btnF6.Size = new System.Drawing.Size(181, 30);
            this.btnF6.TabIndex = 5;
            this.btnF6.Text = "Complete Summary";
            this.btnF6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF6.UseVisualStyleBackColor = true;
            this.btnF6.Click += new System.EventHandler(this.btnF6_Click);
            // 
            // btnF8
            // 
            this.btnF8.BackColor = System.Drawing.Color.White;
            this.btnF8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF8.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF8.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF8.ForeColor = System.Drawing.Color.Black;
            this.btnF8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF8.Location = new System.Drawing.Point(1, 423);
            this.btnF8.Name = "btnF8";
            this.btnF8.Size = new System.Drawing.Size(181, 30);
            this.btnF8.TabIndex = 7;
            this.btnF8.Text = "DayReport";
            this.btnF8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF8.UseVisualStyleBackColor = true;
            this.btnF8.Click += new System.EventHandler(this.btnF8_Click);
            // 
            // btnF7
            // 
            this.btnF7.BackColor = System.Drawing.Color.White;
            this.btnF7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF7.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF7.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF7.ForeColor = System.Drawing.Color.Black;
            this.btnF7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF7.Location = new System.Drawing.Point(1, 393);
            this.btnF7.Name = "btnF7";
            this.btnF7.Size = new System.Drawing.Size(181, 30);
            this.btnF7.TabIndex = 6;
            this.btnF7.Text = "Part Payment";
            this.btnF7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF7.UseVisualStyleBackColor = true;
            this.btnF7.Click += new System.EventHandler(this.btnF7_Click);
            // 
            // btnF1
            // 
            this.btnF1.BackColor = System.Drawing.Color.White;
            this.btnF1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnF1.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnF1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnF1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SeaShell;
            this.btnF1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnF1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnF1.ForeColor = System.Drawing.Color.Black;
            this.btnF1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnF1.Location = new System.Drawing.Point(2, 213);
            this.btnF1.Name = "btnF1";
            this.btnF1.Size = new System.Drawing.Size(181, 30);
            this.btnF1.TabIndex = 0;
            this.btnF1.Text = "    &Udhrath";
            this.btnF1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnF1.UseVisualStyleBackColor = true;
            this.btnF1.Click += new System.EventHandler(this.btnF1_Click);
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImage = global::PawnManagement.Properties.Resources.blue_abstract_background_310971;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1350, 631);
            this.ContextMenuStrip = this.contextMenuStrip3;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlTop);
            this.ForeColor = System.Drawing.Color.Navy;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PAWN STAR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mastersToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem shopCompanyDetailsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem articlesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem loginDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gramRateForValueAndAmountToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem locationAndPincodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interestSchemesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem memberTypeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem billerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem purposeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paymentModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messageTemplateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewCustomersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewCustomer2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewCustomerDetails3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCustomerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCustomerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchCustomerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerRemindersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageRemarksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageRemindersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customersNotComingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CustomersStreetReport;
        private System.Windows.Forms.ToolStripMenuItem customersLocationReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regularCustomersWhoAreNotComingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customersInterestSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeDuplicateCustomersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeDuplicateAddressToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findCustomersWithSamePhoneNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customersPendingGirviListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oldPledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reBillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multipleReleaseAndReBillToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deletePledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeReportsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pledgeReportTodayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeExpiringTodayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeExpiringThisMonthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendingGirviTotalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ledgerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printLedgerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeBookToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeInLossToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basedOnNetWeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basedOnPureWeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noticeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noticeRecordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberOfBillsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem numberOfBillsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberOfBillsConsolidatedToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem pledgeAmountSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeAmountSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pledgeAmountSummaryYearlyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stockMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dayReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dayReportOption2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeABillFromOneLicenseToOtherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockCheckToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deletePledgeTillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem udhrathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePledgeBillNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewJewelPhotosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingNumbersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pawnTiketStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem completeSummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem redeemReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redemptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oldRedemptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redemptionEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmIUndoRedemption;
        private System.Windows.Forms.ToolStripMenuItem auctionRedemptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberOfBillsToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem numberOfBillsToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem numberOfBillsConsolidatedToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem redemptionReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redemptionReportsTodayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redemptionReportsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem numberOfBillsConsolidatedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redemptionInterestYearlySummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redemptionInterestMonthlySummaryToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem redemptionINTERESTMonthlySummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redemptionINTERESTYearlySummaryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem redemptionINTERESTMonthlySummaryToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem auctionReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pledgeInterestReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendingInterestReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRedemptionTillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noticeChargeSummaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingNumbersToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem partPaymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partPaymentToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem partPaymentOldEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partPaymentReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partPaymentReportsTodayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem partPaymentReportsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliPledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliOLDPledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliNewPledgeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliPledgeEDITToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliReleaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem releaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoRedemptionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliRedemptionEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankPotliReportsNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jewelsReleaseButStillInBankpotliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outsidePledgeListToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem khathoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem khaathoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewKhaathoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bankAccountsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bankAccountsMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankEntryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bankStatementToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem jewelleryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shopDetailsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem estimateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estimateSettingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem accountsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherEntryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ledgerDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem rokadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeRokadDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoDeleteRokadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rokadReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printRokadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rokadReportsConsolidatedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeOpeningBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sMSSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sMSTemplateSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSentMessagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendSmsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateBillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateRedemptionBillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tOKENSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fORMD3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPledgeBillBackSideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printLastBilllCustomerCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printLastBillOfficeCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printLastRedemptionBillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printLastRedemptionBillFormD3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem articlesSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem customerSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem estimateSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userAccessSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem billNumberSeriesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historyReminderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem interestSettingToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem interestSetting2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reminderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoBackupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inactivityMonitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeInterestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem denominationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineBackupToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem repairToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reInstallAccessDatabaseEngineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reInstallCrsytalReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compactAndRepairDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openEssentialsFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFontsFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearPrintQueueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel tslRemiinder;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripLabel tslAutoEntryRokad;
        private System.Windows.Forms.ToolStripComboBox tscbShopCode;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox tstbBillingDate;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox tscbBillerName;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripLabel tslFingerPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCurrentDate;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel slblAutoDeleteRokad;
        private System.Windows.Forms.ToolStripStatusLabel slblAutoBackUp;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel slblRokadDate;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deletePledgeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem printCustomerCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printOfficeCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pawnTicketInShopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pawnTicketWithCustomerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paidThroughBankToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem printFormD3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receivedViaBankToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ToolStripMenuItem changeBackgroundToolStripMenuItem;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Button btnF13;
        private System.Windows.Forms.Button btn16;
        private System.Windows.Forms.Button btn17;
        private System.Windows.Forms.Button btn14;
        private CSharpCustomPanelControl.CustomPanel customPanel1;
        private System.Windows.Forms.TextBox tbxSearch;
        private System.Windows.Forms.Button btn15;
        private System.Windows.Forms.Button btnF2;
        private System.Windows.Forms.Button btnF11;
        private System.Windows.Forms.Button btnF10;
        private System.Windows.Forms.Button btnF9;
        private System.Windows.Forms.Button btnF3;
        private System.Windows.Forms.Button btnF4;
        private System.Windows.Forms.Button btnF5;
        private System.Windows.Forms.Button btnF6;
        private System.Windows.Forms.Button btnF8;
        private System.Windows.Forms.Button btnF7;
        private System.Windows.Forms.Button btnF1;
    }
}
