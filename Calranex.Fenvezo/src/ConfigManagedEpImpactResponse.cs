/*
 * Holds one read-only impact record for a managed endpoint, named by an app connector id and a
 * source connector id, and moves it to and from XML. Each writable property sets a bit in
 * dirtyMask0 when assigned, and WriteXml with the Dirty option emits only the attributes whose
 * bits are set. The counts, names and sacl have no bit and are emitted only with the All option.
 * LoadFromXml assigns fields directly, so loaded values set no dirty bits; attributes it cannot
 * match or convert go into xtraProperty, and every child element becomes an object from
 * ClassFactory.
 */
#pragma warning disable 109

namespace Calranex.Fenvezo
{
	using System;
	using Calranex.Ucs.Core;
	using System.ComponentModel;
	using System.Security.Cryptography.X509Certificates;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using Guid = System.Guid;

	/// <summary>
	/// <p>
	/// This class shows details of the response from the Impact Manager for a computing epmanager.
	/// </p>
	/// <p class="ucs">
	/// Managed Object Information:
	/// <ul>
	/// <li>Class Name: ConfigManagedEpImpactResponse</li>
	/// <li>RN Format: ManagedEpapp-id-[AppConnectorId]src-id-[SourceConnectorId]</li>
	/// <li>Access Privileges: read-only</li>
	/// <li>Existing Ancestors:
	/// <ul>
	/// <li>ConfigImpact</li>
	/// </ul></li>
	/// </ul>
	/// </p>
	/// </summary>
	public class ConfigManagedEpImpactResponse : FenvezoManagedObject
	{
		# region Constants
		/// <summary>
		/// RebootRequired property constants
		/// </summary>
		public const string REBOOT_REQUIRED_FALSE = "false";
		public const string REBOOT_REQUIRED_NO = "no";
		public const string REBOOT_REQUIRED_TRUE = "true";
		public const string REBOOT_REQUIRED_YES = "yes";

		/// <summary>
		/// State property constants
		/// </summary>
		public const string STATE_COMPLETE = "complete";
		public const string STATE_NOT_STARTED = "not-started";
		public const string STATE_WAITING = "waiting";
		# endregion

		#region Fields
		/// <summary>
		/// The fields without a setter (both counts, epName, rebootRequired and sacl) have no dirty
		/// bit and are filled only by LoadFromXml.
		/// </summary>
		private ushort affectedChassisCnt;
		private ushort affectedServers;
		private uint appConnectorId;
		private string childAction;
		private string epName;
		private string impactAnalyzerId;
		/// <summary>
		/// Stored as raw text from the XML, so it can hold any string; the REBOOT_REQUIRED_
		/// constants name the four values in RebootRequiredMeta, with both true/false and yes/no
		/// spellings.
		/// </summary>
		private string rebootRequired;
		private string sacl;
		private uint sourceConnectorId;
		private string state;
		#endregion

		# region Constructor

		/// <summary>
		/// </summary>
		public ConfigManagedEpImpactResponse()
		        :base()
		{
		}

		# endregion

		#region MarkDirty

		public override void MarkDirty()
		{
			// Sets all nine dirty bits: dn 0x1, rn 0x2, status 0x4, extra properties 0x8,
			// appConnectorId 0x10, childAction 0x20, impactAnalyzerId 0x40, sourceConnectorId 0x80
			// and state 0x100. Their sum is 0x1ff, so a later Dirty write emits every masked
			// attribute.
			dirtyMask0 = 0x1ffu;
		}

		#endregion

		# region Properties

		public ushort AffectedChassisCnt
		{
			get
			{
				return affectedChassisCnt;
			}
		}

		public ushort AffectedServers
		{
			get
			{
				return affectedServers;
			}
		}

		public uint AppConnectorId
		{
			get
			{
				return appConnectorId;
			}

			set
			{
				// Assigning marks the value dirty even when it equals the old one, and no code in
				// this class clears a bit once set.
				dirtyMask0 |= 0x10u;
				appConnectorId = value;
			}
		}

		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}

