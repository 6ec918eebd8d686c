/*
 * Wraps one OleDb connection to a Jet database file and runs SQL text against it. Connect builds a
 * connection string from the working directory or a given folder, and it opens the connection only
 * when it is not already open. Each query helper replaces the shared Command with a new command on
 * that connection. Except for ExecuteNonQuery, the helpers expect the caller to have connected
 * first. Exceptions are swallowed and turned into false, 0 or null.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace RALDATEC
{
	/// <summary>
	/// Summary description for CConnection.
	/// </summary>
	public class CConnection
	{
		public CConnection()
		{
			m_Connection = new OleDbConnection();
		}
		private OleDbConnection m_Connection;

		public OleDbConnection Connection
		{
			get
			{
				return m_Connection;
			}
			set
			{
				m_Connection = value;
			}
		}

		private OleDbCommand m_Command;

		public OleDbCommand Command
		{
			get
			{
				return m_Command;
			}
			set
			{
				m_Command = value;
			}
		}

		//Connection String
		public string getConnectionString()
		{
			string strCurr=System.IO.Directory.GetCurrentDirectory();
			// The path is the process working directory plus the file name, e.g. working directory
			// C:\App gives C:\App\AVBilling.mdb.
			string strDSN=strCurr+@"\AVBilling.mdb";

			string strCon;
			strCon="Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source="+strDSN;
			strCon = strCon + ";Jet OLEDB:Database Password=<db-password>";	
			strCon = strCon + ";";

			return (strCon);
		}

		//Connection string for the specific path
		public string getConnectionString(string strPath,string strPwd)
		{		
			// strPath is joined as is, so it needs a trailing separator: "C:\Data\" gives
			// C:\Data\AVBilling.mdb, but "C:\Data" gives C:\DataAVBilling.mdb.
			string strDSN=strPath + "AVBilling.mdb";

			string strCon;
			strCon="Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source="+strDSN;
			// An empty password leaves out the password clause; a null one is not equal to "", so
			// the clause is added with no value.
			if(strPwd!="")
			{
				strCon = strCon + ";Jet OLEDB:Database Password="+strPwd;	
			}			
			strCon = strCon + ";";

			return (strCon);
		}

		// Check status
		public bool IsConnected()
		{
			try
			{
				if (m_Connection==null)
					return false;
				// Compares the state's name text, so only exactly Open counts; any other or
				// combined state name reports false.
				if (m_Connection.State.ToString().CompareTo("Open")==0)
					return true;
				return false;
			}
			catch (Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		//Connection
		public bool Connect()
		{
			try
			{
				// False comes back both when already open and when opening throws, so callers
				// cannot tell these apart.
				if (!IsConnected())
				{
					m_Connection.ConnectionString=getConnectionString();
					m_Connection.Open();
					return true;
				}

				return false;
			}
			catch(Exception ex)
			{
				ex.Message.ToString();
				return false;
			}
		}

		//Connect to the specific path
		public bool Connect(string strPath,string strPwd)
		{
			try
			{
				if (!IsConnected())
				{
					m_Connection.ConnectionString=getConnectionString(strPath,strPwd);
					m_Connection.Open();
					return true;
				}

				return false;
			}
			catch (Exception ex)
			{
				ex.Message.ToString();
				return false;
			}
		}

		//Disconnect
		public bool DisConnect()
		{
			try
			{
				// When nothing is open, closing is skipped and the result is still true.
				if (IsConnected())
				{
					m_Connection.Close();
					m_Connection.Dispose();
				}

				return true;
			}
			catch (Exception ex)
			{
				ex.Message.ToString();
				return false;
			}
		}

		//Create sql command
		public bool CreateSQLCommand(string strQuery)
		{
			if (strQuery == null || strQuery.Trim().CompareTo("")==0)
			{
				return false;
			}

			try
			{
				// The command is only built, not run; the caller executes it through the Command
				// property.
				m_Command=null;
				m_Command=new OleDbCommand(strQuery,m_Connection);
				return true;
			}
			catch (Exception ex)
			{
				ex.Message.ToString();
				return false;
			}
		}

		//Insert, Update
		public int InsertUpdate(string strQuery)
		{
			if (strQuery == null || strQuery.Trim().CompareTo("")==0)
			{
				return 0;
			}

			try
			{
				m_Command=null;
				m_Command=new OleDbCommand(strQuery,m_Connection);
				// Returns the affected row count; 0 also stands for an empty query or a failure.
				return m_Command.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				ex.Message.ToString();
				return 0;
			}
		}

		//Select
		public DataTable GetDataTable(string strQuery)
		{
			if (strQuery == null || strQuery.Trim().CompareTo("")==0)
			{
				return null;
			}

			try
			{
				m_Command=null;
				m_Command=new OleDbCommand(strQuery,m_Connection);

				OleDbDataAdapter da=new OleDbDataAdapter(m_Command);
				DataTable dt=new DataTable();
				// Fill opens and closes a closed connection itself; any error gives null instead
				// of a table.
				da.Fill(dt);

				return dt;
			}
			catch (Exception ex)
			{
				ex.Message.ToString();
				return null;
			}
		}

		//GetScalar
		public int GetIntValue(string strQuery)
		{
			if (strQuery == null || strQuery.Trim().CompareTo("")==0)
			{
				return 0;
			}

			try
			{
				m_Command=null;
				m_Command=new OleDbCommand(strQuery,m_Connection);

				// A null scalar becomes 0; otherwise the query runs again for its text, which must
				// parse as Int32, so DBNull or decimal text ends in the catch and returns 0.
				return Int32.Parse(m_Command.ExecuteScalar()==null?"0":m_Command.ExecuteScalar().ToString());
			}
			catch (Exception ex)
			{
				ex.Message.ToString();
				return 0;
			}
		}

		//Execute Non Query
		public int ExecuteNonQuery(string strQuery)
		{
			try
			{
				// Only this helper connects on demand, using the working-directory path; if that
				// fails, executing throws and 0 is returned.
				if (!IsConnected())
				{
					Connect();
				}

				m_Command=null;
				m_Command=new OleDbCommand(strQuery,m_Connection);
				return m_Command.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				ex.ToString();
				return 0;
			}
		}
	}
}
