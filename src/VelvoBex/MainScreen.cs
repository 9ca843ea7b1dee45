/*
 * Holds the state of MainScreen, a Windows Forms window. It declares constants for titles, version
 * numbers, user messages, text-area line limits, timer intervals and Smart Energy meter attribute
 * IDs. It also declares fields for the serial layer, the typed lists of received data, a command
 * queue, the status records and every control on the form. The declaration has no methods. Each
 * instance field starts at its default (null, false or zero) until it is assigned; only the two
 * static PAN ID arrays are initialized here. Several constants store the same value in two forms
 * or derive one limit from another, so related constants must be edited together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using VelvoBex.Communications.Serial;
using VelvoBex.Data;
using VelvoBex.Data.ListItems;
using VelvoBex.Properties;

using TextBox=System.Windows.Forms.TextBox;
using Timer=System.Windows.Forms.Timer;
using DorvoNex;
using DorvoNex.Devices;
using DorvoNex.Devices.SmartEnergy;
using DorvoNex.Devices.Utility;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        #region Constant Strings and Titles
        /// <summary>
        /// Both titles end in a space and differ only by the "(Demo)" tag. Text appended to either
        /// one is therefore already separated: appending VERSION gives "RapidSE Desktop Devices
        /// v1.11.6".
        /// </summary>
        private const string RAPIDSE_TITLE = "RapidSE Desktop Devices ";
        private const string RAPIDSE_DEMO_TITLE = "RapidSE Desktop Devices (Demo) ";
        /// <summary>
        /// VERSION is a literal and is not built from the three integers below. It reads 1.11.6,
        /// which matches MAJOR 1, MINOR 11 and BUILD 6, but nothing links the two forms. A version
        /// change has to edit the string and all three numbers, or they drift apart.
        /// </summary>
        public const string VERSION = "v1.11.6";
        public const int MAJOR_FIRMWARE_VERSION = 1;
        public const int MINOR_FIRMWARE_VERSION = 11;
        public const int BUILD_FIRMWARE_VERSION = 6;

        /// <summary>
        /// The lowest upgrade-supported version is 1.11.5, one build below the current 1.11.6.
        /// Triples like these compare field by field: major first, then minor, then build. So
        /// 1.10.9 ranks below 1.11.5 even though its build number 9 is larger than 5.
        /// </summary>
        public const int MAJOR_UPGRADE_SUPPORTED_VERSION = 1;
        public const int MINOR_UPGRADE_SUPPORTED_VERSION = 11;
        public const int BUILD_UPGRADE_SUPPORTED_VERSION = 5;

        /// <summary>
        /// Only a major and a minor value are given for ESI support, making 1.8. There is no build
        /// constant, so a comparison made from these two values alone cannot tell builds within 1.8
        /// apart.
        /// </summary>
        public const int MAJOR_ESI_SUPPORTED_VERSION = 1;
        public const int MINOR_ESI_SUPPORTED_VERSION = 8;

        /// <summary>
        /// Being public, these two button captions can be reached from other classes. Like the opt
        /// and ASCII texts below, they are plain words with no trailing line break, unlike the
        /// error strings further down.
        /// </summary>
        public const string PORT_OPEN_BUTTON_TEXT = "Open";
        public const string PORT_CLOSE_BUTTON_TEXT = "Close";
        /// <summary>
        /// OPT_OUT and OPT_IN form one private text pair, and ENABLE_ASCII and DISABLE_ASCII form
        /// another. Being private, they are visible only inside MainScreen, so changing their
        /// wording affects only this class.
        /// </summary>
        private const string OPT_OUT = "Opt Out";
        private const string OPT_IN = "Opt In";
        /// <summary>
        /// A Windows serial port name in the same form that SerialPort.GetPortNames returns and
        /// SerialPort.PortName accepts, a string such as "COM1" rather than a number.
        /// </summary>
        private const string DEFAULT_PORT = "COM1";
        /// <summary>
        /// Four hex digits make two bytes, which matches the 2-byte rule stated in
        /// INVALID_SHORT_PAN_ID and the two-element DEFAULT_PAN_ID array. The text form here and
        /// the byte form there are separate literals holding the same value, so editing one means
        /// editing the other.
        /// </summary>
        private const string DEFAULT_SHORT_PAN_ID = "FFFF";
        /// <summary>
        /// Sixteen hex digits encode eight bytes, which matches the 8-byte rule in
        /// INVALID_EXTENDED_PAN_ID and the eight-element DEFAULT_EXTENDED_PAN_ID array. As with the
        /// short ID, the string and the byte array are kept separately.
        /// </summary>
        private const string DEFAULT_X_PAN_ID = "0000000000000000";
        /// <summary>
        /// Shares its wording with the incomingEnableASCII and outgoingEnableASCII menu item fields
        /// declared below, which pair one caption to each state.
        /// </summary>
        private const string ENABLE_ASCII = "Enable ASCII";
        private const string DISABLE_ASCII = "Disable ASCII";

        /// <summary>
        /// Both port errors end in \r\n. Appended to a multi-line text box, each one leaves the
        /// next text starting on a fresh line. Both are public and can be reached from other
        /// classes.
        /// </summary>
        public const string PORT_NOT_OPEN_ERROR = "COM Port not open! Please open a port to send commands.\r\n";
        public const string PORT_COULD_NOT_OPEN_ERROR = "Could not open COM port!\r\n";

        /// <summary>
        /// One long literal split into paragraphs by \r\n\r\n pairs. Windows Forms message boxes
        /// and text boxes show each pair as a blank line, so the whole layout is kept inside the
        /// string.
        /// </summary>
        private const string SE_1_DOT_0_INCOMPATIBLE_FIRMWARE = "You are attempting to use RapidSE Smart Energy 1.0 hardware with a Smart Energy 1.1 version of RapidSE Desktop. If you wish to proceed, your hardware will need to be upgraded.\r\n\r\nDue to new security requirements, this upgrade must be performed by WELTATRO. Please contact us to arrange an exchange for eligible customers, or to purchase new hardware.\r\n\r\nTelephone: 555.010.0199 x 100\r\nEmail: sales@vendor.example\r\n\r\nAlternatively, you may visit our downloads page, and install a Smart Energy 1.0 compatible version of RapidSE Desktop. http://vendor.example/rapidse_downloads.html";

        /// <summary>
        /// Ends in \r\n like the port errors. Its name and text relate it to the two sets of
        /// sixteen channel check boxes declared below, ch11 through ch26 and dCh11 through dCh26.
        /// </summary>
        public const string NO_CHANNEL_SELECTED_ERROR =
            "Please select at least one channel.\r\n";

        /// <summary>
        /// This message has no trailing \r\n and comes with its own caption constant, the
        /// text-plus-caption shape that MessageBox.Show(text, caption) takes. The newline-ended
        /// strings above follow a different pattern. INVALID_WHEN_NOT_JOINED follows the same
        /// text-and-caption pattern as this one.
        /// </summary>
        public const string DIAGNOSTIC_SCAN_MODULE_BUSY =
            "Unable to initiate discovery, module was busy. Please try again.";
        public const string DIAGNOSTIC_SCAN_MODULE_BUSY_CAPTION = "Module Busy";
        /// <summary>
        /// Each validation message states an exact byte length, and every byte is two hex digits: 2
        /// bytes is 4 digits, 8 bytes is 16 digits and 16 bytes is 32 digits. For example, a link
        /// key typed as 30 hex digits is only 15 bytes, one short of the stated length.
        /// </summary>
        private const string INVALID_SHORT_PAN_ID =
            "The Short PAN ID must be a valid, 2-byte hexidecimal value.\r\n";
        private const string INVALID_EXTENDED_PAN_ID =
            "The Extended PAN ID must be a valid, 8-byte hexidecimal value.\r\n";
        private const string INVALID_LINK_KEY =
            "The Global Link Key must be a valid, 16-byte hexidecimal value.\r\n";
        private const string INVALID_WHEN_NOT_JOINED =
            "The issued command is not valid when Module is not on a network. Please join a network and try again.";
        private const string INVALID_WHEN_NOT_JOINED_CAPTION =
            "Invalid When Not Joined.";
        #endregion

        #region Constant Parameters
        //Logging Windows Data Limits
        private const int LOGGING_LINE_LIMIT = 400;
        /// <summary>
        /// Each text area has three values: a line limit, a reset count and a cutoff index. The
        /// cutoff is computed from the reset, here 300 − 200 = 100, while the limit is 400. Because
        /// it is derived, changing LOGGING_LINE_RESET to 350 moves the cutoff to 150 with no other
        /// edit.
        /// </summary>
        private const int LOGGING_LINE_RESET = 300;
        private const int LOGGING_LINE_CUTOFF_INDEX = LOGGING_LINE_RESET - 200;

        /// <summary>
        /// Incoming data uses limit 300, reset 200 and cutoff 200 − 100 = 100. The number
        /// subtracted here is 100, not the 200 used for logging. The two cutoffs both come out at
        /// 100 only because the resets also differ by 100.
        /// </summary>
        private const int INCOMING_DATA_LINE_LIMIT = 300;
        private const int INCOMING_DATA_LINE_RESET = 200;
        private const int INCOMING_DATA_LINE_CUTOFF_INDEX = INCOMING_DATA_LINE_RESET - 100;

        /// <summary>
        /// The outgoing values equal the incoming ones (300, 200, 100), but they are separate
        /// constants. Tuning one direction leaves the other unchanged.
        /// </summary>
        private const int OUTGOING_DATA_LINE_LIMIT = 300;
        private const int OUTGOING_DATA_LINE_RESET = 200;
        private const int OUTGOING_DATA_LINE_CUTOFF_INDEX = OUTGOING_DATA_LINE_RESET - 100;

        /// <summary>
        /// Counted in seconds, as its comment says, but a Windows Forms Timer.Interval is in
        /// milliseconds, so a 5-second tick is 5 × 1000 = 5000 ms. This constant is public, unlike
        /// the module interval below.
        /// </summary>
        public const int COM_PORT_REFRESH_TIMER_INTERVAL = 5; //5 seconds
        /// <summary>
        /// Also in seconds: 300 s is 5 minutes, which is 300 × 1000 = 300000 ms as a
        /// Timer.Interval. That value fits easily in an int.
        /// </summary>
        private const int MODULE_REFRESH_TIMER_INTERVAL = 300; //5 minutes

       
        //Smart Energy Related Values
        private const int METER_CLUSTER_ID = 0x0702;
        /// <summary>
        /// These are the metering cluster ID 0x0702 and its formatting attribute IDs. The attribute
        /// IDs run consecutively from 0x0300 to 0x0306, seven in all. Each is a 16-bit identifier
        /// held in an int.
        /// </summary>
        private const int METER_FORMATTING_UNIT_OF_MEASURE_ATTRIBUTE_ID = 0x0300;
        /// <summary>
        /// In the Smart Energy metering cluster, a raw reading is scaled as value × multiplier ÷
        /// divisor. For example, a summation of 12345 with multiplier 1 and divisor 1000 reads as
        /// 12.345 units.
        /// </summary>
        private const int METER_FORMATTING_MULTIPLIER_ATTRIBUTE_ID = 0x0301;
        private const int METER_FORMATTING_DIVISOR_ATTRIBUTE_ID = 0x0302;
        private const int METER_FORMATTING_SUMMATION_ATTRIBUTE_ID = 0x0303;
        private const int METER_FORMATTING_DEMAND_ATTRIBUTE_ID = 0x0304;
        private const int METER_FORMATTING_HISTORICAL_CONSUMPTION_ATTRIBUTE_ID = 0x0305;
        private const int METER_FORMATTING_DEVICE_TYPE_ATTRIBUTE_ID = 0x0306;

        #endregion

        #region Serial Operations

        /// <summary>
        /// Public, so classes outside MainScreen can reach the serial layer through this field. It
        /// stays null until assigned, so any use before that point must allow for null.
        /// </summary>
        public SerialOperations deviceSerialOperations;

        #endregion

        


        /// <summary>
        /// Both default arrays are static and shared by every MainScreen instance. Static does not
        /// make array elements read-only, so writing into DEFAULT_EXTENDED_PAN_ID[0] would change
        /// the default that all instances see.
        /// </summary>
        private static byte[] DEFAULT_EXTENDED_PAN_ID = new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
        /// <summary>
        /// The bytes 0xFF 0xFF are the byte form of the "FFFF" string in DEFAULT_SHORT_PAN_ID, two
        /// elements to match the 2-byte short ID rule.
        /// </summary>
        private static byte[] DEFAULT_PAN_ID = new byte[] { 0xFF, 0xFF };



        #region Publicly Accessible GUI Objects

        private LogWindow lw;
        private ScanJoinNetwork sjn;
        private UploadApplication ua;

        #endregion
        #region Miscellaneous Variables

        /// <summary>
        /// portOpen starts false and portName starts null. Nothing here ties them to the state of
        /// the SerialOperations object, so they hold only what is assigned to them.
        /// </summary>
        private bool portOpen;
        private string portName;

        public QuickDemoConfiguration qdc;

        private Preferences p;

        /// <summary>
        /// drlcEvent, message and price all start null. Any read of them before assignment has to
        /// handle null.
        /// </summary>
        private RSEDRLCEventStart drlcEvent;

        private RSEMessageDisplayStart message;

        private RSEPriceEventStart price;

        

        #endregion Miscellaneous Variables
        #region Lists

        /// <summary>
        /// Each kind of received or requested data has its own list type. Entries of one kind
        /// therefore cannot land in another kind's list without a conversion.
        /// </summary>
        private CustomMessageReceivedList customMessageReceivedList;

        /// <summary>
        /// Being a BindingList, it raises ListChanged on every add, remove or reset. A control
        /// bound to it, such as a DataGridView, uses that event to redraw without a manual refresh.
        /// </summary>
        private BindingList<AutomaticTransmissionListItem> automaticTransmissionList;

        /// <summary>
        /// Announcements, descriptor responses and discovery responses each have a list. Positive
        /// and negative discovery responses are kept in two separate lists with different types.
        /// </summary>
        private DeviceAnnouncementList deviceAnnouncementList;
        private DeviceDescriptorResponseList deviceDescriptorResponseList;
        private DeviceDiscoveryResponseList deviceDiscoveryResponseList;
        private DeviceDiscoveryNegativeResponseList deviceDiscoveryNegativeResponseList;

        private DRLCCachedEventList drlcCachedEventList;

        private EventReceivedList eventReceivedList;
        private EventStartList eventStartList;
        /// <summary>
        /// eventCancelList is typed EventStopList, and messageCancelList below is typed
        /// MessageStopList. The field names say cancel while the types say stop, so search for both
        /// words when tracing them.
        /// </summary>
        private EventStopList eventCancelList;

        private IdentifyList identifyList;

        private MessageStartList messageStartList;
        private MessageStopList messageCancelList;

        private NetworkEventList networkEventList;

        /// <summary>
        /// Price data is split four ways, into received, start, stop and cached entries, each held
        /// in its own list.
        /// </summary>
        private PriceReceivedList priceReceivedList;
        private PriceStartList priceStartList;
        private PriceStopList priceStopList;


        private PriceCachedEventList priceCachedEventList;

        /// <summary>
        /// This field has the same type as deviceDiscoveryResponseList. Whether the two share
        /// entries depends only on which instances are assigned to them, since the declarations
        /// alone keep them as separate fields.
        /// </summary>
        private DeviceDiscoveryResponseList discoveredMeterResponseList;

        private MeteringAttributeResponseList meteringAttributeResponseList;
        private NetworkBeaconResponseList networkBeaconResponseList;
        #endregion Lists
        #region Queues

        /// <summary>
        /// Queue&lt;T&gt; hands items out first in, first out, and it is not synchronized. Code on
        /// more than one thread must lock around every Enqueue and Dequeue on it. Dequeue on an
        /// empty queue throws InvalidOperationException.
        /// </summary>
        private Queue<RSECommand> commandQueue;

        #endregion Queues

        /// <summary>
        /// Starts false and holds only what is assigned to it.
        /// </summary>
        private bool licenseInfoOpen;

        #region Receive Flags

        /// <summary>
        /// This is the callback that a site survey widget registers in order to be notified of
        /// received commands. The field is null when no widget is listening.
        /// </summary>
        private MainScreen.receiveRSECommand siteSurveyWidgetReceiveRSECommand;
 
        #endregion Receive Flags

        #region Status Variables

        /// <summary>
        /// A TimeSpan is a value type and defaults to TimeSpan.Zero, never null, so zero is the
        /// only unset value this field can show.
        /// </summary>
        private TimeSpan identifyTime;

        #endregion Status Variables

        #region RSE-Dalrotor Variables


        /// <summary>
        /// These are the EUI64 strings of the pool pump devices found, which are listed in
        /// dalrotorDeviceDropDown.
        /// </summary>
        private List<String> dalrotorEui64List;
        #endregion


        #region GUI Components
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        /// <summary>
        /// These two RichTextBox fields show raw serial traffic. The Lines property returns a new
        /// array on each read, so editing that array does not change the box. Trimming text means
        /// assigning to Lines or Text.
        /// </summary>
        private RichTextBox IncomingDataTextBox;
        private RichTextBox OutgoingDataTextBox;
        private ComboBox comPortsDropDown;
        private Button openSerialButton;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem applicationLogToolStripMenuItem;
        /// <summary>
        /// System.Threading and System.Windows.Forms both declare a Timer class. The alias at the
        /// top makes every Timer field here the Forms timer, whose Tick event runs on the UI thread
        /// and can touch controls directly.
        /// </summary>
        private Timer comPortRefreshTimer;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ContextMenuStrip incomingContextMenuStrip;
        private ToolStripMenuItem incomingClearAll;
        private ToolStripMenuItem incomingEnableASCII;
        private ToolStripMenuItem incomingCopy;
        private ContextMenuStrip outgoingContextMenuStrip;
        private ToolStripMenuItem outgoingClearAll;
        private ToolStripMenuItem outgoingEnableASCII;
        private ToolStripMenuItem outgoingCopy;
        private StatusStrip networkStatusStrip;
        private ToolStripSplitButton toolStripSplitButton;
        private ToolStripMenuItem moduleProperties;
        private ToolStripMenuItem moduleRefresh;
        private ToolStripMenuItem resetToolStripMenuItem;
        /// <summary>
        /// The status strip has eight labels: status, channel, node ID, short PAN ID, extended PAN
        /// ID, radio power, boost mode and permit join time. The quick access group repeats the
        /// same eight as qaStatus through qaPermitJoinTime, so a value shown in both places needs
        /// two writes.
        /// </summary>
        private ToolStripStatusLabel nsStatus;
        private ToolStripStatusLabel nsChannel;
        private ToolStripStatusLabel nsNodeID;
        private ToolStripStatusLabel nsShortPANID;
        private ToolStripStatusLabel nsXPANID;
        private ToolStripStatusLabel nsRadioPower;
        private ToolStripStatusLabel nsBoostMode;
        private ToolStripStatusLabel nsPermitJoinTime;
        private ToolStripMenuItem uploadApplicationToolStripMenuItem;
        private Label label116;
        private Label label55;
        private Label label54;
        private Label label49;
        private Label label48;
        private Label label56;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label47;
        private Label label46;
        private Label label45;
        private NumericUpDown numericUpDown1;
        private Label label19;
        private NumericUpDown numericUpDown2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private Button button1;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private NumericUpDown numericUpDown3;
        private NumericUpDown numericUpDown4;
        private NumericUpDown numericUpDown5;
        private NumericUpDown numericUpDown6;
        private Button button2;
        private Label label21;
        private Button button3;
        private Button button4;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private NumericUpDown numericUpDown7;
        private NumericUpDown numericUpDown8;
        private ComboBox comboBox1;
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private MaskedTextBox maskedTextBox1;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        /// <summary>
        /// moduleRefreshTimer is public, while comPortRefreshTimer, identifyTimer and
        /// consumptionTimer are private. It is the only timer that code outside the form can start,
        /// stop or retime.
        /// </summary>
        public Timer moduleRefreshTimer;
        private ToolStripMenuItem dataDisplaysToolStripMenuItem;
        private PictureBox outgoingDataPicture;
        private PictureBox incomingDataPicture;
        private ImageList tabControlImageList;
        private PictureBox pictureBox1;
        private ToolStripMenuItem restoreDefaultsToolStripMenuItem;
        /// <summary>
        /// Like the other Forms timers, identifyTimer ticks on the UI thread. A handler can
        /// therefore update labels such as identifyTimeRemaining without Invoke, as long as the
        /// handler itself stays short.
        /// </summary>
        private Timer identifyTimer;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private SaveFileDialog eventLogSaveFileDialog;
        private Timer consumptionTimer;
        private TabPage ota;
        private TabPage mmbDeveloper;
        private GroupBox groupBox39;
        private Label qaPermitJoinTime;
        private Label label205;
        private Label label215;
        private Label qaBoostMode;
        private Label label214;
        private Label qaRadioPower;
        private Label label213;
        private Label qaChannel;
        private Label label212;
        private Label qaXPANID;
        private Label label209;
        private Label qaShortPANID;
        private Label label208;
        private Label qaNodeID;
        private Label label207;
        private Label qaStatus;
        private GroupBox groupBox37;
        private Button qaLeaveNetwork;
        private Button qaScanJoin;
        private GroupBox groupBox36;
        private Button qaRestoreDefaults;
        private Button qaReset;
        private Button qaRefresh;
        private Button qaProperties;
        private TabPage custom;
        private TabControl customTabControl;
        private TabPage profiles;
        private GroupBox groupBox21;
        private Label label156;
        private Button writeProfileIDs;
        private Button readProfileIDs;
        private CheckBox enablePid4;
        /// <summary>
        /// There are four profile ID rows, each made of an enable check box and a NumericUpDown
        /// with the same digit. NumericUpDown.Value is a decimal held between Minimum and Maximum,
        /// so turning it into a 16-bit ID needs an explicit cast.
        /// </summary>
        private NumericUpDown cProfileID4;
        private Label label155;
        private CheckBox enablePid3;
        private NumericUpDown cProfileID3;
        private Label label154;
        private CheckBox enablePid2;
        private NumericUpDown cProfileID2;
        private Label label153;
        private CheckBox enablePid1;
        private NumericUpDown cProfileID1;
        private Label label152;
        private TabPage messages;
        private GroupBox groupBox22;
        private RichTextBox cPayload;
        private GroupBox cDeviceAddressGroupBox;
        private TextBox cEui64;
        private Label label157;
        /// <summary>
        /// cNodeID and cEndpoint are NumericUpDown controls whose Value is a decimal, while cEui64
        /// is a plain text box. Their contents need parsing or casting before they can be used as
        /// numeric addresses.
        /// </summary>
        private NumericUpDown cNodeID;
        private Label label159;
        private NumericUpDown cEndpoint;
        private Label label158;
        private Label label164;
        private Button transmitMessage;
        private Label label160;
        private NumericUpDown cProfileID;
        private Label label161;
        private ComboBox cTxType;
        private NumericUpDown cClusterID;
        private Label label163;
        private Label label162;
        private TabPage zigBeeAPS;
        private GroupBox securityOptionsGroupBox;
        private Button writeSecurityOptions;
        private Button readSecurityOptions;
        private CheckBox enableAPSEncryption;
        private CheckBox enableKeyEstablishment;
        private RadioButton useLinkKey;
        private RadioButton useInstallCode;
        private GroupBox groupBox31;
        private Label label184;
        private Button writeSupportedClusters;
        private Label label181;
        private Label label180;
        private Button readSupportedClusters;
        private CheckedListBox supportedClientClusters;
        private CheckedListBox supportedServerClusters;
        private GroupBox groupBox17;
        private Button writeAPSDeviceID;
        private Button readAPSDeviceID;
        private Label apsDeviceID;
        private ComboBox apsDevice;
        private ComboBox apsProfile;
        private Label label136;
        private Label label135;
        private Label label134;
        private TabPage zclGeneral;
        private TabControl zclGeneralTabControl;
        private TabPage attributes;
        private CheckBox zgEnableCustomAddress;
        private GroupBox zgDeviceAddress;
        private CheckBox zgClient;
        private Label label200;
        private NumericUpDown zgClusterID;
        private TextBox zgEui64;
        private Label label197;
        private NumericUpDown zgNodeID;
        private Label label198;
        private NumericUpDown zgEndpoint;
        private Label label199;
        private Label label196;
        private GroupBox groupBox20;
        private CheckBox enableZclHexDisplay;
        private Label zgZclStatus7;
        private Label zgZclStatus6;
        private Label zgZclStatus5;
        private Label zgZclStatus4;
        private Label zgZclStatus3;
        private Label zgZclStatus2;
        /// <summary>
        /// There are seven attribute rows. Row n is made of enableZgAttributen, zgAttributeIDn,
        /// zgZclDataTypen, zgAttributeValuen and zgZclStatusn, and the shared digit is the only
        /// link between a row's controls. The fields are declared from 7 down to 2, with row 1
        /// declared further down, so the declaration order is not the row order.
        /// </summary>
        private RadioButton enableZgAttribute7;
        private RadioButton enableZgAttribute6;
        private RadioButton enableZgAttribute5;
        private RadioButton enableZgAttribute4;
        private RadioButton enableZgAttribute3;
        private RadioButton enableZgAttribute2;
        private RadioButton enableZgAttribute1;
        private NumericUpDown zgAttributeID7;
        private ComboBox zgZclDataType7;
        private TextBox zgAttributeValue7;
        private NumericUpDown zgAttributeID6;
        private ComboBox zgZclDataType6;
        private TextBox zgAttributeValue6;
        private NumericUpDown zgAttributeID5;
        private ComboBox zgZclDataType5;
        private TextBox zgAttributeValue5;
        private NumericUpDown zgAttributeID4;
        private ComboBox zgZclDataType4;
        private TextBox zgAttributeValue4;
        private NumericUpDown zgAttributeID3;
        private ComboBox zgZclDataType3;
        private TextBox zgAttributeValue3;
        private NumericUpDown zgAttributeID2;
        private ComboBox zgZclDataType2;
        private TextBox zgAttributeValue2;
        private Label label151;
        private Button zgWriteAttribute;
        private Label label146;
        private Button zgRequestAttribute;
        private Label zgZclStatus1;
        private Label label148;
        private Label label150;
        private Label valueTitle;
        private NumericUpDown zgAttributeID1;
        private ComboBox zgZclDataType1;
        private TextBox zgAttributeValue1;
        private Label label149;
        private Button clearZgDeviceList;
        private DataGridView zgDeviceEntries;
        private Label label145;
        private TabPage identify;
        private Button clearIdentifyEntries;
        private Label label187;
        private DataGridView identifyEntries;
        private GroupBox groupBox35;
        private Panel identifyPanel;
        private Label identifyText;
        private Label identifyTimeRemaining;
        private Label label188;
        private TabPage zclHVAC;
        private TabControl zclHVACTabControl;
        private TabPage thermostatSettings;
        private GroupBox groupBox14;
        private Label label123;
        private CheckBox enableAlarms;
        private CheckBox enableRemoteSensing;
        private CheckBox enableSysMode;
        private CheckBox enableCSO;
        private GroupBox remoteSensing;
        private CheckBox remoteSensingLocal;
        private CheckBox remoteSensingOutdoor;
        private CheckBox remoteSensingOccupancy;
        private GroupBox alarms;
        private CheckBox alarm1;
        private CheckBox alarm0;
        private CheckBox alarm2;
        private GroupBox groupBox16;
        private CheckBox enableMinSPDB;
        private CheckBox enableLocalTempCal;
        private CheckBox enableMaxHeatSPL;
        private CheckBox enableMaxCoolSPL;
        private CheckBox enableMinHeatSPL;
        private CheckBox enableMinCoolSPL;
        private CheckBox enableUnoccHeatSP;
        private CheckBox enableUnoccCoolSP;
        private CheckBox enableOccHeatSP;
        private CheckBox enableOccCoolSP;
        private Label label121;
        private Label label122;
        private Label label120;
        private Label label119;
        private NumericUpDown occupiedCoolingSetpoint;
        private NumericUpDown minSetpointDeadband;
        private Label label118;
        private NumericUpDown localTemperatureCalibration;
        private NumericUpDown unoccupiedCoolingSetpoint;
        private NumericUpDown unoccupiedHeatingSetpoint;
        private NumericUpDown occupiedHeatingSetpoint;
        private Label label117;
        private Label label111;
        private NumericUpDown minCoolSetpointLimit;
        private NumericUpDown maxHeatSetpointLimit;
        private Label label114;
        private Label label112;
        private NumericUpDown maxCoolSetpointLimit;
        private NumericUpDown minHeatSetpointLimit;
        private Label label113;
        private Label label109;
        private Label label110;
        private Button writeThermostatSettings;
        private Button readThermostatSettings;
        private ComboBox controlSequenceOfOperation;
        private ComboBox systemMode;
        private TabPage thermostatInfo;
        private GroupBox groupBox15;
        private Label piHeatingDemand;
        private Label piCoolingDemand;
        private Label label133;
        private Label label132;
        private Label occupied;
        private Button readThermostatInformation;
        private Label label131;
        private Label label124;
        private Label absMaxCoolSetpointLimit;
        private Label label125;
        private Label absMinCoolSetpointLimit;
        private Label absMaxHeatSetpointLimit;
        private Label label126;
        private Label absMinHeatSetpointLimit;
        private Label label127;
        private Label outdoorTemperature;
        private Label label128;
        private Label localTemperature;
        private Label label129;
        private Label label130;
        private TabPage seConfig;
        private GroupBox groupBox43;
        private Button writeSeConfiguration;
        private Button readSeConfiguration;
        private CheckedListBox seConfigurationOptions;
        private TabPage seSimpleMetering;
        private TabPage sePrice;
        private TabControl sePriceTabControl;
        private TabPage priceDisplay;
        private Button clearPriceEventsReceived;
        private Label label189;
        private DataGridView priceReceivedEntries;
        private Button clearPriceCancel;
        private Button clearPriceStart;
        private GroupBox currentPrice;
        private Label priceControl;
        private Label numberOfBlockThresholds;
        private Label alternateCostTrailingDigit;
        private Label alternateCostUnit;
        private Label alternateCostDelivered;
        private Label label221;
        private Label label220;
        private Label label219;
        private Label label218;
        private Label label217;
        private Label priceIssuerEventID;
        private Label label137;
        private Label generationPriceDisplayed;
        private Label priceDisplayed;
        private Label generationPriceRatio;
        private Label priceRatio;
        private Label generationPriceValue;
        private Label priceValue;
        private Label priceDuration;
        private Label priceStartTime;
        private Label priceRegTierIndex;
        private Label priceNoPriceTier;
        private Label priceTierIndex;
        private Label priceTrailingDigit;
        private Label label87;
        private Label label86;
        private Label priceCurrency;
        private Label priceUnitOfMeasure;
        private Label priceRateLabel;
        private Label priceProviderID;
        private Label label81;
        private Label label80;
        private Label label79;
        private Label label78;
        private Label label77;
        private Label label73;
        private Label label72;
        private Label label71;
        private Label label70;
        private Label label69;
        private Label label68;
        private Label label67;
        private Label label66;
        private Panel panel1;
        private Label label65;
        private Label label38;
        private Label label39;
        private DataGridView priceCancelEntries;
        private DataGridView priceStartEntries;
        private TabPage priceCachedEvents;
        private GroupBox groupBox26;
        private Label label171;
        private Button clearPriceCachedEventEntries;
        private DataGridView priceCachedEventEntries;
        private GroupBox groupBox25;
        private Button requestPriceCachedEvents;
        private NumericUpDown priceRetrieveCount;
        private Label label168;
        private Label label169;
        private Button requestPriceCachedEventCount;
        private Label priceCachedEventCount;
        private Label label167;
        private Label label166;
        private TabPage sePriceAttributes;
        private GroupBox groupBox34;
        private NumericUpDown priceDecRandMin;
        private Button priceAttributeRequest;
        private Button priceAttributeWrite;
        private Label label222;
        private NumericUpDown priceIncRandMin;
        private Label label224;
        private ComboBox commodityType;
        private Label label223;
        private CheckBox enablePriceIncRandMin;
        private CheckBox enablePriceDecRandMin;
        private CheckBox enableCommodityType;
        private TabPage seMessage;
        private TabControl seMessageTabControl;
        private TabPage messageDisplay;
        private Button clearMessageCancel;
        private Button clearMessageStart;
        private GroupBox currentMessage;
        private Label messageConf;
        private Label messageImportance;
        private Label messageTxType;
        private Label label64;
        private Label label63;
        private Label messageDuration;
        private Label messageStartTime;
        private Label label76;
        private Label label75;
        private Label label74;
        private GroupBox groupBox8;
        private Button confirmMessage;
        private RichTextBox messageText;
        private Label label36;
        private Label label37;
        private DataGridView messageCancelEntries;
        private DataGridView messageStartEntries;
        private TabPage seDRandLC;
        private TabControl seDRLCTabControl;
        private TabPage events;
        private Button drlcReceivedOverride;
        private Button clearEventReceived;
        private Label label182;
        private DataGridView eventReceivedEntries;
        private Button clearEventCancel;
        private Button clearEventStart;
        private GroupBox currentEvent;
        private Label drlcStartTime;
        private Label label170;
        private Label drlcIssuerEventID;
        private Label label96;
        private GroupBox groupBox6;
        private Button drlcOverride;
        private Label drlcDutyCycle;
        private Label drlcAvgLoadAdjustment;
        private Label drlcCriticality;
        private Label drlcHeatingTempSetPoint;
        private Label drlcCoolingTempSetPoint;
        private Label drlcHeatingTempOffset;
        private Label drlcCoolingTempOffset;
        private Label drlcDuration;
        private Label drlcUtilityEnrolmentGroup;
        private Label drlcDeviceGroup;
        private Label drlcDateTime;
        private Label label62;
        private Label label61;
        private Label label60;
        private Label label59;
        private Label label58;
        private Label label57;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label40;
        private Label label35;
        private Label label34;
        private DataGridView eventCancelEntries;
        private DataGridView eventStartEntries;
        private TabPage eventCache;
        private GroupBox groupBox4;
        private Label label190;
        private Button clearDrlcCachedEventEntries;
        private DataGridView drlcCachedEventEntries;
        private GroupBox groupBox28;
        private Button requestDRLCCachedEvents;
        private NumericUpDown drlcRetrieveCount;
        private Label label191;
        private Label label192;
        private Button requestDRLCCachedEventCount;
        private Label drlcCachedEventCount;
        private Label label194;
        private Label label195;
        private TabPage drlc_attribute;
        private GroupBox groupBox13;
        private Button clearDeviceClass;
        private Label label97;
        private Button drlcWriteAttributes;
        private CheckBox enableDeviceClass;
        private Button drlcRequestAttributes;
        private CheckBox enableStopRM;
        private CheckBox enableStartRM;
        private CheckBox enableUEG;
        private CheckedListBox deviceClassCheckedListBox;
        private NumericUpDown drlcAttStopRM;
        private NumericUpDown drlcAttStartRM;
        private NumericUpDown drlcAttUtilityEnrolmentGroup;
        private Label label104;
        private Label label103;
        private Label label98;
        private Label label102;
        private TabPage zigBeeNetworkTab;
        private TabControl zigBeeNetworkTabControl;
        private TabPage network;
        private GroupBox groupBox1;
        private Button leaveNetwork;
        private Button scanJoin;
        private CheckBox autoShortPANID;
        private CheckBox autoXPANID;
        /// <summary>
        /// Through the alias at the top, shortPanId and extendedPanId are Windows Forms text boxes.
        /// Their text is held to the lengths given in the validation messages: 4 hex digits for the
        /// short ID and 16 for the extended ID.
        /// </summary>
        private TextBox shortPanId;
        private Label label107;
        private TextBox extendedPanId;
        private Label label20;
        private GroupBox channelCheck;
        private Button clearChannels;
        private Button checkAllChannels;
        private Button checkSEChannels;
        private Label label18;
        /// <summary>
        /// There are sixteen check boxes, ch11 through ch26, one per 2.4 GHz IEEE 802.15.4 channel
        /// used by ZigBee. In the usual ZigBee channel mask, channel n is bit n, so channel 11
        /// alone is 0x00000800 and all sixteen together are 0x07FFF800.
        /// </summary>
        private CheckBox ch11;
        private CheckBox ch12;
        private CheckBox ch13;
        private CheckBox ch14;
        private CheckBox ch15;
        private CheckBox ch16;
        private CheckBox ch17;
        private Label label17;
        private CheckBox ch18;
        private Label label16;
        private CheckBox ch19;
        private Label label15;
        private CheckBox ch20;
        private Label label14;
        private CheckBox ch21;
        private Label label13;
        private CheckBox ch22;
        private Label label12;
        private Label label3;
        private Label label11;
        private Label label4;
        private Label label10;
        private Label label5;
        private Label label9;
        private Label label6;
        private Label label8;
        private Label label7;
        private CheckBox ch23;
        private CheckBox ch24;
        private CheckBox ch25;
        private CheckBox ch26;
        private GroupBox permitJoiningGroupBox;
        private Button setMinJoinTime;
        /// <summary>
        /// Setting a NumericUpDown Value from code outside Minimum or Maximum throws
        /// ArgumentOutOfRangeException. setMinJoinTime and setMaxJoinTime sit beside this control,
        /// which is bounded in that way.
        /// </summary>
        private NumericUpDown permitJoinTime;
        private Button setMaxJoinTime;
        private Label permitJoinLabel;
        private Button PermitJoiningButton;
        private GroupBox groupBox2;
        private Label timeStatus;
        private Label label183;
        private Button readTime;
        private Label label1;
        private Label utcTime;
        private Label localTime;
        private Label label2;
        private TabPage eventLog;
        private GroupBox groupBox33;
        private Button saveNetworkEventLog;
        private Label label193;
        private PropertyGrid eventDetail;
        private Label label186;
        private Button networkEventsLogging;
        private Button clearNetworkEventEntries;
        private DataGridView networkEventEntries;
        private TabPage security;
        private GroupBox groupBox32;
        private Label installCodeValue;
        private Button readInstallCode;
        private Label label185;
        private GroupBox groupBox3;
        private Button readLinkKey;
        private Button setGlobalLinkKey;
        /// <summary>
        /// The global link key is 16 bytes, which is 32 hex digits in this text box, per
        /// INVALID_LINK_KEY. Any other length fails that stated rule.
        /// </summary>
        private TextBox linkKey;
        private Label label115;
        private TabPage discovery;
        private Label label143;
        private GroupBox groupBox19;
        private Label label144;
        private Button clearDdNegResponse;
        private Button clearDdReponse;
        private Label label142;
        private Label label141;
        private DataGridView ddNegResponseEntries;
        private DataGridView ddResponseEntries;
        private GroupBox groupBox18;
        private Button ddRequest;
        private ComboBox ddClusterType;
        private Label ddClusterID;
        private Label label139;
        private ComboBox ddCluster;
        private Label label140;
        private Label label138;
        private TabPage announceDescriptor;
        private GroupBox deviceDescriptorGroupBox;
        private Label label176;
        private GroupBox groupBox30;
        private Label label179;
        private ComboBox drClientClusters;
        private ComboBox drServerClusters;
        private Label label178;
        private Label label177;
        private GroupBox groupBox29;
        private NumericUpDown descriptorRequestNodeID;
        private Button requestDescriptor;
        private CheckBox drEnableNodeID;
        private Label label174;
        private TextBox descriptorRequestEui64;
        private Label label175;
        private Label label173;
        private Button clearDeviceDescriptors;
        private DataGridView deviceDescriptorEntries;
        private GroupBox groupBox27;
        private Label label172;
        private Button requestDescriptorFromAnnounce;
        private Button clearDeviceAnnouncements;
        private DataGridView deviceAnnouncementEntries;
        private TabPage quickDemo;
        private Button configureQuickDemo;
        private GroupBox groupBox42;
        private ComboBox qdDeviceSelection;
        private Label label216;
        private PictureBox pictureBox2;
        private GroupBox groupBox41;
        private Label qdNetworkStatus;
        private Label label210;
        private Button qdLeaveNetwork;
        private Label label211;
        private Button qdScanJoin;
        private Label label206;
        private TabControl quickDemoTabControl;
        private TabPage ihd;
        /// <summary>
        /// The in-home display page builds its view from picture boxes and labels. ihdDRRed,
        /// ihdDRYellow and ihdDRGreen form one three-light set, and ihdOptIn and ihdOptOut form a
        /// pair.
        /// </summary>
        private PictureBox ihdOptOut;
        private PictureBox ihdOptIn;
        private Label ihdPreviousDayConsumption;
        private Label ihdCurrentDayConsumption;
        private ComboBox ihdConsumptionDisplay;
        private Label ihdInstantDemand;
        private Label ihdCriticalitySetback;
        private PictureBox ihdDRRed;
        private PictureBox ihdConfirm;
        private Label ihdCurrentSumDelivered;
        private Label ihdMessage;
        private PictureBox ihdDRGreen;
        private Label ihdPrice;
        private PictureBox ihdDRYellow;
        private PictureBox ihdBackground;
        private TabPage thermostat;
        private Label thermostatPrice;
        private Label thermostatInstantDemand;
        private Label thermostatMessage;
        private Label thermostatSetback;
        private Label thermostatSetpoint;
        private Label thermostatAmbientTemp;
        private PictureBox thermostatDown;
        private PictureBox thermostatUp;
        private PictureBox thermostatConfirmButton;
        private PictureBox thermostatEventOverride;
        private PictureBox thermostatOptIn;
        private PictureBox thermostatOptOut;
        private PictureBox thermostatConfirm;
        /// <summary>
        /// The thermostat page repeats the red, yellow and green light set from the in-home display
        /// with its own three picture boxes, so each page's lights are separate controls.
        /// </summary>
        private PictureBox thermostatLEDRed;
        private PictureBox thermostatLEDYellow;
        private PictureBox thermostatLEDGreen;
        private PictureBox thermostatBackground;
        private TabPage relay;
        private Label relayCriticalityLevel;
        private Label relayLoadAdjustmentPercentage;
        private Label relayDutyCyclePercentage;
        private PictureBox relayToggle;
        private PictureBox relayLEDRed;
        private PictureBox relayLEDYellow;
        private PictureBox relayLEDGreen;
        /// <summary>
        /// There are ten picture boxes, one per 10 % step from 10 to 100. They are declared from
        /// 100 down to 10, and the digits in their names are the only thing that orders them.
        /// </summary>
        private PictureBox relayDutyCycle100;
        private PictureBox relayDutyCycle90;
        private PictureBox relayDutyCycle80;
        private PictureBox relayDutyCycle70;
        private PictureBox relayDutyCycle60;
        private PictureBox relayDutyCycle50;
        private PictureBox relayDutyCycle40;
        private PictureBox relayDutyCycle30;
        private PictureBox relayDutyCycle20;
        private PictureBox relayDutyCycle10;
        private PictureBox relayBackground;
        private TabControl mainTabControl;
        private TabControl seSimpleMeteringTabControl;
        private TabPage formatting;
        private GroupBox groupBox9;
        private CheckBox diviSupported;
        private CheckBox multiSupported;
        private CheckBox uomSupported;
        private CheckBox mdtSupported;
        private Button requestFormattingInformation;
        private Label smDivisor;
        private Label smMultiplier;
        private Label smUnitOfMeasure;
        private Label smMeteringDeviceType;
        private GroupBox groupBox12;
        private CheckBox hisSupported;
        private Label hisForValue;
        private Label label95;
        private Label hisForSuppress;
        private Label hisForDigRight;
        private Label hisForDigLeft;
        private Label label105;
        private Label label106;
        private Label label108;
        private GroupBox groupBox11;
        private CheckBox demSupported;
        private Label demForValue;
        private Label label94;
        private Label demForSuppress;
        private Label demForDigRight;
        private Label demForDigLeft;
        private Label label99;
        private Label label100;
        private Label label101;
        private GroupBox groupBox10;
        private CheckBox sumSupported;
        private Label sumForValue;
        private Label label93;
        private Label sumForSuppress;
        private Label sumForDigRight;
        private Label sumForDigLeft;
        private Label label92;
        private Label label90;
        private Label label91;
        private Label label89;
        private Label label88;
        private Label label85;
        private Label label84;
        private TabPage fastPolling;
        private GroupBox groupBox46;
        private Label fastPollingAppliedUpdatePeriod;
        private Label label231;
        private Label fastPollingModeEndTime;
        private Label label225;
        private GroupBox groupBox45;
        private Button fastPollingRequest;
        private Label label230;
        private Label label229;
        private NumericUpDown fastPollingDuration;
        private NumericUpDown fastPollingUpdatePeriod;
        private GroupBox groupBox5;
        private Button meterRefresh;
        private DataGridView discoveredMeterEntries;
        private GroupBox groupBox44;
        private Label lblOtaFileSize;
        private Label lblOtaFileOffset;
        private Label lblOtaFileVersion;
        private Label lblOtaStatus;
        private Label label235;
        private Label label234;
        private Label label233;
        private Label label82;
        private ProgressBar otaBootloaderProgress;
        private TabPage attribute;
        private GroupBox groupBox7;
        private Label label83;
        private Button clearSmAttributeResponse;
        private DataGridView smAttributeResponseEntries;
        private GroupBox groupBox47;
        private ComboBox smAttribute1;
        private Button smRequestAttributes;
        private ComboBox smAttribute2;
        private ComboBox smAttribute5;
        private ComboBox smAttribute3;
        private ComboBox smAttribute4;
        private CheckBox autojoinEnable;
        private Button icCopyToClipboard;
        private TabPage customFrames;
        private GroupBox groupBox38;
        private GroupBox groupBox40;
        private RadioButton qaESP;
        private RadioButton qaDevices;
        private Label label204;
        private Button qaTransmitFrame;
        private NumericUpDown qaSecondaryHeader;
        private NumericUpDown qaPrimaryHeader;
        private RichTextBox qaPayload;
        private Label label202;
        private Label label203;
        private Label label201;
        private GroupBox groupBox48;
        private NumericUpDown manufacturerId;
        private Label label236;
        private Button writeManufacturerId;
        private Button readManufacturerId;
        private GroupBox groupBox49;
        private Button maMeterEntriesRefresh;
        private DataGridView maMeterEntries;
        private Button button5;
        private DataGridView dataGridView1;
        private GroupBox groupBox50;
        private Button button6;
        private DataGridView fpMeterEntries;
        private TabPage meteringServerTab;
        private Label label147;
        private GroupBox meteringServerFormatting;
        private GroupBox fSumFromattingGroupBox;
        private Label sumFormatGeneratedValue;
        private Button generateSumFormatValue;
        private NumericUpDown msSumFormattingTestValue;
        private Label label228;
        private Label label232;
        private Label label237;
        private NumericUpDown msSFNoDigToRight;
        private CheckBox msSFSurpressZeros;
        private NumericUpDown msSFNoDigToLeft;
        private NumericUpDown meteringServerDivisor;
        private Label fMeteringDeviceTypeLabel;
        private ComboBox meteringServerDeviceType;
        private NumericUpDown meteringServerMultiplier;
        private Label fUnitOfMeasureLabel;
        private ComboBox meteringServerUnitOfMeasure;
        private Label fMultiplierLabel;
        private Label fDivisorLabel;
        private Label label227;
        private GroupBox fDemandFormattingGroupBox;
        private Label demandFormatGeneratedValue;
        private Button generateDemandFormatValue;
        private NumericUpDown msDemandFormattingTestValue;
        private Label label238;
        private Label label239;
        private Label label240;
        private NumericUpDown msDFNoDigToRight;
        private CheckBox msDFSurpressZeros;
        private NumericUpDown msDFNoDigToLeft;
        private GroupBox meteringServerMeterStatus;
        private CheckBox msCheckMeter;
        private Button msSetMeterStatus;
        private CheckBox msLowBattery;
        private CheckBox msServiceDisconnectOpen;
        private CheckBox msTamperDetect;
        private CheckBox msLeakDetect;
        private CheckBox msPowerFailure;
        private CheckBox msPowerQuality;
        private GroupBox meteringServerHistoricalConsumption;
        private GroupBox meteringServerReadingInfoSet;
        private NumericUpDown msInstantaneousDemand;
        private Button msRequestReadingInformation;
        private NumericUpDown msCurrentSummationDelivered;
        private Button msRequestMeterStatus;
        private Button msSetFormatting;
        private Button msRequestFormatting;
        private Button msSetHistoricalConsumption;
        private Button msRequestHistoricalConsumption;
        private Button msSetReadingInformation;
        private CheckBox msReserved;
        private GroupBox groupBox51;
        private GroupBox groupBox52;
        private Label label243;
        private Label label242;
        private Label label241;
        private Label label226;
        private NumericUpDown otaQueryBlockRequestRate;
        private NumericUpDown otaQueryImageQueryRate;
        private NumericUpDown otaQueryImageQueryDelay;
        private NumericUpDown otaQueryDiscoveryRetryRate;
        private TextBox otaVersionSignerEui;
        private NumericUpDown otaVersionHardwareVersion;
        private NumericUpDown otaVersionFirmwareVersion;
        private NumericUpDown otaVersionImageType;
        private Label label244;
        private Label label245;
        private Label label246;
        private Label label247;
        private Button otaWriteQueryConfiguration;
        private Button otaRequestQueryConfiguration;
        private Button otaWriteVersionConfiguration;
        private Button otaRequestVersionConfiguration;
        /// <summary>
        /// cEui64Enabled and cNodeIdEnable pair with the cEui64 and cNodeID inputs above. If both
        /// radio buttons share one container, checking one clears the other under Windows Forms
        /// AutoCheck.
        /// </summary>
        private RadioButton cEui64Enabled;
        private RadioButton cNodeIdEnable;
        private RichTextBox cMatched;
        private Label label248;
        private Label label249;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Button copyMessagePayload;
        private Label label165;
        private Button clearMessagesReceived;
        private DataGridView cMessageReceivedEntries;
        private TabPage tabPage2;
        private Label label250;
        private Button clearAutomaticTransmissions;
        private DataGridView cAutomaticTransmissionEntries;
        private Button deleteAutomaticTransmission;
        private GroupBox groupBox65;
        private CheckBox chkEnableOutgoingSerialData;
        private CheckBox chkEnableIncomingSerialData;
        private CheckBox chkEnableApplicationLog;
        private TabPage diagnosticTab;
        private Button networkDiscoverRequestButton;
        private Label label251;
        private ComboBox diagnosticScanDurationComboBox;
        private GroupBox dChannelCheck;
        private Button dClearChannels;
        private Button dCheckAllChannels;
        private Button dCheckSEChannels;
        private Label label253;
        /// <summary>
        /// dCh11 through dCh26 repeat the sixteen channels for the diagnostic tab. They are
        /// separate controls from ch11 through ch26, so checking a channel on one tab leaves the
        /// other tab's box unchanged.
        /// </summary>
        private CheckBox dCh11;
        private CheckBox dCh12;
        private CheckBox dCh13;
        private CheckBox dCh14;
        private CheckBox dCh15;
        private CheckBox dCh16;
        private CheckBox dCh17;
        private Label label254;
        private CheckBox dCh18;
        private Label label255;
        private CheckBox dCh19;
        private Label label256;
        private CheckBox dCh20;
        private Label label257;
        private CheckBox dCh21;
        private Label label258;
        private CheckBox dCh22;
        private Label label259;
        private Label label260;
        private Label label261;
        private Label label262;
        private Label label263;
        private Label label264;
        private Label label265;
        private Label label266;
        private Label label267;
        private Label label268;
        private CheckBox dCh23;
        private CheckBox dCh24;
        private CheckBox dCh25;
        private CheckBox dCh26;
        /// <summary>
        /// A grid for network beacon responses, declared beside the networkBeaconResponseList field
        /// from the Lists region. dClearNetworkBeaconResponseList sits next to it.
        /// </summary>
        private DataGridView networkBeaconResponseDataGridView;
        private Button dClearNetworkBeaconResponseList;
        private TabPage dalrotorTab;
        private GroupBox groupBox121;
        private GroupBox groupBox122;
        private Label label252;
        /// <summary>
        /// Each dalrotor value pairs a NumericUpDown with a TrackBar of the same digit: three pairs
        /// for DRLC and eight for price. TrackBar.Value is an int and NumericUpDown.Value is a
        /// decimal, so copying one into the other needs a conversion. A copied value outside the
        /// target's range throws ArgumentOutOfRangeException.
        /// </summary>
        private NumericUpDown dalrotorDrlcValue3;
        private TrackBar dalrotorDrlcTrackBar3;
        private Label label440;
        private NumericUpDown dalrotorDrlcValue2;
        private TrackBar dalrotorDrlcTrackBar2;
        private Label label441;
        private NumericUpDown dalrotorDrlcValue1;
        private TrackBar dalrotorDrlcTrackBar1;
        private Button dalrotorSendUserDefined;
        private Label label269;
        /// <summary>
        /// The eight price slots are declared from 8 down to 1. Each slot has a label, a
        /// NumericUpDown and a TrackBar that share one digit.
        /// </summary>
        private NumericUpDown dalrotorPriceValue8;
        private TrackBar dalrotorPriceTrackBar8;
        private Label label270;
        private NumericUpDown dalrotorPriceValue7;
        private TrackBar dalrotorPriceTrackBar7;
        private Label label271;
        private NumericUpDown dalrotorPriceValue6;
        private TrackBar dalrotorPriceTrackBar6;
        private Label label272;
        private NumericUpDown dalrotorPriceValue5;
        private TrackBar dalrotorPriceTrackBar5;
        private Label label273;
        private NumericUpDown dalrotorPriceValue4;
        private TrackBar dalrotorPriceTrackBar4;
        private Label label274;
        private NumericUpDown dalrotorPriceValue3;
        private TrackBar dalrotorPriceTrackBar3;
        private Label label275;
        private NumericUpDown dalrotorPriceValue2;
        private TrackBar dalrotorPriceTrackBar2;
        private Label label276;
        private NumericUpDown dalrotorPriceValue1;
        private TrackBar dalrotorPriceTrackBar1;
        private GroupBox dalrotorCustomControls;
        private Button dalrotorGetPumpControlButton;
        private Button dalrotorOverrideReleaseButton;
        private Button dalrotorReleasePumpControlButton;
        private Button dalrotorOverrideModeButton;
        private GroupBox groupBox123;
        private Button dalrotorSendPriceTier;
        private Label label447;
        /// <summary>
        /// dalrotorPriceTier1 through dalrotorPriceTier8 are a third set of eight numeric inputs.
        /// They are declared from 8 down to 1 and are kept apart from the eight price value and
        /// track bar pairs above.
        /// </summary>
        private NumericUpDown dalrotorPriceTier8;
        private Label label448;
        private NumericUpDown dalrotorPriceTier7;
        private Label label449;
        private NumericUpDown dalrotorPriceTier6;
        private Label label450;
        private NumericUpDown dalrotorPriceTier5;
        private Label label446;
        private NumericUpDown dalrotorPriceTier4;
        private Label label445;
        private NumericUpDown dalrotorPriceTier3;
        private Label label444;
        private NumericUpDown dalrotorPriceTier2;
        private Label label443;
        private NumericUpDown dalrotorPriceTier1;
        private GroupBox groupBox124;
        private Button dalrotorEventsClear;
        private DataGridView dalrotorEventsDataGrid;
        private CheckBox dalrotorAutoCorrect;
        private GroupBox dalrotorPoolPumpConfig;
        private Label label442;
        private Button refreshDalrotorEuiDropdown;
        /// <summary>
        /// A ComboBox keeps its own Items collection, separate from dalrotorEui64List. The
        /// drop-down and the string list match only when both are filled from the same data.
        /// refreshDalrotorEuiDropdown sits beside them.
        /// </summary>
        private ComboBox dalrotorDeviceDropDown;

        #endregion
        #region Publicly Accessible Status Variables

        /// <summary>
        /// All four status fields are private despite the region name, so other classes reach them
        /// only through members of MainScreen. The network status type is written with its full
        /// namespace because DorvoNex.Devices.ZigbeeNetwork is not imported at the top.
        /// </summary>
        private DorvoNex.Devices.ZigbeeNetwork.RSENetworkStatusResponse networkStatus;
        private RSEModuleInformationResponse moduleInformation;
        /// <summary>
        /// Starts false, so until it is set the status records here may still be at their default
        /// null.
        /// </summary>
        private bool moduleStatusReceived;
        /// <summary>
        /// Stays null until assigned. The meter formatting IDs 0x0300 to 0x0306 above are the
        /// attributes whose values such a record would carry.
        /// </summary>
        private Formatting meterFormatting;

        #endregion

    }
}
