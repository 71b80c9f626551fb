/*
 * Models the application version record, read from and written to XML elements named
 * versionApplication. It holds read-only detail, time, version and sacl text along with dn, rn,
 * status and childAction. LoadFromXml copies known attributes into fields, keeps the rest in
 * xtraProperty and builds nested elements through ClassFactory. WriteXml writes either the full
 * element or, under the Dirty option, only the attributes whose dirtyMask0 bits were set by
 * MarkDirty or the ChildAction setter. MakeRn returns the fixed text "application" that Meta also
 * uses as its rn.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Version Application entity definition. 
    /// </summary>
    public class VersionApplication : FenvezoManagedObject
    {
        /// <summary>Version Application ChildAction Mask</summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        /// <summary>Version Application Mask</summary>
        private const uint FLD_MASK0 = 0x1fu;
    
        // Beginning of Definition
    
        public static readonly UcsPropertyMeta DetailMeta = new UcsPropertyMeta("Detail", "detail", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// The dn and rn metas pass 0 and 256 where the detail, time and version metas pass 0 and
        /// 510.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// Status is the only property with ReadWrite access. Its pattern allows up to four
        /// comma-separated words taken from removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// Time and Version, like Detail, are ReadOnly and Version211a, with 0 and 510 in the two
        /// numeric slots.
        /// </summary>
        public static readonly UcsPropertyMeta TimeMeta = new UcsPropertyMeta("Time", "time", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// Every property here uses Version211a except Sacl, which uses Version302a. The rn is the
        /// fixed text application, matching MakeRn.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("VersionApplication", "versionApplication", "application", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{ "read-only"}, new UcsPropertyMeta[] { DetailMeta ,DnMeta ,RnMeta ,SaclMeta ,StatusMeta ,TimeMeta ,VersionMeta});
    
        // End of Definition

        private string childAction;
        /// <summary>
        /// These backing fields are filled only by LoadFromXml. Detail, Sacl, Time and Version
        /// expose them through getters with no setters.
        /// </summary>
        private string detail;
        private string sacl;
        private string time;
        private string version;
    
        // Access Privilege definition
        public static string[] AccessPrivilege = {"read-only"};
    
        #region Constructor

        /// <summary>
        /// Version Application definition.
        /// </summary>
        public VersionApplication()
        {
        }
    
        #endregion /Constructor
    
        #region Methods

        /// <summary>
        /// Marks the Version Application as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets all five bits, giving 0x1f: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra properties
            // and 0x10 childAction. Plain assignment replaces any earlier mask.
            dirtyMask0 =  FLD_MASK0;
        }

        #endregion /Methods
    
        #region Properties render method

        protected internal string ChildAction
        {
            set 
            { 
                // ORs in only the 0x10 bit, leaving the other bits as they were. LoadFromXml
                // writes the field directly and sets no bit.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value; 
            }
            get 
            { 
                return this.childAction;
            }
        }

        public string Detail
        {
            get 
            { 
                return this.detail;
            }
        }
    
        public string Sacl
        {
            get 
            { 
                return this.sacl;
            }
        }
    
        public string Time
        {
            get 
            { 
                return this.time;
            }
        }
    
        public string Version
        {
            get 
            { 
                return this.version;
            }
        }
    
        /// <summary>
        /// The object is cast to UcsBase before it is added, so a ManagedObject of another kind
        /// throws InvalidCastException.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the fixed tag versionApplication.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Write Output
            this.WriteXml(w, "versionApplication" , option);
        }        
    
        /// <summary>
        /// detail, sacl, time and version appear only with Default. The other attributes appear
        /// with any option except Dirty, and with Dirty only when their bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // if the flags are not set just return from here.
            if (option == WriteXmlOption.Dirty &&
                !this.IsDirty()) {
                // When Dirty is requested and IsDirty reports false, nothing is written, not even
                // the element tags.
                return; 
            }

            // Write Output
            w.WriteStartElement(localName);
    
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)) { 
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("detail", this.detail);
            }

            // The literal bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and the extra properties.
            // For example, after MarkDirty, 0x1f & 0x1 is nonzero, so dn is written.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x1u)) { 
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x2u)) { 
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x4u)) { 
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("time", this.time);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("version", this.version);
            }

            // All unknown attributes share bit 0x8 and are written back with their first letter
            // lowered, so FooBar comes out as fooBar.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x8u)) {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }        
        
        #endregion /Properties render method
    
        #region Load Method
    
        /// <summary>
        /// Expects the reader on this element's start tag. It reads the attributes first, then, for
        /// a non-empty element only, the nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Taken before the attribute walk, because once the reader is on an attribute,
            // IsEmptyElement no longer reports on the element.
            bool isNonEmpty = !r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "childAction":
                        {
                            try {
                                this.childAction = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "detail":
                        {
                            try {
                                // Each known attribute is stored as raw text, with no check
                                // against the meta's bounds. If the copy throws, the catch puts
                                // the pair in xtraProperty instead.
                                this.detail = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "dn":
                        {
                            try {
                                this.dn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "rn":
                        {
                            try {
                                this.rn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "sacl":
                        {
                            try {
                                this.sacl = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "status":
                        {
                            try {
                                this.status = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "time":
                        {
                            try {
                                this.time = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "version":
                        {
                            try {
                                this.version = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;
    
                    default:
                        {
                            // Unknown names are stored with the first letter upper-cased, for
                            // example fooBar as FooBar, so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                }
            }
    
            // If the tag is closed by "/>"
            if (!isNonEmpty)
                return;
    
            // Non-element nodes are skipped. Each child consumes its own subtree, so the first end
            // tag met here is this element's own and ends the loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
    
                if (r.NodeType != XmlNodeType.Element)
                    continue; 
    
                UcsBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws part way.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    
        #endregion /Load Method
    
        #region Static Methods
    
        public static string MakeRn()
        {
            // Takes no argument, because the rn is the constant application named in Meta.
            return @"application";
        }
    
        #endregion /Static Methods
    }
}
