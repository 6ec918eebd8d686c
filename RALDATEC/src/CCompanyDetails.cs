/*
 * Holds the company contact details (name, address, fax, telephone, website), which are read from
 * and written to the company details table through a CConnection. SetDefaultValues loads the first
 * row into the five fields. Update writes the non-blank fields back as one UPDATE, then reloads
 * them through SetDefaultValues. Both methods connect on demand and share one data reader field,
 * which is closed before any new command runs.
 */
namespace RALDATEC
{
	using System;
	using System.Data;
	using System.Data.OleDb;


	public class CCompanyDetails
	{
		/// <summary>
		/// After a load, each text field holds "" when its column is DB null or holds the text
		/// "null". Update treats a null or blank field as "leave that column unchanged".
		/// </summary>
		private	string				r_COMPNAME ;
		private	string				r_COMPADDRESS ;
		private	string				r_COMPFAX;
		private	string				r_COMPTEL ;
		private	string				r_COMPWEBSITE ;

		/// <summary>
		/// Reader from the most recent SELECT. It stays open after SetDefaultValues and is closed
		/// by the next query or by DisConnect.
		/// </summary>
		private OleDbDataReader		r_DataReader;
		private CConnection			r_Connection;

		public string R_COMPNAME
		{
			set
			{
				r_COMPNAME = value ;
			}
			get
			{
				return r_COMPNAME;
			}
		}
		
		public string R_COMPADDRESS
		{
			set
			{
				r_COMPADDRESS = value ;
			}
			get
			{
				return r_COMPADDRESS;
			}
		}

		public string R_COMPFAX
		{
			set
			{
				r_COMPFAX = value ;
			}
			get
			{
				return r_COMPFAX;
			}
		}
		
		public string R_COMPTEL
		{
			set
			{
				r_COMPTEL = value ;
			}
			get
			{
				return r_COMPTEL;
			}
		}
		
		public string R_COMPWEBSITE
		{
			set
			{
				r_COMPWEBSITE = value ;
			}
			get
			{
				return r_COMPWEBSITE;
			}
		}
		
	
		public CCompanyDetails()
		{
			r_Connection = new CConnection();
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a single-quoted SQL literal; for
		/// example O'Brien becomes O''Brien. Null passes through as null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			if (value == null)
				return null;

			return value.Replace("'", "''");
		}

		/// <summary>
		/// Returns the command last built by CreateSQLCommand on the shared connection, or null
		/// when there is no connection or no command yet.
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
		/// Any exception from the connection check is logged and reported as not connected.
		/// </summary>
		private bool IsConnected()
		{
			bool bFlag ;
			try
			{
				bFlag = r_Connection.IsConnected();
			}
			catch(Exception e)
			{
				CLog.LogException(e);
				return false;
			}
			return bFlag;
		}

