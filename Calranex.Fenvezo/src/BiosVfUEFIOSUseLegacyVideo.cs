/*
 * Maps one managed object with a single writable setting, vpUEFIOSUseLegacyVideo, and a few
 * read-only fields to and from an XML element. Setters record each change as a bit in dirtyMask0,
 * and WriteXml in Dirty mode emits only the attributes whose bits are set, so a caller can set
 * values and then write just the changes. LoadFromXml assigns fields directly from attributes,
 * which leaves dirty bits untouched, and passes nested elements to children created by
 * ClassFactory. The static constructor builds the per-property metadata and then the class
 * metadata that lists it.
 */
namespace Calranex.Fenvezo
{

    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class BiosVfUEFIOSUseLegacyVideo : FenvezoManagedObject 
    {
        #region ' Properties '

        /// <summary>
        /// The setter is protected internal, and assigning it sets bit 0x10 so that a Dirty write
        /// includes childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
            set { this.childAction = value; this.dirtyMask0 |= FLD_MASK0_CHILDACTION; }
        }

        /// <summary>
        /// There is no setter, so the value comes only from LoadFromXml; if the attribute text
        /// cannot be parsed as a ulong, the text goes to xtraProperty and this stays 0.
        /// </summary>
        public ulong PropAcl
        {
            get { return this.propAcl; }
        }

        public string Sacl
        {
            get { return this.sacl; }
        }

        /// <summary>
        /// The loaded text is stored without checking it; the two constants below are the values
        /// listed for it in SupportedByDefaultMeta.
        /// </summary>
        public string SupportedByDefault
        {
            get { return this.supportedByDefault; }
        }
        public const string SUPPORTED_BY_DEFAULT_NO = "no";
        public const string SUPPORTED_BY_DEFAULT_YES = "yes";

        /// <summary>
        /// The setter stores any string without comparing it to the four constants below, then sets
        /// bit 0x20; the allowed list is recorded only in VpUEFIOSUseLegacyVideoMeta.
        /// </summary>
        public string VpUEFIOSUseLegacyVideo
        {
            get { return this.vpUEFIOSUseLegacyVideo; }
            set { this.vpUEFIOSUseLegacyVideo = value; this.dirtyMask0 |= FLD_MASK0_VPUEFIOSUSELEGACYVIDEO; }
        }
        public const string VP_UEFIOSUSE_LEGACY_VIDEO_DISABLED = "disabled";
        public const string VP_UEFIOSUSE_LEGACY_VIDEO_ENABLED = "enabled";
        public const string VP_UEFIOSUSE_LEGACY_VIDEO_PLATFORM_DEFAULT = "platform-default";
        public const string VP_UEFIOSUSE_LEGACY_VIDEO_PLATFORM_RECOMMENDED = "platform-recommended";

        #endregion

        #region ' ctor '

        public BiosVfUEFIOSUseLegacyVideo() : base()
        {
        }

        #endregion

        #region ' Methods '

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not a UcsBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Overwrites the mask with 0x3f, which sets bits 0 through 5: both local bits 0x10 and
        /// 0x20 and every lower bit. The next Dirty write then emits every attribute guarded by one
        /// of those bits.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region ' Read, Write and Others '

        /// <summary>
        /// Supplies the tag name, which matches the XML name passed to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
        {
            this.WriteXml(w, "biosVfUEFIOSUseLegacyVideo", option);
        }

        /// <summary>
        /// Write xml of an object to output xml stream writer based on the configuration of each property of MO. 
        /// </summary>
        /// <param name="w">output xml stream writer.</param>
        /// <param name="localName">local name to be used for XML tag.</param>
        /// <param name="option">Determines which properties of an object are to be included in output XML. Value of 0 will result in output of all non read-only properties. Value of 1 will result in inclusion of all non read-only properties which are not naming properties. Value of 2 will result in inclusion of only those properties of object which have been set by users explicitly.option is 0 by default.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Outside Dirty mode each guarded attribute is always written; in Dirty mode only its
            // bit decides. For example, after VpUEFIOSUseLegacyVideo = "enabled", bit 0x20 is set,
            // so that attribute is written, while childAction is skipped unless 0x10 was also set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DN) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            // propAcl, sacl and supportedByDefault have no setter and no dirty bit, so they appear
            // only in a full write.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("propAcl", XmlConvert.ToString(this.propAcl));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RN) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_STATUS) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("supportedByDefault", this.supportedByDefault);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPUEFIOSUSELEGACYVIDEO) != 0)
            {
                w.WriteAttributeString("vpUEFIOSUseLegacyVideo", this.vpUEFIOSUseLegacyVideo);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0)
            {
                // Keys were stored with an upper-case first letter by LoadFromXml and are lowered
                // here, so an unknown attribute "fooBar" kept as "FooBar" is written back as
                // "fooBar".
                foreach (KeyValuePair<string, string> entry in this.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
                }
            }

