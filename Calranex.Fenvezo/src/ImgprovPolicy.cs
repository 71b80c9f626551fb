/*
 * Holds one policy object's attributes, fills them from an XML element and writes them back as
 * one, with nested child objects on both paths. Each public setter ORs a bit into the inherited
 * dirtyMask0, and WriteXml with the Dirty option emits only attributes whose bit is set, so a
 * change-only update can be built after editing a loaded object. LoadFromXml assigns fields
 * directly, so loading sets no bits. The static constructor builds the property and class
 * descriptions once, and MakeRn gives the relative name that the "img-prov-policy-[Name]" pattern
 * describes.
 */
using Calranex.Ucs.Core;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Resources;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class ImgprovPolicy : FenvezoManagedObject
    {
        #region Fields

        /// <summary>
        /// Settable attributes get dirty bits from 4 upward; intId, policyLevel and sacl have no
        /// setter and no bit, and are filled only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string descr;
        private string intId;
        private string name;
        private uint policyLevel;
        private string policyOwner;
        private string sacl;
        /// <summary>
        /// A separate array from the privilege list passed to Meta below, so editing an entry here
        /// leaves Meta's list unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }; 

        public const string INT_ID_NONE = "none";
        public const string POLICY_OWNER_LOCAL = "local";
        public const string POLICY_OWNER_PENDING_POLICY = "pending-policy";
        public const string POLICY_OWNER_POLICY = "policy";

        /// <summary>
        /// Bits 0 to 3 are the inherited dn, rn, status and extra-attribute flags tested in
        /// WriteXml, so class bits start at 4; FLD_MASK0 covers bits 0 to 7.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION  = 1u << 4;
        private const uint FLD_MASK0_DESCR        = 1u << 5;
        private const uint FLD_MASK0_NAME         = 1u << 6;
        private const uint FLD_MASK0_POLICYOWNER  = 1u << 7;
        private const uint FLD_MASK0              = 0x000000FF;

        #endregion

        #region Constructors

        static ImgprovPolicy()
        {
            // Descr takes 0 to 256 characters from the listed punctuation, letters and digits; the
            // pattern is only stored here.
            DescrMeta = new UcsPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\[\]_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {  }, new string[] {"0-4294967295"});
		    DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		    // Name is the naming property, 1 to 16 letters, digits, hyphens, dots, colons or
		    // underscores, and fills the [Name] slot of the rn pattern.
		    NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] { }, new string[] { "0-4294967295" });
            PolicyLevelMeta = new UcsPropertyMeta("PolicyLevel", "policyLevel", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
            // Allowed values are the three POLICY_OWNER_ constants, so a new owner value needs
            // both a constant and an entry here.
            PolicyOwnerMeta = new UcsPropertyMeta("PolicyOwner", "policyOwner", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { POLICY_OWNER_LOCAL, POLICY_OWNER_PENDING_POLICY, POLICY_OWNER_POLICY }, new string[] {"0-4294967295"});
		    RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
		    // Sacl is a comma-separated list of up to five of none, del, mod, addchild, cascade;
		    // Status likewise takes up to four of its four words.
		    SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});
		    StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

           // A new property needs its own static field, an assignment above and an entry in this
           // array.
           Meta = new UcsMoMeta("ImgprovPolicy", "imgprovPolicy", "img-prov-policy-[Name]", _VersionMeta.Version141i, UcsMoMeta.AccessType.Naming, new string[] { "ImgprovTarget" }, new string[] { "admin", "ls-compute", "ls-config", "ls-config-policy", "ls-server" }, new UcsPropertyMeta[] { DescrMeta, DnMeta, NameMeta, PolicyLevelMeta, PolicyOwnerMeta, RnMeta, SaclMeta, StatusMeta });

        }

        #endregion

        #region Properties

        public static readonly UcsPropertyMeta DescrMeta;

        public static readonly UcsPropertyMeta DnMeta;

        public static readonly UcsPropertyMeta NameMeta;

        public static readonly UcsPropertyMeta PolicyLevelMeta;

        public static readonly UcsPropertyMeta PolicyOwnerMeta;

        public static readonly UcsPropertyMeta RnMeta;

        public static readonly UcsPropertyMeta SaclMeta;

        public static readonly UcsPropertyMeta StatusMeta;

        public static readonly UcsMoMeta Meta;

        #endregion

        #region Properties

        /// <summary>
        /// After this, a Dirty write emits dn, rn, status, extra attributes and all four class
        /// fields, but still not intId, policyLevel or sacl.
        /// </summary>
        public override void MarkDirty()
        { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// Read-only with no dirty bit; set only by LoadFromXml and written only under
        /// WriteXmlOption.Default.
        /// </summary>
        protected internal string IntId
        {
            get
            {
                return this.intId;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        public uint PolicyLevel
        {
            get
            {
                return this.policyLevel;
            }
        }

        public string PolicyOwner
        {
            get
            {
                return this.policyOwner;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_POLICYOWNER;
                this.policyOwner = value;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Appends to the inherited child list, which childWriteXml writes inside this element on
        /// the next WriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
  
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            this.WriteXml(w,"imgprovPolicy", option);
        }

        /// <summary>
        /// With Dirty and IsDirty false nothing is written, not even an empty element. Any option
        /// other than Dirty writes every bit-gated attribute, while intId, policyLevel and sacl
        /// need exactly Default.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
       
            w.WriteStartElement(localName);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("intId", this.intId);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.Default)
            {
                // XmlConvert gives invariant text that the ToUInt32 in LoadFromXml reads back,
                // e.g. 42 as "42".
                w.WriteAttributeString("policyLevel", System.Xml.XmlConvert.ToString(this.policyLevel));
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0))
            {
                w.WriteAttributeString("policyOwner", this.policyOwner);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000004u) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }

            // Keys were stored with the first letter raised, so lowering it restores the wire
            // name, e.g. "FooBar" is written as "fooBar".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000008u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children must follow the attributes, since XmlWriter cannot add attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto attributes, because IsEmptyElement is false on an attribute
            // node; a self-closing element must skip the child loop, or the loop would consume the
            // parent's following nodes.
            bool inEmpty = r.IsEmptyElement; 
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {

                    switch (r.Name)
                    {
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
                            // A value that is not a valid uint throws here; the catch then keeps
                            // the raw text as an extra attribute and policyLevel keeps its
                            // previous value.
                            this.policyLevel = System.Xml.XmlConvert.ToUInt32(r.Value);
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

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                     
                }
                catch (Exception)
                {
                      this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

           // Each child element is built by ClassFactory from its element name, added, then loaded
           // recursively; the nested call consumes the child's own end tag, so the first
           // EndElement seen here is this element's and the method returns on it. Other node types
           // are skipped.
           if (!inEmpty) {
                  while (r.Read())
                  {

                         if (r.NodeType == XmlNodeType.EndElement)
                             return;

                          if (r.NodeType == XmlNodeType.Element)
                          {

                                 var obj = ClassFactory.CreateObject(r.Name);
                                 child.Add(obj);
                                 obj.LoadFromXml(r, handle);
                          };
                  }

            }
        }
		



        /// <summary>
        /// e.g. "default" gives "img-prov-policy-default"; a null name gives "img-prov-policy-",
        /// since string.Format writes null arguments as empty.
        /// </summary>
        public static string MakeRn(string name)
        {
            return string.Format("img-prov-policy-{0}", name);
        }

        #endregion
    }
}
