-- Sample company database for the SQL Server stand-in: the accounting system's tables that the
-- program reads, with a small Australian company, its suppliers and a year of their transactions.

-- SQL Server joins strings with +.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

CREATE TABLE _btblState (idState serial PRIMARY KEY, cCode varchar(3), cDescription varchar(50));
INSERT INTO _btblState (cCode, cDescription) VALUES
  ('NSW', 'New South Wales'), ('VIC', 'Victoria'), ('QLD', 'Queensland'), ('WA', 'Western Australia'),
  ('SA', 'South Australia'), ('TAS', 'Tasmania'), ('ACT', 'Australian Capital Territory'), ('NT', 'Northern Territory');

CREATE TABLE _rtblCountry (idCountry serial PRIMARY KEY, cCountryName varchar(50));
INSERT INTO _rtblCountry (cCountryName) VALUES ('Australia'), ('New Zealand');

CREATE TABLE Entities (idEntities serial PRIMARY KEY, Name varchar(200), TaxNumber varchar(20), ContactPerson varchar(50),
  Telephone varchar(20), PhAddress1 varchar(50), PhAddress2 varchar(50), Town1 varchar(50), iPhStateID int, PhPostalCode varchar(10),
  iPhCountryID int, POAddress1 varchar(50), POAddress2 varchar(50), Town2 varchar(50), iPOStateID int, POPostalCode varchar(10),
  iPOCountryID int, EvoVersion varchar(20));
INSERT INTO Entities (Name, TaxNumber, ContactPerson, Telephone, PhAddress1, PhAddress2, Town1, iPhStateID, PhPostalCode, iPhCountryID,
  POAddress1, POAddress2, Town2, iPOStateID, POPostalCode, iPOCountryID, EvoVersion)
  VALUES ('Harbourside Building Services Pty Ltd', '53004085616', 'Sarah Nguyen', '02 9555 0101', 'Level 2', '45 Harbour Street', 'Sydney', 1, '2000', 1,
  'PO Box 812', '', 'Darlinghurst', 1, '1300', 1, '7.10');

CREATE TABLE TrCodes (idTrCodes serial PRIMARY KEY, Code varchar(10), Description varchar(50));
INSERT INTO TrCodes (Code, Description) VALUES ('IN', 'Supplier Invoice'), ('PM', 'Supplier Payment'), ('CN', 'Supplier Credit Note');

CREATE TABLE Vendor (DCLink serial PRIMARY KEY, Account varchar(20), Name varchar(100), Tax_Number varchar(20), Contact_Person varchar(50),
  Telephone varchar(20), Post1 varchar(50), Post2 varchar(50), Post3 varchar(50), Post4 varchar(50), Post5 varchar(50), PostPC varchar(10));
INSERT INTO Vendor (Account, Name, Tax_Number, Contact_Person, Telephone, Post1, Post2, Post3, Post4, Post5, PostPC) VALUES
  ('ACE001', 'Ace Electrical Contractors', '12345678901', 'Mark Jones', '02 9630 1122', '12 Wire Street', '', 'Parramatta', '', 'NSW', '2150'),
  ('BRI001', 'Bright Plumbing Pty Ltd', '98765432109', 'Lisa Brown', '03 9421 3344', 'Unit 4', '88 Flow Road', 'Richmond', '', 'VIC', '3121'),
  ('CAS001', 'Castle Carpentry', '45678912345', 'Tom Castle', '0412 555 678', '7 Timber Lane', '', 'Newcastle', '', 'NSW', ''),
  ('OFF001', 'Office Supplies Co', '11223344556', 'Amy Lee', '02 9000 1234', '1 Paper Place', '', 'Sydney', '', 'NSW', '2000');

CREATE TABLE PostAP (AutoIdx serial PRIMARY KEY, AccountLink int REFERENCES Vendor, TxDate date, TrCodeID int REFERENCES TrCodes,
  Reference varchar(20), Amount numeric(18,2), Tax_Amount numeric(18,2), Withheld numeric(18,2) DEFAULT 0);
INSERT INTO PostAP (AccountLink, TxDate, TrCodeID, Reference, Amount, Tax_Amount, Withheld) VALUES
  (1, '2025-08-14', 1, 'INV1001', 5500.00, 500.00, 0), (1, '2025-11-03', 1, 'INV1042', 2200.55, 200.05, 0),
  (1, '2025-11-30', 2, 'PAY1042', 2200.55, 0, 0), (1, '2026-08-01', 1, 'INV1100', 990.00, 90.00, 0),
  (2, '2025-09-20', 1, 'B-311', 3300.00, 300.00, 0), (2, '2026-02-11', 3, 'B-311C', 330.00, 30.00, 0),
  (3, '2026-03-05', 1, 'CC-17', 1650.00, 150.00, 0), (4, '2025-10-10', 1, 'OS-900', 440.00, 40.00, 0);

CREATE TABLE _rtblAgents (idAgents serial PRIMARY KEY, cAgentName varchar(50), cPassword varchar(50));
INSERT INTO _rtblAgents (cAgentName, cPassword) VALUES ('Admin', 'admin'), ('Jane', 'secret');
