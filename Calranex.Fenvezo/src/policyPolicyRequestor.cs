/*
 * Represents a policy requestor, a managed object named by its Name property, whose relative name
 * is "requestor-" followed by that name, and converts it to and from XML. Name and OnBehalfOfIdent
 * are writable; OnBehalfOfType, ResolvedClassType and Sacl only receive values from XML. Each
 * writable setter, ChildAction included, ORs its own bit into dirtyMask0, and WriteXml uses those
 * bits to limit a Dirty write to changed attributes, while read-only values appear only in an All
 * write. LoadFromXml copies attributes into fields without touching the mask, then builds any
 * nested elements as children through ClassFactory.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Policy-requesting client, such uT or appagent.
    ///
    ///<para>
    /// <b>Meta info</b>:
    /// <table cellspacing="0" class="property">
    /// 	<tr class="title">
    /// 		<td align="left" valign="top">
    /// 			Class Name: policyPolicyRequestor
    /// 		</td>
    /// 	</tr>
    /// 	<tr>
    /// 		<td align="left" valign="top">Version: 211a</td>
    /// 	</tr>
    /// 	<tr>
    /// 		<td align="left" valign="top">
    /// 			Access privileges: admin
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
    /// 					<td>Policy Requestor</td>
    /// 					<td>Policy-requesting client, such uT or appagent.</td>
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
    ///                              <see cref="Calranex.Fenvezo.PolicySystemEp"/>
    ///                              <br/>
    ///                              </br>
    /// 					</td>
    ///             <td>
    /// 					</td>
    ///             <td>
    ///                              Name
    ///             </td>
    /// 				</tr>
    /// 			</table>
    /// 		</td>
    /// 	</tr>
    /// </table>
    ///</para>
    /// </summary>
    public class PolicyPolicyRequestor : FenvezoManagedObject
    {
        #region Constructors
        /// <summary>
        /// Creates a requestor with every field null; Name must be set before MakeRn can give a
        /// meaningful relative name.
        /// </summary>
        public PolicyPolicyRequestor()
        {
        }
        #endregion
        #region Meta
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name is the naming property, with a length of 1 to 510 characters, and fills the [Name]
        /// slot in the relative name pattern.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// OnBehalfOfIdent is read-write, while OnBehalfOfType just below is read-only; both allow
        /// up to 510 characters.
        /// </summary>
        public static readonly UcsPropertyMeta OnBehalfOfIdentMeta = new UcsPropertyMeta("OnBehalfOfIdent", "onBehalfOfIdent", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta OnBehalfOfTypeMeta = new UcsPropertyMeta("OnBehalfOfType", "onBehalfOfType", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// ResolvedClassType was added in version 221b and is read-only.
        /// </summary>
        public static readonly UcsPropertyMeta ResolvedClassTypeMeta = new UcsPropertyMeta("ResolvedClassType", "resolvedClassType", typeof(string), _VersionMeta.Version221b, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl is from version 302a and holds up to five comma-separated tokens such as
        /// "mod,cascade".
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modi" +
                @"fied|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Wire name policyPolicyRequestor, relative name pattern requestor-[Name], read-write
        /// access, no child class names, admin only, and eight property metas in alphabetical
        /// order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyPolicyRequestor", "policyPolicyRequestor", "requestor-[Name]", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, NameMeta, OnBehalfOfIdentMeta, OnBehalfOfTypeMeta, ResolvedClassTypeMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// A separate public array holding the same admin privilege as Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        #endregion

        #region Mo Properties
        /// <summary>
        /// LoadFromXml assigns all of these fields directly. Only childAction, name and
        /// onBehalfOfIdent have setters, and so only they have dirty bits.
        /// </summary>
        private string childAction;
        private string name;
        private string onBehalfOfIdent;
        private string onBehalfOfType;
        private string resolvedClassType;
        private string sacl;

        #endregion

        #region Attributes
        /// <summary>
        /// Resets the mask to 0x7F, flagging every writable attribute plus dn, rn, status and the
        /// extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = (FLD_MASK0);
        }

        /// <summary>
        /// Bits 0 to 3 are used by the inherited dn, rn and status and by the extra properties, so
        /// this class's fields take bits 4 to 6.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 1 << 4;
        private const UInt32 FLD_MASK0_NAME = 1 << 5;
        private const UInt32 FLD_MASK0_ONBEHALFOFIDENT = 1 << 6;
        /// <summary>
        /// 0xF | 0x10 | 0x20 | 0x40 = 0x7F.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION | FLD_MASK0_NAME | FLD_MASK0_ONBEHALFOFIDENT;

        /// <summary>
        /// The setter raises bit 4 on every assignment, whether or not the value changes.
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
        /// Name.
        /// </summary>
        public string Name
        {
            // Setting Name raises bit 5 but does not touch rn or its bit, so a Dirty write after
            // renaming sends name without rn unless rn is flagged some other way.
            get { return this.name;  }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Setting it raises bit 6; for example, after setting Name and OnBehalfOfIdent on a mask
        /// of 0, the mask is 0x60 and a Dirty write carries just those two attributes.
        /// </summary>
        public string OnBehalfOfIdent
        {        
            get { return this.onBehalfOfIdent;  }
            set 
            { 
                this.dirtyMask0 |= FLD_MASK0_ONBEHALFOFIDENT;
                this.onBehalfOfIdent = value;
            }
        }

        /// <summary>
        /// Read-only: it has no setter and no dirty bit, so it is written only when the option is
        /// All.
        /// </summary>
        public string OnBehalfOfType
        {        
            get { return this.onBehalfOfType; }
        }

        /// <summary>
        /// Filled only by LoadFromXml and written only when the option is All.
        /// </summary>
        public string ResolvedClassType
        {        
            get { return this.resolvedClassType; }
        }

        /// <summary>
        /// Like the two properties above, sacl has no setter and appears only in an All write.
        /// </summary>
        public string Sacl
        {        
            get { return this.sacl; }
        }
        #endregion

        /// <exclude>
        /// Add a child to the list of children
        /// </exclude>
        public void AddChild(ManagedObject mo)
        {
            // Adds to the child list even though Meta lists no child classes; the cast throws if
            // mo is not a UcsBase.
            child.Add((UcsBase)mo);
        }

        #region Write Xml Serializer
        /// <summary>
        /// Delegates with the wire name policyPolicyRequestor as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "policyPolicyRequestor", option);
        }

        /// <summary>
        /// Writes attributes in alphabetical order, then the children, then closes the element.
        /// Under Dirty, each attribute is written only if its bit is set; with any other option,
        /// all guarded attributes are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An object with nothing dirty is skipped entirely under Dirty, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1)))
                w.WriteAttributeString("dn", this.dn);
            // name uses bit 5 and onBehalfOfIdent below uses bit 6, the two setters' own bits.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ONBEHALFOFIDENT)))
                w.WriteAttributeString("onBehalfOfIdent", this.onBehalfOfIdent);
            // The three read-only values, onBehalfOfType, resolvedClassType and sacl, are sent
            // only with All, never with Dirty or any other option.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("onBehalfOfType", this.onBehalfOfType);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("resolvedClassType", this.resolvedClassType);
            // rn is guarded by bit 1, separately from name, so the two can be written
            // independently under Dirty.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 1)))
                w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 2)))
                w.WriteAttributeString("status", this.status);
            // Bit 3 controls every extra attribute as a group; keys have their first letter
            // lowered to restore the form they were read in.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 3)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
          // Nested objects are serialized inside this element with the same option before it is
          // closed.
          this.childWriteXml(w, option);
          w.WriteEndElement();
        }
        #endregion

        #region Load Xml Serializer
        /// <summary>
        /// Reads the attributes of this object's start element into fields, then loads nested
        /// elements as children until it reaches the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
          // Must be read before the attribute loop, because once the reader sits on an attribute,
          // IsEmptyElement no longer reflects the element.
          bool skipRead = r.IsEmptyElement;
          this.SetHandle(handle);
          // The nine known names map to fields. Any other name goes to xtraProperty with an
          // upper-case first letter, so that "fooBar" is kept as "FooBar".
          while (r.MoveToNextAttribute())
          {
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
                    case "name":
                            this.name = r.Value;
                            break;
                    case "onBehalfOfIdent":
                            this.onBehalfOfIdent = r.Value;
                            break;
                    case "onBehalfOfType":
                            this.onBehalfOfType = r.Value;
                            break;
                    case "resolvedClassType":
                            this.resolvedClassType = r.Value;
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
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                               break;
                  }
                }
              catch (Exception ex) 
              { 
                  // If the switch throws, the attribute falls back to xtraProperty.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              }
              
            }
          }
          // Skipped for a self-closing element, so the reader stays on this element.
          while (!skipRead && r.Read())
          {
            // The first end tag closes this element, as long as each child's load consumes through
            // its own end tag.
            if (r.NodeType == XmlNodeType.EndElement)
              return;

            if (r.NodeType == XmlNodeType.Element)
            {
              // The class is chosen by element name through ClassFactory, and the child shares
              // this object's handle; any nested element is accepted, whatever Meta lists.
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
        /// string.Format turns a null name into an empty string, giving "requestor-"; for the name
        /// "uT" the result is "requestor-uT".
        /// </summary>
        public static string MakeRn(string name) 
        {
            return string.Format("requestor-{0}", name);
        }
        #pragma warning restore 1591
        #endregion
    }
}
