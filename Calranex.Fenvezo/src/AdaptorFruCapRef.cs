/*
 * Maps an object named by vendor, model and revision, with a read-only isSupported value, to and
 * from XML. The static descriptors list its eight properties, and private fields hold the values.
 * The setters for childAction and the three naming values set bits in dirtyMask0, and MarkDirty
 * sets all of them. LoadFromXml copies attributes straight into the fields and builds children
 * through ClassFactory. WriteXml under WriteXmlOption.Dirty emits only attributes whose bits are
 * set, and under All it emits everything, isSupported and sacl included. MakeRn produces the
 * relative name in the shape given by Meta.
 */
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
using System;
using System.Xml;
using Calranex.Ucs;
using Calranex.Ucs.Core;
public class AdaptorFruCapRef : FenvezoManagedObject
{
        /// <summary>
        /// These are the two strings listed in IsSupportedMeta. As isSupported has no setter, they
        /// serve for comparing a loaded value, not for setting one.
        /// </summary>
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";
        /// <summary>
        /// Every descriptor here uses _VersionMeta.Version141i except SaclMeta, which uses
        /// Version302a.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IsSupportedMeta = new Calranex.Ucs.Core.UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"no", "yes"},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Model, Revision and Vendor are the only Naming descriptors and fill the three brackets
        /// of the rn pattern in Meta, each bounded by 0x1 and 0x1FE (1 and 510).
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta ModelMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RevisionMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Revision", "revision", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern is identical to the one in AdaptorFruCapProvider: up to four
        /// comma-terminated tokens plus an optional final one, e.g. "mod,addchild".
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta VendorMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version141i, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Naming, 0x1, 0x1FE, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The rn pattern equals AdaptorFruCapProvider's, so both MakeRn methods return identical
        /// text for identical inputs. The list of class names here is empty.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("AdaptorFruCapRef", "adaptorFruCapRef", "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", _VersionMeta.Version141i, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] {""}, new Calranex.Ucs.Core.UcsPropertyMeta[] { DnMeta, IsSupportedMeta, ModelMeta, RevisionMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta }
    );
        public static string[] AccessPrivilege = new string[] {""};

        /// <summary>
        /// Assigns 0xff, which marks dn, rn, status, the extra attributes, childAction, model,
        /// revision and vendor. Under a Dirty write, isSupported and sacl are still never sent.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

#region Property Readers
        /// <summary>
        /// Bits 0x1 to 0x10 mean the same here as in AdaptorFruCapProvider. Revision and vendor,
        /// however, sit at 0x40 and 0x80 here rather than 0x80 and 0x100, so mask values must not
        /// be copied between the two classes.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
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
        private string childAction;

        /// <summary>
        /// With no setter and no dirty bit, only LoadFromXml sets this, and only an All write emits
        /// it.
        /// </summary>
        private string isSupported;
        public string IsSupported
        {
            get
            {
                return this.isSupported;
            }
        }

        /// <summary>
        /// The setter marks 0x20 but leaves dn and rn unchanged; MakeRn gives the rn that matches
        /// the new naming values.
        /// </summary>
        private const uint FLD_MASK0_MODEL = 0x20u;
        private string model;
        public string Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_MODEL;
                this.model = value;
            }
        }

        private const uint FLD_MASK0_REVISION = 0x40u;
        private string revision;
        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_REVISION;
                this.revision = value;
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

        private const uint FLD_MASK0_VENDOR = 0x80u;
        private string vendor;
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_VENDOR;
                this.vendor = value;
            }
        }

#endregion

#region AddChild
        /// <summary>
        /// The cast throws InvalidCastException for an object that is not a UcsBase.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
#endregion

        public AdaptorFruCapRef()
        {
        }

        /// <summary>
        /// 0xff is every bit from 0x1 to 0x80: the literals 0x1 to 0x8 plus the four named masks
        /// 0x10, 0x20, 0x40 and 0x80.
        /// </summary>
        private const uint FLD_MASK0 = 0xffu;

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
            WriteXml(w, "adaptorFruCapRef", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
        {
            // Under Dirty, an unchanged object writes nothing at all, not even its element or
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable attributes are written for any option other than Dirty, and under Dirty
            // only when their bit in dirtyMask0 is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Read-only, so only an All write includes it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("isSupported", this.isSupported);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_REVISION) != 0)
            {
                w.WriteAttributeString("revision", this.revision);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0)
            {
                    w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // The extra attributes share bit 0x8 and are written all together or not at all under
            // Dirty.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children must follow the attributes, since XmlWriter rejects attributes once content
            // has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null )
        {
            // This must be read before MoveToNextAttribute, since IsEmptyElement is false on an
            // attribute node. Reading it later would make the child loop run past this element.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            // Direct field assignment leaves dirtyMask0 unchanged, so loaded values do not count
            // as changes. Every recognised attribute here is a string copied as is, with no
            // parsing.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "isSupported":
                            {
                                this.isSupported = r.Value;
                                break;
                            }
                        case "model":
                            {
                                this.model = r.Value;
                                break;
                            }
                        case "revision":
                            {
                                this.revision = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                this.rn = r.Value;
                                break;
                            }
                        case "sacl":
                            {
                                this.sacl = r.Value;
                                break;
                            }
                        case "status":
                            {
                                    this.status = r.Value;
                                break;
                            }
                        case "vendor":
                            {
                                this.vendor = r.Value;
                                break;
                            }
                        // Unrecognised attribute names are kept in xtraProperty so WriteXml can
                        // send them back.
                        default:
                            {
                                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (empty)
            {
                return;
            }
            // Stops at this element's end tag. Each child element is built by name and consumes
            // its own subtree, so the EndElement reached here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Example: MakeRn("V", "M", "R") returns "manufacturer-V-model-M-revision-R", and
        /// string.Format turns a null argument into empty text.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }
}
}
