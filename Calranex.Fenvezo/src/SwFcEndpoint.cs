/*
 * Models a read-only managed object that is loaded from XML attributes and written back to XML,
 * with per-field dirty bits deciding which attributes a partial write includes. The static
 * metadata describes each property's XML name, access level and allowed pattern or values, and the
 * object-level naming rule. LoadFromXml fills the fields straight from attributes, keeps unknown
 * attributes in xtraProperty, and builds nested children through ClassFactory. The setters and
 * MarkDirty set bits in dirtyMask0, which WriteXml reads when asked for dirty output. MakeRn
 * builds the relative name that the naming rule in Meta describes.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class SwFcEndpoint : FenvezoManagedObject
    {
        #region Constants

        /// <summary>
        /// These four strings are the same values that LcMeta lists as allowed for the lc
        /// attribute.
        /// </summary>
        public const string LC_ALLOCATED = "allocated";
        public const string LC_AVAILABLE = "available";
        public const string LC_DEALLOCATED = "deallocated";
        public const string LC_REPURPOSED = "repurposed";

        #endregion

        #region Managed Object Meta

        /// <summary>
        /// Replaces the mask with FLD_MASK0 (0x7f, bits 0 to 6) instead of OR-ing into it. A DIRTY
        /// write then emits every mask-guarded attribute: childAction, dn, name, rn, status, wwpn
        /// and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Mo Meta

        /// <summary>
        /// Each property descriptor is assigned once in the static constructor and is listed again
        /// in Meta's property array.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta EpDnMeta;
        public static readonly UcsPropertyMeta LcMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PeerDnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta WwpnMeta;

        public static readonly UcsMoMeta Meta;

        #endregion

        #endregion

        #region

        /// <summary>
        /// LoadFromXml assigns these fields directly. epDn, lc, peerDn and sacl have no setters, so
        /// XML is the only way they get a value.
        /// </summary>
        private string childAction;
        private string epDn;
        private string lc;
        private string name;
        private string peerDn;
        private string sacl;
        private string wwpn;

        /// <summary>
        /// Bits 4 to 6 belong to this class. WriteXml tests bits 0 to 3 inline for dn, rn, status
        /// and the extra properties. FLD_MASK0 (0x7f = 0b1111111) covers all seven bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_NAME = 1U << 5;
        private const uint FLD_MASK0_WWPN = 1U << 6;
        private const uint FLD_MASK0 = 0x7fU;

        #endregion

        #region Constructors

        static SwFcEndpoint()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version312b,
                                         UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new[]
                                                                                                                    {
                                                                                                                        "0-4294967295"
                                                                                                                    });
            EpDnMeta = new UcsPropertyMeta("EpDn", "epDn", typeof (string), _VersionMeta.Version312b,
                                           UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new[]
                                                                                                                      {
                                                                                                                          "0-4294967295"
                                                                                                                      });
            // Passes no pattern. Instead it restricts lc to the four lifecycle strings, which
            // match the LC_ constants.
            LcMeta = new UcsPropertyMeta("Lc", "lc", typeof (string), _VersionMeta.Version312b,
                                         UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
                                         new[]
                                             {
                                                 "allocated", "available", "deallocated", "repurposed"
                                             }, new[] { "0-4294967295" });
            // Name is read-write and must match up to 16 letters, digits, hyphens, dots, colons or
            // underscores. The {0,16} bound also lets an empty string match.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version312b,
                                           UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
                                           new string[] { }, new[]
                                                                 {
                                                                     "0-4294967295"
                                                                 });
            PeerDnMeta = new UcsPropertyMeta("PeerDn", "peerDn", typeof (string), _VersionMeta.Version312b,
                                             UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new[]
                                                                                                                        {
                                                                                                                            "0-4294967295"
                                                                                                                        });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version312b,
                                         UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] { }, new[]
                                                                                                                    {
                                                                                                                        "0-4294967295"
                                                                                                                    });
            // Accepts a comma-separated list of up to five entries from none, del, mod, addchild
            // and cascade, for example "del,mod".
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version312b,
                                           UcsPropertyMeta.AccessType.ReadOnly, null, null,
                                           @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
                                           new string[] { }, new[]
                                                                 {
                                                                     "0-4294967295"
                                                                 });
            // Status is read-write and accepts up to four comma-separated entries from removed,
            // created, modified and deleted, for example "created,modified".
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version312b,
                                             UcsPropertyMeta.AccessType.ReadWrite, null, null,
                                             @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
                                             new string[] { }, new[]
                                                                   {
                                                                       "0-4294967295"
                                                                   });
            // Accepts either eight colon-separated hex byte pairs, such as
            // "20:00:00:25:b5:00:00:0a", or the single value "0".
            WwpnMeta = new UcsPropertyMeta("Wwpn", "wwpn", typeof (string), _VersionMeta.Version312b,
                                           UcsPropertyMeta.AccessType.RC_ReadOnly, 0, 0x100,
                                           @"(([A-Fa-f0-9][A-Fa-f0-9]:){7}[A-Fa-f0-9][A-Fa-f0-9])|0", new string[] { },
                                           new[]
                                               {
                                                   "0-4294967295"
                                               });

            // The naming pattern "wwpn-[Wwpn]" is the same form that MakeRn produces. The
            // object-level access is ReadOnly, with the single privilege "read-only".
            Meta = new UcsMoMeta("SwFcEndpoint", "swFcEndpoint", @"wwpn-[Wwpn]", _VersionMeta.Version312b,
                                 UcsMoMeta.AccessType.ReadOnly, new string[] { },
                                 new[]
                                     {
                                         "read-only"
                                     }, new[]
                                            {
                                                DnMeta, EpDnMeta, LcMeta, NameMeta, PeerDnMeta, RnMeta, SaclMeta,
                                                StatusMeta, WwpnMeta
                                            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter ORs in bit 4, so a changed childAction is included in a DIRTY write.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        public string EpDn
        {
            get
            {
                return this.epDn;
            }
        }

        public string Lc
        {
            get
            {
                return this.lc;
            }
        }

        /// <summary>
        /// The setter ORs in bit 5. Loading from XML does not set this bit, because LoadFromXml
        /// bypasses the setter.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string PeerDn
        {
            get
            {
                return this.peerDn;
            }
        }

        #region Managed Object Management Features

        /// <summary>
        /// Holds the same single privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new[]
                                                                     {
                                                                         "read-only"
                                                                     };

        #endregion

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The setter updates only the field and bit 6. The dn and rn values already held are not
        /// rebuilt from the new wwpn.
        /// </summary>
        public string Wwpn
        {
            get
            {
                return this.wwpn;
            }

            set
            {
                this.wwpn = value;
                this.dirtyMask0 |= FLD_MASK0_WWPN;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Casts to UcsBase, so a ManagedObject of any other type causes an InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Uses the element name "swFcEndpoint", which is the XML name registered in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.ALL)
        {
            this.WriteXml(w, @"swFcEndpoint", option);
        }

        /// <summary>
        /// Under ALL, every attribute is written. Under DIRTY, only attributes whose mask bit is
        /// set are written, and the whole element is skipped when IsDirty reports false. Under any
        /// other option, the mask-guarded attributes are written but epDn, lc, peerDn and sacl are
        /// not. For example, with dirtyMask0 = 0x20 and DIRTY, the element carries only the name
        /// attribute, followed by the children's output.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.ALL)
        {
            if (option == WriteXmlOption.DIRTY && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.DIRTY || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString(@"childAction", this.childAction);
            }

            if (option != WriteXmlOption.DIRTY || (0 != (this.dirtyMask0 & 1U << 0)))
            {
                w.WriteAttributeString(@"dn", this.dn);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString(@"epDn", this.epDn);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString(@"lc", this.lc);
            }

            if (option != WriteXmlOption.DIRTY || (0 != (this.dirtyMask0 & FLD_MASK0_NAME)))
            {
                w.WriteAttributeString(@"name", this.name);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString(@"peerDn", this.peerDn);
            }

            if (option != WriteXmlOption.DIRTY || (0 != (this.dirtyMask0 & 1U << 1)))
            {
                w.WriteAttributeString(@"rn", this.rn);
            }

            if (option == WriteXmlOption.ALL)
            {
                w.WriteAttributeString(@"sacl", this.sacl);
            }

            if (option != WriteXmlOption.DIRTY || (0 != (this.dirtyMask0 & 1U << 2)))
            {
                w.WriteAttributeString(@"status", this.status);
            }

            if (option != WriteXmlOption.DIRTY || (0 != (this.dirtyMask0 & FLD_MASK0_WWPN)))
            {
                w.WriteAttributeString(@"wwpn", this.wwpn);
            }

            // Bit 3 guards all extra properties together. Each key has its first character
            // lowercased, which reverses the uppercasing applied in LoadFromXml, so "FooBar" is
            // written back as "fooBar".
            if (option != WriteXmlOption.DIRTY || (0 != (this.dirtyMask0 & 1U << 3)))
            {
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag, using the same option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Reads IsEmptyElement before the attribute loop, because once the reader sits on an
        /// attribute node that property no longer describes the element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known attribute names go into their fields. Any other name goes into
                    // xtraProperty with its first character uppercased, so "fooBar" is stored
                    // under "FooBar".
                    switch (r.Name)
                    {
                        case "childAction":
                            // The assignments go to the fields rather than through the setters, so
                            // a freshly loaded object has no dirty bits set by this method.
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epDn":
                            epDn = r.Value;
                            break;
                        case "lc":
                            lc = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "peerDn":
                            peerDn = r.Value;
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
                        case "wwpn":
                            wwpn = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag. Returning here keeps the loop
            // below from reading into the following sibling nodes.
            if (isEmptyElement)
            {
                return;
            }

            // Stops at the first EndElement it reaches, which is this element's own end tag,
            // provided each child's LoadFromXml consumes its subtree through its own end tag, as
            // this method does. Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory chooses the child's type from the element name. The child is
                    // added to the list before it loads, and it is passed the same handle.
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #region Static Methods

        /// <summary>
        /// Prefixes the value with "wwpn-" without validating it. For example,
        /// "20:00:00:25:b5:00:00:0a" becomes "wwpn-20:00:00:25:b5:00:00:0a", and a null value gives
        /// "wwpn-".
        /// </summary>
        public static string MakeRn(string wwpn)
        {
            return string.Format("wwpn-{0}", wwpn);
        }

        #endregion

        #endregion
    }
}
