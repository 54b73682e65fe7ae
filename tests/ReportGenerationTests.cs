/*
 * Checks the fixed-width text report that ClsReportGeneration builds. One test generates a whole
 * file from the sample database, two check that blank mandatory fields stop generation with a
 * single message, and the rest build single records from hand-made DataTables. Every record is
 * asserted to be 704 characters long, and each field is checked by its offset and width. File
 * generation passes through a Save As dialog, which the Dialogs callback in Generate fills with a
 * path inside the test folder.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TPARManagement.Classes;
using Xunit;

namespace Tests
{
    public class ReportGenerationTests
    {
        /// <summary>
        /// The contractors text is spliced into the SQL IN list, so it must be quoted account codes
        /// separated by commas; only those vendors become payees for the period and TrCodeIds
        /// "1,3".
        /// </summary>
        private static ClsReportGeneration LoadPayees(string contractors)
        {
            Db.Ready();
            Db.Exec("UPDATE Vendor SET ulAPContractor = Account IN (" + contractors + ")");
            ClsReportGeneration report = new ClsReportGeneration { Fromdate = new DateTime(2025, 7, 1), Todate = new DateTime(2026, 6, 30), TrCodeIds = "1,3" };
            report.dtPayee = report.GetVendorDetails();
            return report;
        }

        /// <summary>
        /// The Dialogs is handed out through seen[0], so the caller can read its Messages after
        /// Generate returns and the timer is disposed.
        /// </summary>
        private static string Generate(ClsReportGeneration report, string file, Dialogs[] seen)
        {
            using (Dialogs dialogs = new Dialogs(f =>
            {
                // Forms other than Save As return false, so they stay unmarked and are offered
                // again on later ticks.
                if (f.Text != "Save As") return false;
                // The exact-type filter skips ComboBox subclasses; the second remaining plain
                // ComboBox is the one that takes the file name.
                f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = file;
                f.BeginInvoke((MethodInvoker)((Button)f.AcceptButton).PerformClick);
                return true;
            }))
            {
                seen[0] = dialogs;
                return report.GenerateTextFile();
            }
        }

        [Fact]
        public void TheReport_FromTheSampleDatabase_HasTheOwnerPayerSoftwarePayeesAndTotalRecords()
        {
            // Two contractors give two payee rows in this order, and so two DPAIVS records between
            // the header records and the file total.
            ClsReportGeneration report = LoadPayees("'ACE001', 'BRI001'");
            Assert.Equal(new[] { "ACE001", "BRI001" }, report.dtPayee.Rows.Cast<DataRow>().Select(r => (string)r["Account"]));
            string file = Path.Combine(ClsCommon.Path, "tpar.txt");
            Dialogs[] seen = new Dialogs[1];
            Assert.Equal(file, Generate(report, file, seen));
            Assert.Empty(seen[0].Messages);

            string[] lines = File.ReadAllLines(file);
            Assert.All(lines, l => Assert.Equal(704, l.Length));
            string[] types = { "704IDENTREGISTER1", "704IDENTREGISTER2", "704IDENTREGISTER3", "704IDENTITY", "704SOFTWARE", "704DPAIVS", "704DPAIVS", "704FILE-TOTAL" };
            // Eight lines in all: three register records, the identity and software records, one
            // record per payee, and the total.
            Assert.Equal(types.Length, lines.Length);
            for (int i = 0; i < types.Length; i++) Assert.StartsWith(types[i], lines[i]);
            Assert.StartsWith("704IDENTREGISTER153004085616P30062026PCMFPAIVV01.0", lines[0]);
            Assert.StartsWith("704IDENTITY53004085616001" + "2026Harbourside Building Services Pty Ltd", lines[3]);
            Assert.StartsWith("704DPAIVS12345678901Jones                         Mark", lines[5]);
            // From offset 640 come three 11-digit zero-padded whole-dollar amounts in the order
            // GrossAmount, TaxAmount, GSTAmount (as the Postcodes test pins), then one character;
            // here 7700, 0 and 700 followed by O.
            Assert.Equal("00000007700" + "00000000000" + "00000000700" + "O", lines[5].Substring(640, 34));
            Assert.Equal("00000003630" + "00000000000" + "00000000330" + "O", lines[6].Substring(640, 34));
            // The total's count is 8, which matches every line in the file, the total record
            // included.
            Assert.StartsWith("704FILE-TOTAL00000008", lines[7]);
        }

        [Fact]
        public void APayeeWithABlankPostcode_IsNamedInTheMessage_AndNoFileIsWritten()
        {
            ClsReportGeneration report = LoadPayees("'ACE001', 'CAS001'");
            string file = Path.Combine(ClsCommon.Path, "blank.txt");
            Dialogs[] seen = new Dialogs[1];
            // When validation fails, GenerateTextFile returns an empty string instead of a path;
            // the one message names the supplier and its blank field, with \r between lines, and
            // no file is written.
            Assert.Equal("", Generate(report, file, seen));
            Assert.Equal("Blank values found for some of the mandatory fields :\r\rSupplier:  'CAS001'  Blanks :  Payee postcode\r", Assert.Single(seen[0].Messages));
            Assert.False(File.Exists(file));
        }

        /// <summary>
        /// Every column is filled with "x" plus its own name, so no field is blank; a null column
        /// changes nothing, which the final test uses as the all-valid owner.
        /// </summary>
        private static DataTable Owner(string column, object value)
        {
            DataTable dt = new DataTable();
            string[] columns = { "TaxNumber", "Name", "ContactPerson", "Telephone", "PhAddress1", "PhAddress2", "Town1", "PhState", "PhPostalCode", "cCountryName",
                "POAddress1", "POAddress2", "Town2", "POState", "POPostalCode", "POCountryName", "EvoVersion" };
            foreach (string c in columns) dt.Columns.Add(c);
            DataRow dr = dt.Rows.Add(columns.Select(c => (object)("x" + c)).ToArray());
            if (column != null) dr[column] = value;
            return dt;
        }

        [Fact]
        public void Fields_ArePaddedOrCutToTheirWidths_SoEveryRecordIs704Long()
        {
            ClsReportGeneration report = new ClsReportGeneration { Todate = new DateTime(2026, 6, 30) };
            DataTable owner = Owner("Name", new string('N', 250));
            owner.Rows[0]["ContactPerson"] = new string('C', 60);
            owner.Rows[0]["Telephone"] = "02 9555 0101 ext 1234";
            owner.Rows[0]["PhAddress1"] = new string('A', 50);
            StringBuilder sb = new StringBuilder();
            // A 15-digit number is cut to its first 11 characters at offset 17.
            report.GenerateOwnerRecord1(sb, "123456789012345");
            report.GenerateOwnerRecord2(sb, owner);
            report.GenerateOwnerRecord3(sb, owner);
            report.GeneratePayerRecord(sb, owner);
            string[] lines = sb.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            Assert.All(lines, l => Assert.Equal(704, l.Length));
            Assert.Equal("12345678901", lines[0].Substring(17, 11));
            // Starting at offset 17, the name is cut from 250 to 200, the contact from 60 to 38,
            // and the 21-character telephone to its first 15; 200 + 38 + 15 = 253.
            Assert.Equal(new string('N', 200) + new string('C', 38) + "02 9555 0101 ex", lines[1].Substring(17, 253));
            Assert.Equal(new string('A', 38), lines[2].Substring(17, 38));
        }

        [Fact]
        public void Postcodes_AreFourDigits_AndAmounts_WholeDollars()
        {
            ClsReportGeneration report = new ClsReportGeneration();
            DataTable payees = new DataTable();
            foreach (string c in new[] { "TaxNumber", "ContactSname", "ContactFname", "Name", "Post1", "Post2", "Post3", "Post5", "PostPC", "Telephone" }) payees.Columns.Add(c);
            foreach (string c in new[] { "GrossAmount", "TaxAmount", "GSTAmount" }) payees.Columns.Add(c, typeof(double));
            // Row 1: postcode "800" is padded to "0800", 1234.99 gives 00000001234 (cents
            // dropped), 0.5 gives zeros and a DBNull GST gives zeros; row 2: a blank postcode
            // gives "0000".
            payees.Rows.Add("1", "S", "F", "N", "P1", "", "Town", "NT", "800", "", 1234.99, 0.5, DBNull.Value);
            payees.Rows.Add("1", "S", "F", "N", "P1", "", "Town", "NSW", "", "", 99999999999999.0, 0, 0);
            report.dtPayee = payees;
            string[] lines = report.GeneratePayeeRecords(new StringBuilder()).ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("0800", lines[0].Substring(586, 4));
            Assert.Equal("0000", lines[1].Substring(586, 4));
            Assert.Equal("00000001234" + "00000000000" + "00000000000", lines[0].Substring(640, 33));
            // A 14-digit gross amount keeps only its first 11 digits, all nines.
            Assert.Equal("99999999999", lines[1].Substring(640, 11));

            StringBuilder sb = report.GenerateOwnerRecord3(new StringBuilder(), Owner("PhPostalCode", "20001"));
            // The offset first skips one line break that comes before the record, so 123 is
            // measured inside it; "20001" is cut to "2000".
            Assert.Equal("2000", sb.ToString().Substring(Environment.NewLine.Length + 123, 4));
        }

        [Fact]
        public void BlankOwnerFields_AreListedInOneMessage_AndStopGeneration()
        {
            ClsReportGeneration report = new ClsReportGeneration();
            DataTable owner = Owner("Telephone", "");
            owner.Rows[0]["PhPostalCode"] = DBNull.Value;
            using (Dialogs dialogs = new Dialogs(null))
            {
                // An empty Telephone and a DBNull postcode both count as blank; one message lists
                // both in column order and validation returns false.
                Assert.False(report.ValidateMandatoryFields(owner));
                Assert.Equal("Blank values found for some of the mandatory fields :\rSupplier(Entity) contact telephone\rSupplier(Entity) postcode", Assert.Single(dialogs.Messages));
                Assert.True(report.ValidateMandatoryFields(Owner(null, null)));
            }
        }
    }
}
