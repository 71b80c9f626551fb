namespace Calranex.Fenvezo {
  using System;
  using System.Linq;
  using System.Xml;
  using Calranex.Ucs.Core;
  	/// <summary>
	/// This class is a wrapper around swEthLanEp class.<br />
	/// A switch LAN uplink, appliance uplink, or FCoE uplink port.
    ///             This is a child of an aggregate LAN uplink port.
              
	/// </summary>
	public class SwEthLanEp : FenvezoManagedObject
	{
		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="AdminSpeed"/> property.
		/// A auto-detected 10Gbps speed.
                
		/// </summary>
		public const string ADMIN_SPEED_10GBPS = "10gbps";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="AdminSpeed"/> property.
		/// A auto-detected 1Gbps speed.
                
		/// </summary>
		public const string ADMIN_SPEED_1GBPS = "1gbps";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="AdminSpeed"/> property.
		/// A auto-detected 20Gbps speed.
                
		/// </summary>
		public const string ADMIN_SPEED_20GBPS = "20gbps";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="AdminSpeed"/> property.
		/// A auto-detected 40Gbps speed.
                
		/// </summary>
		public const string ADMIN_SPEED_40GBPS = "40gbps";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="AdminSpeed"/> property.
		/// A auto-detected speed.
                
		/// </summary>
		public const string ADMIN_SPEED_INDETERMINATE = "indeterminate";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="AdminState"/> property.
		/// Designates whether the interface state is disabled.
                
		/// </summary>
		public const string ADMIN_STATE_DISABLED = "disabled";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="AdminState"/> property.
		/// Designates whether the interface state is enabled.
                
		/// </summary>
		public const string ADMIN_STATE_ENABLED = "enabled";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="ChassisId"/> property.
		/// The peer chassis ID is not indicated as this port is not part of a port channel.
                
		/// </summary>
		public const string CHASSIS_ID_N_A = "N/A";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for diagnostic traffic on an appliance uplink port.
                
		/// </summary>
		public const string IF_ROLE_DIAG = "diag";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for NAS-only traffic on an FCoE uplink port.
                
		/// </summary>
		public const string IF_ROLE_FCOE_NAS_STORAGE = "fcoe-nas-storage";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for storage-only traffic on an FCoE uplink port.
                
		/// </summary>
		public const string IF_ROLE_FCOE_STORAGE = "fcoe-storage";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for any base traffic on an FCoE uplink port.
                
		/// </summary>
		public const string IF_ROLE_FCOE_UPLINK = "fcoe-uplink";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for management traffic on an appliance uplink port.
                
		/// </summary>
		public const string IF_ROLE_MGMT = "mgmt";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for port monitoring on an appliance uplink port.
                
		/// </summary>
		public const string IF_ROLE_MONITOR = "monitor";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for NAS-only traffic.
                
		/// </summary>
		public const string IF_ROLE_NAS_STORAGE = "nas-storage";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for any base traffic.
                
		/// </summary>
		public const string IF_ROLE_NETWORK = "network";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for any base and FIP FCoE traffic.
                
		/// </summary>
		public const string IF_ROLE_NETWORK_FCOE_UPLINK = "network-fcoe-uplink";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role server data traffic on.
                
		/// </summary>
		public const string IF_ROLE_SERVER = "server";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// A fabric interconnect internal trunk port.
                
		/// </summary>
		public const string IF_ROLE_SERVICE = "service";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for storage-only traffic.
                
		/// </summary>
		public const string IF_ROLE_STORAGE = "storage";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfRole"/> property.
		/// Role for unknown traffic.
                
		/// </summary>
		public const string IF_ROLE_UNKNOWN = "unknown";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfType"/> property.
		/// The network interface is aggregation.
                
		/// </summary>
		public const string IF_TYPE_AGGREGATION = "aggregation";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfType"/> property.
		/// The network interface is physical.
                
		/// </summary>
		public const string IF_TYPE_PHYSICAL = "physical";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfType"/> property.
		/// Interface Type is unknown.
                
		/// </summary>
		public const string IF_TYPE_UNKNOWN = "unknown";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="IfType"/> property.
		/// The network interface is virtual.
                
		/// </summary>
		public const string IF_TYPE_VIRTUAL = "virtual";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="Lc"/> property.
		/// Allocated to a service profile.
                
		/// </summary>
		public const string LC_ALLOCATED = "allocated";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="Lc"/> property.
		/// Available as a blade or rack server resource.
                
		/// </summary>
		public const string LC_AVAILABLE = "available";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="Lc"/> property.
		/// Reason is unknown.
                
		/// </summary>
		public const string LC_DEALLOCATED = "deallocated";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="Lc"/> property.
		/// Available as a blade or rack server resource.
                
		/// </summary>
		public const string LC_PENDING = "pending";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="Lc"/> property.
		/// This blade is allocated to service profile.
                
		/// </summary>
		public const string LC_REPURPOSED = "repurposed";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="PeerChassisId"/> property.
		/// The peer chassis ID is not indicated as this port is not part of a port channel.
                
		/// </summary>
		public const string PEER_CHASSIS_ID_N_A = "N/A";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="PriorityFlowCtrl"/> property.
		/// Designates whether the priority flow control operational status is auto.
                
		/// </summary>
		public const string PRIORITY_FLOW_CTRL_AUTO = "auto";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="PriorityFlowCtrl"/> property.
		/// Designates whether the priority flow control operational status is on.
                
		/// </summary>
		public const string PRIORITY_FLOW_CTRL_ON = "on";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="RecvFlowCtrl"/> property.
		/// Designates whether the receive flow control operational status is off.
                
		/// </summary>
		public const string RECV_FLOW_CTRL_OFF = "off";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="RecvFlowCtrl"/> property.
		/// Designates whether the receive flow control operational status is on.
                
		/// </summary>
		public const string RECV_FLOW_CTRL_ON = "on";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="SendFlowCtrl"/> property.
		/// Designates whether the send flow control operational status is off.
                
		/// </summary>
		public const string SEND_FLOW_CTRL_OFF = "off";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="SendFlowCtrl"/> property.
		/// Designates whether the send flow control operational status is on.
                
		/// </summary>
		public const string SEND_FLOW_CTRL_ON = "on";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="SwitchId"/> property.
		/// The switch of the port belongs to.
                
		/// </summary>
		public const string SWITCH_ID_A = "A";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="SwitchId"/> property.
		/// The switch of the port belongs to.
                
		/// </summary>
		public const string SWITCH_ID_B = "B";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="SwitchId"/> property.
		/// The switch of the port belongs to.
                
		/// </summary>
		public const string SWITCH_ID_NONE = "NONE";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="UdldAdminState"/> property.
		/// UDLD adminstate is disabled.
                
		/// </summary>
		public const string UDLD_ADMIN_STATE_DISABLED = "disabled";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="UdldAdminState"/> property.
		/// UDLD adminstate is enabled.
                
		/// </summary>
		public const string UDLD_ADMIN_STATE_ENABLED = "enabled";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="UdldMode"/> property.
		/// UDLD in aggressive mode.
                
		/// </summary>
		public const string UDLD_MODE_AGGRESSIVE = "aggressive";

		/// <summary>
		/// This represents constant values that can be assigned to the <see cref="UdldMode"/> property.
		/// UDLD in normal mode.
                
		/// </summary>
		public const string UDLD_MODE_NORMAL = "normal";

		#region Constructors
		/// <summary>
		/// All fields start null or zero until loaded. For AggrPortId and PcId, zero is also the
		/// value the property docs give for a port outside any port channel.
		/// </summary>
		public SwEthLanEp() {}
		#endregion
		#region Properties

		/// <summary>
		/// Only adminState, childAction, name, portId and slotId have setters; the rest are filled
		/// only by LoadFromXml.
		/// </summary>
		private string adminSpeed;
		private string adminState;
		private uint aggrPortId;
		private string chassisId;
		private string childAction;
		private string epDn;
		private string ifRole;
		private string ifType;
		private string lc;
		private string locale;
		private string name;
		private uint pcId;
		private uint peerAggrPortId;
		private string peerChassisId;
		private string peerDn;
		private uint peerPortId;
		private uint peerSlotId;
		private uint portId;
		private string priorityFlowCtrl;
		private string recvFlowCtrl;
		private string sacl;
		private string sendFlowCtrl;
		private uint slotId;
		private string switchId;
		private string transport;
		private string type;
		private string udldAdminState;
		private string udldMode;
		public override void MarkDirty() 
		{
			// 0x1ff sets bits 0 through 8, one per writable attribute plus one for the extra
			// properties. The bits are 0 dn, 1 rn, 2 status, 3 xtraProperty, 4 adminState, 5
			// childAction, 6 name, 7 portId and 8 slotId. With all nine set, a Dirty write emits
			// every writable attribute. A new writable attribute needs its own bit here, in its
			// setter and in WriteXml.
			dirtyMask0 = (uint)0x1ff;

		}


		/// <summary>
		/// Admin Speed.
		/// A auto-detected 10Gbps speed.
		///
		/// ADMIN_SPEED_10GBPS	A auto-detected 10Gbps speed.
		/// ADMIN_SPEED_1GBPS	A auto-detected 1Gbps speed.
		/// ADMIN_SPEED_20GBPS	A auto-detected 20Gbps speed.
		/// ADMIN_SPEED_40GBPS	A auto-detected 40Gbps speed.
		/// ADMIN_SPEED_INDETERMINATE	A auto-detected speed.
		///
		public string AdminSpeed
		{
			get
			{
				return this.adminSpeed;
			}
		}

		/// <summary>
		/// Admin State.
		/// Designates whether the interface state is disabled.
		/// If disabled is triggered the port becomes unusable.
		///
		/// ADMIN_STATE_DISABLED	Designates whether the interface state is disabled.
		/// ADMIN_STATE_ENABLED	Designates whether the interface state is enabled.
		///
		public string AdminState
		{
			get
			{
				return this.adminState;
			}
			set 
			{
				// Bit 4 marks adminState for a Dirty write and must match the bit tested in
				// WriteXml.
				dirtyMask0 |= (uint)(1 << 4);
				this.adminState = value;
			}
		}

		/// <summary>
		/// The port-channel number associated with the port.  By default, the value is zero, 
		/// which indicates that the port is not part of a port channel.
		/// This is a read-only property.
		///
		public uint AggrPortId
		{
			get
			{
				return this.aggrPortId;
			}
		}

		/// <summary>
		/// The chassis ID of the port.
		/// This is a read-only property.
		///
		/// CHASSIS_ID_N_A	The peer chassis ID is not indicated as this port is not part of a port channel.
		///
		public string ChassisId
		{
			get
			{
				return this.chassisId;
			}
		}

		/// <summary>
		/// This is for internal use only. Please do not use this deprecated property.
		/// Deprecated property: Do not use!
		///
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set 
			{ 
				// Bit 5 marks childAction for a Dirty write and must match the bit tested in
				// WriteXml.
				dirtyMask0 |= (uint)(1 << 5);
				this.childAction = value;
			}
		}

		/// <summary>
		/// The Distinguished Name of the port's endpoint.
		/// This is a read-only property.
		///
		public string EpDn
		{
			get
			{
				return this.epDn;
			}
		}

		/// <summary>
		/// Interface Role.
		/// Diagnostic interface role for diagnostic traffic on an appliance uplink port.
		///
		/// IF_ROLE_DIAG	Role for diagnostic traffic on an appliance uplink port.
		/// IF_ROLE_FCOE_NAS_STORAGE	Role for NAS-only traffic on an FCoE uplink port.
		/// IF_ROLE_FCOE_STORAGE	Role for storage-only traffic on an FCoE uplink port.
		/// IF_ROLE_FCOE_UPLINK	Role for any base traffic on an FCoE uplink port.
		/// IF_ROLE_MGMT	Role for management traffic on an appliance uplink port.
		/// IF_ROLE_MONITOR	Role for port monitoring on an appliance uplink port.
		/// IF_ROLE_NAS_STORAGE	Role for NAS-only traffic.
		/// IF_ROLE_NETWORK	Role for any base traffic.
		/// IF_ROLE_NETWORK_FCOE_UPLINK	Role for any base and FIP FCoE traffic.
		/// IF_ROLE_SERVER	Role server data traffic on.
		/// IF_ROLE_SERVICE	A fabric interconnect internal trunk port.
		/// IF_ROLE_STORAGE	Role for storage-only traffic.
		/// IF_ROLE_UNKNOWN	Role for unknown traffic.
		///
		public string IfRole
		{
			get
			{
				return this.ifRole;
			}
		}

		/// <summary>
		/// Network Interface Type.
		/// The network interface is aggregation.
		///
		/// IF_TYPE_AGGREGATION	The network interface is aggregation.
		/// IF_TYPE_PHYSICAL	The network interface is physical.
		/// IF_TYPE_UNKNOWN	Interface Type is unknown.
		/// IF_TYPE_VIRTUAL	The network interface is virtual.
		///
		/// This is a read-only property.
		///
		public string IfType
		{
			get
			{
				return this.ifType;
			}
		}

		/// <summary>
		/// Lifecycle status of the pod.
		/// Allocated is the state in which the Pod is allocated to Service Profile. This state is updated from ID resolution responses. With the alloacted state, Pod is not considered free and will not be used during association process.
		/// Available is the state in which the Pod is present in the system.
		/// Deallocated is the state in which the Pod is deallocated from any of the Service profiles. This state is updated from deallocation responses from Calranex UCS Solution Bridge. This pod can be selected during association process. When there is any change in the config for assigned Pod, the Pod goes in DEALLOCATED state.
		/// Pending is the state in which the Pod is in pending state. You will find the state in the FSM logs if the available state is not updated from Calranex UCS Solution Bridge.
		/// Repurposed is the state in which the Pod is repurposed to another Service Profile. This state is updated from repurpose responses from Calranex UCS Solution Bridge.
		///
		/// LC_ALLOCATED	Allocated to a service profile.
		/// LC_AVAILABLE	Available as a blade or rack server resource.
		/// LC_DEALLOCATED	Reason is unknown.
		/// LC_PENDING	Available as a blade or rack server resource.
		/// LC_REPURPOSED	This blade is allocated to service profile.
		///
		public string Lc
		{
			get
			{
				return this.lc;
			}
		}

		/// <summary>
		/// This is a read-only property.
		///
		public string Locale
		{
			get
			{
				return this.locale;
			}
		}

		/// <summary>
		/// Port Name.
		///
		/// Designates the user-configurable tag for an uplink port.
		/// Value is: [\-\.:_a-zA-Z0-9]{0,16}
		///
		public string Name
		{
			get
			{
				return this.name;
			}
			set 
			{
				// Bit 6 marks name. The value is not checked against NameMeta's pattern here.
				dirtyMask0 |= (uint)(1 << 6);
				this.name = value;
			}
		}

		/// <summary>
		/// The port-channel number associated with the port.  By default, the value is zero, 
		/// which indicates that the port is not part of a port channel.
		/// This is a read-only property.
		///
		public uint PcId
		{
			get
			{
				return this.pcId;
			}
		}

		/// <summary>
		/// The peer port-channel number associated with the port.  By default, the value is zero, 
		/// which indicates that the port is not part of a port channel.
		///
		public uint PeerAggrPortId
		{
			get
			{
				return this.peerAggrPortId;
			}
		}

		/// <summary>
		/// The peer chassis ID of the port.
		/// This is a read-only property.
		///
		/// PEER_CHASSIS_ID_N_A	The peer chassis ID is not indicated as this port is not part of a port channel.
		///
		public string PeerChassisId
		{
			get
			{
				return this.peerChassisId;
			}
		}

		/// <summary>
		/// The Distinguished Name of the port's peer endpoint.
		///
		public string PeerDn
		{
			get
			{
				return this.peerDn;
			}
		}

		/// <summary>
		/// The ID of the uplink port that is linked to the server side port.
		///
		public uint PeerPortId
		{
			get
			{
				return this.peerPortId;
			}
		}

		/// <summary>
		/// The Slot ID of the uplink port that is linked to the server side port.
		///
		public uint PeerSlotId
		{
			get
			{
				return this.peerSlotId;
			}
		}

		/// <summary>
		/// The port number port associated with the uplink.
		/// This is a naming property.
		///
		public uint PortId
		{
			get
			{
				return this.portId;
			}
			set 
			{
				// Bit 7 marks portId. dn and rn are not recomputed here, so they keep their
				// earlier values after this changes.
				dirtyMask0 |= (uint)(1 << 7);
				this.portId = value;
			}
		}

		/// <summary>
		/// Priority Flow Control.
		/// Designates whether the priority flow control operational status is auto.
		///
		/// PRIORITY_FLOW_CTRL_AUTO	Designates whether the priority flow control operational status is auto.
		/// PRIORITY_FLOW_CTRL_ON	Designates whether the priority flow control operational status is on.
		///
		public string PriorityFlowCtrl
		{
			get
			{
				return this.priorityFlowCtrl;
			}
		}

		/// <summary>
		/// Receive Flow Control.
		/// Designates whether the receive flow control operational status is off.
		///
		/// RECV_FLOW_CTRL_OFF	Designates whether the receive flow control operational status is off.
		/// RECV_FLOW_CTRL_ON	Designates whether the receive flow control operational status is on.
		///
		public string RecvFlowCtrl
		{
			get
			{
				return this.recvFlowCtrl;
			}
		}

		/// <summary>
		/// This is a read-only property.
		///
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}

		/// <summary>
		/// Send Flow Control.
		/// Designates whether the send flow control operational status is off.
		///
		/// SEND_FLOW_CTRL_OFF	Designates whether the send flow control operational status is off.
		/// SEND_FLOW_CTRL_ON	Designates whether the send flow control operational status is on.
		///
		public string SendFlowCtrl
		{
			get
			{
				return this.sendFlowCtrl;
			}
		}

		/// <summary>
		/// The port slot ID associated with the uplink.
		/// This is a naming property.
		///
		public uint SlotId
		{
			get
			{
				return this.slotId;
			}
			set 
			{
				// Bit 8 marks slotId. As with PortId, dn and rn keep their earlier values.
				dirtyMask0 |= (uint)(1 << 8);
				this.slotId = value;
			}
		}

		/// <summary>
		/// Switch ID.
		/// The switch of the port belongs to.
		///
		/// SWITCH_ID_A	The switch of the port belongs to.
		/// SWITCH_ID_B	The switch of the port belongs to.
		/// SWITCH_ID_NONE	The switch of the port belongs to.
		///
		/// This is a read-only property.
		///
		public string SwitchId
		{
			get
			{
				return this.switchId;
			}
		}

		/// <summary>
		/// This is a read-only property.
		///
		public string Transport
		{
			get
			{
				return this.transport;
			}
		}

		/// <summary>
		/// Interface Type.
		/// The interface type requires to be ether for a LAN uplink port.
		///
		/// This is a read-only property.
		///
		public string Type
		{
			get
			{
				return this.type;
			}
		}

		/// <summary>
		/// UDLD Admin State.
		/// UDLD adminstate is disabled. No discovery protocol will run on interfaces.
		///
		/// UDLD_ADMIN_STATE_DISABLED	UDLD adminstate is disabled.
		/// UDLD_ADMIN_STATE_ENABLED	UDLD adminstate is enabled. Discovery protocol will run on interfaces.
		///
		public string UdldAdminState
		{
			get
			{
				return this.udldAdminState;
			}
		}

		/// <summary>
		/// UDLD Mode.
		/// UDLD in aggressive mode.
		///
		/// UDLD_MODE_AGGRESSIVE	UDLD in aggressive mode.
		/// UDLD_MODE_NORMAL	UDLD in normal mode.
		///
		public string UdldMode
		{
			get
			{
				return this.udldMode;
			}
		}
		#endregion
		#region Methods

		/// <summary>
		/// The cast throws InvalidCastException for an object that is not a UcsBase; no other check
		/// is made.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
		{
			WriteXml(w, "swEthLanEp", option);
		}

		/// <summary>
		/// localName lets the same attributes be written under another element name; the overload
		/// above uses "swEthLanEp".
		/// </summary>
		public override void WriteXml(XmlWriter w, string  localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.All)
		{
			// In Dirty mode an object with nothing marked writes nothing at all, not even its
			// element, so it drops out of the output together with its children.
			if(option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !this.IsDirty())
				return;

			w.WriteStartElement(localName);
			// Read-only attributes are written only for the All option; every other option, Dirty
			// included, leaves them out.
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("adminSpeed", this.adminSpeed);
			// Writable attributes are written for any option other than Dirty. In Dirty mode each
			// is written only when its bit is set, and the bit tested must match the one its
			// setter raises.
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 4)) != 0))
				w.WriteAttributeString("adminState", this.adminState);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("aggrPortId", XmlConvert.ToString(this.aggrPortId));
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("chassisId", this.chassisId);
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 5)) != 0))
				w.WriteAttributeString("childAction", this.childAction);
			// dn, rn and status live in the base class and use the low bits 0, 1 and 2.
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 0)) != 0))
				w.WriteAttributeString("dn", this.dn);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("epDn", this.epDn);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("ifRole", this.ifRole);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("ifType", this.ifType);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("lc", this.lc);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("locale", this.locale);
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 6)) != 0))
				w.WriteAttributeString("name", this.name);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("pcId", XmlConvert.ToString(this.pcId));
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("peerAggrPortId", XmlConvert.ToString(this.peerAggrPortId));
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("peerChassisId", this.peerChassisId);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("peerDn", this.peerDn);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("peerPortId", XmlConvert.ToString(this.peerPortId));
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("peerSlotId", XmlConvert.ToString(this.peerSlotId));
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 7)) != 0))
				w.WriteAttributeString("portId", XmlConvert.ToString(this.portId));
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("priorityFlowCtrl", this.priorityFlowCtrl);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("recvFlowCtrl", this.recvFlowCtrl);
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 1)) != 0))
				w.WriteAttributeString("rn", this.rn);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("sacl", this.sacl);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("sendFlowCtrl", this.sendFlowCtrl);
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 8)) != 0))
				w.WriteAttributeString("slotId", XmlConvert.ToString(this.slotId));
			if(option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ( ( dirtyMask0 & (uint) (1 << 2)) != 0))
				w.WriteAttributeString("status", this.status);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("switchId", this.switchId);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("transport", this.transport);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("type", this.type);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("udldAdminState", this.udldAdminState);
			if(option == Calranex.Ucs.Core.WriteXmlOption.All)
				w.WriteAttributeString("udldMode", this.udldMode);
			// Bit 3 covers every extra property as one group. Keys were stored with the first
			// letter upper-cased on load, so it is lowered again here to restore the attribute
			// name. For example, "fooBar" is stored as "FooBar" and written back as "fooBar".
			if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || ((dirtyMask0 & (uint)(1 << 3)) != 0))
			{
				foreach(var key in xtraProperty.Keys)
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]); 
			}
			// Children are written before the end tag so they nest inside this element. They
			// receive the same option, so Dirty filtering applies to each child on its own.
			childWriteXml(w, option);
			
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
		{
			// IsEmptyElement is cached before the attribute loop because once the reader sits on
			// an attribute node it reports false. The cached value decides below whether the child
			// loop may run at all.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while(r.MoveToNextAttribute())
			{
				// Any failure in a case below is caught and the raw text is kept in xtraProperty
				// instead. This covers a numeric attribute that is negative, not a number, or
				// above 4294967295. The matching field keeps its earlier value, which on a fresh
				// object is zero.
				try 
				{
					switch(r.Name)
					{
						// Fields are assigned directly, not through the setters, so loading leaves
						// dirtyMask0 unchanged.
						case "adminSpeed":
							this.adminSpeed = r.Value;	
							break;
							case "adminState":
							this.adminState = r.Value;	
							break;
							case "aggrPortId":
							// XmlConvert.ToUInt32 throws on text that is not an integer in 0 to
							// 4294967295. The catch below then keeps the text as an extra
							// property.
							this.aggrPortId = XmlConvert.ToUInt32(r.Value);	
							break;
							case "chassisId":
							this.chassisId = r.Value;	
							break;
							case "childAction":
							this.childAction = r.Value;	
							break;
							case "dn":
							this.dn = r.Value;	
							break;
							case "epDn":
							this.epDn = r.Value;	
							break;
							case "ifRole":
							this.ifRole = r.Value;	
							break;
							case "ifType":
							this.ifType = r.Value;	
							break;
							case "lc":
							this.lc = r.Value;	
							break;
							case "locale":
							this.locale = r.Value;	
							break;
							case "name":
							this.name = r.Value;	
							break;
							case "pcId":
							this.pcId = XmlConvert.ToUInt32(r.Value);	
							break;
							case "peerAggrPortId":
							this.peerAggrPortId = XmlConvert.ToUInt32(r.Value);	
							break;
							case "peerChassisId":
							this.peerChassisId = r.Value;	
							break;
							case "peerDn":
							this.peerDn = r.Value;	
							break;
							case "peerPortId":
							this.peerPortId = XmlConvert.ToUInt32(r.Value);	
							break;
							case "peerSlotId":
							this.peerSlotId = XmlConvert.ToUInt32(r.Value);	
							break;
							case "portId":
							this.portId = XmlConvert.ToUInt32(r.Value);	
							break;
							case "priorityFlowCtrl":
							this.priorityFlowCtrl = r.Value;	
							break;
							case "recvFlowCtrl":
							this.recvFlowCtrl = r.Value;	
							break;
							case "rn":
							this.rn = r.Value;	
							break;
							case "sacl":
							this.sacl = r.Value;	
							break;
							case "sendFlowCtrl":
							this.sendFlowCtrl = r.Value;	
							break;
							case "slotId":
							this.slotId = XmlConvert.ToUInt32(r.Value);	
							break;
							case "status":
							this.status = r.Value;	
							break;
							case "switchId":
							this.switchId = r.Value;	
							break;
							case "transport":
							this.transport = r.Value;	
							break;
							case "type":
							this.type = r.Value;	
							break;
							case "udldAdminState":
							this.udldAdminState = r.Value;	
							break;
							case "udldMode":
							this.udldMode = r.Value;	
							break;

						default:
						    // Unknown attributes are kept rather than dropped, under the name with
						    // its first letter upper-cased, so WriteXml can send them back.
						    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);	
							break;
					}
				}
				catch (Exception)
				{
				    // Same fallback as for unknown names, reached when a conversion above throws.
				    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);	
				}
			}
			// A self-closing element has no content and no end tag. Reading on would walk into the
			// following sibling or the parent's content and claim it as children.
			if (isEmpty) return;
			// This loop relies on each child's LoadFromXml leaving the reader on that child's own
			// end tag, or on the child element itself when it is empty. Otherwise the child's end
			// tag would stop this loop early and later children would be lost. Text, whitespace
			// and comment nodes are skipped.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element name picks the class. The child is attached before it is loaded
					// and gets the same handle as this object.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}

		/// <summary>
		/// Builds the relative name in the form of Meta's pattern "ep-slot-[SlotId]port-[PortId]".
		/// There is no separator between the slot number and "port-", so slot 1, port 5 gives
		/// "ep-slot-1port-5".
		/// </summary>
		public static string MakeRn(uint slotId, uint portId)
		{
			return string.Format("{0}{1}{2}{3}",  "ep-slot-", slotId, "port-", portId);
		}
		#endregion
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminSpeedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminSpeed", "adminSpeed", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"10gbps","1gbps","20gbps","40gbps","indeterminate"}, new string[]{"0-4294967295"});
		/// <summary>
		/// AdminState, Name and Status are the only ReadWrite entries here; PortId and SlotId are
		/// naming properties. Together with childAction these match the attributes WriteXml can
		/// send outside the All option.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta AdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"disabled","enabled"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta AggrPortIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("AggrPortId", "aggrPortId", typeof(uint), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta ChassisIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("ChassisId", "chassisId", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"N/A"}, new string[]{"0-255"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta EpDnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("EpDn", "epDn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta IfRoleMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IfRole", "ifRole", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"diag","fcoe-nas-storage","fcoe-storage","fcoe-uplink","mgmt","monitor","nas-storage","network","network-fcoe-uplink","server","service","storage","unknown"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta IfTypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IfType", "ifType", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"aggregation","physical","unknown","virtual"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta LcMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"allocated","available","deallocated","pending","repurposed"}, new string[]{"0-4294967295"});
		/// <summary>
		/// Locale is a comma-separated list of up to six of the listed words, such as
		/// "server,chassis".
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta LocaleMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Name admits 0 to 16 letters, digits, '-', '.', ':' or '_', so the empty string also
		/// matches.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta NameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PcIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PcId", "pcId", typeof(uint), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PeerAggrPortIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PeerAggrPortId", "peerAggrPortId", typeof(uint), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PeerChassisIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PeerChassisId", "peerChassisId", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"N/A"}, new string[]{"0-255"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PeerDnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PeerPortIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PeerPortId", "peerPortId", typeof(uint), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PeerSlotIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PeerSlotId", "peerSlotId", typeof(uint), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// PortId and SlotId are the naming properties; together they form the rn as MakeRn builds
		/// it.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PortIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PortId", "portId", typeof(uint), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta PriorityFlowCtrlMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PriorityFlowCtrl", "priorityFlowCtrl", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"auto","on"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RecvFlowCtrlMeta = new Calranex.Ucs.Core.UcsPropertyMeta("RecvFlowCtrl", "recvFlowCtrl", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"off","on"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SendFlowCtrlMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SendFlowCtrl", "sendFlowCtrl", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"off","on"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SlotIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SlotId", "slotId", typeof(uint), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.NamingProperty, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is a comma-separated list of up to four of removed, created, modified and
		/// deleted.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta SwitchIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"A","B","NONE"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta TransportMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta TypeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta UdldAdminStateMeta = new Calranex.Ucs.Core.UcsPropertyMeta("UdldAdminState", "udldAdminState", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"disabled","enabled"}, new string[]{"0-4294967295"});
		public static readonly Calranex.Ucs.Core.UcsPropertyMeta UdldModeMeta = new Calranex.Ucs.Core.UcsPropertyMeta("UdldMode", "udldMode", typeof(string), _VersionMeta.Version221b, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"aggressive","normal"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The rn pattern here is the one MakeRn fills in. The class is marked read-only and lists
		/// SwVlan as its only child class.
		/// </summary>
		public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("SwEthLanEp", "swEthLanEp", "ep-slot-[SlotId]port-[PortId]", _VersionMeta.Version101e, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[]{ "SwVlan" }, new string[]{"read-only"}, new Calranex.Ucs.Core.UcsPropertyMeta[] {AdminSpeedMeta, AdminStateMeta, AggrPortIdMeta, ChassisIdMeta, DnMeta, EpDnMeta, IfRoleMeta, IfTypeMeta, LcMeta, LocaleMeta, NameMeta, PcIdMeta, PeerAggrPortIdMeta, PeerChassisIdMeta, PeerDnMeta, PeerPortIdMeta, PeerSlotIdMeta, PortIdMeta, PriorityFlowCtrlMeta, RecvFlowCtrlMeta, RnMeta, SaclMeta, SendFlowCtrlMeta, SlotIdMeta, StatusMeta, SwitchIdMeta, TransportMeta, TypeMeta, UdldAdminStateMeta, UdldModeMeta});

		/// <summary>
		/// The same privilege list as given in Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"read-only"};	


	}

}
