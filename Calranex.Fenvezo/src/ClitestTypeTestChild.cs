/*
 * Holds one managed object under the fixed rn "tt-child" and moves it between fields and XML. Each
 * settable property ORs its own bit into the inherited dirtyMask0, and MarkDirty sets every bit at
 * once. WriteXml with the Dirty option reads that mask to emit only flagged attributes; other
 * options emit everything. LoadFromXml assigns fields directly from attributes without touching
 * the mask, keeps unknown or unparsable attributes in xtraProperty, and then builds nested child
 * objects through ClassFactory.
 */
namespace Calranex.Fenvezo
{
using System;
using Calranex.Ucs.Core;
using System.Xml;

    public class ClitestTypeTestChild : FenvezoManagedObject
    {
		#region Constants
		/// <summary>
		/// Named values for intId and policyOwner; the three policyOwner ones are the same values
		/// PolicyOwnerMeta allows.
		/// </summary>
		public const string INT_ID_NONE = "none";
		public const string POLICY_OWNER_LOCAL = "local";
		public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
		public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// Lists the same single privilege that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        #endregion Constants
        
		#region Managed Object Meta

        /// <summary>
        /// Bits 4 to 8 belong to this class's settable fields and are combined with the inherited
        /// DN, RN, STATUS and XTRAPROPERTY masks in FLD_MASK0; intId, policyLevel and sacl get no
        /// bit, so a Dirty write never emits them.
        /// </summary>
        private const UInt32 FLD_MASK0_ASTRING = (1 << 4);
        private const UInt32 FLD_MASK0_CHILDACTION = (1 << 5);
        private const UInt32 FLD_MASK0_DESCR = (1 << 6);
        private const UInt32 FLD_MASK0_NAME = (1 << 7);
        private const UInt32 FLD_MASK0_POLICYOWNER = (1 << 8);
        /// <summary>
        /// Union of every bit this class uses; MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = (FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_ASTRING | FLD_MASK0_CHILDACTION | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_POLICYOWNER);

