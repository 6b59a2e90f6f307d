-- The program's database: every table and column its SQL uses, and the rows that start-up reads.
-- The build runs this script with the sqlite3 command to make "Empty Database\PawnManagement.accdb"
-- and the reference "Update Database\PawnManagement.accdb" beside the program. The column types are
-- those that the Access engine stand-in (stubs/AccessEngine) gives the Access types:
--   AutoNumber = INTEGER PRIMARY KEY AUTOINCREMENT, Text(n) = TEXT(n) COLLATE NOCASE,
--   Memo = MEMO COLLATE NOCASE, Long = INT, Double = DOUBLE, Date/Time = DATETIME.

CREATE TABLE tblPledge (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, ShopCode TEXT(255) COLLATE NOCASE, BillNumber TEXT(255) COLLATE NOCASE, BillDate DATETIME,
  CustomerCode TEXT(255) COLLATE NOCASE, CustomerName TEXT(255) COLLATE NOCASE, DoorNumber TEXT(255) COLLATE NOCASE,
  Addr1 TEXT(255) COLLATE NOCASE, Addr2 TEXT(255) COLLATE NOCASE, Addr3 TEXT(255) COLLATE NOCASE, City TEXT(255) COLLATE NOCASE,
  Pincode TEXT(255) COLLATE NOCASE, PhoneNumber TEXT(255) COLLATE NOCASE, AmountInWords TEXT(255) COLLATE NOCASE, Type TEXT(255) COLLATE NOCASE,
  GrossWeight DOUBLE, Deduction DOUBLE, NetWeight DOUBLE, PureWeight DOUBLE, Amount DOUBLE, PresentValue DOUBLE,
  OldBillNumber TEXT(255) COLLATE NOCASE, Reminder TEXT(255) COLLATE NOCASE, InterestScheme TEXT(255) COLLATE NOCASE,
  temp1 DOUBLE, temp2 DOUBLE, temp3 DOUBLE, temp4 DOUBLE, temp5 DOUBLE, InterestRateDisplaySymbol TEXT(255) COLLATE NOCASE,
  Redeemed TEXT(255) COLLATE NOCASE, PledgeCreatedBy TEXT(255) COLLATE NOCASE, PledgeCreatedOn TEXT(255) COLLATE NOCASE,
  Articles MEMO COLLATE NOCASE, ArticlesWithoutHr MEMO COLLATE NOCASE, ArticlesWithHr MEMO COLLATE NOCASE, ReleaseDate DATETIME,
  BilledBy TEXT(255) COLLATE NOCASE, Purpose TEXT(255) COLLATE NOCASE, MonthlyIncome TEXT(255) COLLATE NOCASE,
  BankCode TEXT(255) COLLATE NOCASE, BankSerialNumber TEXT(255) COLLATE NOCASE, RedemptionDate DATETIME,
  RedemptionBillNumber TEXT(255) COLLATE NOCASE, PawnTicketStatus TEXT(255) COLLATE NOCASE, AuctionAmount DOUBLE, AuctionDate DATETIME,
  kdisnumber TEXT(255) COLLATE NOCASE, purchasedby TEXT(255) COLLATE NOCASE, AuctionedBy TEXT(255) COLLATE NOCASE,
  noticecharge DOUBLE, othercharges DOUBLE, InterestLess DOUBLE, Discount DOUBLE, IntimationLetterSent TEXT(255) COLLATE NOCASE,
  IntimationLetterSentOn DATETIME, IntimationLetterPostalIdOrMode TEXT(255) COLLATE NOCASE, IntimationLetterReceivedBy TEXT(255) COLLATE NOCASE);

