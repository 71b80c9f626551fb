/*
 * Models a read-only managed object keyed by vendor, model and revision, with the same properties,
 * mask bits and XML handling as FeatureFruCapProviderInstance but its own class and element name.
 * The setters for Model, Revision, Vendor and ChildAction record changes in dirtyMask0, while
 * LoadFromXml fills fields directly and leaves the mask untouched. WriteXml emits all attributes,
 * or under WriteXmlOption.Dirty those whose bits are set, followed by the child objects. MakeRn
 * produces the relative name in the layout of Meta's naming pattern.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using Calranex.Ucs.Core;
    
    [ComVisible(false)]
    public class FeatureFruCapProviderRef : FenvezoManagedObject
    {
        /// <summary>
        /// Each entry links a C# property name to its XML attribute name, type, access kind and
        /// constraints. The Naming entries Model, Revision and Vendor are the three values
        /// substituted into the relative name.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Sacl pattern allows a comma-separated list of up to five tokens drawn from none,
        /// del, mod, addchild and cascade, for example "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Status pattern allows up to four comma-separated tokens from removed, created,
        /// modified and deleted, for example "modified,deleted". Status is the sole ReadWrite entry
        /// here.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// These match the three allowed values given in SupportabilityMeta and can be compared
        /// with Supportability.
        /// </summary>
        public const string SUPPORTABILITY_DEPRECATED = "deprecated";
        public const string SUPPORTABILITY_NOT_SUPPORTED = "not-supported";
        public const string SUPPORTABILITY_SUPPORTED = "supported";
        public static readonly UcsPropertyMeta SupportabilityMeta = new UcsPropertyMeta("Supportability", "supportability", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "deprecated", "not-supported", "supported" }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TargetDnMeta = new UcsPropertyMeta("TargetDn", "targetDn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The naming pattern is filled from the bracketed properties in the same way MakeRn does
        /// it. The nine metas above are listed, and childAction is not among them.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FeatureFruCapProviderRef", "featureFruCapProviderRef", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, SupportabilityMeta, TargetDnMeta, VendorMeta });
        
        /// <summary>
        /// dn, rn and status are used by the XML methods without being declared here, so they are
        /// inherited.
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
        /// Assigns FLD_MASK0 outright, setting bits 0 to 7, so a Dirty write afterwards includes
        /// dn, rn, status, the extra properties and all four field attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region PROPERTY METHODS

        /// <summary>
        /// Bit 4 (value 16). WriteXml uses the literals 1, 2, 4 and 8 for dn, rn, status and the
        /// extra properties, which leaves bits 4 to 7 for this class's fields.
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
                // The bit is set on every assignment, even when the value is unchanged.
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
        /// The read-only properties Sacl, Supportability and TargetDn have no mask bit. They are
        /// set by LoadFromXml and emitted under WriteXmlOption.All alone.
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
        /// 0xff is bits 0 to 7: the four literal bits tested in WriteXml plus CHILDACTION, MODEL,
        /// REVISION and VENDOR.
        /// </summary>
        private const uint FLD_MASK0 = 0xff;
        #endregion

        /// <summary>
        /// Appends with no duplicate check, and mo must be a UcsBase at run time for the cast to
        /// succeed.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #region XML METHODS

        /// <summary>
        /// Passes the element name that matches Meta's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "featureFruCapProviderRef", option);
        }

        /// <summary>
        /// With Dirty and IsDirty false, nothing at all is written. With Dirty otherwise, each
        /// gated attribute needs its bit, and the All-only attributes are left out; any other
        /// non-Dirty option writes the gated ones but not sacl, supportability or targetDn.
        /// Example: with dirtyMask0 = 0x80 after setting Vendor, a Dirty write yields the element
        /// with vendor alone plus the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Attribute names go out alphabetically, and the extra properties come last.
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

            // The whole extra-property group hangs on bit 3 (value 8). Stored keys are passed
            // through FirstCharLower before writing, the counterpart of FirstCharUpper in
            // LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)  
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Child objects go inside this element with the same option, and only then is the
            // element closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, since XmlReader gives IsEmptyElement as false
            // while on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Assigning the fields directly bypasses the setters, so no dirty bits are set by
            // loading.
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
                            // Unrecognised attributes are retained under a name passed through
                            // FirstCharUpper, so they are written back later.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Should anything in the switch throw, the attribute is recorded as an extra
                    // property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag here, so the method stops before
            // reading into the parent's content.
            if (empty)
            {
                return;
            }
            // Child elements are built by ClassFactory from their element names, added to child,
            // then loaded with the same handle. Provided each child stops at its own end tag as
            // this method does, the next EndElement read here belongs to this element. Other node
            // types are ignored.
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
        /// Inserts the values in vendor, model, revision order without escaping. For example,
        /// MakeRn("v1", "m2", "r3") gives "manufacturer-v1-model-m2-revision-r3".
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
    }
}