		private bool Connect()
		{
			bool bFlag ;
			try
			{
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
		/// Closes the open reader before closing the connection, and counts an already closed
		/// connection as success.
		/// </summary>
		private bool DisConnect()
		{
			bool bFlag ;
			try
			{
				if(IsConnected() == true)
				{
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
		/// Reads only the first row. Returns false if the table has no rows or an error is logged,
		/// and in that case the fields keep their earlier values.
		/// </summary>
		public bool SetDefaultValues()
		{		
			string sQuery;
			try
			{
				if(IsConnected() == false)
					Connect();
						
				sQuery = "SELECT " + DBSchema.COMPANY_NAME+","+DBSchema.COMPANY_ADDRESS+","+DBSchema.COMPANY_FAX+","+DBSchema.COMPANY_TEL+","+
						DBSchema.COMPANY_WEBSITE+" FROM " + DBSchema.TBLCOMPANYDETAILS +" ";
				CLog.LogSQL("Query :" + sQuery);
				r_Connection.CreateSQLCommand(sQuery);

				if (r_DataReader != null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				r_DataReader = r_Connection.Command.ExecuteReader();
						
				if (r_DataReader.Read())
				{
					// DB null and the literal text "null" both become "", so after a successful
					// load none of the five fields is null.
					R_COMPNAME = r_DataReader.IsDBNull(0) ? "" : r_DataReader.GetString(0);
					if(R_COMPNAME.Equals("null"))
						R_COMPNAME = "";
					
					R_COMPADDRESS = r_DataReader.IsDBNull(1) ? "" : r_DataReader.GetString(1);
					if(R_COMPADDRESS.Equals("null"))
						R_COMPADDRESS = "";
					
					R_COMPFAX = r_DataReader.IsDBNull(2) ? "" : r_DataReader.GetString(2);
					if(R_COMPFAX.Equals("null"))
						R_COMPFAX = "";

					R_COMPTEL = r_DataReader.IsDBNull(3) ? "" : r_DataReader.GetString(3);
					if(R_COMPTEL.Equals("null"))
						R_COMPTEL = "";
					
					R_COMPWEBSITE = r_DataReader.IsDBNull(4) ? "" : r_DataReader.GetString(4);
					if(R_COMPWEBSITE.Equals("null"))
						R_COMPWEBSITE = "";
					
					return true;
				}
				else
					return false;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

	
		/// <summary>
		/// Returns true only when at least one row changed; failures are logged and return false.
		/// </summary>
		public bool Update()
		{
			string sQuery;
			int iRowsEffected = 0;
			try
			{
				if(IsConnected() == false)
					Connect();
						
				if (r_DataReader != null)
				{
					r_DataReader.Close();
					r_DataReader = null;
				}
				
				// No WHERE clause is added, so every row of the table receives the new values.
				sQuery = "UPDATE " + DBSchema.TBLCOMPANYDETAILS 
										+ " SET ";
				
				string Setcondition = "";
				
				// Each non-blank field adds column='value', with a comma before every entry but
				// the first; with only name and fax set, the list reads NAME='A',FAX='B'. A blank
				// field cannot clear its column.
				if((r_COMPNAME != null) && (r_COMPNAME.Trim() != "" ) )
				{				
					if ( Setcondition.Trim().Length != 0)
						Setcondition += ",";
                    
					Setcondition += DBSchema.COMPANY_NAME + "='" +  EscapeSql(r_COMPNAME)  +"'" ;
				}
				
				if((r_COMPADDRESS != null) && (r_COMPADDRESS.Trim() != "" ) )
				{				
					if ( Setcondition.Trim().Length != 0)
						Setcondition += ",";
						
					Setcondition += DBSchema.COMPANY_ADDRESS +"='" + EscapeSql(r_COMPADDRESS) + "'";
				}
					
				if((r_COMPFAX != null) && (r_COMPFAX.Trim() != "" ) )
				{
					if ( Setcondition.Trim().Length != 0)
						Setcondition +=  ",";
							
					Setcondition += DBSchema.COMPANY_FAX +"='" + EscapeSql(r_COMPFAX) + "'";
				}
			
				if((r_COMPTEL != null) && (r_COMPTEL.Trim() != "" ) )
				{
					if ( Setcondition.Trim().Length != 0)
						Setcondition +=  ",";
						
					Setcondition += DBSchema.COMPANY_TEL +"='" + EscapeSql(r_COMPTEL) + "'";
				}
				
				if((r_COMPWEBSITE != null) && (r_COMPWEBSITE.Trim() != "" ) )
				{
					if ( Setcondition.Trim().Length != 0)
						Setcondition +=  ",";
						
					Setcondition += DBSchema.COMPANY_WEBSITE +"='" + EscapeSql(r_COMPWEBSITE) + "'";
				}

				// If every field is null or blank, the SET list stays empty.
				sQuery = sQuery + Setcondition;
									
				CLog.LogSQL("Query :" + sQuery);
					
				r_Connection.CreateSQLCommand(sQuery);
				iRowsEffected = getCommand().ExecuteNonQuery();
				if(( iRowsEffected == 0)|| (iRowsEffected < 0)) 
				{
					return false ;
				}
				else
				{
					// Reloads the fields so they match what is now stored.
					SetDefaultValues();
					return true ;
				}
			}
			catch (Exception e)
			{
				CLog.LogException(e);
				return false ;
			}
		}
	}
}
