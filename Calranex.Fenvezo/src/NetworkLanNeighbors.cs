/*
 * Models a read-only container object whose relative name is the fixed string "lan-neighbors",
 * read from and written to XML elements named networkLanNeighbors. LoadFromXml fills the fields
 * from the element's attributes, keeps unknown attributes in xtraProperty, and builds nested
 * objects through ClassFactory. WriteXml goes the other way, picking attributes by the option it
 * is given and by the bits in dirtyMask0. In this class only MarkDirty and the ChildAction setter
 * set those bits, so values that arrive through LoadFromXml are never marked dirty.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Reads its own attributes and owns the list of child objects it loads or is given; the static
    /// Meta describes the type to the rest of the library.
    /// </summary>
    public class NetworkLanNeighbors : FenvezoManagedObject
    {
        /// <summary>
        /// WriteXml tests bits 1, 2, 4 and 8 of dirtyMask0 for dn, rn, status and the extra
        /// properties, and this bit 16 for childAction, so FLD_MASK0 = 1+2+4+8+16 = 31 covers all
        /// five.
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
        /// Flags every tracked field at once, so a later DirtyOnly write emits childAction, dn, rn,
        /// status and all extra properties.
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
            // ORs bit 16 into the mask instead of assigning it, so flags already set for other
            // fields survive.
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
        /// The cast throws InvalidCastException when mo is not a UcsBase, and then nothing is
        /// added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "networkLanNeighbors", option);
        }


        /// <summary>
        /// Under DirtyOnly a clean object writes nothing, not even an empty element; otherwise each
        /// attribute is written when the option is not DirtyOnly or when its dirty bit is set.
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
            // sacl has no dirty bit and is written only under Defaults, so no other option ever
            // sends it.
            if (option == WriteXmlOption.Defaults) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 4))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.DirtyOnly) || (0 != (this.dirtyMask0 & (uint) 8))) {
                // Keys stored with a raised first letter are lowered again, so an attribute
                // "fooBar" loaded as "FooBar" comes back out as "fooBar".
                foreach (string key in this.xtraProperty.Keys) { 
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written with the same option before the end tag, so they nest inside
            // this element.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read here, while the reader is still on the element node;
            // after MoveToNextAttribute puts it on an attribute, the value no longer describes the
            // element.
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
                        // Attributes without a field of their own are kept by name, with the first
                        // letter raised, so WriteXml can send them back.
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
            // Reads until this element's end tag; each child element is built by ClassFactory from
            // its tag name and loads itself up to its own end, so the loop goes on with the next
            // sibling, and text or other nodes are skipped.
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
        /// Returns the fixed "lan-neighbors", the same relative name that Meta records.
        /// </summary>
        public static string MakeRn() {
            var Rn = String.Format("lan-neighbors");
            return Rn;
        }

        static NetworkLanNeighbors()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {
                "0-4294967295"
            });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] {
                "0-4294967295"
            });

            // Accepts up to five comma-joined tokens, for example "del,mod,cascade"; an empty
            // string also matches.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
            }, new string[] {
                "0-4294967295"
            });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] {
                "0-4294967295"
            });

            // Links the class name, the XML element name and the fixed rn, and names
            // NetworkLldpNeighborEntry as the one child class.
            Meta = new UcsMoMeta("NetworkLanNeighbors", "networkLanNeighbors", "lan-neighbors", _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] {"NetworkLanNeighborEntry"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });


        }

        /// <summary>
        /// Holds the same single privilege that the Meta constructor receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "read-only"
        };

    }
}
