/*
 * Models a managed object that carries one string setting, vpPackageCStateLimit, and converts it
 * to and from XML. LoadFromXml copies known attributes straight into fields and the inherited dn,
 * rn and status. It keeps unknown attributes in xtraProperty and builds nested children through
 * ClassFactory. The setter and MarkDirty set bits in dirtyMask0, and WriteXml in WriteModified
 * mode reads those bits to choose which attributes to emit. The static meta fields describe the
 * class and its properties to the framework.
 */
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    public class BiosVfPackageCStateLimit : ZalveroManagedObject
    {
        /// <summary>
        /// Accepted strings for VpPackageCStateLimit. Several levels appear in two spellings, and
        /// the setter does not check its input against any of them.
        /// </summary>
        public const string VP_PACKAGE_CSTATE_LIMIT_C0_C1 = "C0/C1";
        public const string VP_PACKAGE_CSTATE_LIMIT_C2 = "C2";
        public const string VP_PACKAGE_CSTATE_LIMIT_C6_RETENTION = "C6 Retention";
        public const string VP_PACKAGE_CSTATE_LIMIT_C6__NON_RETENTION = "C6 non Retention";
        public const string VP_PACKAGE_CSTATE_LIMIT_C0_STATE = "c0-state";
        public const string VP_PACKAGE_CSTATE_LIMIT_C0__C1 = "c0/c1";
        public const string VP_PACKAGE_CSTATE_LIMIT_C1_STATE = "c1-state";
        public const string _VP_PACKAGE_CSTATE_LIMIT_C2 = "c2";
        public const string VP_PACKAGE_CSTATE_LIMIT_C3_STATE = "c3-state";
        public const string VP_PACKAGE_CSTATE_LIMIT_C6_NON_RETENTION = "c6-non-retention";
        public const string _VP_PACKAGE_CSTATE_LIMIT_C6_RETENTION = "c6-retention";
        public const string VP_PACKAGE_CSTATE_LIMIT_C6_STATE = "c6-state";
        public const string VP_PACKAGE_CSTATE_LIMIT_NO_LIMIT = "no-limit";
        public const string VP_PACKAGE_CSTATE_LIMIT_PLATFORM_DEFAULT = "platform-default";

        public BiosVfPackageCStateLimit() : base()
        {
        }

        /// <summary>
        /// Sets all five dirty bits (FLD_MASK0 is 31), so a WriteModified pass emits dn, rn,
        /// status, the extra properties and the setting as if every field had changed.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Setting this ORs bit 16 into dirtyMask0 so WriteModified output includes the attribute.
        /// LoadFromXml writes the field directly and leaves the mask untouched.
        /// </summary>
        public string VpPackageCStateLimit { get { return vpPackageCStateLimit; } set { dirtyMask0 |= FLD_MASK0_VPPACKAGECSTATELIMIT; vpPackageCStateLimit = value; } }


        /// <summary>
        /// Hides the base AddChild. The cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        new public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Uses the element name biosVfPackageCStateLimit; the other overload lets a caller
            // choose the name.
            WriteXml(w, "biosVfPackageCStateLimit", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In WriteModified mode an object that is not dirty writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.WriteModified && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction is emitted only in Default mode.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // dirtyMask0 bits are 1 dn, 2 rn, 4 status, 8 extra properties and 16 the setting. Any
            // option other than WriteModified writes every attribute. In WriteModified mode a mask
            // of 16 writes only vpPackageCStateLimit.
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & FLD_MASK0_VPPACKAGECSTATELIMIT) != 0)
                w.WriteAttributeString("vpPackageCStateLimit", vpPackageCStateLimit);
            if (option != WriteXmlOption.WriteModified || (dirtyMask0 & 8) != 0)
            {
                // Keys were stored with their first letter uppercased, so lowering it turns a
                // stored key such as Foo back into foo.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before walking the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names go to fields directly, bypassing the setter, so loading does not
                    // mark the object dirty. Any other name is kept in xtraProperty under a key
                    // with its first letter uppercased.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vpPackageCStateLimit":
                            this.vpPackageCStateLimit = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If storing an attribute throws, the pair is put into xtraProperty instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so there is nothing more to read.
            if (isEmpty)
            {
                return;
            }

            // Reads nodes until this element's end tag; text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child type comes from the element name, and the model type comes from
                    // the handle, or Normal when there is none. The child's LoadFromXml then reads
                    // its own subtree.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.Normal);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Fixed relative name that matches the rn string given to Meta; it takes no identifying
        /// arguments.
        /// </summary>
        public static string MakeRn()
        {
            return "Package-CState-Limit";
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, 0, 255, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The value list holds ten strings, and nothing in this class enforces it.
        /// </summary>
        public static readonly UcsPropertyMeta VpPackageCStateLimitMeta = new UcsPropertyMeta("VpPackageCStateLimit", "vpPackageCStateLimit", typeof(string), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.Na, null, null, null, new string[] {"C0/C1", "C2", "C6 Retention", "C6 non Retention", "c0-state", "c1-state", "c3-state", "c6-state", "no-limit", "platform-default"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Bit 16 marks the setting, and FLD_MASK0 covers bits 1 through 16, i.e. 31.
        /// </summary>
        private const uint FLD_MASK0_VPPACKAGECSTATELIMIT = (1 << 4);
        private const uint FLD_MASK0 = (1 << 5) - 1;

        /// <summary>
        /// Registers the class as read-only with the admin privilege and the four property metas
        /// above.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfPackageCStateLimit", "biosVfPackageCStateLimit", "Package-CState-Limit", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta,RnMeta,StatusMeta,VpPackageCStateLimitMeta });
        public static readonly UcsMoMeta ModularMeta = BiosVfPackageCStateLimitModular.Meta;
        private string childAction;
        private string vpPackageCStateLimit;
        public static string[] AccessPrivilege = {"admin"};
    }
}
