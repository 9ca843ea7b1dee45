/*
 * Records one network event for a property browser such as the PropertyGrid. Each constructor
 * turns one kind of input into display strings and a local timestamp: a network status response, a
 * leave-network request, or an error report. The component-model attributes group each property,
 * describe it and mark it editable or read-only. DefaultProperty makes Status the property
 * selected first, and IsError is hidden from browsing.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DorvoNex.Devices.Utility;
using DorvoNex.Devices.ZigbeeNetwork;
using Zigbee;
using static Zigbee.RSEEnumerations;

namespace VelvoBex.Data
{
    [DefaultProperty("Status")]
    public class NetworkEvent
    {
        private bool isError;
        private String status;
        private String subError;

        private String nodeID;
        private String shortPANID;
        private String extendedPANID;
        private String linkKey;
        private String networkKey;
        private int channel;
        private String radioPower;
        private String boostMode;
        private int permitJoinTime;

        private DateTime dateTime;


        #region Constructors

        /// <summary>
        /// A network-down status (a failed join or a left network) carries no usable network
        /// details, so those fields are filled with "N/A" and 0 instead of values from the
        /// response.
        /// </summary>
        public NetworkEvent(RSENetworkStatusResponse nsr)
        {
            // A status response is never an error event, even when it reports that the network is
            // down.
            IsError = false;

            // Status holds the mapped text of the network status; SubError only has meaning for
            // error events.
            Status = NetworkStatus.mapStatusToString(nsr.Status);
            SubError = "N/A";

            if (nsr.Status == NetworkStatus.NETWORK_DOWN)
            {
                NodeID = "N/A";
                ShortPANID = "N/A";
                ExtendedPANID = "N/A";
                LinkKey = "N/A";
                NetworkKey = "N/A";
                Channel = 0;
                RadioPower = "N/A";
                BoostMode = "N/A";
                PermitJoinTime = 0;
            }
            else
            {
                NodeID = nsr.NodeId.ToString();
                ShortPANID = nsr.PanId.ToString();
                ExtendedPANID = nsr.ExtendedPanId.ToString();
                LinkKey = nsr.LinkKey.ToString();
                NetworkKey = nsr.NetworkKey.ToString();
                Channel = nsr.Channel;
                RadioPower = nsr.RadioPower.ToString();
                // Only BOOST_TX_MODE__ON shows as "On"; every other value of the response shows as
                // "Off".
                if (BoostModeStatus.BOOST_TX_MODE__ON == nsr.BoostMode)
                {
                    BoostMode = "On";
                }
                else
                {
                    BoostMode = "Off";
                }
                PermitJoinTime = nsr.PermitJoinTime;
            }


            // Local time when this object was created, not a time reported by the device.
            DateTime = System.DateTime.Now;
        }


        /// <summary>
        /// Sets only the status, sub-error and timestamp; the network fields keep their defaults of
        /// null and 0.
        /// </summary>
        public NetworkEvent(RSELeaveNetworkRequest lnr)
        {
            IsError = false;

            Status = "Leave Network Request";
            SubError = "N/A";

            DateTime = System.DateTime.Now;
        }


        public NetworkEvent(RSEError e)
        {
            // IsError is the only flag that separates error events from status events, because
            // both kinds fill Status with text.
            IsError = true;

            Status = Error.mapErrorConditionToString(e.ErrorCondition);
            // The sub-error text depends on the error condition as well as on the raw sub-error
            // value.
            SubError = Error.mapSubErrorToString(e.ErrorCondition, e.SubError);

            NodeID = "N/A";
            ShortPANID = "N/A";
            ExtendedPANID = "N/A";
            LinkKey = "N/A";
            NetworkKey = "N/A";
            Channel = 0;
            RadioPower = "N/A";
            BoostMode = "N/A";
            PermitJoinTime = 0;

            DateTime = System.DateTime.Now;
        }

        #endregion

        #region Accessor and Mutator Methods
        /// <summary>
        /// Hidden from the browser by Browsable(false), but still readable from code.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(false)]
        public bool IsError
        {
            get { return isError; }
            set { isError = value; }
        }

        [ReadOnly(true)]
        [Category("Event")]
        [Description("The Status of the event. The Status may be a Network Status or an Error Condition.")]
        public String Status
        {
            get { return status; }
            set { status = value; }
        }

        [ReadOnly(true)]
        [Category("Event")]
        [Description("If the Status is an Error Condition, the Sub-Error associated with the Error.")]
        public String SubError
        {
            get { return subError; }
            set { subError = value; }
        }

        /// <summary>
        /// Unlike the other properties, the node ID, both PAN IDs and both keys are
        /// ReadOnly(false), so the browser allows them to be edited; an edit changes only this
        /// object's string.
        /// </summary>
        [ReadOnly(false)]
        [Category("Network")]
        [Description("The Node ID of the network that the Module has joined.")]
        public String NodeID
        {
            get { return nodeID; }
            set {nodeID = value; }
        }

        [ReadOnly(false)]
        [Category("Network")]
        [Description("The Short PANID of the network that the Module has joined.")]
        public String ShortPANID
        {
            get { return shortPANID; }
            set { shortPANID = value; }
        }

        [ReadOnly(false)]
        [Category("Network")]
        [Description("The Extended PANID of the network that the Module has joined.")]
        public String ExtendedPANID
        {
            get { return extendedPANID; }
            set { extendedPANID = value; }
        }

        [ReadOnly(false)]
        [Category("Network")]
        [Description("The Link Key of the network that the Module has joined.")]
        public String LinkKey
        {
            get { return linkKey; }
            set { linkKey = value; }
        }

        [ReadOnly(false)]
        [Category("Network")]
        [Description("The Network Key of the network that the Module has joined.")]
        public String NetworkKey
        {
            get { return networkKey; }
            set { networkKey = value; }
        }

        /// <summary>
        /// Zero here means the event carried no network details: a down network or an error.
        /// </summary>
        [ReadOnly(true)]
        [Category("Network")]
        [Description("The Channel of the network that the Module has joined.")]
        public int Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        [ReadOnly(true)]
        [Category("Network")]
        [Description("The Radio Power of the network that the Module has joined.")]
        public String RadioPower
        {
            get { return radioPower; }
            set { radioPower = value; }
        }

        [ReadOnly(true)]
        [Category("Network")]
        [Description("Indicates if the network that the Module has joined is operating in Boost Mode.")]
        public String BoostMode
        {
            get { return boostMode; }
            set { boostMode = value; }
        }

        /// <summary>
        /// Copied from the response, or 0 when the event has no network details.
        /// </summary>
        [ReadOnly(true)]
        [Category("Network")]
        [Description("The Module's Permit Join Duration at the time of joining the network.")]
        public int PermitJoinTime
        {
            get { return permitJoinTime; }
            set { permitJoinTime = value; }
        }

        [ReadOnly(true)]
        [Category("Event")]
        [Description("The Date and Time at which the event was received.")]
        public DateTime DateTime
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        #endregion
    }
}
