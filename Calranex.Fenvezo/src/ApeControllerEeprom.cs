/*
 * Holds the values of one apeControllerEeprom element as a managed object, with change tracking,
 * XML output and input, and static metadata. Each settable property ORs its own bit into
 * dirtyMask0. WriteXml under the Dirty option reads those bits to choose which attributes to emit;
 * under other options it emits them all. LoadFromXml fills the fields directly from attributes
 * without touching the mask, sends unknown or unparsable attributes to xtraProperty, and builds
 * nested children through ClassFactory. The static constructor builds the property metadata and
 * the class Meta, whose naming pattern is the one MakeRn follows.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System.Xml;
    // Apollo Eeprom information.
    public class ApeControllerEeprom : FenvezoManagedObject
    {
        /// <summary>
        /// These three values are the ones SideMeta lists as allowed, but the Side setter stores
        /// any string without checking it against them.
        /// </summary>
        public const string SIDE_LEFT = "Left";
        public const string SIDE_RIGHT = "Right";
        public const string SIDE_UNKNOWN = "Unknown";
        /// <summary>
        /// Each FLD_MASK0_* constant is a single bit of dirtyMask0, one per settable field of this
        /// class (0x0010 through 0x0100), and WriteXml tests each bit on its own.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x0010u;
        private const uint FLD_MASK0_DATABASEVERSION = 0x0020u;
        private const uint FLD_MASK0_HEARTBEATREQUEST = 0x0040u;
        private const uint FLD_MASK0_HEARTBEATRESPONSE = 0x0080u;
        private const uint FLD_MASK0_SIDE = 0x0100u;
        /// <summary>
        /// Hides the base constant so that MarkDirty here covers bits 0 through 8 (0x01ff): the
        /// five field bits above plus the four low bits beneath them.
        /// </summary>
        private new const uint FLD_MASK0 = 0x01ffu;

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so afterwards a Dirty write emits every field whose bit
            // lies inside 0x01ff, whatever was set before.
            this.dirtyMask0 = ApeControllerEeprom.FLD_MASK0;
        }
        // Action to add a child or remove an existing child.
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set
            {
                // The bit is set even if the new value equals the old one, and it stays set until
                // dirtyMask0 is reassigned.
                this.dirtyMask0 |= ApeControllerEeprom.FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        private string childAction;
        // The version of the Apollo EEPROM database.
        public ulong DatabaseVersion
        {
            get { return this.databaseVersion; }
            set
            {
                this.dirtyMask0 |= ApeControllerEeprom.FLD_MASK0_DATABASEVERSION;
                this.databaseVersion = value;
            }
        }

        private ulong databaseVersion;
        public static readonly UcsPropertyMeta DatabaseVersionMeta;
        public static readonly UcsPropertyMeta DnMeta;
        // A value that controls action against Apollo.
        public ulong HeartbeatRequest
        {
            get { return this.heartbeatRequest; }
            set
            {
                this.dirtyMask0 |= ApeControllerEeprom.FLD_MASK0_HEARTBEATREQUEST;
                this.heartbeatRequest = value;
            }
        }

        private ulong heartbeatRequest;
        // Eeprom operation status.
        public ulong HeartbeatResponse
        {
            get { return this.heartbeatResponse; }
            set
            {
                this.dirtyMask0 |= ApeControllerEeprom.FLD_MASK0_HEARTBEATRESPONSE;
                this.heartbeatResponse = value;
            }
        }

        private ulong heartbeatResponse;
        public static readonly UcsPropertyMeta HeartbeatRequestMeta;
        public static readonly UcsPropertyMeta HeartbeatResponseMeta;
        public static readonly UcsPropertyMeta RnMeta;
        /// <summary>
        /// Sacl has no setter and no dirty bit. Only LoadFromXml fills it, and WriteXml writes it
        /// only under the Default option.
        /// </summary>
        public string Sacl
        {
            get { return this.sacl ; }
        }

        private string sacl;
        public static readonly UcsPropertyMeta SaclMeta;
        // Indicates the side of IOM the Eeprom exists on.
        public string Side
        {
            get { return this.side; }
            set
            {
                this.dirtyMask0 |= ApeControllerEeprom.FLD_MASK0_SIDE;
                this.side = value;
            }
        }

        private string side;
        public static readonly UcsPropertyMeta SideMeta;
        // The condition of the instance with regard to the requested state.
        // 
        // * The `removed` state indicates the object has been deleted.
        // * The `created` state indicates the object has been added.
        // * The `modified` state indicates an operation that modifies the object
        //     is in progress.
        // * The `deleted` state indicates ta delete operation is in progress.
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException.
        /// Nothing stops the same object from being added twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "apeControllerEeprom", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under Dirty, an object with nothing marked writes no element at all, not even an
            // empty one, so it drops out of the parent's output.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) { return; }

            {
                w.WriteStartElement(localName);
                // Every attribute follows one rule: it is written unless the option is Dirty, and
                // under Dirty only when its bit is set. Example: if dirtyMask0 holds 0x0020 among
                // this class's bits, databaseVersion is written while childAction, both heartbeat
                // values and side are left out.
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", childAction);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_DATABASEVERSION) != 0)
                {
                    // XmlConvert writes the ulong as culture-invariant decimal, the same form
                    // XmlConvert.ToUInt64 parses back in LoadFromXml.
                    w.WriteAttributeString("databaseVersion", XmlConvert.ToString(databaseVersion));
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_DN) != 0)
                {
                    w.WriteAttributeString("dn", dn);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_HEARTBEATREQUEST) != 0)
                {
                    w.WriteAttributeString("heartbeatRequest", XmlConvert.ToString(heartbeatRequest));
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_HEARTBEATRESPONSE) != 0)
                {
                    w.WriteAttributeString("heartbeatResponse", XmlConvert.ToString(heartbeatResponse));
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_RN) != 0)
                {
                    w.WriteAttributeString("rn", rn);
                };
                // There is no sacl bit to test, so this attribute depends on the option alone.
                if (option == WriteXmlOption.Default)
                {
                    w.WriteAttributeString("sacl", sacl);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_SIDE) != 0)
                {
                    w.WriteAttributeString("side", side);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_STATUS) != 0)
                {
                    w.WriteAttributeString("status", status);
                };
                if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & ApeControllerEeprom.FLD_MASK0_XTRAPROPERTY) != 0)
                {
                    // Extra attributes kept from loading are written with the first character
                    // lowered again, undoing the FirstCharUpper applied when they were stored.
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                };
                // Children come after every attribute because XmlWriter cannot add attributes to
                // an element once child content has been written.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            };
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving onto the attributes, because once the reader sits on an
            // attribute, IsEmptyElement reports false and a self-closing element could no longer
            // be recognised.
            bool emptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            // Fields are assigned directly, bypassing the setters, so loading leaves dirtyMask0 as
            // it was.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "databaseVersion":
                            {
                                // A value that is not an integer in 0 to 18446744073709551615
                                // throws FormatException or OverflowException. The catch below
                                // then stores the raw text in xtraProperty, and databaseVersion
                                // keeps its previous value.
                                databaseVersion = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        case "heartbeatRequest":
                            {
                                heartbeatRequest = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "heartbeatResponse":
                            {
                                heartbeatResponse = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "rn":
                            {
                                rn = r.Value;
                                break;
                            }
                        case "sacl":
                            {
                                sacl = r.Value;
                                break;
                            }
                        case "side":
                            {
                                side = r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            {
                                // An attribute name not matched above is not lost: it is kept with
                                // its value under a key whose first character is upper-cased.
                                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has neither children nor an end tag, so reading further here
            // would consume the parent's following nodes.
            if (emptyElement) { return; }
            // Each nested element becomes an object chosen by its tag name, is attached before it
            // loads, and then reads its own subtree. Text and other non-element nodes are skipped.
            // Because each child consumes its own end tag, the first EndElement seen here closes
            // this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }


        // Create a relative name for naming policy.
        public static string MakeRn(string side)
        {
            // Follows the Eeprom-[Side] naming pattern in Meta; for example, side "Left" gives
            // "Eeprom-Left". A null side gives "Eeprom-", since string.Format renders null as
            // empty.
            return string.Format("Eeprom-{0}", side);
        }

        // Constructor
        static ApeControllerEeprom()
        {
            // The property metas are built before Meta because Meta's array reads these static
            // fields; built afterwards, the array would hold nulls.
            ApeControllerEeprom.DatabaseVersionMeta =
                new UcsPropertyMeta("DatabaseVersion", "databaseVersion", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            ApeControllerEeprom.DnMeta =
                new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SIDE, null, new string[] { }, new string[] { "0-4294967295" });
            ApeControllerEeprom.HeartbeatRequestMeta =
                new UcsPropertyMeta("HeartbeatRequest", "heartbeatRequest", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            ApeControllerEeprom.HeartbeatResponseMeta =
                new UcsPropertyMeta("HeartbeatResponse", "heartbeatResponse", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
            ApeControllerEeprom.RnMeta =
                new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, FLD_MASK0_SIDE, null, new string[] { }, new string[] { "0-4294967295" });
            // The pattern accepts at most five comma-separated tokens from none, del, mod,
            // addchild and cascade (for example "del,mod"), and it also matches an empty string.
            ApeControllerEeprom.SaclMeta =
                new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // Side is the only property marked Naming, which is why it alone feeds MakeRn and the
            // Eeprom-[Side] pattern.
            ApeControllerEeprom.SideMeta =
                new UcsPropertyMeta("Side", "side", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"Left", "Right", "Unknown"}, new string[] { "0-4294967295" });
            // Same shape as the sacl pattern, but with the four status words and at most four
            // tokens, such as "created,modified".
            ApeControllerEeprom.StatusMeta =
                new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
            // Meta lists eight property metas. ChildAction has none of its own and is not among
            // them.
            ApeControllerEeprom.Meta = new UcsMoMeta("ApeControllerEeprom", "apeControllerEeprom", "Eeprom-[Side]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { ApeControllerEeprom.DatabaseVersionMeta, ApeControllerEeprom.DnMeta, ApeControllerEeprom.HeartbeatRequestMeta, ApeControllerEeprom.HeartbeatResponseMeta, ApeControllerEeprom.RnMeta, ApeControllerEeprom.SaclMeta, ApeControllerEeprom.SideMeta, ApeControllerEeprom.StatusMeta });
            // This is a public, non-readonly static array, so it is assigned here once but any
            // caller can replace or change it.
            AccessPrivilege = new string[] { "read-only" };
        }

        public static string[] AccessPrivilege;
    }

}
