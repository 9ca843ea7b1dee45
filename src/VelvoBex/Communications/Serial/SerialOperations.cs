/*
 * Serial-port contract covering port discovery, open and close, raw and sized byte sends, queuing
 * of commands or raw bytes, reads, firmware upload, and hardware and bootloader queries.
 */
using System.Collections.Generic;
using System.IO.Ports;
using DorvoNex;

namespace VelvoBex.Communications.Serial
{
    public interface SerialOperations
    {
        string getPortName();
        bool open(string port);
        void close();
        string[] getPorts();
        void sendBytes(byte[] bytes);
        void sendBytes(byte[] bytes, int size);
        void enqueueCommand(RSECommand command);
        void enqueueCommand(ICollection<RSECommand> commands);
        void enqueueBytes(byte[] data);
        /// <summary>
        /// Its parameters match the SerialDataReceivedEventHandler delegate, so an implementation
        /// can attach it to a SerialPort DataReceived event.
        /// </summary>
        void receive(object sender, SerialDataReceivedEventArgs e);
        int ReadByte();
        string ReadExisting();
        int getBytesToRead();
        void setSerialOutputPrint(bool enable);
        bool getSerialOutputPrint();
        bool performSerialUpload(byte[] buffer);
        void resumeSerialOperations();
        string getHardwareType();
        bool IsSerialBootloader();
        bool isCts();
        bool isOpen();
    }
}
