/*
 * Holds the configuration and live status of one router as plain fields, each exposed through a
 * get/set property with no checks and no side effects. The constructor sets every string to an
 * empty string and every flag to false, with one exception: the receive text starts as "0 KiB".
 * Callers read and write the properties directly, so the values only change when outside code
 * assigns them. One main wireless network is stored in full. Seven further network slots follow
 * the same smaller pattern. The BSSID property has no field of its own and reads and writes the
 * MAC address field.
 */
namespace RouteManager {
    /// <summary>
    /// The class has no access modifier, so it is internal and visible only inside its own
    /// assembly. It has no indexer or collection over the numbered network slots. Code that walks
    /// the seven extra networks must therefore name each OtherSSIDn property one by one, and a new
    /// slot means a new field, a new constructor line and new properties.
    /// </summary>
    class MachineDataStruct {
        private string machineNum;   //路由器编号
        private string location;     //摆放位置
        private string machineName;  //路由器名称
        /// <summary>
        /// The IP address is kept as free text, so nothing here checks its format or rejects an
        /// empty value.
        /// </summary>
        private string ipAddr;  //路由器IP
        /// <summary>
        /// This field backs both MacAddr and BSSID, so assigning through either property replaces
        /// the value the other one returns.
        /// </summary>
        private string macAddr;  //路由器MAC
        private string group;  //路由器分组
        private string password;  //路由器SSH密码
        /// <summary>
        /// The receive text is the only field given a non-empty start value ("0 KiB"). The matching
        /// send text starts empty, so a display showing both will differ until each is first
        /// assigned.
        /// </summary>
        private string rxStream; //数据接收信息
        private string txStream; //数据发送信息
        /// <summary>
        /// The three connection flags are independent. Setting one never updates another, so
        /// server, ping and SSH status can disagree, for example Connected true while SshConnected
        /// is still false.
        /// </summary>
        private bool connected; //服务器连接标志
        private bool pingConnected; //Ping连接标志
        private bool sshConnected; //Ssh 连接标志
        //资料
        private string machineType;  //路由器型号
        private string runTime;      //运行时间
        private string softwareName;         //软件名称
        private string softwareVersion;         //软件版本
        /// <summary>
        /// No comment marks this field; it is a string that starts empty like the other profile
        /// fields.
        /// </summary>
        private string managerServer;
        //SSID
        //主SSID
        private string ssid;
        private string mainSSID;
        private string mainInterfaceName;
        private string wirelessMode;
        /// <summary>
        /// The current channel and the full channel list are both plain strings. Any splitting of
        /// the list or numeric comparison happens outside this class.
        /// </summary>
        private string currentWirelessChannel;
        private string allWirelessChannel;
        private string encryptionMode;
        private string power;
        /// <summary>
        /// The client list is a single string rather than a collection, so adding or removing one
        /// client means rewriting the whole text.
        /// </summary>
        private string userList;    //子网终端列表
        private string netMask;   //子网掩码
        private string dns;   //DNS
        /// <summary>
        /// This DHCP switch is stored apart from the start, end and lease fields. Setting it to
        /// false does not clear them, and the text fields can be filled while it stays false.
        /// </summary>
        private bool dhcpOn;   //是否启用DHCP
        private string dhcpStart;   //DHCP起始地址
        private string dhcpEnd;   //DHCP终止地址
        private string dhcpTime;   //DHCP租约时间
        private bool wirelessOn;  //WIFI开关
        private bool brocastSSIDOn;  //是否对WiFi名称广播
        private string wirelessPassword;    //wifi密码
        /// <summary>
        /// The maximum client count is text, so a value like "abc" or "-1" is stored as given. Any
        /// parsing must handle the case where the text is not a number.
        /// </summary>
        private string maxAPNum;    //子网最大客户端数量

        //其他SSID
        //SSID1
        private string otherSSID1;
        private string otherSSID1mainInterfaceName;
        private string otherSSID1encryptionMode;
        private bool otherSSID1wirelessOn;  //WIFI开关
        private bool otherSSID1brocastSSIDOn;  //是否对WiFi名称广播
        private string otherSSID1wirelessPassword;    //wifi密码
        private string otherSSID1maxAPNum; 
        //SSID2

        private string otherSSID2;
        private string otherSSID2mainInterfaceName;
        private string otherSSID2encryptionMode;
        private bool otherSSID2wirelessOn;  //WIFI开关
        private bool otherSSID2brocastSSIDOn;  //是否对WiFi名称广播
        private string otherSSID2wirelessPassword;    //wifi密码
        private string otherSSID2maxAPNum;   
        //SSID3

