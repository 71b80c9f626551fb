/*
 * Models an object keyed by a switch ID that is read from and written back to lsFcLocale elements.
 * LoadFromXml copies attributes straight into the backing fields and builds child objects. The
 * setters for ChildAction and SwitchId record changes in dirtyMask0, which WriteXml consults to
 * decide which attributes to emit. The relative name is fc-local- followed by the switch ID, and
 * the static constructor builds the property and class metadata once.
 */
using Calranex.Ucs.Core;
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Fenvezo
{
    using Calranex.Ucs.Core;
    
    using System;
    
    /// <summary>
    ///  LsFcLocale class
    /// </summary>
    public class LsFcLocale : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 are checked in WriteXml for dn, rn, status and the extra attributes,
        /// so childAction and switchId take bits 16 and 32.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 16u;
        private const uint FLD_MASK0_SWITCHID = 32u;
        /// <summary>
        /// 63 is bits 1 through 32 combined, the six tracked bits; a new settable field would need
        /// bit 64 and a wider mask.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        private string childAction;
        /// <summary>
        /// Has no setter; it is filled only by LoadFromXml and written only under
        /// WriteXmlOption.All.
        /// </summary>
        private string sacl;
        private string switchId;

        #region Properties
        
        /// <summary>
        ///     ChildAction
        ///
        ///     Access method for managed object property LsFcLocale.ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // Sets bit 16 before storing, so even assigning the same value again makes a Dirty
                // write emit childAction.
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        ///     GetSacl
        ///     GET access method for managed object property LsFcLocale.Sacl. 
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        ///     SwitchId
        ///     Access method for managed object property LsFcLocale.SwitchId. 
        /// </summary>
        public string SwitchId
        {
            get
            {
                return switchId;
            }
            set
            {
                // Sets bit 32 to mark switchId dirty; the value is not checked against the
                // SWITCH_ID constants, and changing it does not update rn.
                dirtyMask0 |= FLD_MASK0_SWITCHID;
                switchId = value;
            }
        }
        #endregion

        #region MO Methods
        
        /// <summary>
        ///  Mark as dirty.
        /// </summary>
        public override void MarkDirty() 
        {
            // Assigns 63 outright, so the next Dirty write emits every attribute except sacl.
            dirtyMask0 = FLD_MASK0;
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }
        
        /// <summary>
        /// Method to write the xml
        /// </summary>
        /// <param name="w">The instance of XmlWriter</param>
        /// <param name="option">The instance of WriteXmlOption to choose the Add options</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "lsFcLocale", option);
        }
        
        /// <summary>
        /// Method to write the xml
        /// </summary>
        /// <param name="w">The instance of XmlWriter</param>
        /// <param name="localName">The localName of the XmlElement</param>
        /// <param name="option">The instance of WriteXmlOption to choose the Add options</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returns before any element is opened when nothing is dirty, so the whole subtree,
            // children included, is left out.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // A settable attribute is written for any option except Dirty, and under Dirty only
            // when its bit is set; attributes come out in alphabetical order, with switchId after
            // status.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", rn);
            }
            // The read-only sacl appears only under WriteXmlOption.All, so even MarkDirty cannot
            // bring it into a Dirty write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SWITCHID) != 0u)
            {
                w.WriteAttributeString("switchId", switchId);
            }
            // Bit 8 gates all extra attributes together, which are written back under
            // lower-cased-first-character names.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(s), xtraProperty[s]);
                }
            }

            // Children are written after all the attributes, with the same option, because
            // XmlWriter requires attributes to come before child content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Loader from xml
        /// </summary>
        /// <param name="r">The instance of XmlReader</param>
        /// <param name="handle">The instance of TypeHandle</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader is positioned on an attribute.
            bool slotEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // Any exception while handling an attribute sends it raw into xtraProperty instead
                // of aborting the load.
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
                            case "rn":
                                rn = r.Value;
                                break;
                            case "sacl":
                                sacl = r.Value;
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            case "switchId":
                                switchId = r.Value;
                                break;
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

            // A self-closing element has no children or end tag, so returning here keeps the
            // reader from consuming the parent's nodes.
            if (slotEmptyElement) return;

            // Stops at the first EndElement; each child element is created by name through
            // ClassFactory, added to child, and then loaded with the same handle.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #region SwitchId
        /// <summary>
        /// These three values match SwitchIdMeta's value set, so MakeRn(SWITCH_ID_A) yields
        /// fc-local-A.
        /// </summary>
        public const string SWITCH_ID_A = "A";
        public const string SWITCH_ID_B = "B";
        public const string SWITCH_ID_NONE = "NONE";
        #endregion

        #region makeRn

        /// <summary>
        /// A switchId of B, for example, gives fc-local-B; string.Format treats a null switchId as
        /// empty, giving fc-local-.
        /// </summary>
        public static string MakeRn(string switchId)
        {
            return string.Format("fc-local-{0}", switchId);
        }
        
        #endregion
        #endregion

        #region meta

        #region Managed Object Property Meta Information
        
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SwitchIdMeta;

        #endregion

        #region Mo Meta
        public static readonly UcsMoMeta Meta;
        /// <summary>
        /// Holds the same two privileges passed to Meta, but as a separate, public, non-readonly
        /// array, so the two copies must be kept in step.
        /// </summary>
        public static string[] AccessPrivilege = { 
            "admin", 
            "ls-storage",  
            };
        #endregion

        #region  Property Meta
        /// <summary>
        /// Runs once before the type is first used, so Meta and every property meta are set before
        /// any static member is read.
        /// </summary>
        static LsFcLocale()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}
                );
        
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, "((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                );
        
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, "((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}
                );
        
            // SwitchId is the only Internal entry; its allowed values are A, B and NONE, and it
            // fills the [SwitchId] slot in Meta's rn template.
            SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { "A", "B", "NONE",}, new string[] {"0-4294967295"}
                );

            // The rn template fc-local-[SwitchId] mirrors MakeRn's format string, and the property
            // array lists the five metas built above.
            Meta = new UcsMoMeta("LsFcLocale", "lsFcLocale", "fc-local-[SwitchId]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "LsFcZoneGroup" }, new string[] { "admin", "ls-storage" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, SwitchIdMeta,  }
                );
        }

        #endregion
        
        #endregion
    }
}
