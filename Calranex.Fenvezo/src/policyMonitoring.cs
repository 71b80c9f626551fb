/*
 * Models one policy-monitoring managed object with the fixed relative name monitoring-ctrl and
 * converts it to and from XML. Beyond the dn, rn and status it inherits, it holds childAction,
 * sacl and source strings. Setting ChildAction or Source ORs a bit into dirtyMask0, and WriteXml
 * reads those bits so that a Dirty write emits only changed attributes. LoadFromXml fills the
 * fields straight from the reader's attributes, then recursively builds a child object for each
 * nested element. The static Meta objects record each property's wire name, version, access type
 * and allowed values, plus the class's relative name and privileges.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Defines how the system checks for policies and schedules during LAN and SAN configuration.
    ///
    ///<para>
    /// <b>Meta info</b>:
    /// <table cellspacing="0" class="property">
    /// 	<tr class="title">
    /// 		<td align="left" valign="top">
    /// 			Class Name: policyMonitoring
    /// 		</td>
    /// 	</tr>
    /// 	<tr>
    /// 		<td align="left" valign="top">Version: 211a</td>
    /// 	</tr>
    /// 	<tr>
    /// 		<td align="left" valign="top">
    /// 			Access privileges: admin,operations
    /// 		</td>
    /// 	</tr>
    /// 	<tr>
    /// 		<td>
    /// 			<table cellspacing="0" class="columns">
    /// 				<tr class="columns">
    /// 					<th>Label</th>
    /// 					<th>Description</th>
    /// 				</tr>
    /// 				<tr>
    /// 					<td>Policy Control</td>
    /// 					<td>How the system checks for policies and schedules during LAN and SAN configuration.</td>
    /// 				</tr>
    /// 			</table>
    /// 		</td>
    /// 	</tr>
    /// 	<tr class="columns">
    /// 		<td>
    /// 			<table cellspacing="0" class="columns">
    /// 				<tr>
    /// 					<th colspan="3">Naming Information</th>
    /// 				</tr>
    /// 				<tr>
    /// 					<th>Contained under</th>
    /// 					<th>Contains</th>
    /// 					<th>Naming Properties</th>
    /// 				</tr>
    /// 				<tr>
    /// 					<td>
    ///                              <see cref="Calranex.Fenvezo.OrgOrg"/>
    ///                              <br/>
    ///                              <see cref="Calranex.Fenvezo.ComputeSystem"/>
    ///                              <br/>
    ///                              <see cref="Calranex.Fenvezo.PolicyControlEp"/>
    ///                              <br/>
    ///                              </br>
    /// 					</td>
    ///             <td>
    /// 					</td>
    ///             <td>
    ///                              (none)
    ///             </td>
    /// 				</tr>
    /// 			</table>
    /// 		</td>
    /// 	</tr>
    /// </table>
    ///</para>
    /// </summary>
    public class PolicyMonitoring : FenvezoManagedObject
    {
        #region Constructors
        /// <summary>
        /// Creates an empty object; its fields stay null until they are set through the properties
        /// or filled by LoadFromXml.
        /// </summary>
        public PolicyMonitoring()
        {
        }
        #endregion
        #region Constants
        /// <summary>
        /// source Local - Property Constants.
        /// </summary>
        public const string SOURCE_LOCAL = "local";
        /// <summary>
        /// source PendingPolicy - Property Constants.
        /// </summary>
        public const string SOURCE_PENDING_POLICY = "pending-policy";
        /// <summary>
        /// source Policy - Property Constants.
        /// </summary>
        public const string SOURCE_POLICY = "policy";
        #endregion
        #region Meta
        /// <summary>
        /// Dn and Rn are read-only strings of 0 to 256 characters, present since version 211a.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl appeared in version 302a and must match a comma-separated list of at most five of
        /// none, del, mod, addchild and cascade, for example "del,mod".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Source is internal and its allowed values are exactly the three SOURCE_ constants
        /// declared above.
        /// </summary>
        public static readonly UcsPropertyMeta SourceMeta = new UcsPropertyMeta("Source", "source", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] { SOURCE_LOCAL, SOURCE_PENDING_POLICY, SOURCE_POLICY }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status accepts up to four comma-separated entries drawn from removed, created, modified
        /// and deleted, for example "created,modified".
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modi" +
                @"fied|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class metadata: wire name policyMonitoring, relative name monitoring-ctrl (the same
        /// string MakeRn returns), read-write access, the two child class names, the admin and
        /// operations privileges, and the five property metas in alphabetical order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyMonitoring", "policyMonitoring", "monitoring-ctrl", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "PolicyControlledInstance", "PolicyControlledType" }, new string[] { "admin", "operations" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, SourceMeta, StatusMeta });

        /// <summary>
        /// Holds the same privileges as Meta but as a separate public array, so changing one does
        /// not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "operations" };
        #endregion

        #region Mo Properties
        /// <summary>
        /// LoadFromXml writes these backing fields directly, bypassing the setters, so loading
        /// leaves dirtyMask0 as it was.
        /// </summary>
        private string childAction;
        private string sacl;
        private string source;

        #endregion

        #region Attributes
        /// <summary>
        /// Assigns rather than ORs, so every bit in FLD_MASK0 is set and any bit outside it is
        /// cleared; a following Dirty write then emits every tracked attribute.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = (FLD_MASK0);
        }

        /// <summary>
        /// The checks in WriteXml show that bits 0 to 3 belong to dn, rn, status and the extra
        /// properties, so this class's own fields start at bit 4.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 1 << 4;
        private const UInt32 FLD_MASK0_SOURCE = 1 << 5;
        /// <summary>
        /// 0xF | 0x10 | 0x20 = 0x3F, which is bits 0 through 5.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_SOURCE;

        /// <summary>
        /// The set marks the field dirty even when the value does not change, so reassigning the
        /// same string still puts it into the next Dirty write.
        /// </summary>
        protected internal string ChildAction
        {
            
            get { return this.childAction; }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value;
            }
        }

        /// <summary>
        /// There is no setter, so sacl is only filled from XML and has no dirty bit.
        /// </summary>
        public string Sacl
        {        
            get { return this.sacl; }
        }

        /// <summary>
        /// SourceMeta lists SOURCE_LOCAL, SOURCE_PENDING_POLICY and SOURCE_POLICY as the values;
        /// setting the property raises bit 5 so that source appears in the next Dirty write.
        /// </summary>
        public string Source
        {        
            get { return this.source; }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_SOURCE;
                this.source = value;
            }
        }
        #endregion

        /// <exclude>
        /// Add a child to the list of children
        /// </exclude>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase; the child goes into
            // the same list that LoadFromXml fills.
            child.Add((UcsBase)mo);
        }

        #region Write Xml Serializer
        /// <summary>
        /// Uses the class's wire name as the element name; the overload below lets a caller choose
        /// a different one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "policyMonitoring", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object produces no element at all, not even an empty one, and
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each of these tests passes for any option other than Dirty. Under Dirty it checks
            // that property's bit: for example, when only Source was set on a mask of 0, the mask
            // is 0x20 and only the source attribute is written.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1)))
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 1)))
                w.WriteAttributeString("rn", this.rn);
            // sacl is written only for All, never for Dirty or any other option.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_SOURCE)))
                w.WriteAttributeString("source", this.source);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 2)))
                w.WriteAttributeString("status", this.status);
            // Bit 3 controls all extra attributes together. Keys are stored with an upper-case
            // first letter and lowered here, so an attribute read as "fooBar" is stored as
            // "FooBar" and written back as "fooBar".
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 3)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
          // Children are written inside this element, before it is closed, and receive the same
          // option.
          this.childWriteXml(w, option);
          w.WriteEndElement();
        }
        #endregion

        #region Load Xml Serializer
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads the
        /// attributes first, then consumes nested elements as children until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
          // Captured before the attribute loop because the reader then moves onto attributes,
          // where IsEmptyElement no longer describes the element. For a self-closing element the
          // child loop is skipped, so the reader does not read past it.
          bool skipRead = r.IsEmptyElement;
          this.SetHandle(handle);
          while (r.MoveToNextAttribute())
          {
            {
                              try
                {
                  // Known attribute names go to their fields. Any other name is kept in
                  // xtraProperty under its first-letter-upper form so that WriteXml can emit it
                  // again.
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
                    case "sacl":
                            this.sacl = r.Value;
                            break;
                    case "source":
                            this.source = r.Value;
                            break;
                    case "status":
                            this.status = r.Value;
                            break;
                    default:
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                               break;
                  }
                }
              catch (Exception ex) 
              { 
                  // When the switch throws, the attribute is stored as an extra property instead.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              }
              
            }
          }
          // Each Read advances by one node; text and other node types are passed over.
          while (!skipRead && r.Read())
          {
            // The first end tag seen here closes this element, provided each child's LoadFromXml
            // consumes through its own end tag.
            if (r.NodeType == XmlNodeType.EndElement)
              return;

            if (r.NodeType == XmlNodeType.Element)
            {
              // The element name selects the class through ClassFactory. The child is added to the
              // list before it loads its own subtree, and it receives the same handle.
              UcsBase mo = ClassFactory.CreateObject(r.Name);
              child.Add(mo);
              mo.LoadFromXml(r, handle);
            }
          }
        }
        #endregion
        #region Static Functions
        #pragma warning disable 1591
        /// <summary>
        /// The class has no naming property, so its relative name is this constant, matching the rn
        /// in Meta.
        /// </summary>
        public static string MakeRn() 
        {
            return "monitoring-ctrl";
        }
        #pragma warning restore 1591
        #endregion
    }
}
