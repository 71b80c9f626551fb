/*
 * Models a managed object named by protocol and port, keeping its values as strings, tracking
 * which ones were changed, and converting it to and from XML. The setters set bits in dirtyMask0
 * and MarkDirty sets them all. WriteXml reads those bits when asked for dirty output, so only
 * flagged attributes are emitted. LoadFromXml assigns the fields directly, keeps unknown
 * attributes in xtraProperty, and builds child objects recursively through ClassFactory. MakeRn
 * produces the relative name in the same "[Protocol]-port-[Port]" form that Meta declares.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
    public class MgmtAccessPort : FenvezoManagedObject
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 are the ones WriteXml tests for dn, rn, status and the extra
        /// properties, and bits 16, 32 and 64 come from the childAction, port and protocol flags,
        /// so the mask totals 127; sacl has no bit here.
        /// </summary>
        private new const uint FLD_MASK0 = ((0u
                    | 1u
                    | 2u
                    | 4u
                    | 8u
                    | FLD_MASK0_CHILDACTION
                    | FLD_MASK0_PORT
                    | FLD_MASK0_PROTOCOL
        ))
        ;

        /// <summary>
        /// A constant for Port property
        /// </summary>
        public const string PORT_NONE = "none";

        /// <summary>
        /// A constant for Protocol property
        /// </summary>
        public const string PROTOCOL_TCP = "TCP";

        /// <summary>
        /// A constant for Protocol property
        /// </summary>
        public const string PROTOCOL_UDP = "UDP";


        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Port is read-write, has PORT_NONE as its only listed constant value, and carries the
        /// range string "0-65536".
        /// </summary>
        public static readonly UcsPropertyMeta PortMeta = new UcsPropertyMeta("Port", "port", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {PORT_NONE}, new string[] {"0-65536"});

        public static readonly UcsPropertyMeta ProtocolMeta = new UcsPropertyMeta("Protocol", "protocol", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {PROTOCOL_TCP, PROTOCOL_UDP}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The Sacl and Status patterns accept a comma-separated list of the listed words, such as
        /// "del,mod" or "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof (string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Implicit, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Ties the six property metas together; the naming pattern "[Protocol]-port-[Port]" is the
        /// one MakeRn builds, and the "read-only" entry matches AccessPrivilege.
        /// </summary>
        public new static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtAccessPort", "mgmtAccessPort", "[Protocol]-port-[Port]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] {"read-only"} , new UcsPropertyMeta[] { DnMeta, PortMeta, ProtocolMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// These three flags use bits 4 to 6 (16, 32, 64), so they do not overlap the low bits that
        /// WriteXml tests directly.
        /// </summary>
        new const uint FLD_MASK0_CHILDACTION = 1u << 4;

        new const uint FLD_MASK0_PORT = 1u << 5;

        new const uint FLD_MASK0_PROTOCOL = 1u << 6;

        private string childAction;

        private string port;

        private string protocol;

        private string sacl;
        /// <summary>
        /// Replaces the mask rather than adding to it, so a following dirty write emits every
        /// attribute covered by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each setter ORs in its bit before storing, so assigning a value equal to the old one
        /// still marks the field as changed.
        /// </summary>
        protected internal new string ChildAction { get { return childAction; } set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; } }


        public new string Port { get { return port; } set { dirtyMask0 |= FLD_MASK0_PORT; port = value; } }


        public new string Protocol { get { return protocol; } set { dirtyMask0 |= FLD_MASK0_PROTOCOL; protocol = value; } }


        /// <summary>
        /// There is no setter, so only LoadFromXml assigns sacl.
        /// </summary>
        public new string Sacl { get { return sacl; } }

        ///<summary>
        /// Add a Child UCS Managed Object
        /// </summary>

        public new void AddChild(ManagedObject mo)
        {
            // adding given mo to child list
            child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes the properties of this from a <paramref name="w"/> xml
        /// </summary> 
        /// <param name="w">XmlWriter to write all attributes</param>
        /// <param name="option">Specifies whether you want to write all or changed properties</param>
        /// <returns>void</returns>
        /// <example>
        /// This example shows how to prepare xml for faults contained in this object
        /// <code>
        /// UcsHandle handle = new UcsHandle();
        /// handle.Login("username", "password");
        /// MemoryUnit mo = ManagedObject.GetManagedObject&lt;MemoryUnit&gt;(handle.ConfigResolveDn(MemoryUnit.DnConst));
        /// List&lt;FaultInst&gt; faults = null;
        /// if (mo != null)
        ///     faults = mo.GetChildManagedObject&lt;FaultInst&gt;();
        /// 
        /// StringBuilder sb = new StringBuilder();
        /// XmlWriter xmlWriter = XmlTextWriter.Create(sb, new XmlWriterSettings() { OmitXmlDeclaration = false, ConformanceLevel = ConformanceLevel.Fragment });
        /// foreach (FaultInst fault in faults)
        /// {
        ///		fault.WriteXml(xmlWriter, WriteXmlOption.Dirty);
        /// }
        /// Console.WriteLine(sb.ToString());
        /// </code>
        /// </example>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes the element name "mgmtAccessPort", which matches the XML name in Meta.
            WriteXml(w, "mgmtAccessPort", option);
        }
        /// <summary>
        /// localName lets callers write the same attributes under another element name. With All
        /// every attribute is written; with Dirty only the flagged ones are; any other option
        /// writes everything except sacl.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If you are writing only dirty properties then don't write this object if it is not dirty
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);

            // For example, if only Port was set, dirtyMask0 is 32, so under Dirty only the port
            // attribute passes among these checks.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bits 1, 2, 4 and 8 guard dn, rn, status and the extra properties; no setter in this
            // class raises them, but MarkDirty does.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0)
            {
                w.WriteAttributeString("port", port);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROTOCOL) != 0)
            {
                w.WriteAttributeString("protocol", protocol);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                w.WriteAttributeString("rn", rn);
            }
            // sacl is written only under All, so dirty output never includes it.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    // LoadFromXml stores keys with an uppercase first letter, and lowering that
                    // letter here restores the attribute name as it was read.
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, using the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        ///<summary>
        ///Populates attributes values from  xmlReader.
        ///</summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // This is read before moving through the attributes because, once the reader sits on
            // an attribute, IsEmptyElement no longer describes the element.
            bool isEmptyTag = r.IsEmptyElement;
            SetHandle(handle);
            // Fields are assigned directly rather than through the setters, so loading leaves
            // dirtyMask0 unchanged.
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
                        case "port":
                            this.port = r.Value;
                            break;
                        case "protocol":
                            this.protocol = r.Value;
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
                            // Attributes without a matching field are kept under a name whose
                            // first letter is uppercased.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // If handling an attribute throws, its raw value is stored in xtraProperty
                    // instead.
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            if (isEmptyTag)
                return;
            // Each child consumes its own end tag when it loads, so the first EndElement seen here
            // belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class is chosen from its element name; it is added to the list
                    // and then loads its own attributes and descendants with the same handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }


        }



        /// <summary>
        /// Protocol comes first, so MakeRn("TCP", "22") returns "TCP-port-22".
        /// </summary>
        public static string MakeRn(string protocol, string port)
        {
            return string.Format("{0}-port-{1}", protocol, port);
        }

		#region Access privilege
		/// <summary>
		/// Repeats the privilege listed in Meta, as a public array that any code can change.
		/// </summary>
		public static string[] AccessPrivilege = { "read-only" };
		#endregion /* Access privilege */
    }

}
