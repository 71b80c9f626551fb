/*
 * Models a managed object stored in XML as the solIf element, whose relative name is sol-if. Its
 * attributes, dirty tracking and metadata follow the same scheme as solConfig. Setters OR a bit
 * into the inherited dirtyMask0, and WriteXml checks those bits when asked for Dirty output.
 * LoadFromXml copies reader attributes into fields, sends unknown or unparsable ones to
 * xtraProperty, then recursively loads nested elements as children. The static constructor must
 * finish before Meta or AccessPrivilege can be read, and these grant admin and read-only.
 */
namespace Calranex.Fenvezo {
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// The inherited dn, rn, status and extra properties use mask bits 1, 2, 4 and 8, and the
    /// fields below use 16 to 256.
    /// </summary>
    public class SolIf : FenvezoManagedObject {
        public static readonly UcsPropertyMeta AdminStateMeta;
        public static readonly UcsPropertyMeta DescrMeta;
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta NameMeta;
        public static readonly UcsPropertyMeta PolicyLevelMeta;
        public static readonly UcsPropertyMeta PolicyOwnerMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta SpeedMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        /// <summary>
        /// Meta lists the ten property metas together with the element name solIf and the relative
        /// name sol-if.
        /// </summary>
        public static readonly UcsMoMeta Meta;
        public const string ADMIN_STATE_DISABLE = "disable";
        public const string ADMIN_STATE_ENABLE = "enable";
        /// <summary>
        /// No setter exists for intId, so this constant only serves to test a loaded value.
        /// </summary>
        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";
        /// <summary>
        /// These five strings are the allowed list in SpeedMeta; the Speed setter stores any other
        /// text just the same.
        /// </summary>
        public const string SPEED_115200 = "115200";
        public const string SPEED_19200 = "19200";
        public const string SPEED_38400 = "38400";
        public const string SPEED_57600 = "57600";
        public const string SPEED_9600 = "9600";
        /// <summary>
        /// Attribute text is kept unchanged in these fields, except policyLevel, which is held as a
        /// uint.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        private string speed;
        /// <summary>
        /// WriteXml tests the matching bit of dirtyMask0 before writing each of these five
        /// attributes in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = 16U;
        private const uint FLD_MASK0_CHILDACTION = 32U;
        private const uint FLD_MASK0_DESCR = 64U;
        private const uint FLD_MASK0_POLICYOWNER = 128U;
        private const uint FLD_MASK0_SPEED = 256U;
        /// <summary>
        /// 16, 32, 64 and 128 plus 256, added to the inherited 1, 2, 4 and 8, give 511.
        /// </summary>
        private const uint FLD_MASK0 = 511U;
        public static string[] AccessPrivilege;
        
        /// <summary>
        /// Setting every bit makes Dirty output write all writable attributes and the extra
        /// properties, as Normal output does, but without the four read-only values.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = 511U;
        }
        
        public string AdminState {
            get {
                return this.adminState;
            }
            set {
                // Setting the same value twice still sets the bit, because the setter never
                // compares old and new values.
                this.dirtyMask0 = (this.dirtyMask0 | 16U);
                this.adminState = value;
            }
        }
        
