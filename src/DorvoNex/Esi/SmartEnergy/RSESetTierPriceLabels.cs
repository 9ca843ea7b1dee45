/*
 * Holds six tier price label strings behind plain get and set properties. A fixed command identity
 * and a six-byte length are passed to AbstractRSECommand.
 */
using Zigbee;

namespace DorvoNex.Esi.SmartEnergy
{
    public class RSESetTierPriceLabels : AbstractRSECommand
    {
        private static int PAYLOAD_LENGTH = 6;
        private string tier1PriceLabel;
        private string tier2PriceLabel;
        private string tier3PriceLabel;
        private string tier4PriceLabel;
        private string tier5PriceLabel;
        private string tier6PriceLabel;

        /// <summary>
        /// Both constructors pass the same three constants to the base, so a change to one must
        /// also be made to the other.
        /// </summary>
        public RSESetTierPriceLabels()
            : base(0xFF, 0x10, 0x09, PAYLOAD_LENGTH)
        {
        }

        public RSESetTierPriceLabels(byte[] payload)
            : base(0xFF, 0x10, 0x09, payload)
        {
            parse();
        }

        override protected void buildPayload()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;
        }

        override protected void parse()
        {
            if (payload.Length < PAYLOAD_LENGTH)
            {
                return;
            }

            int index = 0;
        }

        #region Getters and Setters

        #region Tier Price Labels

        /// <summary>
        /// Each label starts as null and changes only through its setter.
        /// </summary>
        public string Tier1PriceLabel
        {
            get { return tier1PriceLabel; }
            set { tier1PriceLabel = value; }
        }

        public string Tier2PriceLabel
        {
            get { return tier2PriceLabel; }
            set { tier2PriceLabel = value; }
        }

        public string Tier3PriceLabel
        {
            get { return tier3PriceLabel; }
            set { tier3PriceLabel = value; }
        }

        public string Tier4PriceLabel
        {
            get { return tier4PriceLabel; }
            set { tier4PriceLabel = value; }
        }

        public string Tier5PriceLabel
        {
            get { return tier5PriceLabel; }
            set { tier5PriceLabel = value; }
        }

        public string Tier6PriceLabel
        {
            get { return tier6PriceLabel; }
            set { tier6PriceLabel = value; }
        }

        #endregion


        #endregion Getters and Setters
    }

}
