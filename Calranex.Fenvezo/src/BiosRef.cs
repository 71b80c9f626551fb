/*
 * Holds one managed object with no naming property of its own, read from and written to XML along
 * with its nested children. LoadFromXml fills fields from attributes, keeps unknown attributes in
 * xtraProperty, and creates children through ClassFactory. WriteXml writes everything or, under
 * Dirty, only the attributes flagged in dirtyMask0. The only bit this class adds is the one for
 * childAction. MakeRn takes no argument and always returns the fixed rn named in Meta.
 */
using System;
using System.Linq;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class BiosRef : FenvezoManagedObject 
    {
        /// <summary>
        /// Bits 0x1 to 0x8 cover dn, rn, status and the extra properties, and 0x10 covers
        /// childAction. There is no name bit, so FLD_MASK0 is 0x1F.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0 = 
            (0xF) | (FLD_MASK0_CHILDACTION);

        /// <summary>
        /// Overwrites the mask with 0x1F, flagging every writable attribute for the next Dirty
        /// write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Assigning sets bit 0x10 regardless of the old value.
        /// </summary>
        protected internal string ChildAction
            { get { return childAction; } set {  dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }

        private string childAction;

        /// <summary>
        /// Only LoadFromXml sets this field, and only an All write emits it.
        /// </summary>
        public string IsSupported
            { get { return isSupported; }  }

        private string isSupported;
        public const string IS_SUPPORTED_NO = "no";
        public const string IS_SUPPORTED_YES = "yes";

        public string Sacl
            { get { return sacl; }  }

        private string sacl;


/*
            This method is used to add a child object
        */
        
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"biosRef",option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A Dirty write of a clean object emits nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Under Dirty each attribute depends on its own bit. Example: with dirtyMask0 == 0x2
            // the only attribute written is rn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 0)) != 0)
                w.WriteAttributeString("dn", dn);
            // isSupported and sacl have no dirty bits and are written only for All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("isSupported", isSupported);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 1)) != 0)
                w.WriteAttributeString("rn", rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 2)) != 0)
                w.WriteAttributeString("status", status);
            // Bit 0x8 controls all extra properties at once, and their keys are written with the
            // first letter lowered.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1 << 3)) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Kept before the attribute loop moves the reader off the element node.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(handle);

            // An unknown attribute is stored in xtraProperty with its first letter upper-cased.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "isSupported":
                        isSupported = r.Value;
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
                catch (Exception){
                	xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Self-closing means no children and no end tag to wait for.
            if (isEmpty)
                return;

            // Returns at the first end-element node, which is assumed to close this element once
            // every child has read its own subtree.
            while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)
               return;
                if (r.NodeType == XmlNodeType.Element) {
                        UcsBase child_mo = ClassFactory.CreateObject(r.Name);
                        child.Add(child_mo);
                        child_mo.LoadFromXml(r,handle);
                }
            }
        }

        /// <summary>
        /// Takes no name because the rn is the fixed string "bios-ref", the same as the rn form in
        /// Meta.
        /// </summary>
        public static string MakeRn()
        {
    		const string format = "bios-ref";			return format;
        }

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 


        public static readonly UcsPropertyMeta IsSupportedMeta = new UcsPropertyMeta("IsSupported", "isSupported", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] {"no","yes", }, new string[] { "0-4294967295" }); 


        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// Matches up to five comma-separated entries from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Naming, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" }); 


        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 


        /// <summary>
        /// The rn form "bios-ref" has no placeholder, so the property list has no Name entry.
        /// BiosFeatureRef is named as a related class.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosRef", "biosRef", "bios-ref", _VersionMeta.Version131c, UcsMoMeta.AccessType.Naming, new string[] { "BiosFeatureRef" }, new string[] { "" }, new UcsPropertyMeta[] { DnMeta, IsSupportedMeta, RnMeta, SaclMeta, StatusMeta }); 
	
	public static string[] AccessPrivilege = new string[] { ""	};
    }
}
