/*
 * Models a container object with the fixed relative name "providers" and converts it to and from
 * XML. Static property metadata and the class meta describe its attributes, its child class and
 * the privilege it needs. Setting ChildAction or calling MarkDirty sets bits in the inherited
 * dirty mask, and WriteXml with the Dirty option uses those bits to write only the flagged
 * attributes. LoadFromXml reads attributes into fields and sends unknown or unparsable ones to the
 * extra-property map. It then creates each nested element through the class factory and loads it
 * with the same handle.
 */
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ExtpolProviderCont : FenvezoManagedObject
    {
    #region Constants
        /// <summary>
        /// Bit 16 marks childAction. WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16;

        /// <summary>
        /// 31 is 1|2|4|8|16, so it covers every dirty bit this class checks.
        /// </summary>
        private const uint FLD_MASK0 = 31;
    #endregion

    #region PropertyMetaConstructor
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta GenNumMeta = new UcsPropertyMeta("GenNum", "genNum", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern allows a comma-separated list of the five action words, for example
        /// "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    #endregion

    #region Constructor

        public ExtpolProviderCont()
        {
        }
    #endregion

    #region Meta

        /// <summary>
        /// The rn "providers" here matches what MakeRn returns. "ExtpolProvider" is the only child
        /// class name listed, and "admin" is the only privilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ExtpolProviderCont", "extpolProviderCont", "providers", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "ExtpolProvider" }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, GenNumMeta, RnMeta, SaclMeta, StatusMeta });

    #region Fields
        private string childAction;
        private uint genNum;
        private string sacl;
    #endregion

    #region PropertyMeta
        public override void MarkDirty() 
        {
            // This assigns rather than ORs, so every bit is set. A Dirty write then emits
            // childAction, dn, rn, status and the extra properties.
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] { 
                "admin"
             }; 
    #endregion

    #region  PropertyAccessors
        protected internal string ChildAction 
        { 
            get 
            { 
                return this.childAction; 
            } 
            set 
            { 
                // The setter ORs in its bit, so dirty flags already set for other fields stay in
                // place.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            } 
        }
        /// <summary>
        /// GenNum and Sacl have no setters. Their values come only from LoadFromXml.
        /// </summary>
        public uint GenNum 
        { 
            get 
            { 
                return this.genNum; 
            } 
        }
        public string Sacl 
        { 
            get 
            { 
                return this.sacl; 
            } 
        }
    #endregion
    #region AddChild
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
    #endregion
    #region WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "extpolProviderCont", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When IsDirty reports false under the Dirty option, nothing is written, not even the
            // children.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 1u)))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // genNum and sacl are written only for All. Under any other non-Dirty option, dn, rn
            // and status are still written but these two are skipped.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("genNum", XmlConvert.ToString(this.genNum));
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 2u)))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 4u)))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty) || (0 != (this.dirtyMask0 & 8u)))
            {
                // Extra keys were stored with an uppercase first letter on load. Lowering it here
                // restores the attribute name, so "foo" round-trips as "foo".
                foreach (string xtraKey in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), this.xtraProperty[xtraKey]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
    #endregion
    #region LoadFromXml
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // This is read before MoveToNextAttribute, because the reader is on an attribute node
            // afterward and IsEmptyElement would then report false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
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
                        case "genNum":
                            this.genNum = XmlConvert.ToUInt32(r.Value);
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
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to parse, such as genNum="abc", is kept as an extra
                    // property named "GenNum" instead of being lost.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content to read, so loading ends after its attributes.
            if (empty)
            {
                return;
            }
            // The first EndElement reached at this level ends the loop. Each child element is
            // created from its tag name, added to the child list, and then loaded from the same
            // reader.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        /// <summary>
        /// Always returns "providers", the same rn given in Meta, so the relative name never
        /// depends on property values.
        /// </summary>
        public static string MakeRn()
        {
            string RnPattern = @"providers";
            return RnPattern;
        }
    #endregion
    #endregion
    }

}
