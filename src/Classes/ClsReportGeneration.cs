/*
 * Builds a fixed-width text report in which every record is 704 characters, using owner details
 * and payee rows loaded through stored procedures, and saves it to a file the user picks.
 * GenerateTextFile resets the shared LineCount counter, validates the data, then calls the record
 * builders in a fixed order: three owner records, a payer record, a software record, one record
 * per payee row, and a closing total. Each builder appends to the same StringBuilder and
 * increments LineCount, and the total record writes that count. Payee rows are read from the
 * dtPayee property, which must be filled before generation starts. Other members return lookup
 * tables for states, countries and transaction codes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Core.Core.Classes;

using System.Data;
using System.Data.SqlClient;


namespace TPARManagement.Classes
{
    /// <summary>
    /// Holds the report period, the payee table and the running record count shared by the record
    /// builders, so one instance should produce one file at a time.
    /// </summary>
    public class ClsReportGeneration
    {
        #region constructor

        public ClsReportGeneration()
        {
        }
        #endregion

        #region Properties

        private DateTime _Fromdate;
        public DateTime Fromdate
        {
            get { return _Fromdate; }
            set { _Fromdate = value; }
        }
        /// <summary>
        /// Report period end; also supplies the date and year written into the header records.
        /// </summary>
        private DateTime _Todate;
        public DateTime Todate
        {
            get { return _Todate; }
            set { _Todate = value; }
        }
        /// <summary>
        /// Payee rows used for both validation and the payee records; starts as an empty table and
        /// is not loaded by GenerateTextFile itself.
        /// </summary>
        DataTable _dtPayee = new DataTable();
        public DataTable dtPayee
        {
            get { return _dtPayee; }
            set { _dtPayee = value; }
        }

        public string TrCodeIds { get; set; }

        #endregion

        /// <summary>
        /// Returns every column of every Entities row through a new connection on the company
        /// database.
        /// </summary>
        public DataTable GetEntityDetails()
        {
            SqlConnection conn = new SqlConnection(ClsCommon.ConnectionString_CompanyDB);
            return ClsDatabase.GetDataTable("SELECT * FROM Entities", conn);
        }

        /// <summary>
        /// Generates text file.
        /// </summary>
        public string GenerateTextFile()
        {
            // Stays empty unless a file is written, so an empty result means no owner data, failed
            // validation, a cancelled dialog or no save.
            string TxtfileSavedPath = string.Empty;
            try
            {
                 // Only row 0 of the owner table is used by validation and the record builders.
                 DataTable dtOwner = GetOwnerDetails();
                 // Reset before any record is built so the total record counts only this run's
                 // lines.
                 LineCount = 0;

                if (dtOwner != null && dtOwner.Rows.Count > 0)
                {

                    // Returns false after showing its own message box, so nothing else is reported
                    // here on failure.
                    if (ValidateMandatoryFields(dtOwner))
                    {
                        StringBuilder sbFileContents = new StringBuilder();

                        // The order of these calls is the record order in the file; each builder
                        // after the first begins with a line break, so reordering would also move
                        // the separators.
                        sbFileContents = GenerateOwnerRecord1(sbFileContents, Convert.ToString(dtOwner.Rows[0]["TaxNumber"]));
                        sbFileContents = GenerateOwnerRecord2(sbFileContents, dtOwner);
                        sbFileContents = GenerateOwnerRecord3(sbFileContents, dtOwner);
                        sbFileContents = GeneratePayerRecord(sbFileContents, dtOwner);
                        sbFileContents = GenerateSoftwareDataRecord(sbFileContents, dtOwner);

                        sbFileContents = GeneratePayeeRecords(sbFileContents);
                        // Must run last because it adds itself to LineCount and writes the final
                        // count.
                        sbFileContents = GenerateFileTotal(sbFileContents);

                        // The dialog is disposed after use; the file is written only if the user
                        // confirms a name.
                        using (System.Windows.Forms.SaveFileDialog SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog())
                        {
                            SaveFileDialog1.Filter = "Text Files (*.txt)|*.txt";
                            SaveFileDialog1.DefaultExt = ".txt";
                            if (SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                string FileName = SaveFileDialog1.FileName;
                                // SaveToFile returns true or throws, so a failed write reaches the
                                // caller as an exception.
                                if (SaveToFile(sbFileContents, FileName))
                                {
                                    TxtfileSavedPath = FileName;
                                    return TxtfileSavedPath;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Shown both when the owner query returns null and when it returns zero rows.
                    Logger.Log("Owner details are missing!", Logger.LogType.Warning);
                    System.Windows.Forms.MessageBox.Show("Owner details are missing!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                return TxtfileSavedPath;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///  Gets the owner details.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetOwnerDetails()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "_TPARspCollectReportInfo";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Flag", "Entity");

                cmd.Connection = new System.Data.SqlClient.SqlConnection(ClsCommon.ConnectionString_CompanyDB);
                return ClsDatabase.GetDataTable(cmd);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the vendor details.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetVendorDetails()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "_TPARspCollectReportInfo";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Flag", "Payee");
                cmd.Parameters.AddWithValue("@FromDate", Fromdate);
                cmd.Parameters.AddWithValue("@ToDate", Todate);
                cmd.Parameters.AddWithValue("@TrCodes", TrCodeIds);
                cmd.Connection = new System.Data.SqlClient.SqlConnection(ClsCommon.ConnectionString_CompanyDB);

                return ClsDatabase.GetDataTable(cmd);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Creates or overwrites the named file and writes the whole builder text with the
        /// StreamWriter default UTF-8 encoding.
        /// </summary>
        public bool SaveToFile(StringBuilder oStringBuilder, string Filename)
        {

            try
            {
                TextWriter tsw = new StreamWriter(Filename);
                tsw.Write(oStringBuilder);
                tsw.Flush();
                tsw.Close();

                return true;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Generates the owner record1.
        /// </summary>
        /// <param name="sb">The sb.</param>
        /// <returns></returns>
        public StringBuilder GenerateOwnerRecord1(StringBuilder sb, string TaxNumber)
        {
            try
            {
                sb.Append("704");//Position 1	Record type
                // Identifier of 14 characters. Total for this record: 3+14+11+1+8+3+10+654
                // = 704.
                sb.Append("IDENTREGISTER1");
                //PAYG WITHHOLDING OWNER REGISTRATION FIELD

                if (TaxNumber.Length > 11)
                {
                    // Longer numbers keep their first 11 characters; shorter ones are zero-filled
                    // on the left, so "123456789" becomes "00123456789".
                    sb.Append(TaxNumber.Substring(0, 11).PadLeft(11, '0'));
                }
                else
                {
                    sb.Append(TaxNumber.PadLeft(11, '0'));
                }
                // Only the first character of the RunType setting is written; an empty setting
                // falls back to "P" so the field always has exactly one character.
                string runType = Settings1.Default["RunType"].ToString();
                if (!string.IsNullOrEmpty(runType))
                {
                    sb.Append(runType.Substring(0, 1));
                }
                else
                {
                    sb.Append("P");
                }
                // Day, month and four-digit year with no separators, giving the 8 characters this
                // field needs.
                string endDate = this.Todate.ToString("ddMMyyyy");
                sb.Append(endDate); //"01022013"
                sb.Append('P');
                sb.Append('C');
                sb.Append('M');
                sb.Append("FPAIVV01.0");
                // Fills the record up to 704 characters.
                sb.Append(' ', 654);
                LineCount++;
                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validates the mandatory fields.
        /// </summary>
        /// <param name="dtInput">The dt input.</param>
        /// <returns></returns>
        public bool ValidateMandatoryFields(DataTable dtInput)
        {
            List<string> lstBlank = new List<string>();

            try
            {
                // Convert.ToString turns DBNull into an empty string, so null database values
                // count as blank.
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["TaxNumber"])))
                {
                    lstBlank.Add("Supplier Australian business number");
                }
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["Name"])))
                {
                    lstBlank.Add("Supplier(Entity) name");
                }
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["ContactPerson"])))
                {
                    lstBlank.Add("Supplier(Entity) contact name");
                }
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["Telephone"])))
                {
                    lstBlank.Add("Supplier(Entity) contact telephone");
                }
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["PhAddress1"])))
                {
                    lstBlank.Add("Supplier(Entity) street address1");
                }
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["Town1"])))
                {
                    lstBlank.Add("Supplier(Entity) town");
                }
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["PhState"])))
                {
                    lstBlank.Add("Supplier(Entity) state or territory");
                }
                if (string.IsNullOrEmpty(Convert.ToString(dtInput.Rows[0]["PhPostalCode"])))
                {
                    lstBlank.Add("Supplier(Entity) postcode");
                }

                // Owner problems stop validation before the payee rows are examined, so the user
                // sees at most one of the two messages per attempt.
                if (lstBlank != null && lstBlank.Count > 0)
                {
                    string msg = string.Empty;
                    foreach (string s in lstBlank)
                    {
                        if (string.IsNullOrEmpty(msg))
                        {
                            msg = s;
                        }
                        else
                        {
                            // Owner field names are separated by carriage returns so each one
                            // shows on its own line in the message box.
                            msg += "\r" + s;
                        }
                    }
                    System.Windows.Forms.MessageBox.Show("Blank values found for some of the mandatory fields :\r" + msg, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }

                #region Payee File Validation

                // An empty or missing payee table passes validation, and the file is then built
                // with no payee records.
                if (dtPayee != null && dtPayee.Rows.Count > 0)
                {
                    // Maps each payee Account value to a comma-separated list of its blank fields.
                    Hashtable htChecked = new Hashtable();
                    foreach (DataRow drPayee in dtPayee.Rows)
                    {
                        List<string> lstPayeeBlank = new List<string>();
                        if (string.IsNullOrEmpty(Convert.ToString(drPayee["TaxNumber"])))
                        {
                            lstPayeeBlank.Add("Payee Australian business number");
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(drPayee["Name"])))
                        {
                            lstPayeeBlank.Add("Payee non-individual business name");
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(drPayee["Post1"])))
                        {
                            lstPayeeBlank.Add("Payee address line 1");
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(drPayee["Post3"])))
                        {
                            lstPayeeBlank.Add("Payee suburb, town or locality");
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(drPayee["postpc"])))
                        {
                            lstPayeeBlank.Add("Payee postcode");
                        }

                        if (lstPayeeBlank != null && lstPayeeBlank.Count > 0)
                        {
                            #region Register supplier and do validation.
                            string msg = string.Empty;
                            foreach (string s in lstPayeeBlank)
                            {
                                if (string.IsNullOrEmpty(msg))
                                {
                                    msg = s;
                                }
                                else
                                {
                                    msg += "," + s;
                                }
                            }
                            // When several rows share an Account, only the first row's blanks are
                            // kept.
                            if ((!htChecked.ContainsKey(drPayee["Account"])))
                                htChecked.Add(drPayee["Account"], msg);
                            #endregion
                        }
                    }

                    if (htChecked != null && htChecked.Count > 0)
                    {
                        string msg = "Blank values found for some of the mandatory fields :\r\r";
                        // Hashtable enumeration order is not defined, so suppliers may be listed
                        // in a different order from the table rows.
                        foreach (string s in htChecked.Keys)
                        {
                            msg += "Supplier:  '" + s + "'  Blanks :  " + Convert.ToString(htChecked[s]) + "\r";
                        }
                        System.Windows.Forms.MessageBox.Show(msg, "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return false;
                    }

                }
                #endregion

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Counts records written in the current run; every builder increments it and
        /// GenerateFileTotal writes it.
        /// </summary>
        int LineCount = 0;

        /// <summary>
        /// Generates the owner record2.
        /// </summary>
        /// <param name="sb">The sb.</param>
        /// <param name="dtInput">The dt input.</param>
        /// <returns></returns>
        public StringBuilder GenerateOwnerRecord2(StringBuilder sb, DataTable dtInput)
        {
            try
            {
                sb.AppendLine();
                sb.Append("704");//Position 1	code 704

                sb.Append("IDENTREGISTER2");//Position 4	Identifier
                string strValue = Convert.ToString(dtInput.Rows[0]["Name"]);
                // Pads to 200 and then cuts to 200, so the field is exactly 200 characters whether
                // the value is shorter or longer.
                sb.Append(strValue.PadRight(200, ' ').Substring(0, 200));

                strValue = Convert.ToString(dtInput.Rows[0]["ContactPerson"]);
                sb.Append(strValue.PadRight(38, ' ').Substring(0, 38));

                strValue = Convert.ToString(dtInput.Rows[0]["Telephone"]);
                sb.Append(strValue.PadRight(15, ' ').Substring(0, 15));


                // These three blank runs fill fixed-position fields that this record leaves empty.
                sb.Append(' ', 15);
                sb.Append(' ', 16);
                sb.Append(' ', 403);
                LineCount++;
                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Generates the owner record3.
        /// </summary>
        /// <param name="sb">The sb.</param>
        /// <param name="dtInput">The dt input.</param>
        /// <returns></returns>
        public StringBuilder GenerateOwnerRecord3(StringBuilder sb, DataTable dtInput)
        {
            try
            {
                sb.AppendLine();
                sb.Append("704");//Position 1	704
                sb.Append("IDENTREGISTER3");//Position 4	code
                /////////////////////////////////////// PHYSICAL ADDRESS ///////////////////////////////////////
                string strValue = Convert.ToString(dtInput.Rows[0]["PhAddress1"]);
                // Text fields are cut to their width first and then right-padded with spaces, so
                // each always takes exactly its width.
                if (strValue.Length > 38)
                {
                    strValue = strValue.Substring(0, 38);
                }
                sb.Append(strValue.PadRight(38, ' '));

                strValue = Convert.ToString(dtInput.Rows[0]["PhAddress2"]);
                if (strValue.Length > 38)
                {
                    strValue = strValue.Substring(0, 38);
                }
                sb.Append(strValue.PadRight(38, ' '));
                strValue = Convert.ToString(dtInput.Rows[0]["Town1"]);
                if (strValue.Length > 27)
                {
                    strValue = strValue.Substring(0, 27);
                }
                sb.Append(strValue.PadRight(27, ' '));

                strValue = Convert.ToString(dtInput.Rows[0]["PhState"]);
                if (strValue.Length > 3)
                {
                    strValue = strValue.Substring(0, 3);
                }
                sb.Append(strValue.PadRight(3, ' '));


                strValue = Convert.ToString(dtInput.Rows[0]["PhPostalCode"]);

                // A postcode keeps its first four characters and is zero-filled on the left, so
                // "800" becomes "0800".
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (strValue.Length > 4)
                    {
                        strValue = strValue.Substring(0, 4);
                    }
                    sb.Append(strValue.PadLeft(4, '0'));
                }
                else
                {
                    // An empty postcode is written as "0000" so the field keeps its four-character
                    // width.
                    sb.Append(strValue.PadRight(4, '0'));
                }




                // The physical country uses the cCountryName column, while the postal country
                // below uses POCountryName.
                strValue = Convert.ToString(dtInput.Rows[0]["cCountryName"]);
                if (strValue.Length > 20)
                {
                    strValue = strValue.Substring(0, 20);
                }
                sb.Append(strValue.PadRight(20, ' '));

                //////////////////////////////// POSTAL ADDRESS ////////////////////////////////
                strValue = Convert.ToString(dtInput.Rows[0]["POAddress1"]);
                if (strValue.Length > 38)
                {
                    strValue = strValue.Substring(0, 38);
                }
                sb.Append(strValue.PadRight(38, ' '));

                strValue = Convert.ToString(dtInput.Rows[0]["POAddress2"]);
                if (strValue.Length > 38)
                {
                    strValue = strValue.Substring(0, 38);
                }
                sb.Append(strValue.PadRight(38, ' '));
                strValue = Convert.ToString(dtInput.Rows[0]["Town2"]);
                if (strValue.Length > 27)
                {
                    strValue = strValue.Substring(0, 27);
                }
                sb.Append(strValue.PadRight(27, ' '));

                strValue = Convert.ToString(dtInput.Rows[0]["POState"]);
                if (strValue.Length > 3)
                {
                    strValue = strValue.Substring(0, 3);
                }
                sb.Append(strValue.PadRight(3, ' '));

                strValue = Convert.ToString(dtInput.Rows[0]["POPostalCode"]);
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (strValue.Length > 4)
                    {
                        strValue = strValue.Substring(0, 4);
                    }
                    sb.Append(strValue.PadLeft(4, '0'));
                }
                else
                {
                    sb.Append(strValue.PadRight(4, '0'));
                }




                strValue = Convert.ToString(dtInput.Rows[0]["POCountryName"]);
                if (strValue.Length > 20)
                {
                    strValue = strValue.Substring(0, 20);
                }
                sb.Append(strValue.PadRight(20, ' '));

                // Trailing filler that completes the 704-character record.
                sb.Append(' ', 76);

                sb.Append(' ', 351);

                LineCount++;

                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Generates the payer record.
        /// </summary>
        /// <param name="sb">The sb.</param>
        /// <param name="dtInput">The dt input.</param>
        /// <returns></returns>
        public StringBuilder GeneratePayerRecord(StringBuilder sb, DataTable dtInput)
        {
            try
            {
                sb.AppendLine();
                sb.Append("704");//Position 1	Record type 704
                sb.Append("IDENTITY");//Position 4	ID
                //PAYG WITHHOLDING OWNER REGISTRATION FIELD
                string strValue = Convert.ToString(dtInput.Rows[0]["TaxNumber"]);
                if (strValue.Length > 11)
                {
                    sb.Append(strValue.Substring(0, 11).PadLeft(11, '0'));
                }
                else
                {
                    sb.Append(strValue.PadLeft(11, '0'));
                }
                // A fixed three-digit code, not read from the data.
                sb.Append("001"); //FIELD Payment Summary Source Code		
                // Uses the year of Todate, four digits for any year from 1000 onwards, keeping the
                // record at 704 characters.
                sb.Append(Convert.ToString(this.Todate.Year)); //FIELD Summary period - Year						
                strValue = Convert.ToString(dtInput.Rows[0]["Name"]);
                if (strValue.Length > 200)
                {
                    strValue = strValue.Substring(0, 200);
                }
                sb.Append(strValue.PadRight(200, ' '));
                // The same truncated name fills a second 200-character field.
                sb.Append(strValue.PadRight(200, ' '));
                ///////////////////////////////////// PHYSICAL ADDRESS ///////////////////////////////////////
                strValue = Convert.ToString(dtInput.Rows[0]["PhAddress1"]);
                if (strValue.Length > 38)
                {
                    strValue = strValue.Substring(0, 38);
                }
                sb.Append(strValue.PadRight(38, ' '));//StreetAddress1				

                strValue = Convert.ToString(dtInput.Rows[0]["PhAddress2"]);
                if (strValue.Length > 38)
                {
                    strValue = strValue.Substring(0, 38);
                }
                sb.Append(strValue.PadRight(38, ' '));//StreetAddress2				
                strValue = Convert.ToString(dtInput.Rows[0]["Town1"]);
                if (strValue.Length > 27)
                {
                    strValue = strValue.Substring(0, 27);
                }
                sb.Append(strValue.PadRight(27, ' '));//Suburb

                strValue = Convert.ToString(dtInput.Rows[0]["PhState"]);
                if (strValue.Length > 3)
                {
                    strValue = strValue.Substring(0, 3);
                }
                sb.Append(strValue.PadRight(3, ' '));//State


                strValue = Convert.ToString(dtInput.Rows[0]["PhPostalCode"]);
                if (!string.IsNullOrEmpty(strValue))
                {
                    if (strValue.Length > 4)
                    {
                        strValue = strValue.Substring(0, 4);
                    }
                    sb.Append(strValue.PadLeft(4, '0'));
                }
                else
                {
                    sb.Append(strValue.PadRight(4, '0'));
                }



                // Country and the following contact fields are left blank in this record, unlike
                // the owner records that take them from the data.
                sb.Append(' ', 20);//Country

                sb.Append(' ', 38); //filler


                sb.Append(' ', 15);//TelephoneArea
                sb.Append(' ', 15); //ContactNumberExtn
                sb.Append(' ', 76); //DataSupplierFileReferenceNumber


                // A single blank character ends the record at position 704.
                sb.Append(' ', 1); //MultipleRecordIndicator

                LineCount++;
                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Appends the software record: a fixed product description joined with the EvoVersion
        /// column, padded to 80 characters, followed by 613 spaces.
        /// </summary>
        public StringBuilder GenerateSoftwareDataRecord(StringBuilder sb, DataTable dtInput)
        {
            try
            {
                sb.AppendLine();
                sb.Append("704");
                sb.Append("SOFTWARE");

                string strValue = "Commercial Sage. Pty. Ltd. Sage Evolution" + Convert.ToString(dtInput.Rows[0]["EvoVersion"]);
                // PadRight only lengthens, so the 80-character width holds while the combined text
                // is 80 characters or shorter.
                sb.Append(strValue.PadRight(80, ' '));

                sb.Append(' ', 613);
                LineCount++;
                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends one 704-character record per row of dtPayee and adds one to LineCount for each,
        /// writing nothing when the table is null or empty.
        /// </summary>
        public StringBuilder GeneratePayeeRecords(StringBuilder sb)
        {
            try
            {
                // Reads the property once, so the same table is used for the whole loop.
                DataTable dt = dtPayee;
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        sb.AppendLine();
                        sb.Append("704");
                        sb.Append("DPAIVS");
                        string strValue = Convert.ToString(dr["TaxNumber"]);
                        if (strValue.Length > 11)
                        {
                            sb.Append(strValue.Substring(0, 11).PadLeft(11, '0'));
                        }
                        else
                        {
                            sb.Append(strValue.PadLeft(11, '0'));
                        }

                        // The surname comes before the first name in this record, 30 and 15
                        // characters wide.
                        strValue = Convert.ToString(dr["ContactSname"]);
                        if (strValue.Length > 30)
                        {
                            strValue = strValue.Substring(0, 30);
                        }
                        sb.Append(strValue.PadRight(30, ' '));


                        strValue = Convert.ToString(dr["ContactFname"]);
                        if (strValue.Length > 15)
                        {
                            strValue = strValue.Substring(0, 15);
                        }
                        sb.Append(strValue.PadRight(15, ' '));//Payee first given name-Spaces



                        // Other given name is always blank.
                        sb.Append(' ', 15); //PayeeOtherGivenName-Spaces


                        strValue = Convert.ToString(dr["Name"]);
                        if (strValue.Length > 200)
                        {
                            strValue = strValue.Substring(0, 200);
                        }
                        sb.Append(strValue.PadRight(200, ' '));//Payee Business name1


                        // Second business name field is always blank.
                        sb.Append(' ', 200); //PayeeBusinessName-Spaces


                        strValue = Convert.ToString(dr["Post1"]);
                        if (strValue.Length > 38)
                        {
                            strValue = strValue.Substring(0, 38);
                        }
                        sb.Append(strValue.PadRight(38, ' '));//Payee Payment street address lineone


                        strValue = Convert.ToString(dr["Post2"]);
                        if (strValue.Length > 38)
                        {
                            strValue = strValue.Substring(0, 38);
                        }
                        sb.Append(strValue.PadRight(38, ' '));//Payee Payment street address line two


                        strValue = Convert.ToString(dr["Post3"]);
                        if (strValue.Length > 27)
                        {
                            strValue = strValue.Substring(0, 27);
                        }
                        sb.Append(strValue.PadRight(27, ' '));//Suburb,TownOrLocality


                        strValue = Convert.ToString(dr["Post5"]);
                        if (strValue.Length > 3)
                        {
                            strValue = strValue.Substring(0, 3);
                        }
                        sb.Append(strValue.PadRight(3, ' '));//State or Territory Code

                        strValue = Convert.ToString(dr["PostPC"]);
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            if (strValue.Length > 4)
                            {
                                strValue = strValue.Substring(0, 4);
                            }
                            sb.Append(strValue.PadLeft(4, '0'));//Payee Payment postcode
                        }
                        else
                        {
                            sb.Append(strValue.PadRight(4, '0'));
                        }

                        // Country is always blank for payees.
                        sb.Append(' ', 20);//Payee Payment Country

                        strValue = Convert.ToString(dr["Telephone"]);
                        if (strValue.Length > 15)
                        {
                            strValue = strValue.Substring(0, 15);
                        }
                        sb.Append(strValue.PadRight(15, ' '));//Payee Contact Telephone Number


                        //PaymentForWhichNoAustralianBusinessNumberWasQuoted-Zeros
                        sb.Append('0', 6);

                        //TaxWithheldWherePaymentToAbnNotQuoted-Zeros
                        sb.Append('0', 9);

                        // Amounts are whole units: the value is parsed as a double, the fraction
                        // is dropped and the result is zero-filled to 11 digits, so "1234.99"
                        // becomes "00000001234".
                        strValue = Convert.ToString(dr["GrossAmount"]);
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            strValue = Convert.ToString(Math.Truncate(Convert.ToDouble(strValue)));
                        }
                        // Digits beyond the 11th are dropped from the right, keeping the field
                        // width fixed.
                        if (strValue.Length > 11)
                        {
                            strValue = strValue.Substring(0, 11);
                        }
                        sb.Append(strValue.PadLeft(11, '0'));




                        strValue = Convert.ToString(dr["TaxAmount"]);
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            strValue = Convert.ToString(Math.Truncate(Convert.ToDouble(strValue)));
                        }
                        if (strValue.Length > 11)
                        {
                            strValue = strValue.Substring(0, 11);
                        }
                        sb.Append(strValue.PadLeft(11, '0'));




                        strValue = Convert.ToString(dr["GSTAmount"]);
                        if (!string.IsNullOrEmpty(strValue))
                        {
                            strValue = Convert.ToString(Math.Truncate(Convert.ToDouble(strValue)));
                        }
                        if (strValue.Length > 11)
                        {
                            strValue = strValue.Substring(0, 11);
                        }
                        sb.Append(strValue.PadLeft(11, '0'));//GST Amount



                        // Every payee record uses the same payment type letter.
                        sb.Append("O");//PaymentType
                        // Closing filler; the record widths add up to 704 characters in total.
                        sb.Append(' ', 30);//FIELD 14. Spaces.

                        LineCount++;
                    }

                }
                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends the closing record with the record count zero-filled to 8 digits, then a final
        /// line break.
        /// </summary>
        public StringBuilder GenerateFileTotal(StringBuilder sb)
        {
            try
            {
                // Incremented before it is written so the total includes this record; five header
                // records, three payees and this one give "00000009".
                LineCount++;//for FILE-TOTAL

                sb.AppendLine();
                sb.Append("704");//Position 1	Record type

                sb.Append("FILE-TOTAL");

                sb.Append(LineCount.ToString().PadLeft(8, '0'));//Total Records


                // 3+10+8+683 makes this record 704 characters as well.
                sb.Append(' ', 683);

                // Unlike the other records, this one is followed by a line break, so the file ends
                // with a newline.
                sb.AppendLine();

                return sb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region GetExtraDetails

        /// <summary>
        ///  Gets the states.
        /// </summary>
        /// <returns>DataTable </returns>
        public DataTable GetStates()
        {
            try
            {
                string sql1 = "select * from _btblState";
                return ClsDatabase.GetDataTable(sql1, new System.Data.SqlClient.SqlConnection(ClsCommon.ConnectionString_CompanyDB));
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns every column of the _rtblCountry table.
        /// </summary>
        public DataTable GetCountry()
        {
            try
            {
                string sql1 = "select * from _rtblCountry";
                return ClsDatabase.GetDataTable(sql1, new System.Data.SqlClient.SqlConnection(ClsCommon.ConnectionString_CompanyDB));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns each transaction code id with a display text made of the code followed by its
        /// description in brackets.
        /// </summary>
        public DataTable GetTrCodes(string where)
        {
            try
            {
                // The argument is appended verbatim after the table name, so it must be empty or
                // carry its own WHERE clause.
                string sql1 = " SELECT idTrCodes, Code+' (' + Description+')' AS Code FROM TrCodes " + where;

                return ClsDatabase.GetDataTable(sql1, new System.Data.SqlClient.SqlConnection(ClsCommon.ConnectionString_CompanyDB));
            }
            catch
            {
                throw;
            }
        }

        #endregion


    }
}
