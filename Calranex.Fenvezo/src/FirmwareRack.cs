/*
 * Maps the firmware rack node to and from an XML element. LoadFromXml copies known attributes into
 * fields, keeps unknown ones in xtraProperty, and builds one child object per nested element,
 * passing the same handle down. WriteXml emits the element according to the WriteXmlOption. In
 * Dirty mode it checks the dirtyMask0 bits that MarkDirty and the ChildAction setter raise, then
 * hands the children to childWriteXml. The rn never varies, so MakeRn takes no keys and returns
 * the same string given to Meta.
 */
using System;
using System.Xml;

using Calranex.Ucs;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class FirmwareRack : FenvezoManagedObject 
    {
        /// <summary>
        /// These are the dirty bits that WriteXml tests: dn is 1, rn is 2, status is 4, extra
        /// attributes are 8, and childAction is this 0x10.
        /// </summary>
        const uint FLD_MASK0_CHILDACTION = 0x000010;
        /// <summary>
        /// This is the OR of every bit above: 1|2|4|8|0x10 = 0x1F. After MarkDirty, a Dirty-mode
        /// write emits every bit-guarded attribute.
        /// </summary>
        const uint FLD_MASK0 = 0x00001F;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OperVersionMeta = new UcsPropertyMeta("OperVersion", "operVersion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 510u, null, new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of at most five tokens from none, del, mod,
        /// addchild and cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly UcsMoMeta Meta = new UcsMoMeta("FirmwareRack", "firmwareRack", "fw-rack", _VersionMeta.Version211a, UcsMoMeta.AccessType.InputOutput, new string[0], new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, OperVersionMeta, RnMeta, SaclMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] { "admin" };

        #region Property methods

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }



        string childAction;
        protected internal string ChildAction
        {
            get {
                return childAction;
            }

            set {
                // In this class, this setter is the only code besides MarkDirty that raises a
                // dirty bit.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }



        string operVersion;
        public string OperVersion
        {
            get {
                return operVersion;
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
            this.child.Add((UcsBase)mo);
        }
        #endregion


        #region Write Xml methods

        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            WriteXml(w, "firmwareRack", option);
        }
        


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0) 
        {
        	// In Dirty mode an unchanged object writes nothing, not even its start tag.
        	if((option == WriteXmlOption.Dirty) && !IsDirty())
	        	return;

            w.WriteStartElement(localName);
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) > 0)        {w.WriteAttributeString("childAction", childAction);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1) > 0)        {w.WriteAttributeString("dn", dn);}
            // operVersion and sacl are written only under All. A Dirty write omits them even after
            // MarkDirty, because no mask bit guards them.
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("operVersion", operVersion);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2) > 0)        {w.WriteAttributeString("rn", rn);}
            if(option == WriteXmlOption.All)        {w.WriteAttributeString("sacl", sacl);}
            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4) > 0)        {w.WriteAttributeString("status", status);}

            if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8) > 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(key), xtraProperty[key]); 
                }
            }
        
            // Children must come after the attributes, because an XmlWriter throws if an attribute
            // is written after element content has started.
            childWriteXml(w, option); 
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml methods

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving to the attributes, because IsEmptyElement is false once
            // the reader sits on an attribute node. For an element with no content, such as one
            // closed with "/>", it is true and the child loop below is skipped.
            bool mType = r.IsEmptyElement;
            SetHandle(handle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {case "childAction":
                        childAction = r.Value;
                        break;case "dn":
                        dn = r.Value;
                        break;case "operVersion":
                        operVersion = r.Value;
                        break;case "rn":
                        rn = r.Value;
                        break;case "sacl":
                        sacl = r.Value;
                        break;case "status":
                        status = r.Value;
                        // Unrecognised attributes are kept rather than dropped, under the key
                        // FirstCharUpper produces. WriteXml writes them back through
                        // FirstCharLower.
                        break;default:
                        xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (mType)
                return;
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class, and the child is added to child before its
                    // own LoadFromXml advances the reader. A child that follows this method's
                    // pattern returns after its own end tag, so the next Read continues with its
                    // sibling.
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
            // This is the same string as the rn given to Meta, and no key goes into it.
            return "fw-rack";
        }

        #endregion
   
        #region Constructors

        public FirmwareRack() 
        {
        }

        #endregion

    }

}
