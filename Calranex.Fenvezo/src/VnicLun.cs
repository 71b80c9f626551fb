/*
 * Holds the attributes of one vnicLun managed object, records which ones a caller has changed, and
 * converts the object to and from an XML element. LoadFromXml fills the backing fields straight
 * from the element's attributes and then loads nested elements as children. The property setters
 * record each change as a bit in dirtyMask0. WriteXml reads that mask, so under
 * WriteXmlOption.Dirty it emits only changed attributes, and under other options it emits all of
 * them. The static meta entries list each property's XML name, type, access level and allowed
 * values or pattern.
 */
using Calranex.Ucs.Core;
using System.Xml;
using System;
namespace Calranex.Fenvezo
{
    public class VnicLun : FenvezoManagedObject
    {
        /// <summary>
        /// These are the four spellings BootableMeta lists as allowed for Bootable. The setter
        /// itself does not check a value against them.
        /// </summary>
        public const string BOOTABLE_FALSE = "false";
        public const string BOOTABLE_NO = "no";
        public const string BOOTABLE_TRUE = "true";
        public const string BOOTABLE_YES = "yes";
        /// <summary>
        /// Bits 4 to 6 of dirtyMask0 belong to this class. WriteXml tests bits 0 to 3 for dn, rn,
        /// status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_BOOTABLE = (uint)1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint)1 << 5;
        private const uint FLD_MASK0_ID = (uint)1 << 6;
        /// <summary>
        /// 127 is binary 1111111, which sets every bit from 0 to 6: the four shared bits and the
        /// three declared above.
        /// </summary>
        private const uint FLD_MASK0 = 127u;
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta BootableMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Bootable", "bootable", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.INTERNAL, null, null, null, new string[]{"false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Id is a ushort, so the declared range 0-65535 is the whole range of the type.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta IdMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Id", "id", typeof(ushort), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.INTERNAL, null, null, null, new string[]{}, new string[]{"0-65535"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.READ_ONLY, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.INTERNAL, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template "lun" has no placeholders, which is why MakeRn takes no arguments.
        /// </summary>
        public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("VnicLun", "vnicLun", "lun", _VersionMeta.Version201m, Calranex.Ucs.Core.UcsMoMeta.AccessType.COMPOSITERN, new string[]{}, new string[]{"admin","ls-config","ls-server","ls-storage"}, new Calranex.Ucs.Core.UcsPropertyMeta[]{VnicLun.BootableMeta, VnicLun.DnMeta, VnicLun.IdMeta, VnicLun.RnMeta, VnicLun.SaclMeta, VnicLun.StatusMeta});

        private string bootable;
        private string childAction;
        private ushort id;
        private string sacl;
        public static string[] AccessPrivilege = new string[]{"admin","ls-config","ls-server","ls-storage"};

        /// <summary>
        /// Sets every known dirty bit, so the next Dirty write emits each attribute that has a mask
        /// bit. sacl has no bit and is still left out.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public string Bootable
        {
            get
            {
                return this.bootable;
            }

            set
            {
                // The bit is set before the value is stored, even when the new value equals the
                // old one. For example, setting Bootable to "yes" sets bit 4 (value 16).
                dirtyMask0 |= FLD_MASK0_BOOTABLE;
                this.bootable = value;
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
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public ushort Id
        {
            get
            {
                return this.id;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_ID;
                this.id = value;
            }
        }

        /// <summary>
        /// There is no setter. Only LoadFromXml assigns sacl, and it has no dirty bit.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnicLun", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object for which IsDirty reports false writes no element at all,
            // so its children are not written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every masked attribute follows the same rule. It is written for any option other
            // than Dirty, and in Dirty mode only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_BOOTABLE) != 0)
            {
                w.WriteAttributeString("bootable", bootable);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 0) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                // The ushort is widened to int to use XmlConvert.ToString, which gives plain
                // digits such as "42".
                w.WriteAttributeString("id", XmlConvert.ToString((int)id));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 1) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }

            // sacl is written only for WriteXmlOption.All. Dirty and any other option leave it
            // out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 2) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // Every extra attribute kept by LoadFromXml shares bit 3. Keys pass through
            // CoreUtils.FirstCharLower on the way out, the counterpart of the FirstCharUpper used
            // on load.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1 << 3) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag is closed.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            var _isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch ((string)r.Name)
                    {
                        case "bootable":
                           // Fields are assigned directly instead of through the setters, so
                           // loading sets no dirty bits.
                           this.bootable = r.Value;
                            break;

                        case "childAction":
                           this.childAction = r.Value;
                            break;

                        case "dn":
                           this.dn = r.Value;
                            break;

                        case "id":
                           // XmlConvert.ToUInt16 throws on text that is not a whole number in
                           // 0-65535, such as "70000" or "abc". The catch below then keeps the raw
                           // text as an extra property, and id is left unchanged.
                           this.id = System.Xml.XmlConvert.ToUInt16(r.Value);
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

                        // An unrecognised attribute name goes through CoreUtils.FirstCharUpper and
                        // is stored in xtraProperty, so WriteXml can echo it.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's nodes.
            if (_isEmptyElement)
            {
                return;
            }

            // Reads until this element's end tag. Each child element is created by name through
            // ClassFactory and added before its own LoadFromXml runs. The loop then continues from
            // wherever that call leaves the reader.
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
        /// Returns the fixed rn that Meta declares for this class.
        /// </summary>
        public static string MakeRn()
        {
            return "lun";
        }
    }
}
