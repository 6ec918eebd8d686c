using System;
using System.IO;
using System.Data;

namespace SynoLor
{
    class ParserClass
    {
        char seperator = ',';
          
        /// <summary>
        /// Previews the sheet as raw text columns, guessing the delimiter from the first line.
        /// ColumnsCount returns that line's field count, and ErrorMSG is set on failure.
        /// </summary>
        public DataTable DisplayCSVRateSheet(string FilePath, ref int ColumnsCount, ref string ErrorMSG)
        {
            //Check for the type of splitChar first
            char splitChar = '~'; int LineCount = 0; int codeCount = 0, tabCount = 0, semiCount = 0, dotCount = 0;
            
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(FilePath);

                string firstLine = "";
                string[] splitValues;
               
                // Only the first line decides the delimiter and column count. An empty file gives
                // null here, Split throws, and the catch returns null with an error message.
                firstLine = sr.ReadLine(); //Read first line only to get the number of columns

                splitValues = firstLine.Split(',');
                codeCount = splitValues.Length;

                splitValues = firstLine.Split(';');
                semiCount = splitValues.Length;

                splitValues = firstLine.Split('\t');
                tabCount = splitValues.Length;

                splitValues = firstLine.Split('.');
                dotCount = splitValues.Length;


                int[] counters = new int[4];
                counters[0] = codeCount;
                counters[1] = semiCount;
                counters[2] = tabCount;
                counters[3] = dotCount;

                // After an ascending sort counters[3] holds the largest split count. On a tie the
                // checks below prefer comma, then semicolon, then tab, then dot. For example,
                // "44,Afghanistan,0.25" gives comma 3 and dot 2, so comma wins and ColumnsCount is
                // 3.
                Array.Sort(counters);
                if (counters[3] == codeCount)
                    splitChar = ',';
                else if (counters[3] == semiCount)
                    splitChar = ';';
                else if (counters[3] == tabCount)
                    splitChar = '\t';
                else
                    splitChar = '.';
               
                // The chosen delimiter is stored globally because ParseCSVRateSheet splits with
                // CMain.splitChar, so this method must run on the file before parsing it.
                CMain.splitChar = splitChar;

                ColumnsCount = counters[3];

                DataTable dtFile = new DataTable();
                            
                // A line that splits into fewer than three fields yields an empty table plus
                // ParserMessage1 instead of rows.
                if (ColumnsCount > 2)
                {
                    for (int i = 1; i <= ColumnsCount; i++)
                    {
                        // At most five columns, named "1" to "5", are created however many fields
                        // the first line has.
                        if (i <= 5) dtFile.Columns.Add(i.ToString());
                    }

                    while (firstLine != null)
                    {
                        LineCount++;
                        DataRow dr = dtFile.NewRow();
                        // Later lines use the delimiter chosen from the first line, so a line with
                        // a different field count falls into the case matching its own length.
                        splitValues = firstLine.Split(splitChar); //Now split all the remaining lines
                        switch (splitValues.Length)
                        { 
                            case 3:
                                dr["1"] = splitValues[0].ToString();
                                dr["2"] = splitValues[1].ToString();
                                dr["3"] = splitValues[2].ToString();
                                break;
                            case 4:
                                dr["1"] = splitValues[0].ToString();
                                dr["2"] = splitValues[1].ToString();
                                dr["3"] = splitValues[2].ToString();
                                if (dtFile.Columns.Contains("4")) dr["4"] = splitValues[3].ToString();
                                break;
                            // Every length other than 3 or 4 writes up to five fields that have a
                            // column, and extra fields are dropped.
                            default:
                                dr["1"] = splitValues[0].ToString();
                                if (splitValues.Length > 1) dr["2"] = splitValues[1].ToString();
                                if (splitValues.Length > 2) dr["3"] = splitValues[2].ToString();
                                if (splitValues.Length > 3 && dtFile.Columns.Contains("4")) dr["4"] = splitValues[3].ToString();
                                if (splitValues.Length > 4 && dtFile.Columns.Contains("5")) dr["5"] = splitValues[4].ToString();
                                break;
                        }
                        dtFile.Rows.Add(dr);
                        firstLine = sr.ReadLine();
                    }
                }
                else
                {
                    ErrorMSG = CMain.ParseXMLTag("ParserMessage1");
                }
                              
               return dtFile;
            }
            catch (Exception ex)
            {
                // LineCount counts lines read so far, so the message points near the line that
                // failed.
                ErrorMSG = ex.Message + "\n " + CMain.ParseXMLTag("ParserMessage2") + LineCount.ToString() + " " + CMain.ParseXMLTag("ParserMessage3");
                return null;
            }
            finally
            {
                // The reader is closed on every path, including the early null returns.
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                    sr = null;
                }
            }
        }

        /// <summary>
        /// Builds the import table with fixed localized columns from user-chosen field positions.
        /// It relies on CMain.splitChar having been set by DisplayCSVRateSheet.
        /// </summary>
        public DataTable ParseCSVRateSheet(string FilePath, bool FirstLineColumn, int ColumnsCount, short DestinationPos,
                                            short PrefixPos, short RatePos, short SellingRatePos, short ConnChargesPos, ref string ErrorMSG)
        {          
            int LineCount = 0;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(FilePath);

                string sLine = "";
                string[] splitValues;
                            
                sLine = sr.ReadLine();
                DataTable dtFile = new DataTable();

                dtFile.Columns.Add(CMain.ParseXMLTag("Prefix"));
                dtFile.Columns.Add(CMain.ParseXMLTag("DestinationName"));
                dtFile.Columns.Add(CMain.ParseXMLTag("ConnectionCharges"));
                dtFile.Columns.Add(CMain.ParseXMLTag("FirstIntervalLength"));
                dtFile.Columns.Add(CMain.ParseXMLTag("SecondIntervalLength"));
                dtFile.Columns.Add(CMain.ParseXMLTag("VoIPProviderRate"));
                dtFile.Columns.Add(CMain.ParseXMLTag("SellingRate"));

                while (sLine != null)
                {
                    // When FirstLineColumn is set, the header line is skipped once without
                    // counting it in LineCount.
                    if (FirstLineColumn)
                    {
                        FirstLineColumn = false;
                        sLine = sr.ReadLine();
                    }
                    else if (sLine.Trim().Length == 0)
                    {
                        sLine = sr.ReadLine();
                    }
                    else
                    {
                        LineCount++;
                        DataRow dr = dtFile.NewRow();
                        splitValues = sLine.Split(CMain.splitChar); //Now split all the remaining lines

                        // Positions are 1-based column numbers. Zero means the column is not
                        // mapped, and the field gets a default instead.
                        if (PrefixPos != 0)
                            dr[CMain.ParseXMLTag("Prefix")] = splitValues[PrefixPos - 1].ToString();
                        else
                            dr[CMain.ParseXMLTag("Prefix")] = "";

                        if (DestinationPos != 0)
                            dr[CMain.ParseXMLTag("DestinationName")] = splitValues[DestinationPos - 1].ToString();
                        else
                            dr[CMain.ParseXMLTag("DestinationName")] = "";

                        if (ConnChargesPos != 0)
                            dr[CMain.ParseXMLTag("ConnectionCharges")] = splitValues[ConnChargesPos - 1].ToString();
                        else
                            dr[CMain.ParseXMLTag("ConnectionCharges")] = "0";

                        // Both interval lengths are always set to 60 and are never read from the
                        // file.
                        dr[CMain.ParseXMLTag("FirstIntervalLength")] = "60";
                        dr[CMain.ParseXMLTag("SecondIntervalLength")] = "60";

                        if (RatePos != 0)
                            dr[CMain.ParseXMLTag("VoIPProviderRate")] = splitValues[RatePos - 1].ToString();
                        else
                            dr[CMain.ParseXMLTag("VoIPProviderRate")] = "0";

                        // Without a mapped selling rate, the provider rate column is copied. This
                        // indexes splitValues[RatePos - 1] even when RatePos is 0.
                        if (SellingRatePos != 0)
                            dr[CMain.ParseXMLTag("SellingRate")] = splitValues[SellingRatePos - 1].ToString();
                        else
                            dr[CMain.ParseXMLTag("SellingRate")] = splitValues[RatePos - 1].ToString();

                        // Only the first data line has its rate checked as a decimal. A failure
                        // leaves the loop with dtFile set to null, so the caller gets null and
                        // ErrorMSG.
                        if (LineCount == 1)
                        {
                            try
                            {
                                Convert.ToDecimal(splitValues[RatePos - 1].ToString());
                            }
                            catch
                            {
                                ErrorMSG = CMain.ParseXMLTag("ParserMessage5") + "\n" + CMain.ParseXMLTag("ParserMessage6");
                                dtFile = null;
                                break;
                            }
                        }
                        dtFile.Rows.Add(dr);
                        sLine = sr.ReadLine();
                    }
                }
                // Returns null when the rate check failed, otherwise one row per data line.
                return dtFile;
            }
            catch (Exception ex)
            {
                ErrorMSG = ex.Message + "\n" + CMain.ParseXMLTag("ParserMessage2") + " " + LineCount.ToString() + " " + CMain.ParseXMLTag("ParserMessage3");
                return null;
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                    sr = null;
                }
            }
        }
    }
}
