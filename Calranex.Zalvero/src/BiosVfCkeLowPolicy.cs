/*
 * Holds one managed object's own setting, vpCkeLowPolicy, next to the inherited dn, rn and status
 * attributes, and converts them to and from XML. The property setter and MarkDirty set bits in the
 * inherited dirtyMask0, and WriteXml in DirtyOnly mode uses those bits to choose which attributes
 * to emit. LoadFromXml assigns known attributes, saves the rest in xtraProperty, then walks the
 * element's content, building each nested child through ClassFactory. Static metadata records the
 * allowed values, the relative name "Cke-Low-Policy" and the admin privilege.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    /// <summary>
    /// This class represents Calranex ZALVERO managed object.
    /// </summary>
    public class BiosVfCkeLowPolicy : ZalveroManagedObject
    {
        /// <summary>
        /// Accepted values for VpCkeLowPolicy, identical to the list in VpCkeLowPolicyMeta; the
        /// setter does not check against them.
        /// </summary>
        public const string VP_CKE_LOW_POLICY_AUTO = "auto";
        public const string VP_CKE_LOW_POLICY_DISABLED = "disabled";
        public const string VP_CKE_LOW_POLICY_FAST = "fast";
        public const string VP_CKE_LOW_POLICY_PLATFORM_DEFAULT = "platform-default";
        public const string VP_CKE_LOW_POLICY_SLOW = "slow";

        /// <summary>
        /// Dirty bit for vpCkeLowPolicy; WriteXml tests 0x01, 0x02, 0x04 and 0x08 for dn, rn,
        /// status and the extra attributes.
        /// </summary>
        private const uint FLD_MASK0_VPCKELOWPOLICY = 0x10u;

        /// <summary>
        /// Every bit in use: 0x01 | 0x02 | 0x04 | 0x08 | 0x10 gives 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = 0x1Fu;

        public override void MarkDirty()
        {
            // Overwrites the mask, so a following DirtyOnly write emits all attributes except
            // childAction.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only access to childAction, which only LoadFromXml sets in this class.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        private string childAction;

        private string vpCkeLowPolicy;

        public string VpCkeLowPolicy
        {
            set
            {
                // Any assignment, even of an unchanged value, sets the bit, and this class never
                // clears it.
                dirtyMask0 |= FLD_MASK0_VPCKELOWPOLICY;
                vpCkeLowPolicy = value;
            }
            get
            {
                return vpCkeLowPolicy;
            }
        }
       
        #region IReadOnly Members
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // A non-UcsBase argument makes the cast throw InvalidCastException; added children are
            // serialized by childWriteXml.
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }
        #endregion


        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public BiosVfCkeLowPolicy()
                : base()
        {

        }
        #endregion

        #region Serialize/Deserialize
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Normal)
        {
            // The element name matches the XML name given in Meta.
            WriteXml(w, "biosVfCkeLowPolicy", option);
        }


        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Normal)
        {
            // Under DirtyOnly an unchanged object produces no output, so its children are not
            // written either.
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            {
                w.WriteStartElement(localName);
                // childAction appears only with the Normal option.
                if (option == Calranex.Ucs.Core.WriteXmlOption.Normal)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
                // Unless the option is DirtyOnly, every attribute is written. Under DirtyOnly,
                // starting from a mask of 0, assigning VpCkeLowPolicy sets 0x10, and
                // vpCkeLowPolicy is then the only attribute written.
                if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x01u) != 0))
                {
                    w.WriteAttributeString("dn", dn);
                }
                if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x02u) != 0))
                {
                    w.WriteAttributeString("rn", rn);
                }
                if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x04u) != 0))
                {
                    w.WriteAttributeString("status", status);
                }
                if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || ((dirtyMask0 & FLD_MASK0_VPCKELOWPOLICY) != 0))
                {
                    w.WriteAttributeString("vpCkeLowPolicy", vpCkeLowPolicy);
                }
                // All extras share the single bit 0x08.
                if (option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || ((dirtyMask0 & 0x08u) != 0))
                {
                    foreach (string key in xtraProperty.Keys)
                    {
                        // Restores the lower-case first letter that LoadFromXml raised, turning
                        // "FooBar" back into "fooBar".
                        w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]);
                    }
                }
                // Child elements follow the attributes because XmlWriter allows no attributes
                // after content begins.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        }


        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
        {
            // Must be read before MoveToNextAttribute, since on an attribute node IsEmptyElement
            // no longer reflects the element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Direct field assignment bypasses the setter, so loaded values are not marked dirty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        case "rn":
                            this.rn = r.Value;
                            continue;
                        case "status":
                            this.status = r.Value;
                            continue;
                        case "vpCkeLowPolicy":
                            this.vpCkeLowPolicy = r.Value;
                            continue;
                        default:
                            // Unknown attributes keep their value under an upper-cased first
                            // letter for WriteXml to emit again.
                            xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch
                {
                    // An exception in the switch routes the attribute here; one raised by this Add
                    // escapes the method.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Self-closing elements have no content or end tag, and reading further would eat the
            // parent's nodes.
            if (empty)
            {
                return;
            }

            // Only element nodes are handled, and the first end tag ends the loop; this depends on
            // every child's LoadFromXml reading past its own end tag, as this class's does.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    // The child type comes from the element name and the handle's model type.
                    // Without a handle the model is ZalveroVer160.
                    Calranex.Ucs.Core.UcsBase b = (Calranex.Ucs.Core.UcsBase)ClassFactory.CreateObject(r.Name, handle != null ? ((ZalveroHandle)handle).ModelType : ModelType.ZalveroVer160);
                    {
                        // Adding first keeps the child listed even if its LoadFromXml throws.
                        child.Add(b);
                        b.LoadFromXml(r, handle);
                    }
                }
            }
        }
        #endregion

        #region NamingMethods

        public static string MakeRn()
        {
            // Without braces or arguments string.Format returns its text unchanged, so the name is
            // always "Cke-Low-Policy", the rn in Meta.
            string rn = string.Format("Cke-Low-Policy");
            return (rn);
        }

        #endregion


        #region Property Meta

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed status values include the empty string.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "", "created", "deleted", "modified", "removed" }, new string[] { "0-4294967295" });

        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpCkeLowPolicyMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpCkeLowPolicy", "vpCkeLowPolicy", typeof(string), _VersionMeta.Version151f, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "auto", "disabled", "fast", "platform-default", "slow" }, new string[] { "0-4294967295" });

        #endregion

        #region Meta

        /// <summary>
        /// admin is the sole privilege, as in AccessPrivilege.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfCkeLowPolicy", "biosVfCkeLowPolicy", "Cke-Low-Policy", _VersionMeta.Version151f, Calranex.Ucs.Core.UcsMoMeta.AccessType.Implicit, new string[] { }, new string[] { "admin" }, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpCkeLowPolicyMeta });

        /// <summary>
        /// Borrows the Meta of BiosVfCkeLowPolicyModular rather than constructing another.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta ModularMeta = BiosVfCkeLowPolicyModular.Meta;

        public static string[] AccessPrivilege = { "admin" };

        #endregion

    }
}
#pragma warning restore 1591
