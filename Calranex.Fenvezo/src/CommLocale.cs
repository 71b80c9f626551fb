/*
 * Holds a named locale object with a description and moves it to and from XML, using the same
 * dirty-bit scheme as CommHttps: setters mark bits in dirtyMask0, and WriteXml under DirtyOnly
 * emits only the marked attributes. LoadFromXml fills the fields directly and then loads child
 * elements through ClassFactory. The rn is built from Name, and Meta lists CommDateTime, CommDns
 * and CommSyslog as class names.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class CommLocale : FenvezoManagedObject
    {
        #region " Managed Object Meta "

        public static readonly UcsPropertyMeta DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name uses AccessType.Naming and, unlike CommHttps.Name, requires 1 to 16 characters; it
        /// is the value substituted into the locale-[Name] rn.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn template locale-[Name] matches MakeRn. Meta lists CommDateTime, CommDns and
        /// CommSyslog as class names, but AddChild and LoadFromXml accept any child regardless of
        /// that list.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("CommLocale", "commLocale", "locale-[Name]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadWrite, new string[] {"CommDateTime", "CommDns", "CommSyslog"}, new string[] {"read-only"}, new UcsPropertyMeta[] {DescrMeta, DnMeta, NameMeta, RnMeta, SaclMeta, StatusMeta});

        /// <summary>
        /// This is a separate array with the same single read-only privilege as the one passed to
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"read-only"};
        #endregion

        #region " Property Constants "

        /// <summary>
        /// As in CommHttps, named bits start at 0x10 because 0x1 to 0x8 serve dn, rn, status and
        /// the extras in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010u;

        private const uint FLD_MASK0_DESCR = 0x00000020u;

        private const uint FLD_MASK0_NAME = 0x00000040u;

        /// <summary>
        /// 0x7F sets the seven bits 0x1 through 0x40: the four base bits plus childAction, descr
        /// and name.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000007Fu;
        #endregion

        #region " Constructor "

        public CommLocale()
        {
        }
        #endregion

        #region " Accessors"

        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;

                this.childAction = value;
            }

        }

        private string descr;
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

        private string name;
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Changing Name marks it dirty but does not rebuild rn or dn; this class sets
                // those only in LoadFromXml.
                this.dirtyMask0 |= FLD_MASK0_NAME;

                this.name = value;
            }

        }

        private string sacl;
        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        #endregion

        #region " Meta Information "
        /// <summary>
        /// For example, name "lab1" gives "locale-lab1". A null name gives "locale-" because
        /// string.Format renders null as empty, and nothing here checks the 1-16 character pattern.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("locale-{0}", name);
        }
        #endregion

        #region " Parent / Child Information "

        /// <summary>
        /// The cast throws InvalidCastException for a non-UcsBase argument, and the child's class
        /// is not compared with the names in Meta.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region " Serialization "

        public override void MarkDirty()
        {
            // This assigns the whole mask, so the next DirtyOnly write emits every masked
            // attribute, including dn, rn, status and the extras.
            this.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, "commLocale", option);
        }

        /// <summary>
        /// The rules match CommHttps.WriteXml. Sacl is the only attribute limited to AllConfig
        /// here, so DirtyOnly never emits it, and a clean object under DirtyOnly writes neither
        /// tags nor children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000001u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000002u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000004u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            // The single bit 0x8 writes every stored extra attribute at once under DirtyOnly.
            if ((option != WriteXmlOption.DirtyOnly) || ((this.dirtyMask0 & 0x00000008u) != 0))
            {
                foreach (string xtraKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), this.xtraProperty[xtraKey]);
                }
            }

            // Children follow the attributes because XmlWriter accepts no attributes after element
            // content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region " De-Serialization "

        /// <summary>
        /// LoadFromXml expects r to be on this element's start tag and leaves it on the matching
        /// end tag, or on the element itself when it is self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes, since IsEmptyElement is false while
            // the reader is on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);

            #region " Attributes "
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Direct field assignment bypasses the setters, so loaded values set no dirty
                    // bits.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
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

                        default:
                            // Unrecognised attributes are kept in xtraProperty under the
                            // FirstCharUpper form of their name so that WriteXml can emit them
                            // again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }

                }
                catch
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }

            }

            #endregion " Attributes"

            #region " Child Classes "

            // A self-closing element has nothing more to read; continuing would consume the
            // parent's nodes.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element becomes an object of the class picked by its name, is
                    // added before loading, and loads with the same handle, consuming its own
                    // subtree.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }

            }

            #endregion " Child Classes "
        }
        #endregion

    }
}
