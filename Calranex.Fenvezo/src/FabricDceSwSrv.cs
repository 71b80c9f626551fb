/*
 * Models a per-switch fabric object whose relative name is "sw-" followed by its Id, as a managed
 * object that converts to and from XML. Static metadata gives each attribute's access level and
 * allowed values or pattern, where Id is the naming property, and lists three permitted child
 * classes. Property setters record changes as bits in the inherited dirtyMask0, which WriteXml
 * consults so that a Dirty write emits only changed attributes. LoadFromXml assigns attributes
 * directly to fields and stores unknown ones in xtraProperty. It then creates each child element
 * through ClassFactory and recurses into it.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;

    public class FabricDceSwSrv : FenvezoManagedObject 
    {
 
        /// <summary>
        /// These are the three Id values IdMeta allows; through MakeRn they give relative names
        /// such as "sw-A".
        /// </summary>
        public const string ID_A = "A";

        public const string ID_B = "B";

        public const string ID_NONE = "NONE";

        /// <summary>
        /// Bit 4 of dirtyMask0, placed above the four low bits that WriteXml tests for dn, rn,
        /// status and extra properties.
        /// </summary>
        private const uint FLD_MASK0_CHILDACTION = 1u << 4;

 
        private const uint FLD_MASK0_ID = 1u << 5;

 
        private const uint FLD_MASK0_NAME = 1u << 6;

        /// <summary>
        /// 127 sets bits 0 to 6, which is every flag checked in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = 127u;

        private string childAction;

        private string id;

        /// <summary>
        /// locale, sacl, transport and type have no setters. They are filled only from XML and
        /// written only on an All write.
        /// </summary>
        private string locale;

        private string name;

        private string sacl;

        private string transport;

        private string type;

        /// <summary>
        /// Filled in the static constructor with the same privileges that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege;

        /// <summary>
        /// The 0 and 256 arguments appear only on Dn and Rn; the other properties pass null there.
        /// </summary>
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Id is the Naming property here, and its value forms the relative name. The allowed
        /// values are A, B and NONE, with no pattern.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { @"A", @"B", ID_NONE }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Accepts up to six comma-separated tokens from the listed words; for example,
        /// "internal,external" matches.
        /// </summary>
        public static readonly UcsPropertyMeta LocaleMeta = new UcsPropertyMeta("Locale", "locale", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|server|chassis|internal|external),){0,5}(defaultValue|unknown|server|chassis|internal|external){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Accepts 0 to 16 letters, digits or "-.:_" characters, so "sw_1:a" passes and a
        /// 17-character value does not.
        /// </summary>
        public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Create, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Sacl alone carries Version302a; every other property here is tagged Version101e.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        /// <summary>
        /// Status allows any comma-separated mix of removed, created, modified and deleted, with at
        /// most four tokens.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta TransportMeta = new UcsPropertyMeta("Transport", "transport", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|ether|dce|fc),){0,4}(defaultValue|unknown|ether|dce|fc){0,1}", new string[] { }, new string[] { @"0-4294967295" });

        public static readonly UcsPropertyMeta TypeMeta = new UcsPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unknown|lan|san|ipc),){0,4}(defaultValue|unknown|lan|san|ipc){0,1}", new string[] { }, new string[] { @"0-4294967295" });
 

        /// <summary>
        /// The relative-name template "sw-[Id]" uses the Id property, matching the format MakeRn
        /// builds.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricDceSwSrv", "fabricDceSwSrv", "sw-[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[] { @"FabricDceSwSrvEp", @"FabricDceSwSrvPc", @"FabricSubGroup" }, new string[] { @"admin", @"ls-network-policy" }, new UcsPropertyMeta[] { DnMeta , IdMeta , LocaleMeta , NameMeta , RnMeta , SaclMeta , StatusMeta , TransportMeta , TypeMeta });

        static FabricDceSwSrv()
        {
            AccessPrivilege = new string[] { @"admin", @"ls-network-policy" };
        }

        #region Property methods

        /// <summary>
        /// Assigns all seven bits at once, overwriting any partial mask.
        /// </summary>
        public override void MarkDirty

()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Setting ChildAction sets bit 4, so a Dirty write emits the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
            set 
            {
                this.childAction = value;
                dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        #endregion

        /// <summary>
        /// The setter sets bit 5 but does not rebuild rn or dn from the new Id.
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
    
            set
            {
                this.id = value;
                dirtyMask0 |= FLD_MASK0_ID;
            }
        }

        public string Locale
        {
            get
            {
                return this.locale;
            }
    
        }

        /// <summary>
        /// Setting Name sets bit 6; NameMeta's pattern is not enforced here.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
    
            set
            {
                this.name = value;
                dirtyMask0 |= FLD_MASK0_NAME;
            }
        }

        public string Sacl
        {
            get
            {
                return this.sacl;
            }
    
        }

        public string Transport
        {
            get
            {
                return this.transport;
            }
    
        }

        public string Type
        {
            get
            {
                return this.type;
            }
    
        }

        #region Methods


        #region Add Managed Object methods

        /// <summary>
        /// The argument must be a UcsBase, or the cast throws InvalidCastException. The child is
        /// appended without any duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region Write XML methods
        /// <summary>
        /// Uses "fabricDceSwSrv" as the element name, the same XML name Meta records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricDceSwSrv", option);
        }

        /// <summary>
        /// A Dirty write with no pending changes returns before the start element, so the parent's
        /// output contains no empty element. Otherwise attributes follow in alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // For example, if only Id and Name were set since the mask was last cleared, the mask
            // is 32|64 = 96, and a Dirty write emits just id and name plus any dirty children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0u)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0u)
            {
                w.WriteAttributeString("dn", this.dn);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0u)
            {
                w.WriteAttributeString("id", this.id);
            }
    
            // Options other than All, Dirty among them, skip the four read-only attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("locale", this.locale);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0u)
            {
                w.WriteAttributeString("name", this.name);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0u)
            {
                w.WriteAttributeString("rn", this.rn);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
    
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0u)
            {
                w.WriteAttributeString("status", this.status);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("transport", this.transport);
            }
    
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", this.type);
            }
    
            // Extra properties are written back with their first character lower-cased, restoring
            // the names as read by LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0u)
            {
                foreach (KeyValuePair<string, string> kvp in this.xtraProperty)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(kvp.Key), kvp.Value);
                }
            }

            // Child elements are written before the end tag, using the same option.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
    
        #endregion

        #region Load XML method

        /// <summary>
        /// Must be called with the reader on this element's start tag. Fields are set directly,
        /// bypassing the setters and their dirty bits.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement would return false.
            bool fEmpty = r.IsEmptyElement;
            this.SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive. Any name not listed below, including differently
                    // cased ones, goes to xtraProperty.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
    
                        case "dn":
                            this.dn = r.Value;
                            break;
    
                        case "id":
                            this.id = r.Value;
                            break;
    
                        case "locale":
                            this.locale = r.Value;
                            break;
    
                        case "name":
                            this.name = r.Value;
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
    
                        case "transport":
                            this.transport = r.Value;
                            break;
    
                        case "type":
                            this.type = r.Value;
                            break;
    
                        // The name is stored with its first character upper-cased; the continue
                        // has the same effect as a break here.
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch(Exception ex) 
                {
                    // An exception from any case lands here and stores the attribute through the
                    // same Add call.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // Repositions the XmlReader to the last attribute.
            // So Read() should go to the first next child element or to the EndElement.
            // If the given node is empty, we don't have to find child nodes or closing tag.
            // Just return.
            if (fEmpty)
            {
                return;
            }

            // Reading ends at the first EndElement. Each child's LoadFromXml must consume its own
            // closing tag for this loop to stop at the right one.
            while(r.Read()) 
            {
                // Reads until the end tag of this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Only element nodes become children; text and whitespace are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The child's class comes from its tag name, not from the child list in Meta.
                UcsBase moChild = ClassFactory.CreateObject(r.Name);

                // The child is appended before it loads, so a partial child stays attached if its
                // load throws.
                this.child.Add(moChild);
                moChild.LoadFromXml(r, handle);
            }
        }

        #endregion

        /// <summary>
        /// Generates RN naming for instances of this class
        /// </summary>
        /// <returns>RN naming for current instance</returns>
        public static string MakeRn(string id)
        {
            // Joins "sw-" and id with no validation, so "A" gives "sw-A", "NONE" gives "sw-NONE",
            // and null gives "sw-".
            return String.Format("sw-{0}", id);
        }

        #endregion
    }
}    
