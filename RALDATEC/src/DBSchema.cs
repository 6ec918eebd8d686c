//System Level Departments//////////////////////////////////////////////////////////////////////////
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
namespace RALDATEC
{
	/// <summary>
	/// Summary description for sys.
	/// </summary>
	public class DBSchema		//This class is the replica of Access DB. It is the Combination of System Level Department
	{
		/// <summary>
		/// Every member is static, so callers read the names directly from the class and an
		/// instance holds no state.
		/// </summary>
		public DBSchema()
		{
		}
		//Table names and fields in access database
		public static string TBLBOOTHS="tblExtensions";
		/// <summary>
		/// Each value is the literal table name spliced into SQL text by classes such as CDataRate,
		/// so these strings must match the database exactly. They are plain static fields, not
		/// const or readonly, so any code can reassign them at run time.
		/// </summary>
		public static string TBLRATES="tblRates";
		public static string TBLDESTINATIONS="tblDestinations";
		public static string TBLCALLS="tblCalls";
		public static string TBLPAYMENTS="tblPayments";
		public static string TBLGATEWAYS="tblGateways";
		public static string TBLUSERS="tblUsers";
		public static string TBLREGCONFIG="tblRegConfigurations";
		public static string TBLCOMPANYDETAILS="tblCompanyDetails";
		public static string TBLTAXES = "tblTaxes";
		public static string TBLDATARATES="tblDataRates";
		public static string TBLTRANSACTIONS="tblTransactions";
		public static string TBLGRID = "tblGrid";
		public static string TBLROLES = "tblRoles";
		public static string TBLROLETASKS = "tblRoleTasks";
		public static string TBLTASKS = "tblTasks";
		public static string TBLLOGS = "tblLogs";
		public static string TBLOTHERS = "tblOthers";
		public static string TBLORDERS = "tblOrders";

		//COMPANYDETAILS TABLE Fields
		public static string COMPANY_NAME = "Name";
		/// <summary>
		/// Column names of the company details table; the Name column is declared just above this
		/// one.
		/// </summary>
		public static string COMPANY_ADDRESS = "Address";
		public static string COMPANY_FAX = "Fax";
		public static string COMPANY_TEL = "Tel";
		public static string COMPANY_WEBSITE = "Website";
		/// <summary>
		/// The Others_ fields name columns of tblOthers even though they sit in the company block.
		/// Its key column is the generic text ID, the same as LOGS_ID, DataRate_ID and ROLETASK_ID,
		/// so the column text alone does not show which table it belongs to.
		/// </summary>
		public static string Others_ID = "ID";
		public static string Others_Type = "Type";
		public static string Others_Price = "Price";

		/// <summary>
		/// StartTime and EndTime are also the column names used by DataRate_StartTime and
		/// DataRate_EndTime for the data rates table.
		/// </summary>
		public static string LOGS_ID = "ID";
		public static string LOGS_USERID = "UserID";
		public static string LOGS_STIME = "StartTime";
		public static string LOGS_ETIME = "EndTime";

		/// <summary>
		/// The booth constants name columns of the table held in TBLBOOTHS, whose value is
		/// tblExtensions, so the column text says Extension where the constant says booth.
		/// ExtensionId also appears as CALLS_BOOTH_ID, PAY_EXTENSION_ID, Trans_BoothID and
		/// Order_BoothID.
		/// </summary>
		public static string BOOTH_ID="ExtensionId";
		public static string BOOTH_USERNAME="UserName";
		public static string BOOTH_NAME="ExtensionName";
		public static string BOOTH_CALLED_NUMBER="CalledNumber";
		public static string BOOTH_CONF_ID="ConfId";
		public static string BOOTH_CONNECT_TIME="ConnectTime";
		public static string BOOTH_ALLOCATED_TIME="AllocatedTime";
		public static string BOOTH_DESCRIPTION="ExtensionDescription";
		public static string BOOTH_ISACTIVE="IsActive";
		public static string BOOTH_TYPE="BoothType";
		public static string BOOTH_PREPAID_BLNC="PrepaidBalance";

		/// <summary>
		/// DestName and DestId recur in the rates and calls tables under their own constant names.
		/// </summary>
		public static string DEST_NAME="DestName";
		public static string DEST_ID="DestId";

