CREATE TABLE Recipes (
  RecipeId uniqueidentifier NOT NULL PRIMARY KEY,
  Name nvarchar(255) NOT NULL UNIQUE,
  Content nvarchar(4000) NULL
);

CREATE TABLE Runs (
  RunId uniqueidentifier NOT NULL PRIMARY KEY,
  Name nvarchar(255) NOT NULL UNIQUE,
  RunStatus nvarchar(50) NULL,
  RunMetaData nvarchar(4000) NULL,
  CreatedTime datetime NOT NULL
);

CREATE TABLE LogEntries (
  RunId uniqueidentifier NOT NULL,
  EntryTime datetime NOT NULL,
  Message nvarchar(4000) NULL
);

CREATE TABLE Servers (
  Name nvarchar(255) NOT NULL PRIMARY KEY
);
