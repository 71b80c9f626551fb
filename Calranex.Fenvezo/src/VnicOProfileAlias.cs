/*
 * Holds one vnicOProfileAlias managed object, identified by a vSwitch name and an alias, and
 * converts it to and from an XML element. Alias and VSwitchName are the writable properties and
 * the two parts MakeRn puts into the rn. Their setters, like ChildAction's, record changes as bits
 * in dirtyMask0. LoadFromXml fills every field directly from attributes and then loads nested
 * elements as children. WriteXml emits either all attributes or, under WriteXmlOption.Dirty, only
 * those whose bit is set. MgmtPlane, Sacl and VSwitchId have no setter and appear only in full
 * output.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System;
namespace Calranex.Fenvezo
{
    public class VnicOProfileAlias : FenvezoManagedObject
    {
        /// <summary>
        /// These are the values MgmtPlaneMeta lists for MgmtPlane. The class only reads mgmtPlane
        /// from XML and never checks it against them.
        /// </summary>
        public const string MGMT_PLANE_RHEV_M = "rhev-m";
        public const string MGMT_PLANE_SCVMM = "scvmm";
        public const string MGMT_PLANE_UNMANAGED = "unmanaged";
        public const string MGMT_PLANE_VCENTER = "vcenter";
        /// <summary>
        /// Alias, ChildAction and VSwitchName use bits 4, 5 and 6 (values 16, 32 and 64). WriteXml
        /// tests bits 0 to 3 for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ALIAS = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
        private const uint FLD_MASK0_VSWITCHNAME = (uint)1 << 6;
        /// <summary>
        /// 127 is binary 1111111, which sets bits 0 through 6.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        /// <summary>
        /// Alias is marked RW and carries the bounds 0x1 and 0x1fe (1 and 510), in the slots where
        /// DnMeta has 0 and 256.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta AliasMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Alias", "alias", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RW, 0x1, 0x1fe, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta MgmtPlaneMeta = new Calranex.Ucs.Core.UcsPropertyMeta("MgmtPlane", "mgmtPlane", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, null, new string[]{"rhev-m", "scvmm", "unmanaged", "vcenter"}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.INTERNAL, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows 1 to 40 characters drawn from letters, digits, '-', '.', ':' and '_'.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VSwitchIdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VSwitchId", "vSwitchId", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"[\-\.:_a-zA-Z0-9]{1,40}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows 1 to 16 characters: letters, digits, space and the listed
        /// punctuation. The VSwitchName setter does not apply it.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VSwitchNameMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VSwitchName", "vSwitchName", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.RW, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@\[\]_\{\|\}~a-zA-Z0-9]{1,16}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template puts VSwitchName right before "alias-" with no separator, and MakeRn
        /// builds the same shape.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("VnicOProfileAlias", "vnicOProfileAlias", "swid-[VSwitchName]alias-[Alias]", _VersionMeta.Version201m, Calranex.Ucs.Core.UcsMoMeta.AccessType.COMPOSITERN, new string[]{}, new string[]{"read-only"}, new Calranex.Ucs.Core.UcsPropertyMeta[]{VnicOProfileAlias.AliasMeta, VnicOProfileAlias.DnMeta, VnicOProfileAlias.MgmtPlaneMeta, VnicOProfileAlias.RnMeta, VnicOProfileAlias.SaclMeta, VnicOProfileAlias.StatusMeta, VnicOProfileAlias.VSwitchIdMeta, VnicOProfileAlias.VSwitchNameMeta});

        /// <summary>
        /// The @ prefix only escapes the identifier; the field's name is alias.
        /// </summary>
        private string @alias;
        private string childAction;
        private string mgmtPlane;
        private string sacl;
        private string vSwitchId;
        private string vSwitchName;
        public static string[] AccessPrivilege = new string[]{"read-only"};

        /// <summary>
        /// Sets all seven bits, so a following Dirty write includes alias, childAction, vSwitchName
        /// and the shared attributes. It still skips mgmtPlane, sacl and vSwitchId, which have no
        /// bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Alias
        {
            get
            {
                return this.@alias;
            }

            set
            {
                // Sets bit 4 before storing, even when the value does not change.
                dirtyMask0 |= FLD_MASK0_ALIAS;
                this.@alias = value;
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
                // Setting ChildAction sets bit 5 (value 32), so a later Dirty write includes
                // childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string MgmtPlane
        {
            get
            {
                return this.mgmtPlane;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string VSwitchId
        {
            get
            {
                return this.vSwitchId;
            }
        }

        public string VSwitchName
        {
            get
            {
                return this.vSwitchName;
            }

            set
            {
                // Sets bit 6 (value 64). For example, if a new object's mask starts at 0 and only
                // VSwitchName is set, the mask becomes 64. A Dirty write then emits vSwitchName
                // alone, plus any children that write themselves.
                dirtyMask0 |= FLD_MASK0_VSWITCHNAME;
                this.vSwitchName = value;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnicOProfileAlias", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, when IsDirty reports false, nothing is written, not even children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute with a mask bit is written for any option other than Dirty. Under
            // Dirty it is written only if its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ALIAS) != 0)
            {
                w.WriteAttributeString("alias", @alias);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            // mgmtPlane, sacl and vSwitchId have no dirty bit and are emitted only for
            // WriteXmlOption.All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mgmtPlane", mgmtPlane);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 1) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 2) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vSwitchId", vSwitchId);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VSWITCHNAME) != 0)
            {
                w.WriteAttributeString("vSwitchName", vSwitchName);
            }

            // All extra properties share bit 3, and their keys pass through
            // CoreUtils.FirstCharLower on output.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children go inside this element, before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element, before
            // MoveToNextAttribute moves it onto an attribute.
            var _isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch ((string)r.Name)
                    {
                        case "alias":
                           // Fields are set directly, not through the setters, so parsing leaves
                           // dirtyMask0 untouched.
                           this.@alias = r.Value;
                            break;

                        case "childAction":
                           this.childAction = r.Value;
                            break;

                        case "dn":
                           this.dn = r.Value;
                            break;

                        case "mgmtPlane":
                           this.mgmtPlane = r.Value;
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

                        case "vSwitchId":
                           this.vSwitchId = r.Value;
                            break;

                        case "vSwitchName":
                           this.vSwitchName = r.Value;
                            break;

                        // An attribute this class does not know is kept in xtraProperty under its
                        // CoreUtils.FirstCharUpper name and can be written back later.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If handling an attribute throws, the attribute is stored as an extra
                    // property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Stop for a self-closing element, which has no end tag to wait for.
            if (_isEmptyElement)
            {
                return;
            }

            // Reads until this element's end tag. Each nested element is created by name through
            // ClassFactory, added as a child and given the reader to load itself.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    var child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Builds the rn from the two key parts. For example, vSwitchName "vs1" and alias "web"
        /// give "swid-vs1alias-web". A null argument formats as empty text, so null and null give
        /// "swid-alias-".
        /// </summary>
        public static string MakeRn(string vSwitchName, string @alias)
        {
            return string.Format("swid-{0}alias-{1}", vSwitchName, @alias);
        }
    }
}
