/*
 * Holds a dn, an rn, a status and a childAction, and converts them to and from an XML element
 * named lsbootLocalStorage. LoadFromXml reads the attributes into fields and keeps any unknown
 * ones in xtraProperty. It then creates a child object through ClassFactory for each nested
 * element and lets that child read its own subtree. WriteXml writes the same attributes back,
 * followed by the children. Under the DirtyOnly option, the bits in dirtyMask0 decide which
 * attributes are written, and MarkDirty sets all of them so that the next such write is complete.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Zalvero
{
    [Serializable]
    public class LsbootLocalStorage : ZalveroManagedObject
    {
        /// <summary>
        /// MarkDirty assigns the whole 0xf mask rather than OR-ing bits in. Every attribute tracked
        /// here then counts as changed for the next DirtyOnly write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only LoadFromXml sets this value, and it has no dirty bit. WriteXml writes it only under
        /// the Default option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase. Children added here are
        /// written by childWriteXml after this object's own attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This overload supplies the fixed element name; the overload below writes the same
        /// content under a name the caller chooses.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "lsbootLocalStorage", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Under DirtyOnly, an object with no dirty bits writes nothing at all: no empty
            // element, and none of its children.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction appears only under Default. Any other option, DirtyOnly or not, leaves
            // it out while still writing the remaining attributes.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Each of these tests passes for every option except DirtyOnly. Under DirtyOnly, the
            // attribute is written only if its own bit is set in dirtyMask0.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRA_PROPERTY) != 0)
            {
                // All extra properties share a single mask bit, so they are written all together
                // or not at all. Their keys go through FirstCharLower, the counterpart of the
                // FirstCharUpper used when they were loaded.
                foreach(string xtraAttribute in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraAttribute),this.xtraProperty[xtraAttribute]);
                }
            }
            // The children are written inside this element, before it is closed, using the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before the reader moves onto the attributes, because IsEmptyElement
            // no longer describes the element once the reader sits on an attribute. A self-closing
            // element must return without reading further.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            UcsBase ch;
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
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept so that WriteXml can write them out
                            // again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                   // If a case throws, the raw attribute value is stored as an extra property
                   // instead.
                   this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }

            // The loop stops at the first EndElement it meets, which is this element's closing
            // tag, because each child consumes its own subtree. Text and other node types are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type comes from the element name. The model type comes from the
                    // handle, or Monolithic when there is no handle; a handle that is not a
                    // ZalveroHandle makes the cast throw.
                    ch = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.Monolithic);
                    this.child.Add(ch);
                    // The child is attached before it loads, and it reads starting from its own
                    // start tag.
                    ch.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// There is no parameter, because the rn pattern in Meta has no placeholder.
        /// </summary>
        public static string MakeRn()
        {
            string RnPattern = "local-storage";
            return RnPattern;
        }

        

        public LsbootLocalStorage()
        {
        }


        [NonSerialized]
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

        [NonSerialized]
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {  "0-4294967295" });

        [NonSerialized]
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Static initializers run in textual order, so the three property metas must stay declared
        /// above Meta; otherwise this array would capture nulls.
        /// </summary>
        [NonSerialized]
        public static readonly UcsMoMeta Meta = new UcsMoMeta("LsbootLocalStorage", "lsbootLocalStorage", "local-storage", _VersionMeta.Version151f, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "read-only", "user" }, new UcsPropertyMeta[] {  DnMeta , RnMeta , StatusMeta  });

        [NonSerialized]
        public static readonly UcsMoMeta ModularMeta = LsbootLocalStorageModular.Meta;

        #region ' Meta '
        #endregion ' Meta '

        #region ' Constants '
        #endregion ' Constants '

        #region ' Properties '
        #endregion ' Properties '

        #region ' Methods '
        #endregion ' Methods '

        #region ' Fields '
        private string childAction;
        #endregion ' Fields '

        /// <summary>
        /// These are the same three privileges as in Meta, in a different order. The array is
        /// public and mutable.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "user", "read-only" };

        #region ' field Mask '
        /// <summary>
        /// All four bits are set, and MarkDirty copies this value into dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xfU;  // 4 combined masks
        #endregion ' field Mask '
    }
}
