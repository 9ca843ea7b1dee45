/*
 * Keeps a table that pairs numeric metering attribute identifiers with display names, plus a
 * switch that turns ZCL data type codes into readable type names. The constructor fills a
 * BindingList with one parameterless Attribute entry followed by 366 ID/name pairs in ascending ID
 * order, and getList hands that same list to callers, for example to bind it to a list control.
 * getDescriptionForAttributeID builds a fresh table on every call and scans it for the matching
 * Id, falling back to "N/A". getDescriptionForZclDataType needs no table; it maps each known code
 * to a fixed string and also returns "N/A" for codes it does not list. No static state is kept, so
 * the two lookups never depend on each other or on any instance a caller holds.
 */
using System;

namespace VelvoBex.Data
{
    /// <summary>
    /// Each instance owns its own list, built in full by the constructor. Only the two lookup
    /// helpers are static, so two instances never see each other's edits to the list returned by
    /// getList, and neither static helper sees them either.
    /// </summary>
    public class MeteringAttributeList
    {
        /// <summary>
        /// Entries are kept in insertion order, so list position and Id are different things:
        /// position 0 holds the parameterless entry, position 1 holds ID 0x0000, position 2 holds
        /// 0x0001, and so on. A BindingList raises ListChanged when items are added, removed or
        /// replaced, which lets a bound control refresh itself if a caller edits the list obtained
        /// through getList.
        /// </summary>
        private System.ComponentModel.BindingList<Attribute> attributeList;

