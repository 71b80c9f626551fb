/*
 * Holds one BIOS workload-profile setting along with dn, rn and status, and converts it to and
 * from an XML element. Each write through the VpWorkLoadConfig setter sets a bit in dirtyMask0,
 * and MarkDirty sets every bit, so WriteXml with the Dirty option can emit only the attributes
 * whose bits are set. LoadFromXml fills the fields directly from attributes and bypasses the
 * setter, so loading marks nothing dirty. It keeps unknown attributes as extra properties and
 * builds a child object for each nested element.
 */
using System;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    ///<summary>
    ///Recommned Workload Profile 
    ///</summary>
    public class BiosVfWorkLoadConfig : ZalveroManagedObject
    {
        /// <summary>
        /// Sets all five field bits (0x1F), so the next dirty-only write emits dn, rn, status, the
        /// extra properties and vpWorkLoadConfig.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// These three strings are the values that VpWorkLoadConfigMeta lists as allowed.
        /// </summary>
        public const string VP_WORK_LOAD_CONFIG_BALANCED = "Balanced";
        public const string VP_WORK_LOAD_CONFIG_I_O_SENSITIVE = "I/O Sensitive";
        public const string VP_WORK_LOAD_CONFIG_PLATFORM_DEFAULT = "platform-default";

        private string vpWorkLoadConfig;

        #region Managed Object Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version204c,  UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version204c,  UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] { }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version204c,  UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta VpWorkLoadConfigMeta = new UcsPropertyMeta("VpWorkLoadConfig", "vpWorkLoadConfig", typeof(string),  _VersionMeta.Version204c,  UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Balanced", "I/O Sensitive", "platform-default"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// The rn prefix "work-load-config" here is the string MakeRn returns. The empty array
        /// names no child classes, and only "admin" is given as a privilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfWorkLoadConfig", "biosVfWorkLoadConfig", "work-load-config", _VersionMeta.Version204c, UcsMoMeta.AccessType.ReadWrite, new string[]{  },  new string[] {"admin"} , new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpWorkLoadConfigMeta }     );
		public static readonly UcsMoMeta ModularMeta = BiosVfWorkLoadConfigModular.Meta;

        #endregion
        #region Constants
        /// <summary>
        /// WriteXml reads the bits as 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties and 0x10
        /// vpWorkLoadConfig, so 0x1F covers all five.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0x1FU;
        private const uint FLD_MASK0_VPWORKLOADCONFIG = (uint)0x10U;
        #endregion

        #region Property Methods
        public string VpWorkLoadConfig
        {
			get
			{
				return vpWorkLoadConfig;
			}
            set
			{
				// Any assignment marks the field dirty, even one that repeats the current value,
				// because nothing compares old and new.
				dirtyMask0 |= FLD_MASK0_VPWORKLOADCONFIG;
				vpWorkLoadConfig = value;
			}
        }
        #endregion

        #region Add child MO
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion
        #region Xml Read and Write
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            this.WriteXml(w, "biosVfWorkLoadConfig", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A dirty-only write of an object that IsDirty reports clean produces no element at
            // all, so its children are not written either.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // With any option other than Dirty, every attribute is written. With Dirty, each
            // attribute needs its own bit. For example, a mask of 0x10 after only setting
            // VpWorkLoadConfig yields just vpWorkLoadConfig.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01U) != 0))
			{
                w.WriteAttributeString("dn", dn);
			}
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02U) != 0))
			{
                w.WriteAttributeString("rn", rn);
			}
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04U) != 0))
			{
                w.WriteAttributeString("status", status);
			}
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VPWORKLOADCONFIG) != 0))
			{
                w.WriteAttributeString("vpWorkLoadConfig", vpWorkLoadConfig);
			}
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08U) != 0))
            {
                // All extra properties share one bit and are written together. Each key has its
                // first letter lowered, which reverses the upper-casing done at load time.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option); 
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // it no longer reports whether the element itself is empty.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(handle);
  			while(r.MoveToNextAttribute())
            {
				try
		        {
                    switch (r.Name)
                    {
                        case "dn":
                            dn = r.Value;
                            break;
                        case "rn":
                            rn = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vpWorkLoadConfig":
                            vpWorkLoadConfig = r.Value;
                            break;

                        default:
                            // Attributes this class does not model are kept under their name with
                            // the first letter upper-cased.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An exception while storing a known attribute sends that attribute into the
                    // extra properties instead.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }            }
            // An empty element has no content or end tag, so reading further would consume nodes
            // that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }
            UcsBase ch;
            // The loop stops at this element's end tag. Every node that is neither an element nor
            // an end tag, such as text or whitespace, is passed over.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The model type comes from the handle when one is given, otherwise Zalvero. The
                // child's class is chosen from the element name.
                ch = ClassFactory.CreateObject(r.Name, (ModelType)((handle!=null) ? ((ZalveroHandle)handle).ModelType : ModelType.Zalvero));
                child.Add(ch);
                // Each LoadFromXml shown here returns with the reader on its own end tag, or still
                // on the element when it is empty. The next Read therefore moves past the child
                // instead of ending this loop early.
                ch.LoadFromXml(r, handle);
            }
        }
        #endregion
        #region Managed Object APIs
        public static string MakeRn()
        {
            return string.Format("work-load-config");
        }
		#endregion

        #region Helper methods
        public static string[] AccessPrivilege = new string[] {
                                "admin"
        };

        #endregion
}
}
