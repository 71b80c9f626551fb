/*
 * Maps one virtual NIC profile configuration object to and from the XML element vmVnicProfCl. Its
 * attributes are held in private fields, and each public setter records a dirty bit in dirtyMask0.
 * WriteXml reads those bits to emit either every attribute (Default), only the changed ones
 * (Dirty), or the writable ones without the read-only extras (any other option). LoadFromXml fills
 * the same fields straight from the reader's attributes and then builds nested child objects
 * recursively through ClassFactory. The static Meta and property metas describe the naming
 * pattern, value patterns and required privileges.
 */
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// A concrete class for VmVnicProfCl that represents vmVnicProfCl object in the MIT
    /// Virtual NIC Profile Configuration Class
    /// </summary>
    public class VmVnicProfCl : FenvezoManagedObject
    {
        /// <summary>
        /// The three POLICY_OWNER_* strings are the same values PolicyOwnerMeta lists as allowed
        /// for policyOwner.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
 
        #region Properties

        /// <summary>
        /// Each writable field owns one bit in dirtyMask0, starting at 0x10. WriteXml itself tests
        /// the four lower bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        private const uint FLD_MASK0_DCNAME = 0x00000020;
        private const uint FLD_MASK0_DESCR = 0x00000040;
        private const uint FLD_MASK0_NAME = 0x00000080;
        private const uint FLD_MASK0_ORGPATH = 0x00000100;
        private const uint FLD_MASK0_POLICYOWNER = 0x00000200;
        private const uint FLD_MASK0_SWNAME = 0x00000400;

        /// <summary>
        /// 0x7ff sets bits 0 through 10: the four low bits plus the seven field bits 0x10 to 0x400,
        /// so assigning it marks every attribute WriteXml can gate as changed.
        /// </summary>
        private const uint FLD_MASK0 = 0x000007ff;


        /// <summary>
        /// The pattern allows 0 to 256 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta DcNameMeta = new UcsPropertyMeta("DcName", "dcName", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%\(\)\*\+,\-\./:;\?@\[\\\]\^_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// This character set is not the one in DcNameMeta: it allows '&amp;' but not backslash or
        /// '^'.
        /// </summary>
        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_ORGPATH, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Naming property of 1 to 16 characters from letters, digits and "-.:_". Its value fills
        /// the "[Name]" slot of the "cl-[Name]" rn pattern in Meta.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta OrgPathMeta = new UcsPropertyMeta("OrgPath", "orgPath", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%\(\)\*\+,\-\./:;\?@\[\\\]\^_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Listed as read-only and given no setter below, so its value only comes from LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "local", "pending-policy", "policy" }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadOnly, 0x0, FLD_MASK0_ORGPATH, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Accepts up to five comma-separated keywords, for example "del,mod" or "none". The empty
        /// string also matches, because both groups may repeat zero times.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Accepts up to four comma-separated state words, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta SwNameMeta = new UcsPropertyMeta("SwName", "swName", typeof(string), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%\(\)\*\+,\-\./:;\?@\[\\\]\^_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Ties the class and XML names to the "cl-[Name]" rn pattern and the five privileges, and
        /// lists all eleven property metas.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VmVnicProfCl", "vmVnicProfCl", "cl-[Name]", _VersionMeta.Version111j, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-config", "ls-config-policy", "ls-network", "pn-policy" }, new UcsPropertyMeta[] { DcNameMeta, DescrMeta, DnMeta, NameMeta, OrgPathMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta, SwNameMeta }
         );

        /// <summary>
        /// LoadFromXml assigns these fields directly rather than through the setters, so loading an
        /// object leaves dirtyMask0 unchanged.
        /// </summary>
        private string childAction; 
        private string dcName; 
        private string descr; 
        private string intId; 
        private string name; 
        private string orgPath; 
        /// <summary>
        /// Stays 0 when the loaded element carries no policyLevel attribute or the value fails to
        /// parse.
        /// </summary>
        private uint policyLevel; 
        private string policyOwner; 
        private string sacl; 
        private string swName; 

        #endregion

        #region Constructors

        public VmVnicProfCl() 
        {
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so afterwards a Dirty write emits every
        /// gated attribute whether or not it was set.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
       
            set
            {
                // The bit is set on every assignment, including one that stores the same value
                // again, so any assignment puts the attribute into the next Dirty write.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string DcName
        {
            get
            {
                return this.dcName;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DCNAME;
                this.dcName = value;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// No setter is defined, so intId is filled only by LoadFromXml and written back only under
        /// the Default option.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public string OrgPath
        {
            get
            {
                return this.orgPath;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ORGPATH;
                this.orgPath = value;
            }
        }

        /// <summary>
        /// Read-only: WriteXml emits it only under Default, and a Dirty write never includes it.
        /// </summary>
        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        /// <summary>
        /// Read-only in the same way as PolicyLevel: it is loaded from XML and written only under
        /// Default.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SwName
        {
            get
            {
                return this.swName;
            }
       
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SWNAME;
                this.swName = value;
            }
        }

        /// <summary>
        /// Holds the same five privilege names as the privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "ls-config", "ls-config-policy", "ls-network", "pn-policy"};

        #endregion

        #region Methods

        /// <summary>
        /// Appends to the shared child list that childWriteXml serializes as nested elements after
        /// this element's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "vmVnicProfCl" as the element name. The overload below can write the same data
        /// under any other name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w, "vmVnicProfCl", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // An unchanged object writes nothing at all under Dirty, not even an empty element, so
            // the caller's output loses this whole subtree.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every gate below has one of two forms. "option != Dirty, or bit set" includes the
            // attribute in any non-Dirty write, and in a Dirty write only when its bit is set.
            // "option == Default" includes it only in a full write.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                    w.WriteAttributeString("childAction", childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DCNAME) != 0))
            {
                    w.WriteAttributeString("dcName", dcName);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                    w.WriteAttributeString("descr", descr);
            }

            // dn and rn are gated by the low bits 0x1 and 0x2 rather than by named FLD_MASK0
            // constants. MarkDirty's 0x7ff covers both.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1u) != 0))
            {
                    w.WriteAttributeString("dn", dn);
            }

            // intId, policyLevel and sacl have no setters and are written only for Default, so a
            // Dirty write sends only settable values plus dn, rn and status.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", intId);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                    w.WriteAttributeString("name", name);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ORGPATH) != 0))
            {
                w.WriteAttributeString("orgPath", orgPath);
            }

            if (option == WriteXmlOption.Default)
            {
                // XmlConvert gives culture-independent digits, for example 3 becomes "3", which
                // matches what LoadFromXml parses back with ToUInt32.
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(policyLevel));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                    w.WriteAttributeString("policyOwner", policyOwner);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2u) != 0))
            {
                    w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4u) != 0))
            {
                    w.WriteAttributeString("status", status);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SWNAME) != 0))
            {
                    w.WriteAttributeString("swName", swName);
            }

            // Unrecognised or unparsable attributes saved by LoadFromXml are written back with
            // their first character lowered again, so "Foo" is written out as "foo".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes are done, because an XmlWriter cannot add
            // attributes to an element once child content has started.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Attributes are read
        /// first, then child elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving through the attributes, because IsEmptyElement is only
            // meaningful while the reader sits on the element node itself.
            bool isRead = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dcName":
                            this.dcName = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "intId":
                            this.intId = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "orgPath":
                            this.orgPath = r.Value;
                            break;
                        case "policyLevel":
                            // If the value is not a valid unsigned 32-bit number, ToUInt32 throws,
                            // and the catch below stores the raw text instead.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "policyOwner":
                            this.policyOwner = r.Value;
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
                        case "swName":
                            this.swName = r.Value;
                            break;
                        default:
                            // An attribute such as "fooBar" is stored under the key "FooBar" so
                            // that it is not lost. WriteXml converts the key back when writing.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch lands here, so a malformed known attribute
                    // ends up among the extra properties instead of aborting the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
 
             }

             // If isRead is true this object
             // has no nested object. get out from here.
             if (isRead)
             {
                return;
             }

            // Each child element is handed to its own LoadFromXml, which reads through that
            // child's subtree. The first end tag this loop meets is then this element's own, which
            // ends the load.
            while (r.Read())
            {
                 if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase child_1;
                    // The concrete type is chosen from the element name, and the child is attached
                    // before it is loaded.
                    child_1 = ClassFactory.CreateObject(r.Name);
                    child.Add(child_1);
                    child_1.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Builds the relative name from the "cl-[Name]" pattern: for example, name "web" gives
        /// "cl-web", and a null name gives "cl-".
        /// </summary>
        public static string MakeRn(string name)
        {
             return string.Format("cl-{0}", (object) name);
        }
    #endregion
    }
}
