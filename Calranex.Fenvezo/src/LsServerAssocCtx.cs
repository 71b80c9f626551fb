/*
 * Models one managed object that is read from and written to the XML element "lsServerAssocCtx",
 * with all its properties described by static metadata. Changes are tracked as bits in the
 * inherited dirtyMask0: the ChildAction setter ORs in one bit, and MarkDirty sets every bit in
 * FLD_MASK0. WriteXml emits each attribute unless DirtyOnly mode is used and that attribute's bit
 * is clear, then writes the child objects. LoadFromXml assigns fields directly, so loading sets no
 * dirty bits, and it builds the child objects recursively through ClassFactory.
 */
using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class LsServerAssocCtx : FenvezoManagedObject
    {

        /// <summary>
        /// Dirty bit for ChildAction; it must stay distinct from the DN, RN, STATUS and
        /// XTRAPROPERTY bits, because FLD_MASK0 ORs all of them together.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;

        /// <summary>
        /// Union of every tracked bit; propAcl and sacl have no bit, so DirtyOnly output can never
        /// include them.
        /// </summary>
        const uint FLD_MASK0 = (FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_CHILDACTION);
        
        public static string[] AccessPrivilege = { "read-only" } ;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Accepts up to four comma-terminated tokens and an optional final one, for example
        /// "del,mod"; an empty string also matches.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Status is the only property in this class marked ReadWrite; its value may be a list such
        /// as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );

        /// <summary>
        /// Assigns rather than ORs, so after this call a DirtyOnly write emits every bit-tracked
        /// attribute.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Managed Object Properties

        #region ChildAction

        /// <summary>
        /// "ChildAction"
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;

                this.childAction = value; 
            }
        }
        private string childAction;

        #endregion

        #region PropAcl

        /// <summary>
        /// "PropAcl"
        /// 
        /// The privilege bits associate with the property.
        /// </summary>
        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }
        /// <summary>
        /// This field has no setter and only LoadFromXml assigns it.
        /// </summary>
        private ulong propAcl;

        #endregion

        #region Sacl

        /// <summary>
        /// "Sacl"
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        private string sacl;

        #endregion


        #endregion // Managed Object Properties

        #region Constructors

        public LsServerAssocCtx()
        {
        }

        #endregion

        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills and that WriteXml writes out
        /// after the attributes.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            this.child.Add(mo);
        }

		/// <summary>
		/// Returns the metadata for this managed object. 
		/// This can be used to iterate through all the properties, methods
		/// supported on this MO. 
		/// </summary> 
        new public static readonly UcsMoMeta Meta = new UcsMoMeta("LsServerAssocCtx", "lsServerAssocCtx", "ls-assoc-ctx", _VersionMeta.Version141i, UcsMoMeta.AccessType.ReadOnly, new string[] { "AdaptorUnitAssocCtx", "ComputePhysicalAssocCtx", "ProcessorUnitAssocCtx"}, new string[] {"read-only"}, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta }
	);

        #region Object Writer methods

        /// <summary>
        /// This method writes the XML representation of this MO
        /// using the XML writer.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfigInfo)
        {
            // Uses the element name the class's own metadata gives.
            WriteXml(w, "lsServerAssocCtx", option);
        }

        /// <summary>
        /// This method writes the XML representation of this MO
        /// using the XML writer.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfigInfo)
        {
            // If nothing is dirty in DirtyOnly mode, not even an empty element is written.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) { return; }

            w.WriteStartElement(localName);

            // Every attribute in the DirtyOnly test pattern is skipped only when DirtyOnly is used
            // and its bit is clear; for example, after setting ChildAction alone, DirtyOnly writes
            // childAction and no other attribute from this pattern.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", this.childAction);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & LsServerAssocCtx.FLD_MASK0_DN) != 0)
                w.WriteAttributeString("dn", this.dn);

            // Written only under AllConfigInfo; every other option leaves it out.
            if (option == WriteXmlOption.AllConfigInfo)
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & LsServerAssocCtx.FLD_MASK0_RN) != 0)
                w.WriteAttributeString("rn", this.rn);

            if (option == WriteXmlOption.AllConfigInfo)
                w.WriteAttributeString("sacl", this.sacl);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & LsServerAssocCtx.FLD_MASK0_STATUS) != 0)
                w.WriteAttributeString("status", this.status);

            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                // Keys were stored with an upper-case first letter by LoadFromXml and are lowered
                // here, so "fooBar" is read as "FooBar" and written back as "fooBar".
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all attributes and before the end
            // tag.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        #endregion

        #region Object Reader methods

        /// <summary>
        /// This method decodes the XML using the reader passed.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Must be read while the reader is still on the element, because moving to the
            // attributes changes what IsEmptyElement reports.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Unknown attributes, and values that fail to convert, end up in xtraProperty instead
            // of being lost.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "propAcl":
                            // A non-numeric or overflowing value throws here, and the catch keeps
                            // the raw text as an extra property.
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag, so reading further would consume
            // the nodes that follow it.
            if (empty) return;

            // Each child's own LoadFromXml consumes its end tag, so the first EndElement this loop
            // sees closes this element; text and other node types are ignored.
            while (r.Read())
            {

                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase c = ClassFactory.CreateObject(r.Name);
                    // The child is added to the list before its content is parsed.
                    child.Add(c);
                    c.LoadFromXml(r, handle);
                }
            }
        }

        #endregion


        #region RN Creation methods

        /// <summary>
        /// This method constructs the RN for this type using the formatter.
        /// </summary>
        /// Formater is : ls-assoc-ctx
        public static string MakeRn()
        {
            // The RN is fixed and does not depend on any property value.
            return "ls-assoc-ctx";
        }

        #endregion


    }
}