        private string otherSSID3;
        private string otherSSID3mainInterfaceName;
        private string otherSSID3encryptionMode;
        private bool otherSSID3wirelessOn;  //WIFI开关
        private bool otherSSID3brocastSSIDOn;  //是否对WiFi名称广播
        private string otherSSID3wirelessPassword;    //wifi密码
        private string otherSSID3maxAPNum;      
        //SSID4

        private string otherSSID4;
        private string otherSSID4mainInterfaceName;
        private string otherSSID4encryptionMode;
        private bool otherSSID4wirelessOn;  //WIFI开关
        private bool otherSSID4brocastSSIDOn;  //是否对WiFi名称广播
        private string otherSSID4wirelessPassword;    //wifi密码
        private string otherSSID4maxAPNum;   
        //SSID5

        private string otherSSID5;
        private string otherSSID5mainInterfaceName;
        private string otherSSID5encryptionMode;
        private bool otherSSID5wirelessOn;  //WIFI开关
        private bool otherSSID5brocastSSIDOn;  //是否对WiFi名称广播
        private string otherSSID5wirelessPassword;    //wifi密码
        private string otherSSID5maxAPNum; 
        //SSID6

        private string otherSSID6;
        private string otherSSID6mainInterfaceName;
        private string otherSSID6encryptionMode;
        private bool otherSSID6wirelessOn;  //WIFI开关
        private bool otherSSID6brocastSSIDOn;  //是否对WiFi名称广播
        private string otherSSID6wirelessPassword;    //wifi密码
        private string otherSSID6maxAPNum;
        //SSID7

        private string otherSSID7;
        private string otherSSID7mainInterfaceName;
        private string otherSSID7encryptionMode;
        private bool otherSSID7wirelessOn;  //WIFI开关
        private bool otherSSID7brocastSSIDOn;  //是否对WiFi名称广播
        private string otherSSID7wirelessPassword;    //wifi密码
        private string otherSSID7maxAPNum;

        /// <summary>
        /// Every string starts as "" rather than null, so readers can compare or concatenate right
        /// after construction. A setter can still assign null, because none of the properties
        /// rejects it.
        /// </summary>
        public MachineDataStruct() {
            machineNum = "";
            location = "";
            machineName = "";
            ipAddr = "";
            macAddr = "";
            group = "";
            password = "";
            // For example, a new instance reports RxStream as "0 KiB" but TxStream as "", even
            // though both represent traffic text.
            rxStream = "0 KiB";
            txStream = "";
            // All the flags start false, so a new instance reads as disconnected, with DHCP,
            // wireless and broadcast switched off, until its values are filled in.
            connected = false;
            pingConnected = false;
            sshConnected = false;
            machineType = "";
            runTime = "";
            softwareName = "";
            softwareVersion = "";
            managerServer = "";
            ssid = "";
            mainSSID = "";
            mainInterfaceName = "";
            wirelessMode = "";
            currentWirelessChannel = "";
            allWirelessChannel = "";
            encryptionMode = "";
            power = "";
            userList = "";
            netMask = "";
            dns = "";
            dhcpOn = false;
            dhcpStart = "";
            dhcpEnd = "";
            dhcpTime = "";
            wirelessOn = false;
            brocastSSIDOn = false;
            wirelessPassword = "";
            maxAPNum = "";
            // The seven extra network slots are reset in the same order as their fields, so each
            // slot starts empty and switched off just like the main network's matching values.
            otherSSID1 = "";
            otherSSID1mainInterfaceName = "";
            otherSSID1encryptionMode = "";
            otherSSID1wirelessOn = false;
            otherSSID1brocastSSIDOn = false;
            otherSSID1wirelessPassword = "";
            otherSSID1maxAPNum = "";
            otherSSID2 = "";
            otherSSID2mainInterfaceName = "";
            otherSSID2encryptionMode = "";
            otherSSID2wirelessOn = false;
            otherSSID2brocastSSIDOn = false;
            otherSSID2wirelessPassword = "";
            otherSSID2maxAPNum = "";
            otherSSID3 = "";
            otherSSID3mainInterfaceName = "";
            otherSSID3encryptionMode = "";
            otherSSID3wirelessOn = false;
            otherSSID3brocastSSIDOn = false;
            otherSSID3wirelessPassword = "";
            otherSSID3maxAPNum = "";
            otherSSID4 = "";
            otherSSID4mainInterfaceName = "";
            otherSSID4encryptionMode = "";
            otherSSID4wirelessOn = false;
            otherSSID4brocastSSIDOn = false;
            otherSSID4wirelessPassword = "";
            otherSSID4maxAPNum = "";
            otherSSID5 = "";
            otherSSID5mainInterfaceName = "";
            otherSSID5encryptionMode = "";
            otherSSID5wirelessOn = false;
            otherSSID5brocastSSIDOn = false;
            otherSSID5wirelessPassword = "";
            otherSSID5maxAPNum = "";
            otherSSID6 = "";
            otherSSID6mainInterfaceName = "";
            otherSSID6encryptionMode = "";
            otherSSID6wirelessOn = false;
            otherSSID6brocastSSIDOn = false;
            otherSSID6wirelessPassword = "";
            otherSSID6maxAPNum = "";
            otherSSID7 = "";
            otherSSID7mainInterfaceName = "";
            otherSSID7encryptionMode = "";
            otherSSID7wirelessOn = false;
            otherSSID7brocastSSIDOn = false;
            otherSSID7wirelessPassword = "";
            otherSSID7maxAPNum = "";
        }

