/*
 * Models one node that is read from an XML element and written back as XML, tracking changed
 * fields so that a partial write can carry only those. LoadFromXml copies known attributes into
 * fields and keeps unknown or failing ones in the inherited extra-property collection. It then
 * builds each child element through the class factory and lets that child load itself. WriteXml
 * emits the same attributes plus the extras, then hands off to the inherited child writer; in
 * DirtyOnly mode it consults the inherited dirtyMask0 bits that setters and MarkDirty maintain.
 * The static constructor fills the metadata fields before the type is first used.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentChassisAssocCtx : FenvezoManagedObject
    {
        #region Constants
        /// <summary>
        /// Dirty bit for childAction; WriteXml uses the lower bits 1, 2, 4 and 8 for dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        /// <summary>
        /// Union of all five dirty bits: 0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;
        #endregion

        private string childAction;
        private string fruCapDn;
        private string sacl;

        #region  Constructors
        public EquipmentChassisAssocCtx(): base() {}
        #endregion

        #region  Operations
        #region MarkDirty
        /// <summary>
        /// Replaces the mask with every bit set, so a following DirtyOnly write emits childAction,
        /// dn, rn, status and the extras; fruCapDn and sacl have no bit and never appear in
        /// DirtyOnly output.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        #endregion
        #region childAction property
        /// <summary>
        /// Assigning sets bit 0x10 even when the value is unchanged, so the next DirtyOnly write
        /// includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        #endregion
        #region fruCapDn property
        /// <summary>
        /// fruCapDn
        /// Version: 3.1(2b). Machine Read Only
        /// The distinguished name (dn) of the capability object of whose child components this object is a child. This component is optional if the managed object's dn already contains the object's capability Dn in the parent definition. Please refer to the dnRefDef annotation.
        /// </summary>
        public string FruCapDn
        {
            // There is no setter; the value only ever arrives through LoadFromXml.
            get { return fruCapDn; }
        }
        #endregion
        #region sacl property
        /// <summary>
        /// sacl
        /// Version: 3.1(2b). Machine Read Only
        /// Enables you to override the management protection security features and perform an upgrade, a reset, or remove a component.
        /// Valid values: none|cascade|mod|del|addchild
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }
        #endregion
        #region AddChild Operations
        /// <summary>
        /// The cast throws InvalidCastException when the object is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((UcsBase)mo); }
        #endregion AddChild Operations
        #region Write Xml
        /// <summary>
        /// Supplies the default element name; the overload below lets a caller write the same
        /// content under another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "equipmentChassisAssocCtx", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // A DirtyOnly write of an object that reports no changes emits nothing, not even an
            // empty element, and its children are skipped with it.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Fields with a dirty bit are written in every mode except DirtyOnly, and in DirtyOnly
            // only when their bit is set; if the mask holds only 0x10, childAction is the sole own
            // field written.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 1U) != 0) w.WriteAttributeString("dn", dn);
            // fruCapDn and sacl are written only in Normal mode.
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("fruCapDn", fruCapDn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 2U) != 0) w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Normal) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 4U) != 0) w.WriteAttributeString("status", status);
            #region Mo has any XtraProperty.
            // All extras share bit 8, so they go out together or not at all; keys were stored with
            // an upper-case first letter and are lowered here, so ExtraFlag is written as
            // extraFlag.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 8U) != 0)
            {
                foreach (var p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            #endregion
            // Children are written after the attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion Write Xml
        #region Load From Xml
        /// <summary>
        /// Expects the reader on this object's start element; after a non-empty element it returns
        /// with the reader on the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            #region Guard
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            #endregion
            #region Load Attributes
            // The same handle is passed down to every child loaded below.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "fruCapDn": fruCapDn = r.Value; break;
                        case "rn": rn = r.Value; break;
                        case "sacl": sacl = r.Value; break;
                        case "status": status = r.Value; break;
                        // Unrecognised attributes are kept, not dropped, under a key with its
                        // first letter upper-cased; extraFlag becomes ExtraFlag.
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // Any failure while handling one attribute falls back to storing it as an
                    // extra, and loading moves on to the next attribute.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            #endregion
            // <tag/> case
            if (isEmpty) return;
            #region Load Children
            // Each child consumes input through its own end tag, so the first end tag seen here
            // belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The factory picks the object type from the element name; the child is added
                    // before it loads itself.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
            #endregion
        }
        #endregion Load From Xml
        /// <summary>
        /// Returns the same fixed rn that is given to Meta below.
        /// </summary>
        public static string MakeRn() { return "cp-assoc-ctx"; }
        #endregion

        #region MetaData
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta FruCapDnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsMoMeta Meta;
        public static string[] AccessPrivilege;
        #region Class Meta
        /// <summary>
        /// Runs once before the type is first used; childAction gets no metadata entry.
        /// </summary>
        static EquipmentChassisAssocCtx()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            FruCapDnMeta = new UcsPropertyMeta("FruCapDn", "fruCapDn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            // Accepts a comma-separated list of up to five tokens from none, del, mod, addchild
            // and cascade; an empty value matches as well.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // AccessPrivilege is set to the same single read-only privilege passed here.
            Meta = new UcsMoMeta("EquipmentChassisAssocCtx", "equipmentChassisAssocCtx", "cp-assoc-ctx", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadWrite, new string[] {}, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, FruCapDnMeta, RnMeta, SaclMeta, StatusMeta });
            AccessPrivilege = new string[] { "read-only" };
        }
        #endregion
        #endregion MetaData
    }
}
