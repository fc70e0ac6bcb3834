-- Tables of the program's SQL Server database, as the code's own INSERT and SELECT lists name them.
-- Daily work reports (mobile service): DBUtility.PhoneInterface.Daily.
IF OBJECT_ID(N'[dbo].[PhoneInterface_Daily]') IS NULL
CREATE TABLE [dbo].[PhoneInterface_Daily] (
    [nub] [int] IDENTITY(1,1) NOT NULL,
    [UserID] [nvarchar](50) NULL,
    [PublisherID] [nvarchar](50) NULL,
    [MyDailytime] [varchar](20) NULL,
    [IsToday] [varchar](10) NULL,
    [realname] [nvarchar](50) NULL,
    [company] [nvarchar](100) NULL,
    [unit] [nvarchar](100) NULL,
    [department] [nvarchar](100) NULL,
    [UserPhoto] [varchar](500) NULL,
    [colleagues] [nvarchar](500) NULL,
    [p_state] [nvarchar](50) NULL,
    [SpecialLabel] [nvarchar](200) NULL,
    [daily_type] [nvarchar](50) NULL,
    [MyDailybrvd] [nvarchar](500) NULL,
    [MyDailycooperateman] [nvarchar](500) NULL,
    [MyDailycontent] [nvarchar](max) NULL,
    [MyDailysummary] [nvarchar](max) NULL,
    [MyDailyplan] [nvarchar](max) NULL,
    [MyDailyhelp] [nvarchar](max) NULL,
    [MyDailyrelatedlink] [varchar](1000) NULL,
    [MyDailyiscollect] [int] NOT NULL DEFAULT (0),
    [MyDailyisdel] [int] NOT NULL DEFAULT (0),
    [Other1] [nvarchar](200) NULL,
    [Other2] [nvarchar](200) NULL,
    [Other3] [nvarchar](200) NULL,
    [Other4] [nvarchar](200) NULL,
    [optime] [datetime] NOT NULL DEFAULT (getdate()),
    CONSTRAINT [PK_PhoneInterface_Daily] PRIMARY KEY CLUSTERED ([nub] ASC)
);

-- Files attached to a daily report, joined by PublisherID; userid is the column the rights filter names.
IF OBJECT_ID(N'[dbo].[PhoneInterface_DailyFile]') IS NULL
CREATE TABLE [dbo].[PhoneInterface_DailyFile] (
    [nub] [int] IDENTITY(1,1) NOT NULL,
    [PublisherID] [nvarchar](50) NULL,
    [FileName] [nvarchar](200) NULL,
    [FilePath] [nvarchar](500) NULL,
    [userid] [nvarchar](50) NULL,
    CONSTRAINT [PK_PhoneInterface_DailyFile] PRIMARY KEY CLUSTERED ([nub] ASC)
);

-- Organisation users: who leads whom, and their department.
IF OBJECT_ID(N'[dbo].[Org_User]') IS NULL
CREATE TABLE [dbo].[Org_User] (
    [userid] [nvarchar](50) NOT NULL PRIMARY KEY,
    [leaderid] [nvarchar](50) NULL,
    [department] [nvarchar](100) NULL
);

-- Users of the account set; Admin = 1 sees every user's data (ImageQueryService.IsBelratorAdmin, IsFilterManVisitor).
IF OBJECT_ID(N'[dbo].[Users]') IS NULL
CREATE TABLE [dbo].[Users] (
    [loginid] [nvarchar](50) NOT NULL PRIMARY KEY,
    [Admin] [int] NOT NULL DEFAULT (0)
);
