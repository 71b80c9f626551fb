/*
 * Models a fabricEthMonFiltRef entry whose only settable field is childAction. The other
 * attributes, including srcFiltDn, come from XML and are echoed back only on a full write.
 * LoadFromXml copies known attributes into fields, keeps unknown ones in xtraProperty and
 * recursively loads nested elements as children. WriteXml reads the shared dirtyMask0, which the
 * setter and MarkDirty fill, to decide which attributes a Dirty write includes.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    public class FabricEthMonFiltRef : FenvezoManagedObject
    {
        /// <summary>
        /// Sets bits 0 through 4 (value 31); bits 0–3 are the inherited dn, rn, status and
        /// extra-attribute bits that WriteXml tests by number.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction takes bit 4, the first bit above the four numbered bits.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4);

        private string childAction;
        /// <summary>
        /// sacl, srcFiltDn and type have no setters, so only LoadFromXml assigns them and they
        /// never touch the dirty mask.
        /// </summary>
        private string sacl;
        private string srcFiltDn;
        private string type;

        protected internal string ChildAction
        {
            get { return childAction;}
            // The bit is set even if the value is unchanged, so any assignment puts childAction
            // into the next Dirty write.
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value;}
        }

        public string Sacl
        {
            get { return sacl;}
        }

        public string SrcFiltDn
        {
            get { return srcFiltDn;}
        }

        public string Type
        {
            get { return type;}
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
            // nothing is added in that case.
            this.child.Add((UcsBase)mo);
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Declared read-only with the same 0 and 256 arguments as DnMeta and RnMeta.
        /// </summary>
        public static readonly UcsPropertyMeta SrcFiltDnMeta = new UcsPropertyMeta("SrcFiltDn", "srcFiltDn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Accepts up to four comma-separated status tokens, e.g. "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Lists six property metas and the single privilege "read-only", the same value
        /// AccessPrivilege holds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEthMonFiltRef", "fabricEthMonFiltRef", "", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SrcFiltDnMeta, StatusMeta, TypeMeta }  )
;

        // Access privileges needed to configure Ucs
        public static string[] AccessPrivilege = { "read-only" };

        #region WriteXml
        /// <summary>
        /// Writes Xml for self.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricEthMonFiltRef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with IsDirty() false, no element is written at all, so unchanged
            // children are skipped along with it.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", rn);
            // sacl, srcFiltDn and type are written only with All. A Dirty write therefore carries
            // at most childAction, dn, rn, status and extra attributes whose bits are set.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("srcFiltDn", srcFiltDn);
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", type);
            // Extra attributes share one bit, so they are written all together or not at all.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            // Children are written inside this element with the same option, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion WriteXml

        #region LoadFromXml

        /// <summary>
        /// Loads XML data into this managed objects.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to attributes, since on an attribute node IsEmptyElement
            // reports false.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Every known attribute here is a plain string copy into its field, bypassing the
            // setter, so loading sets no dirty bit.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = (r.Value);
                            break;
                        case "dn":
                            this.dn = (r.Value);
                            break;
                        case "rn":
                            this.rn = (r.Value);
                            break;
                        case "sacl":
                            this.sacl = (r.Value);
                            break;
                        case "srcFiltDn":
                            this.srcFiltDn = (r.Value);
                            break;
                        case "status":
                            this.status = (r.Value);
                            break;
                        case "type":
                            this.type = (r.Value);
                            break;
                        default:
                            // An unrecognised attribute is stored with its first character
                            // upper-cased, e.g. "extra" as "Extra".
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
                return;
            // Text, comments and whitespace are skipped. The first end tag reached is this
            // element's own, because each child's LoadFromXml consumes its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // Each child element becomes an object chosen by its name, is added to child, then
                // loads recursively with the same handle.
                Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }

        #endregion LoadFromXml

        #region MakeRn

        /// <summary>
        /// Always the empty string, matching the empty naming format in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return @"";
        }

        #endregion MakeRn
    }
}
