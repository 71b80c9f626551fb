/*
 * Models one pooled UUID entry as a managed object that is read from and written to XML elements
 * named uuidpoolPooled. LoadFromXml copies each known attribute straight into a backing field,
 * keeps unknown ones in xtraProperty, and then builds a child object through ClassFactory for each
 * nested element. WriteXml can emit the element in full. Under the Dirty option it emits only the
 * attributes whose bits are set in dirtyMask0, which the Id and ChildAction setters and MarkDirty
 * turn on. The static meta fields describe each attribute, and Meta gathers them with the "[Id]"
 * rn template that MakeRn fills in.
 */
namespace Calranex.Fenvezo
{
    using System.Xml;
    using Calranex.Ucs.Core;

    /// <summary>
    /// Uuidpool Pooled entity definition. 
    /// </summary>
    public class UuidpoolPooled : FenvezoManagedObject
    {
        /// <summary>
        /// These four strings are the allowed-value list handed to AssignedMeta. LoadFromXml stores
        /// whatever text the assigned attribute carries without comparing it to them.
        /// </summary>
        public const string ASSIGNED_FALSE = "false";
        public const string ASSIGNED_NO = "no";
        public const string ASSIGNED_TRUE = "true";
        public const string ASSIGNED_YES = "yes";
        /// <summary>Uuidpool Pooled ChildAction Mask</summary>
        private const uint FLD_MASK0_CHILDACTION = 0x10u;
        /// <summary>Uuidpool Pooled Id Mask</summary>
        private const uint FLD_MASK0_ID = 0x20u;
        /// <summary>Uuidpool Pooled Mask</summary>
        private const uint FLD_MASK0 = 0x3fu;
    
        // Beginning of Definition
    
        public static readonly UcsPropertyMeta AssignedMeta = new UcsPropertyMeta("Assigned", "assigned", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ UuidpoolPooled.ASSIGNED_FALSE, UuidpoolPooled.ASSIGNED_NO, UuidpoolPooled.ASSIGNED_TRUE, UuidpoolPooled.ASSIGNED_YES}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// This meta and the other name-like metas (dn, poolableDn, prevAssignedToDn, rn) pass 0
        /// and 256 in the two slots where AssignedMeta, IdMeta, SaclMeta and StatusMeta pass null.
        /// </summary>
        public static readonly UcsPropertyMeta AssignedToDnMeta = new UcsPropertyMeta("AssignedToDn", "assignedToDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// Id is the only property here with Naming access. Its pattern accepts a group of 4 hex
        /// digits, a dash and a group of 12 hex digits, or the single character 0. Its value fills
        /// the "[Id]" slot of Meta's rn template.
        /// </summary>
        public static readonly UcsPropertyMeta IdMeta = new UcsPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, null, null, @"(([0-9a-fA-F]){4}\-([0-9a-fA-F]){12})|0", new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta PoolableDnMeta = new UcsPropertyMeta("PoolableDn", "poolableDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta PrevAssignedToDnMeta = new UcsPropertyMeta("PrevAssignedToDn", "prevAssignedToDn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// Sacl is tied to Version302a, while every other property here uses Version101e. The
        /// pattern allows up to five comma-separated words taken from none, del, mod, addchild and
        /// cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[]{}, new string[]{ "0-4294967295"});
    
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"});
    
        /// <summary>
        /// Meta lists all nine property metas. Its "[Id]" rn template is what MakeRn produces, and
        /// its privilege list matches the AccessPrivilege field.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("UuidpoolPooled", "uuidpoolPooled", "[Id]", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadWrite, new string[]{}, new string[]{ "read-only"}, new UcsPropertyMeta[] { AssignedMeta ,AssignedToDnMeta ,DnMeta ,IdMeta ,PoolableDnMeta ,PrevAssignedToDnMeta ,RnMeta ,SaclMeta ,StatusMeta});
    
        // End of Definition

        private string assigned;
        /// <summary>
        /// Together with assigned above, these backing fields get their values only from
        /// LoadFromXml. Apart from childAction and id, none of them has a setter.
        /// </summary>
        private string assignedToDn;
        private string childAction;
        private string id;
        private string poolableDn;
        private string prevAssignedToDn;
        private string sacl;
    
        // Access Privilege definition
        public static string[] AccessPrivilege = {"read-only"};
    
        #region Constructor

        /// <summary>
        /// Uuidpool Pooled definition.
        /// </summary>
        public UuidpoolPooled()
        {
        }
    
        #endregion /Constructor
    
        #region Methods

        /// <summary>
        /// Marks the Uuidpool Pooled as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets all six bits at once, giving 0x3f. In WriteXml, 0x1 gates dn, 0x2 rn, 0x4
            // status, 0x8 extra properties, 0x10 childAction and 0x20 id. Plain assignment
            // replaces any earlier mask, and a Dirty write then emits every mask-gated attribute.
            dirtyMask0 =  FLD_MASK0;
        }

        #endregion /Methods
    
        #region Properties render method

        public string Assigned
        {
            get 
            { 
                return this.assigned;
            }
        }
    
        public string AssignedToDn
        {
            get 
            { 
                return this.assignedToDn;
            }
        }
    
        protected internal string ChildAction
        {
            set 
            { 
                // ORs in only the childAction bit and leaves the other dirty bits as they were.
                // LoadFromXml assigns the field directly, so loading never sets this bit.
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
                this.childAction = value; 
            }
            get 
            { 
                return this.childAction;
            }
        }

        public string Id
        {
            set 
            { 
                // Example: starting from a mask of 0, setting Id leaves 0x20. Of the mask-gated
                // attributes, only id then passes its check in a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_ID;
                this.id = value; 
            }
            get 
            { 
                return this.id;
            }
        }

        public string PoolableDn
        {
            get 
            { 
                return this.poolableDn;
            }
        }
    
        public string PrevAssignedToDn
        {
            get 
            { 
                return this.prevAssignedToDn;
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
        /// The object is cast to UcsBase before it is stored, so a ManagedObject of another kind
        /// throws InvalidCastException.
        /// </summary>
        public void AddChild(Calranex.Ucs.Core.ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        /// <summary>
        /// Writes under the fixed tag uuidpoolPooled. The overload below lets the caller pick the
        /// tag name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Default)
        {
            // Write Output
            this.WriteXml(w, "uuidpoolPooled" , option);
        }        
    
        /// <summary>
        /// Attributes fall into two groups. assigned, assignedToDn, poolableDn, prevAssignedToDn
        /// and sacl appear only with Default. The others appear with any option except Dirty, and
        /// with Dirty only when their dirty bit is set.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Default)
        {
            // if the flags are not set just return from here.
            if (option == WriteXmlOption.Dirty &&
                !this.IsDirty()) {
                // When Dirty is requested and IsDirty reports false, nothing is written at all,
                // not even an empty tag.
                return; 
            }

            // Write Output
            w.WriteStartElement(localName);
    
            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("assigned", this.assigned);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("assignedToDn", this.assignedToDn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_CHILDACTION)) { 
                w.WriteAttributeString("childAction", this.childAction);
            }

            // dn, rn, status and the extra properties are gated by the literal bits 0x1, 0x2, 0x4
            // and 0x8, which sit below the named 0x10 and 0x20 masks.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x1u)) { 
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_ID)) { 
                w.WriteAttributeString("id", this.id);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("poolableDn", this.poolableDn);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("prevAssignedToDn", this.prevAssignedToDn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x2u)) { 
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Default) {
                w.WriteAttributeString("sacl", this.sacl);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x4u)) { 
                w.WriteAttributeString("status", this.status);
            }

            // Unknown attributes kept by LoadFromXml are written back with their first letter
            // lowered. For example, fooBar stored as FooBar comes out again as fooBar.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & 0x8u)) {
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written before the end tag, so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }        
        
