/*
 * Represents the inband-management capability record that sits at the fixed relative name
 * ib-mgmt-cap. It carries whether the capability is supported and two minimum-version strings.
 * LoadFromXml copies the element's attributes into fields, keeps unknown ones in xtraProperty, and
 * then builds child objects through ClassFactory. WriteXml writes them back according to the
 * WriteXmlOption. ChildAction has the only setter in this class, so its bit 16 is the only
 * class-specific dirty bit.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class EquipmentInbandMgmtCap : FenvezoManagedObject
    {
        #region Fields

        /// <summary>
        /// These mirror the two allowed values in IsSupportedMeta.
        /// </summary>
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";

        private const uint FLD_MASK0_CHILDACTION = 16u;
        /// <summary>
        /// 31 is bit 16 ORed with bits 1, 2, 4 and 8, which WriteXml tests for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"no", @"yes" }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta MinCmcVersionMeta = new UcsPropertyMeta("MinCmcVersion", "minCmcVersion", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x1fe, null, new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The sacl meta carries Version302a, while every other property here carries Version221b.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295" });

        /// <summary>
        /// The relative name is the constant ib-mgmt-cap, the same value MakeRn returns. The
        /// privilege list holds read-only, which AccessPrivilege repeats.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentInbandMgmtCap", "equipmentInbandMgmtCap", "ib-mgmt-cap", _VersionMeta.Version221b, UcsMoMeta.AccessType.ReadWrite, new String[] {  }, new String[] { @"read-only" }, new UcsPropertyMeta[] { DnMeta, IsSupportedMeta, MinGarviliaVersionMeta, MinCmcVersionMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// Only LoadFromXml fills these fields, except childAction, which also has a setter.
        /// </summary>
        private string childAction; private string isSupported; private string minGarviliaVersion; private string minCmcVersion; private string sacl; 
       
        #endregion

        #region Constructors

        public EquipmentInbandMgmtCap() : base()
        { }
        #endregion

        #region Accessors

        /// <summary>
        /// Setting all five bits makes the next Dirty-mode write emit childAction, dn, rn, status
        /// and the extra properties. The read-only values still need the All option.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } }

        /// <summary>
        /// IsSupported, MinGarviliaVersion, MinCmcVersion and Sacl are get-only, and WriteXml emits
        /// them only under the All option.
        /// </summary>
        public string IsSupported {
            get { return isSupported; }
        }

        public string MinGarviliaVersion {
            get { return minGarviliaVersion; }
        }

        public string MinCmcVersion {
            get { return minCmcVersion; }
        }

        public string Sacl {
            get { return sacl; }
        }

        #endregion

        #region Child Management
        
        /// <summary>
        /// The argument is cast to UcsBase, so any other type throws InvalidCastException before it
        /// is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        #endregion

        #region Instance Management

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentInbandMgmtCap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that is not dirty writes nothing, children included.
            if((option == Calranex.Ucs.Core.WriteXmlOption.Dirty) && (!this.IsDirty()))
                return;
            w.WriteStartElement(localName);
            // Under Dirty, an attribute is written only if its bit is set. For example, with a
            // mask of 16, only childAction is written, followed by any children.
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & FLD_MASK0_CHILDACTION))))
                w.WriteAttributeString("childAction", childAction);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 1u))))
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("isSupported", isSupported);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("minGarviliaVersion", minGarviliaVersion);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("minCmcVersion", minCmcVersion);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 2u))))
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 4u))))
                w.WriteAttributeString("status", status);
            // Bit 8 writes every extra property at once, with each key passed through
            // FirstCharLower.
            if ((option != WriteXmlOption.Dirty) || (0 != ((dirtyMask0 & 8u))))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before the reader moves onto attributes, because IsEmptyElement is
            // false on attribute nodes.
            bool hasChildren = !r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Every known attribute is stored as a raw string, with no conversion, and no
                    // setter runs, so dirtyMask0 is left unchanged.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "isSupported":
                            this.isSupported = r.Value;
                            break;
                        case "minGarviliaVersion":
                            this.minGarviliaVersion = r.Value;
                            break;
                        case "minCmcVersion":
                            this.minCmcVersion = r.Value;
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
                        // Unknown attributes are kept in xtraProperty, keyed by name with the
                        // first character upper-cased.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
                
            }
            if (!hasChildren)
                return;
            // The loop reads until the first EndElement and skips non-element nodes. Each child
            // element is created by ClassFactory from its name, added, and loaded with the same
            // handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                UcsBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
        #endregion
        /// <summary>
        /// The result is always the constant ib-mgmt-cap, which matches Meta's relative-name
        /// pattern.
        /// </summary>
        public static string MakeRn()
        {
            return "ib-mgmt-cap";
        }

        public static string[] AccessPrivilege = new String[] {"read-only"};    }
}
