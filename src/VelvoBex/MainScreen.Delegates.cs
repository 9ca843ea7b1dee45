/*
 * Declares delegate types for the MainScreen form: a public receiveRSECommand that takes a
 * DorvoNex.RSECommand, and private types whose parameters carry log text, scan and join network
 * state, raw byte data, or nothing for the close actions.
 */
using System;
using System.Windows.Forms;

namespace VelvoBex
{
    public partial class MainScreen : Form
    {
        /////////////////////////////
        // Events
        /////////////////////////////
        public delegate void receiveRSECommand(DorvoNex.RSECommand command);

        /////////////////////////////
        // Delegates
        /////////////////////////////
        private delegate void closeMainScreen();
        private delegate void printToLogLn(String msg);
        private delegate void printToLog(String msg);
        private delegate void updateSetScanJoinNetworkOpen(Boolean scan_join_network_open);
        private delegate void updateEnableScanJoinNetwork(Int32 scan_join_network_enable);
        private delegate void printToInput(byte[] data, Int32 size);
        private delegate void printToOutput(byte[] data);
        private delegate void closeSerialPort();
    }
}
