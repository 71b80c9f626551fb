/*
 * Models a managed object under the relative name "uuid-feature-cap" that carries one capability
 * value, uuidSupportMode, alongside sacl and the inherited identity fields, and converts it to and
 * from XML. LoadFromXml sets the fields straight from attributes, keeps unknown or failing ones as
 * extra properties and builds any child elements through the class factory. WriteXml reads the
 * dirtyMask0 bits, so a Dirty write emits only the flagged childAction, dn, rn, status and extra
 * properties. sacl and uuidSupportMode have no setters and appear only in a full write.
 */
#pragma warning disable 1591

namespace Calranex.Fenvezo
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using Calranex.Ucs.Core;
    
    using Calranex.Fenvezo;
    public class EquipmentUuidFeatureCap : FenvezoManagedObject
    {
        private const uint FLD_MASK0_CHILDACTION = 0x10;
        /// <summary>
        /// The five low bits, as WriteXml tests them: dn 0x1, rn 0x2, status 0x4, extra properties
        /// 0x8 and childAction 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version223a, (UcsPropertyMeta.AccessType)2, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version223a, (UcsPropertyMeta.AccessType)2, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, (UcsPropertyMeta.AccessType)2, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version223a, (UcsPropertyMeta.AccessType)3, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Allowed uuidSupportMode values, repeated in its meta; loading stores the attribute text
        /// without checking it against them.
        /// </summary>
        public const string UUID_SUPPORT_MODE_LOOSE = "loose";
        public const string UUID_SUPPORT_MODE_NONE = "none";
        public const string UUID_SUPPORT_MODE_STRICT = "strict";
        
        public static readonly UcsPropertyMeta UuidSupportModeMeta = new UcsPropertyMeta("UuidSupportMode", "uuidSupportMode", typeof(string), _VersionMeta.Version223a, (UcsPropertyMeta.AccessType)2, null, null, null, new string[] { "loose", "none", "strict" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Meta lists no childAction, and its access list is "read-only", the same as
        /// AccessPrivilege.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("EquipmentUuidFeatureCap", "equipmentUuidFeatureCap", "uuid-feature-cap", _VersionMeta.Version223a, (UcsMoMeta.AccessType)0x2, new string[] {  }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, RnMeta, SaclMeta, StatusMeta, UuidSupportModeMeta });
        
        static EquipmentUuidFeatureCap() 
        {
        }
        
        private string childAction;
        private string sacl;
        private string uuidSupportMode;
        
        public override void MarkDirty()
        {
            // Sets all five bits, so a following Dirty write emits every attribute except sacl and
            // uuidSupportMode.
            dirtyMask0 = 0x1f;
        }
        
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
            
            set
            {
                // OR keeps the other fields' flags; nothing in this class clears the bit again.
                this.dirtyMask0 = (this.dirtyMask0 | 0x10);
                this.childAction = value;
            }
        }
        
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
        
        /// <summary>
        /// Set only by LoadFromXml, so it keeps whatever attribute text was read.
        /// </summary>
        public string UuidSupportMode
        {
            get
            {
                return this.uuidSupportMode;
            }
        }
        
        /// <summary>
        /// The cast to UcsBase throws InvalidCastException for any other ManagedObject, before the
        /// list changes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "equipmentUuidFeatureCap", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, children included.
            if ((((option == WriteXmlOption.Dirty) 
                        && !this.IsDirty())))
            {
                return;
            }
            w.WriteStartElement(localName);
            // Written for any option except Dirty, and in Dirty mode only when bit 0x10 is set.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x10)))))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x1)))))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x2)))))
            {
                w.WriteAttributeString("rn", this.rn);
            }
            // Only a full write carries sacl; an option that is neither All nor Dirty skips it
            // along with uuidSupportMode.
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("sacl", this.sacl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x4)))))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("uuidSupportMode", this.uuidSupportMode);
            }
            // Extra properties return with their first letter lowered, reversing the upper-casing
            // done on load.
            if (((option != WriteXmlOption.Dirty) 
                        || ((0 != (this.dirtyMask0 & 0x8)))))
            {
                ICollection col = this.xtraProperty.Keys;
                foreach (string key in col)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute loop moves the reader off the element node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);

            // Direct field assignment, so loading leaves dirtyMask0 unchanged.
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
                        case "sacl":
                             this.sacl = r.Value; 
                            break;
                        case "status":
                             this.status = r.Value; 
                            break;
                        case "uuidSupportMode":
                             this.uuidSupportMode = r.Value; 
                            break;
                        // Unknown attributes are kept with the first letter upper-cased, so
                        // "fooBar" becomes "FooBar".
                        default:
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Every case here is a plain string copy, so this catch only keeps the raw
                    // value if the switch throws.
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's content.
            if (empty)
            {
                return;
            }
            // Child elements are created by name and load themselves; the loop ends at the first
            // end tag it meets.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    break;
                }
                if ((r.NodeType == XmlNodeType.Element))
                {
                    UcsBase obj = ClassFactory.CreateObject(r.Name);
                    this.child.Add(obj);
                    obj.LoadFromXml(r, handle);
                }
            }
        }
        
        /// <summary>
        /// Same fixed relative name as in Meta, available without an instance.
        /// </summary>
        public static string MakeRn()
        {
            return "uuid-feature-cap";
        }
        
        /// <summary>
        /// Matches the "read-only" access list given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"read-only"};
    }
}
#pragma warning restore 1591
