/*
 * Represents the policy endpoint as a managed object with the fixed relative name policy-ep and
 * converts it to and from XML. Apart from the dn, rn and status it inherits, it holds only
 * childAction and sacl. Setting ChildAction marks bit 4 of dirtyMask0, and WriteXml reads the mask
 * to decide which attributes a Dirty write includes. LoadFromXml copies attributes into fields,
 * then builds nested child objects through ClassFactory. Meta names PolicyLocalMap,
 * PolicyPolicyScopeCont and PolicySystemEp as child classes and restricts access to admin.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Calranex.Ucs.Core;
    
    /// <summary>
    /// Represents the physical location of the active applicationPolicyEp.
    ///
    ///<para>
    /// <b>Meta info</b>:
    /// <table cellspacing="0" class="property">
    /// 	<tr class="title">
    /// 		<td align="left" valign="top">
    /// 			Class Name: policyPolicyEp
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
    /// 					<td>Policy Endpoint</td>
    /// 					<td>Represents the physical location of the active applicationPolicyEp.</td>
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
    ///                              <see cref="Calranex.Fenvezo.SysdebugMEpLog"/>
    ///                              <br/>
    ///                              <see cref="Calranex.Fenvezo.PolicyPolicyScopeCont"/>
    ///                              <br/>
    ///                              <see cref="Calranex.Fenvezo.PolicyLocalMap"/>
    ///                              <br/>
    ///                              <see cref="Calranex.Fenvezo.PolicySystemEp"/>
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
    public class PolicyPolicyEp : FenvezoManagedObject
    {
        #region Constructors
        /// <summary>
        /// Starts with null fields; values come from the ChildAction setter or from LoadFromXml.
        /// </summary>
        public PolicyPolicyEp()
        {
        }
        #endregion
        #region Meta
        /// <summary>
        /// Both naming strings are read-only and limited to 256 characters.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Sacl dates from version 302a, later than the rest of the class, and holds up to five
        /// comma-separated tokens from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is internal and holds up to four comma-separated tokens from removed, created,
        /// modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modi" +
                @"fied|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Wire name policyPolicyEp, relative name policy-ep, read-write access, three child class
        /// names and four property metas; admin is the only privilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("PolicyPolicyEp", "policyPolicyEp", "policy-ep", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadWrite, new string[] { "PolicyLocalMap", "PolicyPolicyScopeCont", "PolicySystemEp" }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta });

        /// <summary>
        /// A separate public array with the same single privilege as Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        #endregion

        #region Mo Properties
        /// <summary>
        /// Filled directly by LoadFromXml; only childAction also has a setter that tracks changes.
        /// </summary>
        private string childAction;
        private string sacl;

        #endregion

        #region Attributes
        /// <summary>
        /// Overwrites the mask with 0x1F, which flags dn, rn, status, the extra properties and
        /// childAction for the next Dirty write.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = (FLD_MASK0);
        }

        /// <summary>
        /// childAction takes bit 4 because WriteXml already uses bits 0 to 3 for dn, rn, status and
        /// the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_CHILDACTION = 1 << 4;
        /// <summary>
        /// 0xF | 0x10 = 0x1F.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu | FLD_MASK0_CHILDACTION;

        /// <summary>
        /// Each assignment raises bit 4, even when the value is unchanged.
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
        /// Read-only: the only way sacl gets a value is loading from XML.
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
            // Appends to the child list that LoadFromXml also fills; a mo that is not a UcsBase
            // makes the cast throw.
            child.Add((UcsBase)mo);
        }

        #region Write Xml Serializer
        /// <summary>
        /// Delegates with the element name policyPolicyEp.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "policyPolicyEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object writes nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // For any non-Dirty option every guarded attribute is written. Under Dirty only
            // flagged ones are: a mask of 0x10 writes childAction alone.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1)))
                w.WriteAttributeString("dn", this.dn);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 1)))
                w.WriteAttributeString("rn", this.rn);
            // sacl has no dirty bit and appears only when the option is All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("sacl", this.sacl);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 2)))
                w.WriteAttributeString("status", this.status);
            // Extra attributes are all written or all skipped together, according to bit 3, and
            // each name gets its first letter lowered.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1 << 3)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
          // Children are nested before the end tag and receive the same option, so a Dirty write
          // also filters them.
          this.childWriteXml(w, option);
          w.WriteEndElement();
        }
        #endregion

        #region Load Xml Serializer
        /// <summary>
        /// Reads this element's attributes into fields, then loads each nested element as a child
        /// until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
          // Read while the reader is still on the element itself; once MoveToNextAttribute has
          // moved it onto an attribute, IsEmptyElement would no longer answer for the element.
          bool skipRead = r.IsEmptyElement;
          this.SetHandle(handle);
          // Names other than the five known ones are kept in xtraProperty with an upper-case first
          // letter.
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
                  // An exception inside the switch stores the attribute as an extra property.
                  xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              }
              
            }
          }
          // For a self-closing element nothing more is read, which keeps the reader from advancing
          // into the parent's content.
          while (!skipRead && r.Read())
          {
            // Stops at the first end tag, which belongs to this element as long as each child's
            // own load stops at its end tag.
            if (r.NodeType == XmlNodeType.EndElement)
              return;

            if (r.NodeType == XmlNodeType.Element)
            {
              // ClassFactory builds the child from its element name; the child is appended and
              // then loaded with the same handle.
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
        /// Returns the fixed relative name policy-ep, matching Meta.
        /// </summary>
        public static string MakeRn() 
        {
            return "policy-ep";
        }
        #pragma warning restore 1591
        #endregion
    }
}
