/*
 * Models a cancel trigger with an admin state and a timeout as a managed object that is read from
 * and written to XML. Setting AdminState or TimeOut ORs a bit into the inherited dirtyMask0, which
 * WriteXml consults for DirtyOnly output, and MarkDirty sets every bit. LoadFromXml assigns fields
 * from attributes without marking them dirty, diverts unknown or unparsable attributes into
 * xtraProperty, and builds nested elements through ClassFactory.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// This is class for OsiCancel_ classId.
    /// </summary/>
    public class OsiCancel : ZalveroManagedObject
    {
        #region Constants
        /// <summary>
        /// The two values listed as allowed in AdminStateMeta.
        /// </summary>
        public const string ADMIN_STATE_TRIGGER = @"trigger";
        public const string ADMIN_STATE_TRIGGERED = @"triggered";
        #endregion

        #region Managed Object Meta
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TimeOutMeta;
        public static readonly UcsMoMeta Meta;
        public static readonly UcsMoMeta ModularMeta;
            #endregion

        #region Access Privileges
        /// <summary>
        /// Only admin is listed, matching the privileges passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { @"admin" };
        #endregion

        #region Property field constants
        /// <summary>
        /// WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status and the extra properties, so the
        /// class's own fields start at 16. FLD_MASK0 is 63 = 1+2+4+8+16+32.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = (uint)16;
        private const uint FLD_MASK0_TIMEOUT = (uint)32;
        private const uint FLD_MASK0 = (uint)63;
        #endregion

        #region Property fields
        private string adminState;
        private string childAction;
        /// <summary>
        /// The only numeric field, parsed with XmlConvert, so it is the one field here whose
        /// loading can fail on a bad value. It stays 0 until it is set or loaded.
        /// </summary>
        private uint timeOut;
        #endregion

        #region Constructors
        static OsiCancel()
        {
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {ADMIN_STATE_TRIGGER, ADMIN_STATE_TRIGGERED}, new string[] {"0-4294967295"});

            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] {"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed"}, new string[] {"0-4294967295"});

            // Its range entry is "30-240", not the full 0 to uint.MaxValue span the other
            // properties carry; the setter itself accepts any uint.
            TimeOutMeta = new UcsPropertyMeta("TimeOut", "timeOut", typeof(uint), _VersionMeta.Version301c, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"30-240"});

            // The property metas are created first so that this array holds them rather than
            // nulls.
            Meta = new UcsMoMeta("OsiCancel", "osiCancel", "osiCancel", _VersionMeta.Version301c, UcsMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin"}, new UcsPropertyMeta[] {AdminStateMeta, DnMeta, RnMeta, StatusMeta, TimeOutMeta});

            ModularMeta = Calranex.Zalvero.OsiCancelModular.Meta;
        }
        #endregion

        #region Properties
        #region Property:  AdminState
        /// <summary>
        /// Get/Set.
        /// Access is of READ-WRITE type.
        /// </summary>
        public string AdminState
        {
            get
            {
                return this.adminState;
            }
            set
            {
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        #endregion Property:  AdminState

        #region Property:  ChildAction
        /// <summary>
        /// Not implemented for this class.
        /// This is workaround to avoid compile warnings as if we declare and don't use variable it generates warnings.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        #endregion Property:  ChildAction

        #region Property:  TimeOut
        /// <summary>
        /// Get/Set.
        /// Access is of READ-WRITE type.
        /// </summary>
        public uint TimeOut
        {
            get
            {
                return this.timeOut;
            }
            set
            {
                // Setting 45 when nothing else is dirty leaves a mask of 32. A DirtyOnly write
                // then sends timeOut="45" and skips adminState, because 32 & 16 is 0.
                this.dirtyMask0 |= FLD_MASK0_TIMEOUT;
                this.timeOut = value;
            }
        }
        #endregion Property:  TimeOut

        #endregion Properties

        #region Constructor
        public OsiCancel()
        {
        }
        #endregion Constructor

        #region MarkDirty Method
        /// <summary>
        /// Sets all six bits; childAction is still written only under AllConfig.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        #endregion MarkDirty Method

        #region Add Child
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        #endregion

        #region WriteXml Method
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            this.WriteXml(w, Meta.XmlTag, option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly, a clean object produces no element.
            if ((option == WriteXmlOption.DirtyOnly) && (!this.IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0))
            {
                w.WriteAttributeString("adminState", this.adminState);
            }

            if (option == WriteXmlOption.AllConfig)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 2) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & FLD_MASK0_TIMEOUT) != 0))
            {
                // XmlConvert gives a culture-independent number string, which is the form ToUInt32
                // parses on load.
                w.WriteAttributeString("timeOut", XmlConvert.ToString(this.timeOut));
            }

            // One bit governs all the extra attributes together.
            if ((option != WriteXmlOption.DirtyOnly) || ((dirtyMask0 & 8) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion WriteXml Method

        #region LoadFromXml Method
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because IsEmptyElement is false once the reader moves to an
            // attribute.
            bool definedEmpty = r.IsEmptyElement;
            this.SetHandle(handle);            
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "rn":
                            this.rn = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "timeOut":
                            // A value that is not a valid unsigned 32-bit number, such as "-5" or
                            // "abc", throws here. The catch then keeps the raw text in
                            // xtraProperty, and timeOut keeps its previous value.
                            this.timeOut = XmlConvert.ToUInt32(r.Value);
                            break;

                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure on a known attribute stores it as an extra property instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            } // End of while

            // A self-closing element has no children to read.
            if (definedEmpty)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The model type comes from the handle, or is 0 without one; each child
                    // consumes its own subtree before the loop reads on.
                    UcsBase mo = Calranex.Zalvero.ClassFactory.CreateObject(r.Name,(ModelType)((handle != null)?((ZalveroHandle)handle).ModelType:0));
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);                    
                }
            }
        }
        #endregion LoadFromXml Method
        #region MakeRN Method

        /// <summary>
        /// A fixed relative name, the same as the third argument of Meta.
        /// </summary>
        public static string MakeRn()
        {
            return String.Format(@"osiCancel");
        }
        #endregion MakeRN Method
    }
}
