/*
 * Reads and writes the dialer's account configuration, an XML file of <user> elements, and holds
 * one account's settings, call lists, phonebook, codecs and network addresses in memory. Every
 * static method loads the whole file again through getXMLDocument, changes or reads it, and saves
 * the whole document back, so nothing is cached between calls. The instance constructors fill an
 * object from the file's positional layout of 22 child elements per user, fixed by
 * addAccountToXML. Objects already built do not see later edits, and the integer index they carry
 * points into the same list of users that the edit, remove and default-account methods address.
 */
namespace Dialer1
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using System.Windows.Forms;
    using System.Security.Cryptography;
    using System.IO;
    using System.ComponentModel;

    /// <summary>
    /// A class to parse and store the information of the user logged in the system. It provides the functionality of the loading
    /// user information from the XML file.
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// This variable holds the name of the Configuration File
        /// </summary>
        public static string CONFIG_FILE = "sampleXML.xml";
        /// <summary>
        /// A List object which holds all dialled calls of the active user 
        /// </summary>
        private List<string> strListDialledCalls;
        /// <summary>
        /// A List object which holds all received calls of the active user 
        /// </summary>
        private List<string> strListReceivedCalls;
        /// <summary>
        /// A List object which holds all missed calls of the active user 
        /// </summary>
        private List<string> strListMissedCalls;
        /// <summary>
        /// A List object which holds the phonebook of the active user 
        /// </summary>
        private List<string> strListPhoneBook;
        /// <summary>
        /// A duplicate list for holding the phonebook of the selected active user in sorted order on first name 
        /// </summary>
        private List<string> phonebook;
        /// <summary>
        /// A List object which holds the enabled codecs of the active user 
        /// </summary>
        private List<string> strListEnabledCodecs;
        /// <summary>
        /// A List object which holds the disabled codecs of the active user 
        /// </summary>
        private List<string> strListDisabledCodecs;
        /// <summary>
        /// A List object which holds the IP addresses the active user uses 
        /// </summary>
        private List<string> strListIPAddresses;
        /// <summary>
        /// A variable that stores the current selected User IP( Local/Public)
        /// </summary>
        private string strSelectedIPAddress;
        /// <summary>
        /// A variable that stores the current selected Port(Local/Public)
        /// </summary>
        private int nPort;
        /// <summary>
        /// A boolean variable that keeps track if the current account is an active account
        /// </summary>
        private bool IsActiveAccount;
        /// <summary>
        /// A variable that stores the current selected user
        /// </summary>
        private string strName;
        /// <summary>
        /// A variable that stores the current selected user display name
        /// </summary>
        private string strDisplayName;
        /// <summary>
        /// A variable that stores the current selected user authentication name
        /// </summary>
        private string strAuthName = "";
        /// <summary>
        /// A variable that stores the current selected user authentication password
        /// </summary>
        private string strAuthPasswd="";
        /// <summary>
        /// A variable that stores the current selected user registrar address
        /// </summary>
        private string strRegistrarAddr;
        /// <summary>
        /// A variable that holds the current selected user's registration refresh time
        /// </summary>
        private int nRefreshTime = 0;
        /// <summary>
        /// A variable that holds the current selected user's keep alive time
        /// </summary>
        private int nKeepAlive = 0;
        /// <summary>
        /// A variable that stores the current selected user's configured proxy address
        /// </summary>
        private string strProxyAddr;
        /// <summary>
        /// A variable that stores the current selected user's phone number
        /// </summary>
        private string strPhoneNumber;
        private string scontacts;

        /// <summary>
        /// Taken from child 15 of the user element: the value 0 gives false and any other integer
        /// gives true. Text that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        private bool RegisrationEnabledCheck;
        /// <summary>
        /// A variable that stores the current selected user's index in the configured accounts
        /// </summary>
        private int index;
        /// <summary>
        /// This variable will hold the return status of the loading information from the Config File(See Error.cs for More Info)
        /// </summary>
        public int nReturnStatus;

        /// <summary>
        /// These five values come from children 17 to 21 of the user element. Unlike the other
        /// settings, they are public fields rather than private fields behind getters.
        /// </summary>
        public string appName;
        public string BalanceUrl;
        public string CallRatesURL;
        public string CallHistoryURL;
        public string RechargeURL;

        /// <summary>
        /// A support method that loads the complete XML document into an object
        /// </summary>
        /// <exception cref="System.Exception">Configuration File is Invalid/ Not Found</exception>
        /// <returns> The XML Document object</returns>
        public static XmlDocument getXMLDocument()
        {

            // A relative CONFIG_FILE is resolved against the process's current directory, so the
            // working directory decides which file is read and later overwritten.
            XmlTextReader XMLReader = new XmlTextReader(CONFIG_FILE);
            // With no resolver, DTDs and external entities named in the file are not fetched while
            // the document is parsed.
            XMLReader.XmlResolver = null;
            XmlDocument xmldoc = new XmlDocument();
            // A missing file or malformed XML throws here, and no catch exists in this method.
            // Every caller treats any exception from this call as "invalid or missing
            // configuration".
            xmldoc.Load(XMLReader);
            // Closing the reader releases the file handle, so a later doc.Save to the same path
            // can overwrite it.
            XMLReader.Close();
            return xmldoc;
        }

        /// <summary>
        /// Builds a blank account: every list is empty but not null, strings are empty, the port is
        /// 5060, and nReturnStatus and index stay 0. getAllAccounts starts each account from this
        /// object and then fills it.
        /// </summary>
        public UserInfo()
        {
            this.strAuthName = "";

            this.nKeepAlive = 0;

            this.nRefreshTime = 0;

            this.strAuthPasswd = "";

            this.nPort = 5060;

            this.strSelectedIPAddress = "";

            this.strListIPAddresses = new List<string>();

            this.strListDialledCalls = new List<string>();

            this.strListMissedCalls = new List<string>();

            this.strListReceivedCalls = new List<string>();

            this.strListPhoneBook = new List<string>();

            this.phonebook = new List<string>();

            this.strListEnabledCodecs = new List<string>();
            
            this.strListDisabledCodecs = new List<string>();

            this.strName = "";

            this.strPhoneNumber = "";

            this.strProxyAddr = "";

            this.strRegistrarAddr = "";

            this.scontacts = "";

            this.appName = "";
            this.BalanceUrl = "";
            this.CallRatesURL = "";
            this.CallRatesURL = "";
            this.RechargeURL = "";
        }

        /// <summary>
        ///The Constructor that loads the active user's info from the XML in the object
        /// </summary>
        /// <param name="r_StrPath">The path of the XML file to be parsed</param>
        public UserInfo(string r_StrPath)
        {
            // Builds the one account flagged active="1". nReturnStatus records the outcome: 0
            // means loaded, -1 no active user, -2 the file could not be loaded, -3 several active
            // users. These codes differ from the ones getActiveIndex returns for the same cases.
            XmlDocument doc = null;

            /*
             * Here we load the complete document into an object
             */
            try
            {
                doc = getXMLDocument();
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
                // When the load fails, index is set to -3 and every list is left empty, not null,
                // so the getters return empty lists in this case.
                this.nReturnStatus = -2;

                this.nRefreshTime = -1;

                this.nKeepAlive = -1;

                this.index = -3;

                this.strAuthName = "";

                this.strDisplayName = "";

                this.strAuthPasswd = "";

                this.strName = "";

                this.strPhoneNumber = "";

                this.strProxyAddr = "";

                this.strRegistrarAddr = "";

                this.scontacts = "";

                this.nPort = 0;

                this.strSelectedIPAddress = "";

                this.appName = "";
                this.BalanceUrl = "";
                this.CallRatesURL = "";
                this.CallRatesURL = "";
                this.RechargeURL = "";

                this.strListDialledCalls = new List<string>();

                this.strListReceivedCalls = new List<string>();

                this.strListMissedCalls = new List<string>();

                this.strListPhoneBook = new List<string>();

                this.phonebook = new List<string>();

                this.strListEnabledCodecs = new List<string>();

                this.strListDisabledCodecs = new List<string>();

                this.strListIPAddresses = new List<string>(); 
                
            }

           
            // After a successful load, nReturnStatus still holds its default 0, so this test only
            // skips parsing when loading failed.
            if (this.nReturnStatus != -2)
            {
                this.strListDialledCalls = new List<string>();

                this.strListReceivedCalls = new List<string>();

                this.strListMissedCalls = new List<string>();

                this.strListEnabledCodecs = new List<string>();
                
                this.strListDisabledCodecs = new List<string>();

                this.strListIPAddresses = new List<string>();  
                
                this.phonebook = new List<string>();

                // GetElementsByTagName returns user elements at any depth, in document order.
                // These positions match the /users child positions used by editAccountToXML,
                // removeAccountFromXML and makeDefaultAccount only when every user element is a
                // direct child of the root users element and nothing else sits beside them.
                XmlNodeList nodeList = doc.GetElementsByTagName("user");

                /*
                 *  Here we find out which of the members in the XML file is an Active User
                 * and also find out how many active users are there in the XML File.
                 */
                int howManyActives=0;
                int indexOfActiveUser = -1;
                
                for(int i=0;i<nodeList.Count;i++)
                {
                    // Every user element needs an active attribute. One without it makes
                    // Attributes["active"] null, and the resulting exception is not caught in this
                    // constructor.
                    if(nodeList[i].Attributes["active"].Value.Equals("1"))
                    {
                        howManyActives++;
                        // This keeps the position of the last active user found. It is only used
                        // when exactly one user is active.
                        indexOfActiveUser = i;
                    }
                }

                /*
                 * Here we check if there is only one Active User in the XML File
                 */
                if (howManyActives == 1)
                {
                    /*
                     * Here we find out all of the Child Nodes of the Active User
                     */
                    XmlNodeList childs = nodeList[indexOfActiveUser].ChildNodes;
                    // Children are read by position: 0 Name, 1 Number, 2 AuthName, 3 AuthPasswd, 4
                    // Registrar, 5 RefreshTime, 6 KeepAlive, 7 Proxy, 12 DisplayName, 17 app, and
                    // 18 to 21 the URLs. An extra node such as an XML comment inside the user
                    // element shifts every later position.
                    this.index = indexOfActiveUser;
                    this.strName = childs[0].InnerText;
                    this.strPhoneNumber = childs[1].InnerText;
                    this.strAuthName = childs[2].InnerText;
                    this.strAuthPasswd = childs[3].InnerText;
                    this.strRegistrarAddr = childs[4].InnerText;
                    // Empty or non-numeric text makes Convert.ToInt32 throw a FormatException.
                    // Unlike the flag below, these values are not trimmed.
                    this.nRefreshTime = Convert.ToInt32(childs[5].InnerText);
                    this.nKeepAlive = Convert.ToInt32(childs[6].InnerText);
                    this.strProxyAddr = childs[7].InnerText;
                    this.strDisplayName = childs[12].InnerText;
                    this.appName = childs[17].InnerText;
                    this.BalanceUrl = childs[18].InnerText;
                    this.CallRatesURL = childs[19].InnerText;
                    this.CallHistoryURL = childs[20].InnerText;
                    this.RechargeURL = childs[21].InnerText;
                    if (Convert.ToInt32(childs[15].InnerText.Trim()) == 0)
                    {
                        this.RegisrationEnabledCheck = false;
                    }
                    else
                    {
                        this.RegisrationEnabledCheck = true;
                    }
                    
                    /*
                     * If everything went well so far, set the return status successful.
                     */
                    this.nReturnStatus = 0;

                    /*
                     * Here we parse the XML and populate all of the Calls(Missed,Dialled,Received) and Phonebook
                     */

                    XmlNodeList valMissed = childs[8].ChildNodes;
                    // List children: 8 missed, 9 dialled, 10 received, 11 phonebook, 13 disabled
                    // codecs, 14 enabled codecs, 16 Source with the IP addresses. Disabled codecs
                    // come before enabled ones in the file.
                    XmlNodeList valDialled = childs[9].ChildNodes;
                    XmlNodeList valReceived = childs[10].ChildNodes;
                    XmlNodeList valPhoneBook = childs[11].ChildNodes;
                    XmlNodeList valCodecsEnabled = childs[14].ChildNodes;
                    XmlNodeList valCodecsDisabled = childs[13].ChildNodes;
                    XmlNodeList valIPAddresses = childs[16].ChildNodes;



                    // Entries are copied untrimmed in document order. SaveCallsToXML writes the
                    // newest call first, so index 0 of each call list is the most recent.
                    for (int i = 0; i < valMissed.Count; i++)
                    {
                        this.strListMissedCalls.Add(valMissed[i].InnerText);
                    }

                    for (int i = 0; i < valDialled.Count; i++)
                    {
                        this.strListDialledCalls.Add(valDialled[i].InnerText);
                    }

                    for (int i = 0; i < valReceived.Count; i++)
                    {
                        this.strListReceivedCalls.Add(valReceived[i].InnerText);
                    }

                    // Both phonebook lists get the same entries. phonebook is later sorted in
                    // place by phonebkcontact, while strListPhoneBook keeps the file order.
                    this.strListPhoneBook = new List<string>();
                    for (int i = 0; i < valPhoneBook.Count; i++)
                    {
                        this.phonebook.Add(valPhoneBook[i].InnerText);
                        this.strListPhoneBook.Add(valPhoneBook[i].InnerText);
                    }

                    for (int i = 0; i < valCodecsEnabled.Count; i++)
                    {
                        this.strListEnabledCodecs.Add(valCodecsEnabled[i].InnerText);
                    }

                    for (int i = 0; i < valCodecsDisabled.Count; i++)
                    {
                        this.strListDisabledCodecs.Add(valCodecsDisabled[i].InnerText);
                    }

                    // Every Source entry is stored as raw text. The entry flagged 1 also carries
                    // ":port", as addAccountToXML writes it.
                    for (int i = 0; i < valIPAddresses.Count; i++)
                    {
                        this.strListIPAddresses.Add(valIPAddresses[i].InnerText);
                        // The flag is read from the first attribute, whatever its name. If several
                        // entries are flagged, the last one wins. If none is, strSelectedIPAddress
                        // stays null and nPort stays 0, because this constructor does not set them
                        // beforehand.
                        if (valIPAddresses[i].Attributes[0].InnerText.Trim().Equals("1"))
                        {
                            string value = valIPAddresses[i].InnerText.Trim();
                            // For example, "host:5070" splits into "host" and "5070", giving port
                            // 5070. Text with no colon leaves split with one element, so split[1]
                            // throws.
                            string[] split = value.Split(':');
                            strSelectedIPAddress = split[0].Trim();
                            nPort = Convert.ToInt32(split[1].Trim());
                        }
                    }
                    
                    
                }
                else
                {
                    /*
                     * If there is more than 1 active users or no active user at all, we set the return to respective value
                     */
                    if (howManyActives > 1)
                    {
                        // With several active users, index becomes -2 and the call, codec and
                        // phonebook lists become null. strListPhoneBook was never created on this
                        // path, so it is null as well. strListIPAddresses keeps its empty list.
                        this.nReturnStatus = -3;
                        this.nRefreshTime = -1;
                        this.nKeepAlive = -1;
                        this.index = -2;
                        this.strAuthName = "";
                        this.strDisplayName = "";
                        this.strAuthPasswd = "";
                        this.strName = "";
                        this.strPhoneNumber = "";
                        this.strProxyAddr = "";
                        this.strRegistrarAddr = "";
                        this.strListDialledCalls = null;
                        this.strListReceivedCalls = null;
                        this.strListMissedCalls = null;
                        this.strListEnabledCodecs = null;
                        this.strListDisabledCodecs = null;
                        this.strSelectedIPAddress = null;  
                        this.phonebook = null;
                        this.scontacts = "";
                        this.appName = "";
                        this.BalanceUrl = "";
                        this.CallRatesURL = "";
                        this.CallRatesURL = "";
                        this.RechargeURL = "";
                        
                    }
                    else
                    {
                        // With no active user, index becomes -1 and the same lists are null as in
                        // the branch above. Callers must check nReturnStatus before using the list
                        // getters.
                        this.nReturnStatus = -1;
                        this.nRefreshTime = -1;
                        this.nKeepAlive = -1;
                        this.index = -1;
                        this.strAuthName = "";
                        this.strDisplayName = "";
                        this.strAuthPasswd = "";
                        this.strName = "";
                        this.strPhoneNumber = "";
                        this.strProxyAddr = "";
                        this.strRegistrarAddr = "";
                        this.strListDialledCalls = null;
                        this.strListReceivedCalls = null;
                        this.strListMissedCalls = null;
                        this.strListEnabledCodecs = null;
                        this.strListDisabledCodecs = null;
                        this.strSelectedIPAddress = null;  
                        this.phonebook = null;
                        this.scontacts = "";
                        this.appName = "";
                        this.BalanceUrl = "";
                        this.CallRatesURL = "";
                        this.CallRatesURL = "";
                        this.RechargeURL = "";

                    }
                }
               
            }
            
            
        }

        /// <summary>
        /// This method returns the index of the active user of the system
        /// </summary>
        /// <returns>
        /// < -1 = No active user found
        /// < -2 = More than 1 active users found
        /// < -3 = Some IO Error has occurred
        /// &gt 0 == The index of the Active User
        /// </returns>
        public static int getActiveIndex()
        {
            // Rescans the file on every call. The result is 0 or higher for the single active
            // user's position (0 is the first user), -1 for no active user, -2 for several, and -3
            // when loading or scanning throws.
            int howManyActives = 0;
            int indexOfActiveUser = -1;

            try
            {
                XmlDocument doc = getXMLDocument();
                XmlNodeList nodeList = doc.GetElementsByTagName("user");

                for (int i = 0; i < nodeList.Count; i++)
                {
                    if (nodeList[i].Attributes["active"].Value.Equals("1"))
                    {
                        howManyActives++;
                        indexOfActiveUser = i;
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is shown to the user here, and the -3 return is all the caller learns.
                MessageBox.Show(ex.Message);
                return -3;
            }

            if (howManyActives == 1)
            {
                return indexOfActiveUser;
            }
            else if (howManyActives == 0)
            {
                return -1;
            }
            else
                return -2;
           
        }

        /// <summary>
        /// This method parses the Config File and pupulates a List of All Accounts configured in the system
        /// </summary>
        /// <returns>
        /// NULL = Some IO Error has occured
        /// A List with UserInfo objects = Successful
        /// </returns>
        public static List<UserInfo> getAllAccounts(string[] args)
        {
            // The outer try turns any later failure into a null return. A load failure instead
            // returns an empty list, so an empty result can mean either a missing file or a file
            // with no users.
            try
            {
                List<UserInfo> users = new List<UserInfo>();

                XmlDocument doc = null;

                /*
                 * Here we load the complete document into an object 
                 */
                try
                {
                    doc = getXMLDocument();
                }
                catch (System.Exception e)
                {
                    MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
                    return users;
                }

                XmlNodeList nodeList = doc.GetElementsByTagName("user");
                UserInfo newUser = null;
                /*
                 * This if statement makes sure that the XML File contains some users
                 */
                if (nodeList.Count > 0)
                {
                    for (int i = 0; i < nodeList.Count; i++)
                    {
                        // Each account starts from the parameterless constructor. Its codec lists
                        // and IP list are never filled below, so accounts built here keep empty
                        // lists, selected IP "" and port 5060.
                        newUser = new UserInfo();
                        /*
                         * Here we find out if the current looped member is an active user or not. Loop is run for all of the users in the
                         * file
                         */
                        if (nodeList[i].Attributes["active"].Value.Equals("1"))
                        {
                            // Only this method sets IsActiveAccount. Objects from the path
                            // constructor always report false from isActive.
                            newUser.IsActiveAccount = true;
                        }
                        else
                        {
                            newUser.IsActiveAccount = false;
                        }

                        /*
                         * Here we find out all of the Child Nodes of the current looped User
                         */
                        XmlNodeList childs = nodeList[i].ChildNodes;

                        // Values here are trimmed, unlike in the path constructor.
                        newUser.strName = childs[0].InnerText.Trim();
                        newUser.strPhoneNumber = childs[1].InnerText.Trim();
                        /*
                         * If called with command line arguments, replace the Auth Name and Password with the ones we have retreived via the commandline
                         */
                        if (args == null)
                        {
                            // When args is null, the file values are used.
                            newUser.strAuthName = childs[2].InnerText.Trim();
                            newUser.strAuthPasswd = childs[3].InnerText.Trim();
                        }
                        else
                        {
                            // When args is given, it must hold at least eight entries. Indexes 2
                            // and 3 supply the auth name and password, 0 and 1 the registrar host
                            // and port, and 6 and 7 the proxy host and port; 4 and 5 are not read
                            // here. The same values replace the file's for every account.
                            newUser.strAuthName = args[2];
                            newUser.strAuthPasswd = args[3];
                        }
                        /*
                         * If called with command line arguments, replace the Registrar Address with the ones we got
                        */
                        if (args == null)
                        {
                            newUser.strRegistrarAddr = childs[4].InnerText.Trim();
                        }
                        else
                        {
                            // For example, args[0] "reg" and args[1] "7000" give the registrar
                            // "reg:7000".
                            newUser.strRegistrarAddr = args[0] + ":" + args[1];
                        }
                        // Non-numeric text throws here, and the outer catch turns that into a null
                        // return for the whole list.
                        newUser.nRefreshTime = Convert.ToInt32(childs[5].InnerText.Trim());
                        newUser.nKeepAlive = Convert.ToInt32(childs[6].InnerText.Trim());

                        /*
                        * If called with command line arguments, replace the Proxy Address
                       */
                        if (args == null)
                        {
                            newUser.strProxyAddr = childs[7].InnerText.Trim();
                        }
                        else
                        {
                            newUser.strProxyAddr = args[6] + ":" + args[7];
                        }

                       /*
                        * If we reach this statement, it should mean that the functions has completed the execution successfully and all
                        * of the Account information has been loaded in the object. So we set the return state as successful.
                        */
                        newUser.nReturnStatus = 0;

                        /*
                         * Here we continue parsing the rest of the XML File for Calls and PhoneBook
                         */
                        XmlNodeList valMissed = childs[8].ChildNodes;
                        // These use the same child positions as the path constructor: 8 to 11 are
                        // the call lists and phonebook, and 16 is Source.
                        XmlNodeList valDialled = childs[9].ChildNodes;
                        XmlNodeList valReceived = childs[10].ChildNodes;
                        XmlNodeList valPhoneBook = childs[11].ChildNodes;
                        XmlNodeList valSortedPhoneBook = childs[11].ChildNodes;
                        XmlNodeList valIPAddresses = childs[16].ChildNodes;
                        // URL and app values are stored untrimmed, unlike the other fields set in
                        // this loop.
                        newUser.appName = childs[17].InnerText ;
                        newUser.BalanceUrl = childs[18].InnerText ;
                        newUser.CallRatesURL = childs[19].InnerText ;
                        newUser.CallHistoryURL = childs[20].InnerText ;
                        newUser.RechargeURL = childs[21].InnerText;
                        newUser.strDisplayName = childs[12].InnerText.Trim();
                        if (Convert.ToInt32(childs[15].InnerText.Trim()) == 0)
                        {
                            newUser.RegisrationEnabledCheck = false;
                        }
                        else
                        {
                            newUser.RegisrationEnabledCheck = true;
                        }
                        // The position among all user elements, as used by editAccountToXML,
                        // removeAccountFromXML and makeDefaultAccount.
                        newUser.index = i;
                        for (int j = 0; j < valMissed.Count; j++)
                        {
                            newUser.strListMissedCalls.Add(valMissed[j].InnerText.Trim());
                        }

                        for (int j = 0; j < valDialled.Count; j++)
                        {
                            newUser.strListDialledCalls.Add(valDialled[j].InnerText.Trim());
                        }

                        for (int j = 0; j < valReceived.Count; j++)
                        {
                            newUser.strListReceivedCalls.Add(valReceived[j].InnerText.Trim());
                        }

                        // Both phonebook lists are filled from the same Phonebook node, so they
                        // start identical.
                        for (int j = 0; j < valPhoneBook.Count; j++)
                        {
                            newUser.strListPhoneBook.Add(valPhoneBook[j].InnerText.Trim());
                        }

                        for (int j = 0; j < valSortedPhoneBook.Count; j++)
                        {
                            newUser.phonebook.Add(valSortedPhoneBook[j].InnerText.Trim());
                        }

                        users.Add(newUser);
                    }
                }

                return users;
            }
            catch (System.Exception e)
            {
                // A missing child element, a missing active attribute, non-numeric text or a short
                // args array ends up here. A message is shown and null is returned.
                MessageBox.Show(e.Message);
                return null;
            }
        }

        /// <summary>
        /// A class which decrypts a toDecrypt username and send back its original value
        /// </summary>
        /// <param name="toDecrypt">the encrypted username that has to be decrypted</param>
        /// <returns>the decrypted username if its encrypted , original username if its not encrypted</returns>
        public static string Decrypt(string toDecrypt)
        {
            // The key text is hashed with MD5 into 16 bytes, which TripleDES accepts as a two-part
            // key. Encrypt derives the key the same way, so the two methods undo each other.
            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            byte[] keyArr;
            // Input that is not Base64 makes FromBase64String throw, and nothing here catches it,
            // so the exception reaches the caller.
            byte[] toDecryptArr = Convert.FromBase64String(toDecrypt);

            using (MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider())
            {
                keyArr = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
            }

            using (TripleDESCryptoServiceProvider TDes = new TripleDESCryptoServiceProvider())
            {
                TDes.Key = keyArr;
                // The mode and padding must match Encrypt exactly, or decryption fails or returns
                // other bytes.
                TDes.Mode = CipherMode.ECB;
                TDes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = TDes.CreateDecryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArr, 0, toDecryptArr.Length);
                // The decrypted bytes are read as UTF-8, which reverses the encoding step in
                // Encrypt.
                return UTF8Encoding.UTF8.GetString(resultArray);
            }
        }


        /// <summary>
        /// A class which encrypts the toEncrypt username and send back its encrypted value
        /// </summary>
        /// <param name="toEncrypt">the original name that has to be encrypted</param>
        /// <returns>the encrypted name if the original name is provided</returns>
        public static string Encrypt(string toEncrypt)
        {
            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            byte[] keyArr;
            // The text is encoded as UTF-8 before encryption, and Decrypt reverses that step.
            byte[] toEncryptArr = UTF8Encoding.UTF8.GetBytes(toEncrypt);

            using (MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider())
            {
                // Same MD5 key derivation as Decrypt.
                keyArr = hashmd5.ComputeHash(UTF8Encoding.UTF8.GetBytes(key));
            }

            using (TripleDESCryptoServiceProvider TDes = new TripleDESCryptoServiceProvider())
            {
                TDes.Key = keyArr;
                TDes.Mode = CipherMode.ECB;
                TDes.Padding = PaddingMode.PKCS7;

                ICryptoTransform cTransform = TDes.CreateEncryptor();
                // PKCS7 pads the input up to a multiple of the 8-byte block. A 5-byte name becomes
                // 8 bytes and then 12 Base64 characters; an 8-byte name gets a full extra block,
                // giving 16 bytes and 24 characters.
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArr, 0, toEncryptArr.Length);
                // Base64 keeps the cipher bytes as text that can be stored in the XML file and
                // passed back to Decrypt.
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
        }

        /// <summary>
        /// This method adds an Account to the XML File
        /// </summary>
        /// <param name="username">The Username to be added</param>
        /// <param name="displayName">The Display Name</param>
        /// <param name="authPassword">The Password for that username</param>
        /// <param name="registrarAddress">The Registrar Address</param>
        /// <param name="proxyAddress">The Proxy Address</param>
        public static void addAccountToXML(string username, string displayName, string authName, string authPassword, string registrarAddress, string proxyAddress, List<string> ipAddressList, int selectedIPIndex, int port,int RegisrationEnabledCheck)
        {
            try
            {
                // Appends a new account element to the file and saves it. The new account is never
                // made active here.
                XmlDocument doc = getXMLDocument();

                XmlElement root = doc.DocumentElement;

                XmlElement user = doc.CreateElement("user");

                XmlAttribute active = doc.CreateAttribute("active");

                // Because the new account is inactive, adding it does not change which account
                // getActiveIndex or the path constructor picks.
                active.Value = "0";


                user.Attributes.Append(active);
                string ip = "";
                // For example, the list ["a","b"] with selectedIPIndex 1 and port 5070 gives an
                // entry "a" flagged 0 followed by "b:5070" flagged 1. An index outside the list
                // flags no entry, so the path constructor later leaves the selected IP null.
                for (int i = 0; i < ipAddressList.Count; i++)
                {

                    if (i == selectedIPIndex)
                    {
                        ip += "<IPAddress active=\"1\">" + ipAddressList[i] + ":" + port + "</IPAddress>";
                    }
                    else 
                    {
                        ip += "<IPAddress active=\"0\">" + ipAddressList[i] + "</IPAddress>";
                    }
                }

                // The order of these elements fixes the child positions read everywhere else, so
                // an element may only be added at the end. User-supplied values pass through
                // SecurityElement.Escape, which turns markup characters into entities. Number is
                // empty, RefreshTime and KeepAlive are 0, and all lists start empty.
                user.InnerXml = "<Name>" + System.Security.SecurityElement.Escape(username) + "</Name><Number></Number><AuthName>" + System.Security.SecurityElement.Escape(authName) + "</AuthName><AuthPasswd>" + System.Security.SecurityElement.Escape(authPassword) + "</AuthPasswd><Registrar>" + System.Security.SecurityElement.Escape(registrarAddress) + "</Registrar><RefreshTime>0</RefreshTime><KeepAlive>0</KeepAlive><Proxy>" + System.Security.SecurityElement.Escape(proxyAddress) + "</Proxy><MissedCalls></MissedCalls><DialledCalls></DialledCalls><ReceivedCalls></ReceivedCalls><Phonebook></Phonebook><DisplayName>" + System.Security.SecurityElement.Escape(displayName) + "</DisplayName><DisabledCodecs></DisabledCodecs><EnabledCodecs></EnabledCodecs><RegisrationEnabledCheck>" + RegisrationEnabledCheck + "</RegisrationEnabledCheck><Source>" + ip + "</Source><app></app><BalanceURL></BalanceURL><RatesURL></RatesURL><HistoryURL></HistoryURL><RechargeURL></RechargeURL>";

                // The account is appended after the existing users, so its index equals the number
                // of users before the call.
                root.AppendChild(user);

                // The whole document is written over CONFIG_FILE.
                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                // Failures are only shown in a message box. The caller cannot tell that nothing
                // was saved.
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// A method that edits the current account configured in the system
        /// </summary>
        /// <param name="username">New Username</param>
        /// <param name="displayName">New Display name</param>
        /// <param name="authPassword">New Password</param>
        /// <param name="registrarAddress">New Registrar Address</param>
        /// <param name="proxyAddress">New Proxy Address</param>
        /// <param name="index">The index of the user that has to be edited</param>
        public static void editAccountToXML(string username, string displayName, string authName, string authPassword, string registrarAddress, string proxyAddress, List<string> IpAddressList, int selectedIPIndex, int port,int RegisrationEnabledCheck, int index)
        {
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlNode node;

                XmlElement root = doc.DocumentElement;

                // index is a position among the children of the root users element. A position
                // with no node yields null, and the exception that follows is caught below.
                node = root.SelectSingleNode("/users").ChildNodes[index];

                // Nodes are fetched by the same positional layout that addAccountToXML writes.
                XmlNode userName = node.ChildNodes[0];
                XmlNode authname = node.ChildNodes[2];
                XmlNode authpassword = node.ChildNodes[3];
                XmlNode display = node.ChildNodes[12];
                XmlNode proxyAdd = node.ChildNodes[7];
                XmlNode registrarAdd = node.ChildNodes[4];
                XmlNode regCheck = node.ChildNodes[15];
                XmlNode IpAddress = node.ChildNodes[16];
                string ip = "";
                for (int i = 0; i < IpAddressList.Count; i++)
                {

                    if (i == selectedIPIndex)
                    {
                        ip += "<IPAddress active=\"1\">" + IpAddressList[i] + ":" + port + "</IPAddress>";
                    }
                    else
                    {
                        ip += "<IPAddress active=\"0\">" + IpAddressList[i] + "</IPAddress>";
                    }
                }

                // Setting InnerText escapes markup characters automatically, so these values need
                // no SecurityElement.Escape. Number, the times, the call lists, the codecs and the
                // URLs are left unchanged.
                userName.InnerText = username;
                authname.InnerText = authName;
                authpassword.InnerText = authPassword;
                display.InnerText = displayName;
                proxyAdd.InnerText = proxyAddress;
                registrarAdd.InnerText = registrarAddress;
                regCheck.InnerText = RegisrationEnabledCheck + "";
                // The Source children are replaced as a whole with the newly built entries.
                IpAddress.InnerXml = ip;



                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// Actually delets the account from the Configuration File
        /// </summary>
        /// <param name="toBeRemovedIndex">The Index of the Account to be deleted</param>
        public static void removeAccountFromXML(int toBeRemovedIndex)
        {
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlElement root = doc.DocumentElement;

                XmlNode parent = root.SelectSingleNode("/users");

                // Removing a user shifts every later user down one position. Indices held in
                // existing UserInfo objects or returned earlier by getActiveIndex then point to
                // different accounts. If the removed user was the active one, no active user
                // remains.
                XmlNode toBeDeleted = root.SelectSingleNode("/users").ChildNodes[toBeRemovedIndex];

                parent.RemoveChild(toBeDeleted);

                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// Switches the active account
        /// </summary>
        /// <param name="newActive">The Index of the account to be made Active</param>
        public static void makeDefaultAccount(int newActive)
        {
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlElement root = doc.DocumentElement;

                // Every user is rewritten, so at most one ends up active. For example, with three
                // users and newActive 1, the flags become 0, 1, 0. A value outside the range
                // leaves all flags 0, and getActiveIndex then returns -1.
                for (int i = 0; i < root.SelectSingleNode("/users").ChildNodes.Count; i++)
                {
                    XmlNode user = root.SelectSingleNode("/users").ChildNodes[i];

                    if (i == newActive)
                    {
                        // The first attribute is taken to be the active flag, matching the single
                        // attribute that addAccountToXML creates.
                        user.Attributes[0].InnerText = "1";
                    }
                    else
                    {
                        user.Attributes[0].InnerText = "0";
                    }
                }

                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// Manipulates the Phonebook
        /// </summary>
        /// <param name="newPhoneBook">The New PhoneBook</param>
        public static void ManipulatePhonebookInfo(List<string> newPhoneBook)
        {
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlNode node;

                XmlElement root = doc.DocumentElement;

                // Only the first user with active='1' is changed. If no user is active, the path
                // returns null and the failure is caught as a configuration error.
                node = root.SelectSingleNode("/users/user[@active='1']").ChildNodes[11];
                string value = "";

                // Entries are escaped and kept in the given order, and each becomes a contact
                // element. An empty list clears the phonebook.
                for (int i = 0; i < newPhoneBook.Count; i++)
                {
                    value += "<contact>" + System.Security.SecurityElement.Escape(newPhoneBook[i]) + "</contact>";
                }

                node.InnerXml = value;



                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// Clears a Call History
        /// </summary>
        /// <param name="CallListNumber">The Call Index</param>
        public static void ClearCallHistoryFromXML(int CallListNumber)
        {
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlNode node;

                XmlElement root = doc.DocumentElement;

                // The list number is offset by 7: 1 clears missed (child 8), 2 dialled (child 9),
                // 3 received (child 10).
                node = root.SelectSingleNode("/users/user[@active='1']").ChildNodes[7+CallListNumber];

                node.InnerXml = "";

                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// Manipulates Codecs
        /// </summary>
        /// <param name="enabledList">New Enabled list</param>
        /// <param name="disabledList">New Disabled List</param>
        public static void ManipulateCodecs(List<string> enabledList, List<string> disabledList)
        {
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlElement root = doc.DocumentElement;

                // Child 14 holds enabled codecs and child 13 disabled ones. Both are rewritten and
                // saved together in one call.
                XmlNode enabled = root.SelectSingleNode("/users/user[@active='1']").ChildNodes[14];
                XmlNode disabled = root.SelectSingleNode("/users/user[@active='1']").ChildNodes[13];

                string codecString = "";

                for (int i = 0; i < enabledList.Count; i++)
                {
                    // Each name becomes a codecname element, in list order.
                    codecString += "<codecname>" + enabledList[i] + "</codecname>";
                }

                enabled.InnerXml = codecString;

                codecString = "";

                for (int i = 0; i < disabledList.Count; i++)
                {
                    codecString += "<codecname>" + disabledList[i] + "</codecname>";
                }

                disabled.InnerXml = codecString;

                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// Saves calls to Configuration File, keeping at most ten entries per list
        /// </summary>
        /// <param name="number">The Number called/received/missed</param>
        /// <param name="CallListIndex">The index of the call list node within the active user</param>
        public static void SaveCallsToXML(string number, int CallListIndex)
        {
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlNode node;

                XmlElement root = doc.DocumentElement;

                // Unlike ClearCallHistoryFromXML, CallListIndex is the child position itself: 8
                // missed, 9 dialled, 10 received.
                node = root.SelectSingleNode("/users/user[@active='1']").ChildNodes[CallListIndex];
                string value = "";
                // Lists are capped at ten calls. With ten or more stored, the new number plus the
                // first nine old ones are kept, and anything older is dropped. With three stored,
                // the result holds four.
                if (node.ChildNodes.Count >= 10)
                {
                    // Step -1 writes the new number, so it always comes first and the list stays
                    // newest-first.
                    for (int i = -1; i < 9; i++)
                    {
                        if (i == -1)
                        {
                            value += "<call>" + number + "</call>";
                        }
                        else
                        {
                            value += "<call>" + node.ChildNodes[i].InnerText.Trim() + "</call>";
                        }
                    }


                }
                else
                {
                    for (int i = -1; i < node.ChildNodes.Count; i++)
                    {
                        if (i == -1)
                        {
                            value += "<call>" + number + "</call>";
                        }
                        else
                        {
                            value += "<call>" + node.ChildNodes[i].InnerText.Trim() + "</call>";
                        }

                    }
                }

                // The whole list is rebuilt from the string rather than adding one node.
                node.InnerXml = value;

                doc.Save(CONFIG_FILE);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }
        }

        /// <summary>
        /// Method to Get Latest Dialled Number
        /// </summary>
        /// <returns>The Latest Dialled Number</returns>
        public static string getLatestDialledNumber()
        {
            // Stays "" if loading fails, so an empty result means an error, while "No Record
            // Found" means an empty list.
            string val = "";
            try
            {
                XmlDocument doc = getXMLDocument();

                XmlNode node;

                XmlElement root = doc.DocumentElement;

                // Child 9 is the dialled list of the first active user. Because SaveCallsToXML
                // puts the newest call first, child 0 is the latest.
                node = root.SelectSingleNode("/users/user[@active='1']").ChildNodes[9];
                if (node.ChildNodes.Count >= 1)
                {
                    val = node.ChildNodes[0].InnerText.Trim();
                }
                else
                {
                    val = "No Record Found";
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Configuration File is Invalid/Missing.\n" + e.Message);
            }

            return val;
        }

        /// <summary>
        /// Method to verify if the account is active
        /// </summary>
        /// <returns>True/False</returns>
        public bool isActive()
        {
            return this.IsActiveAccount;
        }

        /// <summary>
        /// Getter Method to return the username of the user
        /// </summary>
        /// <returns>The username</returns>
        public string getUsername()
        {
            return this.strName;
        }

        /// <summary>
        /// Getter Method to return the Display Name Of The User
        /// </summary>
        /// <returns>The Display Name of the user</returns>
        public string getDisplayName()
        {
            return this.strDisplayName;
        }

        /// <summary>
        /// Getter Method to return the AUthorization Name of the user
        /// </summary>
        /// <returns>The AUthName of the user</returns>
        public string getAuthName()
        {
            return this.strAuthName;
        }

        /// <summary>
        /// Getter Method to return the password of the user
        /// </summary>
        /// <returns>The password of the user</returns>
        public string getAuthPassword()
        {
            return this.strAuthPasswd;
        }

        /// <summary>
        /// Getter Method to return the phone number of the user
        /// </summary>
        /// <returns>The phone number of the user</returns>
        public string getPhoneNumber()
        {
            return this.strPhoneNumber;
        }

        /// <summary>
        /// Getter Method to return the proxy address of the user
        /// </summary>
        /// <returns>The proxy of the user</returns>
        public string getProxyAddress()
        {
            return this.strProxyAddr;
        }

        /// <summary>
        /// Getter Method to return the registrar address of the user
        /// </summary>
        /// <returns>The registrar address of the user</returns>
        public string getRegistrarAddress()
        {
            return this.strRegistrarAddr;
        }

        /// <summary>
        /// Getter Method to return the Keep-Alive time of the user
        /// </summary>
        /// <returns>The Keep-Alive time of the user</returns>
        public int getKeepAlive()
        {
            return this.nKeepAlive;
        }

        /// <summary>
        /// Getter Method to return the refresh time of the user
        /// </summary>
        /// <returns>The refresh time of the user</returns>
        public int getRefreshTime()
        {
            return this.nRefreshTime;
        }

        /// <summary>
        /// Getter Method to return the index of the user
        /// </summary>
        /// <returns>The index of the user</returns>
        public int getIndex()
        {
            // Holds the user's position when loaded. Negative values are the status codes set by
            // the path constructor: -1 no active user, -2 several, -3 load failed.
            return this.index;
        }


        /// <summary>
        /// Reflects child 15 at load time; edits made later through editAccountToXML are not seen.
        /// </summary>
        public bool isRegistrationEnabled()
        {
            return this.RegisrationEnabledCheck;
        }

        public string getcontacts()
        {
            return scontacts;
        }

        /// <summary>
        /// Getter method to return the missed calls the user has
        /// </summary>
        /// <returns>The missed calls</returns>
        public List<string> getMissedCalls()
        {
            // Returns the internal list, not a copy. It is null after the path constructor finds
            // no active user or several.
            return this.strListMissedCalls;
        }
        /// <summary>
        /// Getter method to return the dialled calls the user has
        /// </summary>
        /// <returns>The dialled calls</returns>
        public List<string> getDialledCalls()
        {
            return this.strListDialledCalls;
        }
        /// <summary>
        /// Getter method to return the received calls the user has
        /// </summary>
        /// <returns>The received calls</returns>
        public List<string> getReceivedCalls()
        {
            return this.strListReceivedCalls;
        }
        /// <summary>
        /// Getter method to return the phone book calls the user has
        /// </summary>
        /// <returns>The phone book calls</returns>
        public List<string> getPhoneBook()
        {
            // Keeps file order, unlike phonebkcontact. It may be null on the path constructor's
            // failure paths.
            return this.strListPhoneBook;
        }

        /// <summary>
        /// Getter method to return the phone book in sorted order
        /// </summary>
        /// <returns>The sorted phone book</returns>
        public List<string> phonebkcontact()
        {
            // Sorts the shared list in place with the default culture-aware string comparer,
            // ordering by the whole entry text. The returned object is that same list, so changes
            // by the caller affect it.
            this.phonebook.Sort();
            return this.phonebook;
        }

        /// <summary>
        /// Getter method to return the enabled codecs the user has
        /// </summary>
        /// <returns>enabled the codecs</returns>
        public List<string> getEnabledCodecs()
        {
            return this.strListEnabledCodecs;
        }
        /// <summary>
        /// Getter method to return the disabled codecs the user has
        /// </summary>
        /// <returns>The disabled codecs</returns>
        public List<string> getDisabledCodecs()
        {
            return this.strListDisabledCodecs;
        }


        /// <summary>
        /// Raw Source entries, with ":port" still attached to the selected one.
        /// </summary>
        public List<string> getIPAddresses()
        {
            return this.strListIPAddresses;
        }

        public string getSelectedIPAddress()
        {
            // Just the host part before the colon. It is "" for accounts from getAllAccounts and
            // null when the path constructor found no flagged entry.
            return strSelectedIPAddress;
        }

        public int getPort()
        {
            // 5060 from the parameterless constructor, 0 when no entry was flagged on the path
            // constructor, otherwise the number after the colon.
            return nPort;
        }
        /// <summary>
        /// These return values read from children 17 to 21 at load time.
        /// </summary>
        public string getAppName()
        {
            return this.appName;
        }
        public string getBalanceURL()
        {
            return this.BalanceUrl;
        }
        public string getCallRatesURL()
        {
            return this.CallRatesURL;
        }
        public string getCallHistoryURL()
        {
            return this.CallHistoryURL;
        }
        public string getRechargeURL()
        {
            return this.RechargeURL;
        }
    }

    
}
