/*
 * Models the firmware catalogue, a managed object with a single fixed relative name, using the
 * same load and write scheme as FirmwareCatalogPack with fewer attributes. LoadFromXml keeps
 * childAction, dn, rn, sacl, status and syncTrigger as raw text, puts any other attribute in
 * xtraProperty, then loads nested child elements recursively. WriteXml emits attributes by
 * WriteXmlOption, and a Dirty write is limited to the dirtyMask0 bits set by the ChildAction
 * setter or by MarkDirty.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    // object type
    public class FirmwareCatalogue: FenvezoManagedObject
    {
        #region Property specific constants
        public const string SYNC_TRIGGER_FALSE = "false";
        public const string SYNC_TRIGGER_NO = "no";
        public const string SYNC_TRIGGER_TRUE = "true";
        public const string SYNC_TRIGGER_YES = "yes";
        #endregion

        #region Constructors
        public FirmwareCatalogue()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// The cast means a ManagedObject that is not a UcsBase throws InvalidCastException instead
        /// of joining the child list LoadFromXml also fills.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Assigns all five bits (0x1F, 31), so the next Dirty write emits childAction, dn, rn,
        /// status and the extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Xml Methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            WriteXml(w, "firmwareCatalogue", option);
        }

        /// <summary>
        /// sacl and syncTrigger are read-only and written only with Defaults; the other attributes
        /// are written under every option except Dirty, and under Dirty only when their bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Defaults)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
                w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DN) != 0))
                w.WriteAttributeString("dn", dn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_RN) != 0))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.Defaults)
                w.WriteAttributeString("syncTrigger", syncTrigger);
            // Keys were stored with an upper first character on load, so FirstCharLower turns them
            // back into attribute names.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string xtraKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraKey), xtraProperty[xtraKey]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Every known attribute is stored as text without parsing, so syncTrigger is not checked
        /// against the four SYNC_TRIGGER values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, since on an attribute node IsEmptyElement
            // reports false and an empty element would otherwise enter the child loop.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "syncTrigger":
                            syncTrigger = r.Value;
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
            if (empty) return;
            // Each child element becomes an object of the class ClassFactory picks by name,
            // sharing this handle; the first EndElement met closes this element, provided each
            // child reads through its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child_ = ClassFactory.CreateObject(r.Name);
                    child.Add(child_);
                    child_.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Static methods to construct RN
        /// <summary>
        /// Takes no name because the relative name is fixed, matching Meta, so every instance has
        /// rn "fw-catalogue".
        /// </summary>
        public static string MakeRn()
        {
            return "fw-catalogue";
        }
        #endregion

        #region Declarations
        /// <summary>
        /// Bits 0 to 3 match the positions FirmwareCatalogPack uses for dn, rn, status and extra
        /// properties; childAction takes bit 4.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint)(1 << 4);
        private const uint FLD_MASK0_DN = (uint)(1 << 0);
        private const uint FLD_MASK0_RN = (uint)(1 << 1);
        private const uint FLD_MASK0_STATUS = (uint)(1 << 2);
        private const uint FLD_MASK0_XTRAPROPERTY = (uint)(1 << 3);
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.InternalReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.InternalReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta SyncTriggerMeta = new UcsPropertyMeta("SyncTrigger", "syncTrigger", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.InternalReadOnly, null, null, null, new string[] { SYNC_TRIGGER_FALSE, SYNC_TRIGGER_NO, SYNC_TRIGGER_TRUE, SYNC_TRIGGER_YES }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows five child classes and only the read-only privilege; syncTrigger's metadata is
        /// the one tied to Version211a.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareCatalogue", "firmwareCatalogue", "fw-catalogue", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { "FirmwareCompSource", "FirmwareDistributable", "FirmwareDownloader", "FirmwareImage", "FirmwareUcscInfo" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, SyncTriggerMeta });

        public static string[] AccessPrivilege = { "read-only" };
        #endregion

        #region Properties
        /// <summary>
        /// The only setter in this class, and so, besides MarkDirty, the only way here to set a
        /// dirty bit.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; this.childAction = value; } }

        public string Sacl { get { return sacl; } }

        public string SyncTrigger { get { return syncTrigger; } }
        #endregion

        #region Fields
        #region Property Fields
        private string childAction = null;
        private string sacl = null;
        private string syncTrigger = null;
        #endregion
        #endregion
    }
}
