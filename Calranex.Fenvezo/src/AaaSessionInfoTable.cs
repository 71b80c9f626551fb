/*
 * Represents the table that holds session entries as child objects and serializes it as an
 * aaaSessionInfoTable element with the fixed relative name session-table. It uses the same
 * dirty-bit scheme as the session record, but its only settable field is ChildAction at bit 0x10,
 * while dn, rn, status and extra properties use bits 0x1–0x8. LoadFromXml reads the table's
 * attributes and turns each nested element into a child through ClassFactory, and WriteXml writes
 * those children back inside the table element.
 */
using Calranex.Ucs.Core;
using System.Xml;



namespace Calranex.Fenvezo
{
    /// <summary>
    /// Session info table object.
    /// </summary>
	public class AaaSessionInfoTable : FenvezoManagedObject
	{
		/// <summary>
		/// FLD_MASK0 here is 0x1F, the four low bits plus ChildAction, so after MarkDirty a Dirty
		/// write emits every attribute except sacl.
		/// </summary>
		public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region ChildAction
        private string childAction;
        /// <summary>
        /// ChildAction property.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set 
            {
                // This is the only property on the table whose setter sets a dirty bit; Sacl has
                // no setter.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        #endregion

        #region Sacl
        private string sacl;
        /// <summary>
        /// Sacl is set only by LoadFromXml and written only with the Default option.
        /// </summary>
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        #endregion

        #region fenvezo unique methods
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not a UcsBase; the
        /// object's class is not checked against Meta.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase) mo);
        }
        #endregion

		/// <summary>
		/// 0x10 is the first bit above the four low bits that WriteXml reads for dn, rn, status and
		/// extra properties.
		/// </summary>
		new private const uint FLD_MASK0_CHILDACTION = 0x10U;
		new private const uint FLD_MASK0 = 0x1FU;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.Internal, 0x0U, 0x100U, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version212a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Gives the fixed rn session-table and names AaaSessionInfo in the class array, which is
        /// empty in AaaSessionInfo's own Meta. The table describes only the four properties Dn, Rn,
        /// Sacl and Status.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AaaSessionInfoTable", "aaaSessionInfoTable", "session-table", _VersionMeta.Version212a, UcsMoMeta.AccessType.None, new string[] {"AaaSessionInfo"}, new string[] {"aaa","admin"}, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

        public AaaSessionInfoTable()
        {
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "aaaSessionInfoTable", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // In Dirty mode, a clean table writes nothing, its children included.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1U) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x2U) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // sacl is written only with the Default option, never under a dirty bit.
            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x4U) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            // Extra attributes share bit 0x8 and are written with their first letter lowercased,
            // reversing the uppercasing done on load.
            if ((option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8U) != 0))
            {
                foreach (string xtraProp in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraProp), (string) this.xtraProperty[xtraProp]);
                }
            }
            // Child objects are written inside the table element with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before the reader moves onto the attributes, after which
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(handle);
            // Fields are assigned directly, so loading sets no dirty bits; unknown attributes go
            // to xtraProperty with an uppercased first letter.
            while (r.MoveToNextAttribute()) {
                try{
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
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing table has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if ((isEmpty)) {
                return;
            }
            // Each nested element becomes a child through ClassFactory and loads itself with the
            // same handle; the loop ends at the table's own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }

        /// <summary>
        /// Takes no argument because the table's rn is the constant session-table, unlike
        /// AaaSessionInfo.MakeRn, which needs an Id.
        /// </summary>
        public static string MakeRn()
        {
            return @"session-table";
        }

        public static string[] AccessPrivilege = new string[] { "aaa", "admin" };
    }
}
