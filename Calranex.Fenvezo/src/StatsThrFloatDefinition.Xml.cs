/*
 * Mirrors one statsThrFloatDefinition managed object as XML and tracks which of its settable
 * properties have changed. Each setter stores its value and sets a bit in dirtyMask0, and WriteXml
 * checks those bits so that under WriteXmlOption.Dirty only the changed attributes are written.
 * LoadFromXml fills the fields straight from a reader's attributes, keeps any unknown or
 * unparsable attribute as a raw string in xtraProperty, and then builds child objects recursively.
 * On the next write, xtraProperty entries are written back as attributes.
 */
using System;
using Calranex.Ucs.Core;
using System.Xml;

namespace Calranex.Fenvezo
{
	public partial class StatsThrFloatDefinition : FenvezoManagedObject
	{
		/// <summary>
		/// Assigns FLD_MASK0 to the mask instead of OR-ing into it, so the result does not depend
		/// on which bits were set before.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		public string AutoRecovery
		{
			get
			{
				return this.autoRecovery;
			}
			set
			{
				// Every setter follows this pattern: OR in the field's own bit, then store the
				// value. Setting a value equal to the current one still marks it dirty.
				dirtyMask0 |= FLD_MASK0_AUTORECOVERY;
				this.autoRecovery = value;
			}
		}
		public ushort AutoRecoveryTime
		{
			get
			{
				return this.autoRecoveryTime;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_AUTORECOVERYTIME;
				this.autoRecoveryTime = value;
			}
		}
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				this.childAction = value;
			}
		}
		public string Descr
		{
			get
			{
				return this.descr;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_DESCR;
				this.descr = value;
			}
		}
		public string ErrorDisableFiPort
		{
			get
			{
				return this.errorDisableFiPort;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_ERRORDISABLEFIPORT;
				this.errorDisableFiPort = value;
			}
		}
		/// <summary>
		/// IntId, PolicyLevel, PropType and Sacl have no setter and no dirty bit, so WriteXml emits
		/// them only under WriteXmlOption.All.
		/// </summary>
		protected internal string IntId
		{
			get
			{
				return this.intId;
			}
		}
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NAME;
				this.name = value;
			}
		}
		public float NormalValue
		{
			get
			{
				return this.normalValue;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_NORMALVALUE;
				this.normalValue = value;
			}
		}
		public uint PolicyLevel
		{
			get
			{
				return this.policyLevel;
			}
		}
		public string PolicyOwner
		{
			get
			{
				return this.policyOwner;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_POLICYOWNER;
				this.policyOwner = value;
			}
		}
		public string PropId
		{
			get
			{
				return this.propId;
			}
			set
			{
				dirtyMask0 |= FLD_MASK0_PROPID;
				this.propId = value;
			}
		}
		public string PropType
		{
			get
			{
				return this.propType;
			}
		}
		public string Sacl
		{
			get
			{
				return this.sacl;
			}
		}
	
		public void AddChild(ManagedObject mo)
		{
			// The cast throws if mo is not a UcsBase.
			this.child.Add((UcsBase)mo);
		}
	
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "statsThrFloatDefinition", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A Dirty write of an unchanged object emits nothing, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
			
			// Any option other than Dirty writes the attribute. Under Dirty, it is written only if
			// its bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTORECOVERY) != 0)
			{
				string s = this.autoRecovery;
				w.WriteAttributeString("autoRecovery", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTORECOVERYTIME) != 0)
			{
				// XmlConvert gives culture-independent text that XmlConvert.ToUInt16 and ToSingle
				// in LoadFromXml can parse back.
				string s = XmlConvert.ToString(this.autoRecoveryTime);
				w.WriteAttributeString("autoRecoveryTime", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_CHILDACTION) != 0)
			{
				string s = this.childAction;
				w.WriteAttributeString("childAction", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
			{
				string s = this.descr;
				w.WriteAttributeString("descr", s);
			}
			
			// The dn, rn, status and xtraProperty groups are gated by the literal bits 1u, 2u, 4u
			// and 8u rather than named masks.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
			{
				string s = this.dn;
				w.WriteAttributeString("dn", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ERRORDISABLEFIPORT) != 0)
			{
				string s = this.errorDisableFiPort;
				w.WriteAttributeString("errorDisableFiPort", s);
			}
			
			if (option == WriteXmlOption.All)
			{
				string s = this.intId;
				w.WriteAttributeString("intId", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
			{
				string s = this.name;
				w.WriteAttributeString("name", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NORMALVALUE) != 0)
			{
				string s = XmlConvert.ToString(this.normalValue);
				w.WriteAttributeString("normalValue", s);
			}
			
			if (option == WriteXmlOption.All)
			{
				string s = XmlConvert.ToString(this.policyLevel);
				w.WriteAttributeString("policyLevel", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLICYOWNER) != 0)
			{
				string s = this.policyOwner;
				w.WriteAttributeString("policyOwner", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROPID) != 0)
			{
				string s = this.propId;
				w.WriteAttributeString("propId", s);
			}
			
			if (option == WriteXmlOption.All)
			{
				string s = this.propType;
				w.WriteAttributeString("propType", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
			{
				string s = this.rn;
				w.WriteAttributeString("rn", s);
			}
			
			if (option == WriteXmlOption.All)
			{
				string s = this.sacl;
				w.WriteAttributeString("sacl", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
			{
				string s = this.status;
				w.WriteAttributeString("status", s);
			}
			
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
			{
				// Keys were capitalised on load. For example, an attribute fooBar is stored as
				// FooBar and written back as fooBar.
				foreach (string key in this.xtraProperty.Keys)
				{
					// A raw value kept for a known numeric attribute is already written from its field.
					if (key == "AutoRecoveryTime" || key == "NormalValue" || key == "PolicyLevel")
					{
						continue;
					}
					w.WriteAttributeString(CoreUtils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			
			// Children are written inside this element, after all of its attributes.
			childWriteXml(w,option);
			
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
		{
			// Captured before moving through the attributes, because once the reader sits on an
			// attribute node, IsEmptyElement no longer describes the element.
			bool skipRead = r.IsEmptyElement;
		
			SetHandle(handle);
			
			// Reading attributes
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Fields are assigned directly, not through the setters, so loading leaves
					// dirtyMask0 untouched.
					switch(r.Name)
					{
						
						case "autoRecovery":
						
							autoRecovery = r.Value;
							break;
						
						case "autoRecoveryTime":
						
							// A value outside 0 to 65535, or one that is not a number, throws here
							// and falls through to the catch.
							autoRecoveryTime = XmlConvert.ToUInt16(r.Value);
							break;
						
						case "childAction":
						
							childAction = r.Value;
							break;
						
						case "descr":
						
							descr = r.Value;
							break;
						
						case "dn":
						
							dn = r.Value;
							break;
						
						case "errorDisableFiPort":
						
							errorDisableFiPort = r.Value;
							break;
						
						case "intId":
						
							intId = r.Value;
							break;
						
						case "name":
						
							name = r.Value;
							break;
						
						case "normalValue":
						
							normalValue = XmlConvert.ToSingle(r.Value);
							break;
						
						case "policyLevel":
						
							policyLevel = XmlConvert.ToUInt32(r.Value);
							break;
						
						case "policyOwner":
						
							policyOwner = r.Value;
							break;
						
						case "propId":
						
							propId = r.Value;
							break;
						
						case "propType":
						
							propType = r.Value;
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
					
						default:
							// An attribute with no matching field is kept rather than dropped, so
							// it can round-trip through WriteXml.
							xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// An unparsable value is stored raw under the capitalised name. For example,
					// normalValue="abc" becomes xtraProperty["NormalValue"], which is why WriteXml
					// skips those three keys.
					xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
					
				}
			}

			// Skipping children
			if (skipRead)
			{ 
				return;
			}
			
			// Reading child nodes
			while (r.Read())
			{
				// The first end tag reached here closes this element, because each nested element
				// is consumed by its own recursive LoadFromXml.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}

				if (r.NodeType == XmlNodeType.Element)
				{
				    // The element name picks the child's type, and the child receives the same
				    // handle as this object.
				    UcsBase ManagedObject = ClassFactory.CreateObject(r.Name);
					child.Add(ManagedObject);
					ManagedObject.LoadFromXml(r,handle);
				}
			}

		}
		
		public static string MakeRn(string propId)
		{
			// The relative name is just propId unchanged. For example, a propId of 7 gives the rn
			// 7.
			return string.Format("{0}", propId);
		}
	}
}