CREATE TABLE tblPledgeArticles (
  ShopCode TEXT(255) COLLATE NOCASE, BillNumber TEXT(255) COLLATE NOCASE, Articles TEXT(255) COLLATE NOCASE,
  ArticlesDescription TEXT(255) COLLATE NOCASE, Purity DOUBLE, Hr TEXT(255) COLLATE NOCASE, GrossWeight DOUBLE, Deduction DOUBLE,
  NetWeight DOUBLE, PureWeight DOUBLE, Num INT, CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblRedemption (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, ShopCode TEXT(255) COLLATE NOCASE, BillNumber TEXT(255) COLLATE NOCASE, PledgeBillNumber TEXT(255) COLLATE NOCASE,
  CustomerCode TEXT(255) COLLATE NOCASE, BillDate DATETIME, Amount DOUBLE, Interest16 DOUBLE, temp3 DOUBLE, temp4 DOUBLE);

CREATE TABLE tblCustomers (
  cid TEXT(255) COLLATE NOCASE, CName TEXT(255) COLLATE NOCASE, Relation TEXT(255) COLLATE NOCASE, RelationName TEXT(255) COLLATE NOCASE,
  Cno TEXT(255) COLLATE NOCASE, CAddr1 TEXT(255) COLLATE NOCASE, CAddr2 TEXT(255) COLLATE NOCASE, CAddr3 TEXT(255) COLLATE NOCASE,
  CCity TEXT(255) COLLATE NOCASE, CPinCode TEXT(255) COLLATE NOCASE, CPhone TEXT(255) COLLATE NOCASE, CCell TEXT(255) COLLATE NOCASE,
  CEmail TEXT(255) COLLATE NOCASE, CIntroducer TEXT(255) COLLATE NOCASE, CNotes MEMO COLLATE NOCASE, CAadharNumber TEXT(255) COLLATE NOCASE,
  CRationCard TEXT(255) COLLATE NOCASE, COtherProof TEXT(255) COLLATE NOCASE, CInterestRate TEXT(255) COLLATE NOCASE,
  CImagePath TEXT(255) COLLATE NOCASE, MonthlyIncome TEXT(255) COLLATE NOCASE);

CREATE TABLE tblInterestReceived (
  SerialNumber INT, ShopCode TEXT(255) COLLATE NOCASE, BillNumber TEXT(255) COLLATE NOCASE, BillDate DATETIME, Amount DOUBLE,
  PaymentType TEXT(255) COLLATE NOCASE, Active TEXT(255) COLLATE NOCASE);

CREATE TABLE tblPaymentsTransactions (
  ShopCode TEXT(255) COLLATE NOCASE, TransactionNumber INT, TransactionDate DATETIME, AccountNumber TEXT(255) COLLATE NOCASE,
  TransactionType TEXT(255) COLLATE NOCASE, PaymentMode TEXT(255) COLLATE NOCASE, BillNumber TEXT(255) COLLATE NOCASE,
  CustomerCode TEXT(255) COLLATE NOCASE, CustomerAccountNumber TEXT(255) COLLATE NOCASE, JammaOrNovae TEXT(255) COLLATE NOCASE,
  Amount DOUBLE, Remarks TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn TEXT(255) COLLATE NOCASE,
  EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE, VoucherNumber INT, VoucherDate DATETIME,
  PartyName TEXT(255) COLLATE NOCASE, CompanyCode TEXT(255) COLLATE NOCASE, FinYearCode TEXT(255) COLLATE NOCASE, UdhrathDate DATETIME);

CREATE TABLE tblUdhrath (
  VoucherNumber INT, VoucherDate DATETIME, CustomerCode TEXT(255) COLLATE NOCASE, Description TEXT(255) COLLATE NOCASE,
  JammaOrNovae TEXT(255) COLLATE NOCASE, Amount DOUBLE, CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn TEXT(255) COLLATE NOCASE,
  EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE, PartyName TEXT(255) COLLATE NOCASE,
  CompanyCode TEXT(255) COLLATE NOCASE, FinYearCode TEXT(255) COLLATE NOCASE, UdhrathDate DATETIME);

CREATE TABLE tblIntSetting (
  InterestScheme TEXT(255) COLLATE NOCASE, ShopCode TEXT(255) COLLATE NOCASE, BillNumber TEXT(255) COLLATE NOCASE,
  MinimumOneMonthInterest TEXT(255) COLLATE NOCASE, ReduceFirstMonthInterest TEXT(255) COLLATE NOCASE,
  DaysInterestSetting TEXT(255) COLLATE NOCASE, CalculateCompoundInterest TEXT(255) COLLATE NOCASE,
  StartCompoundingAfter TEXT(255) COLLATE NOCASE, CompoundingInterval TEXT(255) COLLATE NOCASE,
  ReduceInterestForPartPayment TEXT(255) COLLATE NOCASE, RateOfInterestSlabs MEMO COLLATE NOCASE, DefaultScheme TEXT(255) COLLATE NOCASE,
  CustomerCode TEXT(255) COLLATE NOCASE, RemarkType TEXT(255) COLLATE NOCASE);

CREATE TABLE tblRemarks (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerCode TEXT(255) COLLATE NOCASE, RemarkType TEXT(255) COLLATE NOCASE,
  Remarks MEMO COLLATE NOCASE, Reminder TEXT(255) COLLATE NOCASE, ReminderType TEXT(255) COLLATE NOCASE,
  ReminderTypeValue TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn TEXT(255) COLLATE NOCASE,
  EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblPaymentMethod (PaymentMethod TEXT(255) COLLATE NOCASE, Details TEXT(255) COLLATE NOCASE);

CREATE TABLE tblSmsTemplate (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, Purpose TEXT(255) COLLATE NOCASE, TemplateName TEXT(255) COLLATE NOCASE,
  Template MEMO COLLATE NOCASE, DefaultTemplate TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE,
  CreatedOn TEXT(255) COLLATE NOCASE, EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblMessageMaster (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, ServiceProvider TEXT(255) COLLATE NOCASE, UserName TEXT(255) COLLATE NOCASE,
  Hash TEXT(255) COLLATE NOCASE, ApiKey TEXT(255) COLLATE NOCASE, DefaultUserName TEXT(255) COLLATE NOCASE,
  CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn TEXT(255) COLLATE NOCASE, EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblMessageTemplate (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, ServiceProviderId INT, Channel TEXT(255) COLLATE NOCASE, Purpose TEXT(255) COLLATE NOCASE,
  SenderId TEXT(255) COLLATE NOCASE, TemplateName TEXT(255) COLLATE NOCASE, Template MEMO COLLATE NOCASE,
  Variables TEXT(255) COLLATE NOCASE, Url TEXT(255) COLLATE NOCASE, TemplateId TEXT(255) COLLATE NOCASE,
  DefaultTemplate TEXT(255) COLLATE NOCASE, Active TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn DATETIME,
  EditedBy TEXT(255) COLLATE NOCASE, EditedOn DATETIME);

CREATE TABLE tblTemplate (
  TemplateId INTEGER PRIMARY KEY AUTOINCREMENT, TemplateName TEXT(255) COLLATE NOCASE, TemplateBody MEMO COLLATE NOCASE,
  Active TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn DATETIME);

CREATE TABLE tblRelation (
  Id INTEGER PRIMARY KEY AUTOINCREMENT, CustomerCode TEXT(255) COLLATE NOCASE, Relation TEXT(255) COLLATE NOCASE,
  RelationName TEXT(255) COLLATE NOCASE, RelationCode TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE,
  CreatedOn TEXT(255) COLLATE NOCASE, EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblBankAccounts (
  AccountNumber TEXT(255) COLLATE NOCASE, AccountName TEXT(255) COLLATE NOCASE, BankName TEXT(255) COLLATE NOCASE,
  OpeningBalance DOUBLE, CustomerCode TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE,
  CreatedOn TEXT(255) COLLATE NOCASE, EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblBankDetails (
  AccountType TEXT(255) COLLATE NOCASE, BankName TEXT(255) COLLATE NOCASE, Ifsc TEXT(255) COLLATE NOCASE, Micr TEXT(255) COLLATE NOCASE,
  Branch TEXT(255) COLLATE NOCASE, Address TEXT(255) COLLATE NOCASE, CustomerCode TEXT(255) COLLATE NOCASE,
  AccountNumber TEXT(255) COLLATE NOCASE, Remarks TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE,
  CreatedOn TEXT(255) COLLATE NOCASE, EditedBy TEXT(255) COLLATE NOCASE, EditedOn TEXT(255) COLLATE NOCASE,
  PartyName TEXT(255) COLLATE NOCASE, Description TEXT(255) COLLATE NOCASE, Amount DOUBLE, CompanyCode TEXT(255) COLLATE NOCASE,
  FinYearCode TEXT(255) COLLATE NOCASE, UdhrathDate DATETIME, JammaOrNovae TEXT(255) COLLATE NOCASE);

CREATE TABLE tblBankMaster (BankCode TEXT(255) COLLATE NOCASE, Type TEXT(255) COLLATE NOCASE, Active INT);

CREATE TABLE tblBankPledge (BankCode TEXT(255) COLLATE NOCASE, Amount DOUBLE);

CREATE TABLE tblKhaatho (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, ShopCode TEXT(255) COLLATE NOCASE, PledgeBillNumber TEXT(255) COLLATE NOCASE,
  PledgeDate DATETIME, BankCode TEXT(255) COLLATE NOCASE, Weight DOUBLE, ReleaseDate DATETIME);

CREATE TABLE tblEstimate (
  CompanyCode TEXT(255) COLLATE NOCASE, EstimateNumber INT, EstimateDate DATETIME, CustomerName TEXT(255) COLLATE NOCASE,
  Address TEXT(255) COLLATE NOCASE, MobileNumber TEXT(255) COLLATE NOCASE);

CREATE TABLE tblEstimateParticulars (
  CompanyCode TEXT(255) COLLATE NOCASE, EstimateNumber INT, OrderOrder TEXT(255) COLLATE NOCASE, SerialNumber TEXT(255) COLLATE NOCASE,
  ActionAction TEXT(255) COLLATE NOCASE, Particulars TEXT(255) COLLATE NOCASE, Weight TEXT(255) COLLATE NOCASE,
  Wastage TEXT(255) COLLATE NOCASE, MakingCharge TEXT(255) COLLATE NOCASE, Rate TEXT(255) COLLATE NOCASE,
  Amount TEXT(255) COLLATE NOCASE, Discount TEXT(255) COLLATE NOCASE, FinalAmount TEXT(255) COLLATE NOCASE);

CREATE TABLE tblSettingsNew (
  ID INTEGER PRIMARY KEY AUTOINCREMENT, SettingName TEXT(255) COLLATE NOCASE, SettingValue TEXT(255) COLLATE NOCASE,
  Active TEXT(255) COLLATE NOCASE);

CREATE TABLE tblsettings (
  WithIndividualWeight TEXT(255) COLLATE NOCASE, ReduceFirstMonthInterest TEXT(255) COLLATE NOCASE, UseFingerPrint TEXT(255) COLLATE NOCASE,
  PledgeScreenSimple TEXT(255) COLLATE NOCASE, ViewPledgeAndRedemptionInSide TEXT(255) COLLATE NOCASE,
  RemindIfNameAndAddressSame TEXT(255) COLLATE NOCASE, RemindIfNameAddressAndDoorNumberSame TEXT(255) COLLATE NOCASE,
  AddEditCustomerSetting TEXT(255) COLLATE NOCASE, IncludeNoticeChargeInPledgeScreen TEXT(255) COLLATE NOCASE,
  DisplayPledgeReportsTotal TEXT(255) COLLATE NOCASE, SkipArticlesType TEXT(255) COLLATE NOCASE,
  IncludeNoticeChargeInRedemptionScreen TEXT(255) COLLATE NOCASE, NoticeChargeInPledgeScreen TEXT(255) COLLATE NOCASE,
  NoticeChargeInRedemptionScreen TEXT(255) COLLATE NOCASE, ShortCutButtonsVisible TEXT(255) COLLATE NOCASE,
  PrintOfficeCopy TEXT(255) COLLATE NOCASE, PrintCustomerCopy TEXT(255) COLLATE NOCASE,
  PledgeWithoutBackgroundWorker TEXT(255) COLLATE NOCASE, Menusettings TEXT(255) COLLATE NOCASE, quickRelease TEXT(255) COLLATE NOCASE,
  CameraSetting TEXT(255) COLLATE NOCASE, OnlineBackup TEXT(255) COLLATE NOCASE, PawnTicketStatus TEXT(255) COLLATE NOCASE,
  ReleaseInterestSetting TEXT(255) COLLATE NOCASE, SearchOption TEXT(255) COLLATE NOCASE,
  BillNumberSeries TEXT(255) COLLATE NOCASE, RokadDate DATETIME, RokadAutoEntry TEXT(255) COLLATE NOCASE,
  autodeleteRokad TEXT(255) COLLATE NOCASE, prompt TEXT(255) COLLATE NOCASE, ValueAutoAdjust TEXT(255) COLLATE NOCASE);

CREATE TABLE tblprintsettings (
  BankPledgeToBeReleasedTodayPrompt TEXT(255) COLLATE NOCASE, PrintFormatsCustomerCopy TEXT(255) COLLATE NOCASE,
  PrintFormatsCustomerCopyDefaultValue TEXT(255) COLLATE NOCASE, AutoFillAmount TEXT(255) COLLATE NOCASE,
  MaintainOldestBillNumber TEXT(255) COLLATE NOCASE);

CREATE TABLE tblpledgeprintSettings (
  PrintFormats TEXT(255) COLLATE NOCASE, PrintFormatsDefaultValue TEXT(255) COLLATE NOCASE,
  PrintFormatsCustomerCopyDefaultValue TEXT(255) COLLATE NOCASE);

CREATE TABLE tblredemptionprintSettings (
  RedemptionBillPrintFormats TEXT(255) COLLATE NOCASE, RedemptionBillPrintFormatsDefaultValue TEXT(255) COLLATE NOCASE);

CREATE TABLE tblBackUp (
  BackUpPath TEXT(255) COLLATE NOCASE, BackUpMode TEXT(255) COLLATE NOCASE, LastBackUpDate TEXT(255) COLLATE NOCASE);

CREATE TABLE tblOnlineBackup (
  BackupDate DATETIME, BackupFileName TEXT(255) COLLATE NOCASE, BackupFileId TEXT(255) COLLATE NOCASE,
  CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblVersion (
  Version TEXT(255) COLLATE NOCASE, VersionDetails TEXT(255) COLLATE NOCASE, UpdatedOn DATETIME, UpdatedBy TEXT(255) COLLATE NOCASE);

CREATE TABLE tblHistory (
  ActionPipe TEXT(255) COLLATE NOCASE, ActionDetails MEMO COLLATE NOCASE, OldValues MEMO COLLATE NOCASE, NewValues MEMO COLLATE NOCASE,
  PerformedBy TEXT(255) COLLATE NOCASE, PerformedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblExceptions (
  Source TEXT(255) COLLATE NOCASE, Message MEMO COLLATE NOCASE, StackTrace MEMO COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE,
  CreatedOn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblSentSms (
  MessageText MEMO COLLATE NOCASE, PhoneNumber TEXT(255) COLLATE NOCASE, CustomerCode TEXT(255) COLLATE NOCASE,
  BillNumber TEXT(255) COLLATE NOCASE, SentOn TEXT(255) COLLATE NOCASE, SentTime TEXT(255) COLLATE NOCASE,
  SentBy TEXT(255) COLLATE NOCASE, Status TEXT(255) COLLATE NOCASE, ErrorMessage MEMO COLLATE NOCASE);

CREATE TABLE tblNoticeRecords (
  SerialNumber TEXT(255) COLLATE NOCASE, ShopCode TEXT(255) COLLATE NOCASE, BillNumber TEXT(255) COLLATE NOCASE,
  NoticeType TEXT(255) COLLATE NOCASE, TypeOfPost TEXT(255) COLLATE NOCASE, PostNumber TEXT(255) COLLATE NOCASE,
  Remarks TEXT(255) COLLATE NOCASE, DateOfPosting DATETIME, NoticeCharge DOUBLE, AuctionCharge DOUBLE, Status TEXT(255) COLLATE NOCASE,
  StatusRemarks TEXT(255) COLLATE NOCASE, DateOfReturn TEXT(255) COLLATE NOCASE);

CREATE TABLE tblInterest (
  SerialNumber INTEGER PRIMARY KEY AUTOINCREMENT, Type TEXT(255) COLLATE NOCASE, FromAmount DOUBLE, ToAmount DOUBLE,
  Chit TEXT(255) COLLATE NOCASE, Interest TEXT(255) COLLATE NOCASE, SymbolToDisplay TEXT(255) COLLATE NOCASE);

CREATE TABLE tblInterestDummy (
  SerialNumber INTEGER PRIMARY KEY AUTOINCREMENT, Type TEXT(255) COLLATE NOCASE, FromAmount DOUBLE, ToAmount DOUBLE,
  Chit TEXT(255) COLLATE NOCASE, Interest TEXT(255) COLLATE NOCASE, SymbolToDisplay TEXT(255) COLLATE NOCASE);

CREATE TABLE tblInterestSetting (InterestScheme TEXT(255) COLLATE NOCASE);

CREATE TABLE tblReminder (
  Reminder TEXT(255) COLLATE NOCASE, ReminderDate TEXT(255) COLLATE NOCASE, ReminderType TEXT(255) COLLATE NOCASE,
  ReminderTypeValue TEXT(255) COLLATE NOCASE);

CREATE TABLE tblMonitor (inactivity TEXT(255) COLLATE NOCASE, monitorInterval TEXT(255) COLLATE NOCASE);

CREATE TABLE tblVouchers (
  VoucherDate DATETIME, VoucherNumber TEXT(255) COLLATE NOCASE, VoucherCode TEXT(255) COLLATE NOCASE, VoucherName TEXT(255) COLLATE NOCASE,
  VoucherDescription TEXT(255) COLLATE NOCASE, LedgerCode TEXT(255) COLLATE NOCASE, JammaOrNovae TEXT(255) COLLATE NOCASE,
  Amount DOUBLE, Active TEXT(255) COLLATE NOCASE, CreatedBy TEXT(255) COLLATE NOCASE, CreatedOn TEXT(255) COLLATE NOCASE,
  CreatedTime TEXT(255) COLLATE NOCASE);

CREATE TABLE tblRokadDetails (RokadDate DATETIME);

CREATE TABLE tblShopDetails (
  ShopCode TEXT(255) COLLATE NOCASE, ShopName TEXT(255) COLLATE NOCASE, Address1 TEXT(255) COLLATE NOCASE,
  Address2 TEXT(255) COLLATE NOCASE, Location TEXT(255) COLLATE NOCASE, City TEXT(255) COLLATE NOCASE,
  Pincode TEXT(255) COLLATE NOCASE, PhoneNumber1 TEXT(255) COLLATE NOCASE, RateOfInterest TEXT(255) COLLATE NOCASE,
  LedgerCode TEXT(255) COLLATE NOCASE, VoucherCode TEXT(255) COLLATE NOCASE, LedgerCodeInterest TEXT(255) COLLATE NOCASE,
  VoucherCodeInterestGirvi TEXT(255) COLLATE NOCASE, PledgeBillNumberSeries TEXT(255) COLLATE NOCASE, DefaultValue TEXT(255) COLLATE NOCASE);

CREATE TABLE tblOrder (ScreenType TEXT(255) COLLATE NOCASE, ColumnOrder MEMO COLLATE NOCASE, HideColumns MEMO COLLATE NOCASE);

CREATE TABLE tblLogin (Permissions MEMO COLLATE NOCASE);

CREATE TABLE tblMenuSettings (menuitems MEMO COLLATE NOCASE);

CREATE TABLE tblArticles (Articles TEXT(255) COLLATE NOCASE);

CREATE TABLE tblArticlesDescription (ArticlesDescription TEXT(255) COLLATE NOCASE);

CREATE TABLE tblArticlesSettings (
  PledgeExpiringToday TEXT(255) COLLATE NOCASE, PledgeExpiringThisMonth TEXT(255) COLLATE NOCASE,
  ViewCustomersScreen TEXT(255) COLLATE NOCASE, RemoveDuplicateCustomerScreen TEXT(255) COLLATE NOCASE,
  PledgeScreen TEXT(255) COLLATE NOCASE, NoticeScreen TEXT(255) COLLATE NOCASE, LedgerScreen TEXT(255) COLLATE NOCASE,
  BankInsideOutsideScreen TEXT(255) COLLATE NOCASE, AuctionReportsScreen TEXT(255) COLLATE NOCASE,
  PledgeInLossScreen TEXT(255) COLLATE NOCASE, PledgeReportsScreen TEXT(255) COLLATE NOCASE,
  RedemptionReportsScreen TEXT(255) COLLATE NOCASE);

CREATE TABLE tblGramRate (Type TEXT(255) COLLATE NOCASE, SaleRate INT, PledgeRate INT, Purity DOUBLE, Deduction DOUBLE);

CREATE TABLE tblBiller (BillerName TEXT(255) COLLATE NOCASE, DefaultValue TEXT(255) COLLATE NOCASE);

CREATE TABLE tblCompanyDetails (CompanyCode TEXT(255) COLLATE NOCASE);

CREATE TABLE tblLedgerMaster (LedgerCode TEXT(255) COLLATE NOCASE, LedgerName TEXT(255) COLLATE NOCASE);

CREATE TABLE tblVoucherMaster (VoucherCode TEXT(255) COLLATE NOCASE, VoucherName TEXT(255) COLLATE NOCASE);

-- Start-up reads row 0 of these; every setting starts "off".
INSERT INTO tblsettings (WithIndividualWeight, ReduceFirstMonthInterest, UseFingerPrint, PledgeScreenSimple,
  ViewPledgeAndRedemptionInSide, RemindIfNameAndAddressSame, RemindIfNameAddressAndDoorNumberSame,
  IncludeNoticeChargeInPledgeScreen, DisplayPledgeReportsTotal, SkipArticlesType, IncludeNoticeChargeInRedemptionScreen,
  ShortCutButtonsVisible, quickRelease, Menusettings, OnlineBackup, RokadAutoEntry, autodeleteRokad, prompt, ValueAutoAdjust)
  VALUES ('N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'N', 'OFF', 'NEVER', 'N', 'NEVER', 'Y', '0');
-- Each screen shows the Articles column until Articles Settings chooses another.
INSERT INTO tblArticlesSettings VALUES ('Articles', 'Articles', 'Articles', 'Articles', 'Articles', 'Articles', 'Articles',
  'Articles', 'Articles', 'Articles', 'Articles', 'Articles');
INSERT INTO tblprintsettings (BankPledgeToBeReleasedTodayPrompt, AutoFillAmount, MaintainOldestBillNumber) VALUES ('N', 'N', 'N');
-- The one pledge bill format shipped (Reports/PledgeBill), the default for both copies.
INSERT INTO tblpledgeprintSettings VALUES ('PledgeBill.rpt', 'Y', 'Y');
-- The one redemption bill format shipped (Reports/RedemptionBill), the default.
INSERT INTO tblredemptionprintSettings VALUES ('RedemptionBill.rpt', 'Y');
INSERT INTO tblBackUp (BackUpPath, BackUpMode) VALUES ('', 'NEVER');
INSERT INTO tblMonitor (inactivity) VALUES ('OFF');
-- The pledge screen's three types, with no gram rates (value and amount are typed), purity 100 and
-- no deduction: Gram Rate holds nothing more to set them.
INSERT INTO tblGramRate VALUES ('GOLD', 0, 0, 100, 0), ('SILVER', 0, 0, 100, 0), ('OTHERS', 0, 0, 100, 0);
-- The version that VersionClass compares with the reference database's.
INSERT INTO tblVersion (Version) VALUES ('1.0.0');
