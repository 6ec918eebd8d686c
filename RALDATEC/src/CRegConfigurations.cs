/*
 * Loads one configuration row and the tax values from an OLE DB database into string, int and
 * decimal properties, and writes them back with UPDATE statements. SetDefaultValues reads the main
 * configuration table, then the tax table, then calls SetInterfaceValues for the four outgoing
 * address columns. UpdateRegistry and SaveMultipleInterfaces build SET lists from the current
 * fields and then re-read, so the properties match what was stored. All methods share one
 * CConnection and one reader field, and each closes any open reader before running its next
 * command. The database holds the literal text "null" for an absent value: reads turn it into an
 * empty string, and writes either skip it or write it back, depending on the field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace RALDATEC
{
	/// <summary>
	/// Reads and writes the registration and configuration settings.
	/// </summary>
	public class CRegConfigurations
	{
		//Fields Of the Class.

		private string r_AVBURL;
		private string r_BFID;
		private string r_Booths;
		private string r_Currency;
		private string r_CurrentVersion;
		private string r_Domain;
		private string r_DomainListenPort;
		private string r_LocalPort;
		private string r_OutPort;
		private string r_OutIPAdd;
		private string r_LoginRequired;
		private string r_NoOfDecimals;
		private string r_Password;
		private string r_ShowDialog;
		private string r_ShowSettings;
		private string r_SIPListenAddress;
		private string r_SIPListenPort;
		private string r_Tunneling;
		private string r_TunnelingPortOff;
		private string r_TunnelingPortOn;
		private string r_UserName;
		private string r_VoIPProvider;
		private string r_DefaultPrinter;
		/// <summary>
		/// Read with GetInt32 and copied into the static LogLevel each time SetDefaultValues loads
		/// a row.
		/// </summary>
		private int r_LogRequired;
		private int r_RegRequired;
		private string r_ActivationName;
		private string r_ActivationKey;
		/// <summary>
		/// A blank value is saved as the literal text 'null' by UpdateRegistry, which
		/// SetDefaultValues turns back into "".
		/// </summary>
		private string r_TechPrefix;
		/// <summary>
		/// Tax values come from the separate taxes table, not from the configuration table, and are
		/// saved by a second UPDATE.
		/// </summary>
		private decimal r_Tax1;
		private decimal r_Tax2;
		private string r_ScreenView;
		private string r_TaxType;
		private string r_DiallingPrefix;
		private string r_CountryCode;
		private string r_LocalDiallingPrefix;
		private string r_LocalCityPrefix;
		/// <summary>
		/// Maps to the DBSchema.REG_DiallingLength column, both when reading (index 33) and when
		/// writing.
		/// </summary>
		private int r_NumberLength;
		/// <summary>
		/// Loads as "1" rather than "" when the stored text is "null".
		/// </summary>
		private string r_ChargesToClient;
		/// <summary>
		/// The four OutIPAdd1–4 fields are loaded only by SetInterfaceValues and saved only by
		/// SaveMultipleInterfaces, never by UpdateRegistry.
		/// </summary>
		private string r_OutIPAdd1;
		private string r_OutIPAdd2;
		private string r_OutIPAdd3;
		private string r_OutIPAdd4;
		private int r_MinDuration;

		/// <summary>
		/// Shared by every SELECT in the class; each method closes and replaces it before a new
		/// command, because an OleDbConnection stays busy while a reader on it is open.
		/// </summary>
		private OleDbDataReader r_DataReader;

		/// <summary>
		/// Created in the constructor but not opened there; the load and save methods connect on
		/// first use.
		/// </summary>
		private CConnection r_Connection;

		/// <summary>
		/// Static, so one value is shared by all instances; it is set from R_LogRequired whenever
		/// SetDefaultValues reads a configuration row.
		/// </summary>
		public static int LogLevel;

		/// <summary>
		/// Set to true when a configuration or interface row is read; nothing after the constructor
		/// sets it back to false, so once any read has succeeded the load methods return true for
		/// this instance.
		/// </summary>
		private bool m_bIsRead = false;

		private bool reg_default;

		//Properties Of the Class.

		public string R_AVBURL
		{
			get{return r_AVBURL;}
			set{r_AVBURL = value;}
		}

		public string R_BFID
		{
			get{return r_BFID;}
			set{r_BFID = value;}
		}

		public string R_Booths
		{
			get{return r_Booths;}
			set{r_Booths = value;}
		}

		public string R_Currency
		{
			get{return r_Currency;}
			set{r_Currency = value;}
		}

		public string R_CurrentVersion
		{
			get{return r_CurrentVersion;}
			set{r_CurrentVersion = value;}
		}

		public string R_Domain
		{
			get{return r_Domain;}
			set{r_Domain = value;}
		}

		public string R_DomainListenPort
		{
			get{return r_DomainListenPort;}
			set{r_DomainListenPort = value;}
		}

		public string R_LocalPort
		{
			get{return r_LocalPort;}
			set{r_LocalPort = value;}
		}

		public string R_OutPort
		{
			get{return r_OutPort;}
			set{r_OutPort = value;}
		}

		public string R_OutIPAdd
		{
			get{return r_OutIPAdd;}
			set{r_OutIPAdd = value;}
		}

		public string R_LoginRequired
		{
			get{return r_LoginRequired;}
			set{r_LoginRequired = value;}
		}

		public string R_NoOfDecimals
		{
			get{return r_NoOfDecimals;}
			set{r_NoOfDecimals = value;}
		}

		public string R_Password
		{
			get{return r_Password;}
			set{r_Password = value;}
		}

		public string R_ShowDialog
		{
			get{return r_ShowDialog;}
			set{r_ShowDialog = value;}
		}

		public string R_ShowSettings
		{
			get{return r_ShowSettings;}
			set{r_ShowSettings = value;}
		}

		public string R_SIPListenAddress
		{
			get{return r_SIPListenAddress;}
			set{r_SIPListenAddress = value;}
		}

		public string R_SIPListenPort
		{
			get{return r_SIPListenPort;}
			set{r_SIPListenPort = value;}
		}

		public string R_Tunneling
		{
			get{return r_Tunneling;}
			set{r_Tunneling = value;}
		}

		public string R_TunnelingPortOff
		{
			get{return r_TunnelingPortOff;}
			set{r_TunnelingPortOff = value;}
		}

		public string R_TunnelingPortOn
		{
			get{return r_TunnelingPortOn;}
			set{r_TunnelingPortOn = value;}
		}

		public string R_UserName
		{
			get{return r_UserName;}
			set{r_UserName = value;}
		}
 
		public string R_VoIPProvider
		{
			get{return r_VoIPProvider;}
			set{r_VoIPProvider = value;}
		}

		public string R_DefaultPrinter
		{
			get{return r_DefaultPrinter;}
			set{r_DefaultPrinter = value;}
		}

		public int R_LogRequired
		{
			get{return r_LogRequired;}
			set{r_LogRequired = value;}
		}

		public int R_RegRequired
		{
			get{return r_RegRequired;}
			set{r_RegRequired = value;}
		}

		public string R_ActivationName
		{
			get{return r_ActivationName;}
			set{r_ActivationName = value;}
		}

		public string R_ActivationKey
		{
			get{return r_ActivationKey;}
			set{r_ActivationKey = value;}
		}

		public string R_TechPrefix
		{
			get{return r_TechPrefix;}
			set{r_TechPrefix = value;}
		}

		public decimal R_Tax1
		{
			get{return r_Tax1;}
			set{r_Tax1 = value;}
		}

		public decimal R_Tax2
		{
			get{return r_Tax2;}
			set{r_Tax2 = value;}
		}
		public string R_ScreenView
		{
			get{return r_ScreenView;}
			set{r_ScreenView = value;}
		}

		public string R_TaxType
		{
			get{return r_TaxType;}
			set{r_TaxType = value;}
		}
		public string R_DiallingPrefix
		{
			get{return r_DiallingPrefix;}
			set{r_DiallingPrefix = value;}
		}
		public string R_CountryCode
		{
			get{return r_CountryCode;}
			set{r_CountryCode = value;}
		}
		public string R_LocalDiallingPrefix
		{
			get{return r_LocalDiallingPrefix;}
			set{r_LocalDiallingPrefix = value;}
		}
		public string R_LocalCityPrefix
		{
			get{return r_LocalCityPrefix;}
			set{r_LocalCityPrefix = value;}
		}
		public int R_NumberLength
		{
			get{return r_NumberLength;}
			set{r_NumberLength = value;}
		}

		public string R_ChargesToClient
		{
			get{return r_ChargesToClient;}
			set{r_ChargesToClient = value;}
		}

		public string R_OutIPAdd1
		{
			get{return r_OutIPAdd1;}
			set{r_OutIPAdd1 = value;}
		}

		public string R_OutIPAdd2
		{
			get{return r_OutIPAdd2;}
			set{r_OutIPAdd2 = value;}
		}

		public string R_OutIPAdd3
		{
			get{return r_OutIPAdd3;}
			set{r_OutIPAdd3 = value;}
		}

		public string R_OutIPAdd4
		{
			get{return r_OutIPAdd4;}
			set{r_OutIPAdd4 = value;}
		}

		public int R_MinDuration
		{
			get{return r_MinDuration;}
			set{r_MinDuration = value;}
		}


		//Constructor
		public CRegConfigurations()
		{
			// Only builds the connection object; no database access happens until a load or save
			// method runs.
			r_Connection = new CConnection();
			m_bIsRead = false;
		}

		/// <summary>
		/// Returns the command most recently made by CreateSQLCommand, or null when there is no
		/// connection or command; the save methods call it right after CreateSQLCommand and use the
		/// result without a null check, so a null ends in the catch and a false result.
		/// </summary>
		internal OleDbCommand getCommand()
		{
			if(r_Connection==null )
			{
				return null;
			}

			if(r_Connection.Command!=null)
			{
				return r_Connection.Command;
			}
			return null;
		}

		//Connection Module
		private bool IsConnected()
		{
			try
			{
				// A failing probe is logged and counted as not connected, so Connect will then try
				// to open the connection.
				return r_Connection.IsConnected();
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return false;
			}
		}

		private bool Connect()
		{
			try
			{
				// Opens only when not already connected, so repeated calls reuse the open
				// connection and return true.
				if(!IsConnected())
				{
					return r_Connection.Connect();
				}
				else
					return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		private bool DisConnect()
		{
			try
			{
				if(IsConnected()==true)
				{
					// The reader is closed first so that it does not stay open against a
					// connection that is being closed.
					if(r_DataReader!=null)
					{
						r_DataReader.Close();
					}
					return r_Connection.DisConnect();
				}
				else
					return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/*************************************************************/
		// Function : SetDefaultValues()
		// Type :     Class Function		
		// Purpose :  To load all the configuration values and taxes
		//			  from the tables.
		//			  This function is called again after the
		//			  configuration has been updated.
		/*************************************************************/
		public bool SetDefaultValues()
		{
			try
			{
				// The result of Connect is not checked; success is judged only by whether rows are
				// read below.
				if(IsConnected()!=true)
				{
					Connect();
				}

				// The column order here fixes the reader indexes 0–36 below, so adding or moving a
				// column means shifting every GetXxx index after it; for example
				// REG_DiallingLength is the 34th column, so it is index 33 and fills
				// R_NumberLength. With no WHERE clause every row is selected, but only the first
				// is loaded.
				string strSQLQuery = "SELECT "+DBSchema.REG_LogRequired+ ","+DBSchema.REG_TunnelingPortOn+ ","
											  +DBSchema.REG_TunnelingPortOff+ ","+DBSchema.REG_Tunneling+ ","
											  +DBSchema.REG_SIPListenAddress+ ","+DBSchema.REG_ShowSettings+ ","
											  +DBSchema.REG_ShowDialog+ ","+DBSchema.REG_NoOfDecimals+ ","
											  +DBSchema.REG_LoginRequired+","+DBSchema.REG_LocalPort+ ","
											  +DBSchema.REG_CurrentVersion+ ","+DBSchema.REG_Currency+ ","
											  +DBSchema.REG_Booths+ ","+DBSchema.REG_BFID+ ","
											  +DBSchema.REG_AVBURL+ ","+DBSchema.REG_Domain+ ","
											  +DBSchema.REG_DomainListenPort+ ","+DBSchema.REG_Password+ ","
											  +DBSchema.REG_SIPListenPort+ ","+DBSchema.REG_UserName+ ","
											  +DBSchema.REG_DefaultPrinter+ ","+DBSchema.REG_VoIPProvider+ ","
											  +DBSchema.REG_ActivationName+ ","+DBSchema.REG_ActivationKey+ ","
											  +DBSchema.REG_OutIPAdd+ ","+DBSchema.REG_OutPort+ ","
											  +DBSchema.REG_RegRequired+ ","+DBSchema.REG_ScreenView+" ,"
											  +DBSchema.REG_TaxType+" ,"+DBSchema.REG_TechPrefix+" ,"
											  +DBSchema.REG_DiallingPrefix+" ,"+DBSchema.REG_CountryCode+" ,"
											  +DBSchema.REG_LocalDiallingPrefix+" ,"+DBSchema.REG_DiallingLength+" ,"
											  +DBSchema.REG_LocalCityPrefix+" ,"+DBSchema.REG_ChargesToClient+" , "
											  +DBSchema.REG_MinDuration
											  +" FROM "
											  +DBSchema.TBLREGCONFIG+" ";
		
				r_Connection.CreateSQLCommand(strSQLQuery);

				// Any reader left by an earlier call is closed before ExecuteReader, since the
				// connection cannot run a new command while it is open.
				if(r_DataReader!=null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				r_DataReader = r_Connection.Command.ExecuteReader();
				// On an empty table no property changes and m_bIsRead keeps whatever value it
				// already had.
				if(r_DataReader.Read())
				{
					// GetInt32 and GetString need a non-NULL value of the matching type; a
					// database NULL or a mismatched column throws, which leaves the properties
					// assigned up to that point and makes the method return false.
					R_LogRequired = r_DataReader.GetInt32(0);
					R_TunnelingPortOn = r_DataReader.GetString(1);
					R_TunnelingPortOff = r_DataReader.GetString(2);
					R_Tunneling = r_DataReader.GetString(3);
					R_SIPListenAddress = r_DataReader.GetString(4);
					R_ShowSettings = r_DataReader.GetString(5);
					R_ShowDialog = r_DataReader.GetString(6);
					R_NoOfDecimals = r_DataReader.GetString(7);
					R_LoginRequired = r_DataReader.GetString(8);
					R_LocalPort = r_DataReader.GetString(9);
					R_CurrentVersion = r_DataReader.GetString(10);
					R_Currency = r_DataReader.GetString(11);
					R_Booths = r_DataReader.GetString(12);
					R_BFID = r_DataReader.GetString(13);
					R_AVBURL = r_DataReader.GetString(14);
					// The text "null" marks an absent Domain and becomes ""; because
					// UpdateRegistry skips a blank Domain, the stored "null" text stays in place
					// on the next save.
					if(r_DataReader.GetString(15).Equals("null"))
						R_Domain = "";
					else
						R_Domain = r_DataReader.GetString(15);
					R_DomainListenPort = r_DataReader.GetString(16);
					R_Password = r_DataReader.GetString(17);
					R_SIPListenPort = r_DataReader.GetString(18);
					R_UserName = r_DataReader.GetString(19);
					R_DefaultPrinter = r_DataReader.GetString(20);
					R_VoIPProvider = r_DataReader.GetString(21);
					if(r_DataReader.GetString(22).Equals("null"))
						R_ActivationName = "";
					else
						R_ActivationName = r_DataReader.GetString(22);
					if(r_DataReader.GetString(23).Equals("null"))
						R_ActivationKey = "";
					else
						R_ActivationKey = r_DataReader.GetString(23);
					R_OutIPAdd = r_DataReader.GetString(24);
					R_OutPort = r_DataReader.GetString(25);
					R_RegRequired = r_DataReader.GetInt32(26);
					R_ScreenView = r_DataReader.GetString(27);
					R_TaxType = r_DataReader.GetString(28);
					if(r_DataReader.GetString(29).Equals("null"))
						R_TechPrefix = "";
					else
						R_TechPrefix = r_DataReader.GetString(29);
					if(r_DataReader.GetString(30).Equals("null"))
						R_DiallingPrefix = "";
					else
						R_DiallingPrefix = r_DataReader.GetString(30);
					if(r_DataReader.GetString(31).Equals("null"))
						R_CountryCode = "";
					else
						R_CountryCode = r_DataReader.GetString(31);
					if(r_DataReader.GetString(32).Equals("null"))
						R_LocalDiallingPrefix = "";
					else
						R_LocalDiallingPrefix = r_DataReader.GetString(32);
					R_NumberLength = r_DataReader.GetInt32(33);
					if(r_DataReader.GetString(34).Equals("null"))
						R_LocalCityPrefix = "";
					else
						R_LocalCityPrefix = r_DataReader.GetString(34);
					// Unlike the other "null" checks, this one gives "1", so a later
					// UpdateRegistry writes "1" back over the stored "null".
					if(r_DataReader.GetString(35).Equals("null"))
						R_ChargesToClient = "1";
					else
						R_ChargesToClient = r_DataReader.GetString(35);
					R_MinDuration = r_DataReader.GetInt32(36);
					// Publishes the log setting through the static field so that it can be read
					// without holding this instance.
					LogLevel=R_LogRequired;
					m_bIsRead = true;
				}
				// A second row only sets the flag; none of its values are loaded.
				if(r_DataReader.Read())
				{
					m_bIsRead = true;
				}

				// Only the first tax row is read; on an empty table R_Tax1 and R_Tax2 keep their
				// previous values, which are 0 on a new instance.
				strSQLQuery = "SELECT "+DBSchema.REG_Tax1+ ","+DBSchema.REG_Tax2
											  +" FROM "
											  +DBSchema.TBLTAXES+" ";
		
				r_Connection.CreateSQLCommand(strSQLQuery);

				if(r_DataReader!=null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				r_DataReader = r_Connection.Command.ExecuteReader();
				if(r_DataReader.Read())
				{
					R_Tax1 = r_DataReader.GetDecimal(0);
					R_Tax2 = r_DataReader.GetDecimal(1);
				}
				// Loads OutIPAdd1–4 from the same configuration table; its return value is
				// ignored, and it replaces r_DataReader again.
				SetInterfaceValues();
				// Returns the shared flag, so a true result can come from an earlier successful
				// read by this instance.
				return m_bIsRead;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}
		/*************************************************************/
		// Function : UpdateRegistry()
		// Type :     Class Function
		// Purpose :  To write the configuration values and taxes
		//			  back to the tables.
		/*************************************************************/
		public bool UpdateRegistry()
		{
			try
			{
				if(IsConnected()!=true)
				{
					Connect();
				}	

				// The reader from the last load is closed so the connection is free for the UPDATE
				// commands.
				if(r_DataReader!=null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				// With no WHERE clause the update applies to every row of the table, and nRows
				// counts all of them.
				string strSQLQuery = "UPDATE "+DBSchema.TBLREGCONFIG+ " SET ";

				string sFieldList = "";

				// OLE DB binds "?" placeholders by position, so every oValues.Add must come in the
				// same order as its "?" in sFieldList.
				List<object> oValues = new List<object>();

				// Each string field must be non-null here, because calling Equals on a null field
				// throws and the method returns false. A blank or "null" value leaves the column
				// unchanged; for example R_AVBURL = "x" adds REG_AVBURL=? and binds "x", while " "
				// adds nothing.
				if(!r_AVBURL.Equals("null") && r_AVBURL.Trim()!="")
				{
					// A comma goes only before the second and later entries: the first entry gives
					// A=?, the second A=?,B=?.
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_AVBURL+"=?";
					oValues.Add(r_AVBURL);
				}
				if(!r_BFID.Equals("null") && r_BFID.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_BFID+"=?";
					oValues.Add(r_BFID);
				}
				if(!r_Booths.Equals("null") && r_Booths.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_Booths+"=?";
					oValues.Add(r_Booths);
				}
				if(!r_Currency.Equals("null") && r_Currency.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_Currency+"=?";
					oValues.Add(r_Currency);
				}
				if(!r_CurrentVersion.Equals("null") && r_CurrentVersion.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_CurrentVersion+"=?";
					oValues.Add(r_CurrentVersion);
				}
				if(!r_Domain.Equals("null") && r_Domain.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_Domain+"=?";
					oValues.Add(r_Domain);

				}
				if(!r_DomainListenPort.Equals("null") && r_DomainListenPort.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_DomainListenPort+"=?";
					oValues.Add(r_DomainListenPort);
				}
				if(!r_LocalPort.Equals("null") && r_LocalPort.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_LocalPort+"=?";
					oValues.Add(r_LocalPort);
				}
				if(!r_OutIPAdd.Equals("null") && r_OutIPAdd.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_OutIPAdd+"=?";
					oValues.Add(r_OutIPAdd);
				}
				if(!r_OutPort.Equals("null") && r_OutPort.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_OutPort+"=?";
					oValues.Add(r_OutPort);
				}
				if(!r_LoginRequired.Equals("null") && r_LoginRequired.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_LoginRequired+"=?";
					oValues.Add(r_LoginRequired);
				}
				if(!r_NoOfDecimals.Equals("null") && r_NoOfDecimals.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_NoOfDecimals+"=?";
					oValues.Add(r_NoOfDecimals);
				}
				if(!r_UserName.Equals("null") && r_UserName.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_UserName+"=?";
					oValues.Add(r_UserName);
				}
				if(!r_Password.Equals("null") && r_Password.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_Password+"=?";
					oValues.Add(r_Password);
				}
				if(!r_ShowDialog.Equals("null") && r_ShowDialog.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_ShowDialog+"=?";
					oValues.Add(r_ShowDialog);
				}
				if(!r_ShowSettings.Equals("null") && r_ShowSettings.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}
					
					sFieldList = sFieldList+DBSchema.REG_ShowSettings+"=?";
					oValues.Add(r_ShowSettings);
				}
				if(!r_SIPListenAddress.Equals("null") && r_SIPListenAddress.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_SIPListenAddress+"=?";
					oValues.Add(r_SIPListenAddress);
				}
				if(!r_SIPListenPort.Equals("null") && r_SIPListenPort.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_SIPListenPort+"=?";
					oValues.Add(r_SIPListenPort);
				}
				if(!r_Tunneling.Equals("null") && r_Tunneling.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_Tunneling+"=?";
					oValues.Add(r_Tunneling);
				}
				if(!r_TunnelingPortOff.Equals("null") && r_TunnelingPortOff.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_TunnelingPortOff+"=?";
					oValues.Add(r_TunnelingPortOff);
				}
				if(!r_TunnelingPortOn.Equals("null") && r_TunnelingPortOn.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_TunnelingPortOn+"=?";
					oValues.Add(r_TunnelingPortOn);
				}
				if(!r_VoIPProvider.Equals("null") && r_VoIPProvider.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_VoIPProvider+"=?";
					oValues.Add(r_VoIPProvider);
				}

				if(!r_DefaultPrinter.Equals("null") && r_DefaultPrinter.Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_DefaultPrinter+"=?";
					oValues.Add(r_DefaultPrinter);
				}
				// The int is written straight into the SQL text, for example 1 gives
				// "REG_LogRequired = 1 ", and adds nothing to oValues, so the parameter order is
				// unaffected.
				if(!r_LogRequired.Equals("null") && r_LogRequired.ToString().Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_LogRequired+" = "+r_LogRequired+" ";
				}
				if(!r_RegRequired.Equals("null") && r_RegRequired.ToString().Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_RegRequired+" = "+r_RegRequired+" ";
				}
				// TechPrefix is always written: a blank value stores the literal text 'null'
				// instead of being skipped, which SetDefaultValues later reads back as "".
				if(r_TechPrefix.ToString().Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_TechPrefix+" = ? ";
					oValues.Add(r_TechPrefix);
				}
				else
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_TechPrefix+" = 'null' ";
				}
				// ActivationName, ActivationKey, ScreenView and TaxType are skipped when blank or
				// "null" after trimming, so this method cannot clear them.
				if(r_ActivationName.Trim().Length>0 && !r_ActivationName.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_ActivationName+" = ? ";
					oValues.Add(r_ActivationName);
				}
				if(r_ActivationKey.Trim().Length>0 && !r_ActivationKey.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_ActivationKey+" = ? ";
					oValues.Add(r_ActivationKey);
				}
				if(r_ScreenView.Trim().Length>0 && !r_ScreenView.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_ScreenView+" = ? ";
					oValues.Add(r_ScreenView);
				}
				if(r_TaxType.Trim().Length>0 && !r_TaxType.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_TaxType+" = ? ";
					oValues.Add(r_TaxType);
				}
				// These prefix and code fields are skipped only when they are exactly "null" after
				// trimming, so an empty string is bound and overwrites the stored value.
				if(!r_DiallingPrefix.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_DiallingPrefix+" = ? ";
					oValues.Add(r_DiallingPrefix);
				}
				if(!r_CountryCode.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_CountryCode+" = ? ";
					oValues.Add(r_CountryCode);
				}
				if(!r_LocalDiallingPrefix.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_LocalDiallingPrefix+" = ? ";
					oValues.Add(r_LocalDiallingPrefix);
				}
				if(!r_LocalCityPrefix.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_LocalCityPrefix+" = ? ";
					oValues.Add(r_LocalCityPrefix);
				}
				if(!r_ChargesToClient.Trim().Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_ChargesToClient+" = ? ";
					oValues.Add(r_ChargesToClient);
				}
				if(!r_NumberLength.Equals("null"))
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					// NumberLength goes into the text in quotes, for example 10 gives
					// "REG_DiallingLength = '10' ", with no parameter.
					sFieldList = sFieldList+DBSchema.REG_DiallingLength+" = '"+r_NumberLength+"' ";
				}
				if(!r_MinDuration.Equals("null") && r_MinDuration.ToString().Trim()!="")
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_MinDuration+" = "+r_MinDuration+" ";
				}
				
				
				strSQLQuery = strSQLQuery+sFieldList;

				// The logged text shows the "?" placeholders, not the bound values.
				CLog.LogSQL("Query :"+strSQLQuery);

				bool bQueryResult = true;

				// The command has to be created before getCommand is called, so that the
				// parameters attach to this UPDATE; Clear makes sure only this statement's values
				// are bound.
				r_Connection.CreateSQLCommand(strSQLQuery);

				getCommand().Parameters.Clear();
				foreach(object oValue in oValues)
				{
					getCommand().Parameters.AddWithValue("?", oValue);
				}

				// Zero rows, for example on an empty table, or a negative count makes the method
				// return false, even though the tax update below still runs.
				int nRows = getCommand().ExecuteNonQuery();

				if(nRows==0 || nRows <0)
				{
					bQueryResult = false;
				}


				// The tax values are written into the text in quotes using decimal's
				// current-culture ToString; for example 5.5 gives REG_Tax1='5.5' under a culture
				// that uses a period as the decimal separator.
				strSQLQuery = "UPDATE "+DBSchema.TBLTAXES+" SET ";
				
				sFieldList = "";

				sFieldList = sFieldList+DBSchema.REG_Tax1+"='"+r_Tax1+"'";

				// sFieldList already holds the Tax1 assignment, so the comma is always added.
				if(sFieldList.Trim().Length!=0)
				{
					sFieldList+=",";
				}

				sFieldList = sFieldList+DBSchema.REG_Tax2+"='"+r_Tax2+"'";


				strSQLQuery = strSQLQuery+sFieldList;

				r_Connection.CreateSQLCommand(strSQLQuery);

				getCommand().Parameters.Clear();

				// The tax row count is not checked; the result of the method depends only on the
				// configuration update.
				getCommand().ExecuteNonQuery();

				// Reloads every property from the database, so the fields afterwards reflect what
				// was stored; for example a Domain that is still "null" in the table becomes ""
				// again. Its return value is ignored.
				SetDefaultValues();

				return bQueryResult;
			}
			catch(Exception ex)
			{
				// When an exception occurs after the configuration UPDATE has run, that change is
				// already executed; the method still logs the exception and returns false.
				CLog.LogException(ex);
			}
			return false;
		}
		/// <summary>
		/// Writes OutIPAdd1–4 to every configuration row on each call, with no blank or "null"
		/// filtering, then re-reads them through SetInterfaceValues.
		/// </summary>
		public bool SaveMultipleInterfaces()
		{

			try
			{
				if(IsConnected()!=true)
				{
					Connect();
				}	

				if(r_DataReader!=null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				string strSQLQuery = "UPDATE "+DBSchema.TBLREGCONFIG+ " SET ";

				string sFieldList = "";

				List<object> oValues = new List<object>();

				{
					// All four blocks always run, so the SET list is always
					// REG_OutIPAdd1=?,REG_OutIPAdd2=?,REG_OutIPAdd3=?,REG_OutIPAdd4=? with four
					// parameters bound in that order.
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_OutIPAdd1+"=?";
					// A null field is bound as an empty string, which reads back as "" because it
					// is not the "null" marker text.
					oValues.Add(r_OutIPAdd1 ?? "");
				}
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_OutIPAdd2+"=?";
					oValues.Add(r_OutIPAdd2 ?? "");
				}
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_OutIPAdd3+"=?";
					oValues.Add(r_OutIPAdd3 ?? "");
				}
				{
					if(sFieldList.Trim().Length!=0)
					{
						sFieldList+=",";
					}

					sFieldList = sFieldList+DBSchema.REG_OutIPAdd4+"=?";
					oValues.Add(r_OutIPAdd4 ?? "");
				}


				strSQLQuery = strSQLQuery+sFieldList;

				CLog.LogSQL("Query :"+strSQLQuery);

				bool bQueryResult = true;

				r_Connection.CreateSQLCommand(strSQLQuery);

				getCommand().Parameters.Clear();
				foreach(object oValue in oValues)
				{
					getCommand().Parameters.AddWithValue("?", oValue);
				}

				// Zero or a negative row count gives a false result, although the re-read below
				// still happens.
				int nRows = getCommand().ExecuteNonQuery();

				if(nRows==0 || nRows <0)
				{
					bQueryResult = false;
				}


				// Refreshes the four properties from the table; its result is ignored.
				SetInterfaceValues();
				
				return bQueryResult;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
			return false;
		}

		/// <summary>
		/// Reads OutIPAdd1–4 from the first configuration row, turns the stored text "null" into
		/// "", and returns the shared read flag; SetDefaultValues and SaveMultipleInterfaces both
		/// call it.
		/// </summary>
		public bool SetInterfaceValues()
		{
			try
			{
				if(IsConnected()!=true)
				{
					Connect();
				}

				string strSQLQuery = "SELECT "+DBSchema.REG_OutIPAdd1+ ","+DBSchema.REG_OutIPAdd2+ ","
											  +DBSchema.REG_OutIPAdd3+ ","+DBSchema.REG_OutIPAdd4
											  +" FROM "
											  +DBSchema.TBLREGCONFIG+" ";
		
				r_Connection.CreateSQLCommand(strSQLQuery);

				// Closes the reader from the previous query before opening a new one on the same
				// connection.
				if(r_DataReader!=null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				r_DataReader = r_Connection.Command.ExecuteReader();
				// On an empty table the four properties keep their previous values.
				if(r_DataReader.Read())
				{
					if(r_DataReader.GetString(0).Equals("null"))
						R_OutIPAdd1 = "";
					else
						R_OutIPAdd1 = r_DataReader.GetString(0);
					if(r_DataReader.GetString(1).Equals("null"))
						R_OutIPAdd2 = "";
					else
						R_OutIPAdd2 = r_DataReader.GetString(1);
					if(r_DataReader.GetString(2).Equals("null"))
						R_OutIPAdd3 = "";
					else
						R_OutIPAdd3 = r_DataReader.GetString(2);
					if(r_DataReader.GetString(3).Equals("null"))
						R_OutIPAdd4 = "";
					else
						R_OutIPAdd4 = r_DataReader.GetString(3);
					m_bIsRead = true;
				}
				// A second row only sets the flag; its values are not loaded.
				if(r_DataReader.Read())
				{
					m_bIsRead = true;
				}
				return m_bIsRead;
			}
			catch(Exception ex)
			{
				// A failure, such as a database NULL in one of the four columns making GetString
				// throw, is logged and returns false.
				CLog.LogException(ex);
				return false;
			}
		}


	}
}
