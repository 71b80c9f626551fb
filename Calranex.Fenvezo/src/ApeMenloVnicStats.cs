/*
 * Models a read-only object holding nine 64-bit counters plus the common dn, rn, status and sacl
 * attributes, and moves it to and from an XML element named apeMenloVnicStats. Each settable field
 * owns one bit of dirtyMask0. Its setter sets that bit, and WriteXml with the Dirty option emits
 * only attributes whose bit is set, while other options emit them all. LoadFromXml fills fields
 * straight from the attributes without touching the mask, keeps unknown or unparsable attributes
 * in xtraProperty, and then builds child objects through ClassFactory. The static meta objects at
 * the end describe each property and the class to the shared core.
 */
namespace Calranex.Fenvezo
{
    using System;
    using System.Xml;
    using Calranex.Ucs.Core;


    [Serializable]
    public class ApeMenloVnicStats : FenvezoManagedObject
    {
		#region Constructors / Destructor
		
        public ApeMenloVnicStats()
        {
             
        }

		#endregion

		/// <summary>
		/// Casts to UcsBase before storing, so a ManagedObject that is not also a UcsBase throws
		/// InvalidCastException instead of being added.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add((UcsBase)mo);
        }//end of AddChild


        #region MarkDirty
        /// <summary>
        /// Union of every dirty bit this class tests: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
        /// properties, then 0x10 through 0x1000 for the nine fields below. That is 13 bits in all,
        /// hence 0x1fff. A new field would need the next bit, 0x2000, and this mask widened to
        /// 0x3fff to cover it.
        /// </summary>
        const uint FLD_MASK0 = 0x1fffu;

        /// <summary>
        /// Sets every bit that WriteXml tests in Dirty mode, so each of those attributes is
        /// emitted. Sacl has no bit and still stays out of Dirty output.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion // MarkDirty

		#region String Properties
		/// <summary>
		/// Each counter pairs a bit constant with a backing field. The setter ORs in the bit before
		/// storing, so the bit stays set even when the same value is assigned again, and nothing in
		/// this class clears it.
		/// </summary>
		const uint FLD_MASK0_BYTES_EG = 0x10u;
		ulong bytes_eg;
	    
        public ulong Bytes_eg
        {
            get
            {
                return this.bytes_eg;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_BYTES_EG;
               this.bytes_eg = value;
           }
        }
		const uint FLD_MASK0_BYTES_IN = 0x20u;
		ulong bytes_in;
	    
        public ulong Bytes_in
        {
            get
            {
                return this.bytes_in;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_BYTES_IN;
               this.bytes_in = value;
           }
        }
		const uint FLD_MASK0_CHILDACTION = 0x40u;
		string childAction;
	    
