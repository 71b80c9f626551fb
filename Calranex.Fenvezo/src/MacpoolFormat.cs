/*
 * Models one MAC pool format entry as a managed object that round-trips through XML. LoadFromXml
 * fills its fields, extra attributes and child list from a reader. WriteXml emits them back as
 * attributes of a macpoolFormat element, followed by the children. Property setters record each
 * change as a bit in the inherited dirtyMask0, so a Dirty write emits only the changed attributes,
 * while MarkDirty sets every bit. Loading assigns fields directly, so it never touches the mask.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class MacpoolFormat : FenvezoManagedObject
    {
        /// <summary>
        /// The eleven masks are the allowed values listed in MaskMeta, and each one moves the
        /// lowercase x one hex digit further left.
        /// </summary>
        public const string MASK_FF_FF_FF_FF_FF_FX = "FF-FF-FF-FF-FF-Fx";
        public const string MASK_FF_FF_FF_FF_FF_XX = "FF-FF-FF-FF-FF-xx";
        public const string MASK_FF_FF_FF_FF_FX_XX = "FF-FF-FF-FF-Fx-xx";
        public const string MASK_FF_FF_FF_FF_XX_XX = "FF-FF-FF-FF-xx-xx";
        public const string MASK_FF_FF_FF_FX_XX_XX = "FF-FF-FF-Fx-xx-xx";
        public const string MASK_FF_FF_FF_XX_XX_XX = "FF-FF-FF-xx-xx-xx";
        public const string MASK_FF_FF_FX_XX_XX_XX = "FF-FF-Fx-xx-xx-xx";
        public const string MASK_FF_FF_XX_XX_XX_XX = "FF-FF-xx-xx-xx-xx";
        public const string MASK_FF_FX_XX_XX_XX_XX = "FF-Fx-xx-xx-xx-xx";
        public const string MASK_FF_XX_XX_XX_XX_XX = "FF-xx-xx-xx-xx-xx";
        public const string MASK_FX_XX_XX_XX_XX_XX = "Fx-xx-xx-xx-xx-xx";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The format pattern takes six colon-separated hex pairs, such as "0A:0B:0C:0D:0E:0F", or
        /// the single value "0". The masks use dashes instead, so the two properties do not share a
        /// separator.
        /// </summary>
        public static readonly UcsPropertyMeta FormatMeta = new UcsPropertyMeta("Format", "format", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MaskMeta = new UcsPropertyMeta("Mask", "mask", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { MASK_FF_FF_FF_FF_FF_FX, MASK_FF_FF_FF_FF_FF_XX, MASK_FF_FF_FF_FF_FX_XX, MASK_FF_FF_FF_FF_XX_XX, MASK_FF_FF_FF_FX_XX_XX, MASK_FF_FF_FF_XX_XX_XX, MASK_FF_FF_FX_XX_XX_XX, MASK_FF_FF_XX_XX_XX_XX, MASK_FF_FX_XX_XX_XX_XX, MASK_FF_XX_XX_XX_XX_XX, MASK_FX_XX_XX_XX_XX_XX }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Bits from 0x10 upward belong to this class's fields. WriteXml reads the lower bits 0x1,
        /// 0x2, 0x4 and 0x8 for dn, rn, status and extra attributes. FLD_MASK0 is 0x7F, which is
        /// all seven bits from 0x1 through 0x40.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_FORMAT = 0x20;
        private const uint FLD_MASK0_MASK = 0x40;
        private const uint FLD_MASK0 = 0x7F;

        /// <summary>
        /// The naming template "format-[Format]-[Mask]" has the same shape as the string MakeRn
        /// builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MacpoolFormat", "macpoolFormat", "format-[Format]-[Mask]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "ext-lan-config", "ext-lan-policy", "ls-network", "ls-network-policy" }, new UcsPropertyMeta[] { DnMeta, FormatMeta, MaskMeta, RnMeta, SaclMeta, StatusMeta });

        static MacpoolFormat() {
        }

        private string childAction;
        private string format;
        private string mask;
        private string sacl;

        /// <summary>
        /// This repeats Meta's privilege list as a separate array literal, so editing one list does
        /// not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ext-lan-config", "ext-lan-policy", "ls-network", "ls-network-policy" };

        /// <summary>
        /// Overwriting the mask with 0x7F sets the dn, rn, status and extra-attribute bits as well
        /// as the three field bits. The next Dirty write therefore emits every gated attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }

            set
            {
                // Each setter ORs in its bit even when the new value equals the old one, and
                // nothing in this class clears a bit.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        public string Format
        {
            get
            {
                return format;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_FORMAT;
                format = value;
            }
        }

        public string Mask
        {
            get
            {
                return mask;
            }

            set
            {
                this.dirtyMask0 |= FLD_MASK0_MASK;
                mask = value;
            }
        }

        /// <summary>
        /// Sacl has no setter and no dirty bit. It is filled only by LoadFromXml and written only
        /// by a Shallow write.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// The cast means an argument that is not a UcsBase throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.Shallow)
        {
            WriteXml(w, "macpoolFormat", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Shallow)
        {
            // Under Dirty, an object with no changes writes nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // With any option other than Dirty, every gated attribute is written. With Dirty, only
            // the attributes whose bit is set are written.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FORMAT) != 0)) {
                w.WriteAttributeString("format", this.format);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MASK) != 0)) {
                w.WriteAttributeString("mask", this.mask);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl depends only on the option, so a Dirty write or any other non-Shallow write
            // leaves it out.
            if ((option == WriteXmlOption.Shallow)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0)) {
                // Extra attributes that were collected during loading are written back all
                // together under the single 0x8 bit.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after every attribute, because XmlWriter accepts attributes only
            // before an element's content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement is read before moving onto the attributes, because on an attribute
            // node it reports false.
            bool _isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Each known attribute is stored straight into its field, bypassing the setters, so
            // loading sets no dirty bits. Unknown names are kept in xtraProperty under
            // CoreUtils.FirstCharUpper of the name.
            while (true == r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "format":
                            this.format = r.Value;
                            break;
                        case "mask":
                            this.mask = r.Value;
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (System.Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children and no end tag to read, so the method stops
            // after the attributes.
            if (true == _isEmpty) {
                return;
            }
            // The loop reads until this element's end tag and skips text and other non-element
            // nodes. For each child element it creates an object named by the element, adds it,
            // then hands it the same reader.
            while (true == r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                UcsBase ucsBaseChild = ClassFactory.CreateObject(r.Name);
                this.child.Add(ucsBaseChild);
                ucsBaseChild.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// For example, MakeRn("0A:0B:0C:0D:0E:0F", "FF-FF-FF-FF-FF-xx") returns
        /// "format-0A:0B:0C:0D:0E:0F-FF-FF-FF-FF-FF-xx".
        /// </summary>
        public static string MakeRn(string format, string mask)
        {
            return string.Format("format-{0}-{1}", format, mask);
        }
    }
}
