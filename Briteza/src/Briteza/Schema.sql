-- The update service's tables (UpdateService.cs), in SQL that both SQL Server and SQLite accept.
-- Here: sqlite3 update.db < Schema.sql

CREATE TABLE driverInfro (
    driver_id int NOT NULL PRIMARY KEY,
    driver_name nvarchar(50) NOT NULL,
    driver_version nvarchar(50) NOT NULL,
    driver_downfileUrl nvarchar(500) NULL,
    driver_creatTime datetime NULL,
    driver_instruction nvarchar(4000) NULL
);

CREATE TABLE TaskList (
    taskID int NOT NULL PRIMARY KEY,
    title nvarchar(200) NULL,
    content nvarchar(4000) NULL,
    LinkUrl nvarchar(500) NULL,
    ImageData image NULL,
    TaskType nvarchar(10) NULL,
    creatTime datetime NOT NULL,
    MactchDriver nvarchar(50) NULL
);

CREATE TABLE CustomInfro (
    DriverName nvarchar(50) NOT NULL,
    MacAddress nvarchar(50) NOT NULL,
    IPAddress nvarchar(50) NULL,
    ProvinceCode nvarchar(10) NULL,
    CityCode nvarchar(10) NULL,
    CreatTime nvarchar(50) NULL
);

CREATE TABLE TaskClickInfro (
    taskID int NOT NULL,
    DriverName nvarchar(50) NULL,
    MacAddress nvarchar(50) NULL,
    CreatTime nvarchar(50) NULL
);
