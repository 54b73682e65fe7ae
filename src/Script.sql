-- Database objects of TPAR Management, for the company database (PostgreSQL behind the SQL
-- Server stand-in). The upgrade runs it batch by batch, a batch ending at a GO line; every batch
-- can run again on a database that has an older version. The version is recorded last.

CREATE TABLE IF NOT EXISTS _etblApplicationVersion (cAppCode varchar(20) PRIMARY KEY, cVersion varchar(20) NOT NULL);
GO

-- Contractor flag of the supplier.
ALTER TABLE Vendor ADD COLUMN IF NOT EXISTS ulAPContractor boolean NOT NULL DEFAULT false;
GO

-- Suppliers with their contractor flag, for Supplier Configurations.
CREATE OR REPLACE FUNCTION _TPARspGetSupplierDetais()
RETURNS TABLE ("DCLink" int, "Account" varchar, "Name" varchar, "TaxNumber" varchar, "Contractor" boolean) AS $$
  SELECT DCLink, Account, Name, Tax_Number, ulAPContractor FROM Vendor ORDER BY Account
$$ LANGUAGE sql;
GO

-- Sets the flag of each supplier listed as <Suppliers><Supplier DCLink="1" Contractor="1"/></Suppliers>.
CREATE OR REPLACE FUNCTION _TPARspUpdateContractorUDF(supplier xml) RETURNS void AS $$
  UPDATE Vendor v SET ulAPContractor = (x.contractor = '1')
  FROM (SELECT (xpath('/Supplier/@DCLink', s))[1]::text::int AS dclink, (xpath('/Supplier/@Contractor', s))[1]::text AS contractor
        FROM unnest(xpath('/Suppliers/Supplier', supplier)) AS s) x
  WHERE v.DCLink = x.dclink
$$ LANGUAGE sql;
GO

-- Flag 'Entity': the payer. Flag 'Payee': each contractor with transactions of the given codes
-- (ids joined with commas) in the period, with their sums.
CREATE OR REPLACE FUNCTION _TPARspCollectReportInfo(flag text, fromdate timestamp DEFAULT NULL, todate timestamp DEFAULT NULL, trcodes text DEFAULT NULL)
RETURNS refcursor AS $$
DECLARE
  result refcursor := 'reportinfo';
BEGIN
  IF flag = 'Entity' THEN
    OPEN result FOR
      SELECT e.TaxNumber AS "TaxNumber", e.Name AS "Name", e.ContactPerson AS "ContactPerson", e.Telephone AS "Telephone",
             e.PhAddress1 AS "PhAddress1", e.PhAddress2 AS "PhAddress2", e.Town1 AS "Town1", ps.cCode AS "PhState",
             e.PhPostalCode AS "PhPostalCode", pc.cCountryName AS "cCountryName", e.POAddress1 AS "POAddress1",
             e.POAddress2 AS "POAddress2", e.Town2 AS "Town2", os.cCode AS "POState", e.POPostalCode AS "POPostalCode",
             oc.cCountryName AS "POCountryName", e.EvoVersion AS "EvoVersion"
      FROM Entities e
      LEFT JOIN _btblState ps ON ps.idState = e.iPhStateID
      LEFT JOIN _rtblCountry pc ON pc.idCountry = e.iPhCountryID
      LEFT JOIN _btblState os ON os.idState = e.iPOStateID
      LEFT JOIN _rtblCountry oc ON oc.idCountry = e.iPOCountryID
      ORDER BY e.idEntities LIMIT 1;
  ELSE
    OPEN result FOR
      SELECT v.Account AS "Account", v.Tax_Number AS "TaxNumber", v.Name AS "Name",
             split_part(v.Contact_Person, ' ', 2) AS "ContactSname", split_part(v.Contact_Person, ' ', 1) AS "ContactFname",
             v.Post1 AS "Post1", v.Post2 AS "Post2", v.Post3 AS "Post3", v.Post5 AS "Post5", v.PostPC AS "PostPC",
             v.Telephone AS "Telephone", SUM(p.Amount) AS "GrossAmount", SUM(p.Withheld) AS "TaxAmount", SUM(p.Tax_Amount) AS "GSTAmount"
      FROM Vendor v
      JOIN PostAP p ON p.AccountLink = v.DCLink
      WHERE v.ulAPContractor AND p.TxDate BETWEEN fromdate AND todate
        AND p.TrCodeID = ANY (string_to_array(trcodes, ',')::int[])
      GROUP BY v.DCLink
      ORDER BY v.Account;
  END IF;
  RETURN result;
END
$$ LANGUAGE plpgsql;
GO

INSERT INTO _etblApplicationVersion (cAppCode, cVersion) VALUES ('TPAR', '686')
  ON CONFLICT (cAppCode) DO UPDATE SET cVersion = EXCLUDED.cVersion;
GO
