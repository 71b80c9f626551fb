/*
 * Describes a qualifier object that the metadata marks read-only, and moves it to and from XML.
 * Only model and childAction can be set, and each setter ORs its own bit into dirtyMask0.
 * MarkDirty sets all six bits of 0x3F. In Dirty mode WriteXml checks these bits to decide which
 * attributes to emit. LoadFromXml assigns fields directly, so it leaves the mask unchanged.
 * Attributes it does not know or cannot convert are kept in xtraProperty and written back out, and
 * child elements are built through ClassFactory and loaded with the same handle.
 */
using System;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public class ComputePhysicalQual : FenvezoManagedObject
    {
		private string childAction;
		private string model;
		private ulong propAcl;
		private string sacl;

        protected internal string ChildAction { get { return this.childAction; }
        // Setting the property also raises bit 0x10 in dirtyMask0, so a Dirty-mode WriteXml
        // includes childAction.
        set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }
        }
        private const uint FLD_MASK0_CHILDACTION = 0x10U;

        public string Model { get { return this.model; }
        // Setting the model raises bit 0x20, which is what lets a Dirty-mode write send just this
        // change.
        set { dirtyMask0 |= FLD_MASK0_MODEL; model = value; }
        }
        private const uint FLD_MASK0_MODEL = 0x20U;

        /// <summary>
        /// Has no setter and no dirty bit, so propAcl is filled only by LoadFromXml and written
        /// only in Normal mode.
        /// </summary>
        public ulong PropAcl { get { return this.propAcl; } }

        public string Sacl { get { return this.sacl; } }

        #region Constructor
        public ComputePhysicalQual()
        {
        }

        #endregion

        #region Meta information
        
        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Model accepts 0 to 256 characters, drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%\(\)\*\+,\-\./:;\?@\[\\\]\^_\{\|\}~a-zA-Z0-9]{0,256}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta PropAclMeta = new UcsPropertyMeta("PropAcl", "propAcl", typeof(ulong), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn is the fixed string physical, and the privilege list here is the same as
        /// AccessPrivilege below.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ComputePhysicalQual", "computePhysicalQual", "physical", _VersionMeta.Version131c, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string[] { "admin", "pn-policy" }, new UcsPropertyMeta[] { DnMeta, ModelMeta, PropAclMeta, RnMeta, SaclMeta, StatusMeta });

        #endregion

        #region ManagedObject Members

        public static string[] AccessPrivilege = new string[] {"admin", "pn-policy"};
        #endregion

        #region Property Mask Data
        /// <summary>
        /// 0x3F is the union of every bit this class tests: 0x01 dn, 0x02 rn, 0x04 status, 0x08
        /// extra attributes, 0x10 childAction and 0x20 model.
        /// </summary>
        private const uint FLD_MASK0 = 0x3FU;
        #endregion
        
        #region Mark As Dirty
        /// <summary>
        /// Will mark all the properties in this object as dirty
        /// </summary>        
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		#endregion
		
		#region Function - AddChild
		/// <summary>
        /// Add a child object
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
             child.Add((UcsBase)mo);
        }
        #endregion

        #region WriteXml Methods
        /// <summary>
        /// Write the Xml with name 'computePhysicalQual'
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, global::Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
        {
            WriteXml(w, "computePhysicalQual", option);
        }

        /// <summary>
        /// Write the Xml explicitly
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, global::Calranex.Ucs.Core.WriteXmlOption option = WriteXmlOption.Normal)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its start element
            // or its children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
			{
                return;
            }

            w.WriteStartElement(localName);
            // For any option other than Dirty the attribute is always written; in Dirty mode it is
            // written only when its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01U) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
            {
                w.WriteAttributeString("model", this.model);
            }

            // propAcl and sacl have no dirty bit, so they appear only in Normal mode and never in
            // a Dirty-mode write.
            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("propAcl", System.Xml.XmlConvert.ToString(this.propAcl));
            }


            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02U) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }

            if (option == WriteXmlOption.Normal)
            {
                w.WriteAttributeString("sacl", this.sacl);
            }


            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04U) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }

            // All extra attributes share the single bit 0x08. Keys are upper-cased on load and
            // lower-cased here, so an unknown attribute fooBar is stored as FooBar and written
            // back as fooBar.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08U) != 0)
            {
                foreach (var p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(p), (string)xtraProperty[p]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region LoadFromXml Methods
        /// <summary>
        /// Load the object from the XmlReader
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement must be read here, because once MoveToNextAttribute moves the reader
            // onto an attribute it reports false.
            bool empty = r.IsEmptyElement;
            this.SetHandle(handle);
            while (r.MoveToNextAttribute())
            {
                // A value that fails to convert lands in the catch and is kept as an extra
                // property instead of aborting the load. For example, propAcl="abc" makes ToUInt64
                // throw, so it is kept as PropAcl and propAcl is left unchanged.
                try{
                    switch(r.Name)
                    {
                    // Fields are assigned directly rather than through the setters, so loading
                    // marks nothing dirty.
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "model":
                        this.model = r.Value;
                        break;
                    case "propAcl":
                        this.propAcl = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                catch(Exception)
                {
                    this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }


            // Only a non-empty element can hold children; the loop ends at the first EndElement
            // node it meets or when Read returns false.
            if (!empty)
            {
                while (r.Read())
                { if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                        break;
                    if (r.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Each child is created from its element name and added to the child list
                        // before it loads its own attributes and subtree with the same handle.
                        var mo = ClassFactory.CreateObject(r.Name);
                        
                        
                        child.Add(mo);
                        mo.LoadFromXml(r, handle);
                        
                    }
                }
            }
        }
        #endregion
		
	    #region Naming Functions
        /// <summary>
        /// References to make the RNs.
        /// Number of configured naming functions: 1
        /// </summary>
        public static string MakeRn()
        {
            // Takes no parameters and returns the same rn as the naming pattern in Meta.
            return "physical";
        }
        #endregion
		
    }
}
