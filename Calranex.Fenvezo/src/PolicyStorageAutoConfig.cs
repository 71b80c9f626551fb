/*
 * Maps one managed object, with rn "storage-autoconfig-ctrl", between fields and an XML element.
 * The static metadata lists its five properties, the allowed source values and the access
 * privileges. Setters and MarkDirty set bits in dirtyMask0, and WriteXml with the Dirty option
 * writes only the attributes whose bit is set. LoadFromXml reads the known attributes into fields
 * and keeps unknown ones in xtraProperty. It builds each child element through ClassFactory, so
 * the object and its subtree can be read back and written again.
 */
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class PolicyStorageAutoConfig : FenvezoManagedObject
    {
        public override void MarkDirty()
        {
            // 63 is 0x3F, so all six bits are set: 1 dn, 2 rn, 4 status, 8 extra properties, 0x10
            // childAction and 0x20 source. A following Dirty write then emits each of those
            // attributes.
            dirtyMask0 = 63; 
        }

        public static readonly  UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
        public static readonly  UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" }  );
        /// <summary>
        /// The pattern accepts up to five comma-separated entries taken from none, del, mod,
        /// addchild and cascade, for example "del,mod,cascade".
        /// </summary>
        public static readonly  UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" }  );
        /// <summary>
        /// The value list matches the three SOURCE_ constants below. The pattern arguments are null
        /// here.
        /// </summary>
        public static readonly  UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "local", "pending-policy", "policy"}, new string[] { @"0-4294967295" }  );
        public static readonly  UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" }  );

        public const string SOURCE_LOCAL = "local";
        public const string SOURCE_PENDING_POLICY = "pending-policy";
        public const string SOURCE_POLICY = "policy";

        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyStorageAutoConfig", "policyStorageAutoConfig", "storage-autoconfig-ctrl", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadWrite, new string[] { "PolicyControlledInstance", "PolicyControlledType" }, new string[] { "admin", "ls-storage", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta });

        private string childAction;
        private string sacl;
        private string source;

        /// <summary>
        /// These bits follow the four used directly in WriteXml (1, 2, 4, 8), so FLD_MASK0 = 63
        /// covers every field flag.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_SOURCE = 0x20;
        private const uint FLD_MASK0 = 63;

        public static string[] AccessPrivilege = new string[] { "admin", "ls-storage", "pn-policy" };

protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        public string Sacl {get{return sacl;} }
        public string Source
        {
            get { return source; }
            // Assigning through the property marks source dirty. LoadFromXml writes the field
            // directly, so a freshly loaded object starts with no dirty bits from this path.
            set { dirtyMask0 |= FLD_MASK0_SOURCE; source = value; }
        }

        public void AddChild(ManagedObject mo) { this.child.Add((UcsBase)mo); }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "policyStorageAutoConfig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // With the Dirty option an object that reports nothing changed writes no element at
            // all, not even an empty one.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) 
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
            {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl is read-only and has no dirty bit. It is written only with the Default option,
            // so Dirty output and other options leave it out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SOURCE) != 0) 
            {
                w.WriteAttributeString("source", source);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
            {
                w.WriteAttributeString("status", status);
            }
            // Bit 8 covers the whole xtraProperty set at once. Keys stored with an upper first
            // letter by LoadFromXml are turned back to a lower first letter here, so an unknown
            // attribute round-trips under its original spelling.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) 
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            for (int i = 0; i < r.AttributeCount; i++) 
            {
                r.MoveToNextAttribute();
                // If storing an attribute throws, the catch keeps the raw value in xtraProperty
                // instead of ending the load. Every attribute in the element is still visited.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "source": source = r.Value; break;
                        case "status": status = r.Value; break;
                    default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty) return;
            // Each child element is created from its element name and added before its own
            // LoadFromXml runs. The loop stops at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase u = ClassFactory.CreateObject(r.Name);
                    child.Add(u);
                    u.LoadFromXml(r,handle);
                }
            }
        }

        public static string MakeRn()
        {
            return "storage-autoconfig-ctrl";
        }
    }
}
