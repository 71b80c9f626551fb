/*
 * Gives the rack power-cap constraint node a two-way XML mapping. LoadFromXml fills the fields
 * from attributes, keeps unknown attributes in xtraProperty and recurses into nested elements
 * through ClassFactory. WriteXml turns the fields back into an element whose content depends on
 * the WriteXmlOption and on dirtyMask0. In this class, MarkDirty and the ChildAction setter raise
 * mask bits, and WriteXml is the code that reads them.
 */
using System;
using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Rack power-cap firmware constraint, named by the fixed rn "constraint-rack-powercap-config".
    /// minBiosVersion, minGarviliaVersion and sacl have no dirty bits and are read-only.
    /// </summary>
    public class FirmwareRackPowerCapConstraint : FenvezoManagedObject 
    {
        /// <summary>
        /// This is childAction's dirty bit. The other four bits in FLD_MASK0 (1 dn, 2 rn, 4 status,
        /// 8 extra attributes) are tested by their literal values in WriteXml.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x000010;
        /// <summary>
        /// 0x1F is the OR of all five bits, so after MarkDirty every bit-guarded attribute passes
        /// the Dirty-mode test.
        /// </summary>
        const uint FLD_MASK0 = 0x00001F;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MinBiosVersionMeta = new UcsPropertyMeta("MinBiosVersion", "minBiosVersion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MinGarviliaVersionMeta = new UcsPropertyMeta("MinGarviliaVersion", "minGarviliaVersion", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern allows up to four comma-separated tokens from removed, created,
        /// modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The rn given here is the same literal that MakeRn returns. The property list holds the
        /// six metas above, in alphabetical order by name.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareRackPowerCapConstraint", "firmwareRackPowerCapConstraint", "constraint-rack-powercap-config", _VersionMeta.Version312b, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "" }, new UcsPropertyMeta[] { DnMeta, MinBiosVersionMeta, MinGarviliaVersionMeta, RnMeta, SaclMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] { "" };

        #region Property methods

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }



        string childAction;
        /// <summary>
        /// Only code in the same assembly or a derived class can set this. The setter raises bit
        /// 0x10, so the next Dirty-mode write carries childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get {
                return childAction;
            }

            set {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }



        string minBiosVersion;
        public string MinBiosVersion
        {
            get {
                return minBiosVersion;
            }
        }



        string minGarviliaVersion;
        public string MinGarviliaVersion
        {
            get {
                return minGarviliaVersion;
            }
        }



        string sacl;
        public string Sacl
        {
            get {
                return sacl;
            }
        }

        #endregion

        #region Add child MO methods
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not a UcsBase, and
            // nothing is added in that case.
            this.child.Add((UcsBase)mo);
        }
        #endregion


        #region Write Xml methods

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "firmwareRackPowerCapConstraint", option);
        }
        


        /// <summary>
        /// Dirty writes only the attributes whose bit is set, All also adds the three read-only
        /// values, and any other option writes the bit-guarded attributes without looking at the
        /// mask. Example: with dirtyMask0 at 0x14 (0x10|0x04), a Dirty write emits childAction and
        /// status only, then the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0) 
        {
        	if((option == WriteXmlOption.Dirty) && !IsDirty())
	        	return;

            w.WriteStartElement(localName);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0)        {w.WriteAttributeString("childAction", childAction);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) > 0)        {w.WriteAttributeString("dn", dn);}
            // Read-only values are emitted only when the option is All, because nothing can mark
            // them dirty.
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("minBiosVersion", minBiosVersion);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("minGarviliaVersion", minGarviliaVersion);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) > 0)        {w.WriteAttributeString("rn", rn);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("sacl", sacl);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) > 0)        {w.WriteAttributeString("status", status);}

            // Bit 8 gates all extra attributes as one group; no key is tracked on its own.
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                }
            }
        
            childWriteXml(w, option); 
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml methods

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before attribute navigation, because after MoveToNextAttribute the
            // reader sits on an attribute and IsEmptyElement no longer describes the element.
            bool mType = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Each known name maps to one field. XmlReader rejects duplicate attribute
                    // names, so each field is set at most once per call.
                    switch(r.Name)
                    {case "childAction":
                        childAction = r.Value;
                        break;case "dn":
                        dn = r.Value;
                        break;case "minBiosVersion":
                        minBiosVersion = r.Value;
                        break;case "minGarviliaVersion":
                        minGarviliaVersion = r.Value;
                        break;case "rn":
                        rn = r.Value;
                        break;case "sacl":
                        sacl = r.Value;
                        break;case "status":
                        status = r.Value;
                        break;default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the switch body also sends the attribute to xtraProperty,
                    // under the same FirstCharUpper key as the default branch, and the loop goes
                    // on to the next attribute.
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content to read, so returning here leaves the reader within
            // this element's start tag.
            if (mType)
                return;
            while(r.Read())
            {
                // Nested elements that follow this pattern consume their own end tag, so the first
                // end tag seen here closes this element.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType == XmlNodeType.Element)
                {
                    UcsBase vmType = ClassFactory.CreateObject(r.Name);
                    child.Add(vmType);
                    vmType.LoadFromXml(r,handle);
                }
            }
        }

        #endregion

        #region Naming methods

        /// <summary>
        /// Keys = []
        /// </summary>
        public static string MakeRn()
        {
            // The key list is empty, so the result never varies.
            return "constraint-rack-powercap-config";
        }

        #endregion
   
        #region Constructors

        public FirmwareRackPowerCapConstraint() 
        {
        }

        #endregion

    }

}
