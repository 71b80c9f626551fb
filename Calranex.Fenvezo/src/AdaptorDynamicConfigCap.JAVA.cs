/*
 * Holds an adaptor capability record as an object that is loaded from XML and can be written back,
 * keeping track of which fields changed. LoadFromXml assigns the fields straight from element
 * attributes. It keeps unknown attributes in xtraProperty and builds child objects recursively
 * through ClassFactory. The writable setters each OR one bit into dirtyMask0, and WriteXml with
 * the Dirty option reads those bits so that only changed attributes are emitted. The static meta
 * fields describe each property and the class as a whole.
 */
using System;
using System.Resources;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo
{
    /// <summary>
    /// AdaptorDynamicConfigCap is subclass of ManagedObject.
    /// </summary>
    public class AdaptorDynamicConfigCap : FenvezoManagedObject
    {
        /// <summary>
        /// This is AdaptorDynamicConfigCap class contructor.
        /// This class does not support manual instantiation for single object.
        /// Please use queries to get instance
        /// </summary>
        public AdaptorDynamicConfigCap() {}

        /// <summary>
        /// Sets every change bit. FLD_MASK0 is the union of all seven bit constants (bits 0 to 6,
        /// value 127), so the next Dirty write emits every attribute that has a bit, including dn,
        /// rn, status and the extra properties.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = (FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_DYNAMICPARAMS | FLD_MASK0_FWVERSIONOPER | FLD_MASK0); }
        
        
        private string childAction;
        
        /// <summary>
        /// (except inheritied from parent)child action.
        /// The property is marked as protected-write
        /// </summary>
        protected internal String ChildAction {
            // Only subclasses or code in this assembly can assign this. Each assignment sets bit 4
            // (value 16).
            set { childAction = value; dirtyMask0 |= FLD_MASK0_CHILDACTION; } 
            get { return childAction; } 
        }



        private string dynamicParams;
        
        /// <summary>
        /// a comma separated list of params to be enabled dynamically, that can be configured on the adaptor. Supported values are currently: vlan, defaultValue and unknown. Please note that, if just the default value is set, it implies that this param is currently disabled. This is just a capability of the adaptor, hence is a read only property
        /// The property is marked as read-write
        /// </summary>
        public String DynamicParams {
            get { return dynamicParams; }
            // Sets bit 5 (value 32) on every assignment, even when the new value equals the old
            // one, so the attribute is still sent by the next Dirty write.
            set { dynamicParams = value; dirtyMask0 |= FLD_MASK0_DYNAMICPARAMS; } 
        }
        
        
        
        /// <summary>
        /// The pattern argument admits up to three comma-separated entries from defaultValue,
        /// unknown and vlan, for example "vlan,defaultValue". Every group in it is optional, so the
        /// pattern also matches an empty string.
        /// </summary>
        public static readonly UcsPropertyMeta DynamicParamsMeta = new UcsPropertyMeta("DynamicParams", "dynamicParams", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|unknown|vlan),){0,2}(defaultValue|unknown|vlan){0,1}", new string[] {},new string[]{"0-4294967295"});



        private string fwVersionHi;
        
        /// <summary>
        /// Firmware version (upper limit), in which the parameters are supported
        /// The property is marked as read-only
        /// </summary>
        public String FwVersionHi {
            // There is no setter, so only LoadFromXml changes this value, and it has no dirty bit.
            get { return fwVersionHi; }
        }

        
        
        public static readonly UcsPropertyMeta FwVersionHiMeta = new UcsPropertyMeta("FwVersionHi", "fwVersionHi", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {},new string[]{"0-4294967295"});


        private string fwVersionLo;
        
        /// <summary>
        /// Firmware version number(lower limit), in which the parameters are supported
        /// The property is marked as read-only
        /// </summary>
        public String FwVersionLo {
            get { return fwVersionLo; }
        }

        
        
        public static readonly UcsPropertyMeta FwVersionLoMeta = new UcsPropertyMeta("FwVersionLo", "fwVersionLo", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// These are the values FwVersionOperMeta lists as allowed; the setter stores any string
        /// without checking it.
        /// </summary>
        public const string FW_VERSION_OPER_GT = "gt";
        public const string FW_VERSION_OPER_LT = "lt";
        public const string FW_VERSION_OPER_NONE = "none";
        public const string FW_VERSION_OPER_RANGE = "range";


        private string fwVersionOper;
        
        /// <summary>
        /// Firmware version comparision operator, interpreted as follows: lt: less than the specified FwVersionHi, gt: greater than specified FwVersionLo, range: in between (and inclusive) FwVersionLo and FwVersionHi, none: do not validate
        /// The property is marked as read-write
        /// </summary>
        public String FwVersionOper {
            get { return fwVersionOper; }
            set { fwVersionOper = value; dirtyMask0 |= FLD_MASK0_FWVERSIONOPER; } 
        }
        
        
        
        public static readonly UcsPropertyMeta FwVersionOperMeta = new UcsPropertyMeta("FwVersionOper", "fwVersionOper", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {FW_VERSION_OPER_GT, FW_VERSION_OPER_LT, FW_VERSION_OPER_NONE, FW_VERSION_OPER_RANGE},new string[]{"0-4294967295"});



        private string sacl;
        
        /// <summary>
        /// Users with write access
        /// The property is marked as read-only
        /// </summary>
        public String Sacl {
            get { return sacl; }
        }

        
        
        /// <summary>
        /// The pattern admits up to five comma-separated entries from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {},new string[]{"0-4294967295"});

        /// <summary>
        /// Appends mo to the inherited child list, which childWriteXml later nests inside this
        /// element. The cast throws InvalidCastException if mo is not a UcsBase.
        /// </summary>
        public void  AddChild(ManagedObject mo) { child.Add((UcsBase) mo); }
        
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // write out this element
            WriteXml(
                w, "adaptorDynamicConfigCap",
                option);
        }
        
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that IsDirty reports as unchanged produces no
            // output at all. That includes its children, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            
            // Each guarded attribute is written for any option other than Dirty. Under Dirty it is
            // written only when its bit is set: with dirtyMask0 = 96 (bits 5 and 6), only
            // dynamicParams and fwVersionOper appear.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DYNAMICPARAMS) != 0))
            {
                w.WriteAttributeString("dynamicParams", dynamicParams);
            }
            // fwVersionHi, fwVersionLo and sacl have no dirty bits and are emitted only for the
            // All option, so a Dirty write never carries them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fwVersionHi", fwVersionHi);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fwVersionLo", fwVersionLo);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_FWVERSIONOPER) != 0))
            {
                w.WriteAttributeString("fwVersionOper", fwVersionOper);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_RN) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_STATUS) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // One bit covers all extra properties. When it is set, or the option is not Dirty,
            // every stored key is written back, with its name passed through FirstCharLower to
            // pair with the FirstCharUpper applied on load.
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
            // This must be read before the attribute loop, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;

            SetHandle(handle);

            // Fields are assigned directly rather than through the setters, so loading sets no
            // dirty bits.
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
                        
                        case "dynamicParams":
                            dynamicParams = r.Value;
                            break;
                        
                        case "fwVersionHi":
                            fwVersionHi = r.Value;
                            break;
                        
                        case "fwVersionLo":
                            fwVersionLo = r.Value;
                            break;
                        
                        case "fwVersionOper":
                            fwVersionOper = r.Value;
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

            // A self-closing element has no content and no end tag, so the content loop must not
            // run.
            if (empty)
                return;

            // Each child element is created by name through ClassFactory, added to child, and then
            // loads its own subtree recursively up to its end tag. Other node types, such as text,
            // are skipped. The loop returns at this element's end tag.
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
        
        public static string MakeRn()
        {
            return "cap-dynamic-config";
        }
        public static string[] AccessPrivilege = new string[] {"admin","pn-policy","read-only"};


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});

        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {},new string[]{"0-4294967295"});


        /// <summary>
        /// Gives the class-level element name, the fixed rn, read-only access, the privileges and
        /// the property metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorDynamicConfigCap","adaptorDynamicConfigCap","cap-dynamic-config", _VersionMeta.Version302a, UcsMoMeta.AccessType.ReadOnly, new string[] {}, new string[] { "admin","pn-policy","read-only", }, new UcsPropertyMeta[] {DnMeta, DynamicParamsMeta, FwVersionHiMeta, FwVersionLoMeta, FwVersionOperMeta, RnMeta, SaclMeta, StatusMeta,});

        
        /// <summary>
        /// Bits 0 to 3 hold the common dn, rn, status and extra-property flags, and this class's
        /// writable fields use bits 4 to 6. A new writable property needs a free bit, a place in
        /// FLD_MASK0, a setter that sets the bit and a guarded write in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = (uint) 1 << 4;
        private const uint FLD_MASK0_DN = (uint) 1 << 0;
        private const uint FLD_MASK0_DYNAMICPARAMS = (uint) 1 << 5;
        private const uint FLD_MASK0_FWVERSIONOPER = (uint) 1 << 6;
        private const uint FLD_MASK0_RN = (uint) 1 << 1;
        private const uint FLD_MASK0_STATUS = (uint) 1 << 2;
        private const uint FLD_MASK0_XTRAPROPERTY = (uint) 1 << 3;
        private const uint FLD_MASK0 = FLD_MASK0_CHILDACTION | FLD_MASK0_DN | FLD_MASK0_DYNAMICPARAMS | FLD_MASK0_FWVERSIONOPER | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY;
    }
}
