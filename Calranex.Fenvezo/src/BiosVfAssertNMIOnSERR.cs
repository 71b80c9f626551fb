/*
 * Holds one Assert-NMI-on-SERR BIOS setting object, read from XML attributes and child elements
 * and written back out. The static constructor builds the property and class metadata once. Public
 * setters record each edit as a bit in dirtyMask0, and the two-argument WriteXml checks those bits
 * under WriteXmlOption.DirtyOnly so that only changed attributes are written. LoadFromXml assigns
 * fields straight from attributes without touching that mask, puts unknown or unparseable
 * attributes into xtraProperty, and builds child objects through ClassFactory.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class BiosVfAssertNMIOnSERR : FenvezoManagedObject
    {
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
				
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
				
        public const string VP_ASSERT_NMION_SERR_DISABLED = "disabled";
				
        public const string VP_ASSERT_NMION_SERR_ENABLED = "enabled";
				
        public const string VP_ASSERT_NMION_SERR_PLATFORM_DEFAULT = "platform-default";
				
        public const string VP_ASSERT_NMION_SERR_PLATFORM_RECOMMENDED = "platform-recommended";
				
        /// <summary>
        /// These dirty bits belong to this class: 16 for childAction and 32 for the setting value.
        /// WriteXml tests the literals 1, 2, 4 and 8 for dn, rn, status and extra properties, so a
        /// new field would need a bit above 32 and a larger FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1<<4;
		private const uint FLD_MASK0_VPASSERTNMIONSERR = 1<<5;
		/// <summary>
		/// 63 is 1+2+4+8+16+32, which covers every bit WriteXml checks.
		/// </summary>
		private const uint FLD_MASK0 = 63;
			
        public static readonly UcsPropertyMeta DnMeta;
		
		public static readonly UcsPropertyMeta PropAclMeta;
		
		public static readonly UcsPropertyMeta RnMeta;
		
		public static readonly UcsPropertyMeta SaclMeta;
		
		public static readonly UcsPropertyMeta StatusMeta;
		
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
		
		public static readonly UcsPropertyMeta VpAssertNMIOnSERRMeta;
		
		public static readonly UcsMoMeta Meta;
			
			#region Property Fields
		private string childAction;
		private UInt64 propAcl;
		private string sacl;
		private string supportedByDefault;
		private string vpAssertNMIOnSERR;
			
			#endregion
			
			/// <summary>
			/// Assigns the mask rather than ORing into it, so a following DirtyOnly write emits
			/// childAction, dn, rn, status, the setting value and all extra properties.
			/// </summary>
			public override void MarkDirty() {
				dirtyMask0 = FLD_MASK0;
			}
			
        #region Public Accessor - ChildAction
            /// <summary>
            /// The setter ORs 16 into dirtyMask0, while LoadFromXml writes the field directly and
            /// leaves that bit clear.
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
		/// PropAcl, Sacl and SupportedByDefault have no setter and no dirty bit; they are filled
		/// only by LoadFromXml and written only under WriteXmlOption.All.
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

        #region Public Accessor - VpAssertNMIOnSERR
		/// <summary>
		/// Example: on an object whose mask is 0, assigning VP_ASSERT_NMION_SERR_ENABLED makes the
		/// mask 32, so a DirtyOnly write, if IsDirty agrees, emits vpAssertNMIOnSERR as its only
		/// attribute. The value is not checked against the allowed list here.
		/// </summary>
		public string VpAssertNMIOnSERR
		{
			get
			{
					return this.vpAssertNMIOnSERR;
			}
					
			set 
			{
					this.dirtyMask0 |= FLD_MASK0_VPASSERTNMIONSERR;
					this.vpAssertNMIOnSERR = value;
			}
		}
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Same role names as the list passed to Meta below, but a separate array; the field is
		/// public static and not readonly, so callers can replace it.
		/// </summary>
		public static  string[] AccessPrivilege =  new string[] { 
	"admin"	,	"ls-compute"	,	"ls-config"	,	"ls-server"	,	"ls-server-policy"	,	"pn-policy"	
};
		
		/// <summary>
		/// Runs once before the type is first used. Meta is built last because it takes the
		/// property metas assigned above.
		/// </summary>
		static  BiosVfAssertNMIOnSERR()
		{
			DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
			
			PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
			
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
			
			// Accepts up to five of none, del, mod, addchild, cascade joined by commas, e.g.
			// "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
			
			// Accepts up to four of removed, created, modified, deleted joined by commas, e.g.
			// "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
			
				// This list is built from the SUPPORTED_BY_DEFAULT constants, while the setting's
				// list below repeats the VP_ strings as literals, so renaming a VP_ constant would
				// not change it.
				string[] supportedByDefaultMask = {SUPPORTED_BY_DEFAULT_NO, SUPPORTED_BY_DEFAULT_YES};
                SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, supportedByDefaultMask, new string[] { "0-4294967295" });
			
			VpAssertNMIOnSERRMeta = new UcsPropertyMeta("VpAssertNMIOnSERR", "vpAssertNMIOnSERR", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] {"disabled", "enabled", "platform-default","platform-recommended"}, new string[] {"0-4294967295"});
			
			// Takes the seven property metas in attribute order; the third string equals what
			// MakeRn returns.
			Meta = new UcsMoMeta("BiosVfAssertNMIOnSERR", "biosVfAssertNMIOnSERR", "Assert-NMI-on-SERR", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy"}, new UcsPropertyMeta[] { DnMeta,PropAclMeta, RnMeta, SaclMeta, StatusMeta,SupportedByDefaultMeta, VpAssertNMIOnSERRMeta });
		}
		#endregion
		
		#region Child Add Methods
		/// <summary>
		/// Adds to the same inherited child collection that LoadFromXml fills.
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
			// Fixes the element name to the XML name given in Meta.
			WriteXml(w, "biosVfAssertNMIOnSERR", option);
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
			// Under DirtyOnly a clean object writes nothing, not even an empty element.
			if (option == WriteXmlOption.DirtyOnly && !this.IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// A dirty-gated attribute is written under any option other than DirtyOnly, and under
			// DirtyOnly only when its bit is set.
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			// Never part of a DirtyOnly or other partial write.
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
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_VPASSERTNMIONSERR) != 0)
			{
				w.WriteAttributeString("vpAssertNMIOnSERR", this.vpAssertNMIOnSERR);
			}
			// Bit 8 gates all extra properties together. LoadFromXml stores keys with a capital
			// first letter and this lowers it again, so an unknown attribute "fooBar" is written
			// back as "fooBar".
			if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8u) != 0)
	        {
				foreach(var entry in xtraProperty) 
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
				}
			}

			// Children come after every attribute, because XmlWriter accepts attributes only
			// before element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			
			// Captured before moving to attributes, because IsEmptyElement reports false once the
			// reader sits on an attribute node.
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
							// XmlConvert.ToUInt64 throws on text such as "-1" or "abc". The catch
							// then keeps the raw string in xtraProperty, and propAcl keeps its
							// previous value.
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
						case "vpAssertNMIOnSERR":
							this.vpAssertNMIOnSERR = r.Value;
							break;
							// Unknown names are kept with a capital first letter so that WriteXml
							// can emit them again.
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
			
			// A self-closing element has no content or end tag, so reading further would consume
			// the parent's following nodes.
			if(isEmpty) {
				return;
			}
				
			// Reads until this element's end tag and skips text, comments and other node kinds.
			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
						return;
				}
				
				if (r.NodeType == XmlNodeType.Element)
				{
					// The child is added before it loads and gets the same handle. Its own
					// LoadFromXml consumes its subtree, so this loop resumes at the next sibling.
					UcsBase u = ClassFactory.CreateObject(r.Name);
					child.Add(u);
					u.LoadFromXml(r, handle);
				}
			}
		}
        /// <summary>
        /// Takes no arguments, so every instance gets the same relative name.
        /// </summary>
        public static string MakeRn()
        {
            return "Assert-NMI-on-SERR";
        }
	}
}
