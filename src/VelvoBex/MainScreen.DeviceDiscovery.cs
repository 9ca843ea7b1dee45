/*
 * Drives the device discovery, descriptor and demand response screens of the main form over a
 * serial link. Each send handler checks portOpen and then builds a request object and queues it on
 * deviceSerialOperations. When the port is closed, the handler logs PORT_NOT_OPEN_ERROR and shows
 * it in a message box instead. Replies come in through the receive… and appendTo… methods, which
 * store them in list objects. The grids are bound to those lists, and the build… methods add the
 * grid columns once and then only rebind. Demand response state is shared by three methods:
 * setDRLCEvent stores the event, setDRLCEventOptIn records and shows the current choice, and
 * drlcOverride_Click flips that choice and reports it using the stored event's IssuerEventId.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;


using DorvoNex;

using DorvoNex.Devices.ZigbeeNetwork;

using DorvoNex.Devices.SmartEnergy;


using VelvoBex.Data.ListItems;

using Zigbee;

namespace VelvoBex
{
    public partial class MainScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only queues a link key request and returns. Nothing here waits for a reply;
        /// receiveLinkKey is the method that shows a link key response. With the port closed,
        /// nothing is queued.
        /// </summary>
        private void readLinkKey_Click(object sender, EventArgs e) 
        {
            if (portOpen)
            {
                RSELinkKeyRequest lkr = new RSELinkKeyRequest();

                deviceSerialOperations.enqueueCommand(lkr);
            }
            else
            {
                // This closed-port path is the same in every send handler here: it writes to the
                // log box first and then blocks on a modal message box until the user dismisses
                // it.
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Replaces the link key text box with the key's ToString form and keeps no other copy of
        /// the key.
        /// </summary>
        private void receiveLinkKey(RSELinkKeyResponse lkr)
        {
            LinkKey lk = lkr.LinkKey;
            linkKey.Text = lk.ToString();
        }

        /// <summary>
        /// Same pattern as readLinkKey_Click, for the install code. The reply is handled by
        /// receiveInstallationCode.
        /// </summary>
        private void readInstallCode_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                RSEInstallCodeRequest icr = new RSEInstallCodeRequest();

                deviceSerialOperations.enqueueCommand(icr);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Stores the code in qdc as well as in the label, so later code that reads qdc sees the
        /// most recent code. The method then moves two buttons depending on how wide the label
        /// became.
        /// </summary>
        private void receiveInstallationCode(RSEInstallCodeResponse icr)
        {
            InstallationCode ic = icr.InstallCode;
            qdc.InstallationCode = ic;

            installCodeValue.Text = ic.ToString();

            // The label's right edge decides the layout. For example, a long code whose label ends
            // at x = 400 overlaps the column at x = 361, so the read button drops to y = 50 and
            // the copy button moves left to x = 218. A label ending at 300 keeps the read button
            // on the top row at y = 21 and puts the copy button below it.
            if (installCodeValue.Right > 356)
            {
                readInstallCode.Location = new Point(361, 50);
                icCopyToClipboard.Location = new Point(218, 50);
            }
            else
            {
                readInstallCode.Location = new Point(361, 21);
                icCopyToClipboard.Location = new Point(361, 50);
            }
        }

        /// <summary>
        /// Copies whatever the label currently holds. Before any code has been received, that is
        /// the label's initial text.
        /// </summary>
        private void icCopyToClipboard_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(installCodeValue.Text);
        }

        /// <summary>
        /// Shows the hex ID for the chosen cluster entry. The text here must match
        /// getClusterIDForIndex entry for entry, because ddRequest_Click sends the number from that
        /// method, not this text.
        /// </summary>
        private void ddCluster_SelectedIndexChanged(object sender, EventArgs e)
        {
            int value = ddCluster.SelectedIndex;

            switch (value)
            {
                case (0):
                    {
                        ddClusterID.Text = "0x0000";
                        break;
                    }
                case (1):
                    {
                        ddClusterID.Text = "0x0001";
                        break;
                    }
                case (2):
                    {
                        ddClusterID.Text = "0x0002";
                        break;
                    }
                case (3):
                    {
                        ddClusterID.Text = "0x0003";
                        break;
                    }
                case (4):
                    {
                        ddClusterID.Text = "0x0004";
                        break;
                    }
                case (5):
                    {
                        ddClusterID.Text = "0x0005";
                        break;
                    }
                case (6):
                    {
                        ddClusterID.Text = "0x0006";
                        break;
                    }
                case (7):
                    {
                        ddClusterID.Text = "0x0007";
                        break;
                    }
                case (8):
                    {
                        ddClusterID.Text = "0x0008";
                        break;
                    }
                // From index 9 on, the index and the ID no longer match. Index 9 is 0x000A and
                // index 10 is 0x0015, so the table cannot be replaced with arithmetic on the
                // index.
                case (9):
                    {
                        ddClusterID.Text = "0x000A";
                        break;
                    }
                case (10):
                    {
                        ddClusterID.Text = "0x0015";
                        break;
                    }
                case (11):
                    {
                        ddClusterID.Text = "0x0100";
                        break;
                    }
                case (12):
                    {
                        ddClusterID.Text = "0x0200";
                        break;
                    }
                case (13):
                    {
                        ddClusterID.Text = "0x0201";
                        break;
                    }
                case (14):
                    {
                        ddClusterID.Text = "0x0202";
                        break;
                    }
                case (15):
                    {
                        ddClusterID.Text = "0x0203";
                        break;
                    }
                case (16):
                    {
                        ddClusterID.Text = "0x0204";
                        break;
                    }
                case (17):
                    {
                        ddClusterID.Text = "0x0300";
                        break;
                    }
                case (18):
                    {
                        ddClusterID.Text = "0x0400";
                        break;
                    }
                case (19):
                    {
                        ddClusterID.Text = "0x0401";
                        break;
                    }
                case (20):
                    {
                        ddClusterID.Text = "0x0402";
                        break;
                    }
                case (21):
                    {
                        ddClusterID.Text = "0x0403";
                        break;
                    }
                case (22):
                    {
                        ddClusterID.Text = "0x0404";
                        break;
                    }
                case (23):
                    {
                        ddClusterID.Text = "0x0405";
                        break;
                    }
                case (24):
                    {
                        ddClusterID.Text = "0x0406";
                        break;
                    }
                case (25):
                    {
                        ddClusterID.Text = "0x0500";
                        break;
                    }
                case (26):
                    {
                        ddClusterID.Text = "0x0501";
                        break;
                    }
                case (27):
                    {
                        ddClusterID.Text = "0x0502";
                        break;
                    }
                case (28):
                    {
                        ddClusterID.Text = "0x0701";
                        break;
                    }
                case (29):
                    {
                        ddClusterID.Text = "0x0702";
                        break;
                    }
                // Indexes 29 and 30 are out of numeric order (0x0702 before 0x0700). Any
                // reordering of the combo box items must be made in both switch tables.
                case (30):
                    {
                        ddClusterID.Text = "0x0700";
                        break;
                    }
                case (31):
                    {
                        ddClusterID.Text = "0x0703";
                        break;
                    }
                case (32):
                    {
                        ddClusterID.Text = "0x0800";
                        break;
                    }
                // 0x0019 comes last, at index 33, even though it is numerically small.
                case (33):
                    {
                        ddClusterID.Text = "0x0019";
                        break;
                    }
                // SelectedIndex is -1 when nothing is selected, and that case also lands here and
                // shows 0x0000.
                default:
                    {
                        ddClusterID.Text = "0x0000";
                        break;
                    }
            }
        }

        /// <summary>
        /// This list must stay index for index with the cluster ID text in
        /// ddCluster_SelectedIndexChanged and with the ddCluster items. Entry 29 comes from
        /// METER_CLUSTER_ID, so it must hold the value shown there as text. Unknown indexes,
        /// including -1 when nothing is selected, fall back to 0x0000.
        /// </summary>
        private int getClusterIDForIndex(int index)
        {
            // Example: index 10 gives 0x0015 and index 30 gives 0x0700. Every value is at most
            // 0x0800, so ddRequest_Click's cast to short keeps each one unchanged.
            int clusterID;

            switch (index)
            {
                case (0):
                    {
                        clusterID = 0x0000;
                        break;
                    }
                case (1):
                    {
                        clusterID = 0x0001;
                        break;
                    }
                case (2):
                    {
                        clusterID = 0x0002;
                        break;
                    }
                case (3):
                    {
                        clusterID = 0x0003;
                        break;
                    }
                case (4):
                    {
                        clusterID = 0x0004;
                        break;
                    }
                case (5):
                    {
                        clusterID = 0x0005;
                        break;
                    }
                case (6):
                    {
                        clusterID = 0x0006;
                        break;
                    }
                case (7):
                    {
                        clusterID = 0x0007;
                        break;
                    }
                case (8):
                    {
                        clusterID = 0x0008;
                        break;
                    }
                case (9):
                    {
                        clusterID = 0x000A;
                        break;
                    }
                case (10):
                    {
                        clusterID = 0x0015;
                        break;
                    }
                case (11):
                    {
                        clusterID = 0x0100;
                        break;
                    }
                case (12):
                    {
                        clusterID = 0x0200;
                        break;
                    }
                case (13):
                    {
                        clusterID = 0x0201;
                        break;
                    }
                case (14):
                    {
                        clusterID = 0x0202;
                        break;
                    }
                case (15):
                    {
                        clusterID = 0x0203;
                        break;
                    }
                case (16):
                    {
                        clusterID = 0x0204;
                        break;
                    }
                case (17):
                    {
                        clusterID = 0x0300;
                        break;
                    }
                case (18):
                    {
                        clusterID = 0x0400;
                        break;
                    }
                case (19):
                    {
                        clusterID = 0x0401;
                        break;
                    }
                case (20):
                    {
                        clusterID = 0x0402;
                        break;
                    }
                case (21):
                    {
                        clusterID = 0x0403;
                        break;
                    }
                case (22):
                    {
                        clusterID = 0x0404;
                        break;
                    }
                case (23):
                    {
                        clusterID = 0x0405;
                        break;
                    }
                case (24):
                    {
                        clusterID = 0x0406;
                        break;
                    }
                case (25):
                    {
                        clusterID = 0x0500;
                        break;
                    }
                case (26):
                    {
                        clusterID = 0x0501;
                        break;
                    }
                case (27):
                    {
                        clusterID = 0x0502;
                        break;
                    }
                case (28):
                    {
                        clusterID = 0x0701;
                        break;
                    }
                case (29):
                    {
                        clusterID = METER_CLUSTER_ID;
                        break;
                    }
                case (30):
                    {
                        clusterID = 0x0700;
                        break;
                    }
                case (31):
                    {
                        clusterID = 0x0703;
                        break;
                    }
                case (32):
                    {
                        clusterID = 0x0800;
                        break;
                    }
                case (33):
                    {
                        clusterID = 0x0019;
                        break;
                    }
                default:
                    {
                        clusterID = 0x0000;
                        break;
                    }
            }
            return clusterID;
        }

        /// <summary>
        /// Builds a discovery request from the two combo boxes. The cluster number comes from
        /// getClusterIDForIndex and not from parsing the ddClusterID text.
        /// </summary>
        private void ddRequest_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                int clusterID = getClusterIDForIndex(ddCluster.SelectedIndex);
                bool clusterType = false;

                // Only index 0, or -1 when nothing is selected, gives cluster type 0. Every later
                // entry of ddClusterType sends 1.
                if (ddClusterType.SelectedIndex > 0)
                {
                    clusterType = true;
                }

                RSEDeviceDiscoveryRequest ddr = new RSEDeviceDiscoveryRequest();

                // The cast to short is lossless for every ID in the table, since the largest is
                // 0x0800.
                ddr.ClusterId = new ClusterId((short)clusterID);
                ddr.ClusterType = (byte)(clusterType ? 1 : 0);

                this.deviceSerialOperations.enqueueCommand(ddr);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Adds the grid's columns on the first call and rebinds on every call, so it can be called
        /// again to refresh without adding duplicate columns.
        /// </summary>
        private void buildDeviceDiscoveryResponseList()
        {
            // ColumnCount is zero only before the first build. Later calls skip straight to the
            // rebinding.
            if (ddResponseEntries.ColumnCount <= 0)
            {
                // With auto-generation off, only the six columns below appear. Each
                // DataPropertyName must match a property of the list items, or that column stays
                // empty.
                ddResponseEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
                c0.DataPropertyName = "ClusterID";
                c0.HeaderText = "Cluster ID";
                c0.ReadOnly = true;
                c0.Width = 80;
                // The "X4" format shows numeric values as four hex digits, so 25 (0x19) shows as
                // 0019. "X2" on the End Point column does the same with two digits.
                c0.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
                c1.DataPropertyName = "ClusterTypeString";
                c1.HeaderText = "Cluster Type";
                c1.ReadOnly = true;
                c1.Width = 100;

                DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
                c2.DataPropertyName = "NodeID";
                c2.HeaderText = "Node ID";
                c2.ReadOnly = true;
                c2.Width = 80;

                DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
                c3.DataPropertyName = "Eui64";
                c3.HeaderText = "EUI64";
                c3.ReadOnly = true;
                c3.Width = 125;

                DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
                c4.DataPropertyName = "EndPoint";
                c4.HeaderText = "End Point";
                c4.ReadOnly = true;
                c4.Width = 90;
                c4.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
                c5.DataPropertyName = "DateTime";
                c5.HeaderText = "Date/Time Received";
                c5.ReadOnly = true;
                c5.Width = 150;


                ddResponseEntries.Columns.Add(c0);
                ddResponseEntries.Columns.Add(c1);
                ddResponseEntries.Columns.Add(c2);
                ddResponseEntries.Columns.Add(c3);
                ddResponseEntries.Columns.Add(c4);
                ddResponseEntries.Columns.Add(c5);
            }


            // Binding to getList() ties the grid rows to the list order. Other handlers rely on
            // this when they map a selected row index back to a list item.
            ddResponseEntries.DataSource = deviceDiscoveryResponseList.getList();

            scrollToDdResponseBottom();
        }

        /// <summary>
        /// Selects the last row and makes it current, which scrolls it into view, so the newest
        /// entry is visible after an add.
        /// </summary>
        private void scrollToDdResponseBottom()
        {
            int rows = ddResponseEntries.RowCount;
            // Without this guard, an empty grid would give rows - 1 = -1 and the indexer would
            // throw.
            if (rows > 0)
            {
                this.ddResponseEntries.CurrentCell = ddResponseEntries[0, rows - 1];
                this.ddResponseEntries.Rows[rows - 1].Selected = true;
            }
        }

        /// <summary>
        /// Handles one discovery response. It stores the response, passes it on to
        /// addDiscoveredMeterEntries, then scrolls three grids, because the zg and fp grids are
        /// also bound to lists built from discovery responses.
        /// </summary>
        public void appendToDeviceDiscoveryResponseList(RSEDeviceDiscoveryResponse ddr)
        {
            deviceDiscoveryResponseList.Add(ddr);
            // The response has already been added to deviceDiscoveryResponseList at this point, so
            // this call sees the list including the new entry.
            addDiscoveredMeterEntries(ddr);

            scrollToDdResponseBottom();
            scrollToFpDeviceBottom();
            scrollToZgDeviceBottom();

            // Turns on both clear buttons, since each of them now has at least one entry to clear.
            this.clearDdReponse.Enabled = true;
            this.clearZgDeviceList.Enabled = true;
        }

        /// <summary>
        /// Clears the discovered device list only after the user presses OK. Cancel leaves the
        /// list, the grids and the buttons untouched.
        /// </summary>
        private void clearDdResponse_Click(object sender, EventArgs e)
        {


            DialogResult confirm = MessageBox.Show("Clearing this list will permanently delete all discovered devices from the application.\r\n" +
                                                   "This will not affect your network, but devices will have to be re-discovered in order\r\n" +
                                                   "to read or write to their attributes.\r\n" +
                                                   "\r\n" +
                                                   "Are you sure you would like to proceed?",
                "Clear Discovered Devices", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            if (confirm == DialogResult.OK)
            {
                deviceDiscoveryResponseList.Clear();
                // All three grids are rebound to what getList returns after the clear, so none of
                // them keeps showing the old rows. The clear buttons are then disabled until the
                // next response re-enables them.
                ddResponseEntries.DataSource = deviceDiscoveryResponseList.getList();
                zgDeviceEntries.DataSource = deviceDiscoveryResponseList.getList();
                fpMeterEntries.DataSource = deviceDiscoveryResponseList.getList();
                this.clearDdReponse.Enabled = false;
                this.clearZgDeviceList.Enabled = false;
            }
        }

        /// <summary>
        /// Same build-once, then rebind pattern as the discovery grid, with three columns for
        /// negative responses.
        /// </summary>
        private void buildDeviceDiscoveryNegativeResponseList()
        {
            if (ddNegResponseEntries.ColumnCount <= 0)
            {
                ddNegResponseEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
                c0.DataPropertyName = "ClusterID";
                c0.HeaderText = "Cluster ID";
                c0.ReadOnly = true;
                c0.Width = 80;
                c0.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
                c1.DataPropertyName = "ClusterTypeString";
                c1.HeaderText = "Cluster Type";
                c1.ReadOnly = true;
                c1.Width = 100;


                DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
                c2.DataPropertyName = "DateTime";
                c2.HeaderText = "Date/Time Received";
                c2.ReadOnly = true;
                c2.Width = 150;


                ddNegResponseEntries.Columns.Add(c0);
                ddNegResponseEntries.Columns.Add(c1);
                ddNegResponseEntries.Columns.Add(c2);

            }


            ddNegResponseEntries.DataSource = deviceDiscoveryNegativeResponseList.getList();

            scrollToDdNegResponseBottom();
        }

        private void scrollToDdNegResponseBottom()
        {
            int rows = ddNegResponseEntries.RowCount;
            if (rows > 0)
            {
                this.ddNegResponseEntries.CurrentCell = ddNegResponseEntries[0, rows - 1];
                this.ddNegResponseEntries.Rows[rows - 1].Selected = true;
            }
        }

        /// <summary>
        /// Stores a negative discovery response, scrolls to it and enables its clear button. Unlike
        /// the positive path, it feeds no other grid.
        /// </summary>
        public void appendToDeviceDiscoveryNegativeResponseList(RSEDeviceDiscoveryNegativeResponse ddnr)
        {
            deviceDiscoveryNegativeResponseList.Add(ddnr);

            scrollToDdNegResponseBottom();

            this.clearDdNegResponse.Enabled = true;
        }

        /// <summary>
        /// Clears without a confirmation dialog, unlike clearDdResponse_Click, and disables the
        /// button until the next negative response.
        /// </summary>
        private void clearDdNegResponse_Click(object sender, EventArgs e)
        {
            deviceDiscoveryNegativeResponseList.Clear();
            ddNegResponseEntries.DataSource = deviceDiscoveryNegativeResponseList.getList();
            this.clearDdNegResponse.Enabled = false;
        }

        /// <summary>
        /// Same build-once, then rebind pattern, with node ID, EUI64 and receive time columns for
        /// device announcements.
        /// </summary>
        private void buildDeviceAnnouncementList()
        {
            if (deviceAnnouncementEntries.ColumnCount <= 0)
            {
                deviceAnnouncementEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
                c0.DataPropertyName = "NodeID";
                c0.HeaderText = "Node ID";
                c0.ReadOnly = true;
                c0.Width = 80;

                DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
                c1.DataPropertyName = "Eui64";
                c1.HeaderText = "EUI64";
                c1.ReadOnly = true;
                c1.Width = 125;

                DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
                c2.DataPropertyName = "DateTime";
                c2.HeaderText = "Date/Time Received";
                c2.ReadOnly = true;
                c2.Width = 150;


                deviceAnnouncementEntries.Columns.Add(c0);
                deviceAnnouncementEntries.Columns.Add(c1);
                deviceAnnouncementEntries.Columns.Add(c2);

            }


            deviceAnnouncementEntries.DataSource = deviceAnnouncementList.getList();
            scrollToDeviceAnnouncementBottom();
        }

        private void scrollToDeviceAnnouncementBottom()
        {
            int rows = deviceAnnouncementEntries.RowCount;
            if (rows > 0)
            {
                this.deviceAnnouncementEntries.CurrentCell = deviceAnnouncementEntries[0, rows - 1];
                this.deviceAnnouncementEntries.Rows[rows - 1].Selected = true;
            }
        }

        /// <summary>
        /// Besides storing the announcement, it enables requestDescriptorFromAnnounce, which needs
        /// at least one announcement row to pick from.
        /// </summary>
        private void appendToDeviceAnnouncementList(RSEDeviceAnnouncement da)
        {
            deviceAnnouncementList.Add(da);
            scrollToDeviceAnnouncementBottom();
            requestDescriptorFromAnnounce.Enabled = true;
            clearDeviceAnnouncements.Enabled = true;
        }

        /// <summary>
        /// Empties the announcement list and rebinds the grid. The descriptor-from-announcement
        /// button is disabled again because there is no row left to select.
        /// </summary>
        private void clearDeviceAnnouncements_Click(object sender, EventArgs e)
        {
            deviceAnnouncementList.Clear();
            deviceAnnouncementEntries.DataSource = deviceAnnouncementList.getList();
            requestDescriptorFromAnnounce.Enabled = false;
            clearDeviceAnnouncements.Enabled = false;
        }

        /// <summary>
        /// Switches which address input is editable. When unchecked, the node ID box is also reset
        /// to DEFAULT_SHORT_PAN_ID.
        /// </summary>
        private void drEnableNodeID_CheckedChanged(object sender, EventArgs e)
        {
            if (drEnableNodeID.Checked)
            {
                descriptorRequestNodeID.Enabled = true;
                descriptorRequestEui64.Enabled = false;

            }
            else
            {
                descriptorRequestNodeID.Enabled = false;
                descriptorRequestNodeID.Text = DEFAULT_SHORT_PAN_ID;
                descriptorRequestEui64.Enabled = true;
            }
        }

        /// <summary>
        /// Sends a descriptor request built from both input boxes. The node ID and the EUI64 are
        /// both put into the request, whichever one the checkbox currently enables.
        /// </summary>
        private void requestDescriptor_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // The numeric box value is formatted as hex and padded to four digits. For
                // example, 26 gives "1A" and then "001A", while 0x1234 already gives "1234" and is
                // left unchanged.
                string nodeId = ((int)(descriptorRequestNodeID.Value)).ToString("X2");
                nodeId = nodeId.PadLeft(4, '0');
                NodeId nid = new NodeId(nodeId);

                // The EUI64 text is validated before the EUI64 is constructed. On failure the
                // handler returns with only an error box and queues nothing.
                if (!EUI64.validate(descriptorRequestEui64.Text))
                {
                    MessageBox.Show("Please enter valid 8-byte EUI64 address.", "Invalid EUI64", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                EUI64 eui = new EUI64(descriptorRequestEui64.Text);

                RSEDeviceDescriptorRequest ddr = new RSEDeviceDescriptorRequest();
                ddr.NodeId = nid;
                ddr.Eui64 = eui;


                this.deviceSerialOperations.enqueueCommand(ddr);
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }

        /// <summary>
        /// Sends a descriptor request for the first selected announcement row, copying its NodeId
        /// and Eui64 unchanged.
        /// </summary>
        private void requestDescriptorFromAnnounce_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // With no row selected, nothing is queued and no message is shown.
                if ((this.deviceAnnouncementEntries.SelectedRows != null) && (this.deviceAnnouncementEntries.SelectedRows.Count > 0))
                {
                    // The grid row index is used directly as a list index. This works because the
                    // grid is bound to this same list and shows its rows in list order.
                    DeviceAnnouncementListItem da = deviceAnnouncementList.getList()[deviceAnnouncementEntries.SelectedRows[0].Index];

                    RSEDeviceDescriptorRequest ddr = new RSEDeviceDescriptorRequest();
                    ddr.NodeId = da.NodeId;
                    ddr.Eui64 = da.Eui64;


                    this.deviceSerialOperations.enqueueCommand(ddr);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);

            }
        }

        /// <summary>
        /// Refills the server and client cluster combo boxes from one descriptor response. A list
        /// with no clusters is left empty and its combo box is disabled.
        /// </summary>
        private void getClusterIDLists(DeviceDescriptorResponseListItem ddr)
        {
            // Clear out existing server cluster list;
            if ((this.drServerClusters.Items != null) && (this.drServerClusters.Items.Count > 0))
            {
                this.drServerClusters.Items.Clear();
            }
            // Clear out existing client cluster list;
            if ((this.drClientClusters.Items != null) && (this.drClientClusters.Items.Count > 0))
            {
                this.drClientClusters.Items.Clear();
            }

            // Populate new server cluster list
            if (ddr.ServerClusters.Count > 0)
            {
                this.drServerClusters.Enabled = true;
                foreach (ClusterId cid in ddr.ServerClusters)
                {
                    // Each entry is shown as "0x" plus four hex digits, so a value of 0x19 shows
                    // as "0x0019". X4 already gives at least four digits, so PadLeft never adds
                    // anything.
                    this.drServerClusters.Items.Add("0x" + cid.getValue().ToString("X4").PadLeft(4, '0'));
                }
                // Selects the first cluster so the combo box shows a value, not a blank.
                this.drServerClusters.SelectedIndex = 0;
            }
            else
            {
                this.drServerClusters.Enabled = false;
            }

            //Populate new client cluster list
            if (ddr.ClientClusters.Count > 0)
            {
                this.drClientClusters.Enabled = true;
                foreach (ClusterId cid in ddr.ClientClusters)
                {
                    this.drClientClusters.Items.Add("0x" + cid.getValue().ToString("X4").PadLeft(4, '0'));
                }
                // Same as the server list: the first client cluster is selected after filling.
                this.drClientClusters.SelectedIndex = 0;
            }
            else
            {
                this.drClientClusters.Enabled = false;
            }
        }

        // For some reason, the on-click event doesn't let you know which row you click on.
        // So, use row state changed event, and work with the first selected row.
        // See:
        //     http://stackoverflow.com/questions/9742194/getting-datagridview-current-row
        private void deviceDescriptorEntries_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // This event can fire for any row state change, so the code reloads the cluster lists
            // from the first selected row whenever there is one and does nothing otherwise.
            if ((this.deviceDescriptorEntries.SelectedRows != null) && (this.deviceDescriptorEntries.SelectedRows.Count > 0))
            {
                // This relies on the same row-to-list index match as
                // requestDescriptorFromAnnounce_Click.
                DeviceDescriptorResponseListItem ddr = deviceDescriptorResponseList.getList()[deviceDescriptorEntries.SelectedRows[0].Index];
                this.getClusterIDLists(ddr);
              
            }

        }

        /// <summary>
        /// Same build-once, then rebind pattern, with nine descriptor columns. Profile ID and
        /// Device ID use four hex digits; End Point and Device Version use two.
        /// </summary>
        private void buildDeviceDescriptorResponseList()
        {
            if (deviceDescriptorEntries.ColumnCount <= 0)
            {
                deviceDescriptorEntries.AutoGenerateColumns = false;

                DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
                c0.DataPropertyName = "NodeID";
                c0.HeaderText = "Node ID";
                c0.ReadOnly = true;
                c0.Width = 80;

                DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
                c1.DataPropertyName = "Eui64";
                c1.HeaderText = "EUI64";
                c1.ReadOnly = true;
                c1.Width = 125;

                DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
                c2.DataPropertyName = "EndPoint";
                c2.HeaderText = "End Point";
                c2.ReadOnly = true;
                c2.Width = 90;
                c2.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
                c3.DataPropertyName = "ProfileID";
                c3.HeaderText = "Profile ID";
                c3.ReadOnly = true;
                c3.Width = 90;
                c3.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
                c4.DataPropertyName = "DeviceID";
                c4.HeaderText = "Device ID";
                c4.ReadOnly = true;
                c4.Width = 90;
                c4.DefaultCellStyle.Format = "X4";

                DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
                c5.DataPropertyName = "DeviceVersion";
                c5.HeaderText = "Device Version";
                c5.ReadOnly = true;
                c5.Width = 120;
                c5.DefaultCellStyle.Format = "X2";

                DataGridViewTextBoxColumn c6 = new DataGridViewTextBoxColumn();
                c6.DataPropertyName = "ServerClusterCount";
                c6.HeaderText = "# Server Clusters";
                c6.ReadOnly = true;
                c6.Width = 120;

                DataGridViewTextBoxColumn c7 = new DataGridViewTextBoxColumn();
                c7.DataPropertyName = "ClientClusterCount";
                c7.HeaderText = "# Client Clusters";
                c7.ReadOnly = true;
                c7.Width = 120;

                DataGridViewTextBoxColumn c8 = new DataGridViewTextBoxColumn();
                c8.DataPropertyName = "DateTime";
                c8.HeaderText = "Date/Time Received";
                c8.ReadOnly = true;
                c8.Width = 150;


                deviceDescriptorEntries.Columns.Add(c0);
                deviceDescriptorEntries.Columns.Add(c1);
                deviceDescriptorEntries.Columns.Add(c2);
                deviceDescriptorEntries.Columns.Add(c3);
                deviceDescriptorEntries.Columns.Add(c4);
                deviceDescriptorEntries.Columns.Add(c5);
                deviceDescriptorEntries.Columns.Add(c6);
                deviceDescriptorEntries.Columns.Add(c7);
                deviceDescriptorEntries.Columns.Add(c8);

            }


            // Rebinding to the descriptor list feeds the RowStateChanged handler, which reads its
            // items by row index.
            deviceDescriptorEntries.DataSource = deviceDescriptorResponseList.getList();

            scrollToDeviceDescriptorBottom();
        }

        private void scrollToDeviceDescriptorBottom()
        {
            int rows = deviceDescriptorEntries.RowCount;
            if (rows > 0)
            {
                this.deviceDescriptorEntries.CurrentCell = deviceDescriptorEntries[0, rows - 1];
                this.deviceDescriptorEntries.Rows[rows - 1].Selected = true;
            }
        }

        /// <summary>
        /// Stores a descriptor response, scrolls to it and enables its clear button. The cluster
        /// combo boxes update when the RowStateChanged handler sees a selected row.
        /// </summary>
        private void appendToDeviceDescriptorResponseList(RSEDeviceDescriptorResponse ddr)
        {
            deviceDescriptorResponseList.Add(ddr);

            scrollToDeviceDescriptorBottom();

            this.clearDeviceDescriptors.Enabled = true;
        }

        /// <summary>
        /// Empties the descriptor list and grid, and also empties the two cluster combo boxes,
        /// since they showed clusters from a row that no longer exists.
        /// </summary>
        private void clearDeviceDescriptors_Click(object sender, EventArgs e)
        {
            deviceDescriptorResponseList.Clear();
            deviceDescriptorEntries.DataSource = deviceDescriptorResponseList.getList();
            this.clearDeviceDescriptors.Enabled = false;

            // Clear out existing Cluster IDs
            if ((this.drServerClusters.Items != null) && (this.drServerClusters.Items.Count > 0))
            {
                // Each combo box is disabled only if it held items. An empty one keeps its current
                // enabled state.
                this.drServerClusters.Items.Clear();
                this.drServerClusters.Enabled = false;
            }

            if ((this.drClientClusters.Items != null) && (this.drClientClusters.Items.Count > 0))
            {
                this.drClientClusters.Items.Clear();
                this.drClientClusters.Enabled = false;
            }
        }

        /// <summary>
        /// Disables the current event panel and makes each optional input's enabled state follow
        /// its checkbox.
        /// </summary>
        public void initializeDRLCEvent()
        {
            currentEvent.Enabled = false;

            drlcAttUtilityEnrolmentGroup.Enabled = enableUEG.Checked;

            drlcAttStartRM.Enabled = enableStartRM.Checked;
            drlcAttStopRM.Enabled = enableStopRM.Checked;

            deviceClassCheckedListBox.Enabled = enableDeviceClass.Checked;
            clearDeviceClass.Enabled = enableDeviceClass.Checked;
        }

        /// <summary>
        /// Turns a device class bit mask into one line per set bit, in bit order. For example, 0x05
        /// has bits 0 and 2 set and gives "HVAC Compressor/Furnace \r\nWater Heater \r\n". A value
        /// of 0 gives an empty string.
        /// </summary>
        private string getDeviceGroup(int device_class)
        {
            string retVal = "";

            // Only bits 0 to 11 are checked, so any higher bits in device_class are ignored.
            for (int i = 0; i < 12; i++)
            {
                if (((device_class >> i) & 0x01) == 0x01)
                {
                    switch (i)
                    {
                        case (0):
                            retVal += ("HVAC Compressor/Furnace " + "\r\n");
                            break;
                        case (1):
                            retVal += ("Strip Heater/Baseboard Heater " + "\r\n");
                            break;
                        case (2):
                            retVal += ("Water Heater " + "\r\n");
                            break;
                        case (3):
                            retVal += ("Pool Pump/Spa/Jacuzzi " + "\r\n");
                            break;
                        case (4):
                            retVal += ("Smart Appliance " + "\r\n");
                            break;
                        case (5):
                            retVal += ("Irrigation Pump " + "\r\n");
                            break;
                        case (6):
                            retVal += ("Managed Commercial & Industrial " + "\r\n");
                            break;
                        case (7):
                            retVal += ("Residential On/Off " + "\r\n");
                            break;
                        case (8):
                            retVal += ("Exterior Lighting " + "\r\n");
                            break;
                        case (9):
                            retVal += ("Interior Lighting " + "\r\n");
                            break;
                        case (10):
                            retVal += ("Electric Vehicle " + "\r\n");
                            break;
                        case (11):
                            retVal += ("Generation System " + "\r\n");
                            break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Maps a criticality level to display text. Levels 2 to 6 show as "1" to "5", one lower
        /// than the level. Any value outside 0 to 9 shows "None", the same as 0.
        /// </summary>
        private string getCriticality(int criticality_level)
        {
            string retVal = "";
            switch (criticality_level)
            {
                case (0):
                    {
                        retVal = "None";
                        break;
                    }
                case (1):
                    {
                        retVal = "Green";
                        break;
                    }
                case (2):
                    {
                        retVal = "1";
                        break;
                    }
                case (3):
                    {
                        retVal = "2";
                        break;
                    }
                case (4):
                    {
                        retVal = "3";
                        break;
                    }
                case (5):
                    {
                        retVal = "4";
                        break;
                    }
                case (6):
                    {
                        retVal = "5";
                        break;
                    }
                case (7):
                    {
                        retVal = "Emergency";
                        break;
                    }
                case (8):
                    {
                        retVal = "Planned Outage";
                        break;
                    }
                case (9):
                    {
                        retVal = "Service Disconnect";
                        break;
                    }
                default:
                    {
                        retVal = "None";
                        break;
                    }


            }
            return retVal;
        }

        /// <summary>
        /// Stores the incoming event and fills the current event panel. Fields holding their "not
        /// set" value show "N/A". At the end it resets the choice to opt out, so a new event never
        /// starts as opted in.
        /// </summary>
        public void setDRLCEvent(RSEDRLCEventStart des)
        {
            // drlcOverride_Click reads this stored event to report the opt choice with the
            // matching IssuerEventId.
            drlcEvent = des;
           

            currentEvent.Enabled = true;

            // The time shown is the local clock when the event is displayed, not a time carried in
            // the event.
            drlcDateTime.Text = DateTime.Now.ToString();

            drlcIssuerEventID.Text = des.IssuerEventId.ToString();
            // X2 sets a minimum of two digits, so 0x05 shows "0x05", while a class using higher
            // bits such as 0x0100 shows "0x100".
            drlcDeviceGroup.Text = "0x" + des.DeviceClass.ToString("X2");
            drlcUtilityEnrolmentGroup.Text = des.UtilityEnrolmentGroup.ToString();
            drlcStartTime.Text = des.StartTime.ToString();
            drlcDuration.Text = des.Duration.ToString();

            // 255 means the offset is not set. Other values are tenths of a degree, so 25 shows
            // "2.5".
            if (des.CoolingTemperatureOffset == 255)
            {
                drlcCoolingTempOffset.Text = "N/A";
            }
            else
            {
                drlcCoolingTempOffset.Text = (((double)des.CoolingTemperatureOffset) / 10.0).ToString("0.0");
            }

            if (des.HeatingTemperatureOffset == 255)
            {
                drlcHeatingTempOffset.Text = "N/A";
            }
            else
            {
                drlcHeatingTempOffset.Text = (((double)des.HeatingTemperatureOffset) / 10.0).ToString("0.0");
            }

            // -32768 means the set point is not set. Other values are hundredths of a degree, so
            // 2150 shows "21.50".
            if (des.CoolingTemperatureSetPoint == -32768)
            {
                drlcCoolingTempSetPoint.Text = "N/A";
            }
            else
            {
                drlcCoolingTempSetPoint.Text = (((double)des.CoolingTemperatureSetPoint) / 100.0).ToString("0.00");
            }

            if (des.HeatingTemperatureSetPoint == -32768)
            {
                drlcHeatingTempSetPoint.Text = "N/A";
            }
            else
            {
                drlcHeatingTempSetPoint.Text = (((double)des.HeatingTemperatureSetPoint) / 100.0).ToString("0.00");
            }

            drlcCriticality.Text = getCriticality(des.CriticalityLevel);


            // 128 means no adjustment is given. Other values are read as a signed byte, so 246
            // shows as -10.
            if (des.AverageLoadAdjustmentPercentage == 128)
            {
                drlcAvgLoadAdjustment.Text = "N/A";
            }
            else
            {
                drlcAvgLoadAdjustment.Text = ((sbyte)des.AverageLoadAdjustmentPercentage).ToString();
            }


            // 255 means no duty cycle is given. Any other value is shown as is.
            if (des.DutyCycle == 255)
            {
                drlcDutyCycle.Text = "N/A";
            }
            else
            {
                drlcDutyCycle.Text = des.DutyCycle.ToString();
            }
            // By default, issue message to opt out of running
            setDRLCEventOptIn(false);
        }

        /// <summary>
        /// Records the opt choice and updates the override button text. It also shows the matching
        /// indicator for the joined device type. When the device joined as a relay, or as none of
        /// the three types, only the button text changes.
        /// </summary>
        public void setDRLCEventOptIn(bool b)
        {
            drlcEventOptIn = b;
            if (drlcEventOptIn)
            {
                drlcOverride.Text = OPT_IN;
                if (joinedAsIhd)
                {
                    ihdOptIn.Show();
                    ihdOptOut.Hide();
                }
                else if (joinedAsThermostat)
                {
                    // The thermostat setback control is visible only while opted out and is hidden
                    // when the user opts in.
                    thermostatOptIn.Show();
                    thermostatOptOut.Hide();
                    thermostatSetback.Hide();
                }
                else if (joinedAsRelay)
                {
                    // do nothing.  no user interface or control on relay device
                }
            }
            else
            {
                drlcOverride.Text = OPT_OUT;
                if (joinedAsIhd)
                {
                    ihdOptIn.Hide();
                    ihdOptOut.Show();
                }
                else if (joinedAsThermostat)
                {
                    thermostatOptIn.Hide();
                    thermostatOptOut.Show();
                    thermostatSetback.Show();
                }
                else if (joinedAsRelay)
                {
                    // do nothing.  no user interface or control on relay device
                }
            }
        }

        /// <summary>
        /// Flips the current opt choice and queues an event report for it. Switching to opt out
        /// sends status 1, and switching to opt in sends status 0.
        /// </summary>
        private void drlcOverride_Click(object sender, EventArgs e)
        {
            if (portOpen)
            {
                // With no event received yet, the report carries IssuerEventId 0.
                uint id = 0;

                if (drlcEvent != null)
                {
                    id = drlcEvent.IssuerEventId;
                }

                // The UI is updated before the report is queued, so the display changes even
                // though the reply to the report is not awaited.
                if (drlcEventOptIn)
                {
                    setDRLCEventOptIn(false);
                    RSEDRLCEventReport report = new RSEDRLCEventReport();
                    report.IssuerEventId = id;
                    report.EventStatus = 1;
                    this.deviceSerialOperations.enqueueCommand(report);

                }
                else
                {
                    setDRLCEventOptIn(true);
                    RSEDRLCEventReport report = new RSEDRLCEventReport();
                    report.IssuerEventId = id;
                    report.EventStatus = 0;
                    this.deviceSerialOperations.enqueueCommand(report);
                }
            }
            else
            {
                updateLogBox(PORT_NOT_OPEN_ERROR);
                MessageBox.Show(PORT_NOT_OPEN_ERROR);
            }
        }
    }
}
