/*
 * Holds one order's column values in fields and turns them into SQL text, which runs through a
 * CConnection over OleDb. Each query method connects first if needed and builds its statement by
 * string concatenation from DBSchema names. It hands the text to r_Connection.CreateSQLCommand and
 * executes the command the connection then exposes. One r_DataReader is shared, and the methods
 * that use it or run non-queries close any open reader before running new text. Exceptions are
 * logged through CLog and become -1, false, null or 0, or are dropped in the void lookups.
 */
namespace RALDATEC
{
	using System;
	using System.Data;
	using System.Data.OleDb;

	public class COrders
	{
		private	CRegConfigurations	obj ;
		private	int					order_OrderID ;
		private	string				order_UserName ;
		/// <summary>
		/// BoothID and Quantity are plain ints, so UpdateOrder treats zero as "not set" and can
		/// never write 0 to those columns.
		/// </summary>
		private	int					order_BoothID ;
		private	int					order_PaymentID ;
		private	string				order_ItemName ;
		/// <summary>
		/// The nullable fields start as null, meaning "not set", which makes UpdateOrder skip their
		/// columns; their getters turn null into 0 or DateTime.MinValue, so AddOrder writes those
		/// defaults.
		/// </summary>
		private	decimal?			order_Charges ;
		private	bool				order_IsPaymentOk ;
		private	DateTime?			order_PaymentTime ;
		private	decimal?			order_Tax1 ;
		private	decimal?			order_Tax2 ;
		private	int?				order_UserID ;
		private	int					order_Quantity ;

		/// <summary>
		/// Shared by the lookup methods and stays open after them until the next query or
		/// DisConnect closes it.
		/// </summary>
		private OleDbDataReader		r_DataReader;
		private CConnection			r_Connection;
		
		private bool				m_bIsRead ;

		public int Order_OrderID
		{
			get { return order_OrderID; }
			set { order_OrderID = value; }
		}

		public string Order_UserName
		{
			get { return order_UserName; }
			set { order_UserName = value; }
		}

		public int Order_BoothID
		{
			get { return order_BoothID; }
			set { order_BoothID = value; }
		}

		public int Order_PaymentID
		{
			get { return order_PaymentID; }
			set { order_PaymentID = value; }
		}

		public string Order_ItemName
		{
			get { return order_ItemName; }
			set { order_ItemName = value; }
		}

		public decimal Order_Charges
		{
			get { return order_Charges.GetValueOrDefault(); }
			set { order_Charges = value; }
		}

		public bool Order_IsPaymentOk
		{
			get { return order_IsPaymentOk; }
			set { order_IsPaymentOk = value; }
		}

		public DateTime Order_PaymentTime
		{
			get { return order_PaymentTime.GetValueOrDefault(); }
			set { order_PaymentTime = value; }
		}

		public decimal Order_Tax1
		{
			get { return order_Tax1.GetValueOrDefault(); }
			set { order_Tax1 = value; }
		}

		public decimal Order_Tax2
		{
			get { return order_Tax2.GetValueOrDefault(); }
			set { order_Tax2 = value; }
		}

		public int Order_UserID
		{
			get { return order_UserID.GetValueOrDefault(); }
			set { order_UserID = value; }
		}

		public int Order_Quantity
		{
			get { return order_Quantity; }
			set { order_Quantity = value; }
		}

		public COrders()
		{
			obj = new CRegConfigurations();			
			r_Connection  = new CConnection();
			m_bIsRead =  false;
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' literal, e.g. O'Neil
		/// becomes O''Neil; null stays null, and string concatenation then inserts nothing between
		/// the quotes.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null)
				return null;

			return value.Replace("'", "''");
		}

		/// <summary>
		/// Callers call ExecuteNonQuery on the result directly, so a null here surfaces as an
		/// exception caught in their try blocks.
		/// </summary>
		internal OleDbCommand getCommand()
		{
			if(r_Connection == null)
				return null;

			if(r_Connection.Command!= null)
				return r_Connection.Command;

			return null;
		}

		/// <summary>
		/// Check weather connection has been established
		/// </summary>
		/// <returns> true if connected
		///			  false otherwise
		///</returns>
		private bool IsConnected()
		{
			bool bFlag ;
			try
			{
				bFlag = r_Connection.IsConnected();
			}
			catch(Exception e)
			{
				// Any failure while checking is reported as not connected, which makes the callers
				// try Connect.
				CLog.LogException(e);
				return false;
			}
			return bFlag;
		}

