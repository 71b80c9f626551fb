/*
 * Represents a read-only server type capability record and converts it to and from XML. Only
 * ChildAction has a setter, and it flags a bit in the inherited dirtyMask0. Sacl and type are
 * filled only by LoadFromXml and written only under Writeall. Unrecognised attributes go to
 * xtraProperty and are written back, nested elements become children via ClassFactory, and the
 * static constructor builds the property metadata collected in Meta.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    public class ComputeServerTypeCap : FenvezoManagedObject
    {
        /// <summary>
        /// All five dirty bits: 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties,
        /// plus 0x10 for childAction.
        /// </summary>
        private const uint FLD_MASK0 = 0x1F;
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// The three values TypeMeta lists as allowed for type.
        /// </summary>
        public const string TYPE_APPLIANCE = "appliance";
        public const string TYPE_GENERAL_PURPOSE = "general-purpose";
        public const string TYPE_SHARED_IO = "shared-io";
        public static readonly UcsPropertyMeta DnMeta;
        public static readonly UcsPropertyMeta RnMeta;
        public static readonly UcsPropertyMeta SaclMeta;
        public static readonly UcsPropertyMeta StatusMeta;
        public static readonly UcsPropertyMeta TypeMeta;

        public static readonly UcsMoMeta Meta;

        /// <summary>
        /// Marks everything dirty, so a Writedirty pass writes childAction, dn, rn, status and the
        /// extras; sacl and type remain Writeall-only.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get
            {
                return childAction;
            }

            set
            {
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
                childAction = value;
            }
        }

        /// <summary>
        /// Property Sacl.
        /// </summary>
        public string Sacl {
            get
            {
                return sacl;
            }

        }

        /// <summary>
        /// There is no setter and no dirty bit, so Type reflects only what LoadFromXml read.
        /// </summary>
        public string Type {
            get
            {
                return type;
            }

        }

        public ComputeServerTypeCap()
        {
        }

        private string childAction;
    private string sacl;
        private string type;


        /// <summary>
        /// The cast throws InvalidCastException when mo is not a UcsBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// This is the same relative name that Meta records for this class.
        /// </summary>
        public static string MakeRn()
        {
            return "server-type";
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Writeall)
        {
            WriteXml(w, "computeServerTypeCap", option);
        }

        /// <summary>
        /// Writedirty with IsDirty() false writes no element. Any other option writes every
        /// attribute below regardless of dirty bits, except sacl and type, which still need
        /// Writeall exactly.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Writeall)
        {
            if (WriteXmlOption.Writedirty == option && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)) w.WriteAttributeString("childAction", this.childAction);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x1)) w.WriteAttributeString("dn", this.dn);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x2)) w.WriteAttributeString("rn", this.rn);
            if (WriteXmlOption.Writeall == option) w.WriteAttributeString("sacl", this.sacl);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x4)) w.WriteAttributeString("status", this.status);
            if (WriteXmlOption.Writeall == option) w.WriteAttributeString("type", this.type);
            if (WriteXmlOption.Writedirty != option || 0 != (dirtyMask0 & 0x8))
            {
                foreach (var key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured first because IsEmptyElement reads false once the reader has moved
            // to an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly, so this method leaves no dirty bits on a freshly
            // loaded object, and unknown attribute names go to xtraProperty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "rn": this.rn = r.Value; break;
                        case "sacl": this.sacl = r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "type": this.type = r.Value; break;
                        default: xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Any exception from a case above sends the attribute to xtraProperty instead
                    // of aborting the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Loops over the child elements until the matching end tag, creating each from its tag
            // name and letting it load itself with the same handle.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    UcsBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// Every meta here uses Version302a. TypeMeta's allowed values match the TYPE_ constants,
        /// and Meta names "read-only" as the only privilege and lists the five property metas.
        /// </summary>
        static ComputeServerTypeCap()
        {
            DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {
                        }, new string[]{"0-4294967295"});

            RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {
                        }, new string[]{"0-4294967295"});

            SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {
                        }, new string[]{"0-4294967295"});

            StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {
                        }, new string[]{"0-4294967295"});

            TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "appliance",
                        "general-purpose",
                        "shared-io"
                    }, new string[]{"0-4294967295"});

            Meta = new UcsMoMeta("ComputeServerTypeCap", "computeServerTypeCap", "server-type", _VersionMeta.Version302a, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });
        }

        /// <summary>
        /// The same privilege list that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "read-only" };

    }
}
