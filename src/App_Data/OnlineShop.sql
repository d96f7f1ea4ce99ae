CREATE TABLE tGroups (
    fCodeGroups int IDENTITY(1,1) PRIMARY KEY,
    fName nvarchar(100) NOT NULL
)
GO
CREATE TABLE tProducts (
    fCodeProducts int IDENTITY(1,1) PRIMARY KEY,
    fCodeGroups int,
    fName nvarchar(200),
    fDesc nvarchar(4000),
    fPrice int,
    fPic nvarchar(400),
    fDateReg nvarchar(10),
    fMojoodi int NOT NULL DEFAULT 10,
    fCodeGroup AS (fCodeGroups),
    fProdCode AS (fCodeProducts),
    fImageName AS (fPic)
)
GO
CREATE TABLE tUsers (
    fCodeUsers int IDENTITY(1,1) PRIMARY KEY,
    fName nvarchar(50),
    fFamily nvarchar(50),
    fTell nvarchar(50),
    fAddress nvarchar(400),
    fEmail nvarchar(100),
    fUserName nvarchar(50) NOT NULL,
    fPassword nvarchar(50),
    fIp nvarchar(50)
)
GO
CREATE VIEW tUser AS SELECT fCodeUsers AS fCodeUser, fEmail FROM tUsers
GO
CREATE PROCEDURE GetUser @UserName nvarchar(50) AS
SELECT * FROM tUsers WHERE fUserName = @UserName
GO
CREATE PROCEDURE InserUser @UserName nvarchar(50), @Password nvarchar(50), @Email nvarchar(100), @Name nvarchar(50), @Family nvarchar(50), @Tell nvarchar(50), @Address nvarchar(400), @Ip nvarchar(50) AS
INSERT INTO tUsers (fUserName, fPassword, fEmail, fName, fFamily, fTell, fAddress, fIp) VALUES (@UserName, @Password, @Email, @Name, @Family, @Tell, @Address, @Ip)
GO
CREATE TABLE tProdOrder (
    fCodeOrder uniqueidentifier PRIMARY KEY,
    fMemberloginname nvarchar(50),
    fProdCode int,
    fNumRequest int,
    fPrice int,
    fCountTax int,
    fPrintInVoice bit,
    fPrintBarBarged bit,
    fState int,
    fBasket int
)
GO
CREATE TABLE tOrder (
    fCodeOrder int IDENTITY(1,1) PRIMARY KEY,
    fCodeProducts int NOT NULL,
    fCodeUser int NOT NULL,
    fNumber int,
    fSumPrice int,
    fDate nvarchar(50),
    fTime bigint,
    UNIQUE (fCodeProducts, fCodeUser)
)
GO
CREATE TABLE tFactor (
    fCodeFactor int IDENTITY(1,1) PRIMARY KEY,
    fDate nvarchar(50),
    fCodeUser int,
    fValue int
)
GO
CREATE TABLE tBasket (
    fCodeUser int,
    fCodeProducts int,
    fNumber int,
    fSumPrice int,
    fCodeFactor int
)
GO
CREATE TABLE tTop (
    Date nvarchar(50),
    Cod int
)
GO
CREATE TABLE tSells (
    fCode int IDENTITY(1,1) PRIMARY KEY,
    fCodeUser int,
    fCodeProduct int,
    fDate nvarchar(10),
    fPrice int,
    fTedad int,
    fIsChecked bit,
    fFishNumber nvarchar(50),
    fBankName nvarchar(100)
)
GO
