namespace Calranex.Fenvezo
{
    using System;
    using Calranex.Ucs.Core;
    using System.Xml;
    using System.Xml.Serialization;


    ///<summary>
    /// This component holds members for a faum holder managed object.
    ///<para>
    /// <b>Name of class in UcsManager</b>: FaultHolder
    /// </para>
    /// </summary>
    public class FaultHolder : FenvezoManagedObject
    {
        #region Constants
        ///<summary>
        /// When reading an instance of IsPinningCleared the value will always match one of these constants.
        ///</summary>
        public const string IS_PINNING_CLEARED_FALSE = "false";
        ///<summary>
        /// When reading an instance of IsPinningCleared the value will always match one of these constants.
        ///</summary>
        public const string IS_PINNING_CLEARED_NO = "no";
        ///<summary>
        /// When reading an instance of IsPinningCleared the value will always match one of these constants.
        ///</summary>
        public const string IS_PINNING_CLEARED_TRUE = "true";
        ///<summary>
        /// When reading an instance of IsPinningCleared the value will always match one of these constants.
        ///</summary>
        public const string IS_PINNING_CLEARED_YES = "yes";
        #endregion

        #region Managed Object Meta
        ///<summary>
        /// Property meta for <c>Dn</c> property
        /// <para>For more information on the <c>DN</c> see the owner documentation.</para>
        ///</summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Property meta for <c>IsPinningCleared</c> property
        /// <para>This is the meta data for the class. It includes the type, version, access type, the fenvezo name,
        /// the csv name, and any regex or consratains that exist in the definition. A regex is shown in the
        /// appropriate cs file as the RegexPattern.</para>
        ///</summary>
        public static readonly UcsPropertyMeta IsPinningClearedMeta = new UcsPropertyMeta("IsPinningCleared", "isPinningCleared", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {FaultHolder.IS_PINNING_CLEARED_FALSE, FaultHolder.IS_PINNING_CLEARED_NO, FaultHolder.IS_PINNING_CLEARED_TRUE, FaultHolder.IS_PINNING_CLEARED_YES}, new string[] {"0-4294967295"});

