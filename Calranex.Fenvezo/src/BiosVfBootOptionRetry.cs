/*
 * Holds one Boot-option-retry BIOS setting object and converts it to and from XML. The static
 * constructor fills the metadata once. The VpBootOptionRetry and ChildAction setters mark bits in
 * dirtyMask0, which the two-argument WriteXml reads under WriteXmlOption.DirtyOnly to limit output
 * to changed attributes. LoadFromXml fills fields directly from attributes, leaving the mask
 * alone, sends unknown or unparseable ones to xtraProperty, and recursively loads child elements
 * created by ClassFactory.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class BiosVfBootOptionRetry : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
				
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
				
        public const string VP_BOOT_OPTION_RETRY_DISABLED = "disabled";
				
        public const string VP_BOOT_OPTION_RETRY_ENABLED = "enabled";
				
        public const string VP_BOOT_OPTION_RETRY_PLATFORM_DEFAULT = "platform-default";
				
        public const string VP_BOOT_OPTION_RETRY_PLATFORM_RECOMMENDED = "platform-recommended";
				
        /// <summary>
        /// Bit 16 marks childAction and bit 32 the setting value; WriteXml uses the literals 1, 2,
        /// 4 and 8 for dn, rn, status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1<<4;
		private const uint FLD_MASK0_VPBOOTOPTIONRETRY = 1<<5;
		/// <summary>
		/// 63 sets all six bits that WriteXml tests.
		/// </summary>
		private const uint FLD_MASK0 = 63;
			
        public static readonly UcsPropertyMeta DnMeta;
		
		public static readonly UcsPropertyMeta PropAclMeta;
		
		public static readonly UcsPropertyMeta RnMeta;
		
		public static readonly UcsPropertyMeta SaclMeta;
		
		public static readonly UcsPropertyMeta StatusMeta;
		
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
		
		public static readonly UcsPropertyMeta VpBootOptionRetryMeta;
		
		public static readonly UcsMoMeta Meta;
			
			#region Property Fields
		private string childAction;
		private UInt64 propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpBootOptionRetry;
			
			#endregion
			
			/// <summary>
			/// Replaces the whole mask, so the next DirtyOnly write includes every dirty-gated
			/// attribute.
			/// </summary>
			public override void MarkDirty() {
				dirtyMask0 = FLD_MASK0;
			}
			
        #region Public Accessor - ChildAction
            /// <summary>
            /// Assigning ChildAction ORs 16 into dirtyMask0; values read by LoadFromXml do not set
            /// that bit.
            /// </summary>
            protected internal string ChildAction
            {
                get
                {
                    return this.childAction;
                }
					
                set 
                {
                    this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                    this.childAction = value;
                }
					
            }

		#endregion	
			
		#region Accessor - PropAcl
		/// <summary>
		/// Like Sacl and SupportedByDefault, this has no setter or dirty bit and is written only
		/// under WriteXmlOption.All.
		/// </summary>
		public UInt64 PropAcl
		{
			get{
					return this.propAcl;
			}
		}
		#endregion
		
		#region Accessor - Sacl
		public string Sacl
		{
			get{
					return this.sacl;
			}
		}
		#endregion
		
		#region Accessor - SupportedByDefault
        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }

        }
		#endregion

        #region Public Accessor - VpBootOptionRetry
		/// <summary>
		/// Example: starting from mask 0, assigning VP_BOOT_OPTION_RETRY_DISABLED gives mask 32,
		/// and a DirtyOnly write, if IsDirty agrees, emits only vpBootOptionRetry. Any string is
		/// accepted here.
		/// </summary>
		public string VpBootOptionRetry
		{
			get
			{
					return this.vpBootOptionRetry;
			}
					
			set 
			{
					this.dirtyMask0 |= FLD_MASK0_VPBOOTOPTIONRETRY;
					this.vpBootOptionRetry = value;
			}
		}
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Duplicates the role list handed to Meta as a separate, reassignable array.
		/// </summary>
		public static  string[] AccessPrivilege =  new string[] { 
	"admin"	,	"ls-compute"	,	"ls-config"	,	"ls-server"	,	"ls-server-policy"	,	"pn-policy"	
};
		
		/// <summary>
		/// Executes once before first use of the type; Meta is assigned last because it needs the
		/// property metas built before it.
		/// </summary>
		static  BiosVfBootOptionRetry()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
			
			PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
			
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
			
			// Allows at most five comma-joined items from none, del, mod, addchild, cascade, e.g.
			// "mod,cascade".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
			
			// Allows at most four comma-joined items from removed, created, modified, deleted.
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
			
				// Built from the SUPPORTED_BY_DEFAULT constants; the setting's allowed values
				// below are literal strings that merely match the VP_ constants.
				string[] supportedByDefaultMask = {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES};
                SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, supportedByDefaultMask, new string[] { "0-4294967295" });
			
			VpBootOptionRetryMeta = new UcsPropertyMeta("VpBootOptionRetry", "vpBootOptionRetry", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"disabled", "enabled", "platform-default","platform-recommended"}, new string[] {"0-4294967295"});
			
			// The seven property metas are listed in attribute order, and the third string matches
			// MakeRn.
			Meta = new UcsMoMeta("BiosVfBootOptionRetry", "biosVfBootOptionRetry", "Boot-option-retry", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] { DnMeta,PropAclMeta, RnMeta, SaclMeta, StatusMeta,SupportedByDefaultMeta, VpBootOptionRetryMeta });
		}
		#endregion
		
		#region Child Add Methods
		/// <summary>
		/// Adds to the inherited collection that LoadFromXml also fills.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		#endregion
		
		#region Child Get Methods
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Method WriteXml.
		/// </summary>
		/// <param name="w">The <see cref="XmlWriter"/> to write output xml</param>
		/// <param name="option">Output XML Option <see cref="WriteXmlOption"/></param>
		/// <remarks>
		/// Write the output XML to <see cref="XmlWriter"/> with <see cref="WriteXmlOption"/>
		/// specified.  See product documentation for detais on behavior of each attribute under
		/// the different <see cref="WriteXmlOption"/>.  In general, this method will output all
		/// attributes of a <see cref="ManagedObject" /> unless otherwise indicated.
		/// </remarks>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the same element name as the XML name in Meta.
			WriteXml(w, "biosVfBootOptionRetry", option);
		}
		
		
		/// <summary>
		/// Method WriteXml.
		/// </summary>
		/// <param name="w">The <see cref="XmlWriter"/> to write output xml</param>
		/// <param name="localName">Local name of element to write to output XML</param>
		/// <param name="option">Output XML Option <see cref="WriteXmlOption"/></param> 
		/// <remarks>
		/// Write the output XML to <see cref="XmlWriter"/> with <see cref="WriteXmlOption"/>
		/// specified.  See product documentation for detais on behavior of each attribute under
		/// the different <see cref="WriteXmlOption"/>.  In general, this method will output all
		/// attributes of a <see cref="ManagedObject" /> unless otherwise indicated.
		/// </remarks>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under DirtyOnly produces no element at all.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Every option except DirtyOnly writes this attribute unconditionally; DirtyOnly
			// writes it only if its bit is set.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// Never written in a DirtyOnly write.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
			}
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("sacl", this.sacl);
			}
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
			}
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPBOOTOPTIONRETRY) != 0)
			{
				w.WriteAttributeString("vpBootOptionRetry", this.vpBootOptionRetry);
			}
			// One bit, 8, gates every extra property. Keys were stored with their first letter
			// uppercased, and this lowercases it for output.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
	        {
				foreach(var entry in xtraProperty) 
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
				}
			}

			// Child elements follow the attributes, since XmlWriter rejects attributes after
			// element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			
			// Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
			// is false.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			
			while (r.MoveToNextAttribute()) 
			{
				try
				{
					switch (r.Name)
					{
						
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "propAcl":
							// Text such as "12x" or a negative number throws here. The catch below
							// then stores the raw value in xtraProperty, and propAcl is left
							// unchanged.
							this.propAcl = XmlConvert.ToUInt64(r.Value);
							break;
						case "rn":
							this.rn = r.Value;
							break;
						case "sacl":
							this.sacl = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "supportedByDefault":
							this.supportedByDefault = r.Value;
							break;
						case "vpBootOptionRetry":
							this.vpBootOptionRetry = r.Value;
							break;
							// Any unrecognised attribute is kept under a name with a capital first
							// letter.
							default:
								xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
								break;
					}
				}
				catch
				{
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
			
			// An empty element has nothing more to read, and continuing would read into the
			// parent's content.
			if(isEmpty) {
				return;
			}
				
			// Stops at this element's end tag; non-element nodes are ignored.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
						return;
				}
				
				if (r.NodeType == XmlNodeType.Element)
				{
					// Each child joins the collection first, then loads with the same handle and
					// consumes its own subtree before this loop reads the next node.
					UcsBase u = ClassFactory.CreateObject(r.Name);
					child.Add(u);
					u.LoadFromXml(r, handle);
				}
			}
		}
        /// <summary>
        /// Every instance gets this same fixed relative name.
        /// </summary>
        public static string MakeRn()
        {
            return "Boot-option-retry";
        }
	}
}
