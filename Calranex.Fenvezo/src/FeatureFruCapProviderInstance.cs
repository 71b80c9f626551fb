/*
 * Models a read-only managed object keyed by vendor, model and revision. Static metadata describes
 * its properties and naming pattern, the setters record changes in dirtyMask0, and the XML methods
 * move the object to and from a single element. LoadFromXml assigns fields directly, so loading
 * leaves dirtyMask0 as it was, while later calls to the Model, Revision, Vendor or ChildAction
 * setters set their bits. WriteXml then emits every attribute, or under WriteXmlOption.Dirty just
 * those whose bits are set, and then the child objects. MakeRn builds the relative name in the
 * same shape as the pattern given to Meta.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using Calranex.Ucs.Core;
    
    [ComVisible(false)]
    public class FeatureFruCapProviderInstance : FenvezoManagedObject
    {
        /// <summary>
        /// Each property metadata entry pairs the C# property name with its XML attribute name,
        /// type, an access kind and constraints such as a value pattern or a list of allowed
        /// values. Model, Revision and Vendor are marked Naming because they make up the relative
        /// name.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade: up to four entries each followed by a comma, then at most one more, so
        /// "del,mod" matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status has the same shape with removed, created, modified and deleted, allowing up to
        /// four entries such as "created,modified". It is the one ReadWrite entry in this list.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// These constants spell out the three values listed as allowed in SupportabilityMeta, for
        /// comparison against the Supportability property.
        /// </summary>
        public const string SUPPORTABILITY_DEPRECATED = "deprecated";
        public const string SUPPORTABILITY_NOT_SUPPORTED = "not-supported";
        public const string SUPPORTABILITY_SUPPORTED = "supported";
        public static readonly UcsPropertyMeta SupportabilityMeta = new UcsPropertyMeta("Supportability", "supportability", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "deprecated", "not-supported", "supported" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TargetDnMeta = new UcsPropertyMeta("TargetDn", "targetDn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The naming pattern substitutes the bracketed property values, which is the layout MakeRn
        /// produces. The property list holds the nine metas above, and childAction has no entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FeatureFruCapProviderInstance", "featureFruCapProviderInstance", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, SupportabilityMeta, TargetDnMeta, VendorMeta });
        
        /// <summary>
        /// dn, rn and status are not declared here but are read and written by the XML methods, so
        /// they come from the base class.
        /// </summary>
        private string childAction;
        private string model;
        private string revision;
        private string sacl;
        private string supportability;
        private string targetDn;
        private string vendor;

        public static string[] AccessPrivilege = new string[] { "" };

        #region DIRTY MASK METHODS

        /// <summary>
        /// Replaces the mask with FLD_MASK0 instead of OR-ing it, turning on bits 0 through 7. A
        /// later Dirty write then emits every attribute that WriteXml gates on the mask, including
        /// dn, rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region PROPERTY METHODS

        /// <summary>
        /// Bit 4 (value 16). WriteXml tests bits 0 to 3 through the literals 1, 2, 4 and 8 for dn,
        /// rn, status and the extra properties, so this class's own fields use bits 4 to 7.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }    
            set
            {
                // Setting the field also flags it for a Dirty write, and assigning the same value
                // again still sets the bit.
                this.childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        private const uint FLD_MASK0_MODEL = 1u << 5;
        public string Model
        {
            get
            {
                return this.model;
            }    
            set
            {
                this.model = value; dirtyMask0 |= FLD_MASK0_MODEL;
            }
        }

        private const uint FLD_MASK0_REVISION = 1u << 6;
        public string Revision
        {
            get
            {
                return this.revision;
            }    
            set
            {
                this.revision = value; dirtyMask0 |= FLD_MASK0_REVISION;
            }
        }

        /// <summary>
        /// Sacl, Supportability and TargetDn have no setter and no mask bit. LoadFromXml fills
        /// them, and WriteXml writes them under WriteXmlOption.All alone.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string Supportability
        {
            get
            {
                return this.supportability;
            }
        }

        public string TargetDn
        {
            get
            {
                return this.targetDn;
            }
        }

        private const uint FLD_MASK0_VENDOR = 1u << 7;
        public string Vendor
        {
            get
            {
                return this.vendor;
            }    
            set
            {
                this.vendor = value; dirtyMask0 |= FLD_MASK0_VENDOR;
            }
        }

        /// <summary>
        /// 0xff covers exactly bits 0 to 7: the four literal bits that WriteXml tests plus
        /// CHILDACTION, MODEL, REVISION and VENDOR.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        #endregion

        /// <summary>
        /// Appends without a duplicate check, and the cast requires mo to be a UcsBase at run time.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region XML METHODS

        /// <summary>
        /// Supplies the element name that matches Meta's XML name, so callers need not pass it.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "featureFruCapProviderInstance", option);
        }

        /// <summary>
        /// Under Dirty, nothing is written when IsDirty reports false; otherwise each mask-gated
        /// attribute appears when its bit is set. Sacl, supportability and targetDn are written
        /// under All alone, so any other non-Dirty option writes the gated attributes but skips
        /// those three. Example: with dirtyMask0 = 0x20 after setting Model and IsDirty true, a
        /// Dirty write gives a start tag carrying just model, then the children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes go out in alphabetical order of name, and the extra properties follow
            // them.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", model);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_REVISION) != 0)
            {
                w.WriteAttributeString("revision", revision);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportability", supportability);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("targetDn", targetDn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", vendor);
            }

            // The extra properties share bit 3 (value 8) as one group. Keys that LoadFromXml
            // stored through FirstCharUpper are passed through FirstCharLower on the way out.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)  
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, with the same option, before the element
            // is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because XmlReader reports IsEmptyElement as
            // false once it is positioned on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading sets no
            // dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "revision":
                            this.revision = r.Value;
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
                        case "supportability":
                            this.supportability = r.Value;
                            break;
                        case "targetDn":
                            this.targetDn = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // An attribute without a matching field is kept under its name passed
                            // through FirstCharUpper, so WriteXml can emit it again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch falls back to recording the attribute as an
                    // extra property.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag to consume, so reading further
            // would run into the parent's content.
            if (empty)
            {
                return;
            }
            // Each child element is created by ClassFactory from its element name, added to child
            // before it loads, and given the same handle. When the child's LoadFromXml, like this
            // one, stops at its own end tag, the next EndElement seen here closes this element.
            // Text and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills the pattern in vendor, model, revision order with no escaping. For example,
        /// MakeRn("v1", "m2", "r3") returns "manufacturer-v1-model-m2-revision-r3".
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
    }
}