        ///<summary>
        /// Property meta for <c>LastPinTime</c> property
        /// <para>This is the meta data for the class. It includes the type, version, access type, the fenvezo name,
        /// the csv name, and any regex or consratains that exist in the definition. A regex is shown in the
        /// appropriate cs file as the RegexPattern.</para>
        ///</summary>
        public static readonly UcsPropertyMeta LastPinTimeMeta = new UcsPropertyMeta("LastPinTime", "lastPinTime", typeof(string), _VersionMeta.Version227b, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]){4}-([0-9]){2}-([0-9]){2}T([0-9]){2}:([0-9]){2}:([0-9]){2}((\.([0-9]){3})){0,1}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Property meta for <c>Name</c> property
        /// <para>This is the meta data for the class. It includes the type, version, access type, the fenvezo name,
        /// the csv name, and any regex or consratains that exist in the definition. A regex is shown in the
        /// appropriate cs file as the RegexPattern.</para>
        ///</summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// <c>Rn</c> is designated as the relative name for this component. If this
        /// property is set before the component is added to its parent, it will be
        /// used as the RN in the MO's DN - otherwise MakeRn will be used to determine
        /// the RN.
        /// <para>For more information on the <c>RN</c> see the owner documentation.</para>
        ///</summary>
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Property meta for <c>Sacl</c> property
        /// <para>This is the meta data for the class. It includes the type, version, access type, the fenvezo name,
        /// the csv name, and any regex or consratains that exist in the definition. A regex is shown in the
        /// appropriate cs file as the RegexPattern.</para>
        ///</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Property meta for <c>Status</c> property
        /// <para>This is the meta data for the class. It includes the type, version, access type, the fenvezo name,
        /// the csv name, and any regex or consratains that exist in the definition. A regex is shown in the
        /// appropriate cs file as the RegexPattern.</para>
        ///</summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// Property meta for <c>TotalFaults</c> property
        /// <para>This is the meta data for the class. It includes the type, version, access type, the fenvezo name,
        /// the csv name, and any regex or consratains that exist in the definition. A regex is shown in the
        /// appropriate cs file as the RegexPattern.</para>
        ///</summary>
        public static readonly UcsPropertyMeta TotalFaultsMeta = new UcsPropertyMeta("TotalFaults", "totalFaults", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        ///<summary>
        /// This is the meta data for the FaultHolder class.</summary>
        ///<remarks>
        ///<c>version</c> Added in Version: <c>101e</c><br/>
        ///<c>access</c> read-write-one: <c>admin</c><br/>
        ///<c>fenvezo naming</c>: <c>faultHolder</c><br/>
        ///<c>csv naming</c>: <c>faultHolder</c><br/>
        ///</remarks>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FaultHolder", "faultHolder", "fault", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWriteOne, new string[] {"FaultLocalTypedHolder", "FaultPolicy", "FaultSuppressPolicy", "FaultSuppressTask"}, new string[] { "admin", "fault" }, new UcsPropertyMeta[] { DnMeta, IsPinningClearedMeta, LastPinTimeMeta, NameMeta, RnMeta, SaclMeta, StatusMeta, TotalFaultsMeta });
        ///<summary>An array of attribute strings representing the access required to alter one or more of its properties.</summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fault" };

        #endregion

        #region Class Data
        /// <summary>
        /// The string fields hold exactly the text read from XML. No check against the meta regexes
        /// or allowed constants is made when loading.
        /// </summary>
        private string childAction;
        private string isPinningCleared;
        private string lastPinTime;
        private string name;
        private string sacl;
        /// <summary>
        /// This value stays 0 when the totalFaults attribute is missing or fails to convert.
        /// </summary>
        private ulong totalFaults;
        #endregion

        #region Constructor
        public FaultHolder() : base()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Marks all properties of this component as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // This sets all five tracked bits (0x1F = dn 0x1, rn 0x2, status 0x4, extra properties
            // 0x8, childAction 0x10), so a Dirty write emits every writable attribute. Read-only
            // values have no bit and are never written in Dirty mode.
            this.dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Property Accessors
        ///<summary>
        ///Returns <c>ChildAction</c>
        ///<para>
        /// For detailed information see the property meta with the same property name in the class header.
        ///</para>
        ///</summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10U;
        /// <summary>
        /// This must stay the OR of every bit tested in WriteXml. A bit left out here would never
        /// be set by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FU;

        /// <summary>
        /// This is settable inside the assembly so that a change can be marked for a Dirty write.
        /// The public read-only properties below have no setters and no dirty bits.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                    return this.childAction;
            }

