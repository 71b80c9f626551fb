/*
 * Models one SAN neighbor record of a local interface as a managed object that is read from and
 * written to XML. LoadFromXml fills the private fields from an element's attributes, keeps unknown
 * attributes in xtraProperty, then builds any nested elements as children through ClassFactory.
 * WriteXml goes the other way: it writes either every attribute or, under the Dirty option, only
 * those whose bit is set in dirtyMask0, followed by the children. In this class only ChildAction,
 * LocalInterface and MarkDirty set bits, so the neighbor data itself appears in output only in a
 * full write.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;

    /// <summary>
    /// SAN fabric neighbor of a local interface
    /// Class Id: networkSanNeighborEntry
    /// </summary>
    public class NetworkSanNeighborEntry : FenvezoManagedObject
    {
        /// <summary>
        /// Bit masks for dirtyMask0. WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 inline for dn, rn,
        /// status and the extra properties, so childAction and localInterface take 0x10 and 0x20
        /// above them.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_LOCALINTERFACE = 0x20;
        /// <summary>
        /// Union of all six bits (0x01 through 0x20 gives 0x3f). The new modifier hides the base
        /// FLD_MASK0, and MarkDirty copies this value into dirtyMask0.
        /// </summary>
        new private const uint FLD_MASK0 = 0x3f;

        /// <summary>
        /// Property metadata. LocalInterfaceMeta is the only one of the Naming access type, which
        /// matches the [LocalInterface] slot in the rn pattern of Meta below. Status is ReadWrite
        /// and the rest are ReadOnly.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FabricMgmtAddrMeta = new UcsPropertyMeta("FabricMgmtAddr", "fabricMgmtAddr",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FabricNwwnMeta = new UcsPropertyMeta("FabricNwwn", "fabricNwwn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FabricPwwnMeta = new UcsPropertyMeta("FabricPwwn", "fabricPwwn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta FiPortDnMeta = new UcsPropertyMeta("FiPortDn", "fiPortDn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta LocalInterfaceMeta = new UcsPropertyMeta("LocalInterface", "localInterface",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MyNwwnMeta = new UcsPropertyMeta("MyNwwn", "myNwwn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta MyPwwnMeta = new UcsPropertyMeta("MyPwwn", "myPwwn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PortVsanMeta = new UcsPropertyMeta("PortVsan", "portVsan",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x1FE, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl carries Version302a where the other properties carry Version223a. In place of the
        /// two numeric arguments it passes nulls, followed by a pattern for a comma-separated list
        /// of up to five of the words none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl",  typeof(string),  _VersionMeta.Version302a,   UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status",  typeof(string),  _VersionMeta.Version223a,   UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class metadata. The rn pattern if-[LocalInterface] matches what MakeRn builds, and all
        /// twelve property metas are registered. The first string array is empty here, whereas the
        /// container class NetworkSanNeighbors puts NetworkSanNeighborEntry in that slot.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("NetworkSanNeighborEntry", "networkSanNeighborEntry", "if-[LocalInterface]" , _VersionMeta.Version223a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"read-only"}, new UcsPropertyMeta[] {DnMeta, FabricMgmtAddrMeta, FabricNwwnMeta, FabricPwwnMeta, FiPortDnMeta, LocalInterfaceMeta, MyNwwnMeta, MyPwwnMeta, PortVsanMeta, RnMeta, SaclMeta, StatusMeta});

        public static string[] AccessPrivilege = new string[] { "read-only"}; 
    /// <summary>
    /// Backing fields. Apart from childAction and localInterface none has a setter, so in this
    /// class they are assigned only by LoadFromXml. dn, rn and status are not declared here and are
    /// used as inherited members.
    /// </summary>
    private string childAction;
    private string fabricMgmtAddr;
    private string fabricNwwn;
    private string fabricPwwn;
    private string fiPortDn;
    private string localInterface;
    private string myNwwn;
    private string myPwwn;
    private string portVsan;
    private string sacl;
        
        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit is set at once. A following Dirty write then
            // emits childAction, dn, localInterface, rn, status and the extra properties, but the
            // read-only attributes still need the All option.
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
                // Recording bit 0x10 is what makes a Dirty write include childAction.
                this.childAction = value;
                dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
            }
        }

        // This property identifies the management address used by the connected device.
        public string FabricMgmtAddr
        {
            get
            {
                return this.fabricMgmtAddr;
            }
        }

        // This property identifies the Node WWN of the device that is connected to this port.
        public string FabricNwwn
        {
            get
            {
                return this.fabricNwwn;
            }
        }

        // This property identifies the Port WWN of the device that is connected to this port.
        public string FabricPwwn
        {
            get
            {
                return this.fabricPwwn;
            }
        }

        // This property identifies the DN of the connected interface.
        // Range: 0-4294967295
        public string FiPortDn
        {
            get
            {
                return this.fiPortDn;
            }
        }

        // This property identifies the name of the interface whose neighbor is being specified.
        public string LocalInterface
        {
            get
            {
                return this.localInterface;
            }

            set
            {
                // Marks bit 0x20 for the next Dirty write. rn and dn are left as they are, and
                // MakeRn gives the relative name that matches the new value.
                this.localInterface = value;
                dirtyMask0 = dirtyMask0 | FLD_MASK0_LOCALINTERFACE;
            }
        }

        // This property identifies the Node WWN of the local interface.
        public string MyNwwn
        {
            get
            {
                return this.myNwwn;
            }
        }

        // This property identifies the Port WWN of the local interface.
        public string MyPwwn
        {
            get
            {
                return this.myPwwn;
            }
        }

        // This property identifies the VSAN to which this port belongs.
        public string PortVsan
        {
            get
            {
                return this.portVsan;
            }
        }

        // Access Control List (user access privileges)
        // Range: 0-4294967295, ExpectedValue: ((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list. The cast throws InvalidCastException for a
            // ManagedObject that is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class id networkSanNeighborEntry as the element name; the other overload
            // lets a caller pick a different one.
            WriteXml(w, "networkSanNeighborEntry", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing marked, nothing is written, not even the start tag, so the
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Writable fields follow one rule: they are written under any option except Dirty, and
            // under Dirty only when their bit is set. For example, with dirtyMask0 = 0x20 and
            // IsDirty reporting true, a Dirty write gives just the localInterface attribute plus
            // whatever childWriteXml emits.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only fields are written only when the option is exactly All, so Dirty or any
            // other option leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fabricMgmtAddr", this.fabricMgmtAddr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fabricNwwn", this.fabricNwwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fabricPwwn", this.fabricPwwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fiPortDn", this.fiPortDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOCALINTERFACE) != 0)
            {
                w.WriteAttributeString("localInterface", this.localInterface);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("myNwwn", this.myNwwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("myPwwn", this.myPwwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("portVsan", this.portVsan);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Bit 0x8 covers every extra property as one group. Keys go back through
            // FirstCharLower, the counterpart of the FirstCharUpper that LoadFromXml used when
            // storing them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes because XmlWriter does not accept attributes once
            // element content has started. childWriteXml receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read before moving onto the attributes, since on an attribute node
            // IsEmptyElement reports false. For a self-closing element the child loop below would
            // then run on the nodes that follow it.
            bool empty = r.IsEmptyElement;

            // The handle is set before any parsing and passed to each child, so the whole loaded
            // subtree shares it.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names map straight to fields with no conversion. The string
                    // switch is case-sensitive, so a name such as Dn falls to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "fabricMgmtAddr":
                            this.fabricMgmtAddr = r.Value;
                            continue;
                        case "fabricNwwn":
                            this.fabricNwwn = r.Value;
                            continue;
                        case "fabricPwwn":
                            this.fabricPwwn = r.Value;
                            continue;
                        case "fiPortDn":
                            this.fiPortDn = r.Value;
                            continue;
                        case "localInterface":
                            this.localInterface = r.Value;
                            continue;
                        case "myNwwn":
                            this.myNwwn = r.Value;
                            continue;
                        case "myPwwn":
                            this.myPwwn = r.Value;
                            continue;
                        case "portVsan":
                            this.portVsan = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "sacl":
                            this.sacl = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;

                        default:
                            // Unknown attributes are kept in xtraProperty under the name
                            // CoreUtils.FirstCharUpper produces, so WriteXml can write them back
                            // later.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;

                    }
                }
                catch  {
                    // An exception while handling an attribute leads to a second attempt to store
                    // it in xtraProperty.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children, and returning here keeps the reader from
            // consuming nodes beyond this element.
            if(empty)
            {
                return;
            }

            // Reads forward until the first end tag. Each nested element is created by
            // ClassFactory from its tag name, added to child before loading, and loads its own
            // subtree with the same handle. A child built like this class reads through its own
            // end tag, so the next EndElement seen here closes this element. Text and other node
            // types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    var mo = ClassFactory.CreateObject(r.Name);

                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string localInterface)
        {
            // Builds the relative name from the naming value, matching the if-[LocalInterface]
            // pattern in Meta. A localInterface of x gives if-x, and null gives just if-, since
            // string.Format writes null as an empty string.
            return string.Format(@"if-{0}", localInterface);
        }
    }
}
