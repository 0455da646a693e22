CREATE TABLE tblContacts (ID INTEGER PRIMARY KEY AUTOINCREMENT, FirstName TEXT, SurName TEXT, Email TEXT, Address1 TEXT, Address2 TEXT, Postcode TEXT, PhoneNumber TEXT);
INSERT INTO tblContacts (FirstName, SurName, Email, Address1, Address2, Postcode, PhoneNumber) VALUES ('Jane', 'Doe', 'jane.doe@example.org', '1 High Street', 'Springfield', 'AB1 2CD', '01234 567890');
CREATE TABLE tblAdmin (ID INTEGER PRIMARY KEY AUTOINCREMENT, AdminPassword TEXT);