            // Children are written only after every attribute, because XmlWriter rejects
            // attributes once element content has begun; they receive the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads an unresolved MO from XML. This method is not used to read XMl, generated by Calranex UCS Manager.
        /// </summary>
        /// <param name="r">input xml stream reader.</param>
        /// <param name="handle">Handle for ucs. Applicable only for parsing top level MO.</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first because, once the reader moves onto an attribute, IsEmptyElement
            // reports false and no longer describes the element.
            bool mInt = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Fields are assigned directly rather than through setters, so loaded values
                    // do not mark the object dirty.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "propAcl":
                            this.propAcl = XmlConvert.ToUInt64(r.Value);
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
                        case "vpUEFIOSUseLegacyVideo":
                            this.vpUEFIOSUseLegacyVideo = r.Value;
                            break;
                        default:
                            // Attribute names with no field are kept by name and value and written
                            // back by WriteXml.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when a conversion fails, such as a propAcl value that is not an
                    // unsigned 64-bit number; the raw text is kept in xtraProperty instead of
                    // stopping the load.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's following nodes.
            if (mInt)
            {
                return;
            }
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // Each child element is built from its tag name and loads itself with the same
                // handle. The loop relies on the child's LoadFromXml stopping at its own end tag,
                // as this class's version does, so that the next EndElement seen here closes this
                // element.
                UcsBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, handle);
            }
        }

        #endregion

        #region ' Naming '

        /// <summary>
        /// The relative name is a constant with no naming properties mixed in, and it matches the
        /// name given to Meta.
        /// </summary>
        public static string MakeRn()
        {
            return "UEFI-OS-use-legacy-video";
        }

        #endregion


        #region ' Meta '

        public static readonly UcsMoMeta Meta;

        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta PropAclMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta SupportedByDefaultMeta;
        public static readonly UcsPropertyMeta VpUEFIOSUseLegacyVideoMeta;


        /// <summary>
        /// Holds the same privileges passed to Meta, but as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" };
        static BiosVfUEFIOSUseLegacyVideo()
        {
        	// The property metadata are assigned before Meta because Meta's array reads these
        	// fields, and any still unassigned would be stored as null.
        	DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
			PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
			RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
			// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild
			// and cascade, for example "del,mod".
			SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] { "0-4294967295" });
			// The pattern accepts up to four comma-separated status words, for example
			// "created,modified".
			StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
			SupportedByDefaultMeta = new UcsPropertyMeta("SupportedByDefault", "supportedByDefault", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "no", "yes", }, new string[] { "0-4294967295" });
			VpUEFIOSUseLegacyVideoMeta = new UcsPropertyMeta("VpUEFIOSUseLegacyVideo", "vpUEFIOSUseLegacyVideo", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "disabled", "enabled", "platform-default", "platform-recommended", }, new string[] { "0-4294967295" });

            Meta = new UcsMoMeta("BiosVfUEFIOSUseLegacyVideo", "biosVfUEFIOSUseLegacyVideo", "UEFI-OS-use-legacy-video", _VersionMeta.Version141i, UcsMoMeta.AccessType.Read, new string[] { }, new string[] { "admin", "ls-compute", "ls-config", "ls-server", "ls-server-policy", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta, SupportedByDefaultMeta, VpUEFIOSUseLegacyVideoMeta, });
        }
        #endregion

        #region ' Fields '
        private string childAction;
        private ulong propAcl;
        private string sacl;
        private string supportedByDefault;
        private string vpUEFIOSUseLegacyVideo;

        /// <summary>
        /// Each writable local field owns one bit above the ones used by inherited fields;
        /// FLD_MASK0 must include every such bit for MarkDirty to cover it.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        private const uint FLD_MASK0_VPUEFIOSUSELEGACYVIDEO = 0x20u;

        private const uint FLD_MASK0 = 0x3fu;

        #endregion
    }

}
