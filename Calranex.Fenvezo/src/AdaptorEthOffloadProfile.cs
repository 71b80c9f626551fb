using System.Collections.Generic;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
	/// <summary>
	/// Managed object for the adaptor Ethernet offload settings: large receive, TCP receive and
	/// transmit checksum, and TCP segmentation. It is named "eth-offload" under its parent. Each
	/// setting is a string meant to be "disabled" or "enabled" and has its own dirty bit.
	/// </summary>
	public class AdaptorEthOffloadProfile : FenvezoManagedObject
    {		
        public const string LARGE_RECEIVE_DISABLED = "disabled";
        public const string LARGE_RECEIVE_ENABLED = "enabled";
        public const string TCP_RX_CHECKSUM_DISABLED = "disabled";
        public const string TCP_RX_CHECKSUM_ENABLED = "enabled";
        public const string TCP_SEGMENT_DISABLED = "disabled";
        public const string TCP_SEGMENT_ENABLED = "enabled";
        public const string TCP_TX_CHECKSUM_DISABLED = "disabled";
        public const string TCP_TX_CHECKSUM_ENABLED = "enabled";

		/// <summary>
		/// Property for the fully set dn of this managed object.
		/// <para>
		/// meta.Label = Dn. <br />
		/// meta.Desc  = A property for managed object distinguished named.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = Large Receive. <br />
		/// meta.Desc  = The administrative state of the Large Receive for the offload server.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public static readonly UcsPropertyMeta LargeReceiveMeta = new UcsPropertyMeta("LargeReceive", "largeReceive", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] { "disabled", "enabled", },  new string[] { @"0-4294967295", });

		/// <summary>
		/// Property for the relative dn of this managed object, weak naming.
		/// <para>
		/// meta.Label = Rn. <br />
		/// meta.Desc  = Relative Name of the managed object.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
	
		/// <summary>
		/// Property that this managed object exposes to allow per object access control. Otherwise AccessPrivilege metadata is used.
		/// <para>
		/// meta.Label = Access Control List. <br />
		/// meta.Desc  = Access control list based role-set.
		/// </para>
        /// </summary>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {@"0-4294967295" });

        /// <summary>
		/// A property that tells you whether the managed object was created, modified, removed or deleted.
		/// <para>
		/// meta.Label = Status. <br />
		/// meta.Desc  = Helps to determine when was the object created and deleted.
		/// </para>
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295", });

        /// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = TCP Rx Checksum Offload. <br />
		/// meta.Desc  = The administrative state of the TCP RX checksum offload.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public static readonly UcsPropertyMeta TcpRxChecksumMeta = new UcsPropertyMeta("TcpRxChecksum", "tcpRxChecksum", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] { "disabled", "enabled", },  new string[] { @"0-4294967295", });

        /// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = TCP Segementation Offload. <br />
		/// meta.Desc  = The administrative state of the TCP Segmentation Offload.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public static readonly UcsPropertyMeta TcpSegmentMeta = new UcsPropertyMeta("TcpSegment", "tcpSegment", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] { "disabled", "enabled", },  new string[] { @"0-4294967295", });

        /// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = TCP Tx Checksum Offload. <br />
		/// meta.Desc  = The administrative state of the TCP TX checksum offload.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public static readonly UcsPropertyMeta TcpTxChecksumMeta = new UcsPropertyMeta("TcpTxChecksum", "tcpTxChecksum", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null,null, new string[] { "disabled", "enabled", },  new string[] { @"0-4294967295", });

        /// <summary>
        /// The properties are listed alphabetically. The list must match the attributes in WriteXml
        /// and LoadFromXml, and the roles match AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthOffloadProfile", "adaptorEthOffloadProfile", "eth-offload", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin", "ls-config-policy", "ls-network", "ls-server-policy", }, new UcsPropertyMeta[] { DnMeta, LargeReceiveMeta, RnMeta, SaclMeta, StatusMeta, TcpRxChecksumMeta, TcpSegmentMeta, TcpTxChecksumMeta });

		#region Class Constructor
        public AdaptorEthOffloadProfile()
        {
        }
		#endregion

		#region Access Privileges/Roles
          public static string[] AccessPrivilege = new string[] { "admin" , "ls-config-policy" , "ls-network" , "ls-server-policy" };
		#endregion

        #region Mo Properties
        /// <summary>
        /// The field bits start at 16, above the four used for dn, rn, status and the extra
        /// properties. The bit order follows the alphabetical field order, not the meaning of the
        /// fields.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_LARGERECEIVE = 32u;
        private const uint FLD_MASK0_TCPRXCHECKSUM = 64u;
        private const uint FLD_MASK0_TCPSEGMENT = 128u;
        private const uint FLD_MASK0_TCPTXCHECKSUM = 256u;
        /// <summary>
        /// Bits 0 to 8 (511 = 1+2+4+8+16+32+64+128+256). The low four are dn, rn, status and the
        /// extra properties, and 16 to 256 are the five fields below. A new field would take 512,
        /// with this value raised to 1023.
        /// </summary>
        private const uint FLD_MASK0 = 511u;


		private string childAction;
		private string largeReceive;
		private string sacl;
		private string tcpRxChecksum;
		private string tcpSegment;
		private string tcpTxChecksum;
		
		
		#endregion

		#region Mo Methods
		/// <summary>
		/// The mask is replaced, not OR-ed, so the next Dirty write sends every tracked attribute,
		/// including all four offload settings.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }



		/// <summary>
		/// A property that explains more about the action being performed on the child object or its child objects.
		/// <para>
		/// meta.Label = Child Action. <br />
		/// meta.Desc  = Helps to determine what is the next action to be performed on the child object.
		/// </para>
        /// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }

			set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
		}

		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = Large Receive. <br />
		/// meta.Desc  = The administrative state of the Large Receive for the offload server.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public string LargeReceive
		{
			get { return largeReceive; }

			// The value is not checked against "disabled" or "enabled". Setting it only marks bit
			// 32 for Dirty writes.
			set { largeReceive = value; dirtyMask0 |= FLD_MASK0_LARGERECEIVE; }
		}


		/// <summary>
		/// Property that this managed object exposes to allow per object access control. Otherwise AccessPrivilege metadata is used.
		/// <para>
		/// meta.Label = Access Control List. <br />
		/// meta.Desc  = Access control list based role-set.
		/// </para>
        /// </summary>
		public string Sacl
		{
			// Read-only. It is filled only from the "sacl" attribute during LoadFromXml.
			get { return sacl; }
		}

		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = TCP Rx Checksum Offload. <br />
		/// meta.Desc  = The administrative state of the TCP RX checksum offload.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public string TcpRxChecksum
		{
			get { return tcpRxChecksum; }

			// Setting this marks bit 64, so a Dirty write sends tcpRxChecksum even if the value is
			// unchanged.
			set { tcpRxChecksum = value; dirtyMask0 |= FLD_MASK0_TCPRXCHECKSUM; }
		}

		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = TCP Segementation Offload. <br />
		/// meta.Desc  = The administrative state of the TCP Segmentation Offload.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public string TcpSegment
		{
			get { return tcpSegment; }

			// Setting this marks bit 128.
			set { tcpSegment = value; dirtyMask0 |= FLD_MASK0_TCPSEGMENT; }
		}

		/// <summary>
        /// A property that tells you the administrative state of the profile.
		/// <para>
		/// meta.Label = TCP Tx Checksum Offload. <br />
		/// meta.Desc  = The administrative state of the TCP TX checksum offload.
		/// </para>
		/// This property can be set to one of the following:- <br />
		/// "disabled"<br />
		/// "enabled"<br />
        /// </summary>
		public string TcpTxChecksum
		{
			get { return tcpTxChecksum; }

			// Setting this marks bit 256, the highest bit in FLD_MASK0.
			set { tcpTxChecksum = value; dirtyMask0 |= FLD_MASK0_TCPTXCHECKSUM; }
		}

		public void AddChild(ManagedObject mo)
		{
			// The cast throws if the object passed in is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			WriteXml(w, "adaptorEthOffloadProfile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
		{
			// In Dirty mode nothing is written for an unchanged object, including its children.
			if (option == WriteXmlOption.Dirty && false == IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Attributes are written in alphabetical order of their XML names. In Dirty mode each
			// one appears only if its bit is set, so a Dirty element may carry only some of the
			// offload settings.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) == FLD_MASK0_CHILDACTION))
			{
				w.WriteAttributeString("childAction", ChildAction);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0u))
			{
				w.WriteAttributeString("dn", dn);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_LARGERECEIVE) == FLD_MASK0_LARGERECEIVE))
			{
				w.WriteAttributeString("largeReceive", LargeReceive);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0u))
			{
				w.WriteAttributeString("rn", rn);
			}

			// Sacl is written only for AllConfig, because it has no setter and no dirty bit to
			// track in Dirty mode.
			if (option == WriteXmlOption.AllConfig)
			{
				w.WriteAttributeString("sacl", Sacl);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0u))
			{
				w.WriteAttributeString("status", status);
			}

			// The three TCP settings are tested separately, so changing one sends only that one in
			// a Dirty write.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TCPRXCHECKSUM) == FLD_MASK0_TCPRXCHECKSUM))
			{
				w.WriteAttributeString("tcpRxChecksum", TcpRxChecksum);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TCPSEGMENT) == FLD_MASK0_TCPSEGMENT))
			{
				w.WriteAttributeString("tcpSegment", TcpSegment);
			}

			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TCPTXCHECKSUM) == FLD_MASK0_TCPTXCHECKSUM))
			{
				w.WriteAttributeString("tcpTxChecksum", TcpTxChecksum);
			}

            // Bit 8 sends all extra properties together, with their first letter lowered back to
            // the form read on load.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0u))
            {
                foreach (string curXtraProp in xtraProperty.Keys) 
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(curXtraProp), xtraProperty[curXtraProp]);
                }
            }

			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// read attributes
			bool isEmptyEle = r.IsEmptyElement;
			// The same handle is passed to every child created in the loop below.
			SetHandle(handle);
			
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Every attribute listed in Meta has a case here. Any other name falls through
					// to the extra properties.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "largeReceive":
							largeReceive = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tcpRxChecksum":
							tcpRxChecksum = r.Value;
							break;
						case "tcpSegment":
							tcpSegment = r.Value;
							break;
						case "tcpTxChecksum":
							tcpTxChecksum = r.Value;
							break;
						default:
							// An unrecognised attribute is kept under an upper-cased name and
							// written back out later.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{ 
					// If storing a known attribute fails, it is kept as an extra property, so the
					// remaining attributes still load.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); 
				}
			}

            // IsEmptyElement was read before the attribute loop, because it reads false once the
            // reader is on an attribute. An empty element ends here with no children.
            if (isEmptyEle)
                return;
			// read child objects
			while (r.Read())
			{
				// Each nested load reads up to and including its own end tag, so the first end tag
				// seen here is this element's.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType == System.Xml.XmlNodeType.Element)
				{
					// The element name decides the class of the child. The child is added to the
					// list before its own load runs.
					UcsBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, handle);
				}
			}
		}
		#endregion

		#region Static Methods
		public static string MakeRn()
		{
            // The rn is fixed and equal to the prefix in Meta, so a parent has at most one offload
            // profile.
            return "eth-offload";
		}
		#endregion
	}
}
