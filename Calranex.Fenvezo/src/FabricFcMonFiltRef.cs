/*
 * Models a fabricFcMonFiltRef element whose only settable field is the protected internal
 * childAction; sacl, srcFiltDn and type can be set only by loading XML. The ChildAction setter and
 * MarkDirty record changes in the inherited dirtyMask0, which WriteXml consults in Dirty mode.
 * LoadFromXml assigns fields directly, stores unknown or unparsable attributes in xtraProperty,
 * and recursively loads child elements built by ClassFactory. The static meta fields describe the
 * properties and privileges to the rest of the library.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class FabricFcMonFiltRef : FenvezoManagedObject
    {
        private string childAction;
        private string sacl;
        private string srcFiltDn;
        private string type;
        /// <summary>
        /// 0x10 is the only named bit. Bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and the extra
        /// attributes in WriteXml, so FLD_MASK0 (0x1f) covers exactly these five bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (UInt32)0x10;
        private const uint FLD_MASK0 = (UInt32)0x1f;

        /// <summary>
        /// Holds only "read-only", matching the privilege list given to Meta; the two are separate
        /// literals, so a change must be made in both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                                                    "read-only"};

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SrcFiltDnMeta = new UcsPropertyMeta("SrcFiltDn", "srcFiltDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricFcMonFiltRef", "fabricFcMonFiltRef", "", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadWrite, new string [] { }, new string [] { "read-only" }, new UcsPropertyMeta[] {DnMeta, RnMeta, SaclMeta, SrcFiltDnMeta, StatusMeta, TypeMeta});

        /// <summary>
        /// Overwrites the mask with 0x1f, so a Dirty write then emits childAction, dn, rn, status
        /// and the extra attributes, but never sacl, srcFiltDn or type.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Readers

        protected internal string ChildAction
        {
            get { return this.childAction; }
            // Example: from a zero mask this leaves 0x10, so in a Dirty write only the childAction
            // test passes among the mask-gated attributes.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value;}
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        /// <summary>
        /// Has no setter and no dirty bit; the value comes only from a srcFiltDn attribute read in
        /// LoadFromXml.
        /// </summary>
        public string SrcFiltDn
        {
            get { return this.srcFiltDn; }
        }

        public string Type
        {
            get { return this.type; }
        }

        #endregion

        #region Constructor

        public FabricFcMonFiltRef()
        {
        }
        #endregion

        #region ChildManipulator
        /// <summary>
        /// The cast means an object not derived from UcsBase throws InvalidCastException before
        /// anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
      
        #endregion

        #region Overrides

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricFcMonFiltRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object whose IsDirty reports false writes no element and none of
            // its children.
            if ((option == WriteXmlOption.Dirty) && (IsDirty() == false)) return;

            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            { w.WriteAttributeString("childAction", this.childAction);}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 1u) != 0)
            { w.WriteAttributeString("dn", this.dn);}
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 2u) != 0)
            { w.WriteAttributeString("rn", this.rn);}
            // These three read-only attributes appear only when the option is All; no mask bit can
            // bring them into a Dirty write.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sacl", this.sacl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("srcFiltDn", this.srcFiltDn); }
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 4u) != 0)
            { w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) { w.WriteAttributeString("type", this.type); }
            // Bit 0x8 gates all extra attributes together; each stored key is passed through
            // FirstCharLower before being written.
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8u) != 0)
            {
               foreach (string key in xtraProperty.Keys)
               {
                    string keyLower = CoreUtils.FirstCharLower(key);
                    w.WriteAttributeString(keyLower, xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end element, since
            // attributes must come first in XmlWriter.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto the attributes, because on an attribute node IsEmptyElement
            // no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            #region ReadingAttributes
            // These assignments bypass the setters, so loading does not change dirtyMask0.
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
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "srcFiltDn":
                            this.srcFiltDn = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;

                        default:
                            // Unrecognised attribute names are kept in xtraProperty so that
                            // WriteXml can write them back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            #endregion
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes after it.
            if (isEmptyElement)
            { return; }        

            #region ReadingChildren
            // The first end element reached is this element's own, because each child's
            // LoadFromXml consumes its own content first; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) continue;
                
                UcsBase _tmpMo = ClassFactory.CreateObject(r.Name);                
                // The child joins the list before loading, so it stays there even if its own load
                // throws.
                child.Add(_tmpMo);
                _tmpMo.LoadFromXml(r, handle);
            }
            #endregion
        }
        #endregion

        #region Non Standard Content
        /// <summary>
        /// Takes no input and returns an empty string.
        /// </summary>
        public static string MakeRn()
        {
            return "";
        }
        #endregion

    }
}
