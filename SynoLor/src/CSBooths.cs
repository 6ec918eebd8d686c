/*
 * Loads one booth's outstanding charges and details from the database into plain properties for a
 * caller to read. A caller sets BoothID and then calls SetBoothValues. That method opens the
 * shared connection if needed and sums unpaid calls, data transactions and orders, then looks up
 * the booth's type, prepaid balance and user name. Each query result goes through the one objTable
 * field, replacing the previous one. Failures are logged and become a false or empty return rather
 * than an exception.
 */
using System;
using System.Data;
using RALDATEC;
using System.Data.OleDb;
namespace SynoLor
{
	public class CSBooths
	{
		int unpaidCalls=new int();
		int transactionid=new int();
		decimal unpaidAmount=new decimal();
		string userName;
		int boothID=new int();
		string boothName;
		string destName;
		string calledNumber;
		string confID;
		DateTime startTime;
		double callDuration=new double();
		decimal rate=new decimal();
		long allocatedTime=new long();
		bool isActive=new bool();
		/// <summary>
		/// After SetBoothValues only "Ready" and "CallStart" survive here; any other value,
		/// including null, becomes "Free".
		/// </summary>
		string boothStatus;
		string timerStatus;
		string boothType;
		string formatedNumber;
		decimal prepaidBalance=new decimal();
		decimal amountReceived=new decimal();
		decimal unpaidDataAmnt=new decimal();
		int totalTime=new int();
		decimal unpaidOrders=new decimal();
		public int UnpaidCalls
		{
			get
			{
				return unpaidCalls;
			}
			set
			{
				unpaidCalls = value;
			}
		}
		public int Transactionid
		{
			get
			{
				return transactionid;
			}
			set
			{
				transactionid = value;
			}
		}
		public decimal UnpaidAmount
		{
			get
			{
				return unpaidAmount;
			}
			set
			{
				unpaidAmount = value;
			}
		}
		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
			}
		}
		public int BoothID
		{
			get
			{
				return boothID;
			}
			set
			{
				boothID = value;
			}
		}

		public string BoothName
		{
			get{return boothName;}
			set{boothName=value;}
		}

		public string DestName
		{
			get{return destName;}
			set{destName=value;}
		}

		public string CalledNumber
		{
			get{return calledNumber;}
			set{calledNumber=value;}
		}

		public string ConfID
		{
			get{return confID;}
			set{confID=value;}
		}

		public DateTime StartTime
		{
			get{return startTime;}
			set{startTime=value;}
		}

		public double CallDuration
		{
			get{return callDuration;}
			set{callDuration=value;}
		}

		public decimal Rate
		{
			get{return rate;}
			set{rate=value;}
		}

		public long AllocatedTime
		{
			get{return allocatedTime;}
			set{allocatedTime=value;}
		}

		public bool IsActive
		{
			get{return isActive;}
			set{isActive=value;}
		}

		public string BoothStatus
		{
			get{return boothStatus;}
			set{boothStatus=value;}
		}

		public string TimerStatus
		{
			get{return timerStatus;}
			set{timerStatus=value;}
		}

		public string BoothType
		{
			get{return boothType;}
			set{boothType=value;}
		}

		public string FormatedNumber
		{
			get{return formatedNumber;}
			set{formatedNumber=value;}
		}

		public decimal PrepaidBalance
		{
			get{return prepaidBalance;}
			set{prepaidBalance=value;}
		}

		public decimal AmountReceived
		{
			get{return amountReceived;}
			set{amountReceived=value;}
		}

		public decimal UnpaidDataAmnt
		{
			get{return unpaidDataAmnt;}
			set{unpaidDataAmnt=value;}
		}

		public int TotalTime
		{
			get{return totalTime;}
			set{totalTime=value;}
		}

		public decimal UnpaidOrders
		{
			get{return unpaidOrders;}
			set{unpaidOrders=value;}
		}

		/// <summary>
		/// DisConnect closes this reader before it closes the connection.
		/// </summary>
		private OleDbDataReader r_DataReader;
		private CConnection r_Connection;
		/// <summary>
		/// Set to true only after SetBoothValues finishes every query; a failure partway leaves it
		/// as it was.
		/// </summary>
		private bool m_bIsRead;
		private DataTable objTable;

		public CSBooths()
		{
			r_Connection = new CConnection();
			m_bIsRead = false;
			objTable = new DataTable();
		}

		/// <summary>
		/// Hands out the connection's current command, or null when either the connection or its
		/// command is missing; GetUserNameByID calls CreateSQLCommand first so that this command is
		/// the one it just built.
		/// </summary>
		internal OleDbCommand getCommand()
		{
			if(r_Connection==null) 
				return null;

			if(r_Connection.Command != null)
				return r_Connection.Command;
			else 
				return null;
		}

		/// <summary>
		/// Any exception from the connection check counts as not connected, after it is logged.
		/// </summary>
		private bool IsConnected()
		{
			try
			{
				return r_Connection.IsConnected();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Returns true without reconnecting when already connected, so callers can call it before
		/// every query.
		/// </summary>
		private bool Connect()
		{
			try
			{
				if(!IsConnected())
					return r_Connection.Connect();
				else
					return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// When not connected this reports success, since there is nothing to close.
		/// </summary>
		private bool DisConnect()
		{
			try
			{
				if(IsConnected())
				{
					if(r_DataReader != null)
						r_DataReader.Close();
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

		/// <summary>
		/// BoothID must be set before calling. The result of Connect is not checked. Any exception
		/// in the steps below is logged and gives false, and properties filled before the failure
		/// keep their new values.
		/// </summary>
		public bool SetBoothValues(CMain objMain)
		{
			try
			{
				string strSQLCommand;
				int result;
				int result2;
				if(!IsConnected())
				{
					Connect();	
				}

				// Counts and sums this booth's unpaid calls with positive charges, rounding the
				// total to CMain.decimalpoint places; with 2 places, charges of 0.333 and 0.333
				// give 0.67.
				strSQLCommand = "SELECT Count(callid) AS TotalCalls, ROUND(SUM(callcharges)," + CMain.decimalpoint + ") AS TotalCharges, SUM(RoundedSessionTime) AS TotalTime FROM " + DBSchema.TBLCALLS
					+ " WHERE ((" + DBSchema.CALLS_BOOTH_ID + " = " + BoothID.ToString() + ")"
					+ " AND (IsPaymentOk = false) AND (" + DBSchema.CALLS_CHARGES + 
					" > 0) )";

				objTable = r_Connection.GetDataTable(strSQLCommand);			
				if(objTable != null && objTable.Rows.Count > 0)
				{
					UnpaidCalls = int.Parse(objTable.Rows[0]["TotalCalls"].ToString());
					// With no matching calls the SUM columns come back empty and would not parse,
					// so the sums are read only when the count is above zero.
					if(unpaidCalls > 0)
					{
						UnpaidAmount = decimal.Parse(objTable.Rows[0]["TotalCharges"].ToString());
						CallDuration = double.Parse(objTable.Rows[0]["TotalTime"].ToString());
					}
					else
					{
						UnpaidAmount = new decimal(0);
						CallDuration = 0;
					}
					// The user name is refreshed only when the call query returned a row.
					UserName = GetUserNameByID(BoothID);
				}
				else
				{
					UnpaidAmount = new decimal(0);
					CallDuration = 0;
				}
				strSQLCommand = "SELECT "+ DBSchema.BOOTH_TYPE + " , " + DBSchema.BOOTH_PREPAID_BLNC + " FROM " + DBSchema.TBLBOOTHS + " WHERE " + DBSchema.BOOTH_ID + " = " + BoothID;		 
				objTable = r_Connection.GetDataTable(strSQLCommand);			
				if(objTable != null && objTable.Rows.Count > 0)
				{
					BoothType = objTable.Rows[0][DBSchema.BOOTH_TYPE].ToString();
					PrepaidBalance = decimal.Parse(objTable.Rows[0][DBSchema.BOOTH_PREPAID_BLNC].ToString());
				}
				else
				{
					// A booth with no row in the booths table is treated as postpaid with a zero
					// balance.
					BoothType = "Postpaid";
					PrepaidBalance = new decimal(0);
				}
				if(boothStatus==null || (!boothStatus.Equals("Ready") && !boothStatus.Equals("CallStart"))) 
				{
					boothStatus = "Free";
				}

				// Follows the same pattern for unpaid data transactions; the summed UsageRate goes
				// into TotalTime and must parse as a whole number.
				strSQLCommand = "SELECT Count(TransID) AS TotalTransactions,ROUND(SUM(Charges)," + CMain.decimalpoint + ") AS DataCharges, SUM(UsageRate) AS TotalTime FROM " + DBSchema.TBLTRANSACTIONS
					+ " WHERE ((" + DBSchema.Trans_BoothID + " = " + BoothID.ToString() + ")"
					+ " AND (IsPaymentOk = false) AND (" + DBSchema.Trans_Charges + 
					" > 0) )";
				objTable = r_Connection.GetDataTable(strSQLCommand);			
				if(objTable != null && objTable.Rows.Count > 0)
				{
					result = 0;
					result = int.Parse(objTable.Rows[0]["TotalTransactions"].ToString());
					if(result>0)
					{
						UnpaidDataAmnt = decimal.Parse(objTable.Rows[0]["DataCharges"].ToString());
						TotalTime = int.Parse(objTable.Rows[0]["TotalTime"].ToString());
					}
					else
					{
						UnpaidDataAmnt = new decimal(0);
						TotalTime = 0;
					}
				}
				else
				{
					UnpaidDataAmnt = new decimal(0);
					TotalTime = 0;
				}

				// Keeps the TransID of the first row returned. The query gives no order, so with
				// several unpaid transactions the database decides which one comes first; zero
				// means none.
				strSQLCommand = "SELECT TransID FROM " + DBSchema.TBLTRANSACTIONS
					+ " WHERE ((" + DBSchema.Trans_BoothID + " = " + BoothID.ToString() + ")"
					+ " AND (IsPaymentOk = false) AND (" + DBSchema.Trans_Charges + 
					" > 0) )";
				objTable = r_Connection.GetDataTable(strSQLCommand);			
				if(objTable != null &&  objTable.Rows.Count > 0)
				{
					Transactionid = int.Parse(objTable.Rows[0][0].ToString());
				}
				else
				{
					Transactionid = 0;
				}


				// For orders only the rounded charge total is kept; the count serves only to
				// decide whether that sum can be parsed.
				strSQLCommand = "SELECT Count(OrderID) AS TotalOrders,ROUND(SUM(Charges)," + CMain.decimalpoint + ") AS OrderCharges FROM " + DBSchema.TBLORDERS
					+ " WHERE ((" + DBSchema.Order_BoothID + " = " + BoothID.ToString() + ")"
					+ " AND (IsPaymentOk = false) AND (" + DBSchema.Order_Charges + 
					" > 0) )";
				objTable = r_Connection.GetDataTable(strSQLCommand);			
				if(objTable != null && objTable.Rows.Count > 0)
				{
					result2 = 0;
					result2 = int.Parse(objTable.Rows[0]["TotalOrders"].ToString());
					if(result2>0)
					{
						UnpaidOrders = decimal.Parse(objTable.Rows[0]["OrderCharges"].ToString());
					}
					else
					{
						UnpaidOrders = new decimal(0);
					}
				}
				else
				{
					UnpaidOrders = new decimal(0);
				}
				m_bIsRead = true;
				return m_bIsRead;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		/// <summary>
		/// Returns the booth's user name, or an empty string when no row matches or any step fails.
		/// The parameter hides the BoothID property, so the argument decides which booth is read.
		/// </summary>
		public string GetUserNameByID(int BoothID)
		{
			try
			{
				if(!IsConnected())
				{
					Connect();	
				}
				r_Connection.CreateSQLCommand("Select " + DBSchema.BOOTH_USERNAME + " FROM " + DBSchema.TBLBOOTHS + " WHERE " + DBSchema.BOOTH_ID + " = " + BoothID.ToString());

				// The scalar query runs a second time to read the value once it is known not to be
				// null.
				return getCommand().ExecuteScalar() == null ? "" : getCommand().ExecuteScalar().ToString();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return "";
			}
		}
	}
}
