/*
 * Represents one configuration object that has a single writable setting, vpExecuteDisableBit,
 * plus read-only fields, and converts it to and from XML attributes. Property setters record
 * changes as bits in dirtyMask0, and WriteXml uses those bits in DirtyOnly mode to emit only
 * changed attributes. LoadFromXml fills the fields straight from reader attributes, so loading
 * leaves no dirty bits. It then builds child objects through ClassFactory, and WriteXml nests them
 * back inside the element through childWriteXml.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    public class BiosVfExecuteDisableBit : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// These are the two values SupportedByDefaultMeta lists, but LoadFromXml stores whatever
        /// string the attribute carries without comparing it to them.
        /// </summary>
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";
        /// <summary>
        /// These are the four values VpExecuteDisableBitMeta lists as allowed, but the
        /// VpExecuteDisableBit setter stores any string it is given.
        /// </summary>
        public const string VP_EXECUTE_DISABLE_BIT_DISABLED = "disabled";
        public const string VP_EXECUTE_DISABLE_BIT_ENABLED = "enabled";
        public const string VP_EXECUTE_DISABLE_BIT_PLATFORM_DEFAULT = "platform-default";
        public const string VP_EXECUTE_DISABLE_BIT_PLATFORM_RECOMMENDED = "platform-recommended";
        #endregion
        #region FENVEZO Property Metadata
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, 0, 256, null, new string [] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(UInt64), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_only, null, null, null, new string [] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_only, 0, 256, null, new string [] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern here matches a comma-separated list of at most five tokens drawn from none,
        /// del, mod, addchild and cascade, such as "del,mod,cascade". Both groups may repeat zero
        /// times, so an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_only, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string [] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The same kind of pattern allows at most four tokens, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_write, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string [] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.read_only, null, null, null, new string [] { "no", "yes" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VpExecuteDisableBitMeta = new UcsPropertyMeta("VpExecuteDisableBit", "vpExecuteDisableBit", typeof(String), _VersionMeta.Version111j, UcsPropertyMeta.AccessType.read_write, null, null, null, new string [] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });
        #endregion
        #region Constructors
        public BiosVfExecuteDisableBit()
        {
        }
        #endregion

        #region FENVEZO Metadata
        /// <summary>
        /// This lists all seven property metas and the same six privileges as AccessPrivilege, and
        /// its third argument equals the string MakeRn returns.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfExecuteDisableBit", "biosVfExecuteDisableBit", "Execute-Disable-Bit", _VersionMeta.Version111j, UcsMoMeta.AccessType.read_only, new string [] { }, new string [] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpExecuteDisableBitMeta });
        #endregion
        #region Field Mask Constants
        /// <summary>
        /// WriteXml tests bits 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for extra attributes,
        /// so these two fields take bits 4 and 5.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1U << 4;
        private const uint FLD_MASK0_VPEXECUTEDISABLEBIT = 1U << 5;
        /// <summary>
        /// (1 &lt;&lt; 6) - 1 is 63, or 0x3F, which covers bits 0 through 5, every bit WriteXml
        /// tests in DirtyOnly mode.
        /// </summary>
        private const uint FLD_MASK0 = (1U << 6) - 1;
        #endregion
        #region Property Access
        public override void MarkDirty()
        {
            // This assigns rather than ORs, so all six bits end up set and a following DirtyOnly
            // write emits every masked attribute. propAcl, sacl and supportedByDefault are still
            // left out, because they are written only in Concise mode.
            dirtyMask0 = FLD_MASK0;
        }
        #region PropAcl
        /// <summary>
        /// These read-only values have no setter and no dirty bit, and only LoadFromXml assigns
        /// them.
        /// </summary>
        private ulong propAcl;
        public ulong PropAcl => propAcl;
        #endregion
        #region Sacl
        private string sacl;
        public string Sacl => sacl;
        #endregion
        #region SupportedByDefault
        private string supportedByDefault;
        public string SupportedByDefault => supportedByDefault;
        #endregion
        #region VpExecuteDisableBit
        private string vpExecuteDisableBit;
        public string VpExecuteDisableBit
        {
            get
            {
                return vpExecuteDisableBit;
            }
            set
            {
                // The bit is set even when the new value equals the old one, so any assignment
                // puts the attribute into the next DirtyOnly write.
                dirtyMask0 |= FLD_MASK0_VPEXECUTEDISABLEBIT;
                vpExecuteDisableBit = value;
            }
        }
        #endregion
        #region ChildAction
        private string childAction;
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // The bit is set the same way for childAction, so a DirtyOnly write includes
                // childAction after any assignment.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }
        #endregion
        #endregion
        #region Methods
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Concise)
        {
            WriteXml(w, "biosVfExecuteDisableBit", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Concise)
        {
            // In DirtyOnly mode nothing is written, not even the start tag, when IsDirty reports
            // false.
            if (option == WriteXmlOption.DirtyOnly &&
                !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Outside DirtyOnly mode each of these attributes is always written. In DirtyOnly mode
            // its own bit decides, so with dirtyMask0 equal to 0x20 only vpExecuteDisableBit
            // appears.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            // This attribute is written only in Concise mode, so it never appears in DirtyOnly
            // output.
            if (option == WriteXmlOption.Concise)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(propAcl));
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x2) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.Concise)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.Concise)
                w.WriteAttributeString("supportedByDefault", supportedByDefault);
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VPEXECUTEDISABLEBIT) != 0))
            {
                w.WriteAttributeString("vpExecuteDisableBit", vpExecuteDisableBit);
            }
            // All extra attributes share bit 0x8. Their keys get their first letter lowercased,
            // which reverses the FirstCharUpper applied when they were loaded.
            if (option != WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written before the end tag so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read now, because once the reader moves onto an attribute it
            // no longer reports on the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so a freshly loaded
            // object has no dirty bits from this loop.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "propAcl":
                            // A non-numeric or out-of-range value makes ToUInt64 throw. The catch
                            // then stores the raw text in xtraProperty, and propAcl keeps its
                            // earlier value.
                            propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "supportedByDefault":
                            supportedByDefault = r.Value;
                            break;
                        case "vpExecuteDisableBit":
                            vpExecuteDisableBit = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with their first letter uppercased, so
                            // WriteXml can write them back out.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume content that belongs after it.
            if (empty)
                return;
            // The first EndElement seen here closes this element, provided each child's
            // LoadFromXml consumes its own subtree the way this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class. The child is added to the list before it
                    // loads, and it is loaded with the same handle.
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }
        public static string MakeRn()
        {
            // MakeRn takes no arguments and always returns the same relative name given in Meta.
            return "Execute-Disable-Bit";
        }
        /// <summary>
        /// This holds the same six privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };

        #endregion
    }
}
