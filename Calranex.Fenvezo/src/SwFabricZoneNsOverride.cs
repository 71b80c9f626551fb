/*
 * Models a fabric zone override whose one publicly settable value is limit. It is loaded from and
 * written to XML in the same way as the read-only zone namespace class. LoadFromXml fills
 * childAction, dn, limit, rn, sacl and status, keeps other or unparsable attributes in
 * xtraProperty, and builds children through ClassFactory. Setting Limit or ChildAction sets a
 * dirtyMask0 bit, so a DirtyOnly WriteXml sends the changed attributes plus any other dirty
 * fields; MarkDirty sets all six bits.
 */
using System;
using System.Xml;
using Calranex.Ucs.Core;

namespace Calranex.Fenvezo {
    
    
    public class SwFabricZoneNsOverride : FenvezoManagedObject {
        
        /// <summary>
        /// Six dirty bits, 0x3F: bits 0 to 3 for dn, rn, status and extra properties as tested in
        /// WriteXml, bit 4 for childAction, and bit 5 (value 32) for limit.
        /// </summary>
        private const uint FLD_MASK0 = (uint)1<<0 | (uint)1<<1 | (uint)1<<2 | (uint)1<<3 | (uint)1<<4 | (uint)1<<5;

        private const uint FLD_MASK0_CHILDACTION = (uint)1<<4;

        private const uint FLD_MASK0_LIMIT = (uint)1<<5;

        public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Limit is ReadWrite here, unlike in the namespace class, and it is the only property with
        /// a public setter.
        /// </summary>
        public static readonly UcsPropertyMeta LimitMeta = new UcsPropertyMeta("Limit", "limit", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        ///<summary>
        /// Mutable configuration ACL
        ///</summary>
        ///</summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Requires the "admin" privilege, where the namespace class requires "read-only"; the rn
        /// is "fabric-zone-override".
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("SwFabricZoneNsOverride", "swFabricZoneNsOverride", "fabric-zone-override", _VersionMeta.Version211a, UcsMoMeta.AccessType.ReadOnly, new string[] { }, new string [] {"admin"}, new UcsPropertyMeta[] { DnMeta,  LimitMeta,  RnMeta,  SaclMeta,  StatusMeta});

        private string childAction;

        /// <summary>
        /// Holds 0 until it is loaded or set.
        /// </summary>
        private uint limit;

        private string sacl;

        #region `get` Methods

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            set {
                this.childAction = value;
                this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
            }
        }

        /// <summary>
        /// Setting Limit sets bit 5 even when the value does not change, so after Limit = 10 a
        /// DirtyOnly write emits limit="10" along with the attributes of any other set bits.
        /// </summary>
        public uint Limit {
            get {
                return this.limit;
            }
            set {
                this.limit = value;
                this.dirtyMask0 |= FLD_MASK0_LIMIT;
            }
        }

        public string Sacl {
            get {
                return this.sacl;
            }
        }

        #endregion

        #region ctors

        public SwFabricZoneNsOverride() {
        }

        #endregion

        #region Custom Getters and Setters

        #endregion

        #region MO Meta Definitions

        public void AddChild(Calranex.Ucs.Core.ManagedObject mo) {
            this.child.Add((Calranex.Ucs.Core.UcsBase)mo);
        }

        // Property AccessPrivilege - list of the privileges needed for property access
        public static string[] AccessPrivilege = new string[] {"admin"};

        #endregion

        #region MO Methods

        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            this.WriteXml(w, "swFabricZoneNsOverride", option);
        }

        /// <summary>
        /// Unlike the namespace class, limit is written under DirtyOnly when bit 5 is set and under
        /// every option other than DirtyOnly; only sacl is held back for AllConfig.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Ucs.Core.WriteXmlOption option = Calranex.Ucs.Core.WriteXmlOption.AllConfig) {
            if (option == Calranex.Ucs.Core.WriteXmlOption.DirtyOnly && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            {
                if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
                {
                    w.WriteAttributeString("childAction", this.childAction);
                }
            }
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 1) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            {
                if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & FLD_MASK0_LIMIT) != 0)
                {
                    w.WriteAttributeString("limit", XmlConvert.ToString(this.limit));
                }
            }
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 2) != 0)
            {
                w.WriteAttributeString("rn", this.rn);
            }
            {
                // Sacl has no dirty bit, so it appears only in an AllConfig write.
                if( option == Calranex.Ucs.Core.WriteXmlOption.AllConfig)
		        {
                    w.WriteAttributeString("sacl", this.sacl);
		        }
            }
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 4) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            if( option != Calranex.Ucs.Core.WriteXmlOption.DirtyOnly || (this.dirtyMask0 & 8) != 0)
            {
                // Write xtraProperty attributes
                foreach (string xtraValue in this.xtraProperty.Keys) {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(xtraValue), this.xtraProperty[xtraValue]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

		/// <summary>
		/// Assigns fields directly rather than through the setters, so loaded values set no dirty
		/// bits in this class; children are gathered as in the namespace class.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null) {
			bool isEmpty = r.IsEmptyElement;
			SetHandle(handle);
			// Reading attributes
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
										case "childAction":
						this.childAction = r.Value;
						break;

										case "dn":
						this.dn = r.Value;
						break;

										case "limit":
						// A limit that is not a valid uint, such as "-1" or "abc", throws here,
						// and the catch stores it in xtraProperty as "Limit".
						this.limit = XmlConvert.ToUInt32(r.Value);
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
						this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception) {
					this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}
            
            if (isEmpty) {
                return;
            }
            // Gather child mo's.
            while (r.Read()) {
                if( r.NodeType == System.Xml.XmlNodeType.EndElement ) {
					break;
				}
                
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    Calranex.Ucs.Core.UcsBase mo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(mo);
                    mo.LoadFromXml(r, handle);
                }
            }
        }

        /// <summary>
        /// After MarkDirty, a DirtyOnly write includes limit as well, since bit 5 is part of
        /// FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// A fixed rn with no naming value that matches the rn given in Meta.
        /// </summary>
        public static string MakeRn() {
            return "fabric-zone-override";
        }

        #endregion
    }
}
