/*
 * Holds a blade firmware object, whose own data is an operating version and a sacl, and moves it
 * to and from XML. Only childAction has a setter and a bit of its own. In Dirty mode, WriteXml can
 * therefore emit only childAction, dn, rn, status and the extra attributes, depending on which
 * bits of dirtyMask0 are set. LoadFromXml sets fields without marking them dirty, keeps unknown or
 * failing attributes in xtraProperty, and creates nested children through ClassFactory. The static
 * constructor builds the metadata once.
 */
using Calranex.Ucs.Core;
using System;
using System.Xml;

namespace Calranex.Fenvezo
{
    using ChildMoType = Calranex.Ucs.Core.UcsBase;

    public class FirmwareBlade : FenvezoManagedObject
    {        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta OperVersionMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        
        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// WriteXml uses the low four bits for dn, rn, status and the extra properties. FLD_MASK0
        /// is 0xF plus 0x10, which is 0x1F.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0 = 0xFu + FLD_MASK0_CHILDACTION;

        private string childAction;
        private string operVersion;
        private string sacl;

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Sets all five bits, so Dirty-mode output then includes every attribute except
        /// operVersion and sacl, which need WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Constructor
        public FirmwareBlade() : base() { }
        #endregion

    	#region Property
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// OperVersion and Sacl are read-only and are filled only by LoadFromXml.
        /// </summary>
        public string OperVersion
        {
            get
            {
                return this.operVersion;
            }

        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }

        }

        #endregion

        #region Add Children MO
        /// <summary>
        /// Casts to UcsBase, so a ManagedObject that is not a UcsBase throws InvalidCastException
        /// before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((ChildMoType)mo);
        }
        #endregion
        
        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses firmwareBlade as the element name, matching the XML name in Meta.
            WriteXml(w, "firmwareBlade", option);
        }  
  
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing, not even its element.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);        
          
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
         
            // operVersion and sacl have no dirty bits and appear only with WriteXmlOption.All.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operVersion", this.operVersion);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }
         
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
         
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Extra attributes get their first letter lowered again, undoing the upper-casing done
            // when they were read.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children go inside this element, before the end tag is written.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Read XML
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader is on an attribute.
            var inObj = r.IsEmptyElement;
            
            base.SetHandle(handle);
            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly, so loading leaves the dirty mask unchanged.
                    switch (r.Name)
                    {              
                        case "childAction":
                            childAction = r.Value;
                            break;
                        
                        case "dn":
                            dn = r.Value;
                            break;
                        
                        case "operVersion":
                            operVersion = r.Value;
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
                        
                        // Unknown attributes are stored in xtraProperty with an upper-case first
                        // letter, so WriteXml can write them back.
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);  
                }
            }

            // An empty element has no children and no end tag to read past.
            if (inObj)
            {
                return;
            }

            // Each child tag becomes an object from ClassFactory, is added, then loads its own
            // subtree and stops at its end, so this loop continues with the next sibling and stops
            // at this element's end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    ChildMoType childMo = (ChildMoType)ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                    continue;
                }
            }
        }
        #endregion

        #region Make RN
        /// <summary>
        /// Returns a fixed rn, the same string given to Meta; no property feeds into it.
        /// </summary>
        public static string MakeRn()
        {
            return "fw-blade";
        }

        #endregion
        // static constructor that initializes Meta for class FirmwareBlade
        static FirmwareBlade()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            OperVersionMeta = new UcsPropertyMeta("OperVersion", "operVersion", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x1feu, null, new string[] {}, new string[] {"0-4294967295"});
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {}, new string[] {"0-4294967295"});
            // Sacl carries a different version constant from the other properties of this class.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

            // Ties together the class name, the XML name used by WriteXml, the rn from MakeRn, the
            // admin privilege and the five property metas; the string array in the sixth argument
            // is empty here.
            Meta = new UcsMoMeta("FirmwareBlade", "firmwareBlade", "fw-blade", _VersionMeta.Version211a, UcsMoMeta.AccessType.Naming, new string[] {  }, new string[] {"admin"}, new UcsPropertyMeta[] { DnMeta, OperVersionMeta, RnMeta, SaclMeta, StatusMeta }     );

        }
    }

}