        /// <summary>
        /// Visible only inside the assembly and to subclasses, yet written and loaded like the
        /// public fields and tracked by its own bit, 0x40.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_CHILDACTION;
               this.childAction = value;
           }
        }
		const uint FLD_MASK0_DROPPED_PKTS_EG = 0x80u;
		ulong dropped_pkts_eg;
	    
        public ulong Dropped_pkts_eg
        {
            get
            {
                return this.dropped_pkts_eg;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_DROPPED_PKTS_EG;
               this.dropped_pkts_eg = value;
           }
        }
		const uint FLD_MASK0_DROPPED_PKTS_IN = 0x100u;
		ulong dropped_pkts_in;
	    
        public ulong Dropped_pkts_in
        {
            get
            {
                return this.dropped_pkts_in;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_DROPPED_PKTS_IN;
               this.dropped_pkts_in = value;
           }
        }
		const uint FLD_MASK0_ERRORS_EG = 0x200u;
		ulong errors_eg;
	    
        public ulong Errors_eg
        {
            get
            {
                return this.errors_eg;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_ERRORS_EG;
               this.errors_eg = value;
           }
        }
		const uint FLD_MASK0_ERRORS_IN = 0x400u;
		ulong errors_in;
	    
        public ulong Errors_in
        {
            get
            {
                return this.errors_in;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_ERRORS_IN;
               this.errors_in = value;
           }
        }
		const uint FLD_MASK0_PKTS_EG = 0x800u;
		ulong pkts_eg;
	    
        public ulong Pkts_eg
        {
            get
            {
                return this.pkts_eg;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_PKTS_EG;
               this.pkts_eg = value;
           }
        }
		const uint FLD_MASK0_PKTS_IN = 0x1000u;
		ulong pkts_in;
	    
        public ulong Pkts_in
        {
            get
            {
                return this.pkts_in;
            }

            set
            {
               this.dirtyMask0 |= FLD_MASK0_PKTS_IN;
               this.pkts_in = value;
           }
        }
		/// <summary>
		/// Has no setter and no dirty bit. It is filled only by LoadFromXml and written only when
		/// WriteXml runs with the All option.
		/// </summary>
		string sacl;
	    
        public string Sacl
        {
            get
            {
                return this.sacl;
            }
        }
		#endregion // String Properties

        #region Write XML

        /// <summary>
        /// Delegates using the element name apeMenloVnicStats, the same name the class meta
        /// records.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
             WriteXml(w, "apeMenloVnicStats", option);
        }

        /// <summary>
        /// Each attribute uses the same guard: it is written when the option is anything but Dirty,
        /// or when its bit is set in dirtyMask0. For example, starting from a clear mask and
        /// assigning only Pkts_in leaves dirtyMask0 at 0x1000. Dirty output then carries only
        /// pkts_in, followed by whatever childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption  option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as unchanged writes nothing, not even
            // an empty element.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);


            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_BYTES_EG)))
            {
                w.WriteAttributeString("bytes_eg", XmlConvert.ToString(bytes_eg));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_BYTES_IN)))
            {
                w.WriteAttributeString("bytes_in", XmlConvert.ToString(bytes_in));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_CHILDACTION)))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bits 0x1, 0x2, 0x4 and 0x8 belong to dn, rn, status and the extra-property group,
            // whose fields are declared outside this class.
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1u)))
            {
                w.WriteAttributeString("dn", dn);
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DROPPED_PKTS_EG)))
            {
                w.WriteAttributeString("dropped_pkts_eg", XmlConvert.ToString(dropped_pkts_eg));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DROPPED_PKTS_IN)))
            {
                w.WriteAttributeString("dropped_pkts_in", XmlConvert.ToString(dropped_pkts_in));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ERRORS_EG)))
            {
                w.WriteAttributeString("errors_eg", XmlConvert.ToString(errors_eg));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_ERRORS_IN)))
            {
                w.WriteAttributeString("errors_in", XmlConvert.ToString(errors_in));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_PKTS_EG)))
            {
                w.WriteAttributeString("pkts_eg", XmlConvert.ToString(pkts_eg));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_PKTS_IN)))
            {
                w.WriteAttributeString("pkts_in", XmlConvert.ToString(pkts_in));
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 2u)))
            {
                w.WriteAttributeString("rn", rn);
            }

            // Any option other than All leaves sacl out, including options that are neither All
            // nor Dirty.
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("sacl", sacl);
            }
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 4u)))
            {
                w.WriteAttributeString("status", status);
            }
            // One bit covers every extra property. Keys are passed back through FirstCharLower,
            // the counterpart of the FirstCharUpper used when they were stored on load.
            if(option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 8u)))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Load from XML

        #region LoadFromXML APIs
        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading leaves
        /// dirtyMask0 as it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node. The flag decides whether child elements follow.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(handle);

            while (r.MoveToNextAttribute())
            {
                // A counter that fails XmlConvert.ToUInt64, such as -1 or any value above
                // 18446744073709551615, throws and is caught below. The raw text then lands in
                // xtraProperty and the field keeps its previous value.
                try
                {
                    switch (r.Name)
                    {
                        case "bytes_eg":
                            this.bytes_eg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytes_in":
                            this.bytes_in = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropped_pkts_eg":
                            this.dropped_pkts_eg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropped_pkts_in":
                            this.dropped_pkts_in = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errors_eg":
                            this.errors_eg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errors_in":
                            this.errors_in = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pkts_eg":
                            this.pkts_eg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pkts_in":
                            this.pkts_in = XmlConvert.ToUInt64(r.Value);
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
                            // Unknown attribute names are kept with their first character raised,
                            // so WriteXml can emit them again.
                            xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) return;

            //HandleChildren
            while (r.Read())
            {
                // When each child's LoadFromXml stops at its own end tag, as this class's does,
                // the first EndElement reached here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child type from the element name. The child is added
                    // to the list before it loads, and it receives this object's handle.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion // LoadFromXML APIs
        #endregion

	    #region Naming

        #region RN Generator
	    /// <summary>
	    /// Constant relative name for this class, the same value the class meta lists as its rn.
	    /// </summary>
	    static public string MakeRn()
        {
			return "menlostats";
        }//end of MakeRn()

        #endregion // RN Generator

        #endregion // Naming

        /// <summary>
        /// Every counter meta pairs the property name with its XML attribute name, declares ulong
        /// and ReadWrite, and carries the range string 0-4294967295.
        /// </summary>
        public static readonly UcsPropertyMeta Bytes_egMeta = new UcsPropertyMeta("Bytes_eg", "bytes_eg", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta Bytes_inMeta = new UcsPropertyMeta("Bytes_in", "bytes_in", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	    /// <summary>
	    /// The constant passed here is 0x100, the same 256 that ApeNicAgManager passes in this
	    /// position, so renumbering FLD_MASK0_DROPPED_PKTS_IN would also change this argument.
	    /// </summary>
	    public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_DROPPED_PKTS_IN, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta Dropped_pkts_egMeta = new UcsPropertyMeta("Dropped_pkts_eg", "dropped_pkts_eg", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta Dropped_pkts_inMeta = new UcsPropertyMeta("Dropped_pkts_in", "dropped_pkts_in", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta Errors_egMeta = new UcsPropertyMeta("Errors_eg", "errors_eg", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta Errors_inMeta = new UcsPropertyMeta("Errors_in", "errors_in", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta Pkts_egMeta = new UcsPropertyMeta("Pkts_eg", "pkts_eg", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly UcsPropertyMeta Pkts_inMeta = new UcsPropertyMeta("Pkts_in", "pkts_in", typeof(ulong), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
	    public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadOnly, 0u, FLD_MASK0_DROPPED_PKTS_IN, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Uses a different version constant from the other metas. The pattern allows a
        /// comma-separated list of none, del, mod, addchild and cascade, up to five tokens. For
        /// example, del,mod matches one repeated group del, followed by the final token mod.
        /// </summary>
        public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Allows up to four comma-separated tokens. For example, created,modified matches one
        /// repeated group followed by a final token.
        /// </summary>
        public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Ties the class name to element apeMenloVnicStats and rn menlostats and marks it
        /// ReadOnly. It gives an empty list where ApeNicAgManager names two classes and lists
        /// twelve property metas in attribute order.
        /// </summary>
        public static readonly UcsMoMeta Meta = new UcsMoMeta("ApeMenloVnicStats", "apeMenloVnicStats", "menlostats", _VersionMeta.Version101e, UcsMoMeta.AccessType.ReadOnly, new string[] {  }, new[] { @"read-only" }, new UcsPropertyMeta[] { Bytes_egMeta, Bytes_inMeta, DnMeta, Dropped_pkts_egMeta, Dropped_pkts_inMeta, Errors_egMeta, Errors_inMeta, Pkts_egMeta, Pkts_inMeta, RnMeta, SaclMeta, StatusMeta });
        #region Privileges
        /// <summary>
        /// Same single privilege that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = {@"read-only"};
        #endregion //Privileges

    }//End of class ApeMenloVnicStats

}
