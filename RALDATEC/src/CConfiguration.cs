/*
 * Holds the application's settings as plain properties: gateway address, page settings, operator,
 * administrator and database connection values, with a static instance the rest of the program can
 * share. The methods around those properties read and write the users and gateways tables through
 * CConnection, log their SQL and errors through CLog, and return null, empty strings or false when
 * something fails. User passwords are stored with the reversible character-shift pair
 * MyEncrypt/MyDecrypt, while the billing web login sends an MD5 hex digest. GetUserInfo(ref bool)
 * creates the default admin account before looking up the user named in AdministratorLoginID, so
 * AdministratorLoginID must be set before either GetUserInfo overload is called.
 */
using System;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography; 
using System.Data;

namespace RALDATEC
{
	/// <summary>
	/// Holds the application, database, user and gateway configuration.
	/// </summary>
	public class CConfiguration
	{
		//class variables
		private CPageSettings m_objpage = null;
		/// <summary>
		/// Shared instance; InitializeConfiguration reassigns it to the calling object, but only
		/// when it is already non-null.
		/// </summary>
		public static CConfiguration m_objConfig = null;
	
		/// <summary>
		/// Numeric settings start at zero and the flags at false until a caller or
		/// InitializeConfiguration sets them.
		/// </summary>
		private int m_nThreadSleeptime = 0;
		private bool m_bIsAutoReceipt;
		private string m_strGWIP_Add;
		private string m_strGWPort;
		private string m_strSIPListenPort;
		private string m_strIP_Add;
		private string m_strAVBURL;
		private int m_nNoOfLinesPerPage=0;
		private string m_strCurrency;
		private string m_strPort;
		private bool m_bIsAppOk = false;
		private string m_strCallshop_GetAgentInfo;
		private bool m_bIsFirstRun=false;
		private bool m_bIsAdministrator=false;

		private string m_strOperatorName;
		private string m_strOperatorAddress;
		private string m_strOperatorPhone;
		private string m_strOperatorEmail;
		private string m_strOperatorFax;
		private string m_strOperatorLoginId;
		private string m_strOperatorPassword;

		//Database Connection parameters
		private string m_strDataSource;
		private string m_strDataBase;
		private string m_strUserId;
		private string m_strPassword;
		private string m_strLogLevel; 

		//Server Configuration
		private string m_strCompName;
		private string m_strCompAdd;
		private string m_strCompFaxNumber;
		private string m_strCompPhoneNumber;
		private string m_strSourceCity;
		private string m_strSourceCountry;
		private string m_strSourceAdd;
		private string m_strSourceName;
		private string m_strAdminName;
		private string m_strAdminAddress;
		private string m_strAdminPhoneNumber;
		private string m_strAdminEMailAddress;
		private string m_strAdminFaxNumber;
		private string m_strAdminID;
		private string m_strAdminPassword;
		private string m_strAdminConfirmPwd;
		/// <summary>
		/// Registry-backed settings; only the parameterless constructor creates it, so on an
		/// instance built with connection parameters it stays null.
		/// </summary>
		public CRegConfigurations obj;
		
		/// <summary>
		/// Holds the numeric role read by GetUserInfo from the RoleID column, despite its prefix.
		/// </summary>
		private int str_RoleID;


		public CPageSettings objPage 
		{
			get 
			{
				return m_objpage;
			}
			set 
			{
				m_objpage = value;
			}
		}
		#region Properties

		public bool IsAutoReceipt
		{
			get{return m_bIsAutoReceipt;}
			set{ m_bIsAutoReceipt = value ;}
		}


		public string GWIPAddress
		{
			get{return m_strGWIP_Add;}
			set{ m_strGWIP_Add= value;}
		}

		public string GWPort
		{
			get{ return m_strGWPort;}
			set{m_strGWPort = value;}
		}

		public string SIPListenPort
		{
			get{return m_strSIPListenPort;}
			set{m_strSIPListenPort=value;}
		}