        //SSID1
        public string OtherSSID1 { get => otherSSID1; set => otherSSID1 = value; }
        public string OtherSSID1mainInterfaceName { get => otherSSID1mainInterfaceName; set => otherSSID1mainInterfaceName = value; }
        public string OtherSSID1encryptionMode { get => otherSSID1encryptionMode; set => otherSSID1encryptionMode = value; }
        public bool OtherSSID1wirelessOn { get => otherSSID1wirelessOn; set => otherSSID1wirelessOn = value; }
        public bool OtherSSID1brocastSSIDOn { get => otherSSID1brocastSSIDOn; set => otherSSID1brocastSSIDOn = value; }
        public string OtherSSID1wirelessPassword { get => otherSSID1wirelessPassword; set => otherSSID1wirelessPassword = value; }
        public string OtherSSID1maxAPNum { get => otherSSID1maxAPNum; set => otherSSID1maxAPNum = value; }

        //SSID2
        public string OtherSSID2 { get => otherSSID2; set => otherSSID2 = value; }
        public string OtherSSID2mainInterfaceName { get => otherSSID2mainInterfaceName; set => otherSSID2mainInterfaceName = value; }
        public string OtherSSID2encryptionMode { get => otherSSID2encryptionMode; set => otherSSID2encryptionMode = value; }
        public bool OtherSSID2wirelessOn { get => otherSSID2wirelessOn; set => otherSSID2wirelessOn = value; }
        public bool OtherSSID2brocastSSIDOn { get => otherSSID2brocastSSIDOn; set => otherSSID2brocastSSIDOn = value; }
        public string OtherSSID2wirelessPassword { get => otherSSID2wirelessPassword; set => otherSSID2wirelessPassword = value; }
        public string OtherSSID2maxAPNum { get => otherSSID2maxAPNum; set => otherSSID2maxAPNum = value; }

        //SSID3
        public string OtherSSID3 { get => otherSSID3; set => otherSSID3 = value; }
        public string OtherSSID3mainInterfaceName { get => otherSSID3mainInterfaceName; set => otherSSID3mainInterfaceName = value; }
        public string OtherSSID3encryptionMode { get => otherSSID3encryptionMode; set => otherSSID3encryptionMode = value; }
        public bool OtherSSID3wirelessOn { get => otherSSID3wirelessOn; set => otherSSID3wirelessOn = value; }
        public bool OtherSSID3brocastSSIDOn { get => otherSSID3brocastSSIDOn; set => otherSSID3brocastSSIDOn = value; }
        public string OtherSSID3wirelessPassword { get => otherSSID3wirelessPassword; set => otherSSID3wirelessPassword = value; }
        public string OtherSSID3maxAPNum { get => otherSSID3maxAPNum; set => otherSSID3maxAPNum = value; }


