-- The database adksvodOnle that IndexDll indexes: the super users and their content.
CREATE TABLE [A_SuperUsers] (
    [SuperUserID] int NOT NULL PRIMARY KEY,
    [UserType] int NOT NULL,
    [IsWholeDb] bit NOT NULL
);
CREATE TABLE [A_Videos] (
    [VideoID] int NOT NULL PRIMARY KEY,
    [SuperUserID] int NOT NULL,
    [Title] nvarchar(200) NOT NULL,
    [Intro] nvarchar(2000) NULL
);
