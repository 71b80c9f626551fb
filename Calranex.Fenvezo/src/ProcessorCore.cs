/*
 * Models a processor core named by a numeric id, whose relative name is "core-" followed by that
 * id, and converts it to and from an XML element named processorCore. Writable fields childAction
 * and id each set a bit in dirtyMask0, and WriteXml under Dirty uses those bits to choose
 * attributes. LoadFromXml reads attributes without marking anything dirty, keeps unknown or
 * unparseable ones in xtraProperty, and loads nested children through ClassFactory.
 */
#pragma warning disable 1591
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class ProcessorCore : FenvezoManagedObject
    {
        /// <summary>
        /// 0x3f sets the bits for dn, rn, status, the extras, childAction (0x10) and id (0x20), so
        /// a Dirty write after this emits every attribute except sacl.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x0000003f;
        }

        /// <summary>
        /// In this class bit 0x10 marks childAction, and 0x20 marks id.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;

        private String childAction;
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                dirtyMask0 = dirtyMask0 | FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public static readonly UcsPropertyMeta DnMeta;

        private const uint FLD_MASK0_ID = 0x00000020;
        public static readonly UcsPropertyMeta IdMeta;

        private uint id;
        /// <summary>
        /// Id is the naming property that fills the "[Id]" in the rn pattern. Its setter only
        /// stores the value and flags 0x20; rn and dn are not recomputed.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
            set
            {
                dirtyMask0 = dirtyMask0 | FLD_MASK0_ID;
                this.id = value;
            }
        }

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        private String sacl;
        public String Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        public static String[] AccessPrivilege = { "read-only" };

        #region Constructors
        public ProcessorCore()
        {
        }

        /// <summary>
        /// Meta is built last because it reads the other static metadata fields, which must already
        /// be set.
        /// </summary>
        static ProcessorCore()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] { "0-4294967295" });
            IdMeta = new UcsPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new String[0], new String[] { "0-4294967295" });
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[0], new String[] { "0-4294967295" });
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new String[0], new String[] { "0-4294967295" });
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new String[0], new String[] { "0-4294967295" });
            // "core-[Id]" names the rn pattern, and ProcessorThread is the one class listed in the
            // first string array.
            Meta = new UcsMoMeta("ProcessorCore", "processorCore", "core-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.OutputOnly, new String[] { "ProcessorThread" }, new String[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IdMeta, RnMeta, SaclMeta, StatusMeta });
        }
        #endregion

        #region Methods
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// For example, id 3 gives "core-3" and id 0 gives "core-0".
        /// </summary>
        public static String MakeRn(uint id)
        {
            return String.Format("core-{0}", id.ToString());
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "processorCore", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object whose IsDirty reports false writes nothing, and its children
            // are skipped too.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Unlike in ProcTxCounts, the numeric id is maskable, so a Dirty write includes it
            // after a set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0)
            {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Sacl has no dirty bit, so it is written only under All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra properties are written as one group under bit 0x08, each name with its first
            // letter lowercased.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
            {
                foreach (String key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            bool isEmpty = r.IsEmptyElement;
            base.SetHandle(handle);

            // Direct field assignment keeps loading from setting any dirty bits.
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
                        case "id":
                            // A value that is not a valid uint, such as "x" or "-2", throws here.
                            // The catch stores the raw text in xtraProperty and leaves id
                            // unchanged.
                            this.id = XmlConvert.ToUInt32(r.Value);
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
                            // An unrecognised attribute is stored with its first letter
                            // uppercased.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children or end tag to read.
            if (isEmpty)
            {
                return;
            }

            while (r.Read())
            {
                // Children consume their own end tags, so this EndElement closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class. The child is added before it loads its own
                    // attributes and children.
                    UcsBase childObject = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childObject);
                    childObject.LoadFromXml(r, handle);
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
