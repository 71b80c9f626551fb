/*
 * Holds a read-only constraint object that carries two minimum-version strings, filled from an XML
 * element and written back to XML. LoadFromXml assigns known attributes to fields, stores the rest
 * in xtraProperty and loads nested elements as children through ClassFactory. WriteXml writes
 * these back, limited to changed attributes under the Dirty option. ChildAction is the only
 * attribute here with a setter. In this class only MarkDirty sets the dn, rn, status and
 * extra-property bits.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// A read-only firmware constraint that reports the minimum BIOS and GARVILIA versions. The object
    /// appears once under its parent, because its relative name is the fixed string
    /// "constraint-pch-storage-config".
    /// </summary>
    public class FirmwarePCHStorageConfigConstraint : FenvezoManagedObject
    {
        /// <summary>
        /// dirtyMask0 bit for childAction; WriteXml tests bits 0x1 to 0x8 for dn, rn, status and
        /// the extra properties.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// The five bits from 0x1 through 0x10, so MarkDirty marks every attribute that WriteXml
        /// can filter.
        /// </summary>
        const uint FLD_MASK0 = 0x1F;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1FE, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The relative-name pattern has no placeholders, which matches the constant text returned
        /// by MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwarePCHStorageConfigConstraint", "firmwarePCHStorageConfigConstraint", "constraint-pch-storage-config", _VersionMeta.Version227b, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta });
        public static string[] AccessPrivilege = { "" };

        /// <summary>
        /// minBiosVersion, minGarviliaVersion and sacl have only getters and change only when
        /// LoadFromXml reads them.
        /// </summary>
        string childAction;
        string minBiosVersion;
        string minGarviliaVersion;
        string sacl;

        #region fenvezo properties
        /// <summary>
        /// Assigning ChildAction sets bit 0x10, so a Dirty write includes childAction even when the
        /// value did not change.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }
        public string MinBiosVersion { get { return minBiosVersion; } }
        public string MinGarviliaVersion { get { return minGarviliaVersion; } }
        public string Sacl { get { return sacl; } }
        #endregion

        #region methods
        /// <summary>
        /// Adds mo to the child list written by childWriteXml; the cast throws InvalidCastException
        /// when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
        child.Add((UcsBase)mo);
        }
        
        #region Mo Methods
        #region Common

        /// <summary>
        /// Afterwards a Dirty write emits childAction, dn, rn, status and the extra properties. It
        /// still leaves out minBiosVersion, minGarviliaVersion and sacl, which are written only
        /// under All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "firmwarePCHStorageConfigConstraint", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object for which IsDirty reports no change writes nothing, and its
            // children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            // The two version minimums are read-only and appear only in a write under All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minBiosVersion", minBiosVersion);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("minGarviliaVersion", minGarviliaVersion);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            // One bit, 0x8, guards all extra properties together; keys pass through
            // CoreUtils.FirstCharLower on the way out.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow the attributes because XmlWriter accepts attributes only before
            // child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before the attribute loop, because on an attribute node IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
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
                        case "minBiosVersion":
                            minBiosVersion = r.Value;
                            break;
                        case "minGarviliaVersion":
                            minGarviliaVersion = r.Value;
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
                        // Any attribute not named above is kept in xtraProperty under the name
                        // given by CoreUtils.FirstCharUpper, so WriteXml can write it back.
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
            // An empty element has no end tag, so reading on would consume whatever follows it.
            if (isEmpty)
                return;
            // Nested loads consume their own end tags, so the first EndElement at this level
            // closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region Rn Generation
        /// <summary>
        /// Takes no arguments and returns the same text on every call; the format string has no
        /// placeholders, so String.Format returns it unchanged.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format("constraint-pch-storage-config");
        }
        #endregion
        #endregion
        #endregion
    }
}
