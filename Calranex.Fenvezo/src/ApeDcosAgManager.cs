/*
 * Models a read-only managed object that LoadFromXml fills from XML attributes and child elements
 * and WriteXml writes back out, with static metadata describing its properties. The bit mask
 * dirtyMask0 records which fields have changed. The ChildAction setter sets one bit, MarkDirty
 * sets all of them, and WriteXml checks the mask when asked for DirtyOnly output. Children
 * collected while loading or through AddChild are written by childWriteXml after this element's
 * attributes.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;
namespace Calranex.Fenvezo {
    public class ApeDcosAgManager : FenvezoManagedObject {

        /// <summary>
        /// Dirty bit for childAction. WriteXml tests the other fields with 0x1 for dn, 0x2 for rn,
        /// 0x4 for status and 0x8 for extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// 0x1f is all five bits together: 0x1, 0x2, 0x4, 0x8 and 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        public static string[] AccessPrivilege = {"read-only"};
        /// <summary>
        /// After this call, a DirtyOnly write emits every masked attribute, because each test in
        /// WriteXml finds its bit set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal new string ChildAction {
            get {
                return childAction;
            }

            set {
                // Setting the bit means a later DirtyOnly write includes childAction.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        /// <summary>
        /// There is no setter, so the value comes only from the sacl attribute read in LoadFromXml.
        /// </summary>
        public string Sacl {
            get {
            return sacl;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added in
        /// that case.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((UcsBase)mo);
        }
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0] {}
        , new string[] {"0-4294967295" }
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0] {}
        , new string[] {"0-4294967295" }
        );

        /// <summary>
        /// The pattern describes a comma-separated list of up to five of none, del, mod, addchild
        /// and cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0] {}
        , new string[] {"0-4294967295" }
        );

        /// <summary>
        /// Status follows the same shape with up to four of removed, created, modified and deleted,
        /// such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0] {}
        , new string[] {"0-4294967295" }
        );

        public new static readonly UcsMoMeta Meta = new UcsMoMeta("ApeDcosAgManager", "apeDcosAgManager", "DcosAgManager", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[]{"ApeSwitchFirmwareInv"}, new string[]{"read-only"}, new UcsPropertyMeta[]{DnMeta,RnMeta,SaclMeta,StatusMeta});

        private string childAction;

        private string sacl;

        public ApeDcosAgManager() {
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Hierarchical) {
            WriteXml(w, "apeDcosAgManager", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Hierarchical) {
            // In DirtyOnly mode a clean object writes nothing, not even an empty element.
            if ((option == WriteXmlOption.DirtyOnly) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x1) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x2) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            // sacl has no dirty bit and is written only for Hierarchical output.
            if (option == WriteXmlOption.Hierarchical) {
                w.WriteAttributeString("sacl", sacl);
            }
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x4) != 0)) {
                w.WriteAttributeString("status", status);
            }
            // Unknown attributes that LoadFromXml stored with an uppercased first letter are
            // written back with it lowercased, so "fooBar" stored as "FooBar" comes out as
            // "fooBar".
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 0x8) != 0)) {
                foreach (String attrName in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(attrName), xtraProperty[attrName]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            UcsBase obj = null;
            // Captured before moving onto attributes, because IsEmptyElement is false once the
            // reader is on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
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
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // Each child element is created by name through ClassFactory, added to child and then
            // asked to read itself. The loop returns at the first end tag it meets.
            if (!isEmpty) {
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element) {
                        obj = ClassFactory.CreateObject(r.Name);
                        child.Add(obj);
                        obj.LoadFromXml(r, handle);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a fixed relative name that contains no naming fields.
        /// </summary>
        public static string MakeRn() {
            return "DcosAgManager";
        }
    }
}
