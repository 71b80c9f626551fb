/*
 * Represents a managed object with a fixed relative name, whose only settable field is
 * childAction. LoadFromXml reads its attributes and nested child objects from XML, and WriteXml
 * writes them back. The ChildAction setter sets bit 4 of dirtyMask0 and MarkDirty sets bits 0
 * through 4; WriteXml in Dirty mode emits only the attributes whose bits are set. Because the name
 * never varies, MakeRn takes no arguments and returns the literal that Meta also uses as its
 * naming pattern.
 */
using Calranex.Ucs;
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo {
    /// <summary>
    /// <p>Class Id:EquipmentServerCorrectUuidBehavior</p>
    /// <p>Managed Object Meta property: Meta</p>
    ///</summary>
    public partial class EquipmentServerCorrectUuidBehavior : FenvezoManagedObject {
        #region property metas
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            0x0,
            0x100,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.ReadOnly,
            0x0,
            0x100,
            null,
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Uses Version312b where the other metas here use Version227b; it has the same five-token
        /// pattern for sacl values.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl",
            "sacl",
            typeof(string),
            _VersionMeta.Version312b,
            UcsPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version227b,
            UcsPropertyMeta.AccessType.WriteOnly,
            null,
            null,
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}",
            new string[] {  },
            new string[] { "0-4294967295" }
        );
        #endregion property metas

        #region Get property
        /// <summary>
        /// Setting it marks bit 4, the only named dirty bit in this class.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
            set { this.dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        public string Sacl {
            get { return sacl; }
        }
        #endregion


        #region Constructor
        public EquipmentServerCorrectUuidBehavior() { }
        #endregion

        #region Child Add function
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        #endregion

        #region Version
        /// <summary>
        /// 0x1f sets bits 0 to 4: dn (0x1), rn (0x2), status (0x4), extra properties (0x8) and
        /// childAction (0x10). A Dirty write afterwards therefore emits every attribute except
        /// sacl, which only Everything writes.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = 0x1f;
        }
        #endregion

        #region Constant for Dirty Masks
        private const uint FLD_MASK0_CHILDACTION = 0x1u << 4;

        private const uint FLD_MASK0 = 0x1f;
        #endregion

        #region Fields
        private string childAction;
        private string sacl;
        #endregion
        public static string[] AccessPrivilege = {
        "",
        };


        #region Common Method
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Everything)
        {
            WriteXml(w, "equipmentServerCorrectUuidBehavior", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Everything)
        {
            // In Dirty mode nothing is written unless IsDirty reports a change, and in that case
            // the children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
                w.WriteAttributeString("rn", rn);
            // sacl has no setter and no dirty bit, so it appears only in Everything output.
            if (option == WriteXmlOption.Everything)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the reader moves onto attribute nodes, where IsEmptyElement
            // would report false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    // Only these five attribute names are recognised; every other attribute goes
                    // to xtraProperty under a name passed through FirstCharUpper.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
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
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } 
                catch 
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag to read, so the method stops here.
            if (isEmpty)
                return;
            // Each nested element becomes a child created by ClassFactory and loaded with the same
            // handle; the first EndElement read ends the loop.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        /// <summary>
        /// Always returns the literal "server-correct-uuid", identical to Meta's naming pattern,
        /// since the name has no variable parts.
        /// </summary>
        public static string MakeRn()
        {
            return "server-correct-uuid";
        }
        #endregion

        #region Meta Information
        /// <summary>
        /// The property array lists the four metas above, and the empty string array before it
        /// holds no class names.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "EquipmentServerCorrectUuidBehavior",
            "equipmentServerCorrectUuidBehavior",
            "server-correct-uuid",
            _VersionMeta.Version227b,
            UcsMoMeta.AccessType.Implicit,
            new string[] {  },
            new string[] { "" },
            new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta }
        );
        #endregion
    }
}
