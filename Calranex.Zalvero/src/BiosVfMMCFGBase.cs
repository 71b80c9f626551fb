using System;
using System.Xml;

using Calranex.Ucs.Core;

namespace Calranex.Zalvero
{
    /// <summary>
    /// BiosVfMMCFGBase class
    /// </summary>
    public class BiosVfMMCFGBase : ZalveroManagedObject
    {
        /// <summary>
        /// Constant to be used for VpMMCFGBase
        /// </summary>
		public const string VP_MMCFGBASE_1_GB = "1 GB";
        /// <summary>
        /// Constant to be used for VpMMCFGBase
        /// </summary>
		public const string VP_MMCFGBASE_2_GB = "2 GB";
        /// <summary>
        /// Constant to be used for VpMMCFGBase
        /// </summary>
		public const string VP_MMCFGBASE_2_5_GB = "2.5 GB";
        /// <summary>
        /// Constant to be used for VpMMCFGBase
        /// </summary>
		public const string VP_MMCFGBASE_3_GB = "3 GB";
        /// <summary>
        /// Constant to be used for VpMMCFGBase
        /// </summary>
		public const string VP_MMCFGBASE_AUTO = "Auto";
        /// <summary>
        /// Constant to be used for VpMMCFGBase
        /// </summary>
		public const string VP_MMCFGBASE_PLATFORM_DEFAULT = "platform-default";

