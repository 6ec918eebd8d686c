namespace RALDATEC
{
	/// <summary>
	/// Summary description for constants.
	/// </summary>
	public class Constants
	{

		/// <summary>
		/// Product version
		/// </summary>
		public static string VERSION = "1.2.436";
		

		/// <summary>
		/// Company Name
		/// </summary>
		public static string CompanyName = "RaldaVio Callshop";
		/// <summary>
		/// Callshop extension for Cost Center
		/// </summary>
		public static string CallShop = " CallShop";
		/// <summary>
		/// Sales Email
		/// </summary>
		public static string SalesEmail = "info@raldavio.example";
		/// <summary>
		/// Company Store
		/// </summary>
		public static string CompanyWeb = "http://www.raldavio.example";
		/// <summary>
		/// Company Store URL
		/// </summary>
		public static string CompanyStoreURL = "http://www.raldavio.example";
		/// <summary>
		/// Installation manual
		/// </summary>
		public static string InstallationManual = "http://www.raldavio.example/InstallationManual.pdf";
		/// <summary>
		/// Device Manual
		/// </summary>
		public static string DeviceManual = "http://www.raldavio.example/ConfigureDevices.pdf";
		/// <summary>
		/// Powered By message show in Footer
		/// </summary>
		public static string PoweredBy = "";
		/// <summary>
		/// Default VoIP Provider
		/// </summary>
		public static string DefaultVoIPProvider = "RaldaVio";
		/// <summary>
		/// Default VoIP Provider URL
		/// </summary>
		public static string DefaultProviderURL = "http://www.raldavio.example";
		/// <summary>
		/// Default Domain Name
		/// </summary>
		public static string DefaultDomainName = "alo.raldavio.example";
		/// <summary>
		/// Default Domain Port
		/// </summary>
		public static string DefaultDomainPort = "5060";
		/// <summary>
		/// Default User Name
		/// </summary>
		public static string DefaultUserName = "";
		/// <summary>
		/// Default Password
		/// </summary>
		public static string DefaultPassword = "";
		/// <summary>
		/// help/contact nmumber
		/// </summary>
		public static string Help_Contact_Number = "";
		/// <summary>
		/// Local Mahine Subregistry Key
		/// </summary>
		public static string LOCALMACHINE_SUBREGISTRYKEY = "cde";

		/// <summary>
		/// Local Mahine Subregistry Key's SubKey
		/// </summary>
		public static string LOCALMACHINE_SUBREGISTRYKEY_SUBKEY = "CLSID";
		/// <summary>
		/// Maxumum no of times the sales counter can run without authentication
		/// </summary>
		public static int MAX_NO_OF_RUN_WITHOUT_AUTH=60 ;
		/// <summary>
		/// First Const for encryption process
		/// </summary>
		public static ulong FirstConst     = (ulong)9977979798798987;
		/// <summary>
		/// Second Const for encryption process
		/// </summary>
		public static ulong SecondConst    = (ulong)1879877887892431;


		/// <summary>
		/// Web Service Authentication is true
		/// </summary>
		public static int WebServiceAuthTrue = 1;
		/// <summary>
		/// Web Service Authentication is false
		/// </summary>
		public static int WebServiceAuthFalse = 2;
		

	}
}
