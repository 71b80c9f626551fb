/*
 * Holds one managed object that is read from and written to an XML element named
 * "adaptorFwCapProvider". LoadFromXml fills the fields from attributes, keeps unknown or
 * unparsable attributes in xtraProperty, and then builds child objects from nested elements
 * through ClassFactory. WriteXml writes the attributes back: Normal writes every attribute, other
 * non-Dirty options skip the read-only ones, and Dirty writes only attributes whose bit is set in
 * dirtyMask0. The setters and MarkDirty set those bits. MakeRn and the static metadata describe
 * how vendor, model and version form the object's relative name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Calranex.Ucs.Core;
namespace Calranex.Fenvezo 
{
	/// <summary>
	///This class's unique identifier consists of:
	/// <para>UCS core name - FENVEZO</para>
	/// <para>class name - AdaptorFwCapProvider</para>
	///</summary>
    public class AdaptorFwCapProvider : FenvezoManagedObject
    {

		/////////////////////////////////////////////////////////////
		// Property field mask declaration.
		// Client will use this to create change masks.
		/////////////////////////////////////////////////////////////
		private const uint FLD_MASK0_CHILDACTION = 16; 
		/// <summary>
		/// Bit 32 marks model. WriteXml uses the low bits 1, 2, 4 and 8 for dn, rn, status and the
		/// extra properties, so the four field masks continue that sequence from 16 to 128.
		/// </summary>
		private const uint FLD_MASK0_MODEL = 32; 
		private const uint FLD_MASK0_VENDOR = 64; 
		private const uint FLD_MASK0_VERSION = 128; 
		/// <summary>
		/// 255 is the sum of all eight bits from 1 to 128, so it covers these four fields plus dn,
		/// rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0 = 255; 


		// Property instance
		private string childAction;

		// Property instance
		private string deleted;

		// Property instance
		private string deprecated;

		// Property instance
		private uint elementLoadFailures;

		// Property instance
		private uint elementsLoaded;

		// Property instance
		private uint gencount;

		// Property instance
		private uint loadErrors;

		// Property instance
		private uint loadWarnings;

		// Property instance
		private string mgmtPlaneVer;

		// Property instance
		private string model;

		// Property instance
		private string sacl;

		// Property instance
		private string vendor;

		// Property instance
		private string version;



		/// <exclude/>
		public override void MarkDirty() 
		{
			// After this, a Dirty write emits childAction, dn, model, rn, status, vendor, version
			// and the extra properties. The read-only attributes are still left out, because only
			// Normal writes them.
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
		/// To Manage Visibility Of Set Method.
		/// </summary>
		protected internal string ChildAction 
		{
            get { return childAction; }			 
			// The bit is ORed in without clearing any other bit, and it is set even when the new
			// value equals the old one.
			set { dirtyMask0 |= FLD_MASK0_CHILDACTION; childAction = value; }						
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public string Deleted 
		{
            // There is no setter, so this value only changes when LoadFromXml reads it; WriteXml
            // writes it only under Normal.
            get { return deleted; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public string Deprecated 
		{
            get { return deprecated; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public uint ElementLoadFailures 
		{
            get { return elementLoadFailures; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public uint ElementsLoaded 
		{
            get { return elementsLoaded; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public uint Gencount 
		{
            get { return gencount; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public uint LoadErrors 
		{
            get { return loadErrors; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public uint LoadWarnings 
		{
            get { return loadWarnings; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public string MgmtPlaneVer 
		{
            get { return mgmtPlaneVer; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Set Method.
		/// </summary>
		public string Model 
		{
            get { return model; }			 
			// Model is one of the three naming properties. The setter only stores the value and
			// sets bit 32, and rn is left unchanged.
			set { dirtyMask0 |= FLD_MASK0_MODEL; model = value; }						
        }

        /// <summary>
		/// To Manage Visibility Of Get Method.
		/// </summary>
		public string Sacl 
		{
            get { return sacl; }			 
        }

        /// <summary>
		/// To Manage Visibility Of Set Method.
		/// </summary>
		public string Vendor 
		{
            get { return vendor; }			 
			set { dirtyMask0 |= FLD_MASK0_VENDOR; vendor = value; }						
        }

        /// <summary>
		/// To Manage Visibility Of Set Method.
		/// </summary>
		public string Version 
		{
            get { return version; }			 
			set { dirtyMask0 |= FLD_MASK0_VERSION; version = value; }						
        }
		/// <exclude/>
		public void AddChild(ManagedObject mo)
		{
			// The cast to UcsBase throws InvalidCastException for a ManagedObject that is not a
			// UcsBase.
			child.Add((UcsBase)mo);
		}
		/// <exclude/>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.Normal)
		{
			// Uses the fixed element name that matches the name given in Meta.
			WriteXml(w, "adaptorFwCapProvider", option);
		}

		/// <exclude/>
	    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.Normal)
	    {
			// In Dirty mode a clean object writes nothing at all, not even its children, because
			// this return comes before childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
		    w.WriteStartElement(localName);
			// Written for every option except Dirty, and under Dirty only when bit 16 is set. For
			// example, calling the ChildAction setter and then writing with Dirty emits
			// childAction.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			// The read-only attributes in the Normal-only blocks below are written under Normal
			// only. They never appear in a Dirty or other non-Normal write, even after MarkDirty.
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("deleted", deleted);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("deprecated", deprecated);
			}
			// Bit 1 of dirtyMask0 gates dn in Dirty mode.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("elementLoadFailures", XmlConvert.ToString(elementLoadFailures));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("elementsLoaded", XmlConvert.ToString(elementsLoaded));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("gencount", XmlConvert.ToString(gencount));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("loadErrors", XmlConvert.ToString(loadErrors));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("loadWarnings", XmlConvert.ToString(loadWarnings));
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("mgmtPlaneVer", mgmtPlaneVer);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL) != 0)
			{
				w.WriteAttributeString("model", model);
			}
			// Bit 2 gates rn.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				w.WriteAttributeString("rn", rn);
			}
			if (option == WriteXmlOption.Normal)
			{
				w.WriteAttributeString("sacl", sacl);
			}
			// Bit 4 gates status.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR) != 0)
			{
				w.WriteAttributeString("vendor", vendor);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VERSION) != 0)
			{
				w.WriteAttributeString("version", version);
			}
			// Bit 8 gates all extra properties together. Each key's first letter is lowered, which
			// reverses the FirstCharUpper applied when the key was stored in LoadFromXml.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				foreach (var entry in xtraProperty)
				{
					w.WriteAttributeString(CoreUtils.FirstCharLower(entry.Key), entry.Value);
				}
			}
			// Child elements are written after all attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
		    w.WriteEndElement();
	    }

		/// <exclude/>
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{

		    // The flag must be read now, while the reader is still on the element node. Once
		    // MoveToNextAttribute moves the reader onto an attribute, IsEmptyElement no longer
		    // describes the element.
		    var isEmptyElement = r.IsEmptyElement;
			SetHandle(handle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Each known attribute name goes to its field, and an unrecognised name falls
					// to the default branch.
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "deleted":
							deleted = r.Value;
							break;
						case "deprecated":
							deprecated = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "elementLoadFailures":
							// XmlConvert.ToUInt32 throws on text outside 0 to 4294967295 or on
							// non-numeric text, such as "-1" or "abc". The catch below then
							// handles the attribute.
							elementLoadFailures = XmlConvert.ToUInt32(r.Value);
							break;
						case "elementsLoaded":
							elementsLoaded = XmlConvert.ToUInt32(r.Value);
							break;
						case "gencount":
							gencount = XmlConvert.ToUInt32(r.Value);
							break;
						case "loadErrors":
							loadErrors = XmlConvert.ToUInt32(r.Value);
							break;
						case "loadWarnings":
							loadWarnings = XmlConvert.ToUInt32(r.Value);
							break;
						case "mgmtPlaneVer":
							mgmtPlaneVer = r.Value;
							break;
						case "model":
							model = r.Value;
							break;
						case "rn":
							rn = r.Value;
							break;
						case "sacl":
							sacl = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "vendor":
							vendor = r.Value;
							break;
						case "version":
							version = r.Value;
							break;
						default:
							// Unknown attributes are kept with their first letter raised, so
							// WriteXml can write them back.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A value that fails to parse is kept as an extra property under its
					// raised-case name. The typed field keeps whatever value it held before.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
				}
			}

		    // An empty element such as <adaptorFwCapProvider .../> has no children and no end tag.
		    // Reading on would consume nodes that belong to the parent.
		    if (isEmptyElement)
				return;

		    // The loop relies on each child's LoadFromXml reading through its own end tag. That
		    // way, the first EndElement seen here is this element's own.
		    while (r.Read())
		    {
				if (r.NodeType == XmlNodeType.EndElement)
				    return;

				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name selects the concrete type to create.
				UcsBase child = ClassFactory.CreateObject(r.Name);
				
				this.child.Add(child);
		        // Each child is added before it loads and receives the same handle as this object.
		        child.LoadFromXml(r, handle);
		    }
		}

		/// <exclude/>
		public static string MakeRn(string vendor, string model, string version)
		{
			// For example, vendor "A", model "B" and version "1" give
			// "fw-vendor-A-model-B-version-1". This matches the pattern in Meta, and a null
			// argument is formatted as empty text.
			return string.Format("fw-vendor-{0}-model-{1}-version-{2}", vendor, model, version);
		}

		/// <exclude/>
        public static string[] AccessPrivilege = 
		{
			""
       	};

		/// <exclude/>
		public static readonly UcsPropertyMeta DeletedMeta = new UcsPropertyMeta("Deleted", "deleted", typeof(string), _VersionMeta.Version141i, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta DeprecatedMeta = new UcsPropertyMeta("Deprecated", "deprecated", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {"false", "no", "true", "yes"}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta ElementLoadFailuresMeta = new UcsPropertyMeta("ElementLoadFailures", "elementLoadFailures", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta ElementsLoadedMeta = new UcsPropertyMeta("ElementsLoaded", "elementsLoaded", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta GencountMeta = new UcsPropertyMeta("Gencount", "gencount", typeof(uint), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta LoadErrorsMeta = new UcsPropertyMeta("LoadErrors", "loadErrors", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta LoadWarningsMeta = new UcsPropertyMeta("LoadWarnings", "loadWarnings", typeof(uint), _VersionMeta.Version211a, UcsPropertyMeta.AccessType.Internal, null, null, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta MgmtPlaneVerMeta = new UcsPropertyMeta("MgmtPlaneVer", "mgmtPlaneVer", typeof(string), _VersionMeta.Version131c, UcsPropertyMeta.AccessType.Internal, 0, 510, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta ModelMeta = new UcsPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Internal, 0, 256, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.Internal, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta VendorMeta = new UcsPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {}, new string[] {@"0-4294967295"});
		/// <exclude/>
		public static readonly UcsPropertyMeta VersionMeta = new UcsPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version101e, UcsPropertyMeta.AccessType.Naming, 1, 510, null, new string[] {}, new string[] {@"0-4294967295"});

		/// <exclude/>
		public static readonly UcsMoMeta Meta = new UcsMoMeta("AdaptorFwCapProvider", "adaptorFwCapProvider", "fw-vendor-[Vendor]-model-[Model]-version-[Version]", _VersionMeta.Version101e, UcsMoMeta.AccessType.Internal, new string[] {}, new string[] {""}, new UcsPropertyMeta[] { DeletedMeta, DeprecatedMeta, DnMeta, ElementLoadFailuresMeta, ElementsLoadedMeta, GencountMeta, LoadErrorsMeta, LoadWarningsMeta, MgmtPlaneVerMeta, ModelMeta, RnMeta, SaclMeta, StatusMeta, VendorMeta, VersionMeta });

		/// <summary>
		/// These constants list the same accepted values, "false", "no", "true" and "yes", that
		/// DeletedMeta and DeprecatedMeta declare for those two properties.
		/// </summary>
		public const string DELETED_FALSE = @"false";
		public const string DELETED_NO = @"no";
		public const string DELETED_TRUE = @"true";
		public const string DELETED_YES = @"yes";
		public const string DEPRECATED_FALSE = @"false";
		public const string DEPRECATED_NO = @"no";
		public const string DEPRECATED_TRUE = @"true";
		public const string DEPRECATED_YES = @"yes";
    }

}