        //SSID4
        public string OtherSSID4 { get => otherSSID4; set => otherSSID4 = value; }
        public string OtherSSID4mainInterfaceName { get => otherSSID4mainInterfaceName; set => otherSSID4mainInterfaceName = value; }
        public string OtherSSID4encryptionMode { get => otherSSID4encryptionMode; set => otherSSID4encryptionMode = value; }
        public bool OtherSSID4wirelessOn { get => otherSSID4wirelessOn; set => otherSSID4wirelessOn = value; }
        public bool OtherSSID4brocastSSIDOn { get => otherSSID4brocastSSIDOn; set => otherSSID4brocastSSIDOn = value; }
        public string OtherSSID4wirelessPassword { get => otherSSID4wirelessPassword; set => otherSSID4wirelessPassword = value; }
        public string OtherSSID4maxAPNum { get => otherSSID4maxAPNum; set => otherSSID4maxAPNum = value; }

        //SSID5
        public string OtherSSID5 { get => otherSSID5; set => otherSSID5 = value; }
        public string OtherSSID5mainInterfaceName { get => otherSSID5mainInterfaceName; set => otherSSID5mainInterfaceName = value; }
        public string OtherSSID5encryptionMode { get => otherSSID5encryptionMode; set => otherSSID5encryptionMode = value; }
        public bool OtherSSID5wirelessOn { get => otherSSID5wirelessOn; set => otherSSID5wirelessOn = value; }
        public bool OtherSSID5brocastSSIDOn { get => otherSSID5brocastSSIDOn; set => otherSSID5brocastSSIDOn = value; }
        public string OtherSSID5wirelessPassword { get => otherSSID5wirelessPassword; set => otherSSID5wirelessPassword = value; }
        public string OtherSSID5maxAPNum { get => otherSSID5maxAPNum; set => otherSSID5maxAPNum = value; }


        //SSID6
        public string OtherSSID6 { get => otherSSID6; set => otherSSID6 = value; }
        public string OtherSSID6mainInterfaceName { get => otherSSID6mainInterfaceName; set => otherSSID6mainInterfaceName = value; }
        public string OtherSSID6encryptionMode { get => otherSSID6encryptionMode; set => otherSSID6encryptionMode = value; }
        public bool OtherSSID6wirelessOn { get => otherSSID6wirelessOn; set => otherSSID6wirelessOn = value; }
        public bool OtherSSID6brocastSSIDOn { get => otherSSID6brocastSSIDOn; set => otherSSID6brocastSSIDOn = value; }
        public string OtherSSID6wirelessPassword { get => otherSSID6wirelessPassword; set => otherSSID6wirelessPassword = value; }
        public string OtherSSID6maxAPNum { get => otherSSID6maxAPNum; set => otherSSID6maxAPNum = value; }


        //SSID7
        public string OtherSSID7 { get => otherSSID7; set => otherSSID7 = value; }
        public string OtherSSID7mainInterfaceName { get => otherSSID7mainInterfaceName; set => otherSSID7mainInterfaceName = value; }
        public string OtherSSID7encryptionMode { get => otherSSID7encryptionMode; set => otherSSID7encryptionMode = value; }
        public bool OtherSSID7wirelessOn { get => otherSSID7wirelessOn; set => otherSSID7wirelessOn = value; }
        public bool OtherSSID7brocastSSIDOn { get => otherSSID7brocastSSIDOn; set => otherSSID7brocastSSIDOn = value; }
        public string OtherSSID7wirelessPassword { get => otherSSID7wirelessPassword; set => otherSSID7wirelessPassword = value; }
        public string OtherSSID7maxAPNum { get => otherSSID7maxAPNum; set => otherSSID7maxAPNum = value; }

        /// <summary>
        /// The properties from here on follow the same pass-through pattern for the router's
        /// identity, status and main network. The getter returns the last assigned value, or the
        /// constructor's default if none was assigned.
        /// </summary>
        public string MachineNum { //路由器编号
            get => machineNum;
            set => machineNum = value;
        }

        public string Location { //摆放位置
            get => location;
            set => location = value;
        }

        public string MachineName { //路由器名称
            get => machineName;
            set => machineName = value;
        }

        public string IpAddr { //路由器IP
            get => ipAddr;
            set => ipAddr = value;
        }

        public string MacAddr { //路由器MAC
            get => macAddr;
            set => macAddr = value;
        }

        public string Group { //路由器分组
            get => group;
            set => group = value;
        }

        /// <summary>
        /// The SSH password comes back exactly as stored. This class neither hides it nor changes
        /// it on the way in or out.
        /// </summary>
        public string Password { //路由器SSH密码
            get => password;
            set => password = value;
        }

