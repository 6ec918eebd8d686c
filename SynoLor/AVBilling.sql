-- AVBilling: the program's database as installed, empty, before the first start.
-- The Jet stand-in (stubs/Jet) creates AVBilling.mdb from this file when it does not exist.
-- Types are those the code reads the columns as: TEXT (GetString), INTEGER (GetInt32), NUMERIC
-- (GetDecimal), BOOLEAN 0/1 (GetBoolean), DATETIME as 'yyyy-MM-dd HH:mm:ss' text (GetDateTime).
-- Text compares without case, as in Jet. Columns read with GetString that the code never writes
-- on insert have a default, since GetString fails on NULL. 'null' is the code's own "no value" text.

CREATE TABLE tblRegConfigurations (
  LogRequired         INTEGER NOT NULL DEFAULT 0,
  TunnelingPortOn     TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  TunnelingPortOff    TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  Tunneling           TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  SIPListenAddress    TEXT COLLATE NOCASE NOT NULL,
  ShowSettings        TEXT COLLATE NOCASE NOT NULL,
  ShowDialog          TEXT COLLATE NOCASE NOT NULL,
  NoOfDecimals        TEXT COLLATE NOCASE NOT NULL,
  LoginRequired       TEXT COLLATE NOCASE NOT NULL,
  LocalPort           TEXT COLLATE NOCASE NOT NULL,
  CurrentVersion      TEXT COLLATE NOCASE NOT NULL,
  Curncy              TEXT COLLATE NOCASE NOT NULL,
  Booths              TEXT COLLATE NOCASE NOT NULL,
  BFID                TEXT COLLATE NOCASE NOT NULL,
  AVBURL              TEXT COLLATE NOCASE NOT NULL,
  DomainName          TEXT COLLATE NOCASE NOT NULL,
  DomainListenPort    TEXT COLLATE NOCASE NOT NULL,
  Passwd              TEXT COLLATE NOCASE NOT NULL,
  SIPListenPort       TEXT COLLATE NOCASE NOT NULL,
  UserName            TEXT COLLATE NOCASE NOT NULL,
  DefaultPrinter      TEXT COLLATE NOCASE NOT NULL,
  VoIPProvider        TEXT COLLATE NOCASE NOT NULL,
  ActivationName      TEXT COLLATE NOCASE NOT NULL,
  ActivationKey       TEXT COLLATE NOCASE NOT NULL,
  OutIPAddress        TEXT COLLATE NOCASE NOT NULL,
  OutPort             TEXT COLLATE NOCASE NOT NULL,
  RegRequired         INTEGER NOT NULL DEFAULT 0,
  ScreenView          TEXT COLLATE NOCASE NOT NULL,
  TaxType             TEXT COLLATE NOCASE NOT NULL,
  TechPrefix          TEXT COLLATE NOCASE NOT NULL,
  DiallingPrefix      TEXT COLLATE NOCASE NOT NULL,
  CountryCode         TEXT COLLATE NOCASE NOT NULL,
  LocalDiallingPrefix TEXT COLLATE NOCASE NOT NULL,
  DiallingLength      INTEGER NOT NULL DEFAULT 0,
  LocalCityPrefix     TEXT COLLATE NOCASE NOT NULL,
  ChargesToClient     TEXT COLLATE NOCASE NOT NULL,
  MinDuration         INTEGER NOT NULL DEFAULT 0,
  OutIPAddress1       TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  OutIPAddress2       TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  OutIPAddress3       TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  OutIPAddress4       TEXT COLLATE NOCASE NOT NULL DEFAULT 'null'
);

CREATE TABLE tblTaxes (
  Tax1 NUMERIC NOT NULL DEFAULT 0,
  Tax2 NUMERIC NOT NULL DEFAULT 0
);

CREATE TABLE tblCompanyDetails (
  Name    TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  Address TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  Fax     TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  Tel     TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  Website TEXT COLLATE NOCASE NOT NULL DEFAULT 'null'
);

CREATE TABLE tblGrid (
  UserName        BOOLEAN NOT NULL DEFAULT 1,
  UnpaidCalls     BOOLEAN NOT NULL DEFAULT 1,
  UnpaidAmount    BOOLEAN NOT NULL DEFAULT 1,
  CalledNumber    BOOLEAN NOT NULL DEFAULT 1,
  DestName        BOOLEAN NOT NULL DEFAULT 1,
  ChargedDuration BOOLEAN NOT NULL DEFAULT 1,
  ChargedAmount   BOOLEAN NOT NULL DEFAULT 1,
  AccountType     BOOLEAN NOT NULL DEFAULT 1,
  Balance         BOOLEAN NOT NULL DEFAULT 1,
  BoothStatus     BOOLEAN NOT NULL DEFAULT 1
);

