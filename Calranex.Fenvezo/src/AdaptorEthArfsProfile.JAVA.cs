/*
 * Holds an enabled or disabled accelaratedRFS value for an adaptor as an XML-backed object that
 * records which fields changed. LoadFromXml fills the fields from attributes without touching
 * dirtyMask0, keeps unrecognised attributes in xtraProperty, and recursively builds children whose
 * class is chosen by element name. The AccelaratedRFS and ChildAction setters mark bits. WriteXml
 * with the Dirty option emits only the marked attributes, while sacl is emitted only in full
 * output.
 */
using System;
using System.Resources;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// AdaptorEthArfsProfile is subclass of ManagedObject.
    /// </summary>
    public class AdaptorEthArfsProfile : FenvezoManagedObject
    {
        /// <summary>
        /// This is AdaptorEthArfsProfile class contructor.
        /// This class does not support manual instantiation for single object.
        /// Please use queries to get instance
        /// </summary>
        public AdaptorEthArfsProfile() {
        }

        /// <summary>
        /// Sets every change bit (FLD_MASK0 covers bits 0 to 5, value 63), so a following Dirty
        /// write includes accelaratedRFS, childAction, dn, rn, status and all extra properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = (FLD_MASK0_ACCELARATEDRFS | FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0); }
        
        /// <summary>
        /// These are the allowed values listed in AccelaratedRFSMeta; assigning through the setter
        /// does not check against them.
        /// </summary>
        public const string ACCELARATED_RFS_DISABLED = "disabled";
        public const string ACCELARATED_RFS_ENABLED = "enabled";


        private string accelaratedRFS;
        
        /// <summary>
        /// Its an parameter which tells the user whether the enic feature 'AcceleRatedRFS' is enabled or disabled for the associated adapters. Valid values are enabled or disabled.
        /// The property is marked as read-write
        /// </summary>
        public String AccelaratedRFS {
            get { return accelaratedRFS; }
            // Marks bit 4 (value 16) on each assignment, whether or not the value actually
            // changed.
            set { accelaratedRFS = value; dirtyMask0 |= FLD_MASK0_ACCELARATEDRFS; } 
        }
        
        
        
        public static readonly UcsPropertyMeta AccelaratedRFSMeta = new UcsPropertyMeta("AccelaratedRFS", "accelaratedRFS", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ACCELARATED_RFS_DISABLED, ACCELARATED_RFS_ENABLED},new string[]{"0-4294967295"});



        private string childAction;
        
        /// <summary>
        /// (except inheritied from parent)child action.
        /// The property is marked as protected-write
        /// </summary>
        protected internal String ChildAction {
            // Assignable only from subclasses or code in this assembly; it marks bit 5 (value 32).
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } 
            get { return childAction; } 
        }



        private string sacl;
        
        /// <summary>
        /// Users with write access
        /// The property is marked as read-only
        /// </summary>
        public String Sacl {
            // There is no setter and no dirty bit, so only LoadFromXml fills this.
            get { return sacl; }
        }

        
        

        /// <summary>
        /// Adds to the inherited child list, which childWriteXml writes inside this element. The
        /// cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void  AddChild(ManagedObject mo) { child.Add((UcsBase) mo); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // write out this element
            WriteXml(
                w, "adaptorEthArfsProfile",
                option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If IsDirty reports no change, a Dirty write produces no element and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // For options other than Dirty, every guarded attribute is written. Under Dirty, a
            // mask of 48 (bits 4 and 5) yields just accelaratedRFS and childAction.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ACCELARATEDRFS) != 0))
            {
                w.WriteAttributeString("accelaratedRFS", accelaratedRFS);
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
            // sacl lacks a dirty bit and is written only for the All option.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // Bit 3 covers every extra property at once. Their names pass through FirstCharLower,
            // which pairs with the FirstCharUpper used when loading.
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
            // Read first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer reports on the element.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Assigning the fields directly rather than via setters leaves dirtyMask0 unchanged by
            // loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        
                        case "accelaratedRFS":
                            accelaratedRFS = r.Value;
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
                        
                        // Unknown attributes are saved so that a later WriteXml reproduces them.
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

            // A self-closing element has nothing more to read.
            if (empty)
                return;

            // Child elements are instantiated by name through ClassFactory, attached, and
            // recursively loaded, each consuming its own subtree. Reading stops at this element's
            // end tag.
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
        /// Always returns the same relative name, matching the rn in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "eth-arfs";
        }
        public static string[] AccessPrivilege = new string[] {"admin","ls-config-policy","ls-network","ls-server-policy"};


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        
        /// <summary>
        /// Unlike the other property metas of this class, this one is tagged with
        /// _VersionMeta.Version302a.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {},new string[]{"0-4294967295"});


        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version222c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {},new string[]{"0-4294967295"});


        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorEthArfsProfile","adaptorEthArfsProfile","eth-arfs", _VersionMeta.Version222c, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "admin","ls-config-policy","ls-network","ls-server-policy", }, new UcsPropertyMeta[] {AccelaratedRFSMeta, DnMeta, RnMeta, SaclMeta, StatusMeta,});

        
        /// <summary>
        /// Bits 0 to 3 are shared flags for dn, rn, status and extra properties, and this class's
        /// own writable fields occupy bits 4 and 5. A new writable field needs its own bit,
        /// inclusion in FLD_MASK0, a setter that sets it and a guarded write in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_ACCELARATEDRFS = (uint) 1 << 4;
        private const uint FLD_MASK0_CHILDACTION = (uint) 1 << 5;
        private const uint FLD_MASK0_DN = (uint) 1 << 0;
        private const uint FLD_MASK0_RN = (uint) 1 << 1;
        private const uint FLD_MASK0_STATUS = (uint) 1 << 2;
        private const uint FLD_MASK0_XTRAPROPERTY = (uint) 1 << 3;
        private const uint FLD_MASK0 = FLD_MASK0_ACCELARATEDRFS | FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;
    }
}
