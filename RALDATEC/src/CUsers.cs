using System;
using System.Data;
using System.Data.OleDb;

namespace RALDATEC
{
	/// <summary>
	/// Summary description for CUsers.
	/// </summary>
	public class CUsers
	{
		/// <summary>
		/// User ID
		/// </summary>
		private int u_ID;
		/// <summary>
		/// User Name
		/// </summary>
		private string u_Name;
		/// <summary>
		/// User Password
		/// </summary>
		private string u_Password;
		/// <summary>
		/// User Role
		/// </summary>
		private int u_Role;
		/// <summary>
		/// Data reader object
		/// </summary>
		private OleDbDataReader u_DataReader;
		/// <summary>
		/// Instance of connection class
		/// </summary>
		private CConnection u_Connection;
		/// <summary>
		/// Flag for reading (search query)
		/// </summary>
		bool u_bIsRead;

		/// <summary>
		/// Gets/Sets user id
		/// </summary>
		public int U_ID{
			get{
				return u_ID;
			}
			set{
				u_ID=value;
			}
		}
		/// <summary>
		/// Gets/Sets user name
		/// </summary>
		public string U_Name{
			get{
				return u_Name;
			}
			set{
				u_Name=value;
			}
		}
		/// <summary>
		/// Gets/Sets user password
		/// </summary>
		public string U_Password{
			get{
				return u_Password;
			}
			set{
				u_Password=value;
			}
		}
		/// <summary>
		/// Gets/Sets user role
		/// </summary>
		public int U_Role{
			get{
				return u_Role;
			}
			set{
				u_Role=value;
			}
		}