-- Booths: every access is by ExtensionId = booth number, so rows 1..32 exist from the start.
CREATE TABLE tblExtensions (
  ExtensionId          INTEGER PRIMARY KEY AUTOINCREMENT,
  UserName             TEXT COLLATE NOCASE DEFAULT '',
  ExtensionName        TEXT COLLATE NOCASE DEFAULT '',
  CalledNumber         TEXT COLLATE NOCASE DEFAULT '',
  ConfId               TEXT COLLATE NOCASE DEFAULT '',
  ConnectTime          DATETIME,
  AllocatedTime        INTEGER NOT NULL DEFAULT 0,
  ExtensionDescription TEXT COLLATE NOCASE DEFAULT '',
  IsActive             BOOLEAN NOT NULL DEFAULT 1,
  BoothType            TEXT COLLATE NOCASE NOT NULL DEFAULT 'Postpaid',
  PrepaidBalance       NUMERIC NOT NULL DEFAULT 0
);

-- Calls: CCalls.Add writes neither DisconnectTime (the database's now), IsPaymentOk (0 = unpaid)
-- nor PaymentId (NULL until paid).
CREATE TABLE tblCalls (
  CallId              INTEGER PRIMARY KEY AUTOINCREMENT,
  ConfId              TEXT COLLATE NOCASE,
  UserName            TEXT COLLATE NOCASE,
  ExtensionId         INTEGER,
  Prefix              TEXT COLLATE NOCASE,
  CalledNumber        TEXT COLLATE NOCASE,
  IPAddress           TEXT COLLATE NOCASE,
  ActualSessionTime   INTEGER,
  RoundedSessionTime  INTEGER,
  TerminationCause    TEXT COLLATE NOCASE,
  CallCharges         NUMERIC,
  DestId              INTEGER,
  DestName            TEXT COLLATE NOCASE,
  GWId                INTEGER,
  ProviderCallCharges NUMERIC,
  Tax1                NUMERIC,
  Tax2                NUMERIC,
  Userid              INTEGER,
  DisconnectTime      DATETIME DEFAULT (datetime('now','localtime')),
  IsPaymentOk         BOOLEAN NOT NULL DEFAULT 0,
  PaymentId           INTEGER,
  AgentDuration       INTEGER,
  AgentAmountDuration NUMERIC
);

CREATE TABLE tblDestinations (
  DestId   INTEGER PRIMARY KEY,
  DestName TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE tblRates (
  Prefix                TEXT COLLATE NOCASE NOT NULL,
  DestId                INTEGER,
  DestName              TEXT COLLATE NOCASE,
  RatePerMinute         NUMERIC NOT NULL DEFAULT 0,
  FirstIntervalLength   INTEGER NOT NULL DEFAULT 60,
  IncrIntervalLength    INTEGER NOT NULL DEFAULT 60,
  ProviderRatePerMinute NUMERIC NOT NULL DEFAULT 0,
  PFirstIntervalLength  INTEGER NOT NULL DEFAULT 60,
  PIncrIntervalLength   INTEGER NOT NULL DEFAULT 60,
  ConnCharges           NUMERIC NOT NULL DEFAULT 0,
  GWId                  INTEGER
);

CREATE TABLE tblGateways (
  GWId             INTEGER PRIMARY KEY AUTOINCREMENT,
  GWIP             TEXT COLLATE NOCASE NOT NULL,
  Port             INTEGER NOT NULL DEFAULT 5060,
  Name             TEXT COLLATE NOCASE,
  IsTunneling      BOOLEAN NOT NULL DEFAULT 0,
  IsDefault        BOOLEAN NOT NULL DEFAULT 0,
  ProviderName     TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  UserName         TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  Passwd           TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  IsRegistered     INTEGER NOT NULL DEFAULT 0,
  ListnerInterface TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  ListnerPort      INTEGER NOT NULL DEFAULT 0,
  SendingInterface TEXT COLLATE NOCASE NOT NULL DEFAULT 'null',
  SendingPort      INTEGER NOT NULL DEFAULT 0,
  IsLocalGateway   INTEGER NOT NULL DEFAULT 0,
  TechPrefix       TEXT COLLATE NOCASE NOT NULL DEFAULT 'null'
);

-- PaymentId is the number calls, orders and transactions link to; ReferenceId the operator's reference.
CREATE TABLE tblPayments (
  PaymentId           INTEGER PRIMARY KEY AUTOINCREMENT,
  ReferenceId         TEXT COLLATE NOCASE,
  PaymentRecieved     NUMERIC,
  PaymentMode         INTEGER,
  NetPayment          NUMERIC,
  Discount            NUMERIC,
  BankInfo            TEXT COLLATE NOCASE,
  PaymentDate         DATETIME,
  AuthorizationNumber TEXT COLLATE NOCASE,
  UserID              INTEGER,
  ExtensionId         INTEGER
);

CREATE TABLE tblUsers (
  UserID       INTEGER PRIMARY KEY AUTOINCREMENT,
  UserName     TEXT COLLATE NOCASE NOT NULL,
  UserPassword TEXT NOT NULL,
  RoleID       INTEGER NOT NULL
);

CREATE TABLE tblRoles (
  RoleID      INTEGER PRIMARY KEY AUTOINCREMENT,
  RoleName    TEXT COLLATE NOCASE NOT NULL,
  Description TEXT COLLATE NOCASE DEFAULT ''
);

CREATE TABLE tblTasks (
  TaskID      INTEGER PRIMARY KEY AUTOINCREMENT,
  TaskName    TEXT COLLATE NOCASE NOT NULL,
  Description TEXT COLLATE NOCASE DEFAULT ''
);

CREATE TABLE tblRoleTasks (
  ID     INTEGER PRIMARY KEY AUTOINCREMENT,
  RoleID INTEGER NOT NULL,
  TaskID INTEGER NOT NULL
);

CREATE TABLE tblLogs (
  ID        INTEGER PRIMARY KEY AUTOINCREMENT,
  UserID    INTEGER,
  StartTime DATETIME,
  EndTime   DATETIME
);

CREATE TABLE tblOthers (
  ID    INTEGER PRIMARY KEY AUTOINCREMENT,
  Type  TEXT COLLATE NOCASE NOT NULL,
  Price NUMERIC NOT NULL DEFAULT 0
);

-- Orders and transactions are inserted with PaymentId 0 and without IsPaymentOk (0 = unpaid).
CREATE TABLE tblOrders (
  OrderID     INTEGER PRIMARY KEY AUTOINCREMENT,
  UserName    TEXT COLLATE NOCASE,
  ExtensionId INTEGER,
  PaymentId   INTEGER NOT NULL DEFAULT 0,
  ItemName    TEXT COLLATE NOCASE,
  Quantity    INTEGER,
  Charges     NUMERIC,
  IsPaymentOk BOOLEAN NOT NULL DEFAULT 0,
  PaymentTime DATETIME,
  Tax1        NUMERIC,
  Tax2        NUMERIC,
  Profit      NUMERIC,
  Userid      INTEGER
);

CREATE TABLE tblTransactions (
  TransID         INTEGER PRIMARY KEY AUTOINCREMENT,
  UserName        TEXT COLLATE NOCASE,
  ExtensionId     INTEGER,
  PaymentId       INTEGER NOT NULL DEFAULT 0,
  TransName       TEXT COLLATE NOCASE,
  UsageRate       INTEGER,
  FirstInterval   INTEGER,
  SecondInterval  INTEGER,
  Charges         NUMERIC,
  IsPaymentOk     BOOLEAN NOT NULL DEFAULT 0,
  TransactionTime DATETIME,
  Tax1            NUMERIC,
  Tax2            NUMERIC,
  ProviderCharges NUMERIC,
  Profit          NUMERIC,
  Userid          INTEGER
);

CREATE TABLE tblDataRates (
  ID             INTEGER PRIMARY KEY AUTOINCREMENT,
  Name           TEXT COLLATE NOCASE NOT NULL,
  RatePerHour    NUMERIC NOT NULL DEFAULT 0,
  FirstInterval  INTEGER NOT NULL DEFAULT 1,
  SecondInterval INTEGER NOT NULL DEFAULT 1,
  StartTime      DATETIME NOT NULL,
  EndTime        DATETIME NOT NULL,
  ProviderRate   NUMERIC NOT NULL DEFAULT 0
);

-- ---------------------------------------------------------------- first-start rows
-- ShowSettings '1': the first start runs the Configuration Wizard, which logs the admin in and
-- then writes ShowSettings '0'. LoginRequired '0' until the wizard sets it. The interface fields
-- name the network interface 'lo' (127.0.0.1). BFID '1' and no activation name or key: not registered.
INSERT INTO tblRegConfigurations (LogRequired, TunnelingPortOn, TunnelingPortOff, Tunneling, SIPListenAddress,
  ShowSettings, ShowDialog, NoOfDecimals, LoginRequired, LocalPort, CurrentVersion, Curncy, Booths, BFID, AVBURL,
  DomainName, DomainListenPort, Passwd, SIPListenPort, UserName, DefaultPrinter, VoIPProvider, ActivationName,
  ActivationKey, OutIPAddress, OutPort, RegRequired, ScreenView, TaxType, TechPrefix, DiallingPrefix, CountryCode,
  LocalDiallingPrefix, DiallingLength, LocalCityPrefix, ChargesToClient, MinDuration,
  OutIPAddress1, OutIPAddress2, OutIPAddress3, OutIPAddress4)
VALUES (0, 'null', 'null', 'null', 'lo',
  '1', '0', '2', '0', '7000', '1.2.436', 'USD', 'rd8booth', '1', 'null',
  '127.0.0.1', '5060', 'null', '5060', 'null', 'null', 'RaldaVio', 'null',
  'null', 'lo', '5060', 0, 'Booth View', 'Simple', 'null', 'null', 'null',
  'null', 0, 'null', '1', 0,
  'null', 'null', 'null', 'null');

INSERT INTO tblTaxes (Tax1, Tax2) VALUES (0, 0);
INSERT INTO tblCompanyDetails DEFAULT VALUES;
INSERT INTO tblGrid DEFAULT VALUES;

WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 32)
INSERT INTO tblExtensions (ExtensionId, UserName, ExtensionName, CalledNumber, ConfId, ConnectTime, AllocatedTime,
  ExtensionDescription, IsActive, BoothType, PrepaidBalance)
SELECT i, '', 'Booth' || i, '', '', NULL, 0, '', 1, 'Postpaid', 0 FROM n;

-- The admin (RoleID 1). UserPassword is "admin" as CConfiguration.MyEncrypt stores it.
INSERT INTO tblRoles (RoleID, RoleName, Description) VALUES (1, 'Admin', 'Administrator');
INSERT INTO tblUsers (UserID, UserName, UserPassword, RoleID) VALUES (1, 'admin', '¦²°»ÇPTION_KEY_P', 1);

-- The task names the code checks; "All" allows every one.
INSERT INTO tblTasks (TaskID, TaskName) VALUES
  (1, 'All'), (2, 'ClearBooth'), (3, 'Add/EditBalance'), (4, 'PrinterSettings'), (5, 'ProviderSettings'),
  (6, 'GatewaysManagement'), (7, 'RatesManagement'), (8, 'TaxSettings'), (9, 'BoothsManagement'),
  (10, 'AccountsManagement'), (11, 'CompanyDetails'), (12, 'AdvanceSettings'), (13, 'RegisterProduct'),
  (14, 'TestCall'), (15, 'CheckBalance'), (16, 'ViewReports'), (17, 'ViewHelp'), (18, 'EditGridColumns'),
  (19, 'Others');
INSERT INTO tblRoleTasks (RoleID, TaskID) VALUES (1, 1);

-- The default gateway of the default provider; the wizard points it at the provider given.
INSERT INTO tblGateways (GWId, GWIP, Port, Name, IsTunneling, IsDefault, ProviderName, UserName, Passwd,
  IsRegistered, ListnerInterface, ListnerPort, SendingInterface, SendingPort, IsLocalGateway, TechPrefix)
VALUES (1, '127.0.0.1', 5060, 'Default', 0, 1, 'RaldaVio', 'null', 'null', 0, 'lo', 5060, 'lo', 5060, 0, 'null');

-- Internet time is priced from the one row named 'DataRate'.
INSERT INTO tblDataRates (ID, Name, RatePerHour, FirstInterval, SecondInterval, StartTime, EndTime, ProviderRate)
VALUES (1, 'DataRate', 0, 1, 1, '1899-12-30 00:00:00', '1899-12-30 23:59:59', 0);
