/*
 * Holds one platform feature entry, with a name, a platform, a description, a supported or
 * unsupported status and a numeric limit, and moves it to and from XML. Its rn is formed from
 * platform and name as feature-[Platform]-[Name], which MakeRn reproduces. LoadFromXml sets fields
 * from attributes, converts limit to uint, stores unknown or unparsable attributes in
 * xtraProperty, and builds nested elements as children through ClassFactory. WriteXml emits
 * attributes under the chosen option, filtering by dirtyMask0 bits in Dirty mode, then writes the
 * children. Name, Platform and ChildAction are the settable properties, and each setter records
 * its change in the mask.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
	/// <summary>
	/// Object to hold feature names and limits based on plaform
	/// </summary>
	public class CapabilityFeatureLimits : FenvezoManagedObject
	{
		/// <summary>
		/// Allowed featureStatus values, listed in FeatureStatusMeta.
		/// </summary>
		public const string FEATURE_STATUS_SUPPORTED = "supported";
		public const string FEATURE_STATUS_UNSUPPORTED = "unsupported";
		/// <summary>
		/// Allowed platform values, listed in PlatformMeta.
		/// </summary>
		public const string PLATFORM_UCS6100 = "ucs6100";
		public const string PLATFORM_UCS6200 = "ucs6200";
		public const string PLATFORM_UCS6300 = "ucs6300";
		public const string PLATFORM_UCS6300_UP = "ucs6300UP";
		public const string PLATFORM_UCS6324 = "ucs6324";

		/// <summary>
		/// Dirty bits are 16 for childAction, 32 for name and 64 for platform; WriteXml uses 1, 2,
		/// 4 and 8 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_CHILDACTION = 16u;
		private const uint FLD_MASK0_NAME = 32u;
		private const uint FLD_MASK0_PLATFORM = 64u;
		/// <summary>
		/// Sum of all seven bits, 1+2+4+8+16+32+64 = 127.
		/// </summary>
		private const uint FLD_MASK0 = 127u;
        
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta FeatureStatusMeta = new UcsPropertyMeta("FeatureStatus", "featureStatus", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { FEATURE_STATUS_SUPPORTED, FEATURE_STATUS_UNSUPPORTED }, new string[] { "0-4294967295" });

        /// <summary>
        /// Limit is the only non-string property, and LoadFromXml parses it with
        /// XmlConvert.ToUInt32.
        /// </summary>
        public static readonly UcsPropertyMeta LimitMeta = new UcsPropertyMeta("Limit", "limit", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name and Platform are the two Naming properties, and they fill the two placeholders of
        /// the rn pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PlatformMeta = new UcsPropertyMeta("Platform", "platform", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { PLATFORM_UCS6100, PLATFORM_UCS6200, PLATFORM_UCS6300, PLATFORM_UCS6300_UP, PLATFORM_UCS6324 }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern takes [Platform] and [Name] from the two Naming properties, in the same
        /// order MakeRn uses.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CapabilityFeatureLimits", "capabilityFeatureLimits", "feature-[Platform]-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, FeatureStatusMeta, LimitMeta, NameMeta, PlatformMeta, RnMeta, SaclMeta, StatusMeta });        

		private string childAction;
		private string descr;
		private string featureStatus;
		/// <summary>
		/// Stays 0 when no limit attribute was loaded or when its value failed to parse.
		/// </summary>
		private uint limit;
		private string name;
		private string platform;
		private string sacl;

        public static string[] AccessPrivilege = new string[]{ "admin" };

		/// <summary>
		/// Mark all the properties as dirty in the current Object Instance
		/// </summary>
		public override void MarkDirty() 
		{
			// Replaces the mask with 127, so all seven bits are set and a Dirty write emits every
			// tracked attribute.
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// A property parameter.
		/// This property is defined within the context of a specific Managed Object.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
			set
			{
				// Setting the bit makes a later Dirty-mode write include childAction.
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}
		public string Descr
		{
			get
			{
				return descr;
			}
		}
		public string FeatureStatus
		{
			get
			{
				return featureStatus;
			}
		}
		public uint Limit
		{
			get
			{
				return limit;
			}
		}
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Sets the name bit so that a Dirty write sends the new name.
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		public string Platform
		{
			get
			{
				return platform;
			}
			set
			{
				// Sets the platform bit so that a Dirty write sends the new platform.
				dirtyMask0 |= FLD_MASK0_PLATFORM;
				platform = value;
			}
		}
		public string Sacl
		{
			get
			{
				return sacl;
			}
		}
        
				public void AddChild(ManagedObject mo) 
        {
			// The cast throws InvalidCastException if mo is not a UcsBase.
			child.Add((UcsBase)mo);
        }
		
		/// <summary>
		/// Writes this Object Instance as Attributes and Elements of the passed XmlWriter Instance
		/// </summary>
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults) {
			WriteXml(w, "capabilityFeatureLimits", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
		{
			// In Dirty mode an object with nothing changed writes no element at all.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {	
				return; 
			}			
			w.WriteStartElement(localName);			
			// In any non-Dirty mode each attribute is written, and in Dirty mode only when its bit
			// is set; a null string is written as an empty one.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", this.childAction == null ? "" : this.childAction.ToString());
			}
			// descr, featureStatus, limit and sacl have no dirty bit and are written only in
			// Defaults mode.
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("descr", this.descr == null ? "" : this.descr.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", this.dn == null ? "" : this.dn.ToString());
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("featureStatus", this.featureStatus == null ? "" : this.featureStatus.ToString());
			}
			if (option == WriteXmlOption.Defaults) {
			// Because limit is a value type, it is always written in this mode, as "0" if it was
			// never loaded; XmlConvert gives the invariant text that LoadFromXml parses back, e.g.
			// 128 as "128".
			w.WriteAttributeString("limit", XmlConvert.ToString((uint)limit));
			}
			// Naming attributes follow their own bits, so a Dirty write after setting only Name
			// writes name but not platform.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				w.WriteAttributeString("name", this.name == null ? "" : this.name.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PLATFORM) != 0)
			{
				w.WriteAttributeString("platform", this.platform == null ? "" : this.platform.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", this.rn == null ? "" : this.rn.ToString());
			}
			if (option == WriteXmlOption.Defaults)
			{
				w.WriteAttributeString("sacl", this.sacl == null ? "" : this.sacl.ToString());
			}
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", this.status == null ? "" : this.status.ToString());
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
				// Keys were stored with the first letter upper-cased on load, so lowering it
				// restores the original attribute name.
				foreach (string key in xtraProperty.Keys)
				w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Load Values for the current Object Instance from the passed XmlReader Instance
		/// </summary>
		public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
		{
			// Captured before reading the attributes, because IsEmptyElement stops describing the
			// element once the reader is on an attribute.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							// Fields are set directly rather than through the setters, so loading
							// leaves dirtyMask0 unchanged.
							childAction = (r.Value);
							break;
					
						case "descr":
							descr = (r.Value);
							break;
					
						case "dn":
							dn = (r.Value);
							break;
					
						case "featureStatus":
							featureStatus = (r.Value);
							break;
					
						case "limit":
							// XmlConvert.ToUInt32 throws on text such as "-1", "abc" or a value
							// above 4294967295; the catch below then keeps the raw text as extra
							// property Limit, and limit keeps its previous value.
							limit = XmlConvert.ToUInt32(r.Value);
							break;
					
						case "name":
							name = (r.Value);
							break;
					
						case "platform":
							platform = (r.Value);
							break;
					
						case "rn":
							rn = (r.Value);
							break;
					
						case "sacl":
							sacl = (r.Value);
							break;
					
						case "status":
							status = (r.Value);
							break;
					
						default:
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Any attribute whose handling throws is kept as an extra property, so the
					// rest of the load continues.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			if (isEmpty) return;
			
				// Each nested element becomes a child created by ClassFactory from its tag name;
				// the child's LoadFromXml reads its own subtree, and this loop ends at this
				// element's end tag.
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.EndElement) return;
					if(r.NodeType == XmlNodeType.Element) {
						UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
						child.Add(childUcsBase);
					            childUcsBase.LoadFromXml(r, handle);
					}
				} //End While Read Loop
		}
		
		public static string MakeRn(string platform, string name)
		{
			// Builds the rn from platform, then name, e.g. ucs6200 and vlan give
			// "feature-ucs6200-vlan"; a null argument becomes empty text.
			return String.Format("feature-{0}-{1}", platform, name);
		}
    
	}
}
