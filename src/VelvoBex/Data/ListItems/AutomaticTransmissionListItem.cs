/*
 * Describes one automatic-transmission entry: a target node, the endpoint, profile and cluster,
 * the payload to send, and an optional pattern for an expected incoming payload.
 * createMatchedPayloadRegex checks the pattern text and turns it into a regex string and a tidied
 * display string. It returns an error message, or an empty string on success. getMessageTransmit
 * builds the outgoing RSEMessageTransmit from the stored endpoint, profile, cluster and payload.
 */
using System;
using DorvoNex.Devices.CustomMessage;

using Zigbee;

namespace VelvoBex.Data.ListItems
{
    public class AutomaticTransmissionListItem
    {
        private bool isMatchingNodeId;
        public bool IsMatchingNodeId
        {
            get { return isMatchingNodeId; }
            set { isMatchingNodeId = value; }
        }


        private NodeId nodeId;
        public NodeId NodeId
        {
            get { return nodeId; }
            set { nodeId = value; }
        }


        private EUI64 eui64;
        public EUI64 Eui64
        {
            get { return eui64; }
            set { eui64 = value; }
        }


        private byte endpoint;
        public byte Endpoint
        {
            get { return endpoint; }
            set { endpoint = value; }
        }


        private ushort profileId;
        public ushort ProfileId
        {
            get { return profileId; }
            set { profileId = value; }
        }


        private ClusterId clusterId;
        public ClusterId ClusterId
        {
            get { return clusterId; }
            set { clusterId = value; }
        }


        private byte[] messagePayload;
        public byte[] MessagePayload
        {
            get { return messagePayload; }
            set { messagePayload = value; }
        }

        public string MessagePayloadString
        {
            get { return ZigBeeUtilities.byteArrayToLsbStringWithSpaces(MessagePayload); }
        }


        private string matchedPayloadString;
        public string MatchedPayloadString
        {
            get { return matchedPayloadString; }
            set { matchedPayloadString = value; }
        }


        private string matchedPayloadRegex;
        public string MatchedPayloadRegex
        {
            get { return matchedPayloadRegex; }
            // Only createMatchedPayloadRegex sets this, and it leaves it empty whenever the
            // pattern is empty or rejected.
            private set { matchedPayloadRegex = value; }
        }


        /// <summary>
        /// Each X stands for one whole byte and matches any two hex digits. Other characters are
        /// read two at a time as one hex byte. For example, "A1 x 0B" becomes "A1X0B", which gives
        /// the regex "A1[0-9A-F][0-9A-F]0B", the display text "A1 X 0B " and a count of 3.
        /// </summary>
        public string createMatchedPayloadRegex()
        {
            string validatedMatchedPayloadString = "";
            byte[] converted = null;
            int count = 0;
            this.MatchedPayloadRegex = "";

            // An empty pattern skips all checks: the display string becomes empty and the method
            // reports success.
            if (this.MatchedPayloadString != "")
            {
                /**
                * Check that the incoming payload contains any X's (don't care 'placeholder' characters).
                * 
                * 'X' and 'x' are equivalent
                */
                string noWhitespacePayload = ZigBeeUtilities.removeWhitespace(this.MatchedPayloadString).ToUpper();
                int totalChars = noWhitespacePayload.Length;
                // Sized as half the character count. Only its null state matters after the loop,
                // where null marks a failed hex conversion.
                converted = new byte[totalChars / 2];

                for (int x = 0; x < totalChars; )
                {
                    if ('X' == noWhitespacePayload[x])
                    {
                        this.MatchedPayloadRegex += "[0-9A-F][0-9A-F]";
                        validatedMatchedPayloadString += "X ";
                        ++x;
                    }
                    else
                    {
                        try
                        {
                            // A trailing odd digit makes Substring throw
                            // ArgumentOutOfRangeException, a minus sign makes Convert throw
                            // ArgumentException, and non-hex text throws FormatException. All
                            // end the loop with converted set to null.
                            string hexByte = noWhitespacePayload.Substring(x, 2).ToUpper();
                            converted[(x / 2)] = Convert.ToByte(hexByte, 16);

                            this.MatchedPayloadRegex += hexByte;
                            validatedMatchedPayloadString += hexByte + " ";
                        }
                        catch (FormatException)
                        {
                            converted = null;
                            break;
                        }
                        catch (ArgumentException)
                        {
                            converted = null;
                            break;
                        }

                        x = x + 2;
                    }

                    // Counts bytes, not characters: each X and each hex pair adds one.
                    ++count;
                }


                // Both error returns happen before the assignment below, so MatchedPayloadString
                // keeps the user's original text when validation fails.
                if (null == converted)
                {
                    this.MatchedPayloadRegex = "";
                    return "Please enter valid hexidecimal values for the expected incoming payload.";
                }
                else if (count > 82)
                {
                    this.MatchedPayloadRegex = "";
                    return "The expected incoming payload cannot be greater than 82 bytes.\r\nEach byte should be separated by a single whitespace.";
                }
            }


            // On success the display text is normalized to uppercase bytes, each followed by one
            // space.
            matchedPayloadString = validatedMatchedPayloadString;

            return "";
        }


        /// <summary>
        /// NodeId, Eui64 and IsMatchingNodeId are not copied to the transmit command; only the
        /// endpoint, profile, cluster and payload are.
        /// </summary>
        public RSEMessageTransmit getMessageTransmit()
        {
            RSEMessageTransmit mt = new RSEMessageTransmit();

            mt.Endpoint = this.Endpoint;
            mt.ProfileId = this.ProfileId;
            mt.ClusterId = this.ClusterId;
            mt.MessagePayload = this.MessagePayload;

            return mt;
        }
    }
}
