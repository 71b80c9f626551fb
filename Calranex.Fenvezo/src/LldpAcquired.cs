/*
 * Represents a read-only managed object carried as the lldpAcquired XML element. It holds a
 * timestamp string, chassis and port MAC strings, a peer dn and a sacl, along with the inherited
 * dn, rn and status. LoadFromXml fills the fields from attributes and builds child objects
 * recursively through ClassFactory. WriteXml emits them back and uses the dirty bit mask to decide
 * what goes out under DirtyOnly. The only property with a setter is ChildAction, which marks its
 * dirty bit, and the static constructor builds the property metadata and Meta before the type is
 * first used.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
        public class LldpAcquired : FenvezoManagedObject
        {
            /// <summary>
            /// Property metadata shared by all instances; each is assigned once in the static
            /// constructor and then bundled into Meta.
            /// </summary>
            public static readonly UcsPropertyMeta AcqtsMeta;
            public static readonly UcsPropertyMeta ChassisMacMeta;
            public static readonly UcsPropertyMeta DnMeta;
            public static readonly UcsPropertyMeta PeerDnMeta;
            public static readonly UcsPropertyMeta PortMacMeta;
            public static readonly UcsPropertyMeta RnMeta;
            public static readonly UcsPropertyMeta SaclMeta;
            public static readonly UcsPropertyMeta StatusMeta;
            public static readonly UcsMoMeta Meta;

            /// <summary>
            /// Dirty bit for childAction; WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 directly for
            /// dn, rn, status and the extra attributes.
            /// </summary>
            private const uint FLD_MASK0_CHILDACTION = 0x10;
            /// <summary>
            /// Union of all five dirty bits, 0x1 through 0x10, applied by MarkDirty.
            /// </summary>
            private const uint FLD_MASK0 = 0x1F;

            /// <summary>
            /// These values are assigned only by LoadFromXml and written back only under
            /// WriteXmlOption.AsIs.
            /// </summary>
            private string acqts;
            private string chassisMac;
            private string childAction;
            private string peerDn;
            private string portMac;
            private string sacl;
            public static string[] AccessPrivilege = {"read-only"};

            /// <summary>
            /// Sets every dirty bit, so a following DirtyOnly write emits childAction, dn, rn,
            /// status and the extra attributes, though still none of the AsIs-only fields.
            /// </summary>
            public override void MarkDirty()
            {
                dirtyMask0 = FLD_MASK0;
            }

            public string Acqts
            {
                get
                {
                    return acqts;
                }
            }

            public string ChassisMac
            {
                get
                {
                    return chassisMac;
                }
            }

            protected internal string ChildAction
            {
                get
                {
                    return childAction;
                }

                // The bit is set before the value is stored, and assigning the same value again
                // still marks it dirty.
                set
                {
                    dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
                    childAction = value;
                }
            }

            public string PeerDn
            {
                get
                {
                    return peerDn;
                }
            }

            public string PortMac
            {
                get
                {
                    return portMac;
                }
            }

            public string Sacl
            {
                get
                {
                    return sacl;
                }
            }

            /// <summary>
            /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws
            /// InvalidCastException before anything is added.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                child.Add((UcsBase)mo);
            }
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AsIs)
            {
                WriteXml(w, "lldpAcquired", option);
            }

            /// <summary>
            /// Emits one element named localName, which the overload above sets to lldpAcquired.
            /// Attributes go out in alphabetical order with the extra attributes last, and child
            /// elements follow them, written with the same option.
            /// </summary>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AsIs)
            {
                // Under DirtyOnly a clean object writes nothing at all, not even an empty element,
                // so its children are dropped too.
                if (((option == WriteXmlOption.DirtyOnly) && (!IsDirty())))
                {
                    return;
                }
                w.WriteStartElement(localName);
                // Read-only attributes like this one are written only under AsIs; any other
                // option, including DirtyOnly, leaves them out.
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("acqts", acqts);
                }
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("chassisMac", chassisMac);
                }
                // Under any option other than DirtyOnly this attribute is always written; under
                // DirtyOnly it needs its bit. For example, with dirtyMask0 at 0x10 a DirtyOnly
                // write holds childAction but no dn, rn or status.
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                {
                    w.WriteAttributeString("childAction", childAction);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1) != 0))
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("peerDn", peerDn);
                }
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("portMac", portMac);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2) != 0))
                {
                    w.WriteAttributeString("rn", rn);
                }
                if (option == WriteXmlOption.AsIs)
                {
                    w.WriteAttributeString("sacl", sacl);
                }
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4) != 0))
                {
                    w.WriteAttributeString("status", status);
                }
                // Unknown attributes kept by LoadFromXml are written back with their first letter
                // lowered again, so "Foo", stored from "foo", returns as "foo"; all of them share
                // the single 0x8 bit.
                if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8) != 0))
                {
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                }
                childWriteXml(w, option);
                w.WriteEndElement();
            }

            public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
            {
                // Read before moving to the attributes, because once the reader sits on an
                // attribute node IsEmptyElement no longer describes the element.
                bool empty = r.IsEmptyElement;
                SetHandle(handle);
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        // Known names go to their fields; any other attribute is kept in
                        // xtraProperty with its first letter raised, so "foo" becomes "Foo".
                        switch (r.Name)
                        {
                            case "dn":
                                dn = r.Value;
                                break;
                            case "rn":
                                rn = r.Value;
                                break;
                            case "acqts":
                                acqts = r.Value;
                                break;
                            case "chassisMac":
                                chassisMac = r.Value;
                                break;
                            case "childAction":
                                childAction = r.Value;
                                break;
                            case "peerDn":
                                peerDn = r.Value;
                                break;
                            case "portMac":
                                portMac = r.Value;
                                break;
                            case "sacl":
                                sacl = r.Value;
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            default:
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                        // If handling an attribute throws, its raw value is kept as an extra
                        // property under the raised name instead of ending the load.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                    }
                }
                // A self-closing element has no children or end tag, so reading further would
                // consume the parent's following nodes.
                if (empty)
                {
                    return;
                }
                // Reads until this element's end tag; text and other node types are passed over.
                while (r.Read())
                {
                    if ((r.NodeType == XmlNodeType.EndElement))
                    {
                        return;
                    }
                    if ((r.NodeType == XmlNodeType.Element))
                    {
                        UcsBase b;
                        // The element name picks the class. Each child is added to the list first
                        // and then loads itself from the same reader and handle, which rebuilds
                        // nesting of any depth.
                        b = ClassFactory.CreateObject(r.Name);
                        child.Add(b);
                        b.LoadFromXml(r, handle);
                    }
                }
            }

            /// <summary>
            /// The rn is fixed and takes no naming value, matching the rn given to Meta.
            /// </summary>
            public static string MakeRn()
            {
                return "lldp";
            }

            public LldpAcquired()
            {
            }

            static LldpAcquired()
            {
                // Each meta pairs the property name with its XML attribute name, type, a version
                // constant and an access type. This pattern describes digit groups separated by
                // '-', 'T' and ':', with an optional three-digit fraction after a dot.
                AcqtsMeta = new UcsPropertyMeta("Acqts", "acqts", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] { }, new string[] { "0-4294967295" });

                // Describes six two-digit hex pairs joined by colons, or the single value 0;
                // portMac reuses the same pattern.
                ChassisMacMeta = new UcsPropertyMeta("ChassisMac", "chassisMac", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { "0-4294967295" });

                DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

                PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

                PortMacMeta = new UcsPropertyMeta("PortMac", "portMac", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { }, new string[] { "0-4294967295" });

                RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

                // Sacl carries a different version constant than the other properties, and its
                // pattern allows up to five comma-separated words drawn from none, del, mod,
                // addchild and cascade.
                SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

                StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

                // Meta ties the class name, element name and fixed rn to the eight property metas;
                // childAction has no entry.
                Meta = new UcsMoMeta("LldpAcquired", "lldpAcquired", "lldp", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] {AcqtsMeta, ChassisMacMeta, DnMeta, PeerDnMeta, PortMacMeta, RnMeta, SaclMeta, StatusMeta});
            }
        }
}