        /// <summary>
        /// Astring takes 6 to 93 characters from letters, digits, hyphen, dot, colon and
        /// underscore; the Astring setter stores values without checking this pattern.
        /// </summary>
        public static readonly UcsPropertyMeta AstringMeta = new UcsPropertyMeta("Astring", "astring", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{6,93}", new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The {0,256} count means an empty description still matches.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Name takes 1 to 20 characters, drawn only from the lowercase letters listed one by one,
        /// uppercase letters and digits.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[abcdefghijklmnoprstuvwyA-Z0-9]{1,20}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(UInt32), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy", }, new string[] { @"0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, FLD_MASK0_POLICYOWNER, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Up to four comma-ended items, then an optional final item, from none, del, mod, addchild
        /// and cascade; for example "del,mod" matches as "del," followed by "mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Same shape as the sacl pattern over removed, created, modified and deleted, so
        /// "created,modified" is valid.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });

        /// <summary>
        /// The XML name "clitestTypeTestChild" is the element WriteXml writes, and "tt-child" is
        /// the text MakeRn returns; properties are listed in alphabetical attribute order, the same
        /// order WriteXml uses.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ClitestTypeTestChild", "clitestTypeTestChild", "tt-child", _VersionMeta.Version101e, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { AstringMeta, DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Assigns rather than ORs, so a following Dirty write emits every attribute that has a
        /// bit, including dn, rn, status and extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion Managed Object Meta
        
        #region Managed Object Properties
		/// <summary>
		/// LoadFromXml writes these fields directly, bypassing the setters, so loading leaves
		/// dirtyMask0 as it was.
		/// </summary>
		private string astring;
		private string childAction;
		private string descr;
		/// <summary>
		/// intId, policyLevel and sacl have getters only; LoadFromXml is the only code in this
		/// class that assigns them.
		/// </summary>
		private string intId;
		private string name;
		private UInt32 policyLevel;
		private string policyOwner;
		private string sacl;

        /// <summary>
        ///Property provide for getting custom string via CLI  and for setting astring attribute with a custom string.
        ///</summary
        ///<returns>
        ///the property returns a string.
        ///</returns>

		public string Astring
		{ 
			get
			{
		        return astring;
			} 
			
			set
			{ 
                // The bit is set before the store and even when the value is unchanged, so any
                // assignment makes the attribute go out in a Dirty write.
                dirtyMask0 |= FLD_MASK0_ASTRING;
				astring = value;
			}
		}
		/// <summary>
		/// Not public, yet it still has a dirty bit and is written like the public properties.
		/// </summary>
		protected internal string ChildAction
		{ 
			get
			{
		        return childAction;
			}
			
			set
			{ 
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}

        /// <summary>
        /// Property provide for setting and getting description for a managed object.
        /// </summary>
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
		protected internal string IntId
		{ 
			get
			{
		        return intId;
			}
		}

        /// <summary>
        /// Property provide for setting and getting the name to use in the name attribute.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        /// <summary>
        ///
        ///</summary>
        ///<returns>
        ///the property returns an unsigned integer.
        ///</returns>

		public UInt32 PolicyLevel
		{ 
			get
			{
		        // Stays 0 unless a loaded policyLevel attribute parses as an unsigned 32-bit
		        // number.
		        return policyLevel;
			}
		}

        /// <summary>
        ///Property provide for setting and getting whether the policy owned locally or by policy resolution.
        ///</summary
        ///<returns>
        ///the property returns a string.
        ///</returns>

		public string PolicyOwner
		{ 
			get
			{
		        return policyOwner;
			} 
			
			set
			{ 
                // No check against the three POLICY_OWNER values; any string is stored and
                // flagged.
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				policyOwner = value;
			}
		}
		public string Sacl
		{ 
			get
			{
		        return sacl;
			}
		}
		#endregion Managed Object Properties
        /// <summary> 
        /// The method is used to add a child Managed Object to a parent Managed Object.
        /// Please refer the UCS Manager documentation for valid combination of managed objects.
        /// </summary>
        /// <param name = "mo">
        /// Specifies a child Managed Object which needs to be added.
        /// </param>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // Appends without a type or duplicate check; childWriteXml writes the child nested
            // inside this element.
            child.Add(mo);
        }



        public static string MakeRn()
        {
            // The format string has no placeholders, so the result is always "tt-child".
            return String.Format("tt-child");
        }
        ///constructor
        public ClitestTypeTestChild()
        {
        }
        #region Serialize/Deserialize
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Supplies the element name used by Meta.
            WriteXml(w, "clitestTypeTestChild", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Serialize self here
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                // Returns before writing the start tag, so a clean object produces no element and
                // its children are skipped too.
                return;
            }
            w.WriteStartElement(localName);
            // Each of these tests lets any option other than Dirty through; under Dirty only set
            // bits pass, so if dirtyMask0 holds just FLD_MASK0_DESCR the element carries only
            // descr.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ASTRING) != 0))
            {
                w.WriteAttributeString("astring", astring);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // Default-only fields are left out under every other option, not just Dirty.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", intId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.Default)
            {
                // XmlConvert gives culture-independent digits, the form XmlConvert.ToUInt32 reads
                // back in LoadFromXml.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(policyLevel));
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", policyOwner);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string key_ in xtraProperty.Keys)
                {
                    // Keys were stored through FirstCharUpper on load and go through
                    // FirstCharLower here, so an unknown attribute is written back under the name
                    // form it was read with.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key_), xtraProperty[key_]);
                }
            }
            // Serialize containment here
            base.childWriteXml(w, option);
            // Closed after childWriteXml so children nest inside this element.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer describes the element; for a self-closing tag this is true
            // and the child loop is skipped.
            bool isEmpty = r.IsEmptyElement;
            // Attributes
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A failed conversion, such as policyLevel="abc" making XmlConvert.ToUInt32 throw,
                // is caught below; the field keeps its old value and the raw text goes to
                // xtraProperty instead of ending the load.
                try
                {
                    switch (r.Name)
                    {
                        case "astring":
                            astring = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "intId":
                            intId = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "policyLevel":
                            policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            policyOwner = r.Value;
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
                        default:
                            // Unrecognised attributes are kept so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Child
            if (isEmpty) return;
            // The first EndElement seen here ends the load; it is this element's closing tag
            // provided each child's LoadFromXml stops at its own end tag, as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;

                // Child Objects
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the type; the child is added to the collection before
                    // it loads, so it stays attached even if its load throws.
                    UcsBase child_ = ClassFactory.CreateObject(r.Name);
                    child.Add(child_);
                    // Children share the parent's handle.
                    child_.LoadFromXml(r, handle);

                }

            }

        }

        #endregion Serialize/Deserialize
    }
}
