/*
 * Models a single LUN image path entry as a managed object that can be read from and written to
 * XML. LoadFromXml copies the element's attributes into the fields, keeps any unrecognised
 * attribute in the extra-property table, and recursively builds child objects through the class
 * factory. WriteXml emits either every attribute or, with the Dirty option, only those whose bit
 * is set in dirtyMask0. Property setters and MarkDirty are what set those bits. The static
 * metadata describes each property's access, pattern and allowed values.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class LsbootLocalLunImagePath : FenvezoManagedObject
    {
        public const string TYPE_PRIMARY = "primary";
        public const string TYPE_SECONDARY = "secondary";
    

        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are tested directly in WriteXml for dn, rn, status and the
        /// extra attributes, so this class's own fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_LUNNAME = 1U << 5;
        private const uint FLD_MASK0_TYPE = 1U << 6;
        /// <summary>
        /// 127 is bits 0 through 6 set, covering the four shared bits plus ChildAction, LunName and
        /// Type.
        /// </summary>
        private const uint FLD_MASK0 = 127;
    
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta LunNameMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsMoMeta Meta;

        private string childAction;
        private string lunName;
        private string sacl;
        private string type;

        #region Constructors
        public LsbootLocalLunImagePath() {
        
        }
        #endregion

        public override void MarkDirty()
        {
            // Sets every bit, so a following Dirty write emits every attribute except sacl, which
            // is written only under the Defaults option.
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties

        #region ChildAction
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            // Setting the property, unlike loading from XML, records the change so a Dirty write
            // includes childAction.
            set 
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        #endregion
        #region LunName
        public string LunName
        {
            get
            {
                return lunName;
            }
            // The metadata limits this value to at most 10 letters, digits, hyphens, dots, colons
            // or underscores, but the setter itself does not check it.
            set 
            {
                dirtyMask0 |= FLD_MASK0_LUNNAME;
                lunName = value;
            }
        }
        #endregion
        #region Sacl
        /// <summary>
        /// Read-only here; its value comes only from LoadFromXml.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }
        #endregion
        #region Type
        public string Type
        {
            get
            {
                return type;
            }
            // Type names the object: MakeRn builds the rn from it, and the metadata allows only
            // "primary" or "secondary".
            set 
            {
                dirtyMask0 |= FLD_MASK0_TYPE;
                type = value;
            }
        }
        #endregion

        #endregion
        
        #region Child classes accessors
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if the object does not derive from UcsBase.
            child.Add((UcsBase)mo);
        }
        #endregion

   
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "lsbootLocalLunImagePath", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            // In Dirty mode an unchanged object writes nothing, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LUNNAME) != 0)
            {
                w.WriteAttributeString("lunName", lunName);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl is read-only, so it has no dirty bit and is left out of both Dirty writes and
            // any option other than Defaults.
            if (option == WriteXmlOption.Defaults)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TYPE) != 0)
            {
                w.WriteAttributeString("type", type);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8U) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored with an uppercased first letter on load, so lowercasing
                    // here restores the original attribute name, for example "FooBar" back to
                    // "fooBar".
                    w.WriteAttributeString(key.FirstCharLower(), xtraProperty[key]);
                }
            }
            
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r,
 BaseHandle handle = null)
        {
            // Captured before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lunName":
                        lunName = r.Value;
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
                    case "type":
                        type = r.Value;
                        break;
                    default:
                        xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);    
                        break;
                    }
                }
                catch
                {
                    // A failing assignment keeps the raw attribute text as an extra property
                    // instead of dropping it.
                    xtraProperty.Add(r.Name.FirstCharUpper(), r.Value);
                }
            }
            if (isEmpty) return;
            // Each child consumes its own subtree, so the first EndElement seen here closes this
            // element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the concrete class, and the child shares this
                    // object's handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        
        public static string MakeRn(string type)
        {
            // For example, MakeRn("primary") returns "lunimgpath-primary", matching the
            // "lunimgpath-[Type]" pattern in Meta.
            return string.Format("lunimgpath-{0}", type);
        }
        
        public static string[] AccessPrivilege = new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"};
        static LsbootLocalLunImagePath() {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            LunNameMeta = new UcsPropertyMeta("LunName", "lunName", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,10}", new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // The pattern accepts up to five comma-separated items from none, del, mod, addchild
            // and cascade.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            // The pattern accepts up to four comma-separated items from removed, created, modified
            // and deleted.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {
                "primary", 
                "secondary"}
            , new string[] {"0-4294967295"});
            Meta = new UcsMoMeta("LsbootLocalLunImagePath", "lsbootLocalLunImagePath", "lunimgpath-[Type]", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadWrite, new string[] {
                "LsbootUEFIBootParam"        }
, new string[] {"admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server", "ls-server-policy", "ls-storage", "ls-storage-policy"}
        , new UcsPropertyMeta[] {DnMeta, LunNameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta});
        }
    }
}