        /// <summary>
        /// Whatever text is assigned is returned as-is. No unit is added or checked, so "0 KiB"
        /// stays in place only until the first assignment.
        /// </summary>
        public string RxStream { //数据接收信息
            get => rxStream;
            set => rxStream = value;
        }

        public string TxStream { //数据发送信息
            get => txStream;
            set => txStream = value;
        }

        /// <summary>
        /// Assigning this flag affects only this field. PingConnected and SshConnected must be set
        /// separately if they are meant to follow it.
        /// </summary>
        public bool Connected { //服务器连接标志
            get => connected;
            set => connected = value;
        }

        public bool PingConnected { //Ping连接标志
            get => pingConnected;
            set => pingConnected = value;
        }

        public bool SshConnected { //Ssh 连接标志
            get => sshConnected;
            set => sshConnected = value;
        }
        //资料
        public string MachineType { //路由器型号
            get => machineType;
            set => machineType = value;
        }

        public string RunTime {  //运行时间
            get => runTime;
            set => runTime = value;
        }

        public string SoftwareName {  //软件名称
            get => softwareName;
            set => softwareName = value;
        }

        public string SoftwareVersion {  //软件版本
            get => softwareVersion;
            set => softwareVersion = value;
        }

        public string ManagerServer {
            get => managerServer;
            set => managerServer = value;
        }

        /// <summary>
        /// This is distinct from MainSSID below. The two return different values unless callers
        /// assign the same text to both.
        /// </summary>
        public string SSID {
            get => ssid;
            set => ssid = value;
        }

        public string MainSSID {
            get => mainSSID;
            set => mainSSID = value;
        }

        public string MainInterfaceName {
            get => mainInterfaceName;
            set => mainInterfaceName = value;
        }
        /// <summary>
        /// BSSID reads and writes macAddr, so setting BSSID to a new value also changes what
        /// MacAddr returns, and the reverse is true as well. The constructor has no separate line
        /// for it, because macAddr's empty default covers both properties.
        /// </summary>
        public string BSSID {
            get => macAddr;
            set => macAddr = value;
        }

        public string WirelessMode {
            get => wirelessMode;
            set => wirelessMode = value;
        }
        /// <summary>
        /// The channel is returned as the stored string, so a caller comparing it with a number
        /// must convert it first and cope with the empty default.
        /// </summary>
        public string CurrentWirelessChannel {
            get => currentWirelessChannel;
            set => currentWirelessChannel = value;
        }
        public string AllWirelessChannel {
            get => allWirelessChannel;
            set => allWirelessChannel = value;
        }
        public string EncryptionMode {
            get => encryptionMode;
            set => encryptionMode = value;
        }
        public string Power {
            get => power;
            set => power = value;
        }

        public string UserList {
            get => userList;
            set => userList = value;
        }
        public string NetMask {  //子网掩码
            get => netMask;
            set => netMask = value;
        }

        public string DNS {  //DNS
            get => dns;
            set => dns = value;
        }

        /// <summary>
        /// Reading DhcpOn says nothing about whether DhcpStart, DhcpEnd or DhcpTime hold values.
        /// Each is set on its own.
        /// </summary>
        public bool DhcpOn {   //是否启用DHCP
            get => dhcpOn;
            set => dhcpOn = value;
        }

        public string DhcpStart {   //DHCP起始地址
            get => dhcpStart;
            set => dhcpStart = value;
        }

        public string DhcpEnd {   //DHCP终止地址
            get => dhcpEnd;
            set => dhcpEnd = value;
        }

        public string DhcpTime {   //DHCP租约时间
            get => dhcpTime;
            set => dhcpTime = value;
        }


        /// <summary>
        /// This switch covers only the main network. Each extra slot has its own
        /// OtherSSIDnwirelessOn flag that this property never reads or changes.
        /// </summary>
        public bool WirelessOn {
            get => wirelessOn;
            set => wirelessOn = value;
        }

        /// <summary>
        /// The property name keeps the spelling "Brocast" as declared. Any code binding to it by
        /// name must use the same spelling.
        /// </summary>
        public bool BrocastSSIDOn {
            get => brocastSSIDOn;
            set => brocastSSIDOn = value;
        }

        public string WirelessPassword {
            get => wirelessPassword;
            set => wirelessPassword = value;
        }

        /// <summary>
        /// The limit is returned as the stored text, so an empty string from the constructor means
        /// no value has been assigned yet, not a limit of zero.
        /// </summary>
        public string MaxAPNum {
            get => maxAPNum;
            set => maxAPNum = value;
        }
    }
}