            set
            {
                // The bit is set before the value is stored. Assigning the same value still marks
                // the field dirty.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }
        ///<summary>
        /// Returns <c>IsPinningCleared</c>
        ///<para>
        /// This is a read only property. The value can only be retrieved from FENVEZO. It cannot be modified remotely.
        ///  When reading this property the result will match one of the following constants: <br/>
        /// <ul>
        /// <li>FaultHolder.IS_PINNING_CLEARED_FALSE</li>
        /// <li>FaultHolder.IS_PINNING_CLEARED_NO</li>
        /// <li>FaultHolder.IS_PINNING_CLEARED_TRUE</li>
        /// <li>FaultHolder.IS_PINNING_CLEARED_YES</li>
        /// </ul> 
        /// For detailed information see the property meta with the same property name in the class header.
        ///</para>
        ///</summary>
        public string IsPinningCleared
        {
            get
            {
                    // The value returned is the raw text from XML and is null until loaded. The
                    // allowed constants give both false/no and true/yes, so callers comparing it
                    // must accept either spelling.
                    return this.isPinningCleared;
            }
        }

        ///<summary>
        /// Returns <c>LastPinTime</c>
        ///<para>
        /// This is a read only property. The value can only be retrieved from FENVEZO. It cannot be modified remotely.
        /// For detailed information see the property meta with the same property name in the class header.
        ///</para>
        ///</summary>
        public string LastPinTime
        {
            get
            {
                    // The value is a timestamp string in the form given by LastPinTimeMeta, for
                    // example 2000-01-01T00:00:00.000. It is not parsed into a date.
                    return this.lastPinTime;
            }
        }

        ///<summary>
        /// Returns <c>Name</c>
        ///<para>
        /// This is a read only property. The value can only be retrieved from FENVEZO. It cannot be modified remotely.
        /// For detailed information see the property meta with the same property name in the class header.
        ///</para>
        ///</summary>
        public string Name
        {
            get
            {
                    return this.name;
            }
        }

        ///<summary>
        /// Returns <c>Sacl</c>
        ///<para>
        /// This is a read only property. The value can only be retrieved from FENVEZO. It cannot be modified remotely.
        /// For detailed information see the property meta with the same property name in the class header.
        ///</para>
        ///</summary>
        public string Sacl
        {
            get
            {
                    return this.sacl;
            }
        }

        ///<summary>
        /// Returns <c>TotalFaults</c>
        ///<para>
        /// This is a read only property. The value can only be retrieved from FENVEZO. It cannot be modified remotely.
        /// For detailed information see the property meta with the same property name in the class header.
        ///</para>
        ///</summary>
        public ulong TotalFaults
        {
            get
            {
                    return this.totalFaults;
            }
        }

        #endregion

        #region Add Child

        /// <summary>
        /// Method to add a child to this component.
        /// </summary>
        /// <param name="mo">ManagedObject to add</param>
        public void AddChild(ManagedObject mo)
        {
           // The child is cast to UcsBase. A ManagedObject that is not a UcsBase throws
           // InvalidCastException here.
           this.child.Add((UcsBase)mo);
        }

        #endregion

        #region Write Xml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // The element name used for this class is faultHolder, the same as the fenvezo naming in
            // Meta.
            WriteXml(w, "faultHolder", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an object with no changes writes nothing at all, not even an empty
            // element, so the parent's output carries only changed objects.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // The same pattern repeats for each attribute: every option except Dirty writes it,
            // and Dirty writes it only when its mask bit is set.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 0x1 tracks dn. The bits 0x1, 0x2, 0x4 and 0x8 are used here as literals and must
            // match the bits in FLD_MASK0.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x1U))
            {
                 w.WriteAttributeString("dn", this.dn);
            }
            // Read-only attributes are written only in Normal mode. Any other option leaves them
            // out, since they cannot be changed remotely.
            if (option == WriteXmlOption.Normal)
            {
                 w.WriteAttributeString("isPinningCleared", this.isPinningCleared);
            }
            if (option == WriteXmlOption.Normal)
            {
                 w.WriteAttributeString("lastPinTime", this.lastPinTime);
            }
            if (option == WriteXmlOption.Normal)
            {
                 w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x2U))
            {
                 w.WriteAttributeString("rn", this.rn);
            }
            if (option == WriteXmlOption.Normal)
            {
                 w.WriteAttributeString("sacl", this.sacl);
            }
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x4U))
            {
                 w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.Normal)
            {
                 // XmlConvert gives a culture-independent number, so LoadFromXml can read it back
                 // with XmlConvert.ToUInt64.
                 w.WriteAttributeString("totalFaults", XmlConvert.ToString(this.totalFaults));
            }
            // All extra properties share the single bit 0x8, so in Dirty mode they are written all
            // together or not at all.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x8U))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
	                // Keys are stored with their first letter upper-cased on load, so it is
	                // lowered here to give back the attribute name as read.
	                w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element, before the end tag, using the same option,
            // so in Dirty mode only changed children appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Load Xml
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before moving onto the attributes, because once the
            // reader sits on an attribute node it reports false, and the child loop below would
            // then read past this element's end.
            bool empty = r.IsEmptyElement;
            SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "isPinningCleared":
                            this.isPinningCleared = r.Value;
                            break;
                        case "lastPinTime":
                            this.lastPinTime = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "totalFaults":
                            this.totalFaults = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept so that WriteXml can write them back
                            // out, with the first letter lowered again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                            // A value that fails to convert, such as a totalFaults that is not a
                            // valid unsigned 64-bit number, is not lost: it is kept as an extra
                            // property under the attribute name with its first letter upper-cased,
                            // like an unknown attribute.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
			}
            // A self-closing element has no children and no end tag, so reading on from here would
            // consume the parent's nodes.
            if (empty) { return; }
            while (r.Read())
            {
                // The first end tag reached at this level closes this element. Each child consumes
                // its own end tag inside its LoadFromXml, so nested end tags never reach this
                // check.
                if (r.NodeType == XmlNodeType.EndElement) { break; }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element is built from its own element name and added before it
                    // loads. It gets the same handle, so the whole subtree shares one handle.
                    UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
        #endregion

        #region MakeRN
        /// <summary>
        /// Method to return a string representing the RN.
        /// </summary>
		public static string MakeRn()
		{
			// The relative name is always the fixed string fault, so a parent holds at most one
			// such object under this name.
			string rn = @"fault";
			return rn;
		}
        #endregion
    }
}
