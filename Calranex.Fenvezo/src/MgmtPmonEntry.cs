#pragma warning disable 1591
namespace Calranex.Fenvezo {
    using System;  using System.Collections; using System.Collections.Generic; using System.Collections.Specialized; using System.Dynamic; using System.IO; using System.Linq; using System.Security; using System.Net; using System.Reflection; using System.Text;  using System.Text.RegularExpressions; using System.Linq.Expressions; using System.Xml; using System.Xml.Linq; using System.ComponentModel;  using Calranex.Ucs.Core;



            /// <summary>
        /// <para>The agents that will be used to monitor the defined processes.</para>
		/// <para>This contains the following properties:</para>
        /// <para>Dn: 0-4294967295 |read,write|( /^(|(uni/.+)|(b[0-9]{1,5}))$/ ) </para>
        /// <para>ExitSignal: 0-4294967295 |read-only|</para>
        /// <para>FullPathname: 0-4294967295 |read-only|( /^./ ) </para>
        /// <para>HeapSize: 0-4294967295 |read-only|</para>
        /// <para>HeapSize16Gb: 0-4294967295 |read-only|</para>
        /// <para>LastExitCode: 0-4294967295 |read-only|</para>
        /// <para>MaxRetries: 0-4294967295 |read-only|</para>
        /// <para>Name: 0-4294967295 |write-once| ( /^[a-zA-Z0-9_.:-]{1,255}$/ ) Mandatory Property </para>
        /// <para>Retries: 0-4294967295 |read-only|</para>
        /// <para>Rn: 0-4294967295 |read,write|( /^((MgmtPmonEntry-[a-zA-Z0-9_.:-]{1,255})|([a-zA-Z0-9_.:-]{1,255}))$/ ) </para>
        /// <para>Sacl: 0-4294967295 |implicit|( /^((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}$/ ) </para>
        /// <para>SpuriousRetries: 0-4294967295 |read-only|</para>
        /// <para>State: error, exit_pending, failed, idle, killed, pending, running, terminated, unknown</para>
        /// <para>Status: 0-4294967295 |read,write|( /^((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}$/ ) </para>
        /// <para>SwitchId: A, B, NONE</para>
        /// <para>WorkingDirectory: 0-4294967295 |read-only|( /^./ ) </para>
		/// </summary>
		public class MgmtPmonEntry : FenvezoManagedObject {
						/// <summary>
			/// state [error]
			/// </summary>
			public const string STATE_ERROR = "error";
			/// <summary>
			/// state [exit_pending]
			/// </summary>
			public const string STATE_EXIT__PENDING = "exit_pending";
			/// <summary>
			/// state [failed]
			/// </summary>
			public const string STATE_FAILED = "failed";
			/// <summary>
			/// state [idle]
			/// </summary>
			public const string STATE_IDLE = "idle";
			/// <summary>
			/// state [killed]
			/// </summary>
			public const string STATE_KILLED = "killed";
			/// <summary>
			/// state [pending]
			/// </summary>
			public const string STATE_PENDING = "pending";
			/// <summary>
			/// state [running]
			/// </summary>
			public const string STATE_RUNNING = "running";
			/// <summary>
			/// state [terminated]
			/// </summary>
			public const string STATE_TERMINATED = "terminated";
			/// <summary>
			/// state [unknown]
			/// </summary>
			public const string STATE_UNKNOWN = "unknown";
			/// <summary>
			/// switchId [A]
			/// </summary>
			public const string SWITCH_ID_A = "A";
			/// <summary>
			/// switchId [B]
			/// </summary>
			public const string SWITCH_ID_B = "B";
			/// <summary>
			/// switchId [NONE]
			/// </summary>
			public const string SWITCH_ID_NONE = "NONE";
		

		
		public static readonly UcsPropertyMeta DnMeta = new UcsPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta ExitSignalMeta = new UcsPropertyMeta("ExitSignal", "exitSignal", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta FullPathnameMeta = new UcsPropertyMeta("FullPathname", "fullPathname", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta HeapSizeMeta = new UcsPropertyMeta("HeapSize", "heapSize", typeof(ulong), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta HeapSize16GbMeta = new UcsPropertyMeta("HeapSize16Gb", "heapSize16Gb", typeof(ulong), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta LastExitCodeMeta = new UcsPropertyMeta("LastExitCode", "lastExitCode", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta MaxRetriesMeta = new UcsPropertyMeta("MaxRetries", "maxRetries", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta NameMeta = new UcsPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.CreateOnly, 1, 510, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta RetriesMeta = new UcsPropertyMeta("Retries", "retries", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta RnMeta = new UcsPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta SaclMeta = new UcsPropertyMeta("Sacl", "sacl", typeof(string), _VersionMeta.Version302a, UcsPropertyMeta.AccessType.ReadOnly, null, null, @"((none|del|mod|addchild|cascade),){0,4}(none|del|mod|addchild|cascade){0,1}", new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta SpuriousRetriesMeta = new UcsPropertyMeta("SpuriousRetries", "spuriousRetries", typeof(uint), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta StateMeta = new UcsPropertyMeta("State", "state", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"error", "exit_pending", "failed", "idle", "killed", "pending", "running", "terminated", "unknown"}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta StatusMeta = new UcsPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadWrite, null, null, @"((removed|created|modified|deleted),){0,3}(removed|created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta SwitchIdMeta = new UcsPropertyMeta("SwitchId", "switchId", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"A", "B", "NONE"}, new string[] {"0-4294967295" } );
		
		public static readonly UcsPropertyMeta WorkingDirectoryMeta = new UcsPropertyMeta("WorkingDirectory", "workingDirectory", typeof(string), _VersionMeta.Version201m, UcsPropertyMeta.AccessType.ReadOnly, 0, 510, null, new string[] {}, new string[] {"0-4294967295" } );
		

		public static readonly UcsMoMeta Meta = new UcsMoMeta("MgmtPmonEntry", "mgmtPmonEntry", "[Name]", _VersionMeta.Version201m, UcsMoMeta.AccessType.ReadWrite, new string[] { "FaultInst" }, new string[] { "read-only" }, new UcsPropertyMeta[] { DnMeta, ExitSignalMeta, FullPathnameMeta, HeapSizeMeta, HeapSize16GbMeta, LastExitCodeMeta, MaxRetriesMeta, NameMeta, RetriesMeta, RnMeta, SaclMeta, SpuriousRetriesMeta, StateMeta, StatusMeta, SwitchIdMeta, WorkingDirectoryMeta, });
		
		
		#region Property Methods

		public override void MarkDirty() {
			// Marks every tracked field dirty at once: 63 is bits 0 to 5, which covers dn (0x01),
			// rn (0x02), status (0x04), extra properties (0x08), childAction (bit 4) and name (bit
			// 5), so a following Dirty write emits all of them.
			dirtyMask0 = FLD_MASK0;
		}

				

		/// <summary>
		/// The setter sets the childAction dirty bit before storing, so even assigning the same
		/// value again marks it for a Dirty write.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
			set {
				dirtyMask0 |= FLD_MASK0_CHILDACTION;
				childAction = value;
			}
		}	
			
		/// <summary>
        /// <para>The exit signal of the last iteration cycle.</para>
		///
		/// </summary>
		public uint ExitSignal {
			get {
				return exitSignal;
			}
		}
		
			

				
		/// <summary>
        /// <para>The full path and name of the process being monitored.</para>
		///
		/// </summary>
		public string FullPathname {
			get {
				return fullPathname;
			}
		}
		
			

				
		/// <summary>
        /// <para>The heap size limit of the process being monitored, in MBs.</para>
		///
		/// </summary>
		public ulong HeapSize {
			get {
				return heapSize;
			}
		}
		
			

				
		/// <summary>
        /// <para>The heap size limit of the process being monitored, in MBs.</para>
		///
		/// </summary>
		public ulong HeapSize16Gb {
			get {
				return heapSize16Gb;
			}
		}
		
			

				
		/// <summary>
        /// <para>The exit code of the last iteration cycle.</para>
		///
		/// </summary>
		public uint LastExitCode {
			get {
				return lastExitCode;
			}
		}
		
			

				
		/// <summary>
        /// <para>The maximum number of retries that will be attempted while monitoring the processes.</para>
		///
		/// </summary>
		public uint MaxRetries {
			get {
				return maxRetries;
			}
		}
		
			

				
		/// <summary>
        /// <para>The name of the process being monitored.</para>
		///
		/// </summary>
		public string Name {
			get {
				return name;
			}
			// Setting Name marks bit 5 dirty; the metadata makes name create-only, so a change
			// after creation is still written in a Dirty write and left for the server to accept
			// or refuse.
			set {
				dirtyMask0 |= FLD_MASK0_NAME; 
				name = value;
			}
		}
		
			

				
		/// <summary>
        /// <para>The number of retries that have been attempted while monitoring the processes.</para>
		///
		/// </summary>
		public uint Retries {
			get {
				return retries;
			}
		}
		
			

				
		public string Sacl {
			get {
				return sacl;
			}
		}
		
			

				
		/// <summary>
        /// <para>The number of spurious retries that have been encountered.</para>
		///
		/// </summary>
		public uint SpuriousRetries {
			get {
				return spuriousRetries;
			}
		}
		
			

				
		/// <summary>
        /// <para>The state of the process being monitored.</para>
		///
		/// </summary>
		public string State {
			get {
				return state;
			}
		}
		
			

				
		

				
		/// <summary>
        /// <para>Specifies the control path of the fabric interconnect that this aspect of the process is reported from</para>
		///
		/// </summary>
		public string SwitchId {
			get {
				return switchId;
			}
		}
		
			

				
		/// <summary>
        /// <para>The working directory for the process being monitored.</para>
		///
		/// </summary>
		public string WorkingDirectory {
			get {
				return workingDirectory;
			}
		}

			
        #endregion


        #region Constructors

        public MgmtPmonEntry() { }


        #endregion

        #region Child Managment Methods

        /*
        * This method will add a child to this object
        */
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((UcsBase)mo);
        }

        #endregion

        #region Core Framework Methods

        /// <summary>
        /// Writes class instance as Xml string using given XmlWriter
        /// </summary>
        /// <param name = "w">XmlWriter to be used to write the class instance Xml representaion</param>
        /// <param name = "option">XmlWriteOption to specify whether to write all properties or dirty ones</param>
        /// <remarks>This method is useful to use this class instance as part of xml string with custom root element</remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        
        {
            WriteXml(w, "mgmtPmonEntry", option);
        }
			
		/// <summary>
        /// Writes class instance as Xml string using given XmlWriter
        /// </summary>
        /// <param name = "w">XmlWriter to be used to write the class instance Xml representaion</param>
        /// <param name = "option">XmlWriteOption to specify whether to write all properties or dirty ones</param>
        /// <remarks>This method is useful to use this class instance as part of xml string with custom root element</remarks>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object with nothing changed produces no element at all, not an
            // empty one, so the caller's output for this object is skipped entirely.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
			


            // This attribute set is written for All and for any option other than Dirty; under
            // Dirty it is written only if its bit is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CHILDACTION) != 0))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            

            // 0x01 is the dn bit; dn has no setter here, so outside MarkDirty this bit is only set
            // by code that is not in this class.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x01u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            

            // Read-only values are written only for All, so a Dirty write never sends them back to
            // the server.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("exitSignal", XmlConvert.ToString(exitSignal));
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("fullPathname", fullPathname);
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("heapSize", XmlConvert.ToString(heapSize));
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("heapSize16Gb", XmlConvert.ToString(heapSize16Gb));
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastExitCode", XmlConvert.ToString(lastExitCode));
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxRetries", XmlConvert.ToString(maxRetries));
            }
            

            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("retries", XmlConvert.ToString(retries));
            }
            

            // 0x02 is the rn bit, handled like dn.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x02u) != 0))
            {
                w.WriteAttributeString("rn", rn);
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("sacl", sacl);
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spuriousRetries", XmlConvert.ToString(spuriousRetries));
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            

            // 0x04 is the status bit; status is the one read-write attribute besides childAction
            // and name.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x04u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("switchId", switchId);
            }
            

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("workingDirectory", workingDirectory);
            }
            

            // 0x08 covers all extra properties together: they are written as a group or not at
            // all, with the first letter of each key lowered back to the attribute name it was
            // read from.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x08u) != 0))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(CoreUtils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes, because attributes
            // cannot follow child content in XmlWriter.
            base.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method returns the instance of loaded Class instance using given XmlReader
        /// </summary>
        /// <param name = "r">XmlReader to be used to write the class instance Xml representaion</param>
        /// <param name = "handle">BaseHandle object which will be associated with this class</param>
        /// <remarks>This method is useful to use this class instance as part of xml string with custom root element</remarks>
        public override void LoadFromXml(XmlReader r, BaseHandle handle = null)
        {
            // IsEmptyElement has to be read before moving through attributes, since it is only
            // reliable while the reader is on the element itself.
            var isEmptyElement = r.IsEmptyElement;

            base.SetHandle(handle);

            // Attribute values are stored straight into the fields without touching the dirty
            // mask, so a freshly loaded object is not dirty.
            while (r.MoveToNextAttribute())
            {
            	try {
					// Attributes not matched by a case are kept in xtraProperty with the first
					// letter upper-cased, so they survive a load and write round trip.
					switch (r.Name) {
			        	case "childAction":
                            childAction = r.Value;
			            break;
			            
						case "dn":
                            dn = r.Value;
			            break;
			            
						case "exitSignal":
                            // XmlConvert throws on text that is not a valid unsigned number, such
                            // as "-1" or "abc"; the catch below then files the raw text under
                            // xtraProperty in place of the field, which keeps its old value.
                            exitSignal = XmlConvert.ToUInt32(r.Value);
			            break;
			            
						case "fullPathname":
                            fullPathname = r.Value;
			            break;
			            
						case "heapSize":
                            // heapSize is ulong, so values above 4294967295 load here, unlike the
                            // uint counters.
                            heapSize = XmlConvert.ToUInt64(r.Value);
			            break;
			            
						case "heapSize16Gb":
                            heapSize16Gb = XmlConvert.ToUInt64(r.Value);
			            break;
			            
						case "lastExitCode":
                            lastExitCode = XmlConvert.ToUInt32(r.Value);
			            break;
			            
						case "maxRetries":
                            maxRetries = XmlConvert.ToUInt32(r.Value);
			            break;
			            
						case "name":
                            name = r.Value;
			            break;
			            
						case "retries":
                            retries = XmlConvert.ToUInt32(r.Value);
			            break;
			            
						case "rn":
                            rn = r.Value;
			            break;
			            
						case "sacl":
                            sacl = r.Value;
			            break;
			            
						case "spuriousRetries":
                            spuriousRetries = XmlConvert.ToUInt32(r.Value);
			            break;
			            
						case "state":
                            state = r.Value;
			            break;
			            
						case "status":
                            status = r.Value;
			            break;
			            
						case "switchId":
                            switchId = r.Value;
			            break;
			            
						case "workingDirectory":
                            workingDirectory = r.Value;
			            break;
			            
			            default:
			                // Dictionary-style Add throws if the same key is already present;
			                // inside the try that throw sends control to the catch, which tries
			                // the same Add again.
			                xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
			                break;
		            }
			    }
			    catch
			    {
			        // Receives attributes whose number parsing failed, and also a repeated unknown
			        // attribute; in that second case this Add throws again and the exception is
			        // not caught here.
			        xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name),r.Value);
			    }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the nodes that follow it.
            if (isEmptyElement) return;

            // The loop stops at the first end tag it meets, which belongs to this element because
            // each child's own load consumes its end tag.
            while (r.Read())
            {
                //if the read moves to the end element, break out of while loop
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                //if the read moves to an element, and we have a class for that element,
                //then call into that class and have it load that element and it's children.
                if (r.NodeType == XmlNodeType.Element)
                {
                    // Each child element becomes an object picked by its element name and is
                    // loaded with the same handle as this one.
                    UcsBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, handle);
                }
            }
        }

        #endregion


        #region Methods
        
        //constants
        
		/// <summary>
        /// 4
        /// </summary>

        private const uint FLD_MASK0_CHILDACTION = (1u<<4); 
        
		/// <summary>
        /// 5
        /// </summary>

        private const uint FLD_MASK0_NAME = (1u<<5); 
        
		/// <summary>
        /// 63
        /// </summary>

        private const uint FLD_MASK0 = 63u; 

        /// <summary>
        /// Method returns the relative name for this class based on given parameter values without parent info
        /// </summary>
        public static string MakeRn(string name)
        {
            // The relative name is the name alone, with no prefix, matching the "[Name]" naming
            // pattern given in Meta.
            return string.Format("{0}", name);
        }



        #endregion

                
        #region Instance Members

                
        private string childAction;

        private uint exitSignal;

        /// <summary>
        /// <para>The full path and name of the process being monitored.</para>
		///
		/// </summary>
		private string fullPathname;

        /// <summary>
        /// <para>The heap size limit of the process being monitored, in MBs.</para>
		///
		/// </summary>
		private ulong heapSize;

        /// <summary>
        /// <para>The heap size limit of the process being monitored, in MBs.</para>
		///
		/// </summary>
		private ulong heapSize16Gb;

        /// <summary>
        /// <para>The exit code of the last iteration cycle.</para>
		///
		/// </summary>
		private uint lastExitCode;

        /// <summary>
        /// <para>The maximum number of retries that will be attempted while monitoring the processes.</para>
		///
		/// </summary>
		private uint maxRetries;

        /// <summary>
        /// <para>The name of the process being monitored.</para>
		///
		/// </summary>
		private string name;

        /// <summary>
        /// <para>The number of retries that have been attempted while monitoring the processes.</para>
		///
		/// </summary>
		private uint retries;

        private string sacl;

        /// <summary>
        /// <para>The number of spurious retries that have been encountered.</para>
		///
		/// </summary>
		private uint spuriousRetries;

        /// <summary>
        /// <para>The state of the process being monitored.</para>
		///
		/// </summary>
		private string state;

        /// <summary>
        /// <para>Specifies the control path of the fabric interconnect that this aspect of the process is reported from</para>
		///
		/// </summary>
		private string switchId;

        /// <summary>
        /// <para>The working directory for the process being monitored.</para>
		///
		/// </summary>
		private string workingDirectory;


        
		/// <summary>
		/// Access to this class needs the read-only privilege, the same list passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"read-only"};
		       
        #endregion    

    }
    
}
#pragma warning restore 1591