		/// <summary>
		/// initialize
		/// </summary>
		public CUsers()
		{
			u_Connection=new CConnection();//new connection class
			u_bIsRead=false;//initialize as false, indicates  no search query done
		}
		/// <summary>
		/// search all users query
		/// </summary>
		/// <returns></returns>
		public bool SearchByQuery()
		{
			string strQuery;
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
				// Every call runs the same unfiltered query, so the result set always holds all
				// users in table order.
				strQuery="SELECT "+DBSchema.USER_NAME+","+DBSchema.USER_ISADMIN+" FROM "+DBSchema.TBLUSERS+" ";
	 			
				CLog.LogSQL("Query :"+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
				// A reader left open from an earlier query is closed first, because OleDb allows
				// only one open reader per connection and ExecuteReader would throw otherwise.
				if(u_DataReader!=null)//reader is not null 
				{
					u_DataReader.Close();
					u_DataReader=null;
				}
				u_DataReader=getCommand().ExecuteReader();//execute query
				if(u_DataReader==null)
					return false;
				// The first row is consumed here and u_bIsRead is set, so the next GetAllUsers1
				// call copies this row without calling Read again; skipping the flag would lose
				// the first user.
				if(u_DataReader.Read())//MOVE TO FIRST RECORD
				{
					u_bIsRead=true;//have one row in result set
					return true;
				}
				else
				{
					CLog.LogMessage("Records not found");
					return false;

				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}
		/// <summary>
		/// returns command objest of datareader
		/// </summary>
		/// <returns></returns>
		internal OleDbCommand getCommand()
		{
			if(u_Connection==null)//connection class is null
				return null;
			else if(u_Connection.Command !=null)//command object in connection class is not null
				return u_Connection.Command;
			
			else
				return null;

		}
		/// <summary>
		/// Adds a positional text parameter to the current command
		/// </summary>
		/// <param name="Value">string</param>
		private void AddTextParameter(string Value)
		{
			getCommand().Parameters.AddWithValue("?",Value==null?"":Value);
		}
		/// <summary>
		/// gets/sets datareader
		/// </summary>
		internal OleDbDataReader DataReader{
			get{
				return u_DataReader;
			}
			set{
				u_DataReader=value;
			}
		}
		
		/// <summary>
		/// Returns true if db connection is open
		/// </summary>
		/// <returns></returns>
		public bool IsConnected()
		{
			try
			{
				return u_Connection.IsConnected();//Check wether the DB is connected or not
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}		
		}

		/// <summary>
		/// connect to db
		/// </summary>
		/// <returns></returns>
		public bool Connect()
		{
			try
			{
				if(IsConnected()==false)//not connected
				{
					return u_Connection.Connect();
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
		/// disconnect
		/// </summary>
		/// <returns>true on success</returns>
		private bool DisConnect()
		{
			try
			{
				if(IsConnected()==true)
				{
					if(u_DataReader!=null)
						u_DataReader.Close();
					return u_Connection.DisConnect();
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
		/// Read Data using reader
		/// </summary>
		/// <returns></returns>
		public bool GetAllUsers1()
		{
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
				if(u_DataReader!=null)//reader is not null 
				{
					// A pending first row from a search is copied out once and the flag cleared,
					// so later calls advance with Read.
					if(u_bIsRead==true)//alreay search query done
					{
						// A null name becomes an empty string, but a null role leaves u_Role
						// holding the previous row's value.
						if(!u_DataReader.IsDBNull(0)) 
							this.u_Name=u_DataReader.GetString(0);
						else 
							this.u_Name="";
						if(!u_DataReader.IsDBNull(1))
							this.u_Role=u_DataReader.GetInt32(1);
						u_bIsRead=false;
					}//end if reader is true
					else
					{
						if(u_DataReader.Read()==false)//GET NEXT RECORD OF THE RESULT SET
							return false;
						else
						{
							if(!u_DataReader.IsDBNull(0))
							{
								this.u_Name=u_DataReader.GetString(0);
								// Only rows read in this branch are trimmed; the first row from
								// the search is stored untrimmed.
								this.u_Name=u_Name.Trim();
							}
							else 
								this.u_Name="";
							if(!u_DataReader.IsDBNull(1))
								this.u_Role=u_DataReader.GetInt32(1);
						}//end 
					}
							return true;
				}//end if not null reader
				else
				{
					CLog.LogMessage("Reader is Null");
					return false;
				}
			}//end try
			
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;			
			}
		}
		/// <summary>
		/// Read Data using reader getall user name query
		/// </summary>
		/// <returns></returns>
		public OleDbDataReader GetAllUsers()
		{
			try
			{
				string strQuery;
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
				// The reader is returned open and still held in u_DataReader; the caller reads it,
				// and the next query on this object closes it.
				strQuery="SELECT "+DBSchema.USER_NAME+","+DBSchema.USER_ISADMIN+" FROM "+DBSchema.TBLUSERS+" ";
	 			
				CLog.LogSQL("Query :"+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
				if(u_DataReader!=null)//reader is not null 
				{
					u_DataReader.Close();
					u_DataReader=null;
				}
				u_DataReader=getCommand().ExecuteReader();//execute query
				return u_DataReader;

				
			}//end try
			
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return null;
			}
		}
		/// <summary>
		/// Gets the users count
		/// </summary>
		/// <returns></returns>
		public int GetAllUsersCount()
		{
			try
			{
				string strQuery="";
				strQuery="SELECT "+DBSchema.USER_NAME+","+DBSchema.USER_ISADMIN+" FROM "+DBSchema.TBLUSERS+" ";
 			
				// A separate connection is opened and closed here, so counting never disturbs the
				// reader held by this object.
				CConnection conn=new CConnection();
				DataTable dt=new DataTable();
				conn.Connect();
				CLog.LogSQL(strQuery);
				dt=conn.GetDataTable(strQuery);
				conn.DisConnect();
				// Both a null table and an empty table give 0, the same value returned when an
				// exception occurs.
				if((dt !=null) &&(dt.Rows.Count>0))
				{
					return dt.Rows.Count;
				}
				else
				{
					CLog.LogMessage("No data found");
					return 0;

				}

				
			}//end try
			
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return 0;
			}
		}
		/// <summary>
		/// gets user id of the a given user name
		/// </summary>
		/// <param name="UserName">string</param>
		/// <returns></returns>
		public int  GetIDbyUserName(string UserName)
		{
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
				int iID=0;
				string strQuery="SELECT "+DBSchema.USER_ID+" FROM "+DBSchema.TBLUSERS+" WHERE ("
							    +DBSchema.USER_NAME+ " =?)";
				
				CLog.LogSQL("Query :"+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
				// The parameter is added after CreateSQLCommand because it binds to the current
				// command; adding it earlier would attach it to the previous query.
				AddTextParameter(UserName);
				DataTable dt=new DataTable();
				OleDbDataAdapter dr=new OleDbDataAdapter(getCommand());
				dr.Fill(dt);
				if(dt!=null && dt.Rows.Count>0)
				{
					// Only the first matching row is used; 0 means no match or an error, so
					// callers cannot tell these apart.
					iID =int.Parse(dt.Rows[0][0].ToString());
				}
				return iID;
			
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return 0;
			}
		}
		/// <summary>
		/// gets user roleid of the a given user name
		/// </summary>
		/// <param name="UserName">string</param>
		/// <returns></returns>
		public int  GetRoleIDbyUserName(string UserName)
		{
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
				int iID=0;
				string strQuery="SELECT "+DBSchema.USER_ISADMIN+" FROM "+DBSchema.TBLUSERS+" WHERE ("
					+DBSchema.USER_NAME+ " =?)";
				
				CLog.LogSQL("Query :"+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
				AddTextParameter(UserName);
				DataTable dt=new DataTable();
				OleDbDataAdapter dr=new OleDbDataAdapter(getCommand());
				dr.Fill(dt);
				if(dt!=null && dt.Rows.Count>0)
				{
					// Returns the stored role value, not a yes or no flag; 0 means no user was
					// found or an error occurred.
					iID =int.Parse(dt.Rows[0][0].ToString());
				}
				return iID;
			
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return 0;
			}
		}

		/// <summary>
		/// gets user name of the a given user user id
		/// </summary>
		/// <param name="UserID">int</param>
		public void GetUserNamebyID(int UserID)
		{
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
			
				// The id is an int, so joining it into the SQL text cannot break the statement.
				string strQuery="SELECT "+DBSchema.USER_NAME+" FROM "+DBSchema.TBLUSERS+" WHERE ("
					+DBSchema.USER_ID+ " =" +UserID+ ")";
				
				CLog.LogSQL("Query :"+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
				if(u_DataReader!=null)//reader is not null 
				{
					u_DataReader.Close();
					u_DataReader=null;
				}
				u_DataReader=getCommand().ExecuteReader();

				// When no row matches, u_Name keeps whatever value it held before.
				if(u_DataReader.Read()==true)//record found
				{
					this.u_Name=u_DataReader.GetString(0);//get user name string	
				}
				u_DataReader.Close();	
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}
		}
		/// <summary>
		/// Gets the password
		/// </summary>
		/// <param name="UserName"></param>
		public void GetPasssword(string UserName)
		{
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
			
				string strQuery="SELECT "+DBSchema.USER_PASSWORD+" FROM "+DBSchema.TBLUSERS+" WHERE ("
					+DBSchema.USER_NAME+ " = ?)";
				
				CLog.LogSQL("Query :"+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
				AddTextParameter(UserName);
				if(u_DataReader!=null)//reader is not null 
				{
					u_DataReader.Close();
					u_DataReader=null;
				}
				u_DataReader=getCommand().ExecuteReader();

				if(u_DataReader.Read()==true)//record found
				{
					// The stored value is returned as stored, so it is the encrypted text written
					// by AddUser or Edit.
					this.u_Password=u_DataReader.GetString(0);//get password string	
				}
				u_DataReader.Close();	
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
			}

		}
		/// <summary>
		/// Add user
		/// </summary>
		/// <param name="UserName"></param>
		/// <param name="Password"></param>
		/// <param name="RoleID"></param>
		public bool AddUser(string UserName,string Password,int RoleID)
		{
			
			try
			{
				CConfiguration c=new CConfiguration();
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
			
				// OleDb parameters are positional, so the two text parameters below must be added
				// in the same order as the ? marks: name, then password.
				string strQuery="INSERT INTO "
					+DBSchema.TBLUSERS+" ("
					+DBSchema.USER_NAME+","
					+DBSchema.USER_PASSWORD+" ,"
					+DBSchema.USER_ISADMIN+" ) VALUES(?,?,"
					+RoleID+")";
				CLog.LogSQL("Query : "+strQuery);
				u_Connection.CreateSQLCommand(strQuery);//create sqlcommand
				AddTextParameter(UserName);
				// The password is encrypted before storage; a plain value would not match later
				// reads that expect encrypted text.
				AddTextParameter(c.GetEncryptedText(Password));
				int iRes=getCommand().ExecuteNonQuery();//executenonquery
				
				// A row count of zero or less is treated as a failed insert.
				if(iRes==0 || iRes<0)//negative results or no record updated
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
		/// Search query using user name as criteria, 
		/// the data result set is collected usig data reader
		/// </summary>
		/// <param name="UserName">string</param>
		/// <returns></returns>
		public bool SearchByUserName(string UserName)
		{
			string strQuery;
			try
			{
				if(UserName==null)//query won't allowed without user name
					return false;
				else
				{
					// A blank or whitespace-only name is refused before any query runs.
					if(UserName.Trim().CompareTo("")==0)
						return false;
				}
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
				strQuery="SELECT "+DBSchema.USER_NAME+","+DBSchema.USER_PASSWORD+","+DBSchema.USER_ID+","+DBSchema.USER_ISADMIN
					+" FROM "+DBSchema.TBLUSERS+"  WHERE("+DBSchema.USER_NAME+"=?)";

				CLog.LogSQL("Query : "+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
				AddTextParameter(UserName);

				if(u_DataReader!=null)//reader is not null 
				{
					u_DataReader.Close();
					u_DataReader=null;
				}
				u_DataReader=getCommand().ExecuteReader();

				if(u_DataReader==null)//result set is empty
					return false;
 				else
				{
					if(u_DataReader.Read()==true)//MOVE TO FIRST RECORD
					{
						u_bIsRead=true;//have one row in result set
						return true;
					}
					else
						return false;
				}
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}
		/// <summary>
		/// Edit user
		/// </summary>
		/// <returns></returns>
		public bool Edit(int UserID)
		{
			try
			{
				CConfiguration c=new CConfiguration();
				if(IsConnected()==false)//not connected
					Connect();							// connect to db

				// Null name, null password and role 0 mean leave that column unchanged; with all
				// three unset there is nothing to update.
				if(u_Name==null && u_Password==null &&  u_Role==0)
				{
					CLog.LogMessage("Null Object");
					return false;
				}
				else
				{
					// isComma puts a comma before each assignment after the first, e.g. name and
					// password give "name=?,password=?".
					bool isComma=false;
					string strQuery="UPDATE "+DBSchema.TBLUSERS+" SET ";
					if(u_Name!=null)
					{
						if(isComma==true)
							strQuery+=",";
						strQuery +=DBSchema.USER_NAME+"=?";
						isComma=true;
					}
					if(u_Role!=0)
					{
						if(isComma==true)
							strQuery+=",";
						// The role is written into the SQL text, so only the two ? marks for name
						// and password need parameters.
						strQuery+=DBSchema.USER_ISADMIN+"="+u_Role;
						isComma=true;
					}
					if(u_Password!=null)
					{
						if(isComma==true)
							strQuery+=",";
						strQuery+=DBSchema.USER_PASSWORD+"=?";
						isComma=true;
					}
					
					if(u_DataReader!=null)//reader is not null 
					{
						u_DataReader.Close();
						u_DataReader=null;
					}
					strQuery+=" WHERE ("+DBSchema.USER_ID+"="+UserID+")";
					
					CLog.LogSQL("Query :"+strQuery);
					u_Connection.CreateSQLCommand(strQuery);//create sqlcommand
					// Parameters are added in the same order as the ? marks above: name, then
					// password.
					if(u_Name!=null)
						AddTextParameter(u_Name);
					if(u_Password!=null)
						AddTextParameter(c.GetEncryptedText(u_Password));
					int iRes=getCommand().ExecuteNonQuery();//executenonquery
					
					if(iRes==0 || iRes<0)//negative results or no record updated
					{
						return false;
					}
					return true;
				}

			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}//end edit user

		/// <summary>
		/// Checks whether the user's role allows the given task
		/// </summary>
		/// <returns></returns>
		public bool ISTaskAllowed(int UserID,string TaskName)
		{
			// This method has no try block, so database errors reach the caller instead of
			// returning false.
			int isAdmin=0;
			int TaskID=0;
			if(IsConnected()==false)//not connected
				Connect();				
			// connect to db
			
				string strQuery="SELECT "+DBSchema.USER_ISADMIN+" FROM "+DBSchema.TBLUSERS+" WHERE("+DBSchema.USER_ID+"="+UserID+")";
				CLog.LogSQL("Query : "+strQuery);
				u_Connection.CreateSQLCommand(strQuery);//create sqlcommand
				DataTable dt=new DataTable();
				OleDbDataAdapter dr=new OleDbDataAdapter(getCommand());
				dr.Fill(dt);
			if(dt!=null && dt.Rows.Count>0)
			{
				// The user's role value becomes the role id for the role-task lookup below.
				isAdmin =int.Parse(dt.Rows[0][0].ToString());//isadmin
			}
			else
			{
				CLog.LogMessage("Role not assigned");
				return false;

			}
			
			strQuery="SELECT "+DBSchema.TASK_ID+" FROM "+DBSchema.TBLTASKS+" WHERE("+DBSchema.TASK_NAME+" = ?)";
			
			CLog.LogSQL("Query :"+strQuery);
			u_Connection.CreateSQLCommand(strQuery);
			AddTextParameter(TaskName);
			DataTable dt1=new DataTable();
			
			 dr=new OleDbDataAdapter(getCommand());
			dr.Fill(dt1);
			if(dt1!=null && dt1.Rows.Count>0)
			{
				TaskID =int.Parse(dt1.Rows[0][0].ToString());//The Task id
			}
			else
			{
				CLog.LogMessage("Task not assigned");
				return false;

			}
			//check role task
				strQuery="SELECT "
				+DBSchema.ROLETASK_ROLEID+","
				+DBSchema.ROLETASK_TASKID+" FROM "
				+DBSchema.TBLROLETASKS+"  WHERE("
				+DBSchema.ROLETASK_ROLEID+"="+isAdmin+" AND "+DBSchema.ROLETASK_TASKID+" = "+TaskID+")";
						
				CLog.LogSQL("Query : "+strQuery);
				u_Connection.CreateSQLCommand(strQuery);

				if(u_DataReader!=null)//reader is not null 
				{
					u_DataReader.Close();
					u_DataReader=null;
				}
				u_DataReader=getCommand().ExecuteReader();

				if(u_DataReader==null)//result set is empty
					return false;
 				else
				{
					if(u_DataReader.Read()==true)//MOVE TO FIRST RECORD
					{
						u_bIsRead=true;//have one row in result set
						return true;
					}
					else
						return false;
				}
			
		}
		/// <summary>
		/// Delets  user
		/// </summary>
		/// <returns></returns>
		public bool DeleteUser(int UserID)
		{
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
			
				string strQuery="DELETE FROM "+DBSchema.TBLUSERS+" WHERE "+DBSchema.USER_ID+"="+UserID;

				u_Connection.CreateSQLCommand(strQuery);//create command object
				// The number of affected rows is ignored, so deleting an unknown id still returns
				// true.
				getCommand().ExecuteNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return false;
			}
		}//end delete usre

		/// <summary>
		/// gets users count based on role
		/// </summary>
		/// <param name="RoleID">int</param>
		/// <returns></returns>
		public int  getUsersCount(int RoleID)
		{
			try
			{
				if(IsConnected()==false)//not connected
					Connect();							// connect to db
				int iCount=0;
				// COUNT always returns one row, so a role with no users gives 0 rather than an
				// empty table.
				string strQuery="SELECT COUNT("+DBSchema.USER_ID+") FROM "+DBSchema.TBLUSERS+" WHERE "+DBSchema.USER_ISADMIN+"="+RoleID;
				
				CLog.LogSQL("Query :"+strQuery);
				u_Connection.CreateSQLCommand(strQuery);
					DataTable dt=new DataTable();
					OleDbDataAdapter dr=new OleDbDataAdapter(getCommand());
					dr.Fill(dt);
					if(dt!=null && dt.Rows.Count>0)
					{
						iCount =int.Parse(dt.Rows[0][0].ToString());
					}
				
				return iCount;
			}
			catch(Exception ex)
			{
				CLog.LogException(ex);
				return 0;
			}
		}


	}
}
