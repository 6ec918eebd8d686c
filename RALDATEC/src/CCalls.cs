/*
 * Reads and writes call records in a calls table through one database connection and one
 * forward-only data reader per instance. A search method builds or takes a SQL query, opens the
 * reader and reads the first row, setting a flag. The matching MoveNext variant then copies that
 * row into the instance's fields on its first call and advances the reader on later calls. A
 * bitmask of COL_ flags decides both which columns a generated SELECT lists and which columns the
 * MoveNext variants copy, so the mask must not change between a search and its reads. Insert,
 * update and delete methods run single statements and report success or a row count; every failure
 * is logged through CLog and turned into false, -1, 0, an empty string or null instead of an
 * exception.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RALDATEC
{
	/// <summary>
	/// Holds one call row at a time: a search fills the shared reader, each MoveNext call
	/// overwrites the fields with the current row, and callers read the result through the
	/// properties before moving on.
	/// </summary>
	public class CCalls
	{
		/// <summary>
		/// User ID written into the CALLS_USERID column by Add; it is never read back from the
		/// database by this class.
		/// </summary>
		private int calls_UserID;
		public int Calls_UserID
		{
			get
			{
				return calls_UserID;
			}
			set
			{
				calls_UserID = value;
			}
		}
		
		#region Private Class Member(s)
		/// <summary>
		/// Filled by MoveNext from the BOOTH_NAME column without trimming, unlike Booth.BoothName,
		/// which gets the trimmed value of the same column; BoothName1 exposes this field.
		/// </summary>
		private string				m_strBoothName;
		/// <summary>
		/// Bitmask of COL_ flags; a set bit adds that column to the SELECT built by SearchByQuery
		/// or Search_Summary_Reports and makes the MoveNext variants copy it from the reader.
		/// </summary>
		private int					m_nColumnsNeeded;
		/// <summary>
		/// Unpaid-call count and its cost, set by MoveNextTotalUnpaidCalls from the
		/// TOTAL_UNPAID_CALLS and TOTAL_UNPAID_CHARGES columns.
		/// </summary>
		private int					m_nTotalUnpaidCalls;
		private decimal				m_dUnpaidCallsCost;
		/// <summary>
		/// User name, prefix and IP address are sent only as parameters by Add; a null value is
		/// bound as an empty string by AddParameter.
		/// </summary>
		private string				m_strUserName	=	null;
		private string				m_strPrefix		=	null;
		private string				m_strIPAddress	=	null;
		private string				m_strDestName;

		/// <summary>
		/// Each flag is a separate power of two, so flags combine with | and are tested with (mask
		/// &amp; flag) == flag; for example COL_CALL_ID | COL_BOOTH_ID is 0x0003 and passes both
		/// tests.
		/// </summary>
		public static int			COL_CALL_ID						=	0x0001;	//      0000 0000 0000 0001
		public static int			COL_BOOTH_ID					=	0x0002; //      0000 0000 0000 0010
		public static int			COL_CALLED_STATION_ID			=	0x0008;	//      0000 0000 0000 1000
		public static int			COL_NAS_IP_ADDRESS				=	0x0040;	//      0000 0000 0100 0000
		public static int			COL_ACCT_SESSION_ID				=	0x0080;	//		0000 0000 1000 0000
		public static int			COL_ACTUAL_SESSION_TIME			=	0x0100;	//		0000 0001 0000 0000
		public static int			COL_ROUNDED_SESSION_TIME		=	0x0200;	//		0000 0010 0000 0000
		public static int			COL_ACCT_TERMINATION_CAUSE		=	0x0400;	//		0000 0100 0000 0000
		public static int			COL_H323_CONF_ID				=	0x0800;	//		0000 1000 0000 0000
		public static int			COL_CALL_DISCONNECT_TIME		=	0x1000;	//		0001 0000 0000 0000
		public static int			COL_CALL_CHARGES				=	0x2000;	//		0010 0000 0000 0000
		public static int			COL_ISPAYMENT_OK				=	0x4000;	//		0100 0000 0000 0000
		public static int			COL_PAYMENT_ID					=	0x8000;	//		1000 0000 0000 0000

		/// <summary>
		/// These flags go on above bit 15, so the mask needs more than 16 bits; the binary comments
		/// show the 20-bit pattern.
		/// </summary>
		public static int			COL_DEST_ID						=	0x10000;//		0001 0000 0000 0000 0000
		public static int			COL_DEST_NAME					=	0x20000;//		0010 0000 0000 0000 0000
		public static int			COL_BOOTH_NAME					=	0x40000;//		0100 0000 0000 0000 0000
		/// <summary>
		/// Not part of the mask set by either constructor.
		/// </summary>
		public static int			COL_IS_DELETED					=	0x80000;//		1000 0000 0000 0000 0000

		private int					m_nCallId			=	0;
		private int					m_nBoothId			=	0;
		private string				m_strCalledNumber	=	null;
		private string				m_strNAS_IP_Add		=	null;
		private string				m_strSession_Id		=	null;
		private int					m_nActualSessionTime=	0;
		private int					m_nRoundedSessionTime=	0;
		private string				m_strTermCause		=	null;
		private string				m_strConf_Id		=	null;
		/// <summary>
		/// A new DateTime is DateTime.MinValue; the field keeps that value when the disconnect-time
		/// column is null or not selected.
		/// </summary>
		private DateTime			m_dtDisConTime		=	new DateTime();
		/// <summary>
		/// Customer charge and provider charge are both written by Add as quoted literals; only the
		/// customer charge is read back by the MoveNext variants.
		/// </summary>
		private decimal				m_dCallCharges		=	0.00m;
		private decimal				m_pCallCharges		=	0.00m;
		private decimal				m_dAgentAmountDuration =0.00m;
		/// <summary>
		/// Tax values filled by MoveNext from CALLS_TAXPER1 and CALLS_TAXPER2 whatever the mask,
		/// and written by Add as quoted literals.
		/// </summary>
		private decimal				m_dTax1		=	0.00m;
		private decimal				m_dTax2		=	0.00m;
		private int					m_nAgentDuration=0;

		private bool				m_bIsPaymentOk		=	false;
		private bool				m_bISDeleted		=	false;
		/// <summary>
		/// Payment ID put as a number into the UPDATE text by Edit(string) and EditbyQuery(string),
		/// so it must be set before those calls.
		/// </summary>
		private int					m_nPaymentId		=	0;
		private int					m_nDestId			=	0;

		/// <summary>
		/// Both related objects are created by the constructors; the MoveNext variants write into
		/// them directly, so replacing either with null through its property makes those reads
		/// throw, log and return false.
		/// </summary>
		private CDestination		m_objDest			=	null;
		private CBooth				m_objBooth			=	null;
		/// <summary>
		/// Connection wrapper that owns the command; every query method replaces its command text
		/// through CreateSQLCommand before executing.
		/// </summary>
		private CConnection			m_CallsConnection	=	null;
		/// <summary>
		/// The one open reader of this instance; query methods close and clear it before running a
		/// new command, because a connection can carry only one open data reader.
		/// </summary>
		private OleDbDataReader		m_CallsReader		=	null;
		/// <summary>
		/// True when a search has already called Read and the first row is waiting; the next
		/// MoveNext variant copies that row without calling Read and then clears the flag.
		/// </summary>
		private bool				m_bIsRead			=	false;
		/// <summary>
		/// Number of calls read from the TOTAL_CALLS column by MoveNextBoothUsage; zero also resets
		/// the paid total and duration.
		/// </summary>
		private int					m_nTotalCalls		=	0;

		#endregion

		#region Public Class Property(s)
		/// <summary>
		/// Returns the raw booth-name field, not the name held by the Booth object that BoothName
		/// uses.
		/// </summary>
		public string			BoothName1
		{
			get
			{
				return m_strBoothName;
			}
			set
			{
				m_strBoothName	=	value;
			}

		}
		public int				TotalUnpaidCalls
		{
			get
			{
				return m_nTotalUnpaidCalls;
			}
			set
			{
				m_nTotalUnpaidCalls	=	value;
			}

		}

		/// <summary>
		/// Cost of unpaid calls from MoveNextTotalUnpaidCalls; it is 0 when the unpaid count read
		/// is 0.
		/// </summary>
		public decimal			UnpaidCallSCost
		{
			get
			{
				return m_dUnpaidCallsCost;
			}
			set
			{
				m_dUnpaidCallsCost	=	value;
			}
		}

		CRegConfigurations obj;

		/// <summary>
		/// Read-only; changes only when MoveNextBoothUsage reads a row.
		/// </summary>
		public int TotalCalls
		{
			get
			{
				return m_nTotalCalls;
			}
		}

		/// <summary>
		/// Total charges from TOTAL_CALLS_CHARGES, set to 0 when the call count is 0.
		/// </summary>
		private decimal m_dTotalPayRecieved = 0.00m;
		public decimal TotalPayRecieved
		{
			get
			{
				return m_dTotalPayRecieved;
			}
		}

		/// <summary>
		/// Read with GetDouble, so the TOTAL_CALLS_DURATION column must come back as a
		/// double-precision value or the read throws and MoveNextBoothUsage returns false.
		/// </summary>
		private double m_dTotalCallsDur = 0.00;
		public double TotalCallsDuration
		{
			get
			{
				return m_dTotalCallsDur;
			}
		}
		#endregion

		#region Constructor(s)
		/// <summary>
		/// Default instance for searching: the mask turns on every column flag except
		/// COL_IS_DELETED, giving 0x7FFCB; COL_BOOTH_ID and COL_DEST_ID appear twice, and ORing a
		/// flag again changes nothing. The connection is only created here; Connect must be called
		/// before any method that checks IsConnected.
		/// </summary>
		public CCalls()
		{
			obj					=	new CRegConfigurations( );
			m_CallsConnection	=	new CConnection();
			m_nColumnsNeeded	=	COL_ACCT_SESSION_ID | COL_ACTUAL_SESSION_TIME | COL_BOOTH_ID | COL_DEST_ID | COL_ACCT_TERMINATION_CAUSE | COL_BOOTH_ID | COL_CALL_ID | COL_CALL_CHARGES | COL_CALL_DISCONNECT_TIME | COL_CALLED_STATION_ID | COL_H323_CONF_ID | COL_ISPAYMENT_OK | COL_NAS_IP_ADDRESS | COL_PAYMENT_ID | COL_ROUNDED_SESSION_TIME | COL_DEST_ID  | COL_BOOTH_NAME | COL_DEST_NAME;
			m_objBooth			=	new CBooth();
			m_objDest			=	new CDestination();
			m_bIsRead			=	false;
		}

		/// <summary>
		/// Fills a new record before Add; CallId, UserName, Prefix, IPAddress and Calls_UserID are
		/// not covered and must be set through their properties, or Add stores empty strings and 0
		/// for them.
		/// </summary>
		public CCalls(int nBoothId, string strCalledNumber, string strNASIPAddress,string strSessionId, int nActualTime, int nRoundedTime,string  strTermCause, string strConfId, DateTime dtDisconnectTime, decimal dCallCharges, bool bIsPaymentOk, int nPaymentId, int nDestId)
		{
			m_nBoothId				=	nBoothId; 
			m_strCalledNumber		=	strCalledNumber;
			m_strNAS_IP_Add			=	strNASIPAddress;
			m_strSession_Id			=	strSessionId;
			m_nActualSessionTime	=	nActualTime;
			m_nRoundedSessionTime	=	nRoundedTime;
			m_strTermCause			=	strTermCause;
			m_strConf_Id			=	strConfId;
			m_dtDisConTime			=	dtDisconnectTime;
			m_dCallCharges			=	dCallCharges;
			m_bIsPaymentOk			=	bIsPaymentOk;
			m_nPaymentId			=	nPaymentId;
			m_nDestId				=	nDestId;
			m_objBooth				=	new CBooth();
			m_objDest				=	new CDestination();
			m_CallsConnection		=	new CConnection();
			m_nColumnsNeeded	=	COL_ACCT_SESSION_ID | COL_ACTUAL_SESSION_TIME | COL_BOOTH_ID | COL_DEST_ID | COL_ACCT_TERMINATION_CAUSE | COL_BOOTH_ID | COL_CALL_ID | COL_CALL_CHARGES | COL_CALL_DISCONNECT_TIME | COL_CALLED_STATION_ID | COL_H323_CONF_ID | COL_ISPAYMENT_OK | COL_NAS_IP_ADDRESS | COL_PAYMENT_ID | COL_ROUNDED_SESSION_TIME | COL_DEST_ID  | COL_BOOTH_NAME | COL_DEST_NAME;
			m_bIsRead				=	false;
		}

		/// <summary>
		/// Booth object that MoveNext fills with ID and trimmed name; a replacement assigned here
		/// receives the values of later reads.
		/// </summary>
		public CBooth			Booth
		{
			get
			{
				return m_objBooth;
			}
			set
			{
				m_objBooth			=	value;
			}
		}

		/// <summary>
		/// Passes through to the Booth object, so it throws if Booth has been set to null.
		/// </summary>
		public string			BoothName
		{
			get
			{
				return m_objBooth.BoothName;
			}
			set
			{
				m_objBooth.BoothName = value;
			}
		}

		/// <summary>
		/// Destination object whose name Add stores and whose ID and name the MoveNext variants
		/// fill; Add reads DestinationName from it, so it must not be null when Add runs.
		/// </summary>
		public CDestination		Destination
		{
			get
			{
				return m_objDest;
			}
			set
			{
				m_objDest			=	value;
			}
		}

		/// <summary>
		/// Filled from CALLS_CALL_ID by MoveNext only when COL_CALL_ID is in the mask; Add does not
		/// write it.
		/// </summary>
		public int				CallId
		{
			get
			{
				return	m_nCallId;
			}
			set
			{
				m_nCallId	=	value;
			}
		}

		public int				AgentDuration
		{
			get
			{
				return	m_nAgentDuration;
			}
			set
			{
				m_nAgentDuration	=	value;
			}
		}

		public decimal				Tax1
		{
			get
			{
				return	m_dTax1;
			}
			set
			{
				m_dTax1	=	value;
			}
		}

		public decimal				Tax2
		{
			get
			{
				return	m_dTax2;
			}
			set
			{
				m_dTax2	=	value;
			}
		}
		public decimal				AgentAmountDuration
		{
			get
			{
				return	m_dAgentAmountDuration;
			}
			set
			{
				m_dAgentAmountDuration	=	value;
			}
		}


		public int				BoothId
		{
			get
			{
				return	m_nBoothId;
			}
			set
			{
				m_nBoothId	=	value;
			}
		}
		public string			CalledNumber
		{
			get
			{
				return m_strCalledNumber;
			}
			set
			{
				m_strCalledNumber	=	value;
			}
		}
		public string			NASIPAddress
		{
			get
			{
				return	m_strNAS_IP_Add;
			}
			set
			{
				m_strNAS_IP_Add	=	value;
			}
		}
		public string			SessionID
		{
			get
			{
				return	m_strSession_Id;
			}
			set
			{
				m_strSession_Id	=	value;
			}
		}
		public int				ActualSessionTime
		{
			get
			{
				return	m_nActualSessionTime;
			}
			set
			{
				m_nActualSessionTime	=	value;
			}
		}
		public int				RoundedSessionTime
		{
			get
			{
				return	m_nRoundedSessionTime;
			}
			set
			{
				m_nRoundedSessionTime	=	value;
			}
		}
		public string			TerminationCause
		{
			get
			{
				return	m_strTermCause;
			}
			set
			{
				m_strTermCause	=	value;
			}
		}
		public string			ConfID
		{
			get
			{
				return	m_strConf_Id;
			}
			set
			{
				m_strConf_Id = value;
			}
		}

		public string			Prefix
		{
			get
			{
				return m_strPrefix;
			}
			set
			{
				m_strPrefix = value;
			}
		}

		public string			IPAddress
		{
			get
			{
				return m_strIPAddress;
			}
			set
			{
				 m_strIPAddress = value;
			}
		}

		public string			UserName
		{
			get
			{
				return m_strUserName;
			}
			set
			{
				m_strUserName	=	value;
			}
		}

		/// <summary>
		/// Setting this before a search changes both the generated SELECT and the columns the
		/// MoveNext variants read; it must keep the same value from the search to the last
		/// MoveNext, or GetOrdinal fails on a column that was never selected.
		/// </summary>
		public int				ColmnNeeded
		{
			get
			{
				return	m_nColumnsNeeded;
			}
			set
			{
				m_nColumnsNeeded	=	value;
			}
		}
		public DateTime			DisConnectingTime
		{
			get
			{
				return m_dtDisConTime;
			}
			set
			{
				m_dtDisConTime	=	value;
			}
		}
		public decimal			CallCharges
		{
			get
			{
				return m_dCallCharges;
			}
			set
			{
				m_dCallCharges	=	value;
			}
		}

		public decimal			ProviderCallCharges
		{
			get
			{
				return m_pCallCharges;
			}
			set
			{
				m_pCallCharges	=	value;
			}
		}
		public bool				IsPaymentOk
		{
			get
			{
				return m_bIsPaymentOk;
			}
			set
			{
				m_bIsPaymentOk	=	value;
			}
		}
		/// <summary>
		/// Exposes the numeric payment ID as text; the setter uses int.Parse, so null or
		/// non-numeric text throws FormatException or ArgumentNullException to the caller.
		/// </summary>
		public string    		PaymentId
		{
			get
			{
				return m_nPaymentId.ToString();
			}
			set
			{
				m_nPaymentId	=	int.Parse(value);
			}
		}

		public int				DestId
		{
			get
			{
				return m_nDestId;
			}
			set
			{
				m_nDestId	=	value;
			}
		}

		/// <summary>
		/// Getter gives an empty string when no destination object exists; the setter creates one
		/// first in that case, so setting a name never fails on a null destination.
		/// </summary>
		public string 			DestName
		{
			get
			{
				if (m_objDest != null)
				{
					return m_objDest.DestinationName;
				}
				return "";
			}
			set
			{
				if (m_objDest != null)
					m_objDest.DestinationName = value;
				else {
					m_objDest = new CDestination();
					m_objDest.DestinationName = value;
				}
			}
		}
		#endregion
		#region General Method(s)
		/// <summary>
		/// Any exception from the connection wrapper is logged and counted as not connected.
		/// </summary>
		public	bool IsConnected()
		{
			try
			{
				return m_CallsConnection.IsConnected();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		
		/// <summary>
		/// Returns true at once if already connected, so calling it again is harmless; otherwise
		/// returns the wrapper's Connect result.
		/// </summary>
		public	bool Connect()
		{
			try
			{
				if( !IsConnected() )
				{
					return m_CallsConnection.Connect();
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}
		/// <summary>
		/// Closes the shared reader before closing the connection so no reader stays open over a
		/// closed connection; the reader reference is not cleared, so later Search calls see it as
		/// closed. Disconnecting when not connected counts as success.
		/// </summary>
		public	bool DisConnect()
		{
			try
			{
				if( IsConnected() )
				{
					if(m_CallsReader != null)
					{
						m_CallsReader.Close();
					}
					return m_CallsConnection.DisConnect();
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}
		#endregion
		/// <summary>
		/// This Method returns the command of the instance
		/// </summary>
		/// <returns>OleDbCommand</returns>
		internal OleDbCommand getCommand()
		{
			// Returns null when there is no connection wrapper or it holds no command; callers use
			// the result directly, so calling them before CreateSQLCommand throws
			// NullReferenceException, which their catch blocks log.
			if(m_CallsConnection == null)
				return null;
			if(m_CallsConnection.Command != null)
				return m_CallsConnection.Command;
			return null;
		}

		/// <summary>
		/// OleDb binds "?" placeholders by position, not by name, so callers must add values in the
		/// order the placeholders appear; null becomes an empty string.
		/// </summary>
		private void AddParameter(string strValue)
		{
			getCommand().Parameters.AddWithValue("?", strValue == null ? "" : strValue);
		}

		/// <summary>
		/// Checks whether a row with the given conference ID exists and loads the cursor on it; Add
		/// relies on this as its duplicate test.
		/// </summary>
		public bool SearchByCallConfId(string strConfId)
		{
			try
			{
				// A null, blank or whitespace-only ID, or no open connection, gives false without
				// querying; Add then treats such an ID as not found.
				if((strConfId == null) || (strConfId.Trim().CompareTo("") == 0) || (IsConnected() == false))
					return false;

				// The column list is fixed and ignores the mask, so a following MoveNext with the
				// default mask asks for columns such as CALLS_CALL_ID that this query does not
				// return.
				string strQuery	=	"SELECT "	+
										DBSchema.CALLS_BOOTH_ID				+ "," +
										DBSchema.CALLS_CALLED_NUM			+ "," +
										DBSchema.CALLS_ROUNDED_TIME			+ "," +
										DBSchema.CALLS_TERM_CAUSE			+ "," +
										DBSchema.CALLS_CONF_ID				+ "," +
										DBSchema.CALLS_DISCONN_TIME			+ "," +
										DBSchema.CALLS_CHARGES				+ "," +
										DBSchema.CALLS_PAYMENTOK			+ "," +
										DBSchema.CALLS_PAY_ID				+ 
										" FROM "	+	DBSchema.TBLCALLS + 
										" WHERE("	+ DBSchema.CALLS_CONF_ID + "=?);";

				CLog.LogSQL("Query : " + strQuery);
				m_CallsConnection.CreateSQLCommand(strQuery);
				// Clearing first leaves the conference ID as the only bound value, matching the
				// single placeholder.
				getCommand().Parameters.Clear();
				AddParameter(strConfId);

				// An earlier reader has to be closed before ExecuteReader can open another on the
				// same connection.
				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}

				m_CallsReader = getCommand().ExecuteReader();

				if(m_CallsReader == null)
					return false;
				// Reading the first row here lets the caller learn whether any match exists;
				// m_bIsRead tells the next MoveNext that this row is already loaded.
				if(m_CallsReader.Read())
				{
					m_bIsRead	=	true;
					return true;
				}
				return false;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Builds a SELECT from the mask, adds the booth and destination tables when their name
		/// flags are set, appends the caller's condition text and opens the reader on the first
		/// row. Returns false when not connected, when strConstQuery is null, when the query fails
		/// or when no row matches.
		/// </summary>
		public bool Search_Summary_Reports(string strConstQuery)
		{
			try
			{
				if(IsConnected() == false)
					return false;
				// A reader left closed but not cleared, as after DisConnect, stops every further
				// summary search on this instance.
				if(m_CallsReader != null)
				{
					if(m_CallsReader.IsClosed == true)
						return false;
				}
	
				if(strConstQuery == null)
				{
					return false;
				}

				string strQuery			=	"SELECT ";
				// Tracks whether a column is already in the list so a comma goes before each later
				// column and never right after SELECT.
				bool bIsSomethingThere	=	false;

				// Each block below follows the same pattern; with only COL_ACTUAL_SESSION_TIME and
				// COL_BOOTH_ID set, the list ends as SELECT followed by the actual-time column, a
				// comma and the table-qualified booth ID.
				if((m_nColumnsNeeded & COL_ACTUAL_SESSION_TIME) == COL_ACTUAL_SESSION_TIME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=	DBSchema.CALLS_ACTUAL_TIME;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_ROUNDED_SESSION_TIME) == COL_ROUNDED_SESSION_TIME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=" "+ DBSchema.CALLS_ROUNDED_TIME;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_ACCT_TERMINATION_CAUSE) == COL_ACCT_TERMINATION_CAUSE)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=	DBSchema.CALLS_TERM_CAUSE;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					// Booth ID and destination ID carry the calls table name as a prefix, because
					// the booth and destination tables may also appear in FROM and the bare column
					// name could then match more than one table.
					strQuery		+=	DBSchema.TBLCALLS + "." + DBSchema.CALLS_BOOTH_ID;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_DEST_ID) == COL_DEST_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=	DBSchema.TBLCALLS + "." + DBSchema.CALLS_DEST_ID;
					bIsSomethingThere	=	true;
				}


				if((m_nColumnsNeeded & COL_CALL_CHARGES) == COL_CALL_CHARGES)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_CHARGES;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_CALL_DISCONNECT_TIME) == COL_CALL_DISCONNECT_TIME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_DISCONN_TIME;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_CALLED_STATION_ID) == COL_CALLED_STATION_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_CALLED_NUM;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_H323_CONF_ID) == COL_H323_CONF_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_CONF_ID;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_ISPAYMENT_OK) == COL_ISPAYMENT_OK)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_PAYMENTOK;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_PAYMENT_ID) == COL_PAYMENT_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_PAY_ID;
					bIsSomethingThere	=	true;
				}

				// Extra FROM tables and join conditions, filled only when booth or destination
				// names are asked for.
				string SecondPartFrom	=	null, SecondPartWhere = null;

				// Asking for the booth name joins the booths table by putting it after a comma in
				// FROM and matching its ID to the call's booth ID in the WHERE text.
				if((m_nColumnsNeeded & COL_BOOTH_NAME) == COL_BOOTH_NAME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.BOOTH_NAME;
					SecondPartFrom		=	", " + DBSchema.TBLBOOTHS;
					SecondPartWhere		=	DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID + " = " + DBSchema.TBLCALLS + "." + DBSchema.CALLS_BOOTH_ID ;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_DEST_NAME) == COL_DEST_NAME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.DEST_NAME;
					// Concatenating a null string in C# yields the other operand, so
					// SecondPartFrom is just ", destinations" when no booth join came first.
					SecondPartFrom		=	SecondPartFrom + ", " + DBSchema.TBLDESTINATIONS;
					// " And " is inserted only when the booth join condition already exists, so
					// the two conditions are kept separate.
					if (SecondPartWhere	!=	null)
						SecondPartWhere	+=  " And ";
					SecondPartWhere		+=	DBSchema.TBLDESTINATIONS + "." + DBSchema.DEST_ID + " = " + DBSchema.TBLCALLS + "." + DBSchema.CALLS_DEST_ID;
					bIsSomethingThere	=	true;
				}
	
				// strConstQuery cannot be null here because of the earlier check, so the join
				// conditions always follow " And "; the caller's text must therefore begin with
				// its own WHERE clause and end with a condition, since nothing like ORDER BY may
				// follow the appended joins.
				if (strConstQuery == null)
					SecondPartWhere		=	" where " + SecondPartWhere;
				else 
					SecondPartWhere		=	" And " + SecondPartWhere;



				strQuery =	strQuery + " FROM  " + DBSchema.TBLCALLS + "  ";
				// Final layout: SELECT columns, FROM the calls table, the extra tables, the
				// caller's WHERE text, then the join conditions.
				strConstQuery	=	strQuery + SecondPartFrom + strConstQuery + SecondPartWhere;
				CLog.LogSQL(strConstQuery);
				m_CallsConnection.CreateSQLCommand(strConstQuery);

				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}

				m_CallsReader = getCommand().ExecuteReader();

				if(m_CallsReader == null)
					return false;
				if(m_CallsReader.Read())
				{
					m_bIsRead	=	true;
					return true;
				}
				return false;
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return false;
			}
		}

		/// <summary>
		/// Runs a caller-supplied SELECT as it is and loads the first row; the column names it
		/// returns must match what the chosen MoveNext variant reads, including the two tax columns
		/// for MoveNext.
		/// </summary>
		public bool Search(string strQuery)
		{
			try
			{
				if(IsConnected() == false)
					return false;
				if(m_CallsReader != null)
				{
					// As in Search_Summary_Reports, a closed reader that was never cleared makes
					// this return false before anything runs.
					if(m_CallsReader.IsClosed == true)
						return false;
				}
				if(strQuery == null)
				{
					return false;
				}
				m_CallsConnection.CreateSQLCommand(strQuery);

				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}

				m_CallsReader = getCommand().ExecuteReader();

				if(m_CallsReader == null)
					return false;
				if(m_CallsReader.Read())
				{
					m_bIsRead	=	true;
					return true;
				}
				return false;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}


		/// <summary>
		/// Builds a SELECT over the calls table from the mask, always adding the two tax columns,
		/// appends the caller's text and loads the first row. Unlike the other searches it connects
		/// on its own when not connected.
		/// </summary>
		public bool SearchByQuery(string strConstQuery)
		{
			try
			{
				if(IsConnected() == false)
				{
					if(Connect() == false)
						return false;
				}
				string strQuery		=	"SELECT ";
				bool bIsSomethingThere	=	false;

				// Booth ID is not qualified with a table name here because only the calls table is
				// in FROM.
				if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=	DBSchema.CALLS_BOOTH_ID;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_ACTUAL_SESSION_TIME) == COL_ACTUAL_SESSION_TIME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=	" " + DBSchema.CALLS_ACTUAL_TIME;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_ROUNDED_SESSION_TIME) == COL_ROUNDED_SESSION_TIME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=	" " + DBSchema.CALLS_ROUNDED_TIME;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_ACCT_TERMINATION_CAUSE) == COL_ACCT_TERMINATION_CAUSE)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery		+=	DBSchema.CALLS_TERM_CAUSE;
					bIsSomethingThere	=	true;
				}


				if((m_nColumnsNeeded & COL_CALL_CHARGES) == COL_CALL_CHARGES)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_CHARGES;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_CALL_DISCONNECT_TIME) == COL_CALL_DISCONNECT_TIME)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_DISCONN_TIME;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_CALLED_STATION_ID) == COL_CALLED_STATION_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_CALLED_NUM;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_H323_CONF_ID) == COL_H323_CONF_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_CONF_ID;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_ISPAYMENT_OK) == COL_ISPAYMENT_OK)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_PAYMENTOK;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_PAYMENT_ID) == COL_PAYMENT_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_PAY_ID;
					bIsSomethingThere	=	true;
				}

				if((m_nColumnsNeeded & COL_CALL_ID) == COL_CALL_ID)
				{
					if (bIsSomethingThere)
						strQuery	+=	",";
					strQuery			+=	DBSchema.CALLS_CALL_ID;
					bIsSomethingThere	=	true;
				}

				// Tax columns are always selected because MoveNext reads them whatever the mask;
				// without them every MoveNext call would fail.
				if (bIsSomethingThere)
					strQuery	+=	",";
				strQuery			+=	DBSchema.CALLS_TAXPER1 + "," + DBSchema.CALLS_TAXPER2;
				strQuery =	strQuery + " FROM  " + DBSchema.TBLCALLS + "  ";
				// The caller's text follows the table name directly, so it must start with WHERE,
				// ORDER BY or similar, or be empty to return every row.
				strConstQuery	=	strQuery + strConstQuery;
				CLog.LogSQL("Query : " + strQuery);
				m_CallsConnection.CreateSQLCommand(strConstQuery);

				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}

				m_CallsReader = getCommand().ExecuteReader();

				if(m_CallsReader == null)
					return false;
				if(m_CallsReader.Read())
				{
					m_bIsRead	=	true;
					return true;
				}
				return false;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Deletes the rows with the given conference ID and returns true only if at least one row
		/// was removed; a null or blank ID or no connection returns false without a query.
		/// </summary>
		public bool DeleteByCallConfId(string strCallConfId)
		{
			try
			{
				if(IsConnected() == false)
					return false;

				if(strCallConfId == null)
					return false;

				if(strCallConfId.Trim() == "")
					return false;

				// The ID is bound as a parameter through the "?" placeholder instead of being
				// pasted into the SQL text.
				string		strQuery		=	"DELETE FROM " + DBSchema.TBLCALLS + " WHERE (" +	DBSchema.CALLS_CONF_ID + "=?)";
				

				CLog.LogSQL("Query :" + strQuery);

				m_CallsConnection.CreateSQLCommand(strQuery);
				getCommand().Parameters.Clear();
				AddParameter(strCallConfId);

				int nRowsEffected	=	getCommand().ExecuteNonQuery();

				// Zero rows or a negative provider result both count as failure, so deleting a
				// missing ID returns false.
				if((nRowsEffected == 0) || (nRowsEffected < 0))
					return false;

				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}


		/// <summary>
		/// Deletes the calls rows matching the caller's condition and returns the number removed;
		/// -1 means not connected, empty condition or an exception, while 0 means nothing matched.
		/// </summary>
		public int DeleteByQuery(string strQuery)
		{
			try
			{
				if(IsConnected() == false)
				{
					CLog.LogMessage("!IsConnected()");
					return -1;
				}
				
				if(strQuery == null)
				{
					return -1;
				}
				
				if(strQuery.Trim() == "")
				{
					return -1;
				}
				
				// " WHERE " is added here, so strQuery must be just the condition; an empty
				// condition is refused above, so this method never deletes the whole table.
				string	strDeleteQuery	=	"DELETE FROM " + DBSchema.TBLCALLS +	" WHERE ";

				strDeleteQuery	+=	strQuery;
				// The reader is closed first so the delete can run on the same connection.
				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}
				
				CLog.LogSQL("Query :" + strDeleteQuery);
				m_CallsConnection.CreateSQLCommand(strDeleteQuery);

				int nRowsEffected		=	getCommand().ExecuteNonQuery();
				if((nRowsEffected == 0) || (nRowsEffected < 0))
				{
					return nRowsEffected;
				}
				return nRowsEffected;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return -1;
			}
		}
		
		/// <summary>
		/// Inserts the current field values as a new calls row unless a row with the same
		/// conference ID exists. An existing ID returns true without inserting, so repeated Add
		/// calls for one call store it once. Returns false when not connected, when the gateway ID
		/// is not numeric or when the insert fails.
		/// </summary>
		public bool Add()
		{
			// This check needs an open connection; if none is open it returns false and the
			// IsConnected test below then stops the insert.
			if(SearchByCallConfId(m_strConf_Id) == false)
			{
				try
				{
					if(IsConnected() == false)
						return false;
					
					CRates objRate = new CRates();
					int	  nGateWayID;
					nGateWayID = 0;
					// The default gateway ID comes back as text and is parsed with int.Parse;
					// non-numeric text throws, and the catch turns that into false.
					nGateWayID = int.Parse(objRate.GetDefaultGatewayID());

					// Text columns use "?" placeholders bound below, while numbers are written
					// into the SQL directly and the charge and tax decimals go in as quoted
					// literals. The seven placeholders in order are conference ID, user name,
					// prefix, called number, IP address, termination cause and destination name.
					string	strQuery	=	"INSERT INTO " + DBSchema.TBLCALLS + " (" +
						DBSchema.CALLS_CONF_ID				+ ", " +
						DBSchema.CALLS_USERNAME				+ ", " +
						DBSchema.CALLS_BOOTH_ID				+ ", " +
						DBSchema.CALLS_PREFIX				+ ", " +
						DBSchema.CALLS_CALLED_NUM			+ ", " +
						DBSchema.CALLS_IPADDRESS			+ ", " +
						DBSchema.CALLS_ACTUAL_TIME			+ ", " +
						DBSchema.CALLS_ROUNDED_TIME			+ ", " +
						DBSchema.CALLS_TERM_CAUSE			+ ", " +
						DBSchema.CALLS_CHARGES				+ ", " +
						DBSchema.CALLS_DEST_ID				+ ", " +
						DBSchema.CALLS_DEST_NAME			+ ", " +
						DBSchema.CALLS_GW_ID				+ ", " +
						DBSchema.CALLS_PROVIDER_CHARGES		+ ", " +
						DBSchema.CALLS_TAXPER1		+ ", " +
						DBSchema.CALLS_TAXPER2		+ ", " +
						DBSchema.CALLS_USERID +") VALUES("	+
						"?, "								+
						"?, "								+
						m_nBoothId							+ ", "			+
						"?, "								+
						"?, "								+
						"?, "								+
						m_nActualSessionTime				+ ", "			+
						m_nRoundedSessionTime				+ ", "			+
						"?, '"								+
						m_dCallCharges						+ "', "			+
						m_nDestId							+ ", "			+
						"?,"								+
						nGateWayID							+ ",'"			+ 
						m_pCallCharges						+ "','"			+
						m_dTax1								+ "','"			+
						m_dTax2								+ "',"			+
						calls_UserID						+ ")";	
					CLog.LogSQL("Query : " + strQuery);

					// An open reader from the duplicate search has to be closed before the insert
					// can run on the same connection.
					if(m_CallsReader != null)
					{
						m_CallsReader.Close();
						m_CallsReader = null;
					}

					m_CallsConnection.CreateSQLCommand(strQuery);
					// Parameters are added in the exact order of the placeholders above; swapping
					// two AddParameter calls would store each value in the other's column without
					// any error.
					getCommand().Parameters.Clear();
					AddParameter(m_strConf_Id);
					AddParameter(m_strUserName);
					AddParameter(m_strPrefix);
					AddParameter(m_strCalledNumber);
					AddParameter(m_strIPAddress);
					AddParameter(m_strTermCause);
					// The destination name comes from the Destination object, not from
					// m_strDestName, so it must be set through DestName or Destination before
					// calling Add.
					AddParameter(m_objDest.DestinationName);
					int nRowsEffected	=	getCommand().ExecuteNonQuery();
					if((nRowsEffected == 0) || (nRowsEffected < 0))
					{
						return false;
					}
					return true;
				}
				catch(Exception ex)
				{
					CLog.LogException(ex);
					return false;
				}
			}
			else
			{
				// Call Confirmation ID conflict
				return true;
			}
		}
	
		/// <summary>
		/// Gives a destination and charge to the unpriced calls of one booth and called number,
		/// touching only rows whose charge is 0 and whose actual time is above 0; returns the
		/// number of rows changed. It has no try/catch and no connection check, so failures reach
		/// the caller as exceptions.
		/// </summary>
		public int EditbyQuery(string BoothId, string strCalledNumber, int DestId, string DestName, float CallCharges)
		{
			// The destination ID and charge are written as quoted literals, while the destination
			// name, booth ID and called number use the three "?" placeholders bound below in that
			// order.
			string strQuery = "UPDATE " + DBSchema.TBLCALLS + " SET " + DBSchema.CALLS_DEST_ID + " ='" + DestId + "', " +
				DBSchema.CALLS_DEST_NAME + " =?," + DBSchema.CALLS_CHARGES + " ='" + CallCharges + "' WHERE ((" + 
				DBSchema.CALLS_BOOTH_ID + " =?) AND (" + DBSchema.CALLS_CALLED_NUM + " =?" +
				") AND (" + DBSchema.CALLS_CHARGES + "=0) AND (" +
				DBSchema.CALLS_ACTUAL_TIME + " >0))";

			CLog.LogSQL("Query : " + strQuery );
			m_CallsConnection.CreateSQLCommand(strQuery);
			getCommand().Parameters.Clear();
			AddParameter(DestName);
			AddParameter(BoothId);
			AddParameter(strCalledNumber);

			int nRowsEffected		=	getCommand().ExecuteNonQuery();
			CLog.LogMessage("Number of rows effected: " + nRowsEffected.ToString());
			return nRowsEffected;
		}

		/// <summary>
		/// Marks the call with the given conference ID as paid, setting the payment flag to 1 and
		/// the payment ID to the current m_nPaymentId; returns true only if a row changed. It does
		/// not check the connection, so a closed one shows up as a logged exception and false.
		/// </summary>
		public bool Edit(string strCallConfId)
		{
			try
			{
				if(strCallConfId == null)
					return false;
				if(strCallConfId == "")
					return false;

				string		strQuery		=	"UPDATE " + DBSchema.TBLCALLS + " SET " + 
					DBSchema.CALLS_PAYMENTOK			+ " =1, "	+
					DBSchema.CALLS_PAY_ID				+ " = "	+ m_nPaymentId.ToString()	+
					" WHERE ("			+ DBSchema.CALLS_CONF_ID				+ " = ?)";

				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}
				CLog.LogSQL("Query : " + strQuery);
				m_CallsConnection.CreateSQLCommand(strQuery);
				getCommand().Parameters.Clear();
				AddParameter(strCallConfId);

				int nRowsEffected		=	getCommand().ExecuteNonQuery();
				if((nRowsEffected == 0) || (nRowsEffected < 0))
				{
					return false;
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Marks as paid every row matched by the caller's text, using the current payment ID. strQ
		/// is appended after a space that follows the SET clause, so it must start with WHERE; an
		/// empty or null value returns false before any update.
		/// </summary>
		public bool EditbyQuery(string strQ)
		{
			string		strQuery		=	"";
			try
			{
				if(strQ == null)
					return false;
				if(strQ == "")
					return false;

				strQuery = "UPDATE " + DBSchema.TBLCALLS + " SET " + 
							DBSchema.CALLS_PAYMENTOK			+ " =1, "	+
							DBSchema.CALLS_PAY_ID				+ " = "	+ m_nPaymentId	+ " ";
				strQuery +=	strQ;

				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}
				CLog.LogSQL("Query : " + strQuery);
				m_CallsConnection.CreateSQLCommand(strQuery);

				int nRowsEffected		=	getCommand().ExecuteNonQuery();


				if((nRowsEffected == 0) || (nRowsEffected < 0))
				{
					return false;
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Reverses a payment for the rows matched by strQ by setting the payment flag to 0 and the
		/// payment ID to an empty string; strQ must start with WHERE, as in EditbyQuery(string).
		/// </summary>
		public bool EditPaidCall(string strQ)
		{
			string		strQuery		=	"";
			try
			{
				if(strQ == null)
					return false;
				if(strQ == "")
					return false;

				strQuery = "UPDATE " + DBSchema.TBLCALLS + " SET " + 
					DBSchema.CALLS_PAYMENTOK			+ " =0, "	+
					DBSchema.CALLS_PAY_ID				+ " = '' ";	
				strQuery +=	strQ;

				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}

				CLog.LogSQL("Query : " + strQuery);
				m_CallsConnection.CreateSQLCommand(strQuery);

				int nRowsEffected		=	getCommand().ExecuteNonQuery();


				if((nRowsEffected == 0) || (nRowsEffected < 0))
				{
					return false;
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}


		/// <summary>
		/// Sets the booth ID (bIsBooth true) or the destination ID (false) to 0 on every row
		/// matching strSQL, which is the condition alone because " WHERE " is added here. Returns
		/// the row count, 0 when nothing matched, or -1 for empty input or an exception.
		/// </summary>
		public int Edit(string strSQL, bool bIsBooth)
		{
			try
			{
				CLog.LogMessage("CCalls.Edit() Invoked.");
				if(strSQL == null)
					return -1;

				if(strSQL == "")
					return -1;

				string		strQuery		=	"UPDATE " + DBSchema.TBLCALLS + " SET ";
				if (bIsBooth)
					strQuery	+=	DBSchema.CALLS_BOOTH_ID	+	"=0";
				else 
					strQuery	+=	DBSchema.CALLS_DEST_ID	+	"=0";
				
				strQuery	+=										" WHERE "	+ 	strSQL;
								
				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}

				CLog.LogSQL("Query : " + strQuery);
				m_CallsConnection.CreateSQLCommand(strQuery);

				int nRowsEffected		=	getCommand().ExecuteNonQuery();
				CLog.LogMessage( "Number of rows effected: " + nRowsEffected.ToString() );
				if((nRowsEffected == 0) || (nRowsEffected < 0))
				{
					return nRowsEffected;
				}
				return nRowsEffected;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return -1;
			}
		}

		/// <summary>
		/// Same as Edit(string, bool) but sets the booth ID to n or the destination ID to nDestId
		/// instead of 0; the unused one of the two numbers is ignored.
		/// </summary>
		public int Edit(string strSQL,int n,int nDestId, bool bIsBooth)
		{
			try
			{
				CLog.LogMessage("CCalls.Edit() Invoked.");
				if(strSQL == null)
					return -1;

				if(strSQL == "")
					return -1;

				string		strQuery		=	"UPDATE " + DBSchema.TBLCALLS + " SET ";
				if (bIsBooth)
					strQuery	+=	DBSchema.CALLS_BOOTH_ID	+	"="	+	n;
				else 
					strQuery	+=	DBSchema.CALLS_DEST_ID	+	"="	+	nDestId;
				
				
				strQuery		+=			" WHERE "				+ 	strSQL;
				
				if(m_CallsReader != null)
				{
					m_CallsReader.Close();
					m_CallsReader = null;
				}
				CLog.LogSQL("Query : " + strQuery);
				m_CallsConnection.CreateSQLCommand(strQuery);

				int nRowsEffected		=	getCommand().ExecuteNonQuery();
				CLog.LogMessage("Number of rows effected: " + nRowsEffected.ToString());

				if((nRowsEffected == 0) || (nRowsEffected < 0))
				{
					return nRowsEffected;
				}
				return nRowsEffected;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return -1;
			}
		}
		/// <summary>
		/// Moves the cursor set by SearchByQuery or Search to the next row and copies it into the
		/// fields. Returns false when not connected, when no search ran, when the rows are used up
		/// or when a column read fails. Fields of columns that are null or outside the mask keep
		/// their values from the previous row, so a null charge does not reset CallCharges to 0.
		/// </summary>
		public bool MoveNext()
		{
			try
			{
				if(IsConnected() == false)
					return false;
				if(m_CallsReader == null)
					return false;

				// The first call after a search copies the row the search already read and only
				// clears the flag, so the first row is not skipped.
				if(m_bIsRead == true)
				{
					// Each field needs its flag set and the column present in the result;
					// GetOrdinal throws for a flagged column that the query did not return, and
					// the whole call then returns false.
					if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID)) == false)
						{m_nBoothId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));}
					}
					if((m_nColumnsNeeded & COL_ACTUAL_SESSION_TIME) == COL_ACTUAL_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME)) == false)
						{m_nActualSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME));}
					}
					if((m_nColumnsNeeded & COL_ROUNDED_SESSION_TIME) == COL_ROUNDED_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME)) == false)
						{m_nRoundedSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME));}
					}
					if((m_nColumnsNeeded & COL_ACCT_TERMINATION_CAUSE) == COL_ACCT_TERMINATION_CAUSE)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)) == false)
						{
							m_strTermCause			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)); 
							m_strTermCause			=	m_strTermCause.Trim();
						}
					}
					

					if((m_nColumnsNeeded & COL_DEST_ID) == COL_DEST_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID)) == false)
						{
							m_nDestId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID));
							// The destination ID also goes into the Destination object so DestName
							// and the ID stay from the same row.
							m_objDest.DestinationId	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID));
						}
					}

					if((m_nColumnsNeeded & COL_BOOTH_NAME) == COL_BOOTH_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME)) == false)
						{
							m_objBooth.BoothName= m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME));
							m_objBooth.BoothName= m_objBooth.BoothName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_DEST_NAME) == COL_DEST_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME)) == false)
						{
							m_objDest.DestinationName	=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME));
							m_objDest.DestinationName	=	m_objDest.DestinationName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_CALL_CHARGES) == COL_CALL_CHARGES)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES)) == false)
						{m_dCallCharges			=	m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES));}
					}
					if((m_nColumnsNeeded & COL_CALL_DISCONNECT_TIME) == COL_CALL_DISCONNECT_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME)) == false)
						{m_dtDisConTime				=	m_CallsReader.GetDateTime(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME));}
					}
					if((m_nColumnsNeeded & COL_CALLED_STATION_ID) == COL_CALLED_STATION_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM)) == false)
						{
							m_strCalledNumber		=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM));
							m_strCalledNumber		=	m_strCalledNumber.Trim();
						}
					}
					if((m_nColumnsNeeded & COL_H323_CONF_ID) == COL_H323_CONF_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID)) == false)
						{
							m_strConf_Id			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID));
							m_strConf_Id			=	m_strConf_Id.Trim();
						}
					}
					if((m_nColumnsNeeded & COL_ISPAYMENT_OK) == COL_ISPAYMENT_OK)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK)) == false)
						{m_bIsPaymentOk			=	m_CallsReader.GetBoolean(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK));}
					}

					if((m_nColumnsNeeded & COL_PAYMENT_ID) == COL_PAYMENT_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID)) == false)
						{m_nPaymentId			=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID));}
					}
					if ((m_nColumnsNeeded & COL_CALL_ID) == COL_CALL_ID)
					{
						if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.CALLS_CALL_ID ) ) == false )
							{
							m_nCallId			= m_CallsReader.GetInt32( m_CallsReader.GetOrdinal( DBSchema.CALLS_CALL_ID ) );
							}
					}
					if ((m_nColumnsNeeded & COL_BOOTH_NAME) == COL_BOOTH_NAME)
					{
						if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.BOOTH_NAME ) ) == false )
							{
							m_strBoothName		= m_CallsReader.GetString( m_CallsReader.GetOrdinal( DBSchema.BOOTH_NAME ) );
							}
					}
					// Both tax columns are read whatever the mask, so every query fed to MoveNext
					// must return them.
					if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER1 ) ) == false )
						Tax1	= m_CallsReader.GetDecimal( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER1 ) ) ;
					if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER2 ) ) == false )
						Tax2	= m_CallsReader.GetDecimal( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER2 ) ) ;

					// Clearing the flag makes the next call advance the reader with Read.
					m_bIsRead	=	false;
				}
				else
				{
					// Later calls advance the reader first; when Read returns false the fields
					// keep the last row and the method returns false.
					if(m_CallsReader.Read() == false)
						return false;

					if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID)) == false)
						{m_nBoothId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));}
					}
					if((m_nColumnsNeeded & COL_ACTUAL_SESSION_TIME) == COL_ACTUAL_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME)) == false)
						{m_nActualSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME));}
					}
					if((m_nColumnsNeeded & COL_ROUNDED_SESSION_TIME) == COL_ROUNDED_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME)) == false)
						{m_nRoundedSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME));}
					}
					if((m_nColumnsNeeded & COL_ACCT_TERMINATION_CAUSE) == COL_ACCT_TERMINATION_CAUSE)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)) == false)
						{
							m_strTermCause			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)); 
							m_strTermCause			=	m_strTermCause.Trim();
						}
					}
					// In this branch the booth ID is read a second time so it also reaches
					// Booth.ID.
					if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID)) == false)
						{
							m_nBoothId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
							m_objBooth.ID			=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
						}
					}
					if((m_nColumnsNeeded & COL_DEST_ID) == COL_DEST_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID)) == false)
						{m_nDestId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID));}
					}

					if((m_nColumnsNeeded & COL_BOOTH_NAME) == COL_BOOTH_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME)) == false)
						{
							m_objBooth.BoothName= m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME));
							m_objBooth.BoothName= m_objBooth.BoothName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_DEST_NAME) == COL_DEST_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME)) == false)
						{
							m_objDest.DestinationName	=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME));
							m_objDest.DestinationName	=	m_objDest.DestinationName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_CALL_CHARGES) == COL_CALL_CHARGES)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES)) == false)
						{m_dCallCharges			=	m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES));}
					}
					if((m_nColumnsNeeded & COL_CALL_DISCONNECT_TIME) == COL_CALL_DISCONNECT_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME)) == false)
						{m_dtDisConTime			=	m_CallsReader.GetDateTime(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME));}
					}
					if((m_nColumnsNeeded & COL_CALLED_STATION_ID) == COL_CALLED_STATION_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM)) == false)
						{
							m_strCalledNumber		=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM));
							m_strCalledNumber		=	m_strCalledNumber.Trim();
						}
					}
					if((m_nColumnsNeeded & COL_H323_CONF_ID) == COL_H323_CONF_ID)
					{

						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID)) == false)
						{
							m_strConf_Id			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID));
							m_strConf_Id			=	m_strConf_Id.Trim();
						}

					}
					if((m_nColumnsNeeded & COL_ISPAYMENT_OK) == COL_ISPAYMENT_OK)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK)) == false)
						{m_bIsPaymentOk			=	m_CallsReader.GetBoolean(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK));}
					}

					if((m_nColumnsNeeded & COL_PAYMENT_ID) == COL_PAYMENT_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID)) == false)
						{m_nPaymentId			=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID));}
					}
					if ((m_nColumnsNeeded & COL_CALL_ID) == COL_CALL_ID)
					{
						if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.CALLS_CALL_ID ) ) == false )
						{
							m_nCallId			= m_CallsReader.GetInt32( m_CallsReader.GetOrdinal( DBSchema.CALLS_CALL_ID ) );
						}
					}
					if ((m_nColumnsNeeded & COL_BOOTH_NAME) == COL_BOOTH_NAME)
					{
						if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.BOOTH_NAME ) ) == false )
						{
							m_strBoothName		= m_CallsReader.GetString( m_CallsReader.GetOrdinal( DBSchema.BOOTH_NAME ) );
						}
					}

					if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER1 ) ) == false )
						Tax1	= m_CallsReader.GetDecimal( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER1 ) ) ;
					if ( m_CallsReader.IsDBNull( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER2 ) ) == false )
						Tax2	= m_CallsReader.GetDecimal( m_CallsReader.GetOrdinal( DBSchema.CALLS_TAXPER2 ) ) ;



				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Same cursor protocol as MoveNext, for the result of Search_Summary_Reports; it does not
		/// read the call ID or the tax columns, which that query never selects, and it copies IDs
		/// into both the fields and the Booth and Destination objects.
		/// </summary>
		public bool MoveNext_Summary_Reports()
		{
			try
			{
				if(IsConnected() == false)
					return false;
				if(m_CallsReader == null)
					return false;

				if(m_bIsRead == true)
				{
					if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID)) == false)
						{
							m_nBoothId		=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
							m_objBooth.ID	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
						}
					}
					if((m_nColumnsNeeded & COL_ACTUAL_SESSION_TIME) == COL_ACTUAL_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME)) == false)
						{m_nActualSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME));}
					}
					if((m_nColumnsNeeded & COL_ROUNDED_SESSION_TIME) == COL_ROUNDED_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME)) == false)
						{m_nRoundedSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME));}
					}
					if((m_nColumnsNeeded & COL_ROUNDED_SESSION_TIME) == COL_ROUNDED_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME)) == false)
						{m_nRoundedSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME));}
					}
					if((m_nColumnsNeeded & COL_ACCT_TERMINATION_CAUSE) == COL_ACCT_TERMINATION_CAUSE)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)) == false)
						{
							m_strTermCause			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)); 
							m_strTermCause			=	m_strTermCause.Trim();
						}
					}
					if((m_nColumnsNeeded & COL_DEST_ID) == COL_DEST_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID)) == false)
						{
							m_nDestId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID));
							m_objDest.DestinationId	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID));
						}
					}

					if((m_nColumnsNeeded & COL_BOOTH_NAME) == COL_BOOTH_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME)) == false)
						{
							m_objBooth.BoothName= m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME));
							m_objBooth.BoothName= m_objBooth.BoothName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_DEST_NAME) == COL_DEST_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME)) == false)
						{
							m_objDest.DestinationName	=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME));
							m_objDest.DestinationName	=	m_objDest.DestinationName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_CALL_CHARGES) == COL_CALL_CHARGES)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES)) == false)
						{m_dCallCharges			=	m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES));}
					}
					if((m_nColumnsNeeded & COL_CALL_DISCONNECT_TIME) == COL_CALL_DISCONNECT_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME)) == false)
						{m_dtDisConTime			=	m_CallsReader.GetDateTime(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME));}
					}
					if((m_nColumnsNeeded & COL_CALLED_STATION_ID) == COL_CALLED_STATION_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM)) == false)
						{
							m_strCalledNumber		=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM));
							m_strCalledNumber		=	m_strCalledNumber.Trim();
						}
					}
					if((m_nColumnsNeeded & COL_H323_CONF_ID) == COL_H323_CONF_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID)) == false)
						{
							m_strConf_Id			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID));
							m_strConf_Id			=	m_strConf_Id.Trim();
							
						}	
					}
					if((m_nColumnsNeeded & COL_ISPAYMENT_OK) == COL_ISPAYMENT_OK)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK)) == false)
						{m_bIsPaymentOk			=	m_CallsReader.GetBoolean(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK));}
					}

					if((m_nColumnsNeeded & COL_PAYMENT_ID) == COL_PAYMENT_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID)) == false)
						{m_nPaymentId			=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID));}
					}

				
					m_bIsRead		=	false;
				}
				else
				{
					if(m_CallsReader.Read() == false)
						return false;

					if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID)) == false)
						{
							m_nBoothId		=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
							m_objBooth.ID	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
						}
					}
					if((m_nColumnsNeeded & COL_ACTUAL_SESSION_TIME) == COL_ACTUAL_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME)) == false)
						{m_nActualSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ACTUAL_TIME));}
					}
					if((m_nColumnsNeeded & COL_ROUNDED_SESSION_TIME) == COL_ROUNDED_SESSION_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME)) == false)
						{m_nRoundedSessionTime	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_ROUNDED_TIME));}
					}
					if((m_nColumnsNeeded & COL_ACCT_TERMINATION_CAUSE) == COL_ACCT_TERMINATION_CAUSE)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)) == false)
						{
							m_strTermCause			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_TERM_CAUSE)); 
							m_strTermCause			=	m_strTermCause.Trim();
						}
					}
					if((m_nColumnsNeeded & COL_BOOTH_ID) == COL_BOOTH_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID)) == false)
						{
							m_nBoothId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
							m_objBooth.ID			=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_BOOTH_ID));
						}
					}
					if((m_nColumnsNeeded & COL_DEST_ID) == COL_DEST_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID)) == false)
						{
							m_nDestId				=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID));
							m_objDest.DestinationId	=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_DEST_ID));
						}
					}

					if((m_nColumnsNeeded & COL_BOOTH_NAME) == COL_BOOTH_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME)) == false)
						{
							m_objBooth.BoothName= m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.BOOTH_NAME));
							m_objBooth.BoothName= m_objBooth.BoothName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_DEST_NAME) == COL_DEST_NAME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME)) == false)
						{
							m_objDest.DestinationName	=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.DEST_NAME));
							m_objDest.DestinationName	=	m_objDest.DestinationName.Trim();
						}
					}

					if((m_nColumnsNeeded & COL_CALL_CHARGES) == COL_CALL_CHARGES)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES)) == false)
						{m_dCallCharges			=	m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.CALLS_CHARGES));}
					}
					if((m_nColumnsNeeded & COL_CALL_DISCONNECT_TIME) == COL_CALL_DISCONNECT_TIME)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME)) == false)
						{m_dtDisConTime			=	m_CallsReader.GetDateTime(m_CallsReader.GetOrdinal(DBSchema.CALLS_DISCONN_TIME));}
					}
					if((m_nColumnsNeeded & COL_CALLED_STATION_ID) == COL_CALLED_STATION_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM)) == false)
						{
							m_strCalledNumber		=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CALLED_NUM));
							m_strCalledNumber		=	m_strCalledNumber.Trim();
						}
					}
					if((m_nColumnsNeeded & COL_H323_CONF_ID) == COL_H323_CONF_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID)) == false)
						{
							m_strConf_Id			=	m_CallsReader.GetString(m_CallsReader.GetOrdinal(DBSchema.CALLS_CONF_ID));
							m_strConf_Id			=	m_strConf_Id.Trim();
							
						}	
					}
					if((m_nColumnsNeeded & COL_ISPAYMENT_OK) == COL_ISPAYMENT_OK)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK)) == false)
						{m_bIsPaymentOk			=	m_CallsReader.GetBoolean(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAYMENTOK));}
					}

					if((m_nColumnsNeeded & COL_PAYMENT_ID) == COL_PAYMENT_ID)
					{
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID)) == false)
						{m_nPaymentId			=	m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.CALLS_PAY_ID));}
					}

				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Reads a booth-usage summary row with columns TOTAL_CALLS, TOTAL_CALLS_DURATION and
		/// TOTAL_CALLS_CHARGES, loaded through Search with a caller-built query; uses the same
		/// first-row flag protocol as MoveNext.
		/// </summary>
		public bool MoveNextBoothUsage()
		{
			try
			{
				if(IsConnected() == false)
					return false;
				if(m_CallsReader == null)
					return false;

				if(m_bIsRead == true)
				{
					if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS)) == false)
					{
						m_nTotalCalls = m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS));
						// A count of 0 sets the paid total and duration to 0 and returns without
						// reading the other columns, so totals from an earlier row never stay with
						// an empty booth.
						if(m_nTotalCalls == 0)
						{
							m_dTotalPayRecieved	= 0m;
							m_dTotalCallsDur	= 0.00;
							return true;
						}
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_DURATION)) == false)
						{m_dTotalCallsDur	= m_CallsReader.GetDouble(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_DURATION));}
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_CHARGES)) == false)
						{m_dTotalPayRecieved= m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_CHARGES));}
					}
					// When TOTAL_CALLS is null none of the three totals change, and the previous
					// row's values stay in place.
					m_bIsRead		=	false;
				}
				else
				{
					if(m_CallsReader.Read() == false)
						return false;

					if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS)) == false)
					{
						m_nTotalCalls		= m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS));
						if(m_nTotalCalls == 0)
						{
							m_dTotalPayRecieved	= 0m;
							m_dTotalCallsDur	= 0.00;
							return true;
						}
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_DURATION)) == false)
						{m_dTotalCallsDur	= m_CallsReader.GetDouble(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_DURATION));}
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_CHARGES)) == false)
						{m_dTotalPayRecieved= m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.TOTAL_CALLS_CHARGES));}
					}
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Reads a row with TOTAL_UNPAID_CALLS and TOTAL_UNPAID_CHARGES under the same first-row
		/// protocol; a count of 0 sets the cost to 0.
		/// </summary>
		public bool MoveNextTotalUnpaidCalls()
		{
			try
			{
				if(IsConnected() == false)
					return false;
				if(m_CallsReader == null)
					return false;

				if(m_bIsRead == true)
				{
					if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CALLS)) == false)
					{
						m_nTotalUnpaidCalls = m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CALLS));
						if(m_nTotalUnpaidCalls == 0)
						{
							m_dUnpaidCallsCost	= 0m;
							return true;
						}
					}
					// In the first-row branch the charges are read even when the count column is
					// null; in the later-row branch they are read only inside the count check.
					if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CHARGES)) == false)
					{m_dUnpaidCallsCost	= m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CHARGES));}
					m_bIsRead		=	false;
				}
				else
				{
					if(m_CallsReader.Read() == false)
						return false;

					if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CALLS)) == false)
					{
						m_nTotalUnpaidCalls	= m_CallsReader.GetInt32(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CALLS));
						if(m_nTotalUnpaidCalls == 0)
						{
							m_dUnpaidCallsCost	= 0m;
							return true;
						}
						if(m_CallsReader.IsDBNull(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CHARGES)) == false)
						{m_dUnpaidCallsCost	= m_CallsReader.GetDecimal(m_CallsReader.GetOrdinal(DBSchema.TOTAL_UNPAID_CHARGES));}
					}
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Reads rows by position, not by name: ordinal 0 booth name, 1 called number, 2 rounded
		/// time, 3 charges, 4 disconnect time, so the search query must list its columns in that
		/// order. There are no null checks; a null in any of them throws, and the method logs it
		/// and returns false.
		/// </summary>
		public bool MoveNxtTogetUnpaidCalls()
		{
			try
			{
				if(m_CallsConnection == null)
				{return false;}
				if(IsConnected() == false)
				{return false;}
				if(m_bIsRead == true)
				{
					
					m_strBoothName		= m_CallsReader.GetString(0);
					m_strCalledNumber	= m_CallsReader.GetString(1);
					m_nRoundedSessionTime = m_CallsReader.GetInt32(2);
					m_dCallCharges		= m_CallsReader.GetDecimal(3);
					m_dtDisConTime		= m_CallsReader.GetDateTime(4);
					m_bIsRead		=	false;
				}
				else
				{
					if(m_CallsReader.Read() == false)
						return false;

					m_strBoothName		= m_CallsReader.GetString(0);
					m_strCalledNumber	= m_CallsReader.GetString(1);
					m_nRoundedSessionTime = m_CallsReader.GetInt32(2);
					m_dCallCharges		= m_CallsReader.GetDecimal(3);
					m_dtDisConTime		= m_CallsReader.GetDateTime(4);
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Runs any statement on this instance's connection and returns the provider's row count;
		/// connects first if needed without checking the result. An exception returns 0, the same
		/// as a statement that changes no rows.
		/// </summary>
		public int ExecuteNonQuery(string query)
		{
			try
			{
				if(IsConnected() == false)
					Connect();
				m_CallsConnection.CreateSQLCommand(query);

				return getCommand().ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return 0;
			}
		}

		/// <summary>
		/// Runs a scalar query and returns the first column of the first row as an int. No row
		/// returns 0, and a database null also ends at 0, because Convert.ToInt32 throws on DBNull
		/// and the catch returns 0.
		/// </summary>
		public int GetIntValue(string query)
		{
			try
			{
				if(IsConnected() == false)
					Connect();
				m_CallsConnection.CreateSQLCommand(query);

				return 	getCommand().ExecuteScalar() == null?0:Convert.ToInt32(getCommand().ExecuteScalar());
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return 0;
			}
		}

		/// <summary>
		/// Loads the whole result of a query into a new DataTable through an adapter on the current
		/// command; an empty result returns null rather than an empty table, so callers must check
		/// for null before using Rows.
		/// </summary>
		public DataTable GetDataTable(string query)
		{	
			try
			{
				if(IsConnected() == false)
					Connect();
				m_CallsConnection.CreateSQLCommand(query);
				DataTable dt
					= new DataTable();
				OleDbDataAdapter oda
					= new OleDbDataAdapter(getCommand());

				oda.Fill(dt);
				if(dt != null && dt.Rows.Count > 0)
					return dt;
				else return null;
			
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return null;
			}
		}

		/// <summary>
		/// Returns the first column of the first row as text; no row gives an empty string, and a
		/// database null also gives an empty string because DBNull converts to "" with ToString. An
		/// exception also returns an empty string.
		/// </summary>
		public string GetStringValue(string strSQL)
		{
			try
			{
				if(IsConnected() == false)
					Connect();
				m_CallsConnection.CreateSQLCommand(strSQL);
				
				return getCommand().ExecuteScalar()==null?"":getCommand().ExecuteScalar().ToString(); 
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return "";
			}
		}

	}	
	
}// end namespace
