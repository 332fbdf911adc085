CREATE TABLE Company (
    CompanyID TEXT PRIMARY KEY,
    CompanyName TEXT NOT NULL,
    CompanyLogo TEXT,
    CompanyAddress TEXT,
    ArchiveDate TEXT
);

CREATE TABLE Office (
    OfficeID TEXT PRIMARY KEY,
    CompanyID TEXT NOT NULL REFERENCES Company (CompanyID),
    OfficeCode TEXT NOT NULL,
    OfficeName TEXT NOT NULL,
    ParentOfficeID TEXT REFERENCES Office (OfficeID),
    IsHeadOffice INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Employee (
    EmployeeID TEXT PRIMARY KEY,
    OfficeID TEXT NOT NULL REFERENCES Office (OfficeID),
    EmployeeCode TEXT NOT NULL,
    EmployeeName TEXT NOT NULL,
    LoginName TEXT NOT NULL UNIQUE,
    Password TEXT NOT NULL,
    EmailID TEXT,
    MobileNo TEXT,
    ReportingEmployeeID TEXT REFERENCES Employee (EmployeeID),
    CityName TEXT,
    StateName TEXT
);

CREATE TABLE ActiveUserSession (
    LoginName TEXT PRIMARY KEY REFERENCES Employee (LoginName),
    SessionID TEXT NOT NULL,
    IPAddress TEXT,
    LoginTime TEXT NOT NULL
);

CREATE VIEW SessionDetail AS
SELECT e.LoginName, c.CompanyName, c.CompanyLogo, c.CompanyAddress, c.CompanyID, c.ArchiveDate,
    e.EmployeeCode, e.EmployeeCode || ' - ' || e.EmployeeName AS EmployeeCodeName, e.EmailID AS EmployeeEmailID,
    e.EmployeeID, e.EmployeeName, o.IsHeadOffice,
    o.OfficeCode, o.OfficeCode || ' - ' || o.OfficeName AS OfficeCodeName, o.OfficeID, o.OfficeName,
    p.OfficeCode AS ParentOfficeCode, p.OfficeCode || ' - ' || p.OfficeName AS ParentOfficeCodeName,
    p.OfficeID AS ParentOfficeID, p.OfficeName AS ParentOfficeName,
    r.EmployeeCode AS ReportingEmployeeCode, r.EmployeeCode || ' - ' || r.EmployeeName AS ReportingEmployeeCodeName,
    r.EmployeeID AS ReportingEmployeeID, r.EmployeeName AS ReportingEmployeeName,
    e.CityName AS EmployeeCityName, e.StateName AS EmployeeStateName
FROM Employee e
JOIN Office o ON o.OfficeID = e.OfficeID
JOIN Company c ON c.CompanyID = o.CompanyID
LEFT JOIN Office p ON p.OfficeID = o.ParentOfficeID
LEFT JOIN Employee r ON r.EmployeeID = e.ReportingEmployeeID;
