/*
 * Drives a serial link to an RSE module in two modes selected by IsParsing. With parsing on,
 * incoming bytes go to an RSESerialParser that calls back receiveMessage, and a background thread
 * drains a locked queue of RSECommand objects onto the port, logging each frame to the main
 * screen. With parsing off, the transmit thread stops sending, received bytes are scanned as ASCII
 * for bootloader status text, and raw reads and writes are allowed for an XModem transfer.
 * performSerialUpload switches from the first mode to the second and resumeSerialOperations
 * switches back. open must succeed before any other port call, since the port and transmit thread
 * are created there.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using RSESerial;
using System.Text;
using VelvoBex.Utilities.XModem;
using DorvoNex;
using DorvoNex.Esi.ZigBeeNetwork;
using DorvoNex.Devices.Utility;

//HOW TO USE
//OPEN PORT
//SEND AND RECEIVE DATA...
//CLOSE PORT

namespace VelvoBex.Communications.Serial
{
    public class RseSerialOperations : RSESerial.AbstractRSESerialDelegate, SerialOperations
    {
        //CONSTANTS...
        private const int BAUD_RATE = 115200;
        /// <summary>
        /// Together with BAUD_RATE these give 115200 baud, 8 data bits, no parity and one stop bit
        /// for every port this class opens.
        /// </summary>
        private const int DATA_BITS = 8;
        private const System.IO.Ports.Parity PARITY = System.IO.Ports.Parity.None;
        private const System.IO.Ports.StopBits STOP_BITS = System.IO.Ports.StopBits.One;
        private const String MODULE = "[SERIAL OPERATIONS]: ";
        /// <summary>
        /// The next four strings are searched for in raw ASCII input while parsing is off; the
        /// first two report the XModem result to the upload screen and the last two set
        /// hardwareType.
        /// </summary>
        private const String SERIAL_UPLOAD_ABORTED_STRING = "Serial upload aborted";
        private const String SERIAL_UPLOAD_COMPLETE_STRING = "Serial upload complete";
        private const String SERIAL_EM250_BOOTLOAD_STRING = "EM250 Serial Bootloader";
        private const String SERIAL_EM357_BOOTLOAD_STRING = "EM357 Serial Bootloader";
        /// <summary>
        /// Size of each read buffer and also the cap on carried-over text in rxTail; a single read
        /// of more bytes than this is discarded rather than read.
        /// </summary>
        private const int BUFFER_SIZE = 512;

        //QUEUES...
        private Queue<RSECommand> outgoingCommands;
        private Queue<byte[]> outgoingBytes;

        // THREADS...
        private Thread outgoingThread;
        /// <summary>
        /// Created only under Mono and stays null otherwise, which is why close checks it before
        /// aborting.
        /// </summary>
        private Thread incomingThread;

        // MUTEXS...
        private Mutex mutex;

        //FIELDS...
        public string Port { get; set; }
        private int receivedFrameCount = 0;

        // ACCESS OBJECTS FROM MAIN SCREEN
        private MainScreen ms = null;

        //SERIAL PORT...
        private SerialPort sp;
        private RSESerialParser serialParser;
        private MainScreen.receiveRSECommand receiveRSECommandCallback;
        /// <summary>
        /// Both flags are cleared at the start of performSerialUpload and set by receiveMessage
        /// when an information response arrives, which is how the upload learns what kind of device
        /// answered.
        /// </summary>
        private bool isRapidSeDevice = false;
        private bool isRapidSeEsi = false;
        /// <summary>
        /// Set true by open and by a firmware information response; a module information response
        /// sets it from its BootloaderType.
        /// </summary>
        private bool isSerialBootloader = false;
        private Boolean isPortOpen = false;
        public String getPortName()
        {
            return this.Port;
        }
        public String getHardwareType()
        {
            return this.hardwareType;
        }

        // Fields added for serial upload and external use of rseSerialParser
        private bool relayToMainScreen = true;
        /// <summary>
        /// Filled from a module information response's HardwareType, or from bootloader banner text
        /// seen while parsing is off.
        /// </summary>
        private String hardwareType = "Unknown";

        //SERIAL PORT PRINTOUT FIELD...
        private bool printSerialOutput = true;

        // UNMATCHED STATUS TEXT CARRIED OVER BETWEEN READS
        private string rxTail = "";

        // ASCII COMMAND BYTES FOR SERIAL BOOTLOADING
        private byte[] ASCII_CR = new byte[] { 0x0D };
        private byte[] ASCII_NL = new byte[] { 0x0A };
        private byte[] ASCII_CR_NL = new byte[] { 0x0D, 0x0A };
        /// <summary>
        /// performSerialUpload writes ASCII_CR_NL followed by ASCII_1 right after parsing is turned
        /// off.
        /// </summary>
        private byte[] ASCII_1 = new byte[] { 0x31 };
        private byte[] ASCII_2 = new byte[] { 0x32 };

        // RECEIVE BUFFER
        private byte[] buffer = new byte[BUFFER_SIZE];

        //CONSTRUCTOR...
        public RseSerialOperations(MainScreen ms, MainScreen.receiveRSECommand callback)
        {
            // INITIALIZE OBJECTS...
            this.ms = ms;
            this.isPortOpen = false;
            this.serialParser = new RSESerialParser();
            // The parser keeps a reference back to this object, so each completed frame is
            // delivered to receiveMessage.
            serialParser.Delegate = this;
            this.outgoingCommands = new Queue<RSECommand>();
            this.outgoingBytes = new Queue<byte[]>();
            this.receivedFrameCount = 0;
            this.receiveRSECommandCallback = callback;
        }

        //OPEN SERIAL PORT AND START THREADS...
        public bool open(string port)
        {
            //OPEN SERIAL PORT
            try
            {
                // Constructing the port does not open it; bad arguments throw here and the method
                // returns false with nothing opened and no thread started.
                sp = new SerialPort(port, BAUD_RATE, PARITY, DATA_BITS, STOP_BITS);
            }
            catch (Exception x)
            {
                System.Console.WriteLine(MODULE + "Error! Failed to initialize Serial Port. [REASON]: " + x.ToString());
                return false;
            }
            try
            {
                System.Console.WriteLine(MODULE + "Opening Serial Port...");
                sp.Open();
                //HOOK UP DATA AVAILABLE EVENT ***
                sp.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(receive);
                // Mono never raises DataReceived, so under Mono a thread polls the port instead.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // The polling thread stands in for the DataReceived event and runs until the
                    // port reports closed; as a background thread it cannot keep the process
                    // alive.
                    incomingThread = new Thread(new ThreadStart(rxThread));
                    incomingThread.IsBackground = true;
                    incomingThread.Start();
                }
                System.Console.WriteLine(MODULE + "Serial Port Open.");
                // Set only after Open succeeded; each caught exception below returns false and
                // leaves it false.
                isPortOpen = true;
            }
            catch (InvalidOperationException x)
            {
                System.Console.WriteLine(MODULE + "Error! Failed to open Serial Port. [REASON]: " + x.ToString());
                return false;
            }
            catch (ArgumentOutOfRangeException x)
            {
                System.Console.WriteLine(MODULE + "Error! Failed to open Serial Port. [REASON]: " + x.ToString());
                return false;
            }
            catch (ArgumentException x)
            {
                System.Console.WriteLine(MODULE + "Error! Failed to open Serial Port. [REASON]: " + x.ToString());
                return false;
            }
            catch (System.IO.IOException x)
            {
                System.Console.WriteLine(MODULE + "Error! Failed to open Serial Port. [REASON]: " + x.ToString());
                return false;
            }
            catch (UnauthorizedAccessException x)
            {
                System.Console.WriteLine(MODULE + "Error! Failed to open Serial Port. [REASON]: " + x.ToString());
                return false;
            }

            //CREATE AND START THREADS...
            this.Port = port;
            // The transmit thread is a foreground thread started only after a successful open;
            // close aborts it and performSerialUpload suspends it.
            outgoingThread = new Thread(new ThreadStart(txThread));
            outgoingThread.Start();
            // Parsing starts on, so received bytes go to the parser and queued commands are sent;
            // the raw sendBytes and read methods refuse to act until it is turned off.
            this.IsParsing = true;
            // Assumed true until a module information response reports otherwise.
            this.isSerialBootloader = true;

            //INDICATE SUCCESSFULL COMPLETION
            return true;
        }

        //CLOSE SERIAL PORT AND KILL THREADS...
        public void close()
        {
            //KILL THREADS...
            Console.WriteLine(MODULE + "Closing Serial Port...");
            // Parsing is switched off before the threads are stopped, so the transmit loop no
            // longer takes commands from the queue.
            this.IsParsing = false;
            try
            {
                outgoingThread.Abort();
                if (incomingThread != null)
                {
                    incomingThread.Abort();
                }

                //CLOSE SERIAL PORT
                sp.Close(); //causes errors when console is closed
            }
            catch (System.IO.IOException x)
            {
                Console.WriteLine(MODULE + "Error! Failed to close Serial Port. [REASON]: " + x.ToString());
            }
            catch (InvalidOperationException x)
            {
                Console.WriteLine(MODULE + "Error! Failed to close Serial Port. [REASON]: " + x.ToString());
            }
            Console.WriteLine(MODULE + "Serial Port Closed.");
            // The port is reported closed and isPortOpen is cleared even when Close threw one of
            // the caught exceptions.
            this.isPortOpen = false;
        }

        public String[] getPorts()
        {
            // Lists port names known to the operating system; it does not depend on this object
            // having opened a port.
            return System.IO.Ports.SerialPort.GetPortNames();
        }
        public bool isOpen()
        {
            return this.isPortOpen;
        }

        //CANNOT EXCEED PAYLOAD SIZE.
        private void send(byte[] bytes, int size)
        {
            try
            {
                // Writes synchronously on the calling thread; failures are logged to the console
                // and swallowed, so callers get no signal that bytes were not sent.
                sp.Write(bytes, 0, size);
            }
            catch (System.IO.IOException x)
            {
                Console.WriteLine(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + x.ToString());
            }
            catch (ArgumentNullException x)
            {
                Console.WriteLine(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + x.ToString());
            }
            catch (InvalidOperationException x)
            {
                Console.WriteLine(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + x.ToString());
            }
            catch (ArgumentOutOfRangeException x)
            {
                Console.WriteLine(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + x.ToString());
            }
            catch (ArgumentException x)
            {
                Console.WriteLine(MODULE + "Error! Failed to write to Serial Port. [REASON]: " + x.ToString());
            }
        }

        private void send(byte[] bytes)
        {
            send(bytes, bytes.Length);
        }

        public void sendBytes(byte[] bytes)
        {
            // Raw writes go out only while parsing is off; with parsing on the call silently does
            // nothing.
            if (!this.IsParsing)
            {
                sendBytes(bytes, bytes.Length);
            }
        }

        public void sendBytes(byte[] bytes, int size)
        {
            if (!this.IsParsing)
            {
                send(bytes, size);
            }
        }

        private void send(RSECommand command)
        {
            byte[] bytes = command.getBytes();
            send(bytes);
        }

        /// <summary>
        /// Called for each decoded frame: it logs the frame, updates the device flags that
        /// performSerialUpload polls, then forwards the command to the main screen callback unless
        /// an upload has turned relaying off.
        /// </summary>
        public override void receiveMessage(RSECommand command)
        {
            byte[] bytes = command.getBytes();
            // Frame layout read here: bytes 1 and 2 are logged as PH and SH, byte 3 is the payload
            // length, the payload starts at byte 4 and the last two bytes are the checksum, LSB
            // then MSB.
            int payloadSize = bytes[3];
            String commandString = command.GetType().ToString();
            // Strips the namespace and a leading RSE, e.g.
            // Some.Namespace.RSEModuleInformationResponse becomes ModuleInformationResponse.
            commandString = commandString.Substring(commandString.LastIndexOf(".") + 1);
            if (commandString.Substring(0, 3).Equals("RSE"))
            {
                commandString = commandString.Substring(3);
            }
            // The six bytes beyond the payload are four header bytes and two checksum bytes; e.g.
            // a payload length of 2 needs an 8-byte frame with payload at bytes 4 and 5 and
            // checksum at bytes 6 and 7. Any other length is logged as an error, but the command
            // is still handled below.
            if (payloadSize + 6 == bytes.Length)
            {
                ms.callPrintToLogLn("[Received Command]: " + commandString + " PH: " + bytes[1].ToString("X2") + " SH: " + bytes[2].ToString("X2"));
                ms.callPrintToLogLn("[Received Payload Length]: " + payloadSize.ToString());
                if (0 != payloadSize)
                {
                    String output = "";
                    for (int i = 0; i < payloadSize; i++)
                    {
                        output += bytes[i + 4].ToString("X2") + " ";
                    }
                    ms.callPrintToLogLn("[Received Payload]: " + output);
                }
                ms.callPrintToLogLn("[Received Checksum] LSB: " + bytes[bytes.Length - 2].ToString("X2") + " MSB: " + bytes[bytes.Length - 1].ToString("X2"));
            }
            else
            {
                ms.callPrintToLogLn("[Received]: RECEIVED ERROR");
            }

            // A firmware information response marks an ESI and a module information response marks
            // a device; each clears the other flag, so the last response to arrive decides.
            if (command is RSEFirmwareInformationResponse)
            {
                this.isRapidSeEsi = true;
                this.isRapidSeDevice = false;
                this.isSerialBootloader = true;
            }
            else if (command is RSEModuleInformationResponse)
            {
                this.isRapidSeEsi = false;
                this.isRapidSeDevice = true;
                // BootloaderType 0 sets the serial bootloader flag and 1 clears it; any other
                // value leaves the previous setting.
                switch (((RSEModuleInformationResponse)command).BootloaderType)
                {
                    case 0:
                        this.isSerialBootloader = true;
                        break;
                    case 1:
                        this.isSerialBootloader = false;
                        break;
                }
                // Values other than 1 to 3 reset hardwareType to Unknown.
                switch (((RSEModuleInformationResponse)command).HardwareType)
                {
                    case 1:
                        this.hardwareType = "EM250";
                        break;
                    case 2:
                        this.hardwareType = "EM357";
                        break;
                    case 3:
                        this.hardwareType = "STM32W108";
                        break;
                    default:
                        this.hardwareType = "Unknown";
                        break;
                }
            }

            // Cleared while performSerialUpload runs, so the information responses used for
            // detection are not passed on to the main screen.
            if (relayToMainScreen)
            {
                receiveRSECommandCallback(command);
            }
        }

        /// <summary>
        /// Handles DataReceived, or is called from rxThread under Mono; it reads everything
        /// available into the shared buffer in one call and routes it by IsParsing.
        /// </summary>
        public void receive(Object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            int received_bytes = sp.BytesToRead;
            // Only counts from 1 to BUFFER_SIZE are read; zero or anything larger falls to the
            // flush below, which drops all pending input.
            if (received_bytes > 0 && received_bytes <= this.buffer.Length)
            {
                sp.Read(this.buffer, 0, received_bytes);
                if (this.IsParsing)
                {
                    // In parsing mode the bytes go to the parser and the same bytes are also shown
                    // in the main screen's input view.
                    serialParser.receiveBytes(this.buffer, received_bytes);
                    ms.callPrintToInput(this.buffer, received_bytes);
                }
                else
                {
                    // Raw mode, used during serial upload: bytes are decoded as ASCII and checked
                    // for bootloader status text.
                    ms.callPrintToLogLn("[SERIAL OPERATIONS]: Serial Processor OFF");
                    byte[] received = new byte[received_bytes];
                    for(int i = 0; i < received_bytes; i++)
                    {
                        received[i] = buffer[i];
                    }
                    // Prepending rxTail lets a status line split across two reads still match,
                    // e.g. "Serial upl" at the end of one read and "oad complete" at the start of
                    // the next; rxTail is cleared first so a matched line is not seen again on the
                    // next read.
                    string rxString = this.rxTail + System.Text.Encoding.ASCII.GetString(received);
                    this.rxTail = "";
                    // Checks run in this order and at most one fires per read, so the upload
                    // result strings take priority over the bootloader banners.
                    if (rxString.Contains(RseSerialOperations.SERIAL_UPLOAD_ABORTED_STRING))
                    {
                        ms.getUploadApplication().callUpdateXModemSendStatus(false);
                    }
                    else if (rxString.Contains(RseSerialOperations.SERIAL_UPLOAD_COMPLETE_STRING))
                    {
                        ms.getUploadApplication().callUpdateXModemSendStatus(true);
                    }
                    else if (rxString.Contains(RseSerialOperations.SERIAL_EM250_BOOTLOAD_STRING))
                    {
                        this.hardwareType = "EM250";
                    }
                    else if (rxString.Contains(RseSerialOperations.SERIAL_EM357_BOOTLOAD_STRING))
                    {
                        this.hardwareType = "EM357";
                    }
                    else
                    {
                        // Only unmatched text is carried, trimmed to the last BUFFER_SIZE
                        // characters; e.g. a 700-character string keeps characters 188 to 699.
                        this.rxTail = rxString.Substring(Math.Max(0, rxString.Length - BUFFER_SIZE));
                    }
                    // A fresh buffer replaces the old one; unmatched text is carried in rxTail so
                    // a status line split across reads is still found.
                    buffer = null;
                    buffer = new byte[BUFFER_SIZE];
                }
            }
            else
            {
                ms.callPrintToLog(MODULE + "Buffer overflow. Flushing port...\n");
                sp.DiscardInBuffer();
            }
        }

        private void rxThread()
        {
            // Polls every 10 ms while the port is open and calls receive with null event
            // arguments, which receive does not read.
            while (sp.IsOpen)
            {
                if (sp.BytesToRead > 0)
                {
                    receive(sp, null);
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// ReadByte, ReadExisting and getBytesToRead give raw port access only while parsing is off
        /// and throw InvalidOperationException otherwise.
        /// </summary>
        public int ReadByte()
        {
            if (!this.IsParsing)
            {
                return sp.ReadByte();
            }
            throw new System.InvalidOperationException();
        }

        public String ReadExisting()
        {
            if (!this.IsParsing)
            {
                return sp.ReadExisting();
            }
            throw new System.InvalidOperationException();
        }

        public int getBytesToRead()
        {
            if (!this.IsParsing)
            {
                return sp.BytesToRead;
            }
            throw new System.InvalidOperationException();
        }

        public void enqueueCommand(RSECommand command)
        {
            if (null == command)
            {
                Console.WriteLine("Empty command!");
                return;
            }
            // The queue is locked because txThread dequeues from another thread; null commands are
            // dropped with a console message before this point.
            lock (outgoingCommands)
            {
                outgoingCommands.Enqueue(command);
            }
        }

        /// <summary>
        /// Each element goes through the single-command overload, so null entries are skipped one
        /// by one while the rest are queued in order.
        /// </summary>
        public void enqueueCommand(ICollection<RSECommand> commands)
        {
            if (null == commands || 0 == commands.Count)
            {
                Console.WriteLine("No commands!");
                return;
            }
            foreach (RSECommand command in commands)
            {
                enqueueCommand(command);
            }
        }

        public void enqueueBytes(byte[] data)
        {
            if (null == data)
            {
                Console.WriteLine("Empty data set!");
                return;
            }
            this.outgoingBytes.Enqueue(data);
        }

        /// <summary>
        /// Counts only framed commands waiting to be sent; performSerialUpload waits on the same
        /// queue to empty.
        /// </summary>
        public int queueCount()
        {
            return outgoingCommands.Count;
        }

        /// <summary>
        /// Transmit loop for the life of the thread: on each 20 ms pass, if parsing is on and
        /// commands are queued, it sends one command, logs its frame fields and optionally echoes
        /// its bytes, so at most one command leaves per pass.
        /// </summary>
        private void txThread()
        {
            while (true)
            {
                if (outgoingCommands.Count > 0 && this.IsParsing)
                {
                    mutex = new Mutex(true);

                    RSECommand command;
                    // Dequeue and write happen inside the queue lock that performSerialUpload also
                    // takes before suspending this thread, so the thread is never suspended
                    // partway through writing a command.
                    lock (outgoingCommands)
                    {
                        //DEQUEUE COMMAND
                        command = outgoingCommands.Dequeue();

                        //SEND COMMAND
                        send(command);
                    }

                    //RELEASE MUTEX AT THIS POINT
                    mutex.ReleaseMutex();


                    //PRINT COMMAND
                    byte[] bytes = command.getBytes();
                    // The logging below repeats receiveMessage's frame layout and length check
                    // with Sent labels.
                    int payloadSize = bytes[3];
                    String commandString = command.GetType().ToString();
                    commandString = commandString.Substring(commandString.LastIndexOf(".") + 1);
                    if (commandString.Substring(0, 3).Equals("RSE"))
                    {
                        commandString = commandString.Substring(3);
                    }
                    if (payloadSize + 6 == bytes.Length)
                    {
                        ms.callPrintToLogLn("[Sent Command]: " + commandString + " PH: " + bytes[1].ToString("X2") + " SH: " + bytes[2].ToString("X2"));
                        ms.callPrintToLogLn("[Sent Payload Length]: " + payloadSize.ToString());
                        if (0 != payloadSize)
                        {
                            String output = "";
                            for (int i = 0; i < payloadSize; i++)
                            {
                                output += bytes[i + 4].ToString("X2") + " ";
                            }
                            ms.callPrintToLogLn("[Sent Payload]: " + output);
                        }
                        ms.callPrintToLogLn("[Sent Checksum] LSB: " + bytes[bytes.Length - 2].ToString("X2") + " MSB: " + bytes[bytes.Length - 1].ToString("X2"));
                    }
                    else
                    {
                        ms.callPrintToLogLn("[Sent]: SEND ERROR");
                    }
                    // printSerialOutput, set through setSerialOutputPrint, controls only this
                    // echo; the log lines above are always written.
                    if (printSerialOutput)
                    {
                        ms.callPrintToOutput(bytes);
                    }

                }
                Thread.Sleep(20);
            }
        }

        public bool IsSerialBootloader()
        {
            return this.isSerialBootloader;
        }

        public void setSerialOutputPrint(bool enable)
        {
            printSerialOutput = enable;
        }

        public bool getSerialOutputPrint()
        {
            return printSerialOutput;
        }

        /// <summary>
        /// Switches the port from command mode to a raw XModem transfer of buffer: it identifies
        /// the attached device with information requests, queues the matching bootload command,
        /// waits for the queue to empty, suspends the transmit thread, turns parsing off, sends CR
        /// LF and '1', then runs the transfer. Returns false if no device answered.
        /// </summary>
        public bool performSerialUpload(byte[] buffer){

            this.isRapidSeDevice = false;
            this.isRapidSeEsi = false;
            // Keeps detection responses from the main screen; both return paths turn relaying back
            // on.
            this.relayToMainScreen = false;
            this.enqueueCommand(new RSEModuleInformationRequest());
            this.enqueueCommand(new RSEFirmwareInformationRequest());
            int timeout = 0;
            bool triedBefore = false;
            // Waits in 100 ms steps; the counter is reset once after passing 20, so the loop runs
            // 21 steps, one reset step, then 29 more, 51 steps or about 5.1 s, before giving up.
            // The requests are not sent again on the reset.
            while (!this.isRapidSeEsi && !this.isRapidSeDevice && timeout < 30)
            {
                Thread.Sleep(100);
                if (timeout > 20 && !triedBefore)
                {
                    timeout = 0;
                    triedBefore = true;
                }
                timeout++;
            }
            if (this.isRapidSeDevice)
            {
                enqueueCommand(new DorvoNex.Devices.Utility.RSESerialBootload());
            }
            else if (this.isRapidSeEsi)
            {
                enqueueCommand(new DorvoNex.Esi.ZigBeeNetwork.RSESerialBootload());
            }
            else
            {
                this.relayToMainScreen = true;
                return false;
            }

            // Relies on txThread still running with parsing on to send the bootload command; polls
            // every 1 ms until the queue is empty.
            while (this.outgoingCommands.Count > 0)
            {
                Thread.Sleep(1);
            }
            // Holding the queue lock guarantees the transmit thread is not between dequeue and
            // write when it is suspended.
            lock (this.outgoingCommands)
            {
                outgoingThread.Suspend();
            }
            // Clears old text so status matching in receive starts fresh for this upload.
            this.rxTail = "";
            // From here receive treats input as ASCII status text, and sendBytes and the raw read
            // methods are allowed.
            this.IsParsing = false;
            Thread.Sleep(20);
            sendBytes(ASCII_CR_NL);
            Thread.Sleep(20);
            sendBytes(ASCII_1);
            Thread.Sleep(20);

            // The wrapper gets this object for port access; parsing stays off and the transmit
            // thread stays suspended after it returns until resumeSerialOperations is called.
            XModemWrapper xModemWrapper = new XModemWrapper(this, buffer);
            bool ret = xModemWrapper.xModemSend();
            this.relayToMainScreen = true;
            return ret;
        }

        /// <summary>
        /// Undoes performSerialUpload by turning parsing back on and resuming the transmit thread
        /// if it is suspended; otherwise only the parsing flag changes.
        /// </summary>
        public void resumeSerialOperations()
        {
            this.IsParsing = true;
            if (ThreadState.Suspended == outgoingThread.ThreadState)
            {
                outgoingThread.Resume();
            }
        }

        public bool isCts()
        {
            // Reads the port's CTS line state directly, whatever the parsing mode.
            return sp.CtsHolding;
        }

        public int getReceivedFrameCount()
        {
            return this.receivedFrameCount;
        }

        public void resetReceivedFrameCount()
        {
            this.receivedFrameCount = 0;
        }

        /// <summary>
        /// Copies the first size bytes into a new array of exactly that length; a size larger than
        /// data.Length throws IndexOutOfRangeException.
        /// </summary>
        private byte[] copyToSizedArray(byte[] data, int size)
        {
            byte[] copy = new byte[size];
            for (int i = 0; i < size; i++)
            {
                copy[i] = data[i];
            }
            return copy;
        }

        private void printByteArray(byte[] data, int size)
        {
            for (int i = 0; i < size; i++)
            {
                System.Console.WriteLine("[" + i + "]: " + data[i].ToString("X2"));
            }
        }

        private void printByteArray(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                System.Console.WriteLine("[" + i + "]: " + data[i].ToString("X2"));
            }
        }
    }
}
