/*
 * Models a managed object with one configurable value, plus identity, status and access fields,
 * that is loaded from and written back to XML. LoadFromXml fills the fields from an element's
 * attributes. It keeps unknown or unconvertible attributes in xtraProperty, and builds one child
 * object per nested element through ClassFactory. The ChildAction and VpPOSTErrorPause setters set
 * bits in dirtyMask0, and WriteXml in Dirty mode reads those bits to emit only changed attributes,
 * while Default emits every attribute. The static metas describe each property's XML name, type
 * and allowed values, and the privileges attached to the object.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs;

/// <summary>
/// BiosVfPOSTErrorPause managed object
/// <summary>
public class BiosVfPOSTErrorPause : FenvezoManagedObject
{
    /// <summary>
    /// The four VP_ strings are the values listed as allowed in VpPOSTErrorPauseMeta, and the two
    /// SUPPORTED_BY_DEFAULT strings match the list in SupportedByDefaultMeta.
    /// </summary>
    public const string VP_POSTERROR_PAUSE_DISABLED = "disabled";
    public const string VP_POSTERROR_PAUSE_ENABLED = "enabled";
    public const string VP_POSTERROR_PAUSE_PLATFORM_DEFAULT = "platform-default";
    public const string VP_POSTERROR_PAUSE_PLATFORM_RECOMMENDED = "platform-recommended";
    public const string SUPPORTED_BY_DEFAULT_NO = "no";
    public const string SUPPORTED_BY_DEFAULT_YES = "yes";
    #region Constants

    #endregion
    #region Properties
    /// <summary>
    /// Dn and Rn are the only properties given the bounds 0 and 256; every property meta here ends
    /// with the same range string.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta DnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta PropAclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta RnMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The pattern describes a comma-separated list of at most five tokens drawn from none, del,
    /// mod, addchild and cascade, for example del,mod,cascade.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta SaclMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Status is marked Implicit, and its pattern allows at most four comma-separated tokens from
    /// removed, created, modified and deleted.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsPropertyMeta StatusMeta = new Calranex.Ucs.Core.UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta SupportedByDefaultMeta = new Calranex.Ucs.Core.UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "no", "yes" }, new string[] { "0-4294967295" });

    public static readonly Calranex.Ucs.Core.UcsPropertyMeta VpPOSTErrorPauseMeta = new Calranex.Ucs.Core.UcsPropertyMeta("VpPOSTErrorPause", "vpPOSTErrorPause", typeof(string), _VersionMeta.Version111j, Calranex.Ucs.Core.UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended" }, new string[] { "0-4294967295" });

    #endregion

    /// <summary>
    /// childAction and vpPOSTErrorPause are the only fields here with setters; propAcl, sacl and
    /// supportedByDefault are filled only by LoadFromXml.
    /// </summary>
    private string childAction;
    private ulong propAcl;
    private string sacl;
    private string supportedByDefault;
    private string vpPOSTErrorPause;

    #region Constructors

    public BiosVfPOSTErrorPause()
    {
    }

    #endregion

    #region ManagedObject Members
        #region Property Accessors

        /// <summary>
        /// Sets all six dirty bits (63 = 1+2+4+8+16+32), so a following Dirty-mode write emits dn,
        /// rn, status, the extra properties, childAction and vpPOSTErrorPause.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                // Bit 16 is the childAction bit that WriteXml checks in Dirty mode; ORing keeps
                // bits already set by earlier changes.
                this.dirtyMask0 |= (uint)16;
                this.childAction = value;
            }
        }

        public ulong PropAcl
        {
            get
            {
                return this.propAcl;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        public string SupportedByDefault
        {
            get
            {
                return this.supportedByDefault;
            }
        }

        public string VpPOSTErrorPause
        {
            get
            {
                return this.vpPOSTErrorPause;
            }

            set
            {
                // Bit 32 marks vpPOSTErrorPause as changed so that a Dirty write includes it.
                this.dirtyMask0 |= (uint)32;
                this.vpPOSTErrorPause = value;
            }
        }

        #endregion

    #endregion
    #region Child
    public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
    {
        // Children are held as UcsBase in the same list that LoadFromXml appends to.
        child.Add((Calranex.Ucs.Core.UcsBase)mo);
    }
    #endregion

    #region Write/Load XML
    public override void WriteXml(XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
    {
        // Uses the element name biosVfPOSTErrorPause, which is also the XML name given to Meta.
        WriteXml(w, "biosVfPOSTErrorPause", option);
    }

    public override void WriteXml(XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.Default)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
        if (option == Calranex.Ucs.Core.WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }

        w.WriteStartElement(localName);
        // Attributes guarded by a mask bit are written under any option other than Dirty, and
        // under Dirty only when their bit is set: 1 dn, 2 rn, 4 status, 8 extra properties, 16
        // childAction, 32 vpPOSTErrorPause.
        if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 16) != 0) w.WriteAttributeString("childAction", this.childAction);
        if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", this.dn);
        // propAcl, sacl and supportedByDefault have no dirty bit and are written only under
        // Default, so Dirty mode and any other option leave them out.
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
        if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", this.rn);
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) w.WriteAttributeString("sacl", this.sacl);
        if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0) w.WriteAttributeString("status", this.status);
        if (option == Calranex.Ucs.Core.WriteXmlOption.Default) w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
        if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 32) != 0) w.WriteAttributeString("vpPOSTErrorPause", this.vpPOSTErrorPause);
            // Extra keys were stored with the first letter raised, so lowering it restores the
            // attribute name: an attribute read as fooBar is stored as FooBar and written back as
            // fooBar.
            if (option != Calranex.Ucs.Core.WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string k in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(k), xtraProperty[k]);
                }
            }
        // Children are written after the attributes and before the end tag, so they nest inside
        // this element.
        base.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, Calranex.Ucs.Core.BaseHandle handle = null)
    {
        // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto attribute
        // nodes, where it no longer reports the element's state.
        bool empty = r.IsEmptyElement;

        base.SetHandle(handle);
                while (r.MoveToNextAttribute())
        {
            // A value that fails to convert, such as a propAcl of abc or one above ulong's
            // maximum, makes XmlConvert.ToUInt64 throw. The catch then keeps the raw text in
            // xtraProperty under PropAcl instead of failing the load.
            try {
            switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "propAcl":
                    this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                case "supportedByDefault":
                    this.supportedByDefault = r.Value;
                    break;
                case "vpPOSTErrorPause":
                    this.vpPOSTErrorPause = r.Value;
                    break;
                default:
                // Attributes with no matching field are kept in xtraProperty so WriteXml can emit
                // them again.
                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            } catch {
                xtraProperty.Add(Calranex.Ucs.Core.CoreUtils.FirstCharUpper(r.Name), r.Value);
            }
        }

        // For a self-closing element there are no children to read; otherwise nodes are read until
        // the end tag, skipping anything that is neither an element nor an end element.
        if (!empty) {
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                } else if (r.NodeType == XmlNodeType.Element) {
                    // Each nested element becomes an object chosen by its element name, is added
                    // to child, and then loads its own attributes and children from the same
                    // reader.
                    Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }
    }
    #endregion

    #region Static Methods

    /// <summary>
    /// Returns the fixed rn, the same string given to Meta.
    /// </summary>
    public static string MakeRn()
    {
        return "POST-error-pause";

    }
    #endregion
    /// <summary>
    /// These name the two bits the setters set, and FLD_MASK0 is the union of all six bits tested
    /// in WriteXml.
    /// </summary>
    private const uint FLD_MASK0_CHILDACTION = 16;
    private const uint FLD_MASK0_VPPOSTERRORPAUSE = 32;
    private const uint FLD_MASK0 = 63;



    #region METADATA
    /// <summary>
    /// Lists all seven property metas and the same six privileges as AccessPrivilege.
    /// </summary>
    public static readonly Calranex.Ucs.Core.UcsMoMeta Meta = new Calranex.Ucs.Core.UcsMoMeta("BiosVfPOSTErrorPause", "biosVfPOSTErrorPause", "POST-error-pause", _VersionMeta.Version111j, Calranex.Ucs.Core.UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new Calranex.Ucs.Core.UcsPropertyMeta[] {
        DnMeta,
	PropAclMeta,
	RnMeta,
	SaclMeta,
	StatusMeta,
	SupportedByDefaultMeta,
	VpPOSTErrorPauseMeta,
	});

    public static string[] AccessPrivilege = new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };



    #endregion
}
}
