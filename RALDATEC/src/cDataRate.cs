/*
 * Loads and saves the single rate row whose Name column is 'DataRate' in the table named by
 * DBSchema.TBLDATARATES, using column names from DBSchema. LoadValues copies that row into the
 * private fields behind the public properties, and UpdateDataRates writes four of those fields
 * back and then calls LoadValues to refresh them. Each query method connects on demand through a
 * CConnection owned by the instance, and the open reader is kept in r_DataReader until the next
 * query, an update or DisConnect closes it. Failures are logged through CLog and reported as false
 * or an empty string, never thrown.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace RALDATEC
{
	/// <summary>
	/// Summary description for CDataRate.
	/// </summary>
	
	public class CDataRate
	{
		//table variable fields
		private int dataRate_ID;
		/// <summary>
		/// Plain backing fields for the properties below; LoadValues fills them from the database
		/// and UpdateDataRates reads four of them back.
		/// </summary>
		private string dataRate_Name;
		private Decimal dataRate_RatePerHour;
		private int dataRate_FirstInterval;
		private int dataRate_SecondInterval;
		private System.DateTime dataRate_StartTime;
		private System.DateTime dataRate_EndTime;
		private Decimal dataRate_ProviderRate;

		public int DataRate_ID {
			get { return dataRate_ID; }
			set { dataRate_ID = value; }
		}
		public string DataRate_Name {
			get { return dataRate_Name; }
			set { dataRate_Name = value; }
		}
		public Decimal DataRate_RatePerHour {
			get { return dataRate_RatePerHour; }
			set { dataRate_RatePerHour = value; }
		}
		public int DataRate_FirstInterval {
			get { return dataRate_FirstInterval; }
			set { dataRate_FirstInterval = value; }
		}
		public int DataRate_SecondInterval {
			get { return dataRate_SecondInterval; }
			set { dataRate_SecondInterval = value; }
		}
		public System.DateTime DataRate_StartTime {
			get { return dataRate_StartTime; }
			set { dataRate_StartTime = value; }
		}
		public System.DateTime DataRate_EndTime {
			get { return dataRate_EndTime; }
			set { dataRate_EndTime = value; }
		}
		public Decimal DataRate_ProviderRate {
			get { return dataRate_ProviderRate; }
			set { dataRate_ProviderRate = value; }
		}

		//reader and writer connections
		private OleDbDataReader r_DataReader;
		/// <summary>
		/// Each instance creates its own connection in the constructor, so connections are not
		/// shared between CDataRate objects.
		/// </summary>
		private CConnection r_Connection;

		/// <summary>
		/// Set by LoadValues only when a row was read; it becomes that method's return value.
		/// </summary>
		private bool m_bIsRead;
		public CDataRate()
		{
			r_Connection = new CConnection();
			m_bIsRead = false;
		}

		/// <summary>
		/// Hands back the command most recently created by CreateSQLCommand, or null when there is
		/// no connection or no command yet.
		/// </summary>
		internal OleDbCommand getCommand() 
		{
			if(r_Connection == null)
				return null;

			if(r_Connection.Command != null)
				return r_Connection.Command;

			return null;
		}

		//function to check connection status
		bool IsConnected()
		{
			try
			{
				// Any exception from the connection check is logged and treated as not connected.
				return r_Connection.IsConnected();                
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		bool Connect()
		{
			try
			{
				// Connects only when not already connected, so repeated calls do not open a second
				// connection.
				if(!IsConnected())			
					return r_Connection.Connect();
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		bool DisConnect()
		{
			try
			{
				if(IsConnected())
				{
					// The reader is closed before the connection is dropped, because an open
					// reader would otherwise keep using it.
					if(r_DataReader != null){ r_DataReader.Close(); }
					return r_Connection.DisConnect();
				}
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		//read values from database
		public bool LoadValues()
		{
			try
			{
				if (!IsConnected()) 
				{
					// The result of Connect is ignored; if it failed, executing the command below
					// throws and the catch returns false.
					Connect();
				}

				// The reader is read by ordinal, so the column order here must match the indexes 0
				// to 7 used below.
				string l_sqlStatement =
					"SELECT " 
					+ DBSchema.DataRate_ID + ","
					+ DBSchema.DataRate_Name + ","
					+ DBSchema.DataRate_RatePerHour + ","
					+ DBSchema.DataRate_FirstInterval + "," 
					+ DBSchema.DataRate_SecondInterval + ","
					+ DBSchema.DataRate_StartTime + "," 
					+ DBSchema.DataRate_EndTime + ","
					+ DBSchema.DataRate_ProviderRate
					+ " FROM " + DBSchema.TBLDATARATES
					+ " WHERE " + DBSchema.DataRate_Name + 
					" = 'DataRate'" ;

				r_Connection.CreateSQLCommand(l_sqlStatement);

				// A reader left open by an earlier call is closed first, since a new command
				// cannot run while it is still open.
				if (r_DataReader != null) 
				{
					r_DataReader.Close();
					r_DataReader = null;
				}

				r_DataReader = r_Connection.Command.ExecuteReader();
				m_bIsRead = false;

				// Only the first matching row is copied; with no row the fields keep their old
				// values and the method returns false.
				if (r_DataReader.Read()) 
				{
					m_bIsRead = true;
					DataRate_ID = r_DataReader.GetInt32(0);
					DataRate_Name = r_DataReader.GetString(1);
					DataRate_RatePerHour = r_DataReader.GetDecimal(2);
					DataRate_FirstInterval = int.Parse(r_DataReader.GetInt32(3).ToString());
					DataRate_SecondInterval = r_DataReader.GetInt32(4);
					DataRate_StartTime = r_DataReader.GetDateTime(5);
					DataRate_EndTime = r_DataReader.GetDateTime(6);
					DataRate_ProviderRate = r_DataReader.GetDecimal(7);
				}

				if (r_DataReader.Read()) 
				{
					m_bIsRead = true;
				}
				return m_bIsRead;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}

		public string GetRateNameByID()
		{
			try
			{
				if (!IsConnected()) 
				{
					Connect();
				}
				r_Connection.CreateSQLCommand("Select " + DBSchema.DataRate_Name + 
					" FROM " + DBSchema.TBLDATARATES + 
					" WHERE " + DBSchema.DataRate_Name + " = 'DataRate'");
				// No ID is used; the query filters on the name 'DataRate', so the result is either
				// that name or an empty string when no row matches. A non-null result runs the
				// query a second time to get the text.
				return (getCommand().ExecuteScalar()== null)? "" : getCommand().ExecuteScalar().ToString();
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return "";
			}
		}

		//update Data Rates
		public bool UpdateDataRates()
		{
			try
			{
				if (!IsConnected()) 
				{
					Connect();
				}
				if (r_DataReader != null) 
				{
					r_DataReader.Close();
					r_DataReader = null;
				}
				string sql = "UPDATE " + DBSchema.TBLDATARATES + " SET ";
				string l_values = "";

				// The fields are decimal or int, and boxing them never makes them equal to the
				// string "null", so each of these four tests passes and all four columns are
				// always written.
				if (!dataRate_ProviderRate.Equals("null")) 
				{
					if (l_values.Trim().Length > 0) 
					{
						l_values += ",";
					}
					// Invariant culture keeps the decimal point as a dot whatever the machine's
					// regional settings are; for example, a provider rate of 1.5 becomes
					// ProviderRate=1.5.
					l_values = l_values + DBSchema.DataRate_ProviderRate + "=" + dataRate_ProviderRate.ToString(CultureInfo.InvariantCulture);
				}
				if (!(dataRate_RatePerHour.Equals("null"))) 
				{
					if (l_values.Trim().Length > 0) 
					{
						l_values += ",";
					}
					l_values = l_values + DBSchema.DataRate_RatePerHour + "=" + dataRate_RatePerHour.ToString(CultureInfo.InvariantCulture);
				}
				if (!dataRate_FirstInterval.Equals("null")) 
				{
					if (l_values.Trim().Length > 0) 
					{
						l_values += ",";
					}
					l_values = l_values + DBSchema.DataRate_FirstInterval + "=" + dataRate_FirstInterval;
				}
				if (!dataRate_SecondInterval.Equals("null")) 
				{
					if (l_values.Trim().Length > 0) 
					{
						l_values += ",";
					}
					l_values = l_values + DBSchema.DataRate_SecondInterval + "=" + dataRate_SecondInterval;
				}

				// The statement has no WHERE clause, so every row of the table receives these four
				// values.
				sql = sql + l_values;
				CLog.LogSQL("Query :" + sql);
				bool m_bSucceeded = true;
				r_Connection.CreateSQLCommand(sql);
				int rows = getCommand().ExecuteNonQuery();
				// Zero or a negative row count is reported as failure.
				if (rows == 0 || rows < 0) 
				{
					m_bSucceeded = false;
				}
				// The fields are reloaded from the database whatever the update result was, and
				// the return value of that reload is ignored.
				LoadValues();
				return m_bSucceeded;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}
	}
}
