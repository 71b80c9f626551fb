/*
 * Models a read-only container object with the fixed relative name "lldp-neighbors", loaded from
 * and written to XML elements named networkLldpNeighbors. LoadFromXml copies the known attributes
 * into fields, puts the rest into xtraProperty, and creates each nested element through
 * ClassFactory, adding it as a child. WriteXml chooses which attributes to emit from the option
 * and the bits of dirtyMask0, then writes the children inside the same element. Within this class
 * the flags are set only by MarkDirty and the ChildAction setter, so loaded values stay unflagged.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Keeps its own attributes and a list of nested child objects; Meta describes the type to the
    /// rest of the library.
    /// </summary>
    public class NetworkLldpNeighbors : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 are tested in WriteXml for dn, rn, status and the extras, and bit 16
        /// here for childAction, so FLD_MASK0 = 31 marks all five.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0 = 31u;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        string childAction;

        private string sacl;

        /// <summary>
        /// Flags every field at once, so a DirtyOnly write that follows sends each of them.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get{
                return this.childAction;
            }
            // ORs bit 16 in, leaving other dirty flags set as they were.
            set {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Sacl
        {
            get {
                return this.sacl;
            }
        }

        /// <summary>
        /// Throws InvalidCastException when mo is not a UcsBase, and the list is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "networkLldpNeighbors", option);
        }


        /// <summary>
        /// Under DirtyOnly a clean object writes nothing; otherwise each attribute appears if the
        /// option is not DirtyOnly or if its bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty()) {
                return; }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 1))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 2))) {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl has no dirty bit, so only Defaults writes it.
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 4))) {
                w.WriteAttributeString("status", this.status);
            }
            // Extras are written with their first letter lowered, so "FooBar" stored at load time
            // goes out as "fooBar".
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 8))) {
                foreach (string key in this.xtraProperty.Keys) { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option before the end tag, so they stay nested
            // inside this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because after MoveToNextAttribute the reader sits on
            // an attribute and no longer reports whether the element is self-closing.
            bool b = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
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
                    default:
                        // Attributes with no field of their own are kept under a name with its
                        // first letter raised.
                        this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (b == true) {
                return; }
            // Reads up to this element's end tag; each child element is created by name and loads
            // itself through its own end, and non-element nodes are ignored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Always returns "lldp-neighbors", the same relative name that Meta records.
        /// </summary>
        public static string MakeRn() {
            var Rn = String.Format("lldp-neighbors");
            return Rn;
        }

        static NetworkLldpNeighbors()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {
                "0-4294967295"
            });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {
                "0-4294967295"
            });

            // Takes up to five comma-joined tokens such as "none" or "del,mod"; its version
            // constant differs from the one on the other properties.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
            }, new string[] {
                "0-4294967295"
            });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                "0-4294967295"
            });

            // Names NetworkLldpNeighborEntry as the child class, whose MakeRn yields "if-" names
            // under this container.
            Meta = new UcsMoMeta("NetworkLldpNeighbors", "networkLldpNeighbors", "lldp-neighbors", _VersionMeta.Version224a, UcsMoMeta.AccessType.ReadOnly, new string[] {"NetworkLldpNeighborEntry"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });


        }

        /// <summary>
        /// Holds the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "read-only"
        };

    }
}