        /// <summary>
        /// This value has a dirty bit but no metadata entry, unlike AdminState, Descr, PolicyOwner
        /// and Speed.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | 32U);
                this.childAction = value;
            }
        }
        
        public string Descr {
            get {
                return this.descr;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | 64U);
                this.descr = value;
            }
        }
        
        protected internal string IntId {
            get {
                return this.intId;
            }
        }
        
        /// <summary>
        /// Name has no setter and no dirty bit, so it is written only in Normal mode and changes
        /// only through LoadFromXml.
        /// </summary>
        public string Name {
            get {
                return this.name;
            }
        }
        
        /// <summary>
        /// Holds the parsed policyLevel attribute; a value that fails to parse never reaches this
        /// field.
        /// </summary>
        public uint PolicyLevel {
            get {
                return this.policyLevel;
            }
        }
        
        public string PolicyOwner {
            get {
                return this.policyOwner;
            }
            set {
                this.dirtyMask0 = (this.dirtyMask0 | 128U);
                this.policyOwner = value;
            }
        }
        
        public string Sacl {
            get {
                return this.sacl;
            }
        }
        
        public string Speed {
            get {
                return this.speed;
            }
            set {
                // Like the other setters, this only marks bit 256; nothing checks the value
                // against SpeedMeta.
                this.dirtyMask0 = (this.dirtyMask0 | 256U);
                this.speed = value;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            // The argument must be a UcsBase at run time, otherwise the cast throws.
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.Normal) {
            // Uses solIf as the element name; the overload below takes the name from the caller.
            this.WriteXml(w, "solIf", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal) {
            // With Dirty chosen and IsDirty false, the writer receives no element at all.
            if (((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Options other than Dirty write every attribute in this group. Dirty writes one only
            // if its bit is set: with a mask of 16 + 64 = 80, only adminState and descr are
            // written.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 16U) != 0U))) {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 32U) != 0U))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 64U) != 0U))) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1U) != 0U))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // These four read-only attributes are written only in Normal mode and never under
            // Dirty, even after MarkDirty.
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("intId", this.intId);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("name", this.name);
            }
            if ((option == WriteXmlOption.Normal)) {
                // XmlConvert.ToString formats the number culture-independently, so LoadFromXml can
                // read it back with XmlConvert.ToUInt32.
                w.WriteAttributeString("policyLevel", XmlConvert.ToString(this.policyLevel));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 128U) != 0U))) {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2U) != 0U))) {
                w.WriteAttributeString("rn", this.rn);
            }
            if ((option == WriteXmlOption.Normal)) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 256U) != 0U))) {
                w.WriteAttributeString("speed", this.speed);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4U) != 0U))) {
                w.WriteAttributeString("status", this.status);
            }
            // A single bit, 8, decides whether all extra properties are written; each key passes
            // through FirstCharLower on the way out.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8U) != 0U))) {
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Nested children follow the attributes and use the same option, so in Dirty mode each
            // child decides for itself whether to appear.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle= null) {
            // Captured before the attribute loop, because XmlReader reports IsEmptyElement as
            // false while positioned on an attribute.
            bool isEmptyElement= r.IsEmptyElement;
            // The handle is kept here and handed to every nested child loaded below.
            this.SetHandle(handle);
            // Values go straight into the fields without using the setters, so no dirty bit
            // changes while loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                            
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                            
                        case "descr":
                            this.descr = r.Value;
                            break;
                            
                        case "dn":
                            this.dn = r.Value;
                            break;
                            
                        case "intId":
                            this.intId = r.Value;
                            break;
                            
                        case "name":
                            this.name = r.Value;
                            break;
                            
                        case "policyLevel":
                            // An attribute such as policyLevel="abc" makes XmlConvert throw. The
                            // catch then files it under the key from FirstCharUpper, and
                            // policyLevel keeps its prior value.
                            this.policyLevel = XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "policyOwner":
                            this.policyOwner = r.Value;
                            break;
                            
                        case "rn":
                            this.rn = r.Value;
                            break;
                            
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                            
                        case "speed":
                            this.speed = r.Value;
                            break;
                            
                        case "status":
                            this.status = r.Value;
                            break;
                            
                        default:
                            // Attributes this class does not know are saved in xtraProperty, so
                            // they survive a later WriteXml.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    // A parse failure lands in the same collection as an unknown attribute, under
                    // the same transformed key.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // For a self-closing element there is nothing more to read; continuing would consume
            // the nodes that follow it.
            if (isEmptyElement) {
                return;
            }
            // Read moves off the last attribute into the content; the method returns on the first
            // end tag it meets at this level.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Only elements become children; text, comments and whitespace nodes are passed
                // over.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // ClassFactory picks the type from the element name. The child joins the list
                // before loading and consumes its own subtree, so the next Read here sees its next
                // sibling or this element's end tag.
                UcsBase mo= ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, handle);
            }
        }
        
        /// <summary>
        /// Always returns sol-if, matching the relative name in Meta, because this class takes no
        /// naming key.
        /// </summary>
        public static string MakeRn() {
            return "sol-if";
        }
        
        /// <summary>
        /// Builds every metadata object once, before first use. Allowed-value lists are empty where
        /// a property is unrestricted, and each range list holds only 0-4294967295.
        /// </summary>
        static SolIf() {
            string[] tmpstr0= new string[2];
            tmpstr0[0] = (string)"disable";
            tmpstr0[1] = (string)"enable";
            string[] tmpstr2= new string[1];
            tmpstr2[0] = (string)"0-4294967295";
            AdminStateMeta = new UcsPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, tmpstr0, tmpstr2);
            string[] tmpstr3= new string[0];
            string[] tmpstr5= new string[1];
            tmpstr5[0] = (string)"0-4294967295";
            // Descr text may contain up to 256 characters from the listed set, for example a plain
            // sentence with commas and periods.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", tmpstr3, tmpstr5);
            string[] tmpstr6= new string[0];
            string[] tmpstr7= new string[1];
            tmpstr7[0] = (string)"0-4294967295";
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, FLD_MASK0_SPEED, null, tmpstr6, tmpstr7);
            string[] tmpstr8= new string[0];
            string[] tmpstr10= new string[1];
            tmpstr10[0] = (string)"0-4294967295";
            // The Name pattern allows at most 16 characters from letters, digits, hyphen, dot,
            // colon and underscore, so a name like sol_1 matches.
            NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", tmpstr8, tmpstr10);
            string[] tmpstr11= new string[0];
            string[] tmpstr13= new string[1];
            tmpstr13[0] = (string)"0-4294967295";
            // PolicyLevel and PolicyOwner are tagged Version211a, Sacl is tagged Version302a, and
            // the rest are tagged Version101e.
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, tmpstr11, tmpstr13);
            string[] tmpstr14= new string[3];
            tmpstr14[0] = (string)"local";
            tmpstr14[1] = (string)"pending-policy";
            tmpstr14[2] = (string)"policy";
            string[] tmpstr16= new string[1];
            tmpstr16[0] = (string)"0-4294967295";
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, tmpstr14, tmpstr16);
            string[] tmpstr17= new string[0];
            string[] tmpstr19= new string[1];
            tmpstr19[0] = (string)"0-4294967295";
            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0U, FLD_MASK0_SPEED, null, tmpstr17, tmpstr19);
            string[] tmpstr20= new string[0];
            string[] tmpstr22= new string[1];
            tmpstr22[0] = (string)"0-4294967295";
            // Sacl may list up to five comma-separated words from none, del, mod, addchild and
            // cascade, such as mod,addchild.
            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", tmpstr20, tmpstr22);
            string[] tmpstr23= new string[5];
            tmpstr23[0] = (string)"115200";
            tmpstr23[1] = (string)"19200";
            tmpstr23[2] = (string)"38400";
            tmpstr23[3] = (string)"57600";
            tmpstr23[4] = (string)"9600";
            string[] tmpstr25= new string[1];
            tmpstr25[0] = (string)"0-4294967295";
            SpeedMeta = new UcsPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, tmpstr23, tmpstr25);
            string[] tmpstr26= new string[0];
            string[] tmpstr28= new string[1];
            tmpstr28[0] = (string)"0-4294967295";
            // Status takes up to four comma-separated words from removed, created, modified and
            // deleted, such as modified.
            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", tmpstr26, tmpstr28);
            string[] tmpstr29= new string[0];
            string[] tmpstr30= new string[2];
            tmpstr30[0] = (string)"admin";
            tmpstr30[1] = (string)"read-only";
            // The privileges given to this class are admin and read-only, not the five names used
            // for solConfig.
            Meta = new UcsMoMeta("SolIf", "solIf", "sol-if", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, tmpstr29, tmpstr30, new UcsPropertyMeta[] {
                        AdminStateMeta,
                        DescrMeta,
                        DnMeta,
                        NameMeta,
                        PolicyLevelMeta,
                        PolicyOwnerMeta,
                        RnMeta,
                        SaclMeta,
                        SpeedMeta,
                        StatusMeta});
            // AccessPrivilege comes from its own array holding the same two names given to Meta.
            string[] tmpstr31= new string[2];
            tmpstr31[0] = (string)"admin";
            tmpstr31[1] = (string)"read-only";
            AccessPrivilege = tmpstr31;
        }
    }
}
