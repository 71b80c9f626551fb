/*
 * Models a reference to a field-replaceable unit, identified by class name, vendor, model and
 * serial, and converts it to and from XML. Each property setter sets one bit in dirtyMask0.
 * WriteXml checks those bits in Dirty mode so that only changed attributes are written, and writes
 * all attributes in Default mode. LoadFromXml assigns fields directly, so loading sets no dirty
 * bits. It then loads nested elements as children, building each one by its element name. The
 * static constructor builds the property metadata and the class Meta, whose naming pattern matches
 * MakeRn.
 */
using Calranex.Ucs.Core;

using System.Xml;

namespace Calranex.Fenvezo
{
    public class MorefFruRef : FenvezoManagedObject
    {
        /// <summary>
        /// These bits start at 16 because WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_CLASSNAME = 32u;
        private const uint FLD_MASK0_MODEL = 64u;
        private const uint FLD_MASK0_SERIAL = 128u;
        private const uint FLD_MASK0_VENDOR = 256u;
        /// <summary>
        /// 0x1FF is 511, which is 1+2+4+8+16+32+64+128+256, so it sets every bit from dn through
        /// vendor.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;

        public static readonly UcsPropertyMeta ClassNameMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta ModelMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta SerialMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsPropertyMeta VendorMeta;

        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// This assigns the mask rather than OR-ing into it, so a later Dirty write emits dn, rn,
        /// status, the extra properties and all own fields.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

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

        private string className;
        public string ClassName
        {
            get
            {
                return this.className;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CLASSNAME;
                this.className = value;
            }
        }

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

        /// <summary>
        /// There is no setter and no dirty bit, so sacl only changes through LoadFromXml and is
        /// written only in Default mode.
        /// </summary>
        private string sacl;

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        private string serial;
        public string Serial
        {
            get
            {
                return this.serial;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_SERIAL;
                this.serial = value;
            }
        }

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



        /// <summary>
        /// This holds the same privilege list that is passed to Meta in the static constructor.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
          "admin",
        };

        /// <summary>
        /// The cast means an argument that is not a UcsBase throws InvalidCastException instead of
        /// being added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        /// <summary>
        /// The element name matches the XML name given to Meta, so objects written here load back
        /// under the same tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "morefFruRef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, when IsDirty reports false, nothing is written, not even the
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CLASSNAME) != 0)
            {
                w.WriteAttributeString("className", className);
            }
            // Bit 1 tracks dn, bit 2 tracks rn and bit 4 tracks status; none has a setter in this
            // class.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", model);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl is written only in Default mode, so any other option leaves it out.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SERIAL) != 0)
            {
                w.WriteAttributeString("serial", serial);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            // A single bit covers every extra property, so they are written all together or not at
            // all. FirstCharLower undoes the uppercasing done at load: an attribute "fooBar" is
            // stored as "FooBar" and written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }

            }



            // Children are written inside this element, before its end tag, using the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes because the flag describes the element
            // node itself.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly instead of through the setters, so loading does not
            // mark the object dirty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "className":
                            this.className = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "serial":
                            this.serial = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;

                        default:
                            // Unknown attributes are kept with their first letter uppercased, so
                            // WriteXml can write them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If an assignment fails, the attribute is stored as an extra property
                    // instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag, so reading on would run into
            // the next sibling's content.
            if (emptyElement) return;
            // Each child's LoadFromXml reads through its own end tag. The first EndElement seen
            // here therefore belongs to this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to build, and the child shares this
                    // object's handle.
                    UcsBase moChild = ClassFactory.CreateObject(r.Name);
                    child.Add(moChild);
                    moChild.LoadFromXml(r, handle);
                }

            }
        }
        /// <summary>
        /// The parts are joined with no escaping: MakeRn("x", "v1", "m2", "s3") gives
        /// "x-vendor-v1-model-m2-serial-s3".
        /// </summary>
        public static string MakeRn(string className, string vendor, string model, string serial)
        {
            return string.Format("{0}-vendor-{1}-model-{2}-serial-{3}", className, vendor, model, serial);
        }


        /// <summary>
        /// Sacl and status carry patterns for comma-separated flag lists, so a status of
        /// "created,modified" matches. Meta's naming pattern fills the same four properties in the
        /// same order as MakeRn.
        /// </summary>
        static MorefFruRef()
        {
            ClassNameMeta = new UcsPropertyMeta("ClassName", "className", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] { }, new string[] { "0-4294967295" });

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

            ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] { }, new string[] { "0-4294967295" });

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

            SerialMeta = new UcsPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] { }, new string[] { "0-4294967295" });

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Status, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

            VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadWrite, 1, 510, null, new string[] { }, new string[] { "0-4294967295" });

            Meta = new UcsMoMeta("MorefFruRef", "morefFruRef", "[ClassName]-vendor-[Vendor]-model-[Model]-serial-[Serial]", _VersionMeta.Version227b, UcsMoMeta.AccessType.Write, new string[] { "MorefProp", "MorefRef" }, new string[] { "admin" }, new UcsPropertyMeta[] { ClassNameMeta, DnMeta, ModelMeta, RnMeta, SaclMeta, SerialMeta, StatusMeta, VendorMeta });

        }

    }
}
