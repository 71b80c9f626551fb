/*
 * Describes one managed object, with a fixed element name and relative name, that lists an adaptor
 * family's traits. It converts the object to and from XML attributes. Each attribute has a private
 * field, and all but sacl have a setter that sets one bit in dirtyMask0. WriteXml tests those bits
 * when writing DirtyOnly output, so only changed attributes go out. LoadFromXml assigns fields
 * directly from attributes and parses numDcePorts as an unsigned integer. Names it does not know,
 * and values that fail to parse, go into xtraProperty. Nested elements become children created
 * through ClassFactory and loaded recursively.
 */
using System;
using System.Text;
using System.Xml;
using Calranex.Ucs.Core;


namespace Calranex.Fenvezo
{
    #region Managed Object
    public class AdaptorFamilyTypeDef : FenvezoManagedObject
    {
        /// <summary>
        /// The three flag properties each accept two spellings of each truth value. The code stores
        /// whichever string it receives and never maps "yes" to "true".
        /// </summary>
        public const string IS_MULTI_PORT_FALSE = "false";
        public const string IS_MULTI_PORT_NO = "no";
        public const string IS_MULTI_PORT_TRUE = "true";
        public const string IS_MULTI_PORT_YES = "yes";
        public const string IS_PASSTHROUGH_FALSE = "false";
        public const string IS_PASSTHROUGH_NO = "no";
        public const string IS_PASSTHROUGH_TRUE = "true";
        public const string IS_PASSTHROUGH_YES = "yes";
        public const string IS_RETIMER_REQUIRED_FALSE = "false";
        public const string IS_RETIMER_REQUIRED_NO = "no";
        public const string IS_RETIMER_REQUIRED_TRUE = "true";
        public const string IS_RETIMER_REQUIRED_YES = "yes";
        private string isMultiPort;
        private string isPassthrough;
        private string isRetimerRequired;
        /// <summary>
        /// This is the only non-string property. It is converted with XmlConvert in both
        /// directions.
        /// </summary>
        private uint numDcePorts;
        private string portFamily;
        private string sacl;
        private string type;


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// This and the other two flag properties list the same four allowed values as the
        /// constants above.
        /// </summary>
        public static readonly UcsPropertyMeta IsMultiPortMeta = new UcsPropertyMeta("IsMultiPort", "isMultiPort", typeof(string), _VersionMeta.Version224a, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "false", "no", "true", @"yes" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IsPassthroughMeta = new UcsPropertyMeta("IsPassthrough", "isPassthrough", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "false", "no", "true", @"yes" }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta IsRetimerRequiredMeta = new UcsPropertyMeta("IsRetimerRequired", "isRetimerRequired", typeof(string), _VersionMeta.Version311e, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { "false", "no", "true", @"yes" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The listed range 0-4294967295 is the full range of uint.
        /// </summary>
        public static readonly UcsPropertyMeta NumDcePortsMeta = new UcsPropertyMeta("NumDcePorts", "numDcePorts", typeof(uint), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta PortFamilyMeta = new UcsPropertyMeta("PortFamily", "portFamily", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.ReadWrite, 0, 0x100, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of up to five of none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to four of removed, created, modified and deleted, joined by
        /// commas.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version202m, UcsPropertyMeta.AccessType.Implicit, 0, 0x1fe, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// "family-type" is the same string MakeRn returns. The single privilege matches
        /// AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFamilyTypeDef", "adaptorFamilyTypeDef", "family-type", _VersionMeta.Version202m, UcsMoMeta.AccessType.InputOutput, new string[] { }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, IsMultiPortMeta, IsPassthroughMeta, IsRetimerRequiredMeta, NumDcePortsMeta, PortFamilyMeta, RnMeta, SaclMeta, StatusMeta, TypeMeta });

        public static string[] AccessPrivilege = { "read-only" };


        /// <summary>
        /// 0x7ff sets bits 0x01 through 0x400, all eleven bits. That covers dn, rn, status, extra
        /// properties, childAction and the six attributes with setters. Only sacl has no bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0x7ff;
        }
        private string childAction;

        #region ManagedObject Methods

        protected internal string ChildAction
        {
            get { return childAction; }
            // Each setter ORs in its bit without checking for a change, so assigning the current
            // value still marks the attribute dirty.
            set { dirtyMask0 = dirtyMask0 | 0x10; childAction = value; } 
        }

        public string IsMultiPort
        {
            get { return isMultiPort; }
            // isMultiPort uses 0x20. The following setters use 0x40, 0x80, 0x100, 0x200 and 0x400
            // in declaration order, and WriteXml tests the same bits.
            set { dirtyMask0 = dirtyMask0 | 0x20; isMultiPort = value; }
        }

        public string IsPassthrough
        {
            get { return isPassthrough; }
            set { dirtyMask0 = dirtyMask0 | 0x40; isPassthrough = value; }
        }

        public string IsRetimerRequired
        {
            get { return isRetimerRequired; }
            set { dirtyMask0 = dirtyMask0 | 0x80; isRetimerRequired = value; }
        }

        public uint NumDcePorts
        {
            get { return numDcePorts; }
            set { dirtyMask0 = dirtyMask0 | 0x100; numDcePorts = value; }
        }

        public string PortFamily
        {
            get { return portFamily; }
            set { dirtyMask0 = dirtyMask0 | 0x200; portFamily = value; }
        }

        /// <summary>
        /// Sacl alone has no setter or dirty bit, so only LoadFromXml sets it and only Default
        /// output writes it.
        /// </summary>
        public string Sacl
        {
            get { return sacl; }
        }

        public string Type
        {
            get { return type; }
            set { dirtyMask0 = dirtyMask0 | 0x400; type = value; }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            WriteXml(w, "adaptorFamilyTypeDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // A DirtyOnly write returns without output when IsDirty reports false, so neither this
            // element nor its children appear.
            if (option == WriteXmlOption.DirtyOnly && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each test passes for any option other than DirtyOnly. Under DirtyOnly it passes only
            // if the attribute's bit is set. For example, with dirtyMask0 = 0x201, only dn and
            // portFamily are written, plus children.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x10) != 0) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x01) != 0) w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x20) != 0) w.WriteAttributeString("isMultiPort", isMultiPort);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x40) != 0) w.WriteAttributeString("isPassthrough", isPassthrough);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x80) != 0) w.WriteAttributeString("isRetimerRequired", isRetimerRequired);
            // XmlConvert writes the number in invariant form, for example 4 as "4".
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x100) != 0) w.WriteAttributeString("numDcePorts", XmlConvert.ToString(numDcePorts));
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x200) != 0) w.WriteAttributeString("portFamily", portFamily);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x02) != 0) w.WriteAttributeString("rn", rn);
            // Unlike the other attributes, sacl is written only under Default, not under any other
            // non-DirtyOnly option.
            if (option == WriteXmlOption.Default) w.WriteAttributeString("sacl", sacl);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x04) != 0) w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x400) != 0) w.WriteAttributeString("type", type);
            // One bit, 0x08, covers every extra property, so they are written all together or not
            // at all.
            if (option != WriteXmlOption.DirtyOnly || (dirtyMask0 & 0x08) != 0) foreach (string key in xtraProperty.Keys) w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is captured before moving to attributes, since IsEmptyElement refers to the
            // element node, not its attributes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "isMultiPort":
                            isMultiPort = r.Value;
                            break;
                        case "isPassthrough":
                            isPassthrough = r.Value;
                            break;
                        case "isRetimerRequired":
                            isRetimerRequired = r.Value;
                            break;
                        case "numDcePorts":
                            // A value that is not a valid uint throws here, for example "-1" or
                            // "abc". The catch below then keeps the raw text under "NumDcePorts"
                            // in xtraProperty, and numDcePorts keeps its earlier value.
                            numDcePorts = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "portFamily":
                            portFamily = r.Value;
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
                        case "type":
                            type = r.Value;
                            break;
                        default:
                            // An unknown attribute such as "fooBar" is stored as "FooBar".
                            // WriteXml lowers the first character again when writing.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Any exception from the switch sends the attribute to xtraProperty instead of
                    // stopping the load.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no content or end tag to read, so returning here leaves
            // the reader for the caller.
            if (isEmpty) return;
            while (r.Read())
            {
                // The loop stops at the first end element it reaches, which is this element's own
                // once every child has read through its subtree.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the child's class. The child is added first and then
                    // loads its own attributes and descendants with the same handle.
                    UcsBase child_mo = ClassFactory.CreateObject(r.Name);
                    child.Add(child_mo);
                    child_mo.LoadFromXml(r, handle);
                };
            }
        }

        /// <summary>
        /// The result is always "family-type", the same relative name given in Meta.
        /// </summary>
        public static string MakeRn()
        {
            return new StringBuilder("family-type").ToString();
        }

        #endregion
    }
    #endregion
}