			set
			{
				dirtyMask0 |= 0x20u;
				childAction = value;
			}
		}

		public string EpName
		{
			get
			{
				return epName;
			}
		}

		public string ImpactAnalyzerId
		{
			get
			{
				return impactAnalyzerId;
			}

			set
			{
				dirtyMask0 |= 0x40u;
				impactAnalyzerId = value;
			}
		}

		public string RebootRequired
		{
			get
			{
				return rebootRequired;
			}
		}

		public string Sacl
		{
			get
			{
				return sacl;
			}
		}

		public uint SourceConnectorId
		{
			get
			{
				return sourceConnectorId;
			}

			set
			{
				dirtyMask0 |= 0x80u;
				sourceConnectorId = value;
			}
		}

		public string State
		{
			get
			{
				return state;
			}

			set
			{
				dirtyMask0 |= 0x100u;
				state = value;
			}
		}

		#endregion

		#region Add APIs


		/// <summary>
		/// Add ConfigManagedEpImpactResponse to child collection
		/// </summary>
		/// <param name="mo">ManagedObject to add</param>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#endregion

		#region Write XML

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configManagedEpImpactResponse", option);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="w"></param>
		/// <param name="localName"></param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty, an object whose IsDirty reports false writes nothing at all, not even an
			// empty element.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return; 
			w.WriteStartElement(localName);
			// Only All writes the setter-less attributes, while any option other than Dirty still
			// writes every masked attribute below; unsigned numbers go through XmlConvert, so a
			// count of 3 becomes "3".
			if (option == WriteXmlOption.All) w.WriteAttributeString("affectedChassisCnt", XmlConvert.ToString(affectedChassisCnt)); 
			if (option == WriteXmlOption.All) w.WriteAttributeString("affectedServers", XmlConvert.ToString(affectedServers)); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x10u) != 0)) w.WriteAttributeString("appConnectorId", XmlConvert.ToString(appConnectorId)); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x20u) != 0)) w.WriteAttributeString("childAction", childAction); 
			// dn and rn are inherited fields, and they use the low bits 0x1 and 0x2 of the same
			// mask.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0)) w.WriteAttributeString("dn", dn); 
			if (option == WriteXmlOption.All) w.WriteAttributeString("epName", epName); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x40u) != 0)) w.WriteAttributeString("impactAnalyzerId", impactAnalyzerId); 
			if (option == WriteXmlOption.All) w.WriteAttributeString("rebootRequired", rebootRequired); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0)) w.WriteAttributeString("rn", rn); 
			if (option == WriteXmlOption.All) w.WriteAttributeString("sacl", sacl); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x80u) != 0)) w.WriteAttributeString("sourceConnectorId", XmlConvert.ToString(sourceConnectorId)); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x100u) != 0)) w.WriteAttributeString("state", state); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0)) w.WriteAttributeString("status", status); 
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
			{
				// All extra attributes share bit 0x8, so the whole set is written or left out
				// together. LoadFromXml stored each key as the attribute name passed through
				// FirstCharUpper, and FirstCharLower is applied here on the way back out.
				foreach (string key in xtraProperty.Keys)
				{
					w.WriteAttributeString(key.FirstCharLower(), xtraProperty[key]);
				}
			}
			// childWriteXml receives the same option, so a Dirty write passes Dirty on to the
			// children.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region Load XML

		/// <summary>
		/// 
		/// </summary>
		/// <param name="r"></param>
		/// <param name="handle"></param>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before the attribute loop, since IsEmptyElement describes the element only
			// while the reader is positioned on it.
			bool empty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				// A conversion failure is caught, and the raw text is kept in xtraProperty under
				// the name passed through FirstCharUpper instead of ending the load; for example,
				// affectedChassisCnt="70000" overflows ushort in XmlConvert.ToUInt16.
				try
				{
					switch (r.Name)
					{
						case "affectedChassisCnt":
							{
								// Fields are assigned directly, not through the setters, so
								// loading leaves dirtyMask0 unchanged.
								this.affectedChassisCnt = XmlConvert.ToUInt16(r.Value);
								break;
							}
	
						case "affectedServers":
							{
								this.affectedServers = XmlConvert.ToUInt16(r.Value);
								break;
							}
	
						case "appConnectorId":
							{
								this.appConnectorId = XmlConvert.ToUInt32(r.Value);
								break;
							}
	
						case "childAction":
							{
								this.childAction = r.Value;
								break;
							}
	
						case "dn":
							{
								this.dn = r.Value;
								break;
							}
	
						case "epName":
							{
								this.epName = r.Value;
								break;
							}
	
						case "impactAnalyzerId":
							{
								this.impactAnalyzerId = r.Value;
								break;
							}
	
						case "rebootRequired":
							{
								this.rebootRequired = r.Value;
								break;
							}
	
						case "rn":
							{
								this.rn = r.Value;
								break;
							}
	
						case "sacl":
							{
								this.sacl = r.Value;
								break;
							}
	
						case "sourceConnectorId":
							{
								this.sourceConnectorId = XmlConvert.ToUInt32(r.Value);
								break;
							}
	
						case "state":
							{
								this.state = r.Value;
								break;
							}
	
						case "status":
							{
								this.status = r.Value;
								break;
							}
							default:
						        // An attribute this class does not name is kept in xtraProperty
						        // rather than dropped, so WriteXml can emit it again.
						        this.xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
						    break;
					}
				}
				catch
				{
				        this.xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
				}
			}

			if (empty) return;
			// No skip flag is used because no element is skipped: each child is loaded by its own
			// object, and the following Read moves on from the node where that load stopped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// Every child element, whatever its name, becomes an object created by
					// ClassFactory from the element name; the object is added to child before its
					// own load runs.
					UcsBase p_child = ClassFactory.CreateObject(r.Name);
					this.child.Add(p_child);
					p_child.LoadFromXml(r, handle);
				}
			}
		}

		#endregion

		#region RN format

		/// <summary>
		/// RN format builder for the ConfigManagedEpImpactResponse
		/// naming properties: 
		/// appConnectorId
		/// sourceConnectorId
		/// </summary>
		public static string MakeRn(uint appConnectorId, uint sourceConnectorId)
		{
			// The ids are placed straight into the literal text, so MakeRn(5, 12) gives
			// "ManagedEpapp-id-5src-id-12", which is Meta's RN pattern with each bracketed name
			// replaced.
			return string.Format("ManagedEpapp-id-{0}src-id-{1}", appConnectorId.ToString(), sourceConnectorId.ToString());
		}

		#endregion
	   


        #region Meta information

        /// <summary>
        /// Each attribute has one descriptor, giving the property name, XML name, type, version and
        /// access type. AppConnectorId and SourceConnectorId are the Naming entries used by MakeRn.
        /// The value lists in RebootRequiredMeta and StateMeta match the constants above.
        /// </summary>
        public static readonly UcsPropertyMeta AffectedChassisCntMeta = new UcsPropertyMeta("AffectedChassisCnt", "affectedChassisCnt", typeof(ushort), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta AffectedServersMeta = new UcsPropertyMeta("AffectedServers", "affectedServers", typeof(ushort), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta AppConnectorIdMeta = new UcsPropertyMeta("AppConnectorId", "appConnectorId", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta EpNameMeta = new UcsPropertyMeta("EpName", "epName", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta ImpactAnalyzerIdMeta = new UcsPropertyMeta("ImpactAnalyzerId", "impactAnalyzerId", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta RebootRequiredMeta = new UcsPropertyMeta("RebootRequired", "rebootRequired", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta SourceConnectorIdMeta = new UcsPropertyMeta("SourceConnectorId", "sourceConnectorId", typeof(uint), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"complete", "not-started", "waiting"}, new string[] { "0-4294967295" }); 
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 

		/// <summary>
		/// Lists twelve descriptors in alphabetical order; childAction, which WriteXml and
		/// LoadFromXml also handle, has none. It also holds the RN pattern, ConfigImpact as the
		/// only listed ancestor, and read-only access.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("ConfigManagedEpImpactResponse", "configManagedEpImpactResponse", "ManagedEpapp-id-[AppConnectorId]src-id-[SourceConnectorId]", _VersionMeta.Version212a, UcsMoMeta.AccessType.ReadOnly, new [] { "ConfigImpact" }, new [] {"read-only" }, new UcsPropertyMeta[] { AffectedChassisCntMeta, AffectedServersMeta, AppConnectorIdMeta, DnMeta, EpNameMeta, ImpactAnalyzerIdMeta, RebootRequiredMeta, RnMeta, SaclMeta, SourceConnectorIdMeta, StateMeta, StatusMeta }); 

		/// <summary>
		/// Holds the same single privilege that Meta lists.
		/// </summary>
		public static string[] AccessPrivilege = new [] { "read-only"};

		#endregion
	}
}
