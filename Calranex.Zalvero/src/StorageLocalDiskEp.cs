/*
 * Models a local disk endpoint object that round-trips through XML. LoadFromXml copies known
 * attributes into fields, keeps unknown ones in xtraProperty, then builds each child element
 * through ClassFactory and lets it read its own subtree. WriteXml writes the same attributes and
 * passes its option to the children. MarkDirty and IsDirty decide whether a Dirty-mode write emits
 * anything.
 */
using System;
using System.Xml;
using System.Linq;
using Calranex.Ucs.Core;
namespace Calranex.Zalvero {
    public class StorageLocalDiskEp : ZalveroManagedObject {

        public new static readonly UcsMoMeta Meta = null;

        public new static readonly UcsMoMeta ModularMeta = StorageLocalDiskEpModular.Meta;
        public new static string[] AccessPrivilege = new string[] {
            "admin",
            "user",
            "read-only",
        };

        /// <summary>
        /// Sets every bit of FLD_MASK0 in the mask, so IsDirty sees the object as changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        private const uint FLD_MASK0 = 15u;
        private string health;
        private string id;

        public string Health {
            get {
                return health;
            }
        }

        public string Id {
            get {
                return id;
            }
        }

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            child.Add((Calranex.Ucs.Core.UcsBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "storageLocalDiskEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an unchanged object writes nothing, not even its element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only in All mode, so a Dirty write gives a bare element that
            // holds only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("health", health);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", id);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // Read this before moving across the attributes: IsEmptyElement reports on the current
            // node, and MoveToNextAttribute moves the reader onto attribute nodes.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "dn":
                            dn = r.Value;
                            break;
                        case "health":
                            health = r.Value;
                            break;
                        case "id":
                            id = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // An unrecognised attribute is kept with its first letter uppercased.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception) {
                    // An exception while handling an attribute stores it as an extra property
                    // instead of stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content, so reading further would consume nodes that
            // belong to its siblings.
            if (empty) return;
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element) {
	                // With no handle the Modular model is used; otherwise the handle must be a
	                // ZalveroHandle, or the cast throws.
	                Calranex.Ucs.Core.UcsBase child = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.Modular : ((ZalveroHandle) handle).ModelType);
	                this.child.Add(child);
                    // The child reads its own subtree, end tag included, so this loop resumes at
                    // the next sibling.
                    child.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn(string id) {
            // For example, MakeRn("3") returns "diskRef-3".
            return string.Format("diskRef-{0}", id);
        }

        public StorageLocalDiskEp() {
        }
    }
}