		/// <summary>
		/// A rate row repeats the destination columns with the same text as the destinations table.
		/// </summary>
		public static string RATES_DEST_NAME="DestName";
		public static string RATES_DEST_ID="DestId";
		public static string RATES_PREFIX="Prefix";
		public static string RATES_CON_CHARGES="ConnCharges";
		/// <summary>
		/// Two sets of interval lengths exist in the rates table; the column text tells them apart
		/// only by the leading P.
		/// </summary>
		public static string RATES_PFIRST_LENGTH="PFirstIntervalLength";
		public static string RATES_PSEC_LENGTH="PIncrIntervalLength";
		public static string RATES_FIRST_LENGTH="FirstIntervalLength";
		public static string RATES_RATE_PER_MINUTE="RatePerMinute";
		public static string RATES_PROVIDER_RATE_PER_MINUTE="ProviderRatePerMinute";
		public static string RATES_INCR_LENGTH="IncrIntervalLength";
		/// <summary>
		/// GWId is the gateway key, also named by GW_GWID and CALLS_GW_ID.
		/// </summary>
		public static string RATES_GWID = "GWId";

		/// <summary>
		/// The payment columns use the spellings PaymentRecieved and AuthorizationNumber shown
		/// here, and SQL built from them must use that exact text.
		/// </summary>
		public static string PAY_ID="PaymentId";
		public static string PAY_REF_ID="ReferenceId";
		public static string PAY_RECIEVED="PaymentRecieved";
		public static string PAY_MODE="PaymentMode";
		public static string PAY_NET_PAY="NetPayment";
		public static string PAY_DISCOUNT="Discount";
		public static string PAY_BANK_INFO="BankInfo";
		public static string PAY_DATE="PaymentDate";
		public static string PAY_CREDIT_NUM="AuthorizationNumber";
		public static string PAY_USER_ID="UserID";
		public static string PAY_EXTENSION_ID="ExtensionId";

		/// <summary>
		/// The call columns link to other tables through the key texts ExtensionId, DestId,
		/// PaymentId and GWId.
		/// </summary>
		public static string CALLS_CALL_ID="CallId";
		public static string CALLS_USERNAME="UserName";
		public static string CALLS_PREFIX="Prefix";
		public static string CALLS_IPADDRESS="IPAddress";
		public static string CALLS_BOOTH_ID="ExtensionId";
		public static string CALLS_DEST_ID="DestId";
		public static string CALLS_PAY_ID="PaymentId";
		public static string CALLS_GW_ID="GWId";
		public static string CALLS_CALLED_NUM="CalledNumber";
		public static string CALLS_ACTUAL_TIME="ActualSessionTime";
		public static string CALLS_ROUNDED_TIME="RoundedSessionTime";
		public static string CALLS_TERM_CAUSE="TerminationCause";
		public static string CALLS_CONF_ID="ConfId";
		public static string CALLS_DISCONN_TIME="DisconnectTime";
		public static string CALLS_CHARGES="CallCharges";
		/// <summary>
		/// IsPaymentOk is also the column text of Trans_IsPaymentOk and Order_IsPaymentOk.
		/// </summary>
		public static string CALLS_PAYMENTOK="IsPaymentOk";
		public static string CALLS_DEST_NAME="DestName";
		public static string CALLS_AGENT_DURATION="AgentDuration";
		public static string CALLS_AGENT_AMOUNT_DURATION="AgentAmountDuration";
		public static string CALLS_PROVIDER_CHARGES="ProviderCallCharges";
		/// <summary>
		/// Tax1 and Tax2 are shared column names across the calls, transactions and orders tables
		/// and the registration settings.
		/// </summary>
		public static string CALLS_TAXPER1="Tax1";
		public static string CALLS_TAXPER2="Tax2";
		/// <summary>
		/// The text Userid differs in letter case from the UserID used by USER_ID, PAY_USER_ID and
		/// LOGS_USERID.
		/// </summary>
		public static string CALLS_USERID="Userid";