		/// <summary>
		/// Bit 4 of the dirty mask marks VpMMCFGBase as changed. Bits 0 to 2 are dn, rn and status,
		/// and bit 3 gates the extra properties in WriteXml.
		/// </summary>
		private const uint FLD_MASK0_VPMMCFGBASE = (1u << 4);
		/// <summary>
		/// Covers bits 0 to 4 (0x1F), one bit for every attribute WriteXml can emit except
		/// childAction.
		/// </summary>
		private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | (1u << 4);
		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, 0, 255, null, new string[] {}, new string[] { @"0-4294967295" });

		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"", "created", "deleted", "modified", "removed" }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Allowed values are the six VP_MMCFGBASE_* strings. They contain spaces and "Auto" is
		/// capitalised, so they must be sent exactly as written.
		/// </summary>
		public static readonly UcsPropertyMeta VpMMCFGBaseMeta = new UcsPropertyMeta("VpMMCFGBase", "vpMMCFGBase", typeof(string), _VersionMeta.Version201a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {VP_MMCFGBASE_1_GB, VP_MMCFGBASE_2_GB, VP_MMCFGBASE_2_5_GB, VP_MMCFGBASE_3_GB, VP_MMCFGBASE_AUTO, VP_MMCFGBASE_PLATFORM_DEFAULT }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Unlike the LvDIMM option, only the admin role is listed for this object.
		/// </summary>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("BiosVfMMCFGBase", "biosVfMMCFGBase", "MMCFG-Base", _VersionMeta.Version201a, UcsMoMeta.AccessType.ReadWrite, new string[] {  }, new string[] { "admin" }, new UcsPropertyMeta[] { DnMeta, RnMeta, StatusMeta, VpMMCFGBaseMeta }
		);
		
		/// <summary>
		/// Metadata of the modular counterpart, exposed so callers can pick either description of
		/// the same option.
		/// </summary>
		public static readonly UcsMoMeta ModularMeta = BiosVfMMCFGBaseModular.Meta;
		
		#region Constructors
		
		public BiosVfMMCFGBase()
		{
		}
				
		#endregion Constructors
		
		#region Private Members
		
        private string childAction;
        private string vpMMCFGBase;
		
		#endregion Private Members
		
		public static string[] AccessPrivilege = { "admin" };
		
		public override void MarkDirty()
		{
			// Sets every tracked bit rather than OR-ing, so a following Dirty write emits all
			// attributes, including the extra properties.
			this.dirtyMask0 = FLD_MASK0;
		}
		
		#region ChildAction Accessor
		
		/// <summary>
		/// Only ever filled from XML and written back only under WriteXmlOption.All. It has no
		/// dirty bit.
		/// </summary>
		protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
		
		#endregion
		
        #region VpMMCFGBase Accessor
        public string VpMMCFGBase
        {
            get
            {
                return this.vpMMCFGBase;
            }

            set
            {
                // The bit is set even when the value is unchanged, so any assignment makes the
                // attribute part of a Dirty write.
                this.dirtyMask0 |= FLD_MASK0_VPMMCFGBASE;
				this.vpMMCFGBase = value;
            }
        }
		
        #endregion
		
		#region Add Child Mo Method
		
        /// <summary>
        /// Method to add child managed object
        /// </summary>
        /// <param name="mo">
        /// the child managed object to be added
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not a UcsBase, before anything is
            // added.
            this.child.Add((UcsBase)mo);
        }
		
		#endregion Add Child Mo Method
		
		#region WriteXmlMethods
		
        /// <summary>
        /// Write XML method with WriteXmlOption parameter
        /// </summary>
        /// <param name="w">
        /// XmlWriter object
        /// </param>
        /// <param name="option">
        /// WriteXml Option parameter by default option is WriteXmlOption.All
        /// </param>
		
        public override void WriteXml(XmlWriter w, WriteXmlOption option=0)
        {
			WriteXml(w, "biosVfMMCFGBase", option);
        }

        /// <summary>
        /// Write XML method with localName and WriteXmlOption parameter
        /// </summary>
        /// <param name="w">
        /// XmlWriter object
        /// </param>
        /// <param name="localName">
        /// String value for localName
        /// </param>
        /// <param name="option">
        /// WriteXml Option parameter by default option is WriteXmlOption.All
        /// </param>
		
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
        {
			// In Dirty mode an unchanged object writes nothing at all, not even an empty element.
			if (option == WriteXmlOption.Dirty && ! this.IsDirty()) {
				return;
			}
            w.WriteStartElement(localName);
            // childAction is written only for All, never for Dirty, so it is not echoed back as a
            // change.
            if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1u) != 0) {
				w.WriteAttributeString("dn", this.dn);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2u) != 0) {
				w.WriteAttributeString("rn", this.rn);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4u) != 0) {
				w.WriteAttributeString("status", this.status);
			}
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VPMMCFGBASE) != 0) {
				w.WriteAttributeString("vpMMCFGBase", this.vpMMCFGBase);
			}
            // All extra properties share bit 3, so they are written together or not at all.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8u) != 0) {
            foreach (string xtraPropKey in xtraProperty.Keys)
				{
					// Keys were stored with the first character upper-cased on load. Lower-casing
					// restores the attribute name as read.
					w.WriteAttributeString(Calranex.Ucs.Core.CoreUtils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
				}
			}
			
			// Children are written inside this element, before its end tag, with the same option.
			base.childWriteXml(w, option);
            w.WriteEndElement();
        }
		
		#endregion WriteXmlMethods
		
		#region LoadFromXmlMethod
		
        /// <summary>
        /// This method generates ManagedObject using XmlReader
        /// </summary>
        /// <param name="r">
        /// Reference XmlReader object
        /// </param>
        /// <param name="handle">GenericHandle object</param>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            base.SetHandle(handle);
            UcsBase ucsBaseClassObject;
            while (r.MoveToNextAttribute()) {
				try
				{
					switch (r.Name)
					{
						case "childAction" :
							this.childAction = r.Value;
						break;
						case "dn" :
							this.dn = r.Value;
						break;
						case "rn" :
							this.rn = r.Value;
						break;
						case "status" :
							this.status = r.Value;
						break;
						case "vpMMCFGBase" :
							// Assigned to the field, not the property, so loading leaves the dirty
							// mask unchanged.
							this.vpMMCFGBase = r.Value;
						break;
                        default:
                            // Any attribute without a field is kept, first letter upper-cased, so
                            // WriteXml can send it back.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                   }
                }
				catch
				{
	                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
            }
			
	        // A self-closing element has no children or end tag to read.
	        if (isEmptyElement)
	            return;
	
	            while (r.Read())
	            {
	                // End of Element
	                if (r.NodeType == XmlNodeType.EndElement)
	                {
	                    // The first end tag reached here is this element's own, because each child
	                    // consumes up to its own end tag.
	                    return;
	                }

	                // Child Element
	                else if (r.NodeType == XmlNodeType.Element)
	                {
	                     // Without a handle the factory is asked for the UcsSet model type. With
	                     // one, the handle must be an ZalveroHandle or the cast throws.
	                     ucsBaseClassObject = ClassFactory.CreateObject(r.Name, (handle != null) ? ((ZalveroHandle)handle).ModelType : ModelType.UcsSet);
	                     this.child.Add(ucsBaseClassObject);
	                     ucsBaseClassObject.LoadFromXml(r, handle);
	                }	               
	            }
			}

		#endregion LoadFromXmlMethod

		#region Naming Methods

		public static string MakeRn()
		{
			return "MMCFG-Base";
		}
		#endregion Naming Methods
	}
}
