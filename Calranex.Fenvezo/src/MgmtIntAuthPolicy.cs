/*
 * Represents an internal management authentication policy object whose method, name and password
 * fields move to and from the attributes of one XML element. Property setters record changes as
 * bits in the inherited dirtyMask0. WriteXml reads those bits to choose between emitting only
 * changed attributes in Dirty mode and emitting everything. LoadFromXml copies attributes into the
 * backing fields without marking them dirty, keeps unknown attributes in xtraProperty, and then
 * creates child objects through ClassFactory for each nested element.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class MgmtIntAuthPolicy : FenvezoManagedObject 
    {
        /// <summary>
        /// These are the two values MethodMeta lists as allowed; the Method setter itself accepts
        /// any string.
        /// </summary>
        public const string METHOD_NONE = "none";
        public const string METHOD_PASSWORD = "password";

        #region Constructors
        /// <summary>
        /// Constructor. 
        /// </summary>
        public MgmtIntAuthPolicy () {
        }
        #endregion

        #region Metadata

        /// <summary>
        /// Field bits start at 0x10, because WriteXml tests the four low bits for dn, rn, status
        /// and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 0x00000010;
        private const uint FLD_MASK0_METHOD = 0x00000020;
        private const uint FLD_MASK0_NAME = 0x00000040;
        private const uint FLD_MASK0_PWD = 0x00000080;
        /// <summary>
        /// 0xff covers eight bits: the four low bits plus the four field bits above, which is the
        /// value MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000ff;
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta MethodMeta = new UcsPropertyMeta("Method", "method", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { METHOD_NONE, METHOD_PASSWORD}, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta PwdMeta = new UcsPropertyMeta("Pwd", "pwd", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, 0x0, 510, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Comma-separated entries from none, del, mod, addchild and cascade; the pattern admits at
        /// most five.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Comma-separated entries from removed, created, modified and deleted; the pattern admits
        /// at most four.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Binds the class to element name mgmtIntAuthPolicy and relative name int-mgmt-auth, with
        /// admin and pn-security as the writing privileges; ChildAction has no metadata entry.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtIntAuthPolicy", "mgmtIntAuthPolicy", "int-mgmt-auth", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin", "pn-security" }, new UcsPropertyMeta[] { DnMeta, MethodMeta, NameMeta, PwdMeta, RnMeta, SaclMeta, StatusMeta });
        public static string[] AccessPrivilege = {"admin","pn-security"};

        /// <summary>
        /// LoadFromXml writes these backing fields directly, so loaded values never count as
        /// changes.
        /// </summary>
        private string childAction;
        private string method;
        private string name;
        private string pwd;
        private string sacl;

        #endregion

        #region Overrides

        /// <summary>
        /// Assigns the full mask, so after this call a Dirty write emits every attribute except
        /// sacl.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #region Properties

        #region ChildAction
        protected internal string ChildAction
        {
            get { return childAction; }
            set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// <para>Method</para>
        /// </summary>
        public string Method
        {
            get { return method; }
            // Setting Method ORs in 0x20 before storing, even when the new value equals the old
            // one.
            set { dirtyMask0 |= FLD_MASK0_METHOD; method = value; }
        }
        #endregion
 

        #region Name
        /// <summary>
        /// <para>Name</para>
        /// </summary>
        public string Name
        {
            get { return name; }
            set { dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        #endregion
 

        #region Pwd
        /// <summary>
        /// <para>Pwd</para>
        /// </summary>
        public string Pwd
        {
            get { return pwd; }
            // Setting Pwd ORs in 0x80, so a following Dirty write includes the pwd attribute; a
            // value loaded from XML is sent again only when the option is not Dirty.
            set { dirtyMask0 |= FLD_MASK0_PWD; pwd = value; }
        }
        #endregion

        #region Sacl
        /// <summary>
        /// <para>Sacl</para>
        /// </summary>
        public string Sacl
        {
            // Read-only: sacl is set only by LoadFromXml and written only when the option is All.
            get { return sacl; }
        }
        #endregion
 

        #endregion

        #region Ancestor Accessors


        #endregion

        #region Child Accessors

        #region Methods

        /// <summary>
        /// Add a child MO to the current MO. 
        /// </summary>
        /// <param name="mo">
        /// Mo to be added.
        /// </param>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException for an object that is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #endregion

        #endregion

        #region NewMo Accessors

        #region Methods
        #endregion

        #endregion

        #region Actions

        #endregion

        #region Events

        #endregion

        #region WriteXml and LoadFromXml methods

        /// <summary>
        /// Write the XML representation of the current MO. 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Passes this class's element name to the overload that does the writing.
            WriteXml(w, "mgmtIntAuthPolicy", option);
        }

        /// <summary>
        /// <para>Write the XML representation of the current MO to a stream. </para>
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An unchanged object in Dirty mode writes nothing, so none of its children are
            // written either.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // An attribute is skipped only in Dirty mode with its bit clear. Example: from a zero
            // mask, setting Method and Pwd gives 0x20 | 0x80 = 0xa0, so a Dirty write emits only
            // method and pwd.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000001) != 0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_METHOD) != 0)) {
                w.WriteAttributeString("method", method);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PWD) != 0)) {
                w.WriteAttributeString("pwd", pwd);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000002) != 0)) {
                w.WriteAttributeString("rn", rn);
            }
            // Sacl has no dirty bit, so it appears only when the option is All.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x00000004) != 0)) {
                w.WriteAttributeString("status", status);
            }

            // Extra-property keys are stored with an upper-case first letter and lowered here, so
            // the emitted attribute name matches the one that was read.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0) {
                foreach (string prop in xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }

            // Children are nested inside this element and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// <para>Create a managed object out of an XML document.</para>
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null) {
            // The flag must be captured before the reader moves onto the attributes, because on an
            // attribute node it no longer describes the element.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(handle);
            //Load all attributes
            while (r.MoveToNextAttribute()) {
                try {
                    // Every known attribute here is a string and is stored as received; names are
                    // matched case-sensitively.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "method":
                            method = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "pwd":
                            pwd = r.Value;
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
                        default:
                            //Keep unknown attributes as extra properties
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    };
                } catch (Exception) {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has nothing more to read, and reading on would consume the
            // parent's following nodes.
            if (emptyElement) {
                return;
            }

            // Loop through and create any child object
            UcsBase mo;
            // Each nested element becomes a child created by name and loads its own subtree; the
            // first end element at this level ends the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element) {
                    mo = ClassFactory.CreateObject(r.Name);
                    child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        #endregion

        #region Naming methods

        public static string MakeRn() {
            // Always returns the fixed relative name that Meta records; the object takes no naming
            // properties.
            return "int-mgmt-auth";
        }

        #endregion
    }
}
#pragma warning restore 1591
