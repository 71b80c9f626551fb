/*
 * Holds one task of a state machine as a read-only managed object. LoadFromXml copies known
 * attributes into private fields, keeps unknown or unconvertible ones in xtraProperty, and loads
 * child elements recursively through ClassFactory; WriteXml writes the attributes back, followed
 * by the children. The static metas give each attribute's type, access and allowed values, and
 * Meta names the object with the "task-[Item]" template that MakeRn fills. Getters are the only
 * public access, so state changes only through LoadFromXml.
 */
using System;
using System.ComponentModel;
using Calranex.Ucs.Core;
using System.Xml;
namespace Calranex.Fenvezo
{
    using System.Diagnostics.CodeAnalysis;


    /// <summary>
    /// Each object state change that happens on the network is part of a finite state machine (FSM) that populates one of these objects.
    /// Whenever there is an object state change that happens, this FSM tracks the progress based on the object that is changed as well as information about the next hop.
    /// This FSM runs the complete distributed FSM anything by the epmgr process that interacts with neighboring endpoints.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public class FabricEpMgrFsmTask : FenvezoManagedObject
    {

        #region Constants
        /// <summary>
        /// Allowed values of Completion, listed in CompletionMeta; LoadFromXml stores incoming text
        /// without checking it against them.
        /// </summary>
        public const string COMPLETION_CANCELLED = "cancelled"; // cancelled
        public const string COMPLETION_COMPLETED = "completed"; // completed
        public const string COMPLETION_PROCESSING = "processing"; // processing
        public const string COMPLETION_SCHEDULED = "scheduled"; // scheduled
        
        /// <summary>
        /// Allowed values of the naming property Item; ITEM_CONFIGURE yields the relative name
        /// "task-Configure" through MakeRn.
        /// </summary>
        public const string ITEM_CONFIGURE = "Configure"; // Configure
        public const string ITEM_NOP = "nop"; // nop
        #endregion

        #region Managed Object Meta
        public static readonly UcsPropertyMeta CompletionMeta = new UcsPropertyMeta("Completion", "completion", typeof(System.String), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { COMPLETION_CANCELLED, COMPLETION_COMPLETED, COMPLETION_PROCESSING, COMPLETION_SCHEDULED }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows either an empty value or exactly "defaultValue".
        /// </summary>
        public static readonly UcsPropertyMeta FlagsMeta = new UcsPropertyMeta("Flags", "flags", typeof(System.String), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"(defaultValue){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Item has Naming access and accepts only the two ITEM_ constants.
        /// </summary>
        public static readonly UcsPropertyMeta ItemMeta = new UcsPropertyMeta("Item", "item", typeof(System.String), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.Naming, null, null, null, new string[] { ITEM_CONFIGURE, ITEM_NOP }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Sacl is tied to Version302a while the other metas here use Version201m; it takes up to
        /// five comma-separated entries from none, del, mod, addchild and cascade.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(System.String), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// SeqId is UInt32, matching the XmlConvert.ToUInt32 call in LoadFromXml.
        /// </summary>
        public static readonly UcsPropertyMeta SeqIdMeta = new UcsPropertyMeta("SeqId", "seqId", typeof(System.UInt32), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; it takes up to four comma-separated entries from
        /// removed, created, modified and deleted.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The array holds eight property metas; ChildAction is serialized but has no meta here.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("FabricEpMgrFsmTask", "fabricEpMgrFsmTask", "task-[Item]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new string[] { "" }, new UcsPropertyMeta[] { CompletionMeta, DnMeta, FlagsMeta, ItemMeta, RnMeta, SaclMeta, SeqIdMeta, StatusMeta });

        public static string[] AccessPrivilege = new string[] { "" };
        #endregion

        #region Get/Set Methods


        /// <summary>
        /// Replaces dirtyMask0 with a fixed mask instead of combining bits, so repeated calls give
        /// the same state.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = 0xfu;
        }

        #region Property Declarations

        /// <summary>
        /// Fields below are set only in LoadFromXml and exposed through getters with no setters.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
          get { return this.childAction; }
          
        }

        private string completion;

        public string Completion
        {
          get { return this.completion; }
          
        }

        private string flags;

        public string Flags
        {
          get { return this.flags; }
          
        }

        private string item;

        public string Item
        {
          get { return this.item; }
          
        }

        private string sacl;

        public string Sacl
        {
          get { return this.sacl; }
          
        }

        /// <summary>
        /// A seqId above 4294967295, negative or non-numeric fails conversion in LoadFromXml, is
        /// kept in xtraProperty, and leaves this field unchanged.
        /// </summary>
        private uint seqId;

        public uint SeqId
        {
          get { return this.seqId; }
          
        }


        #endregion
        #endregion //End Get/Set Methods

        #region Child collection methods

        /// <summary>
        /// This method sets up a child explicitly
        /// </summary>
        /// <param name="mo">The object to be added as a child</param>
        /// <returns>System.Void</returns>
        public void AddChild(ManagedObject mo)
        {
            // Throws InvalidCastException when mo is not a UcsBase; this method appends without
            // checking for an object already present.
            this.child.Add((UcsBase)mo);
        }

        #endregion
        
        
        
        #region Serialize/Deserialize
        /// <summary>
        /// Method returns the XML Representation of this object
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
            // Delegates with "fabricEpMgrFsmTask", the XML name declared in Meta.
            WriteXml(w, "fabricEpMgrFsmTask", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=0)
        {
            // A clean object under the Dirty option writes no element and none of its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
               return;
            }
            // Attributes are written only under the All option; any other option that gets here
            // writes a bare element holding only children.
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("completion", this.completion);
            }
            
            if (option == WriteXmlOption.All) {
                // dn, rn and status come from the base class, not from this one.
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("flags", this.flags);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("item", this.item);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", this.rn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sacl", this.sacl);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("seqId", XmlConvert.ToString(this.seqId));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children go after the attributes, since XML needs attributes written before any
            // child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Method returns the object from an XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle=null)
        {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // is false and an empty element would then start the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                try{
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "completion":
                            this.completion = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "flags":
                            this.flags = r.Value;
                            break;
                        case "item":
                            this.item = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            break;
                        case "sacl":
                            this.sacl = r.Value;
                            break;
                        case "seqId":
                            // Parse failures throw here and are caught below, keeping the raw text
                            // under the capitalized attribute name.
                            this.seqId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are preserved under a key built by
                            // CoreUtils.FirstCharUpper from the attribute name.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }
            
            // The loop ends at the first end tag, which belongs to this element as long as each
            // child consumes its own subtree up to its end tag.
            if(!isEmptyElement){
                while(r.Read()){
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    if (r.NodeType == XmlNodeType.Element)
                    {
                        // The element name picks the child type; the child is listed before
                        // loading and shares the handle.
                        var childObject = ClassFactory.CreateObject(r.Name);
                        child.Add(childObject);
                        childObject.LoadFromXml(r,handle);
                    }
                    
                }
            }
        }

        #endregion
        
        #region Helper methods
        /// <summary>
        /// For example "Configure" gives "task-Configure"; a null item formats as empty, giving
        /// "task-".
        /// </summary>
        public static string MakeRn(string item) {
            return String.Format("task-{0}", item);
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Fields stay at their defaults until LoadFromXml runs.
        /// </summary>
        public FabricEpMgrFsmTask() {
        }
        #endregion
    
    }
}
