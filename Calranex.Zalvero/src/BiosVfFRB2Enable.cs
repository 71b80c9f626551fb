/*
 * Models one BIOS setting as a managed object that holds dn, rn, status and one string value,
 * vpFRB2Enable, with static metadata describing those properties. Setting the value through its
 * property sets a bit in the dirty mask. WriteXml in Dirty mode then emits only the attributes
 * whose bits are set, followed by any child objects. LoadFromXml works the other way: it copies
 * known attributes into fields and keeps unknown ones in xtraProperty. It then builds each nested
 * element through ClassFactory and hands the reader to that child, so a whole subtree is loaded
 * recursively.
 */
#pragma warning disable 1591

namespace Calranex.Zalvero
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;
    using Calranex.Ucs.Core;

    /// <summary>
    /// BIOS settings for FRB2 Enable
    /// vpFRB2Enable {Enabled, Disabled, platform-default, disabled, enabled}
    /// </summary>
    public class BiosVfFRB2Enable : ZalveroManagedObject
    {
        /// <summary>
        /// The setting accepts both capitalized and lowercase spellings. Each pair of constants
        /// matches entries in the allowed-value list of VpFRB2EnableMeta.
        /// </summary>
        public const string VP_FRB2_ENABLE_DISABLED = "Disabled";
        /// <summary>
        /// Disabled
        /// </summary>
        public const string _VP_FRB2_ENABLE_DISABLED = "disabled";
        public const string VP_FRB2_ENABLE_ENABLED = "Enabled";
        /// <summary>
        /// Enabled
        /// </summary>
        public const string _VP_FRB2_ENABLE_ENABLED = "enabled";
        public const string VP_FRB2_ENABLE_PLATFORM_DEFAULT = "platform-default";

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"} );

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {  }, new string[] {"0-4294967295"} );

        /// <summary>
        /// The allowed status values include the empty string alongside created, deleted, modified
        /// and removed.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "", "created", "deleted", "modified", "removed"  }, new string[] {"0-4294967295"} );

        /// <summary>
        /// The accepted values are exactly the five string constants declared above.
        /// </summary>
        public static readonly UcsPropertyMeta VpFRB2EnableMeta = new UcsPropertyMeta("VpFRB2Enable", "vpFRB2Enable", typeof(System.String), _VersionMeta.Version151f, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"Disabled", "Enabled",@"disabled",@"enabled", "platform-default"}, new string[] {"0-4294967295"} );

        /// <summary>
        /// Links the class name, the XML element name biosVfFRB2Enable and the fixed rn
        /// FRB2-Enable, and lists the four property metas. Entries in xtraProperty are not
        /// described here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfFRB2Enable", "biosVfFRB2Enable", "FRB2-Enable", _VersionMeta.Version151f, UcsMoMeta.AccessType.Implicit, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpFRB2EnableMeta });

        /// <summary>
        /// Metadata for the modular variant is taken from BiosVfFRB2EnableModular rather than built
        /// here.
        /// </summary>
        public static readonly UcsMoMeta ModularMeta = BiosVfFRB2EnableModular.Meta;

        /// <summary>
        /// childAction is assigned only in LoadFromXml and is written back only in Normal mode. It
        /// has no dirty bit.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        public string VpFRB2Enable 
        {
            get
            {
                return this.vpFRB2Enable;
            }
            set
            {
                // Marking bit 16 before storing lets a Dirty-mode WriteXml include this attribute.
                // Assigning an unchanged value still marks it.
                this.dirtyMask0 |= FLD_MASK0_VPFRB2ENABLE;
                this.vpFRB2Enable = value;
            }
        }

        /// <summary>
        /// To use methods of the generated class, one of the exposed methods in ZalveroHandle class needs to be invoked for valid ZalveroHandle
        /// object, that will in turn return the proper object of the generated class.
        /// To add the new MO to the Parent Mo please use the AddChild method, need to pass the ManagedObject to be added as a child
        /// This method could be accessed for any MO which is contained by any other objects.
        /// For Example: to add MO BiosVfFRB2Enable
        ///             ZalveroHandle handle = new ZalveroHandle();
        ///             handle.Login("https://zalvero-host.example", "admin","<password>");
        ///             BiosVfFRB2Enable BiosVfFRB2EnableMoObj = new BiosVfFRB2Enable();
        ///             obj.AddChild(BiosVfFRB2EnableMoObj);
        ///             handle.Commit(obj);
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast fails at run time if mo is not a UcsBase. Added children are
            // written by childWriteXml after this object's attributes.
            this.child.Add((UcsBase)mo);
        }

        public override void WriteXml(XmlWriter w,WriteXmlOption option = WriteXmlOption.Normal)
        {
            // Delegates with the default element name; the overload lets a caller supply another
            // name.
            this.WriteXml(w,"biosVfFRB2Enable",option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !(this.IsDirty()))
                return;

            
            w.WriteStartElement(localName);
            // childAction is written only in Normal mode; any other option, Dirty included, leaves
            // it out.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // In every mode except Dirty each attribute below is written. In Dirty mode each needs
            // its own mask bit: 1 for dn, 2 for rn, 4 for status, 16 for the setting and 8 for the
            // extras. For example, after only VpFRB2Enable is set the mask is 16, so only
            // vpFRB2Enable is written.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1) != 0)
                            w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0)
                            w.WriteAttributeString("rn", this.rn);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0)
                            w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPFRB2ENABLE) != 0)
                            w.WriteAttributeString("vpFRB2Enable", this.vpFRB2Enable);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // LoadFromXml stored these keys with a capitalized first letter, so that
                    // letter is lowered again to form the attribute name.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag is emitted.
            base.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This must be read before moving to the attributes, because once the reader sits on
            // an attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

base.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "vpFRB2Enable":
                            // Assigns the field directly and bypasses the setter, so a loaded
                            // value does not set the dirty bit.
                            this.vpFRB2Enable = r.Value;
                            break;
                
                        default:
                            // An unrecognized attribute is kept under its name with the first
                            // letter raised, e.g. fooBar becomes FooBar, and WriteXml writes it
                            // back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    // If handling an attribute throws, the attribute is stored as an extra
                    // property instead of ending the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                 }   
                }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmpty)
                return;
            
            // Reads until this element's end tag. Text, whitespace and other node types are
            // skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // With no handle, children are created for the CXL_MANAGER model type.
                    // Otherwise the handle must be an ZalveroHandle, or the cast throws.
                    UcsBase mo = ClassFactory.CreateObject(r.Name, handle == null ? ModelType.CXL_MANAGER : ((ZalveroHandle)handle).ModelType);
                    this.child.Add(mo);
                    // The child reads its own subtree and stops at its own end tag, so this loop
                    // resumes at the next sibling.
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        public static string MakeRn()
        {
            
            // Matches the rn given in Meta.
            return "FRB2-Enable";
        }


        #region "AccessPrivilege"
        /// <summary>
        /// Lists the same single privilege as Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin" };
        #endregion

        public override void MarkDirty()
        {
           // 31 sets all five bits, so the next Dirty-mode write emits every attribute, extras
           // included.
           this.dirtyMask0 = FLD_MASK0;
        }

        public BiosVfFRB2Enable()
        {
        }

    /// <summary>
    /// Bit 16 flags the setting. Bits 1, 2, 4 and 8 are tested inline in WriteXml for dn, rn,
    /// status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0_VPFRB2ENABLE = (uint)1 << 4;
    private const uint FLD_MASK0 = 31u;
    private string childAction;
        private string vpFRB2Enable;
    }
}
#pragma warning restore 1591