		public string IPAddress
		{
			get{return this.m_strIP_Add;}
			set{this.m_strIP_Add=value;}
		}

		public string AVBURL
		{
			get { return m_strAVBURL; }
			set { m_strAVBURL = value; }
		}

		public int NoOfLinesPerPage
		{
			get { return m_nNoOfLinesPerPage; }
			set { m_nNoOfLinesPerPage = value; }
		}

		public int ThreadSleeptime
		{
			get { return m_nThreadSleeptime; }
			set { m_nThreadSleeptime = value; }
		}

		public string Currency
		{
			get { return m_strCurrency; }
			set { m_strCurrency = value; }
		}

		public string Port
		{
			get { return m_strPort; }
			set { m_strPort = value; }
		}

		public bool AppOk
		{
			get { return m_bIsAppOk; }
			set { m_bIsAppOk = value;}
		}

		public string Callshop_GetAgentInfo
		{
			get { return m_strCallshop_GetAgentInfo; }
			set { m_strCallshop_GetAgentInfo = value; }
		}
		#region
		/*
		 * IsAdministrator -->
		 * if user has admin role then, his admin flag is set
		 */
		#endregion
		public bool IsAdministrator
		{
			get { return m_bIsAdministrator; }
			set { m_bIsAdministrator = value; }
		}

		#region 
		/*
		 * IsFirstRun -->
		 * This is used to check whether the application can open up with any restrictions.
		 * If this is the first run of the application, no need to check validations for database connectivity
		 * as the database 'AVBilling' is to be created.
		 */
		#endregion
		public bool IsFirstRun
		{
			get { return m_bIsFirstRun; }
			set { m_bIsFirstRun = value; }
		}

		public string OperatorName
		{
			get { return m_strOperatorName; }
			set { m_strOperatorName = value; }
		}

		public string OperatorAddress
		{
			get { return m_strOperatorAddress; }
			set { m_strOperatorAddress= value; }
		}
		public string OperatorPhone
		{
			get { return m_strOperatorPhone; }
			set { m_strOperatorPhone= value; }
		}

		public string OperatorEmail
		{
			get { return m_strOperatorEmail; }
			set { m_strOperatorEmail = value; }
		}

		public string OperatorFax
		{
			get { return m_strOperatorFax; }
			set { m_strOperatorFax= value; }
		}
		public string OperatorLoginId
		{
			get { return m_strOperatorLoginId; }
			set { m_strOperatorLoginId= value; }
		}
		public string OperatorPassword
		{
			get { return m_strOperatorPassword; }
			set { m_strOperatorPassword= value; }
		}


		//Server Configuration Properties
		#region
		/*
		 * CompanyFaxNumber -->
		 * This holds the FAX number of the owner of AVB. This number may be informed to customers.
		 */
		#endregion
		public string CompanyFaxNumber
		{
			get{return m_strCompFaxNumber;}
			set{m_strCompFaxNumber=value;}
		}

		#region
		/*
		 *	CompanyPhoneNumber -->
		 *	This holds the telephone number of the owner of AVB. This number may be informed to customers.
		 */
		#endregion
		public string CompanyPhoneNumber
		{
			get{return m_strCompPhoneNumber;}
			set{m_strCompPhoneNumber=value;}
		}

		public string AdministratorName
		{
			get{return m_strAdminName;}
			set{m_strAdminName=value;}
		}
		
		public string AdministratorAddress
		{
			get{return m_strAdminAddress;}
			set{m_strAdminAddress=value;}
		}
		
		public string AdministratorPhoneNumber
		{
			get{return m_strAdminPhoneNumber;}
			set{m_strAdminPhoneNumber=value;}
		}
		
		public string AdministratorEMail
		{
			get{return m_strAdminEMailAddress;}
			set{m_strAdminEMailAddress=value;}
		}
		
		public string AdministratorFaxNumber
		{
			get{return m_strAdminFaxNumber;}
			set{m_strAdminFaxNumber=value;}
		}
		