		/// <summary>
		/// Try to establish connection
		/// </summary>
		/// <returns>  true if connection established
		///			   false otherwise
		///</returns>
		private bool Connect()
		{
			bool bFlag ;
			try
			{
				// Already connected counts as success without reconnecting.
				if(IsConnected() == false)
					bFlag = r_Connection.Connect();
				else 
					bFlag = true ;
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return false;
			}
			return bFlag;

		}

		/// <summary>
		/// Close connection if connected
		/// </summary>
		/// <returns>  true if disconnection succeeded
		///			   false otherwise
		///</returns>
		private bool DisConnect()
		{
			bool bFlag ;
			try
			{
				if(IsConnected() == true)
				{
					// The shared reader is closed before the connection so it is not left open on
					// a closed connection.
					if (r_DataReader != null)
						r_DataReader.Close();

					bFlag = r_Connection.DisConnect();
				}
				else
					bFlag = true ;
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return false;
			}
			return bFlag;
		}

		
		/// <summary>
		/// Inserts one row from the fields; OrderID is not supplied. Strings are escaped and
		/// quoted, ints go in bare, and charges, time and taxes are quoted text formatted by the
		/// current culture. Returns the affected-row count, or -1 on zero, negative or an
		/// exception.
		/// </summary>
		public int AddOrder()
		{
			string sQuery = "";
			int iRowsEffected = 0;
			
			if(IsConnected() == false)
				Connect();

			try
			{	
				sQuery = "INSERT INTO " + DBSchema.TBLORDERS + 
					" (" +DBSchema.Order_UserName+","+DBSchema.Order_BoothID+","+DBSchema.Trans_PaymentID+
					","+DBSchema.Order_ItemName+","+DBSchema.Order_Quantity+","+DBSchema.Order_Charges+
					","+DBSchema.Order_PaymentTime+","+DBSchema.Order_TAXPER1+","+DBSchema.Order_TAXPER2+
					","+DBSchema.Order_USERID+")" + 
					" VALUES('"+
					EscapeSql(order_UserName) +"',"+ 
					order_BoothID +","+
					order_PaymentID+",'"+
					EscapeSql(order_ItemName)+"',"+
					order_Quantity+
					",'"+Order_Charges+
					"','"+Order_PaymentTime+
					"','"+Order_Tax1+
					"','"+Order_Tax2+
					"',"+Order_UserID+")";
				
				CLog.LogSQL("Query : "+sQuery);
				if (r_DataReader != null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				r_Connection.CreateSQLCommand(sQuery);
				iRowsEffected = getCommand().ExecuteNonQuery();
				// A normal insert gives 1 and returns 1; a count of 0 is logged and returns -1.
				if(( iRowsEffected == 0)|| (iRowsEffected < 0)) 
				{
					CLog.LogMessage("Add.nRowsEffected="+ iRowsEffected.ToString());
					return -1 ;
				}
				else
					return iRowsEffected ;
			}
			catch (Exception e)
			{
				CLog.LogException(e);
				return -1 ;
			}
		}


		
		/// <summary>
		/// Builds the SET list only from fields that hold a value. PaymentID and IsPaymentOk are
		/// never written here, and true is returned whatever the row count. For example, with only
		/// ItemName "Tea" and Quantity 2 set and Orderid 5, the text is the item column ='Tea',
		/// then the quantity column =2, then WHERE (order id =5).
		/// </summary>
		public bool UpdateOrder(int Orderid)
		{
			try
			{

				if(IsConnected() == false)
					Connect();
				

				if (r_DataReader != null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}
				
				String sQuery1 = "UPDATE " + DBSchema.TBLORDERS + " SET " ;
				String Setcondition = "";			
				
				// A blank string or the literal text "null" is treated as unset, just like a real
				// null.
				if((order_UserName != null) && (order_UserName != "null") && (order_UserName.Trim() != "" ) )
				{	
					// The comma goes in only once something is already in the list, so the first
					// assignment has no leading comma.
					if ( Setcondition.Trim().Length != 0)
						Setcondition += ",";
					
					Setcondition += DBSchema.Order_UserName + "='" +  EscapeSql(order_UserName)  +"'" ;
				}

				if (order_BoothID != 0) 
				{	
					if (Setcondition.Trim().Length != 0)
						Setcondition += ",";
		
					Setcondition +=  DBSchema.Order_BoothID + "="+ order_BoothID;
				}
							
				if((order_ItemName != null) && (order_ItemName != "null") && (order_ItemName.Trim() != "" ) )
				{	
					if (Setcondition.Trim().Length != 0)
						Setcondition +=  ",";
					
					Setcondition += DBSchema.Order_ItemName + "='" + EscapeSql(order_ItemName) + "'";
				}
			
				if (order_Quantity != 0) 
				{
					if (Setcondition.Trim().Length != 0)
						Setcondition +=  ",";
					
					Setcondition +=  DBSchema.Order_Quantity + "=" + order_Quantity;
				}


				// Any setter call makes the nullable non-null, so a value once set, including one
				// loaded by SelectTaxValues, is always written.
				if(order_Charges != null) 
				{
					if (Setcondition.Trim().Length != 0)
						Setcondition +=  ",";

						Setcondition +=  DBSchema.Order_Charges + "='" + order_Charges + "'" ;
				}

				if(order_PaymentTime != null) 
				{
					if (Setcondition.Trim().Length != 0)
						Setcondition +=  ",";

					Setcondition +=  DBSchema.Order_PaymentTime + "='" +  order_PaymentTime  + "'";
				}
				
				if(order_Tax1 != null) 
				{				
					if (Setcondition.Trim().Length != 0)
						Setcondition +=  ",";

					Setcondition += DBSchema.Order_TAXPER1 + "='" + order_Tax1 + "'";
				}
				
				if(order_Tax2 != null) 
				{
					if (Setcondition.Trim().Length != 0)
						Setcondition +=  ",";
					
					Setcondition +=   DBSchema.Order_TAXPER2 + "='" + order_Tax2 + "'";
				}

				if(order_UserID != null) 
				{
					if (Setcondition.Trim().Length != 0)
						Setcondition +=  ",";
					
					Setcondition += DBSchema.Order_USERID + "=" + order_UserID;
				}

				// The row is chosen by the Orderid argument, not by the order_OrderID field.
				Setcondition += " WHERE (" + DBSchema.Order_OrderID + "=" + Orderid + ")";

				String Query = sQuery1 + Setcondition;
				CLog.LogSQL("Query :" + Query);	
		
				r_Connection.CreateSQLCommand(Query);
				getCommand().ExecuteNonQuery();
			
				return true;
			}
			catch (Exception e)
			{
				CLog.LogException(e);
				return false;
			}
		}
		
		/// <summary>
		/// Marks rows as paid and stores order_PaymentID, then appends strQ verbatim after the SET
		/// list, so strQ alone decides which rows change. A null or empty strQ returns false before
		/// any query, though Connect has already run.
		/// </summary>
		public bool EditOrder(string strQ)
		{
			if(IsConnected() == false)
				Connect();

			string sQuery = "";
			int iRowsEffected = 0;

			try
			{

				if(strQ == null)
					return false;
				else if(strQ == "")
					return false;

				sQuery = "UPDATE " + DBSchema.TBLORDERS 
							+ " SET " + DBSchema.Order_IsPaymentOk + " =1, "
							+ DBSchema.Order_PaymentID + " = " + order_PaymentID + " ";

				// A trailing space is already in sQuery, so strQ needs no leading separator.
				sQuery = sQuery + strQ;
				
				if (r_DataReader != null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}
				
						
				CLog.LogSQL("Query : "+sQuery);
						
				r_Connection.CreateSQLCommand(sQuery);
				iRowsEffected = getCommand().ExecuteNonQuery();
				if(( iRowsEffected == 0)|| (iRowsEffected < 0)) 
				{
					return false ;
				}
				else
					return true ;
			}
			catch (Exception e)
			{
				CLog.LogException(e);
				return false ;
			}
			
		}



		/// <summary>
		/// Looks up the payment id for a reference value and keeps it in order_PaymentID for later
		/// AddOrder or EditOrder calls; if no row matches, the field keeps its previous value.
		/// </summary>
		public void SelectrefPayment(string refPayment)
		{
			try
			{
				if(IsConnected() == false)
					Connect();
						
				String Query1 =  "SELECT " + DBSchema.PAY_ID +
								 " FROM " + DBSchema.TBLPAYMENTS +
								  " WHERE " + DBSchema.PAY_REF_ID + " = '" + EscapeSql(refPayment) + "' ";

				r_Connection.CreateSQLCommand(Query1);
						
				if (r_DataReader != null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				// The reader stays open after this method and is closed by the next query or by
				// DisConnect.
				r_DataReader = r_Connection.Command.ExecuteReader();
						
				if (r_DataReader.Read())
				{
					order_PaymentID = r_DataReader.GetInt32(0);
				}

			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
			}
		}



		/// <summary>
		/// Sums both tax columns over this booth's unpaid orders into Order_Tax1 and Order_Tax2. If
		/// no order matches, SUM yields NULL, GetDecimal throws, and the exception is logged with
		/// both tax fields unchanged.
		/// </summary>
		public void SelectTaxValues(int Booth1D)
		{
			try
			{
				if(IsConnected() == false)
					Connect();
						
				String Query1 =  "SELECT SUM(" + DBSchema.Order_TAXPER1 + "), SUM("  + DBSchema.Order_TAXPER2 + ") FROM " + 
					 DBSchema.TBLORDERS + " WHERE " + DBSchema.Order_BoothID + " = " + Booth1D + " AND IsPaymentOk = false ";

				r_Connection.CreateSQLCommand(Query1);
						
				if (r_DataReader != null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				r_DataReader = r_Connection.Command.ExecuteReader();
						
				if (r_DataReader.Read())
				{
					// Going through the setters makes both taxes non-null, so a following
					// UpdateOrder writes them.
					Order_Tax1 = r_DataReader.GetDecimal(0);
					Order_Tax2 = r_DataReader.GetDecimal(1);

				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		
		/// <summary>
		/// Runs any query text and fills a table from it; an empty result and an error both return
		/// null, so callers cannot tell them apart.
		/// </summary>
		public DataTable  GetDataTable(string query)
		{
			try
			{

				if(IsConnected() == false)
					Connect();
					
				r_Connection.CreateSQLCommand (query);

				DataTable aSummary =new DataTable();
				OleDbDataAdapter aOleDAdapter = new OleDbDataAdapter(getCommand());
				aOleDAdapter.Fill(aSummary);	
		
				if (aSummary != null) 
				{				
					if ( aSummary.Rows.Count > 0)
						return aSummary;
					else
						 return null;
				}
				else
					return null;
			}
			catch (Exception e)
			{
				CLog.LogException(e);
				return null;
			}
		}

		/// <summary>
		/// Returns true once the DELETE runs, even if no row had that id.
		/// </summary>
		public bool deleteOrder(int orderid)
		{
			try
			{
				if(IsConnected() == false)
					Connect();

				r_Connection.CreateSQLCommand("DELETE FROM " + DBSchema.TBLORDERS + " WHERE " + DBSchema.Order_OrderID + "=" + orderid);
				getCommand().ExecuteNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}
		
		/// <summary>
		/// Returns the OrderID of the earliest order whose payment time is at or after the given
		/// time, with ties ordered by id. Both sides are compared after formatting with the same
		/// pattern, and time enters the SQL as text in the current culture. For example, orders at
		/// 10:00 (id 7) and 10:05 (id 4) with time 10:01 give 4.
		/// </summary>
		public int SelectBytime(DateTime time)
		{
			try
			{
				int Orderid = 0;
				if(IsConnected() == false)
					Connect();

				string Query = "SELECT " + DBSchema.Order_OrderID + " FROM " +  DBSchema.TBLORDERS + " WHERE Format([" + DBSchema.Order_PaymentTime + "],\"yyyy/mm/dd HH:mm:ss\")>=Format('" + time + "',\"yyyy/mm/dd HH:mm:ss\") ORDER BY [" + DBSchema.Order_PaymentTime + "], " + DBSchema.Order_OrderID;
				CLog.LogSQL("Query :" + Query);

				r_Connection.CreateSQLCommand(Query);
				DataTable dtbl = new DataTable();
				OleDbDataAdapter aOleDAdapter = new OleDbDataAdapter(getCommand());
				aOleDAdapter.Fill(dtbl);

				if (dtbl != null)
				{
					if (dtbl.Rows.Count > 0)
					{
						// Only the first row matters because the query is sorted by payment time
						// then id; with no rows the result stays 0, the same value an error
						// returns.
						Orderid = Convert.ToInt32(dtbl.Rows[0][0].ToString());
					}
				}
			
				return Orderid;
			}
			catch (Exception ex)
			{
				CLog.LogException(ex);
				return 0;
			}
		}
	}
}