		/// <summary>
		/// These total names are not paired with any table constant in this class.
		/// </summary>
		public static string TOTAL_CALLS="TotalCalls";
		public static string TOTAL_CALLS_CHARGES="TotalCallCharges";
		public static string TOTAL_CALLS_DURATION = "TotalCallsTime";
		public static string TOTAL_UNPAID_CALLS="TotalUnpaidCalls";
		public static string TOTAL_UNPAID_CHARGES="UnpaidCallsCost";

		/// <summary>
		/// _NONE holds the text NONE rather than a table or column name.
		/// </summary>
		public static string _NONE = "NONE";
		
		/// <summary>
		/// Gateway columns of tblGateways; the address and port pairs are kept as separate columns.
		/// </summary>
		public static string GW_GWIP="GWIP";
		public static string GW_PORT="Port";
		public static string GW_NAME="Name";
		public static string GW_ISTUNNELING="IsTunneling";
		public static string GW_ISDEFAULT="IsDefault";
		public static string GW_GWID = "GWId";
		public static string GW_ProviderName = "ProviderName";
		public static string GW_UserName = "UserName";		
		/// <summary>
		/// Passwd is also the column text of REG_Password in the registration table.
		/// </summary>
		public static string GW_Password = "Passwd";		
		public static string GW_IsRegistered = "IsRegistered";		
		public static string GW_ListnerInterface = "ListnerInterface";		
		public static string GW_ListnerPort = "ListnerPort";		
		public static string GW_SendingInterface = "SendingInterface";		
		public static string GW_SendingPort = "SendingPort";		
		public static string GW_IsLocalGateway = "IsLocalGateway";		
		public static string GW_TechPrefix = "TechPrefix";		
		

		public static string USER_ID="UserID";
		public static string USER_NAME="UserName";
		public static string USER_PASSWORD="UserPassword";
		/// <summary>
		/// Despite the name, USER_ISADMIN maps to the RoleID column, the same text as ROLE_ID and
		/// ROLETASK_ROLEID.
		/// </summary>
		public static string USER_ISADMIN="RoleID";

		/// <summary>
		/// Each REG_ constant names one column of the registration configuration table.
		/// </summary>
		public static string REG_AVBURL="AVBURL"; 
		public static string REG_BFID="BFID"; 
		public static string REG_Booths="Booths"; 
		/// <summary>
		/// The currency column is spelled Curncy in the database.
		/// </summary>
		public static string REG_Currency="Curncy"; 
		public static string REG_CurrentVersion="CurrentVersion"; 
		public static string REG_Domain="DomainName"; 
		public static string REG_DomainListenPort="DomainListenPort"; 
		public static string REG_LocalPort="LocalPort"; 
		public static string REG_LoginRequired="LoginRequired"; 
		public static string REG_NoOfDecimals="NoOfDecimals"; 
		public static string REG_Password="Passwd"; 
		public static string REG_ShowDialog="ShowDialog"; 
		public static string REG_ShowSettings="ShowSettings"; 
		public static string REG_SIPListenAddress="SIPListenAddress"; 
		public static string REG_SIPListenPort="SIPListenPort"; 
		public static string REG_Tunneling="Tunneling"; 
		public static string REG_TunnelingPortOff="TunnelingPortOff"; 
		public static string REG_TunnelingPortOn="TunnelingPortOn"; 
		public static string REG_UserName="UserName"; 
		public static string REG_VoIPProvider="VoIPProvider"; 
		public static string REG_LogRequired="LogRequired"; 
		public static string REG_DefaultPrinter="DefaultPrinter";
		public static string REG_ActivationName="ActivationName";
		public static string REG_ActivationKey="ActivationKey";
		public static string REG_Tax1="Tax1";
		public static string REG_Tax2="Tax2";
		/// <summary>
		/// OutIPAddress stands alongside the four numbered columns OutIPAddress1 to OutIPAddress4
		/// declared below.
		/// </summary>
		public static string REG_OutIPAdd="OutIPAddress";
		public static string REG_OutPort="OutPort";
		public static string REG_RegRequired="RegRequired";
		public static string REG_ScreenView="ScreenView";
		public static string REG_TaxType="TaxType";
		public static string REG_TechPrefix="TechPrefix";
		public static string REG_DiallingPrefix="DiallingPrefix";
		public static string REG_CountryCode="CountryCode";
		public static string REG_LocalDiallingPrefix="LocalDiallingPrefix";
		public static string REG_DiallingLength="DiallingLength";
		public static string REG_LocalCityPrefix="LocalCityPrefix";
		public static string REG_ChargesToClient="ChargesToClient";
		public static string REG_OutIPAdd1="OutIPAddress1";
		public static string REG_OutIPAdd2="OutIPAddress2";
		public static string REG_OutIPAdd3="OutIPAddress3";
		public static string REG_OutIPAdd4="OutIPAddress4";
		public static string REG_MinDuration="MinDuration";