        #endregion /Properties render method
    
        #region Load Method
    
        /// <summary>
        /// Expects the reader on this element's start tag. It reads all attributes first, and then,
        /// for a non-empty element only, reads the nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before the attribute walk, because once the reader sits on an attribute
            // node, IsEmptyElement no longer reports on the element.
            bool isNonEmpty = !r.IsEmptyElement;
            // The same handle is handed on to every child loaded below.
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "assigned":
                        {
                            try {
                                // Each known attribute is copied as raw text, with no check
                                // against its meta's value list or pattern. If the copy throws,
                                // the catch puts the pair in xtraProperty instead.
                                this.assigned = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "assignedToDn":
                        {
                            try {
                                this.assignedToDn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "childAction":
                        {
                            try {
                                this.childAction = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "dn":
                        {
                            try {
                                this.dn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "id":
                        {
                            try {
                                this.id = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "poolableDn":
                        {
                            try {
                                this.poolableDn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "prevAssignedToDn":
                        {
                            try {
                                this.prevAssignedToDn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "rn":
                        {
                            try {
                                this.rn = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "sacl":
                        {
                            try {
                                this.sacl = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;


                    case "status":
                        {
                            try {
                                this.status = r.Value;
                            } catch {
                                this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            }
                        }
                        break;
    
                    default:
                        {
                            // Unknown attribute names are kept with the first letter upper-cased,
                            // for example fooBar becomes FooBar, so WriteXml can emit them again.
                            this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        }
                        break;
                }
            }
    
            // If the tag is closed by "/>"
            if (!isNonEmpty)
                return;
    
            // Each child loads its own subtree, so the first end tag this loop meets is this
            // element's own, and the loop stops there. Text, whitespace and other non-element
            // nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
    
                if (r.NodeType != XmlNodeType.Element)
                    continue; 
    
                UcsBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own LoadFromXml throws part way.
                this.child.Add(child);
                child.LoadFromXml(r, handle);
            }
        }
    
        #endregion /Load Method
    
        #region Static Methods
    
        public static string MakeRn(string id)
        {
            // The "{0}" format returns id unchanged, or an empty string when id is null, which is
            // the rn described by Meta's "[Id]" template.
            return string.Format(@"{0}",id);
        }
    
        #endregion /Static Methods
    }
}
