/*
 * Represents a read-only managed object whose attributes round-trip through XML. LoadFromXml fills
 * the fields from an element's attributes and builds nested objects through ClassFactory, and
 * WriteXml writes them back, either all of them or only those flagged in dirtyMask0. The bit
 * values tested in WriteXml must match the ones that MarkDirty and the ChildAction setter set. The
 * static constructor builds the property and object metadata once, before the type is first used.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EtherSwIfConfig : FenvezoManagedObject
    {
        /// <summary>
        /// Bit 16 marks childAction, and WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status and
        /// the extra properties, so together they make FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;
        private const uint FLD_MASK0 = 0x1f;

        public new static readonly UcsPropertyMeta DnMeta;

        public new static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public new static readonly UcsMoMeta Meta;

        public new static string[] AccessPrivilege = {
            "read-only"
        };

        public override void MarkDirty()
        {
            // Sets all five field bits (1+2+4+8+16 = 0x1f), so a following Dirty-mode WriteXml
            // writes every tracked attribute.
            dirtyMask0 = 0x1f;
        }

        private string childAction;

        protected new internal string ChildAction
        {
            get { return childAction; }
            // Only the childAction bit is ORed in, so other fields' dirty state is kept.
            set { this.childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        private string sacl;


        /// <summary>
        /// There is no setter, and only LoadFromXml assigns sacl.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }

        public EtherSwIfConfig()
        {
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "etherSwIfConfig", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode an unchanged object writes no element at all, not even an empty one.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
        
            w.WriteStartElement(localName);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0)
                w.WriteAttributeString("dn", dn);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0)
                w.WriteAttributeString("rn", rn);
            
            // sacl has no dirty bit and is written only in Default mode, so any other option skips
            // it.
            if (option == WriteXmlOption.Default)
                w.WriteAttributeString("sacl", sacl);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0)
                w.WriteAttributeString("status", status);
            
            // A single bit (8) covers all extra properties, and their keys pass through
            // FirstCharLower before being written back.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Child objects are written inside this element, before its end tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before walking the attributes, because MoveToNextAttribute moves the reader
            // onto attribute nodes.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        // Unknown attributes are kept in xtraProperty under their name passed
                        // through CoreUtils.FirstCharUpper, so WriteXml can write them back.
                        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception e) {
                    // If handling an attribute throws, it is stored as an extra property instead
                    // of ending the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the sibling nodes that follow it.
            if (isEmpty)
                return;

            // Each child reads its own subtree, so the first EndElement seen here closes this
            // element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType == XmlNodeType.Element) {
                    UcsBase n = ClassFactory.CreateObject(r.Name);
                    child.Add(n);
                    // The same handle is passed down so children share it.
                    n.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            // This fixed value matches the format given to Meta, which has no naming properties.
            return "if-config";
        }

        static EtherSwIfConfig()
        {
            string disp = "EtherSwIfConfig";
            string xmlName = "etherSwIfConfig";
            string format = "if-config";
            UcsVersion vc = _VersionMeta.Version101e;
            UcsMoMeta.AccessType at = UcsMoMeta.AccessType.ReadOnly;
            string[] ancestorMoMetas = {
            };
            string[] rnMap = {
                "read-only",
            };

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            // The pattern allows up to five comma-separated values from the set, for example
            // "del,mod", and it also matches an empty string.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // childAction has no property meta, so only these four properties are described.
            Meta = new UcsMoMeta(disp, xmlName, format, vc, at, ancestorMoMetas, rnMap,
                new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta});

        }
    }

}
