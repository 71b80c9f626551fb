/*
 * Holds the read-only broadcast bond-mode object and turns it to and from XML. It follows the same
 * load and write path as the other bond modes but carries fewer fields: childAction, name, sacl
 * and type of its own, plus the inherited dn, rn and status. Loading reads attributes into fields,
 * keeps unknown attributes in xtraProperty, and builds children through ClassFactory. Writing in
 * Dirty mode emits only what the bits in dirtyMask0 mark; the Name and ChildAction setters and
 * MarkDirty are the only code here that sets those bits.
 */
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs.Core;

    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used here are inherited from
    /// FenvezoManagedObject.
    /// </summary>
    public class OsEthBondModeBroadcast : FenvezoManagedObject
    {
        public const string TYPE_ACTIVE_ACTIVE = "active-active";
        public const string TYPE_ACTIVE_PASSIVE = "active-passive";

        /// <summary>
        /// Bits 4 and 5 sit next to bits 0 to 3, which WriteXml tests for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0_NAME = 1u << 5;
        /// <summary>
        /// 63 sets bits 0 to 5, covering every bit that WriteXml checks.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "active-active", "active-passive" }, new string[] { "0-4294967295" });

        /// <summary>
        /// This class uses the relative name "eth-bond-mode", the same string as the balanced-XOR
        /// mode class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("OsEthBondModeBroadcast", "osEthBondModeBroadcast", "eth-bond-mode", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] { "OsPrimarySlave" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

        private string childAction;
        private string name;
        private string sacl;
        private string type;

        public static string[] AccessPrivilege = new string[] { "read-only" };

        /// <summary>
        /// Sets all six bits, so a following Dirty write includes each gated attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // The bit is set on every assignment, with no check that the value actually
                // changed.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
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
                // When only this setter has run since the mask was zero, dirtyMask0 equals 32, and
                // a Dirty write emits name but not dn, rn or status.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        public string Type
        {
            get
            {
                return type;
            }
        }

        /// <summary>
        /// Throws InvalidCastException when the argument is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "osEthBondModeBroadcast", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When option is Dirty and IsDirty reports false, no start or end tag is written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            // Options other than Dirty write this attribute unconditionally. Dirty writes it only
            // when bit 0 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            // sacl and type are written only with All, so a Dirty write never includes them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);

            // All extra properties share bit 3 and are written together, with their first letter
            // lowered again.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements are written before WriteEndElement, so they nest inside this one.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the reader moves onto attributes, because IsEmptyElement reports
            // false on attribute nodes.
            var inEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
            try {
                switch(r.Name) {
                    case "childAction":
                        // Fields are set directly, bypassing the setters, so a freshly loaded
                        // object keeps its dirtyMask0 as it was.
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "name":
                        this.name = r.Value;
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
                    case "type":
                        this.type = r.Value;
                        break;
                default:
                        // Unknown attributes are kept under a key whose first letter has passed
                        // through FirstCharUpper.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception){
                // If handling an attribute throws, the attribute is still kept as an extra
                // property and the loop moves on.
                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
            }
            // Returning here prevents reading beyond a self-closing element into the parent's
            // following nodes.
            if (inEmpty) return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element name selects a class through ClassFactory. The child is
                    // added, then reads its own content from the shared reader.
                    UcsBase childUcsBase = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childUcsBase);
                    childUcsBase.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns the same relative name, matching the one declared in Meta.
        /// </summary>
        public static string MakeRn()
        {
            string rn = "eth-bond-mode";
            return rn;
        }
    }
}
