/*
 * Holds an enabled or disabled adminState for an adaptor as an XML-backed object with change
 * tracking. LoadFromXml assigns fields straight from attributes without marking them changed,
 * keeps unknown attributes in xtraProperty, and builds child objects recursively by element name.
 * The AdminState and ChildAction setters mark bits in dirtyMask0. WriteXml with the Dirty option
 * uses those bits to send only changed attributes, while sacl appears only in full output.
 */
using System;
using System.Resources;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// AdaptorEthAdvFilterProfile is subclass of ManagedObject.
    /// </summary>
    public class AdaptorEthAdvFilterProfile : FenvezoManagedObject
    {
        /// <summary>
        /// This is AdaptorEthAdvFilterProfile class contructor.
        /// This class does not support manual instantiation for single object.
        /// Please use queries to get instance
        /// </summary>
        public AdaptorEthAdvFilterProfile() {}

        /// <summary>
        /// Sets all six change bits (FLD_MASK0 covers bits 0 to 5, value 63), so the next Dirty
        /// write emits adminState, childAction, dn, rn, status and every extra property.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = (FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0); }
        
        /// <summary>
        /// These are the values AdminStateMeta lists as allowed; the setter itself does not check
        /// them.
        /// </summary>
        public const string ADMIN_STATE_DISABLED = "disabled";
        public const string ADMIN_STATE_ENABLED = "enabled";


        private string adminState;
        
        /// <summary>
        /// Its a parameter which tells the user whether the advanced filter feature is enabled or disabled. Value enabled indicate the Advance Filter CLI mode. Values disabled and 'blank' indicates the default CLI mode.
        /// The property is marked as read-write
        /// </summary>
        public String AdminState {
            get { return adminState; }
            // Marks bit 4 (value 16) on every assignment, even when the value is unchanged.
            set { adminState = value; dirtyMask0 |= FLD_MASK0_ADMINSTATE; } 
        }
        
        
        
        public static readonly UcsPropertyMeta AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_DISABLED, ADMIN_STATE_ENABLED},new string[]{"0-4294967295"});



        private string childAction;
        
        /// <summary>
        /// (except inheritied from parent)child action.
        /// The property is marked as protected-write
        /// </summary>
        protected internal String ChildAction {
            // Only subclasses or code in this assembly can assign this; it marks bit 5 (value 32).
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } 
            get { return childAction; } 
        }



        private string sacl;
        
        /// <summary>
        /// Users with write access
        /// The property is marked as read-only
        /// </summary>
        public String Sacl {
            // Only LoadFromXml sets this, and it has no dirty bit.
            get { return sacl; }
        }

        
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// Appends to the inherited child list, which childWriteXml nests inside this element. The
        /// cast throws InvalidCastException for an object that is not a UcsBase.
        /// </summary>
        public void  AddChild(ManagedObject mo) { child.Add((UcsBase) mo); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // write out this element
            WriteXml(
                w, "adaptorEthAdvFilterProfile",
                option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object that IsDirty reports as unchanged emits nothing, children
            // included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // Under Dirty, only flagged attributes are written. For example, starting from a mask
            // of 0, setting AdminState = "enabled" gives dirtyMask0 = 16, and the element then
            // carries only adminState.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", adminState);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            // sacl has no bit and is emitted only for the All option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // All extra properties share bit 3 and are written back together. Their names go
            // through FirstCharLower to pair with the FirstCharUpper applied on load.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0))
            {
                foreach (string p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement no longer describes the
            // element once the reader is positioned on an attribute.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Fields are assigned directly, not through setters, so loading sets no dirty bits.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        
                        case "adminState":
                            adminState = r.Value;
                            break;
                        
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
                        
                        // Attributes this class does not model are kept so that WriteXml can emit
                        // them again.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no content or end tag to read.
            if (empty)
                return;

            // Each child element is created by name via ClassFactory, attached, and then loads its
            // own subtree recursively. The loop returns at this element's end tag and skips other
            // node types.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;

                if (r.NodeType == System.Xml.XmlNodeType.Element)
                {
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// This fixed relative name is identical to the rn given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-adv-filter";
        }
        public static string[] AccessPrivilege = new string[] {"admin","ls-config-policy","ls-network","ls-server-policy"};


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version312b, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {},new string[]{"0-4294967295"});


        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthAdvFilterProfile","adaptorEthAdvFilterProfile","eth-adv-filter", _VersionMeta.Version312b, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "admin","ls-config-policy","ls-network","ls-server-policy", }, new UcsPropertyMeta[] {AdminStateMeta, DnMeta, RnMeta, SaclMeta, StatusMeta,});

        
        /// <summary>
        /// Bits 0 to 3 are the common dn, rn, status and extra-property flags, and class-specific
        /// writable fields start at bit 4. Any new one needs a bit, a place in FLD_MASK0, a setter
        /// that sets it and a guarded write.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = (uint) 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint) 1 << 5;
        private const uint FLD_MASK0_DN = (uint) 1 << 0;
        private const uint FLD_MASK0_RN = (uint) 1 << 1;
        private const uint FLD_MASK0_STATUS = (uint) 1 << 2;
        private const uint FLD_MASK0_XTRAPROPERTY = (uint) 1 << 3;
        private const uint FLD_MASK0 = FLD_MASK0_ADMINSTATE | FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;
    }
}
