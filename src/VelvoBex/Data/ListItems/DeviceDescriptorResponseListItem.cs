/*
 * Keeps a read-only record of one RSEDeviceDescriptorResponse. The constructor copies each
 * descriptor field from the response into a property whose setter is private, and stamps the local
 * time of capture. After that the item is only read. The two count properties are not stored: each
 * read computes its value from the cluster list it belongs to.
 */
using System;
using System.Collections.Generic;
using Zigbee;
using DorvoNex.Devices.ZigbeeNetwork;

namespace VelvoBex.Data.ListItems {
	public class DeviceDescriptorResponseListItem {
		
		//Payload
		private NodeId nodeId;
		/// <summary>
		/// The null initializer never survives, because the constructor always assigns ddr.Eui64 to
		/// this field.
		/// </summary>
		private EUI64 eui64 = null;
		private Byte endpoint;
		private Int32 profileId;
		private Int32 deviceId;
		private Int32 deviceVersion;
		private List<ClusterId> serverClusters;
		private List<ClusterId> clientClusters;
		private DateTime dateTime;

		public DeviceDescriptorResponseListItem(RSEDeviceDescriptorResponse ddr) {
			//Payload
			this.NodeId = ddr.NodeId;
			this.Eui64 = ddr.Eui64;
			this.Endpoint = ddr.Endpoint;
			this.ProfileId = ddr.ProfileId;
			this.DeviceId = ddr.DeviceId;
			this.DeviceVersion = ddr.DeviceVersion;
			// The list references the response's getters return are stored as they are, so the
			// count properties report the size of those lists.
			this.ServerClusters = ddr.ServerClusters;
			this.ClientClusters = ddr.ClientClusters;
			
			// Local wall-clock time at construction, not a time carried in the response.
			this.DateTime = DateTime.Now;
		}

		public NodeId NodeId {
		    get {
		        return this.nodeId;
		    }
		    private set {
		        this.nodeId = value; 
		    }
		}

		public EUI64 Eui64 {
		    get {
		        return this.eui64;
		    }
		    private set {
		        this.eui64 = value; 
		    }
		}

		public Byte Endpoint {
		    get {
		        return this.endpoint;
		    }
		    private set {
		        this.endpoint = value; 
		    }
		}

		public Int32 ProfileId {
		    get {
		        return this.profileId;
		    }
		    private set {
		        this.profileId = value; 
		    }
		}

		public Int32 DeviceId {
		    get {
		        return this.deviceId;
		    }
		    private set {
		        this.deviceId = value; 
		    }
		}

		public Int32 DeviceVersion {
		    get {
		        return this.deviceVersion;
		    }
		    private set {
		        this.deviceVersion = value; 
		    }
		}

		public List<ClusterId> ServerClusters {
		    get {
		        return  this.serverClusters;
		    }
		    private set {
		        this.serverClusters = value; 
		    }
		}

		public List<ClusterId> ClientClusters {
		    get {
		        return this.clientClusters;
		    }
		    private set {
		        this.clientClusters = value; 
		    }
		}

		/// <summary>
		/// Requires ServerClusters to be non-null. The count is read from the list at call time
		/// rather than cached, so if the list grows or shrinks later, this value follows it.
		/// </summary>
		public Int32 ServerClusterCount {
		    get {
		        return this.ServerClusters.Count;
		    }
		}

		/// <summary>
		/// Works the same as ServerClusterCount, but over ClientClusters, so ClientClusters must be
		/// non-null as well.
		/// </summary>
		public Int32 ClientClusterCount {
		    get {
		        return this.ClientClusters.Count;
		    }
		}

		public DateTime DateTime {
		    get {
		        return this.dateTime;
		    }
		    private set {
		        this.dateTime = value; 
		    }
		}
	}
}
