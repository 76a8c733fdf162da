-- Values each Windows user keeps per screen (SettingsDA, SettingsBO).
CREATE TABLE Settings (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NameComputer varchar(255) NULL,
    FormName varchar(255) NULL,
    [Key] varchar(255) NULL,
    [Value] varchar(4000) NULL
)
GO
