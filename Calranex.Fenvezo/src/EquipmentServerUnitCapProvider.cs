using System;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    /// <summary>
    /// Capability record addressed by vendor, model and revision, as MakeRn and the Meta Rn pattern
    /// show. Changes are tracked in dirtyMask0: bits 0x1, 0x2, 0x4 and 0x8 cover dn, rn, status and
    /// the extra attributes, and the FLD_MASK0_* constants cover this class's own writable fields.
    /// </summary>
    public class EquipmentServerUnitCapProvider : FenvezoManagedObject
    {
        #region Constructors

        public EquipmentServerUnitCapProvider()
        {
        }

        #endregion

        #region Properties

        private string mgmtPlaneVer;
        private string model;
        private string deleted;
        private string deprecated;
        private uint elementLoadFailures;
        private uint elementsLoaded;
        private uint gencount;
        private uint loadErrors;
        private uint loadWarnings;
        private ushort maxLocalDisks;
        private ushort promCardType;
        private string revision;
        private string sacl;
        private string vendor;
        private string childAction;

        #endregion

        #region  Methods
        /// <summary>
        /// Marks every tracked attribute as changed, so a Dirty write then emits them all.
        /// FLD_MASK0 (0x1FF) is the OR of bits 0x1 through 0x100.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
    
        /// <summary>
        /// Hides the base member with "new". Setting it flags FLD_MASK0_CHILDACTION, so childAction
        /// is written in a Dirty write.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return childAction;
            }
            set
            {
                // Set the bit before storing. Only the setters flag changes, while LoadFromXml
                // writes the fields directly, so a freshly loaded record starts out clean.
                dirtyMask0 |= (uint)FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Read-only. It is only filled from XML and only written with WriteXmlOption.All. Both
        /// true/yes and false/no spellings can appear, as the DELETED_* constants show.
        /// </summary>
        public string Deleted
        {
            get
            {
                return deleted;
            }
        }

        public string Deprecated
        {
            get
            {
                return deprecated;
            }
        }

        public uint ElementLoadFailures
        {
            get
            {
                return elementLoadFailures;
            }
        }

        public uint ElementsLoaded
        {
            get
            {
                return elementsLoaded;
            }
        }

        public uint Gencount
        {
            get
            {
                return gencount;
            }
        }

        public uint LoadErrors
        {
            get
            {
                return loadErrors;
            }
        }

        public uint LoadWarnings
        {
            get
            {
                return loadWarnings;
            }
        }

        public ushort MaxLocalDisks
        {
            get
            {
                return maxLocalDisks;
            }
        }

        /// <summary>
        /// Read-only text. The metadata bounds its length to 0..510.
        /// </summary>
        public string MgmtPlaneVer
        {
            get
            {
                return mgmtPlaneVer;
            }
        }

        /// <summary>
        /// Part of the rn, so it must be set before the record is created. Changing it later does
        /// not rebuild rn.
        /// </summary>
        public string Model
        {
            get
            {
                return model;
            }

            set
            {
                dirtyMask0 |= (uint)FLD_MASK0_MODEL;
                model = value;
            }
        }

        /// <summary>
        /// The only numeric field with a setter. Its metadata marks it as modifiable after
        /// creation.
        /// </summary>
        public ushort PromCardType
        {
            get
            {
                return promCardType;
            }

            set
            {
                dirtyMask0 |= (uint)FLD_MASK0_PROMCARDTYPE;
                promCardType = value;
            }
        }

        /// <summary>
        /// Part of the rn, like Vendor and Model.
        /// </summary>
        public string Revision
        {
            get
            {
                return revision;
            }

            set
            {
                dirtyMask0 |= (uint)FLD_MASK0_REVISION;
                revision = value;
            }
        }

        /// <summary>
        /// Read-only. Its metadata gives a later version than the other fields.
        /// </summary>
        public string Sacl
        {
            get
            {
                return sacl;
            }
        }

        /// <summary>
        /// First part of the rn, followed by model and revision.
        /// </summary>
        public string Vendor
        {
            get
            {
                return vendor;
            }

            set
            {
                dirtyMask0 |= (uint)FLD_MASK0_VENDOR;
                vendor = value;
            }
        }
    
        #endregion
    
        #region Add-On

        /// <summary>
        /// Throws InvalidCastException unless mo derives from UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the xml.
        /// </summary>
		/// <param name="w">XML writer</param>
        /// <param name="option">Write options - Default is WriteXmlOption.All</param>
        ///
        /// <return>
        ///  None
        /// </return>
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the same element name as the Xml Name in Meta, so the output can be read back
            // by LoadFromXml.
            WriteXml(w, "equipmentServerUnitCapProvider", option);
        }

        /// <summary>
        /// Writes the xml.
        /// </summary>
        /// <param name="w">XML writer</param>
        /// <param name="localName">localname of the tag</param>
        /// <param name="option">Write options - Default is WriteXmlOption.All</param>
        ///
        /// <return>
        ///  None
        /// </return>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty an unchanged record writes nothing at all, not even an
            // empty element.
            if (option==WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Writable and key attributes are written for every option except Dirty, and under
            // Dirty only when their bit is set. Read-only attributes appear only with
            // WriteXmlOption.All, so any other option sends just what the server may accept.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("deleted", deleted);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("deprecated", deprecated);
            }
            // Bit 0x1 tracks dn in the shared mask, below the FLD_MASK0_* bits of this class.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All)
            {
                // Numbers go through XmlConvert so the text is culture-invariant and matches what
                // LoadFromXml parses.
                w.WriteAttributeString("elementLoadFailures", System.Xml.XmlConvert.ToString((uint)elementLoadFailures));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("elementsLoaded", System.Xml.XmlConvert.ToString((uint)elementsLoaded));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("gencount", System.Xml.XmlConvert.ToString((uint)gencount));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("loadErrors", System.Xml.XmlConvert.ToString((uint)loadErrors));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("loadWarnings", System.Xml.XmlConvert.ToString((uint)loadWarnings));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("maxLocalDisks", System.Xml.XmlConvert.ToString((ushort)maxLocalDisks));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", model);
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_PROMCARDTYPE) != 0)
            {
                w.WriteAttributeString("promCardType", System.Xml.XmlConvert.ToString((ushort)promCardType));
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_REVISION) != 0)
            {
                w.WriteAttributeString("revision", revision);
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & (uint)FLD_MASK0_VENDOR) != 0)
            {
                w.WriteAttributeString("vendor", vendor);
            }
            // Bit 0x8 covers all extra attributes as a group. Under Dirty they are written
            // together or not at all.
            if (option!=WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // Keys were stored with an upper first character on load and are lowered here,
                    // so an unknown attribute such as "fooBar" goes out under its original name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Sets up the MO from xml.
        /// </summary>
        /// <param name="r">XML reader</param>
        /// <param name="handle">Handle to the FENVEZO on which this MO is running</param>
        ///
        /// <return>
        ///  None
        /// </return>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Read IsEmptyElement before moving through the attributes. Once the reader sits on an
            // attribute this reports false, and a self-closing element would then be scanned for
            // children that do not exist.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any children are created, and the same handle is passed
            // down to each child.
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes not named below are kept in xtraProperty under a capitalised key,
                    // so WriteXml can emit them again.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "deleted":
                            this.deleted = r.Value;
                            break;
                        case "deprecated":
                            this.deprecated = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "elementLoadFailures":
                            // XmlConvert throws on a value that is not a number or is out of
                            // range, for example a negative number or one above 4294967295. The
                            // catch below then keeps the raw text as an extra attribute, and the
                            // field keeps its previous value.
                            this.elementLoadFailures = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "elementsLoaded":
                            this.elementsLoaded = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "gencount":
                            this.gencount = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadErrors":
                            this.loadErrors = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "loadWarnings":
                            this.loadWarnings = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "maxLocalDisks":
                            // Values above 65535 fail for ushort and go to xtraProperty through
                            // the catch.
                            this.maxLocalDisks = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mgmtPlaneVer":
                            this.mgmtPlaneVer = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "promCardType":
                            this.promCardType = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "revision":
                            this.revision = r.Value;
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
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Returning here keeps a self-closing element from reading past its own end into the
            // next sibling.
            if (empty)
            {
                return;
            }

            // Stops at the first EndElement, which is this element's end tag, provided each child
            // load consumes its own subtree including its end tag. Text and whitespace nodes are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class through ClassFactory. The new child is
                    // added to the list before it is loaded.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// For example, vendor "A", model "B" and revision "1" give
        /// "manufacturer-A-model-B-revision-1", matching the Rn pattern in Meta. The values are
        /// inserted as they are, and null becomes an empty string.
        /// </summary>
        public static string MakeRn(string vendor, string model, string revision)
        {
            return string.Format("manufacturer-{0}-model-{1}-revision-{2}", vendor, model, revision);
        }

        #endregion

        #region Constant
    
        // The various properties constants    
        public const string DELETED_FALSE = "false";
        public const string DELETED_NO = "no";
        public const string DELETED_TRUE = "true";
        public const string DELETED_YES = "yes";
        
        public const string DEPRECATED_FALSE = "false";
        public const string DEPRECATED_NO = "no";
        public const string DEPRECATED_TRUE = "true";
        public const string DEPRECATED_YES = "yes";
        
        /// <summary>
        /// Own-field bits start at 0x10 because 0x1 through 0x8 are taken by dn, rn, status and the
        /// extra attributes. A new field needs the next free bit and a matching change to
        /// FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        private const uint FLD_MASK0_MODEL = 0x20;
        private const uint FLD_MASK0_PROMCARDTYPE = 0x40;
        private const uint FLD_MASK0_REVISION = 0x80;
        private const uint FLD_MASK0_VENDOR = 0x100;
        /// <summary>
        /// OR of 0x1 through 0x100. If a bit is added, this value must grow with it, or MarkDirty
        /// will miss the new field.
        /// </summary>
        private const uint FLD_MASK0 = 0x1FF;
        
        #endregion

        public static string[] AccessPrivilege = { 
            ""
        };

        #region MO Meta

        public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta(
            "Deleted", //  Name            : string
            "deleted", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] { "false",  "no",  "true",  "yes",  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta(
            "Deprecated", //  Name            : string
            "deprecated", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] { "false",  "no",  "true",  "yes",  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta(
            "Dn", //  Name            : string
            "dn", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            new uint?((uint)0), // Min Value       : object
            new uint?(FLD_MASK0_VENDOR), // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta(
            "ElementLoadFailures", //  Name            : string
            "elementLoadFailures", //  Xml Name        : string
            typeof(uint), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta(
            "ElementsLoaded", //  Name            : string
            "elementsLoaded", //  Xml Name        : string
            typeof(uint), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta(
            "Gencount", //  Name            : string
            "gencount", //  Xml Name        : string
            typeof(uint), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta(
            "LoadErrors", //  Name            : string
            "loadErrors", //  Xml Name        : string
            typeof(uint), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta(
            "LoadWarnings", //  Name            : string
            "loadWarnings", //  Xml Name        : string
            typeof(uint), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta MaxLocalDisksMeta = new UcsPropertyMeta(
            "MaxLocalDisks", //  Name            : string
            "maxLocalDisks", //  Xml Name        : string
            typeof(ushort), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        /// <summary>
        /// The minimum and maximum here are read as length bounds for the string.
        /// </summary>
        public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta(
            "MgmtPlaneVer", //  Name            : string
            "mgmtPlaneVer", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            new uint?((uint)0), // Min Value       : object
            new uint?((uint)510), // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        /// <summary>
        /// Create access with length 1..510, so an empty model is outside the allowed range.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta(
            "Model", //  Name            : string
            "model", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.Create, // Property Access : UcsPropertyMeta.AccessType
            new uint?((uint)1), // Min Value       : object
            new uint?((uint)510), // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta PromCardTypeMeta = new UcsPropertyMeta(
            "PromCardType", //  Name            : string
            "promCardType", //  Xml Name        : string
            typeof(ushort), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.Modification, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta RevisionMeta = new UcsPropertyMeta(
            "Revision", //  Name            : string
            "revision", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.Create, // Property Access : UcsPropertyMeta.AccessType
            new uint?((uint)1), // Min Value       : object
            new uint?((uint)510), // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta(
            "Rn", //  Name            : string
            "rn", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            new uint?((uint)0), // Min Value       : object
            new uint?(FLD_MASK0_VENDOR), // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        /// <summary>
        /// Accepts up to five comma-separated tokens from the listed set. For example "del,mod"
        /// matches, and so does the empty string.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta(
            "Sacl", //  Name            : string
            "sacl", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version311e, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.ReadOnly, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        /// <summary>
        /// Accepts up to four comma-separated tokens from the listed set, for example
        /// "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta(
            "Status", //  Name            : string
            "status", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.Modification, // Property Access : UcsPropertyMeta.AccessType
            null, // Min Value       : object
            null, // Max Value       : object
            @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta(
            "Vendor", //  Name            : string
            "vendor", //  Xml Name        : string
            typeof(string), // .NET data type  : Type
            _VersionMeta.Version251a, // Version         : UcsVersion
            UcsPropertyMeta.AccessType.Create, // Property Access : UcsPropertyMeta.AccessType
            new uint?((uint)1), // Min Value       : object
            new uint?((uint)510), // Max Value       : object
            null, // Validation      : string
            new string[] {  }, // Valid values    : string[]
            new string[] { "0-4294967295" }  // Regular Expression  : string
        );

        /// <summary>
        /// The Rn template names the properties whose values MakeRn inserts, in the same order. The
        /// Parents list gives the classes this record may sit under.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta(
            "EquipmentServerUnitCapProvider", //  Class Name              : string
            "equipmentServerUnitCapProvider", //  Xml Name                : string
            "manufacturer-[Vendor]-model-[Model]-revision-[Revision]", //  Rn                      : string
            _VersionMeta.Version251a, //  Version                 : UcsVersion
            UcsMoMeta.AccessType.ReadOnly, //  Access Type             : UcsMoMeta.AccessType
            new string[] { "ComputePciCap", "EquipmentBiosDef", "EquipmentBladeAGLibrary", "EquipmentBladeConnDef", "EquipmentBoardControllerDef", "EquipmentDimmMapping", "EquipmentFruVariant", "EquipmentHDDFaultMonDef", "EquipmentManufacturingDef", "EquipmentPhysicalDef", "EquipmentPicture", "EquipmentServerFeatureCap", "EquipmentServiceDef", "EquipmentSlotArray", "EquipmentSlotArrayRef", "EquipmentStorageControllerConfig", "FirmwareConstraints", "FirmwareType", "FirmwareUpgradeConstraint" }, //  Parents                 : string[]
            new string[] { "" }, //  Category                : string[]
            new UcsPropertyMeta[] {
                DeletedMeta,
                DeprecatedMeta,
                DnMeta,
                ElementLoadFailuresMeta,
                ElementsLoadedMeta,
                GencountMeta,
                LoadErrorsMeta,
                LoadWarningsMeta,
                MaxLocalDisksMeta,
                MgmtPlaneVerMeta,
                ModelMeta,
                PromCardTypeMeta,
                RevisionMeta,
                RnMeta,
                SaclMeta,
                StatusMeta,
                VendorMeta,
             }  // Metadata of Class EquipmentServerUnitCapProvider
        );

        #endregion
    }
}