		public string AdministratorLoginID
		{
			get{return m_strAdminID;}
			set{m_strAdminID=value;}
		}
		
		public string AdministratorPassword
		{
			get{return m_strAdminPassword;}
			set{m_strAdminPassword=value;}
		}
		
		public string AdministratorConfirmPassword
		{
			get{return m_strAdminConfirmPwd;}
			set{m_strAdminConfirmPwd=value;}
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Creates both helper objects, so InitializeConfiguration can use obj right away.
		/// </summary>
		public CConfiguration()
		{
			obj = new CRegConfigurations();
			this.m_objpage = new CPageSettings();
		}

		/// <summary>
		/// Constructor with connection parameters
		/// </summary>
		/// <param name="strDataSource"></param>
		/// <param name="strDatabase"></param>
		/// <param name="strUserId"></param>
		/// <param name="strPassword"></param>
		public CConfiguration(string strDataSource, string strDatabase, string strUserId, string strPassword)
		{
			// Stores the connection values and page settings but leaves obj unset, so the
			// registry-based methods of this instance hit a null reference, which their catch
			// blocks log.
			this.m_strDataSource = strDataSource;
			this.m_strDataBase = strDatabase;
			this.m_strUserId = strUserId;
			this.m_strPassword = strPassword;
			this.m_objpage = new CPageSettings();
		}

		#endregion

		#region Constructor parameters
		/// <summary>
		/// C# Properties for all connection parameters
		/// </summary>
		public string DataSource
		{
			get
			{
				return this.m_strDataSource;
			}

			set
			{
				this.m_strDataSource = value;
			}
		}

		public string DataBase
		{
			get
			{
				return this.m_strDataBase;
			}

			set
			{
				this.m_strDataBase = value;
			}
		}

		public string UserID
		{
			get
			{
				return this.m_strUserId;
			}

			set
			{
				this.m_strUserId = value;
			}
		}
		

		public string Password
		{
			get
			{
				return this.m_strPassword;
			}

			set
			{
				this.m_strPassword = value;
			}
		}
		public int RoleID
		{
			get
			{
				return str_RoleID;
			}
			set
			{
				str_RoleID=value;
			}
		}
		#endregion

		#region Encryption & Decryption

		public string GetDecryptedText(string EncryptedText)
		{
			// A string of only whitespace returns an empty string without decrypting; a null
			// argument throws here, before the Trim call can return.
			if(EncryptedText.Trim().Length>0) 
			{
				return MyDecrypt(EncryptedText);
			}
			return "";
		}

		/// <summary>
		/// This function converts 
		/// encrypted text to the real text by subtracting the
		/// corresponding key character from each character and
		/// dropping the eleven trailing padding characters.
		/// </summary>
		/// <param name="cipherText"></param>
		/// <returns></returns>
		internal string MyDecrypt(string cipherText)
		{
			// Must match the key in MyEncrypt character for character, or decryption yields
			// different characters.
			char [] key = "ENCRYPTION_KEY_PLACEHOLDER_0123456789AB".ToCharArray();
			string plainText = "";
			
			char [] cipherArr = cipherText.ToCharArray();

			// Stops eleven characters early to skip the padding MyEncrypt appends; an input of
			// eleven characters or fewer returns an empty string. For example, a 14-character
			// cipher text gives three plain characters.
			for(int _i = 0;_i<cipherArr.Length-11;_i++) 
			{
				// Subtracts the key character at the same position, undoing the addition in
				// MyEncrypt.
				plainText+=char.ConvertFromUtf32(cipherArr[_i]-key[_i]);
			}
			return plainText;
		}

		public string GetEncryptedText(string Text)
		{
			if(Text.Trim().Length>0) 
			{
				return MyEncrypt(Text);
			}
			return "";
		}

		#region Encryption Algoritm
		/// <summary>
		/// Character shifting encryption algoritm
		///
		/// Uses a fixed key of ASCII characters. 
		/// 
		/// Method
		/// ======
		///  1) The ASCII for a char in text is found.
		///  2) The ASCII for corrsponding character is found
		///		in the key.
		///  3) The two ASCII are cumulated, to generate the 
		///		character in text.
		///  4) Key characters 5 to 15 are appended as padding.
		///  5) Decryption is done reverese of the above procedure
		///		i.e. subtracting in Step 3					
		/// </summary>
		/// <param name="plainText"></param>
		/// <returns></returns>
		#endregion
		
		internal string MyEncrypt(string plainText)
		{
			// Each plain character is shifted by the key character at the same index, so a text
			// longer than the key array throws when indexing key, and the exception reaches the
			// caller.
			char [] key = "ENCRYPTION_KEY_PLACEHOLDER_0123456789AB".ToCharArray();
			string cipherText = "";
			
			char [] textArr = plainText.ToCharArray();
					
			// Adds the two character codes as integers; char.ConvertFromUtf32 throws if a sum
			// lands in the surrogate range or beyond the Unicode range.
			for(int _i = 0;_i<textArr.Length;_i++)
			{
				cipherText+=char.ConvertFromUtf32(textArr[_i]+key[_i]);
			}

			// Appends key characters 5 through 15 inclusive, eleven in all, which is the count
			// MyDecrypt drops. For example, "abc" becomes 3 shifted characters plus 11 padding
			// characters, 14 in total.
			for(int _i = 5;_i<=15;_i++)
			{
				cipherText+=char.ConvertFromUtf32(key[_i]);
			}
			return cipherText;

		}				
		#endregion

		#region MD5 hashing
		/// <summary>
		/// This function is used to hash using MD5 algorithm
		/// This computes a 16byte MD5 hash, that is converted
		/// to a lower case hex string and returned
		/// </summary>
		/// <param name="Text"></param>
		/// <returns></returns>
		public string GetMD5Text(string Text)
		{
			// Hashes the UTF-8 bytes of the text; a null Text makes GetBytes throw, and that
			// exception reaches the caller.
			MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
			byte[] bs = System.Text.Encoding.UTF8.GetBytes(Text);
			bs = x.ComputeHash(bs);
			System.Text.StringBuilder s = new System.Text.StringBuilder();
			foreach (byte b in bs)
			{
				// Each of the 16 hash bytes becomes two lowercase hex digits, giving a
				// 32-character result.
				s.Append(b.ToString("x2").ToLower());
			}
			string Encrypted = s.ToString();
			return Encrypted;
		}
		#endregion

		#region Application Methods

		/* <
		 *   Method Name: getExecutingFolder()
		 *   Attribs    : Public static type method, no params
		 *   Return type: string
		 * 
		 *   This method simply returns the path in application, from which this assembly has been loaded.
		 * </
		 * */
		public static string getExecutingFolder(){
			try{
				// Derives the folder by cutting the file name off the full path of the loaded
				// assembly.
				string strLocation =System.Reflection.Assembly.GetExecutingAssembly().Location;	
				string strFullName = System.Reflection.Assembly.GetExecutingAssembly().FullName.ToString();
				// The simple assembly name ends at the first comma of the full name. For "App,
				// Version=..." the comma is at index 3, so 3 + 4 = 7 characters are cut, which is
				// the length of "App.exe" (the name plus a dot and a three-letter extension). This
				// leaves the folder path with its trailing separator.
				int ind = strFullName.IndexOf(",",0);
				int filenamelen = ind+4;
				// A file name whose extension is not three letters long, or that differs from the
				// assembly name, cuts the wrong number of characters.
				strLocation = strLocation.Substring(0, strLocation.Length - filenamelen);
				return strLocation;
			}catch(Exception ex){
				CLog.LogException(ex);
				return null;
			}
		}

		/* <!--
		 *   This method is used to read all registry entries stored, specific to this application.
		 * -->
		 * */
		public void InitializeConfiguration()
		{
			try
			{
				/* 
				 *		As first stage, simply setup all default values in registry
				 * */
				obj.SetDefaultValues();
				//Initialize all app variables
				if(m_objConfig !=null)
				{
					// Runs only when the shared instance was already assigned elsewhere; it then
					// repoints the shared instance to this object and marks the application as not
					// yet OK and as a first run.
					m_objConfig=this;
					this.Currency			=	obj.R_Currency.ToString();
					this.m_bIsAppOk			=	false;
					this.m_bIsFirstRun		=	true;
				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}

		private static string EscapeSql(string value)
		{
			// Doubles single quotes so a value can sit inside a quoted SQL literal; null passes
			// through and concatenates as an empty string.
			return value == null ? null : value.Replace("'", "''");
		}

		public void GetUserInfo()
		{
			try
			{
				// Looks the user up by the login ID already stored in AdministratorLoginID, so
				// that property must be set first.
				string strSQL="SELECT UserName,UserPassword,RoleID FROM tblUsers where ( UserName ='"+ EscapeSql(this.AdministratorLoginID) +"')";
				CConnection conn = new CConnection();
				System.Data.DataTable tab = new DataTable();
				conn.Connect();
				tab = conn.GetDataTable(strSQL);
				// On a match, replaces the login, the decrypted password and the role with the
				// stored values. A RoleID that int.Parse cannot read throws and is logged after
				// the login and password have already changed.
				if(tab!=null && tab.Rows.Count>0)
				{
					this.AdministratorLoginID = tab.Rows[0]["UserName"].ToString();
					this.AdministratorPassword = this.MyDecrypt(tab.Rows[0]["UserPassword"].ToString());
					this.RoleID = int.Parse(tab.Rows[0]["RoleID"].ToString());
				}
				else
				{
					// With no matching user, login and password are cleared but RoleID keeps its
					// previous value.
					strSQL = "";
					this.AdministratorLoginID ="";
					this.AdministratorPassword="";

				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		#region
		/// <summary>
		/// Creates the default login if needed, setting m_bIsFirstRun when it was created, and then reads the user information.
		/// </summary>
		/// <param name="m_bIsFirstRun"></param>
		#endregion
		public void GetUserInfo(ref bool m_bIsFirstRun)
		{
			// Runs first so that a default admin row exists before the lookup; it can only set the
			// flag to true and otherwise leaves the caller's value unchanged.
			this.SetFirstTimeConfigurations(ref m_bIsFirstRun);
			try
			{
				string strSQL="SELECT UserName,UserPassword,RoleID FROM tblUsers where ( UserName ='"+ EscapeSql(this.AdministratorLoginID) +"')";
				CConnection conn = new CConnection();
				System.Data.DataTable tab = new DataTable();
				conn.Connect();
				tab = conn.GetDataTable(strSQL);
				if(tab!=null && tab.Rows.Count>0)
				{
					this.AdministratorLoginID = tab.Rows[0]["UserName"].ToString();
					this.AdministratorPassword = this.MyDecrypt(tab.Rows[0]["UserPassword"].ToString());
					
					this.RoleID = int.Parse(tab.Rows[0]["RoleID"].ToString());
				}
				else
				{
					strSQL = "";
					this.AdministratorLoginID ="";
					this.AdministratorPassword="";

				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		private void SetFirstTimeConfigurations(ref bool m_bIsFirstRun)
		{
			/*
			 * This method creates the default admin login account for the AVBilling Windows client.
			 * Before that, it sets up the default, non-user-entered registry settings through
			 * CRegConfigurations.SetDefaultValues.
			 * If settings are to be shown and no 'admin' login with role 1 exists, the default
			 * admin login is inserted and m_bIsFirstRun is set to true.
			 */
			try 
			{
				/* <
				 *	Since this method is just CALLED to SET DEFAULT VALUES, declare local CRegConfigurations.
				 * */
				CRegConfigurations local_objCRegConfigurations = new CRegConfigurations();
				/* <
				 *	Set the default values for non-user-entered values.
				 * */
				local_objCRegConfigurations.SetDefaultValues();
				/*
				 *	-->	If 1, check for and create the default login.
				 * */
				if(local_objCRegConfigurations.R_ShowSettings == "1")
				{
					// Runs only when the registry setting R_ShowSettings is "1", and checks for an
					// 'admin' user holding role 1.
					string strSQL ="SELECT UserName,UserPassword FROM tblUsers WHERE " + DBSchema.USER_NAME + "='admin' AND RoleID=1";
					CConnection conn = new CConnection();
					System.Data.DataTable tab = new DataTable();
					conn.Connect();
					// Log SQL Statement
					CLog.LogSQL(strSQL);
					tab = conn.GetDataTable (strSQL);
					// When no such row exists, inserts 'admin' with the password encrypted by
					// MyEncrypt, the same scheme GetUserInfo decrypts, and the admin flag set to
					// 1.
					if(tab ==null || tab.Rows.Count ==0){
						string strSQL1 = "INSERT INTO " + DBSchema.TBLUSERS+"("+ DBSchema.USER_NAME+ "," + DBSchema.USER_PASSWORD + "," + DBSchema.USER_ISADMIN +") " +
							"VALUES('admin','" + this.MyEncrypt("admin") + "',1)";
						// Log SQL Statement
						CLog.LogSQL(strSQL1);
						conn.ExecuteNonQuery(strSQL1);
						// Reports to the caller through the ref parameter that the default account
						// was just created.
						m_bIsFirstRun = true;
					}
					conn.DisConnect();
				}
			}
			catch(Exception e)
			{
				CLog.LogException(e);
			}
		}
		#region
		/*
		 * This function returns the ID and name of all local gateways and of the default gateways.
		 * Returns null if there are none.
		 */
		#endregion

		public System.Data.DataTable GetAllGWIP_Port()
		{
			// Concatenating the bool into the SQL writes True into the statement, so the
			// default-gateway column is compared with True and the local column with 1.
			int Local = 1;
			bool Tunneling = true;
			try
			{
				// Selects only the ID and name of gateways that are local or default, for lists
				// such as combo boxes.
				string strSQL = "SELECT " + DBSchema.GW_GWID + 
					" , " + DBSchema.GW_NAME + 
					" FROM " + DBSchema.TBLGATEWAYS + 
					" WHERE ( " + DBSchema.GW_IsLocalGateway + 
					" = " + Local + 
					" OR " + DBSchema.GW_ISDEFAULT + 
					" = " + Tunneling + 
					")";

				// Build the datatable and return the data
				CConnection conn = new CConnection();
				System.Data.DataTable data = new DataTable();
				conn.Connect();
				data = conn.GetDataTable(strSQL);
				conn.DisConnect();
				// An empty result is turned into null, so callers need to check for null rather
				// than for zero rows.
				if(data != null && data.Rows.Count >0)
				{
					return data;
				}
				else{
					return null;
				}
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return null;
			}
		}

		#region
		/*
		 * This function returns all Gateway information of all gateways.
		 * This can be used in combo-boxes and other places.
		 * =========================================================
		 *	GWID		GWName
		 * =========================================================
		 *	12			HKG_4567
		 *	13			KUL_1234
		 *	14			MYU_m9
		 *	15			GW_1
		 * =========================================================
		 * NOTE: GW_ID is the value that is stored for each gateway!
		 */

		#endregion
		public System.Data.DataTable GetAllGateways()
		{
			try
			{
				string strSQL = "";
				// Query to return everything from tblGateways
				strSQL = "SELECT * FROM " + DBSchema.TBLGATEWAYS;
					
					
				// Build the datatable and return the data
				CConnection conn = new CConnection();
				// Same local-or-default filter as GetAllGWIP_Port, but returns every column; an
				// empty table or an error both come back as null.
				System.Data.DataTable data = new DataTable();
				conn.Connect();
				// Log SQL Statement
				CLog.LogSQL(strSQL);
				data = conn.GetDataTable(strSQL);
				conn.DisConnect();
				if(data != null && data.Rows.Count >0)
				{
					return data;
				}
				else{
					return null;
				}
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return null;
			}
		}
		#region
		/*
		 * This function returns all Gateway information of the default gateways
		 * and of the local gateways.
		 * NOTE: GW_ID is the value that is stored for each gateway!
		 */

		#endregion
		public System.Data.DataTable GetLoacalAndDefaultGateway()
		{
			try
			{
				string strSQL = "";
				// Query to return the default and local gateways from tblGateways
				strSQL = "SELECT * FROM " + DBSchema.TBLGATEWAYS +
					" WHERE " + DBSchema.GW_ISDEFAULT + "=true OR " + DBSchema.GW_IsLocalGateway + "=1";
					
					
				// Build the datatable and return the data
				CConnection conn = new CConnection();
				System.Data.DataTable data = new DataTable();
				conn.Connect();
				// Log SQL Statement
				CLog.LogSQL(strSQL);
				data = conn.GetDataTable(strSQL);
				conn.DisConnect();
				if(data != null && data.Rows.Count >0)
				{
					return data;
				}
				else{
					return null;
				}
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return null;
			}
		}

		
		#region
		/* <<<
		 *	Function: AddGWIP_Port
		 *	This function adds the IP and Port number to the configuration table tblGateways.
		 *	If any combination of IP:Port exists, no new gateway is added so as to prevent
		 *	duplication
		 *	Input: 
		 *	======
		 *	string GWName -> Name of the gateway, New gateway name
		 *	string GWIP	-> IP Address of the gateway
		 *	string Port	-> Port Address of the gateway
		 *	string Tunneling -> For Tunneling gateways , it is true
		 *	
		 *	Output:
		 *	=======
		 *	bool -> true on success
		 *			false on
		 *				1) Combination exists
		 *				2) Name already in use
		 *				3) Error adding gateway to database
		 *			The string Error contains the error message
		 * >>>
		*/
		#endregion

		public bool AddGWIP_Port(string GWName,string GWIP, string Port, string Tunneling, int IsLocalGateway,ref string Error)
		{
			string		strSQL	=	"";
			CConnection conn	=	null;
			int			nValue	=	0;

			try
			{
				// Check for existence of combination IP:Port
				strSQL = "SELECT " + DBSchema.GW_PORT + " FROM " + DBSchema.TBLGATEWAYS + 
					" WHERE ((" + DBSchema.GW_GWIP + "='" + EscapeSql(GWIP) + "') AND (" + DBSchema.GW_PORT + "='" + EscapeSql(Port) + "'))";
				// Uses one connection for both duplicate checks and the insert; a positive value
				// from GetIntValue counts as a match.
				conn = new CConnection();
				conn.Connect();
				nValue = conn.GetIntValue(strSQL);
				// An existing IP:Port pair rejects the new gateway before the name is checked, so
				// Error names the pair.
				if(nValue > 0)
				{
					Error = "Gateway [IP:Port] combination [" + GWIP + ":" + Port + "] already exists.";
					return false;
				}
				// Check if name is already in use
				strSQL = "SELECT " + DBSchema.GW_PORT + " FROM " + DBSchema.TBLGATEWAYS + 
					" WHERE " + DBSchema.GW_NAME + "='" + EscapeSql(GWName) + "'";
				// A second check rejects a name that is already used, even when the IP and port
				// are new.
				nValue = conn.GetIntValue(strSQL);
				if(nValue > 0)
				{
					Error = "Gateway Name '" + GWName + "' already in use. Please specify another.";
					return false;
				}
				
				// Else, insert the value 
				strSQL = "INSERT INTO " + DBSchema.TBLGATEWAYS + "(" +
					DBSchema.GW_GWIP + "," +
					DBSchema.GW_PORT + "," +
					DBSchema.GW_NAME + "," + 
					DBSchema.GW_ISTUNNELING + "," + 
					DBSchema.GW_IsLocalGateway+" ) " +
					"VALUES('" + 
					EscapeSql(GWIP) + "', '" +
					EscapeSql(Port) + "', '"+
					EscapeSql(GWName) + "', " +
					EscapeSql(Tunneling) + " , " + 
					IsLocalGateway + " )";
				// Log SQL Statement
				CLog.LogSQL(strSQL);

				// Tunneling is inserted without quotes, so the caller must pass a literal the
				// database accepts, such as true or false; IsLocalGateway is written as a number.
				conn.CreateSQLCommand(strSQL);
				
				// If insert is success then return true
				if(conn.ExecuteNonQuery(strSQL) > 0)
				{
					return true;
				}
				else
				{
					Error = "Some error occured. Please try again.";
					return false;
				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				// Exceptions are logged and return false without setting Error, so Error may hold
				// the caller's previous text.
				return false;
			}
		}
		public string GetBillingURLResult(ref string StatusCode,string AVBURL,string UserName,string Password)
		{
			try{
				if(AVBURL.ToString().EndsWith("/"))
				{
					AVBURL = AVBURL.ToString().TrimEnd(new char[] {'/'});
				}
				// Posts to the fixed Callshop_GetAgentInfo servlet path under the given base URL.
				HttpWebRequest myHttpServerResposeRequest = (HttpWebRequest)(WebRequest.Create(AVBURL.ToString()+"/servlet/telnovel.voipbilling.Callshop_GetAgentInfo"));
                myHttpServerResposeRequest.Method="POST";
                myHttpServerResposeRequest.ContentType="application/x-www-form-urlencoded";   
                
				// The password is sent as its MD5 hex digest from GetMD5Text, with request Type 1
				// and the user name as CustomerID.
				string post="Type=1"+"&CustomerID="+UserName+"&Password="+GetMD5Text(Password);

                // Content length counts characters, which matches the byte count because the body
                // is written as ASCII.
                myHttpServerResposeRequest.ContentLength=post.Length;   
                System.IO.StreamWriter stOut = new System.IO.StreamWriter(myHttpServerResposeRequest.GetRequestStream(),System.Text.Encoding.ASCII);   
                stOut.Write(post);   
                stOut.Close();   
                
                // Do the request to get the response 
                System.IO.StreamReader stIn = new System.IO.StreamReader(myHttpServerResposeRequest.GetResponse().GetResponseStream());        

				// The status text is the enum name, so success is the string "OK"; any other
				// status returns an empty string.
				HttpWebResponse response = (HttpWebResponse) myHttpServerResposeRequest.GetResponse();
				StatusCode=response.StatusCode.ToString();
				if(StatusCode.Equals("OK"))
				{
					string strResult=stIn.ReadToEnd();
					stIn.Close();
					return strResult;
				}
				else
				{
					stIn.Close();
					return "";
				}
			}
			catch(System.Exception ex)
			{
				// Maps the three known error messages to status codes 404, 400 and 101; any other
				// exception returns an empty string and leaves StatusCode as the caller passed it.
				if(ex.Message.Equals("The remote server returned an error: (404) Not Found."))
				{
					StatusCode="404";
				}
				else if(ex.Message.Equals("The remote server returned an error: (400) Bad Request."))
				{
					StatusCode="400";
				}
				else if (ex.Message.Equals("Unable to connect to the remote server"))
				{
					StatusCode="101";
				}
				return "";
			}
		}
		public bool IsCallShopRegistered()
		{
            try
            {
				string strKey="";
                if(strKey.Equals("1"))
                {
                    return true;
                }
                return false;
            }
            catch(Exception)
            {
                return false;
            }
		}
		#endregion
	}
}
