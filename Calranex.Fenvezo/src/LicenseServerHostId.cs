/*
 * Represents a read-only object keyed by a scope value and carrying hostId and sacl strings, read
 * from and written back to "licenseServerHostId" XML elements. LoadFromXml maps known attributes
 * onto fields, stores any others in xtraProperty and recursively loads child elements that
 * ClassFactory creates. WriteXml writes either every attribute or, under Dirty, only those whose
 * dirtyMask0 bit has been set by the Scope or ChildAction setters or by MarkDirty. Loading itself
 * sets no bits, so a freshly parsed object writes nothing under Dirty unless the base reports it
 * dirty. The static constructor fixes the metadata once, including the four allowed scope values.
 */
namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    using System;
    using System.Xml;

    public class LicenseServerHostId : FenvezoManagedObject
    {
        /// <summary>
        /// The four scope constants match, in order, the allowed values listed in ScopeMeta;
        /// neither the Scope setter nor LoadFromXml checks a value against them.
        /// </summary>
        public const string SCOPE_A = "A";
        public const string SCOPE_B = "B";
        public const string SCOPE_SERVER = "server";
        public const string SCOPE_UNKNOWN = "unknown";
        /// <summary>
        /// childAction takes bit 0x10 and scope takes 0x20. Bits 1, 2, 4 and 8 are the ones
        /// WriteXml tests for dn, rn, status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_SCOPE = 0x20;
        /// <summary>
        /// 0x3f covers those six bits; hostId and sacl have no bit of their own.
        /// </summary>
        private const uint FLD_MASK0 = 0x3f;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta HostIdMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta ScopeMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Class metadata, built once in the static constructor from the six property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        private string childAction;
        private string hostId;
        private string sacl;
        private string scope;
        /// <summary>
        /// Set by the static constructor to the single privilege "read-only".
        /// </summary>
        public static string[] AccessPrivilege;

        public void AddChild(ManagedObject mo)
        {
            // Stores mo as a UcsBase in the same child list that LoadFromXml fills from nested
            // elements.
            this.child.Add((UcsBase)mo);
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is taken before the attribute loop, because once the reader sits on an
            // attribute its IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names fill fields directly rather than through setters, so for example
                    // scope="A" sets scope without touching dirtyMask0. Any other name is stored
                    // in xtraProperty under the key CoreUtils.FirstCharUpper makes from it.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "hostId":
                            this.hostId = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "scope":
                            this.scope = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // An assignment that throws keeps the attribute as an extra one instead of
                    // ending the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (!isEmptyElement)
            {
                // Reads children until this level's end tag, where it returns; text and other
                // non-element nodes are passed over.
                while (r.Read())
                {
                    if (r.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name chooses the class, and the same handle is passed down,
                        // so the whole subtree shares it.
                        UcsBase item = ClassFactory.CreateObject(r.Name);
                        this.child.Add(item);
                        item.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// MakeRn("B") gives "server-host-id-B", the shape of the "server-host-id-[Scope]" pattern
        /// in Meta. Any string is accepted, including values outside the SCOPE constants.
        /// </summary>
        public static string MakeRn(string scope)
        {
            return string.Format("server-host-id-{0}", scope);
        }

        public override void MarkDirty()
        {
            // Overwrites the mask with all six bits, so the next Dirty write includes every masked
            // attribute plus the extras.
            base.dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates using the element name that Meta also uses.
            this.WriteXml(w, "licenseServerHostId", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing, not even an empty element, and its
            // children are skipped with it.
            if ((option != WriteXmlOption.Dirty) || this.IsDirty())
            {
                w.WriteStartElement(localName);
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x10) != 0))
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 1) != 0))
                {
                    w.WriteAttributeString("dn", this.dn);
                }
                // hostId is written only under All, so a Dirty write after MarkDirty still leaves
                // it out, as it does sacl.
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("hostId", this.hostId);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 2) != 0))
                {
                    w.WriteAttributeString("rn", this.rn);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("sacl", this.sacl);
                }
                // Uses the scope bit 0x20. Starting from a zero mask, setting only Scope means a
                // Dirty write carries scope as its only own attribute.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 0x20) != 0))
                {
                    w.WriteAttributeString("scope", this.scope);
                }
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 4) != 0))
                {
                    w.WriteAttributeString("status", this.status);
                }
                // All extra attributes share bit 8 and are written back with their keys passed
                // through CoreUtils.FirstCharLower.
                if ((option != WriteXmlOption.Dirty) || ((base.dirtyMask0 & 8) != 0))
                {
                    foreach (string str in this.xtraProperty.Keys)
                    {
                        w.WriteAttributeString(CoreUtils.FirstCharLower(str), this.xtraProperty[str]);
                    }
                }
                // Children are written with the same option before this element is closed.
                this.childWriteXml(w, option);
                w.WriteEndElement();
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                // ORs in the childAction bit, keeping any bits already set.
                base.dirtyMask0 |= 0x10;
                this.childAction = value;
            }
        }

        /// <summary>
        /// Getter only; hostId is filled only by LoadFromXml.
        /// </summary>
        public string HostId
        {
            get
            {
                return this.hostId;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Scope
        {
            get
            {
                return this.scope;
            }
            // Marks scope dirty without checking the value against the allowed list.
            set
            {
                base.dirtyMask0 |= 0x20;
                this.scope = value;
            }
        }

        public LicenseServerHostId()
        {
        }

        static LicenseServerHostId()
        {
            // Every meta receives its own freshly built range array; only the variable is reused.
            string[] textArray1 = new string[] { "0-4294967295" };
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            // HostId has neither a pattern nor a list of allowed values.
            HostIdMeta = new UcsPropertyMeta("HostId", "hostId", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], textArray1);
            textArray1 = new string[] { "0-4294967295" };
            // The allowed scope values are the same strings as the SCOPE constants. They fill the
            // slot where the other metas pass an empty array.
            string[] textArray2 = new string[] { "A", "B", "server", "unknown" };
            // Scope is the naming property, so it supplies the [Scope] part of the rn pattern.
            ScopeMeta = new UcsPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, null, textArray2, textArray1);
            textArray1 = new string[] { "0-4294967295" };
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], textArray1);
            // childAction has no metadata, so the six metas cover six of the seven attributes that
            // WriteXml names.
            UcsPropertyMeta[] propertyMetas = new UcsPropertyMeta[] { DnMeta, HostIdMeta, RnMeta, SaclMeta, ScopeMeta, StatusMeta };
            string[] textArray3 = new string[] { "read-only" };
            // The rn pattern "server-host-id-[Scope]" is the form that MakeRn builds.
            Meta = new UcsMoMeta("LicenseServerHostId", "licenseServerHostId", "server-host-id-[Scope]", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[0], textArray3, propertyMetas);
            // A separate array holding the same single privilege that is passed to Meta.
            AccessPrivilege = new string[] { "read-only" };
        }
    }
}