		/// <summary>
		/// CDataRate selects these eight columns in this order and reads them back by position.
		/// </summary>
		public static string DataRate_ID= "ID";
		public static string DataRate_Name="Name";
		public static string DataRate_RatePerHour="RatePerHour";
		public static string DataRate_FirstInterval="FirstInterval";
		public static string DataRate_SecondInterval="SecondInterval";
		public static string DataRate_StartTime="StartTime";
		public static string DataRate_EndTime="EndTime";
		public static string DataRate_ProviderRate="ProviderRate";

		/// <summary>
		/// Transaction columns; ExtensionId and PaymentId link each transaction to a booth and a
		/// payment.
		/// </summary>
		public static string Trans_TransID="TransID";
		public static string Trans_UserName="UserName";
		public static string Trans_BoothID="ExtensionId";
		public static string Trans_PaymentID="PaymentId";
		public static string Trans_TransName="TransName";
		public static string Trans_UsageRate="UsageRate";
		public static string Trans_FirstInterval="FirstInterval";
		public static string Trans_SecondInterval="SecondInterval";
		public static string Trans_Charges="Charges";
		public static string Trans_IsPaymentOk="IsPaymentOk";
		public static string Trans_Time="TransactionTime";
		public static string Trans_TAXPER1="Tax1";
		public static string Trans_TAXPER2="Tax2";
		public static string Trans_PCharges="ProviderCharges";
		public static string Trans_Profit="Profit";
		public static string Trans_USERID="Userid";

		/// <summary>
		/// Column names of tblGrid; they match no column in the other tables apart from UserName,
		/// CalledNumber and DestName.
		/// </summary>
		public static string Grid_UserName="UserName";
		public static string Grid_UnpaidCalls="UnpaidCalls";
		public static string Grid_UnpaidAmount="UnpaidAmount";
		public static string Grid_CalledNumber="CalledNumber";
		public static string Grid_DestName="DestName";
		public static string Grid_ChargedDuration="ChargedDuration";
		public static string Grid_ChargedAmount="ChargedAmount";
		public static string Grid_AccountType="AccountType";
		public static string Grid_Balance="Balance";
		public static string Grid_BoothStatus="BoothStatus";

		//User roles

		public static string ROLE_ID="RoleID";
		/// <summary>
		/// Role and task descriptions share the column text Description.
		/// </summary>
		public static string ROLE_NAME="RoleName";
		public static string ROLE_DESCRIPTION="Description";
		
		/// <summary>
		/// TaskID is also the column text of ROLETASK_TASKID.
		/// </summary>
		public static string TASK_ID="TaskID";
		public static string TASK_NAME="TaskName";
		public static string TASK_DESCRIPTION="Description";
		
		public static string ROLETASK_ID="ID";		//This is Auto Increment Number
		/// <summary>
		/// Each role task row pairs one RoleID with one TaskID.
		/// </summary>
		public static string ROLETASK_ROLEID="RoleID";
		public static string ROLETASK_TASKID="TaskID";

		/// <summary>
		/// Order columns follow the transaction layout, with ItemName and Quantity in place of the
		/// rate and interval columns.
		/// </summary>
		public static string Order_OrderID="OrderID";
		public static string Order_UserName="UserName";
		public static string Order_BoothID="ExtensionId";
		public static string Order_PaymentID="PaymentId";
		public static string Order_ItemName="ItemName";
		public static string Order_Quantity="Quantity";
		public static string Order_Charges="Charges";
		public static string Order_IsPaymentOk="IsPaymentOk";
		public static string Order_PaymentTime="PaymentTime";
		public static string Order_TAXPER1="Tax1";
		public static string Order_TAXPER2="Tax2";
		public static string Order_Profit="Profit";
		public static string Order_USERID="Userid";

	}
}
