-- Schema of the HMS database (SQLite): one table a DbSet of HMSEntities.
-- The only copy: the example and the tests create their database from this file.

CREATE TABLE HMS_Branch (
    Branch_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Hospital_ID int NOT NULL,
    Country_ID int NOT NULL,
    State_ID int NOT NULL,
    City_ID int NOT NULL,
    Branch_Name nvarchar,
    Branch_RegistrationID nvarchar,
    Branch_Address nvarchar,
    Branch_Phone nvarchar,
    Branch_Mobile nvarchar,
    Branch_Email nvarchar,
    Branch_Established int,
    Branch_Website nvarchar,
    Branch_IFSC nvarchar,
    Branch_Fax nvarchar,
    Branch_Active bit NOT NULL,
    Branch_CreatedBy nvarchar,
    Branch_CreatedOn datetime NOT NULL,
    Branch_ModifyBy nvarchar,
    Branch_ModifyOn datetime
);

CREATE TABLE HMS_City (
    City_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    State_ID int NOT NULL REFERENCES HMS_State (State_ID),
    City_Name nvarchar,
    City_Active bit,
    City_CreatedBy nvarchar,
    City_CreatedOn datetime NOT NULL,
    City_ModifyBy nvarchar,
    City_ModifyOn datetime
);

CREATE TABLE HMS_Country (
    Country_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Country_Name nvarchar,
    Country_Active bit NOT NULL,
    Country_CreatedBy nvarchar,
    Country_CreatedOn datetime,
    Country_ModifyBy nvarchar,
    Country_ModifyOn datetime
);

CREATE TABLE HMS_Hospital (
    Hospital_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Country_ID int NOT NULL,
    State_ID int NOT NULL,
    City_ID int NOT NULL,
    Hospital_Name nvarchar,
    Hospital_RegistrationID nvarchar,
    Hospital_Address nvarchar,
    Hospital_Phone nvarchar,
    Hospital_Mobile nvarchar,
    Hospital_Email nvarchar,
    Hospital_Logo nvarchar,
    Hospital_Established nvarchar,
    Hospital_Website nvarchar,
    Hospital_Fax nvarchar,
    Hospital_Active bit NOT NULL,
    Hospital_CreatedBy nvarchar,
    Hospital_CreatedOn datetime NOT NULL,
    Hospital_ModifyBy nvarchar,
    Hospital_ModifyOn datetime
);

CREATE TABLE HMS_Role (
    Role_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Hospital_ID int NOT NULL,
    Role_Name nvarchar,
    Role_Active bit NOT NULL,
    Role_CreatedBy nvarchar,
    Role_CreatedOn datetime NOT NULL,
    Role_ModifyBy nvarchar,
    Role_ModifyOn datetime
);

CREATE TABLE HMS_Staff (
    Staff_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Hospital_ID int NOT NULL,
    Branch_ID int NOT NULL,
    Role_ID int NOT NULL,
    Staff_Name nvarchar,
    Staff_mobile nvarchar,
    Staff_Email nvarchar,
    Staff_Address nvarchar,
    Staff_RegistrationNum nvarchar,
    Staff_Time nvarchar,
    Staff_Image nvarchar,
    Staff_Active bit,
    Staff_CreatedBy nvarchar,
    Staff_CreatedOn datetime NOT NULL,
    Staff_ModifyBy nvarchar,
    Staff_ModifyOn datetime
);

CREATE TABLE HMS_StaffExperiences (
    Experiences_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID int NOT NULL,
    Experiences_YearFrom int NOT NULL,
    Experiences_YearTo int NOT NULL,
    Experiences_Role nvarchar,
    Experiences_Organization nvarchar,
    Experiences_Address nvarchar,
    Experiences_CreatedBy nvarchar,
    Experiences_CreatedOn datetime NOT NULL
);

CREATE TABLE HMS_StaffQualification (
    Qualification_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID int NOT NULL,
    Qualification_Degree nvarchar,
    Qualification_CollegeName nvarchar,
    Qualification_Passout nvarchar,
    Qualification_CreatedBy nvarchar,
    Qualification_CreatedOn datetime NOT NULL
);

CREATE TABLE HMS_State (
    State_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Country_ID int NOT NULL REFERENCES HMS_Country (Country_ID),
    State_Name nvarchar,
    State_Active bit,
    State_CreatedBy nvarchar,
    State_CreatedOn datetime,
    State_ModifyBy nvarchar,
    State_ModifyOn datetime
);

CREATE TABLE HMS_User (
    User_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    User_Name nvarchar,
    Password nvarchar,
    Staff_ID int NOT NULL,
    Hospital_ID int NOT NULL,
    Branch_ID int NOT NULL,
    User_Active bit,
    User_CreatedOn datetime NOT NULL,
    User_CreatedBy nvarchar,
    User_ModifyBy nvarchar,
    User_ModifyOn datetime
);

CREATE TABLE sysdiagrams (
    name nvarchar,
    principal_id int NOT NULL,
    diagram_id INTEGER PRIMARY KEY AUTOINCREMENT,
    version int,
    definition blob
);