        /// <summary>
        /// Builds the whole table eagerly, with no input, so every new instance starts with the
        /// same 367 entries: the parameterless one first, then the identifier groups in ascending
        /// order. Putting the parameterless entry first keeps it at index 0, ahead of every real
        /// identifier, so a caller that binds the list and treats index 0 as an empty choice stays
        /// correct only while new entries go after it. Construction cost grows with each Add, which
        /// matters because getDescriptionForAttributeID constructs an instance for every lookup it
        /// answers.
        /// </summary>
        public MeteringAttributeList()
        {
            // The list has to exist before the first Add below. Inside this namespace, C# finds
            // the name Attribute among the enclosing namespaces before it considers the using
            // System import, so these calls never refer to the abstract System.Attribute, which
            // has no public constructor taking an ID and a name.
            attributeList = new System.ComponentModel.BindingList<Attribute>();

            // None
            attributeList.Add(new Attribute());

            // Basic Metering Attributes
            attributeList.Add(new Attribute(0x0000, "Current Summation Delivered"));
            // The first group runs contiguously from 0x0000 to 0x001B, 28 entries with no gaps, so
            // any ID in that range finds a name. IDs 0x001C through 0x00FF have no entry here and
            // come back as "N/A" from getDescriptionForAttributeID.
            attributeList.Add(new Attribute(0x0001, "Current Summation Received"));
            attributeList.Add(new Attribute(0x0002, "Current Max Demand Delivered"));
            attributeList.Add(new Attribute(0x0003, "Current Max Demand Received"));
            attributeList.Add(new Attribute(0x0004, "DFT Summation"));
            attributeList.Add(new Attribute(0x0005, "Daily Freeze Time"));
            attributeList.Add(new Attribute(0x0006, "Power Factor"));
            attributeList.Add(new Attribute(0x0007, "Reading Snapshot Time"));
            attributeList.Add(new Attribute(0x0008, "Current Max Demand Delivered Time"));
            attributeList.Add(new Attribute(0x0009, "Current Max Demand Received Time"));
            attributeList.Add(new Attribute(0x000A, "Default Update Period"));
            attributeList.Add(new Attribute(0x000B, "Fast Poll Update Period"));
            attributeList.Add(new Attribute(0x000C, "Current Block Period Consumption Delivered"));
            attributeList.Add(new Attribute(0x000D, "Daily Consumption Target"));
            attributeList.Add(new Attribute(0x000E, "Current Block"));
            attributeList.Add(new Attribute(0x000F, "Profile Interval Period"));
            attributeList.Add(new Attribute(0x0010, "Interval Read Reporting Period"));
            attributeList.Add(new Attribute(0x0011, "Preset Reading Time"));
            attributeList.Add(new Attribute(0x0012, "Volume Per Report"));
            attributeList.Add(new Attribute(0x0013, "Flow Restriction"));
            attributeList.Add(new Attribute(0x0014, "Supply Status"));
            attributeList.Add(new Attribute(0x0015, "Current Inlet Energy Carrier Summation"));
            attributeList.Add(new Attribute(0x0016, "Current Outlet Energy Carrier Summation"));
            attributeList.Add(new Attribute(0x0017, "Inlet Temperature"));
            attributeList.Add(new Attribute(0x0018, "Outlet Temperature"));
            attributeList.Add(new Attribute(0x0019, "Control Temperature"));
            attributeList.Add(new Attribute(0x001A, "Current Inlet Energy Carrier Demand"));
            // This is the last entry of the contiguous run that started at 0x0000; the next entry
            // jumps to 0x0100, and the IDs in between are deliberately absent from the table.
            attributeList.Add(new Attribute(0x001B, "Current Outlet Energy Carrier Demand"));
            // Tier summations come in delivered/received pairs: tier n delivered sits at 0x0100 +
            // 2 × (n − 1) and tier n received is one higher. For tier 10 that gives 0x0100 + 18 =
            // 0x0112 delivered and 0x0113 received, matching the entries below. The run stops at
            // tier 15 (0x011C and 0x011D), so 0x011E up to 0x01FF are unlisted.
            attributeList.Add(new Attribute(0x0100, "Current Tier 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0101, "Current Tier 1 Summation Received"));
            attributeList.Add(new Attribute(0x0102, "Current Tier 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0103, "Current Tier 2 Summation Received"));
            attributeList.Add(new Attribute(0x0104, "Current Tier 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0105, "Current Tier 3 Summation Received"));
            attributeList.Add(new Attribute(0x0106, "Current Tier 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0107, "Current Tier 4 Summation Received"));
            attributeList.Add(new Attribute(0x0108, "Current Tier 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0109, "Current Tier 5 Summation Received"));
            attributeList.Add(new Attribute(0x010A, "Current Tier 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x010B, "Current Tier 6 Summation Received"));
            attributeList.Add(new Attribute(0x010C, "Current Tier 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x010D, "Current Tier 7 Summation Received"));
            attributeList.Add(new Attribute(0x010E, "Current Tier 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x010F, "Current Tier 8 Summation Received"));
            attributeList.Add(new Attribute(0x0110, "Current Tier 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0111, "Current Tier 9 Summation Received"));
            attributeList.Add(new Attribute(0x0112, "Current Tier 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x0113, "Current Tier 10 Summation Received"));
            attributeList.Add(new Attribute(0x0114, "Current Tier 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x0115, "Current Tier 11 Summation Received"));
            attributeList.Add(new Attribute(0x0116, "Current Tier 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x0117, "Current Tier 12 Summation Received"));
            attributeList.Add(new Attribute(0x0118, "Current Tier 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x0119, "Current Tier 13 Summation Received"));
            attributeList.Add(new Attribute(0x011A, "Current Tier 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x011B, "Current Tier 14 Summation Received"));
            attributeList.Add(new Attribute(0x011C, "Current Tier 15 Summation Delivered"));
            // Closes the tier pairs with 30 entries in all, 15 tiers times two directions; any new
            // tier pair would have to continue at 0x011E and 0x011F to keep the even/odd split
            // between delivered and received.
            attributeList.Add(new Attribute(0x011D, "Current Tier 15 Summation Received"));

            // BASIC METERING ORIGINAL ATTRIBUTE SET - INFORMATION SET
            attributeList.Add(new Attribute(0x0200, "Meter Status"));
            // This group holds four entries, 0x0200 to 0x0203. Each group in the table starts at a
            // multiple of 0x0100, so the high byte of an ID names its group and the low byte gives
            // its position within that group.
            attributeList.Add(new Attribute(0x0201, "Remaining Battery Life"));
            attributeList.Add(new Attribute(0x0202, "Hours In Operation"));
            attributeList.Add(new Attribute(0x0203, "Hours In Fault"));

            // BASIC METERING ORIGINAL ATTRIBUTE SET - FORMATTING
            attributeList.Add(new Attribute(0x0300, "Unit of Measure"));
            // Formatting entries run 0x0300 to 0x030D, 14 in all with no gaps. Descriptions are
            // returned verbatim by getDescriptionForAttributeID, so code that compares against
            // these strings must match them exactly, character for character, including spelling
            // and case.
            attributeList.Add(new Attribute(0x0301, "Multiplier"));
            attributeList.Add(new Attribute(0x0302, "Divisor"));
            attributeList.Add(new Attribute(0x0303, "Summation Formtting"));
            attributeList.Add(new Attribute(0x0304, "Demand Formatting"));
            attributeList.Add(new Attribute(0x0305, "Historical Consumption Formatting"));
            attributeList.Add(new Attribute(0x0306, "Metering Device Type"));
            attributeList.Add(new Attribute(0x0307, "Site Id"));
            attributeList.Add(new Attribute(0x0308, "Meter Serial Number"));
            attributeList.Add(new Attribute(0x0309, "Energy Carrier Unit of Measure"));
            attributeList.Add(new Attribute(0x030A, "Energy Carrier Summation Formatting"));
            attributeList.Add(new Attribute(0x030B, "Energy Carrier Demand Formatting"));
            attributeList.Add(new Attribute(0x030C, "Temperature Unit Of Measure"));
            // Ends the formatting run at 0x030D; 0x030E through 0x03FF have no entry and look up
            // as "N/A".
            attributeList.Add(new Attribute(0x030D, "Temperature Formatting"));

            // This group has no heading comment but follows the same scheme from 0x0400, running
            // without gaps through 0x0416 for 23 entries. Its names pair current and previous
            // periods, and day, month and year figures, but the table itself only stores the label
            // for each identifier.
            attributeList.Add(new Attribute(0x0400, "Instantaneous Demand"));
            attributeList.Add(new Attribute(0x0401, "Current Day Consumption Delivered"));
            attributeList.Add(new Attribute(0x0402, "Current Day Consumption Received"));
            attributeList.Add(new Attribute(0x0403, "Previous Day Consumption Delivered"));
            attributeList.Add(new Attribute(0x0404, "Previous Day Consumption Received"));
            attributeList.Add(new Attribute(0x0405, "Current Partial Profile Interval Start Time Delivered"));
            attributeList.Add(new Attribute(0x0406, "Current Partial Profile Interval Start Time Received"));
            attributeList.Add(new Attribute(0x0407, "Current Partial Profile Interval Value Delivered"));
            attributeList.Add(new Attribute(0x0408, "Current Partial Profile Interval Value Received"));
            attributeList.Add(new Attribute(0x0409, "Current Day Max Pressure"));
            attributeList.Add(new Attribute(0x040A, "Current Day Min Pressure"));
            attributeList.Add(new Attribute(0x040B, "Previous Day Max Pressure"));
            attributeList.Add(new Attribute(0x040C, "Previous Day Min Pressure"));
            attributeList.Add(new Attribute(0x040D, "Current Day Max Demand"));
            attributeList.Add(new Attribute(0x040E, "Previous Day Max Demand"));
            attributeList.Add(new Attribute(0x040F, "Current Month Max Demand"));
            attributeList.Add(new Attribute(0x0410, "Current Year Max Demand"));
            attributeList.Add(new Attribute(0x0411, "Current Day Max Energy Carrier Demand"));
            attributeList.Add(new Attribute(0x0412, "Previous Day Max Energy Carrier Demand"));
            attributeList.Add(new Attribute(0x0413, "Current Month Max Energy Carrier Demand"));
            attributeList.Add(new Attribute(0x0414, "Current Month Min Energy Carrier Demand"));
            attributeList.Add(new Attribute(0x0415, "Current Year Max Energy Carrier Demand"));
            // Last entry of the 0x0400 run; 0x0417 through 0x04FF are unlisted.
            attributeList.Add(new Attribute(0x0416, "Current Year Min Energy Carrier Demand"));

            // The 0x0500 group has a single entry, so 0x0501 and everything above it up to 0x05FF
            // return "N/A" from the lookup.
            attributeList.Add(new Attribute(0x0500, "Max Number of Periods Delivered"));

            // Four entries, 0x0600 to 0x0603, close out the groups that come before the
            // tiers-and-blocks set starting at 0x0700.
            attributeList.Add(new Attribute(0x0600, "Current Demand Delivered"));
            attributeList.Add(new Attribute(0x0601, "Demand Limit"));
            attributeList.Add(new Attribute(0x0602, "Demand Integration Period"));
            attributeList.Add(new Attribute(0x0603, "Number Of Demand Subintervals"));

            // TIERS & BLOCKS INFORMATION SET (TBIS) CLUSTER ATTRIBUTES
            attributeList.Add(new Attribute(0x0700, "Current No Tier Block 1 Summation Delivered"));
            // Block numbers count from 1 in the names but from 0 in the low nibble of the ID, so
            // block 2 sits at 0x0701 rather than 0x0702, and block 16 of the no-tier row sits at
            // 0x070F.
            attributeList.Add(new Attribute(0x0701, "Current No Tier Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0702, "Current No Tier Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0703, "Current No Tier Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0704, "Current No Tier Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0705, "Current No Tier Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0706, "Current No Tier Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0707, "Current No Tier Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0708, "Current No Tier Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0709, "Current No Tier Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x070A, "Current No Tier Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x070B, "Current No Tier Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x070C, "Current No Tier Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x070D, "Current No Tier Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x070E, "Current No Tier Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x070F, "Current No Tier Block 16 Summation Delivered"));
            // Tiers-and-blocks IDs pack two counters into the low byte: ID = 0x0700 + 16 × tier +
            // (block − 1), where the no-tier rows above count as tier 0. Tier 3 block 5 gives
            // 0x0700 + 0x30 + 4 = 0x0734, and tier 15 block 16 gives 0x0700 + 0xF0 + 0x0F =
            // 0x07FF, the last value before 0x0800. With 16 tier rows of 16 blocks, this run fills
            // all 256 IDs from 0x0700 to 0x07FF without gaps.
            attributeList.Add(new Attribute(0x0710, "Current Tier 1 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0711, "Current Tier 1 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0712, "Current Tier 1 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0713, "Current Tier 1 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0714, "Current Tier 1 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0715, "Current Tier 1 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0716, "Current Tier 1 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0717, "Current Tier 1 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0718, "Current Tier 1 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0719, "Current Tier 1 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x071A, "Current Tier 1 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x071B, "Current Tier 1 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x071C, "Current Tier 1 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x071D, "Current Tier 1 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x071E, "Current Tier 1 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x071F, "Current Tier 1 Block 16 Summation Delivered"));
            // Each tier starts a new row of 16 at the next multiple of 0x10, here 0x0720 for tier
            // 2; any added or edited entry must keep that spacing, or the tier and block numbers
            // in a name will no longer agree with the ID beside it.
            attributeList.Add(new Attribute(0x0720, "Current Tier 2 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0721, "Current Tier 2 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0722, "Current Tier 2 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0723, "Current Tier 2 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0724, "Current Tier 2 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0725, "Current Tier 2 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0726, "Current Tier 2 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0727, "Current Tier 2 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0728, "Current Tier 2 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0729, "Current Tier 2 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x072A, "Current Tier 2 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x072B, "Current Tier 2 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x072C, "Current Tier 2 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x072D, "Current Tier 2 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x072E, "Current Tier 2 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x072F, "Current Tier 2 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x0730, "Current Tier 3 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0731, "Current Tier 3 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0732, "Current Tier 3 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0733, "Current Tier 3 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0734, "Current Tier 3 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0735, "Current Tier 3 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0736, "Current Tier 3 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0737, "Current Tier 3 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0738, "Current Tier 3 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0739, "Current Tier 3 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x073A, "Current Tier 3 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x073B, "Current Tier 3 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x073C, "Current Tier 3 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x073D, "Current Tier 3 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x073E, "Current Tier 3 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x073F, "Current Tier 3 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x0740, "Current Tier 4 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0741, "Current Tier 4 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0742, "Current Tier 4 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0743, "Current Tier 4 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0744, "Current Tier 4 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0745, "Current Tier 4 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0746, "Current Tier 4 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0747, "Current Tier 4 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0748, "Current Tier 4 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0749, "Current Tier 4 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x074A, "Current Tier 4 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x074B, "Current Tier 4 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x074C, "Current Tier 4 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x074D, "Current Tier 4 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x074E, "Current Tier 4 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x074F, "Current Tier 4 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x0750, "Current Tier 5 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0751, "Current Tier 5 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0752, "Current Tier 5 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0753, "Current Tier 5 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0754, "Current Tier 5 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0755, "Current Tier 5 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0756, "Current Tier 5 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0757, "Current Tier 5 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0758, "Current Tier 5 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0759, "Current Tier 5 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x075A, "Current Tier 5 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x075B, "Current Tier 5 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x075C, "Current Tier 5 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x075D, "Current Tier 5 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x075E, "Current Tier 5 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x075F, "Current Tier 5 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x0760, "Current Tier 6 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0761, "Current Tier 6 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0762, "Current Tier 6 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0763, "Current Tier 6 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0764, "Current Tier 6 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0765, "Current Tier 6 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0766, "Current Tier 6 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0767, "Current Tier 6 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0768, "Current Tier 6 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0769, "Current Tier 6 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x076A, "Current Tier 6 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x076B, "Current Tier 6 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x076C, "Current Tier 6 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x076D, "Current Tier 6 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x076E, "Current Tier 6 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x076F, "Current Tier 6 Block 16 Summation Delivered"));
            // Tier 7 begins at 0x0700 + 7 × 16 = 0x0770, following the same row arithmetic as
            // every other tier in this run.
            attributeList.Add(new Attribute(0x0770, "Current Tier 7 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0771, "Current Tier 7 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0772, "Current Tier 7 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0773, "Current Tier 7 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0774, "Current Tier 7 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0775, "Current Tier 7 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0776, "Current Tier 7 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0777, "Current Tier 7 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0778, "Current Tier 7 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0779, "Current Tier 7 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x077A, "Current Tier 7 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x077B, "Current Tier 7 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x077C, "Current Tier 7 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x077D, "Current Tier 7 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x077E, "Current Tier 7 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x077F, "Current Tier 7 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x0780, "Current Tier 8 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0781, "Current Tier 8 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0782, "Current Tier 8 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0783, "Current Tier 8 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0784, "Current Tier 8 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0785, "Current Tier 8 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0786, "Current Tier 8 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0787, "Current Tier 8 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0788, "Current Tier 8 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0789, "Current Tier 8 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x078A, "Current Tier 8 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x078B, "Current Tier 8 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x078C, "Current Tier 8 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x078D, "Current Tier 8 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x078E, "Current Tier 8 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x078F, "Current Tier 8 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x0790, "Current Tier 9 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x0791, "Current Tier 9 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x0792, "Current Tier 9 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x0793, "Current Tier 9 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x0794, "Current Tier 9 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x0795, "Current Tier 9 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x0796, "Current Tier 9 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x0797, "Current Tier 9 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x0798, "Current Tier 9 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x0799, "Current Tier 9 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x079A, "Current Tier 9 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x079B, "Current Tier 9 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x079C, "Current Tier 9 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x079D, "Current Tier 9 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x079E, "Current Tier 9 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x079F, "Current Tier 9 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A0, "Current Tier 10 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A1, "Current Tier 10 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A2, "Current Tier 10 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A3, "Current Tier 10 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A4, "Current Tier 10 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A5, "Current Tier 10 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A6, "Current Tier 10 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A7, "Current Tier 10 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A8, "Current Tier 10 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x07A9, "Current Tier 10 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x07AA, "Current Tier 10 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x07AB, "Current Tier 10 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x07AC, "Current Tier 10 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x07AD, "Current Tier 10 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x07AE, "Current Tier 10 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x07AF, "Current Tier 10 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B0, "Current Tier 11 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B1, "Current Tier 11 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B2, "Current Tier 11 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B3, "Current Tier 11 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B4, "Current Tier 11 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B5, "Current Tier 11 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B6, "Current Tier 11 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B7, "Current Tier 11 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B8, "Current Tier 11 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x07B9, "Current Tier 11 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x07BA, "Current Tier 11 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x07BB, "Current Tier 11 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x07BC, "Current Tier 11 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x07BD, "Current Tier 11 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x07BE, "Current Tier 11 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x07BF, "Current Tier 11 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C0, "Current Tier 12 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C1, "Current Tier 12 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C2, "Current Tier 12 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C3, "Current Tier 12 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C4, "Current Tier 12 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C5, "Current Tier 12 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C6, "Current Tier 12 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C7, "Current Tier 12 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C8, "Current Tier 12 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x07C9, "Current Tier 12 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x07CA, "Current Tier 12 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x07CB, "Current Tier 12 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x07CC, "Current Tier 12 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x07CD, "Current Tier 12 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x07CE, "Current Tier 12 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x07CF, "Current Tier 12 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D0, "Current Tier 13 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D1, "Current Tier 13 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D2, "Current Tier 13 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D3, "Current Tier 13 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D4, "Current Tier 13 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D5, "Current Tier 13 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D6, "Current Tier 13 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D7, "Current Tier 13 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D8, "Current Tier 13 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x07D9, "Current Tier 13 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x07DA, "Current Tier 13 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x07DB, "Current Tier 13 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x07DC, "Current Tier 13 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x07DD, "Current Tier 13 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x07DE, "Current Tier 13 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x07DF, "Current Tier 13 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E0, "Current Tier 14 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E1, "Current Tier 14 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E2, "Current Tier 14 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E3, "Current Tier 14 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E4, "Current Tier 14 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E5, "Current Tier 14 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E6, "Current Tier 14 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E7, "Current Tier 14 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E8, "Current Tier 14 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x07E9, "Current Tier 14 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x07EA, "Current Tier 14 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x07EB, "Current Tier 14 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x07EC, "Current Tier 14 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x07ED, "Current Tier 14 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x07EE, "Current Tier 14 Block 15 Summation Delivered"));
            attributeList.Add(new Attribute(0x07EF, "Current Tier 14 Block 16 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F0, "Current Tier 15 Block 1 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F1, "Current Tier 15 Block 2 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F2, "Current Tier 15 Block 3 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F3, "Current Tier 15 Block 4 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F4, "Current Tier 15 Block 5 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F5, "Current Tier 15 Block 6 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F6, "Current Tier 15 Block 7 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F7, "Current Tier 15 Block 8 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F8, "Current Tier 15 Block 9 Summation Delivered"));
            attributeList.Add(new Attribute(0x07F9, "Current Tier 15 Block 10 Summation Delivered"));
            attributeList.Add(new Attribute(0x07FA, "Current Tier 15 Block 11 Summation Delivered"));
            attributeList.Add(new Attribute(0x07FB, "Current Tier 15 Block 12 Summation Delivered"));
            attributeList.Add(new Attribute(0x07FC, "Current Tier 15 Block 13 Summation Delivered"));
            attributeList.Add(new Attribute(0x07FD, "Current Tier 15 Block 14 Summation Delivered"));
            attributeList.Add(new Attribute(0x07FE, "Current Tier 15 Block 15 Summation Delivered"));
            // Final tiers-and-blocks entry, 0x07FF; since the run is exactly 256 entries, its IDs
            // fill the whole low byte of the 0x07 group and nothing can be inserted inside it.
            attributeList.Add(new Attribute(0x07FF, "Current Tier 15 Block 16 Summation Delivered"));

            // ALARMS ATTRIBUTE CLUSTER (ALARMS INFORMATION SET)
            attributeList.Add(new Attribute(0x0800, "Generic Alarm Mask"));
            // Alarm mask entries run 0x0800 to 0x0805 and close the table. Matching in
            // getDescriptionForAttributeID is by Id, not by position, so a new entry works
            // wherever it is added, but appending at the end keeps the ascending order the rest of
            // the table follows and keeps index 0 unchanged.
            attributeList.Add(new Attribute(0x0801, "Electricity Alarm Mask"));
            attributeList.Add(new Attribute(0x0802, "Generic Flow / Pressure Alarm Mask"));
            attributeList.Add(new Attribute(0x0803, "Water Specific Alarm Mask"));
            attributeList.Add(new Attribute(0x0804, "Heat and Cooling Specific Alarm Mask"));
            attributeList.Add(new Attribute(0x0805, "Gas Specific Alarm Mask"));
        }

        /// <summary>
        /// Answers a single ID-to-name question without needing an instance: it constructs a whole
        /// new table, walks it from the start and returns the Description whose Id equals
        /// attribute_id. Every call repeats all 367 Add calls, so a loop of many lookups pays that
        /// cost each time. The comparison is numeric, so 0x0734 and the decimal 1844 are the same
        /// input and both return "Current Tier 3 Block 5 Summation Delivered".
        /// </summary>
        public static string getDescriptionForAttributeID(int attribute_id)
        {
            // The instance is built here and dropped when the method returns, so the lookup always
            // sees the table exactly as the constructor builds it, never a list a caller has
            // edited through getList.
            MeteringAttributeList list = new MeteringAttributeList();

            // The scan follows insertion order. Every listed identifier appears once, so for any
            // of them the first match is the only one; the parameterless entry at index 0 is
            // compared like any other entry.
            foreach (Attribute attribute in list.getList())
            {
                // Negative inputs and values above 0x0805 can never equal any of the listed
                // identifiers, so they run the whole loop without returning and reach the fallback
                // below.
                if (attribute.Id == attribute_id)
                    return attribute.Description;
            }

            // Unlisted IDs, including gaps such as 0x001C or 0x0501, get the fixed text "N/A"
            // rather than null or an exception, so callers can display the result directly without
            // a null check.
            return "N/A";
        }

        //
        // Returns a string version of the ZCL data type.  Values should be in hex for all of
        // these.
        //
        public static string getDescriptionForZclDataType(int zcl_data_type)
        {
            // Case labels are written in hex but are plain int constants, so a caller passing 35
            // gets the same "UInt32" as one passing 0x23. Any int outside 0x00 to 0xFF, negatives
            // included, matches no case and reaches the fallback.
            switch (zcl_data_type)
            {
                // Code 0x00 is listed on its own; 0x01 through 0x07 have no case and therefore
                // return "N/A".
                case (0x00):	return "No Data";
                // In the fixed-width families the byte count is the low three bits plus one: 0x0B
                // & 7 = 3, giving 4 bytes or 32 bits. The bitmap (0x18–0x1F), unsigned (0x20–0x27)
                // and signed (0x28–0x2F) runs follow the same rule, so 0x2C & 7 = 4 gives 5 bytes,
                // Int40.
                case (0x08):	return "8-bit Data";
                case (0x09):	return "16-bit Data";
                case (0x0A):	return "24-bit Data";
                case (0x0B):	return "32-bit Data";
                case (0x0C):	return "40-bit Data";
                case (0x0D):	return "48-bit Data";
                case (0x0E):	return "56-bit Data";
                case (0x0F):	return "64-bit Data";
                // The single Boolean code sits at 0x10; codes 0x11 through 0x17 have no case and
                // return "N/A".
                case (0x10):	return "Boolean";
                case (0x18):	return "8-bit Bitmap";
                case (0x19):	return "16-bit Bitmap";
                case (0x1A):	return "24-bit Bitmap";
                case (0x1B):	return "32-bit Bitmap";
                case (0x1C):	return "40-bit Bitmap";
                case (0x1D):	return "48-bit Bitmap";
                case (0x1E):	return "56-bit Bitmap";
                case (0x1F):	return "64-bit Bitmap";
                // Unsigned integers start at 0x20 with one byte and grow by a byte per code, so
                // 0x27 is eight bytes, UInt64.
                case (0x20):	return "UInt8";
                case (0x21):	return "UInt16";
                case (0x22):	return "UInt24";
                case (0x23):	return "UInt32";
                case (0x24):	return "UInt40";
                case (0x25):	return "UInt48";
                case (0x26):	return "UInt56";
                case (0x27):	return "UInt64";
                // Signed integers mirror the unsigned run eight codes higher: 0x28 pairs with 0x20
                // and 0x2F with 0x27.
                case (0x28):	return "Int8";
                case (0x29):	return "Int16";
                case (0x2A):	return "Int24";
                case (0x2B):	return "Int32";
                case (0x2C):	return "Int40";
                case (0x2D):	return "Int48";
                case (0x2E):	return "Int56";
                case (0x2F):	return "Int64";
                // Only two enum widths are listed, 0x30 and 0x31; 0x32 through 0x37 fall to "N/A".
                case (0x30):	return "8-bit Enum";
                case (0x31):	return "16-bit Enum";
                // Floating-point codes run 0x38 to 0x3A, and nothing between 0x3B and 0x40 has a
                // case.
                case (0x38):	return "Semi-precision";
                case (0x39):	return "Single Precision";
                case (0x3A):	return "Double Precision";
                // String codes run 0x41 to 0x44, split into octet and character variants, each in
                // a short and a long form.
                case (0x41):	return "Octet String";
                case (0x42):	return "Character String";
                case (0x43):	return "Long Octet String";
                case (0x44):	return "Long Character String";
                // Collection codes are spread out, 0x48, 0x4C, 0x50 and 0x51, so the values
                // between them return "N/A".
                case (0x48):	return "Array";
                case (0x4C):	return "Structure";
                case (0x50):	return "Set";
                case (0x51):	return "Bag";
                // Time-related codes start at 0xE0 and end at 0xE2; 0xE3 to 0xE7 are unlisted.
                case (0xE0):	return "Time of Day";
                case (0xE1):	return "Date";
                case (0xE2):	return "UTC Time";
                // Cluster and attribute identifiers appear here as data type codes 0xE8 and 0xE9;
                // this is only a type name, and getDescriptionForAttributeID is the method that
                // turns an actual attribute ID value into its label.
                case (0xE8):	return "Cluster ID";
                case (0xE9):	return "Attribute ID";
                case (0xEA):	return "BACnet OID";
                // 0xF0 and 0xF1 are the last listed codes before 0xFF, so 0xF2 through 0xFE return
                // "N/A".
                case (0xF0):	return "IEEE Address";
                case (0xF1):	return "128-bit Security Key";
                // 0xFF is the only code that yields "Unknown", which differs from the "N/A"
                // returned below for codes with no case, so a caller can tell an explicitly
                // unknown type from an unlisted one by the text alone.
                case (0xFF):	return "Unknown";
            }

            // Reached only when no case matched. Every case returns directly, so no case section
            // needs a break and none can run on into the next label.
            return "N/A";
        }

        /// <summary>
        /// Returns the instance's own list rather than a copy, so adding, removing or replacing
        /// items through the result changes this instance's table and raises its ListChanged events
        /// for any bound control.
        /// </summary>
        public System.ComponentModel.BindingList<Attribute> getList()
        {
            // The field is assigned once in the constructor and never replaced, so repeated calls
            // return the same reference and a control bound to it keeps tracking that one list.
            return attributeList;
        }
    }
}
