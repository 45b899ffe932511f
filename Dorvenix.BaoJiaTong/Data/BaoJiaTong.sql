-- The schema of the database the setup installs as Data\BaoJiaTong.mdb, in Access (Jet 4.0) DDL,
-- at data version 0: GT_Config holds only CSoftVersion and no row. UpdateDataBaseHelper.UpgradeTo_1
-- adds GT_CustomColumns, GT_CustomValues, the company columns and QuoteID of GT_Config, and the
-- config row. One statement per ';'; lines starting with -- are comments.
CREATE TABLE [GT_Config] ([CSoftVersion] VarChar(10));

CREATE TABLE [GT_Client] ([CID] AUTOINCREMENT PRIMARY KEY, [CAddress] VarChar(255), [CBank] VarChar(255),
    [CBankAccount] VarChar(255), [CClass] Int, [Ccontact] VarChar(255), [CCountry] VarChar(50),
    [CFaRen] VarChar(50), [CFax] VarChar(30), [CName] VarChar(255), [CPostCode] VarChar(10),
    [CTel] VarChar(30), [Ctime] DateTime, [Cremark] Memo);

CREATE TABLE [GT_Quote] ([QID] AUTOINCREMENT PRIMARY KEY, [QCID] Int, [QCName] VarChar(255), [QGUName] VarChar(255),
    [QName] VarChar(255), [QNumber] Int, [QRemark] VarChar(255), [QSNum] VarChar(255), [QStyle] VarChar(255),
    [QTime] DateTime, [QTotal] Currency, [QUName] VarChar(100), [QcheckName] VarChar(255), [Qauditor] VarChar(255),
    [QBManager] VarChar(255), [QPTime] VarChar(255), [QprofitLv] Double, [Qprofit] Currency,
    [QsalesPrice] Currency, [QsalesPriceTax] Currency, [QsalesPriceLv] Double);

CREATE TABLE [GT_Template] ([TID] AUTOINCREMENT PRIMARY KEY, [TName] VarChar(255), [TTime] DateTime, [TType] Int,
    [TRemark] VarChar(255));

CREATE TABLE [GT_Img] ([IID] AUTOINCREMENT PRIMARY KEY, [Imd5] VarChar(255), [ImodelID] Int, [ImodelType] Int,
    [IName] VarChar(255), [IOrgName] VarChar(255), [IPath] VarChar(255), [ITime] DateTime);

CREATE TABLE [GT_Remark] ([RId] AUTOINCREMENT PRIMARY KEY, [RName] VarChar(255), [RobjectId] Int, [RobjectType] Int,
    [Rremark] Memo, [Rtime] DateTime, [RUId] Int, [RUName] VarChar(255));

CREATE TABLE [gt_dic] ([did] AUTOINCREMENT PRIMARY KEY, [DType] Int, [DName] VarChar(255), [DOrder] Int,
    [DRemark] VarChar(255));

CREATE TABLE [gt_remind] ([mid] AUTOINCREMENT PRIMARY KEY, [mname] VarChar(255), [mtype] Int, [MCount] Int);
