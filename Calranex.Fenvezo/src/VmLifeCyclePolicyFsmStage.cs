using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class VmLifeCyclePolicyFsmStage : FenvezoManagedObject
    {
    
    /// <summary>
    /// MarkDirty assigns the whole first mask word instead of setting single bits, so every field
    /// tracked in that word counts as changed afterwards. WriteXml with DirtyOnly relies on IsDirty
    /// to decide whether to emit anything.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    
    }
        /// <summary>
        /// Action Field.
        /// 
        /// 内部のオブジェクト状態から自動的に setting されます。create でのみリクエストオブジェクト上で setting する必要があります。
        /// </summary>

        protected internal string ChildAction
        {
            get { return this.childAction; }
        }



        /// <summary>
        /// Description Field.
        /// User provided data using description for an object.
        /// </summary>
                
        public string Descr
        {
           get { return this.descr;  }         
        }


        /// <summary>
        /// LastUpdateTime Field.
        /// 最終の更新日時。
        /// </summary>

        public string LastUpdateTime
        {
           get { return this.lastUpdateTime;  }      
        }

        public const string LAST_UPDATE_TIME_ = "";


        /// <summary>
        /// Name Field.
        /// FSM ステージ名。
        /// </summary>
        ///
        /// <list type="bullet">
        /// <item><description><see cref="NAME_CONFIG_BEGIN"/> = configBegin</description></item>
        /// <item><description><see cref="NAME_CONFIG_FAIL"/> = configFail</description></item>
        /// <item><description><see cref="NAME_CONFIG_LOCAL"/> = configLocal</description></item>
        /// <item><description><see cref="NAME_CONFIG_PEER"/> = configPeer</description></item>
        /// <item><description><see cref="NAME_CONFIG_SUCCESS"/> = configSuccess</description></item>
        /// <item><description><see cref="NAME_NOP"/> = nop</description></item>
        /// </list>
        public const string NAME_CONFIG_BEGIN = "configBegin";
        public const string NAME_CONFIG_FAIL = "configFail";
        public const string NAME_CONFIG_LOCAL = "configLocal";
        public const string NAME_CONFIG_PEER = "configPeer";
        public const string NAME_CONFIG_SUCCESS = "configSuccess";
        public const string NAME_NOP = "nop";
        
        public string Name
        {
           get { return this.name;  }
        }


        /// <summary>
        /// Order Field.
        /// Order in which stages should be executed.
        /// </summary>
        ///
        /// value range: 0 から 65535。

        public ushort Order
        {
           get { return this.order;  }      
        }


        /// <summary>
        /// Retry Field.
        /// </summary>

        public byte Retry
        {
           get { return this.retry;  }      
        }



       /// <summary>
       /// Sacl Property
       /// </summary>
       public string Sacl
       {
          get { return this.sacl;  }
       }

        /// <summary>
        /// StageStatus Field.
        /// FSM ステージ結果。
        /// </summary>
        ///
        /// <list type="bullet">
        /// <item><description><see cref="STAGE_STATUS_FAIL"/> = fail</description></item>
        /// <item><description><see cref="STAGE_STATUS_IN_PROGRESS"/> = inProgress</description></item>
        /// <item><description><see cref="STAGE_STATUS_NOP"/> = nop</description></item>
        /// <item><description><see cref="STAGE_STATUS_PENDING"/> = pending</description></item>
        /// <item><description><see cref="STAGE_STATUS_SKIP"/> = skip</description></item>
        /// <item><description><see cref="STAGE_STATUS_SUCCESS"/> = success</description></item>
        /// <item><description><see cref="STAGE_STATUS_THROTTLED"/> = throttled</description></item>
        /// </list>

        public string StageStatus
        {
           get { return this.stageStatus;  }         
        }
        
        public const string STAGE_STATUS_FAIL = "fail";
        public const string STAGE_STATUS_IN_PROGRESS = "inProgress";
        public const string STAGE_STATUS_NOP = "nop";
        public const string STAGE_STATUS_PENDING = "pending";
        public const string STAGE_STATUS_SKIP = "skip";
        public const string STAGE_STATUS_SUCCESS = "success";
        public const string STAGE_STATUS_THROTTLED = "throttled";
        

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not a UcsBase, and nothing is added
            // in that case.
            child.Add((UcsBase)mo);
        }

        ///<summary>
        /// Class Meta information
        ///</summary>
        ///
        ///<remarks>
        /// 親: <see cref="Calranex.Fenvezo.VmLifeCyclePolicyFsm"/><br />
        /// XSD情報: <code>&lt;xs:element name=&quot;vmLifeCyclePolicyFsmStage&quot;/&gt;</code><br />
        /// <br />
        ///
        /// This class is applicable to UCS Manager version 2.1(1a)以降。
        /// </remarks>
        ///
    
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // 唯一 like method WriteXml/LoadFromXml may be failed when this class is derived.
            // because this specification is fixed by xsd. if resolving derived class,xsd:any must be supported.
            // PLEASE WRITE BY HAND CODE if handle derived class.
            WriteXml(w, "vmLifeCyclePolicyFsmStage", option);
        }
        
        ///<summary>
        ///This class's XML write out.
        ///</summary>    
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly an unchanged object writes nothing at all, not even an empty
            // element. Its children are skipped too, because childWriteXml is never reached.
            if (option == WriteXmlOption.DirtyOnly && ! this.IsDirty())
               return;
            w.WriteStartElement(localName);
       
            // Attributes are written only for AllConfig, except dn and status, which are also
            // written under DirtyOnly so the element names the object it belongs to.
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.AllConfig || option == WriteXmlOption.DirtyOnly)
               w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("lastUpdateTime", this.lastUpdateTime);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("name", this.name);
            // XmlConvert keeps the text culture-independent, so an order of 65535 is written as
            // "65535" with no grouping separators.
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("order", System.Xml.XmlConvert.ToString(this.order));
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("retry", System.Xml.XmlConvert.ToString(this.retry));
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("sacl", this.sacl);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("stageStatus", this.stageStatus);
            if (option == WriteXmlOption.AllConfig || option == WriteXmlOption.DirtyOnly)
               w.WriteAttributeString("status", this.status);

            this.childWriteXml(w, option);
            w.WriteEndElement();
         }
         
         ///<summary>
         /// XML to class instance.
         ///</summary>
         ///
         public override void LoadFromXml(System.Xml.XmlReader r, BaseHandle handle = null)
         {
            // IsEmptyElement must be read before MoveToNextAttribute, because once the reader sits
            // on an attribute it reports false. Capturing it first lets a self-closing element
            // return without reading past its own end.
            bool isEmpty = r.IsEmptyElement;
            
            // The handle is set before any children load, and the same handle is passed down to
            // each of them.
            SetHandle(handle);

            // Attribute names are matched case-sensitively. Any name not listed is kept in
            // xtraProperty under the name with its first letter upper-cased, for example "foo"
            // becomes "Foo".
            while (r.MoveToNextAttribute())
            {
               try
               {
                 switch(r.Name)
                 {
                     case "childAction":
                        this.childAction = r.Value;
                        break;
                     case "descr":
                        this.descr = r.Value;
                        break;
                     case "dn":
                        this.dn = r.Value;
                        break;
                     case "lastUpdateTime":
                        this.lastUpdateTime = r.Value;
                        break;
                     case "name":
                        this.name = r.Value;
                        break;
                     case "order":
                        // ToUInt16 throws on text that is not a number or lies outside 0 to 65535.
                        // The catch then stores the raw text in xtraProperty, and order keeps its
                        // previous value.
                        this.order = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                     case "retry":
                        // Retry parses the same way but with the byte range 0 to 255, so "256"
                        // ends up in xtraProperty.
                        this.retry = System.Xml.XmlConvert.ToByte(r.Value);
                        break;
                     case "rn":
                        this.rn = r.Value;
                        break;
                     case "sacl":
                        this.sacl = r.Value;
                        break;
                     case "stageStatus":
                        this.stageStatus = r.Value;
                        break;
                     case "status":
                        this.status = r.Value;
                        break;

                     default:
                       this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
                        break;
                 }
              }
              catch
              {
                   this.xtraProperty.Add(CoreUtils.FirstCharUpper(r.Name), r.Value);
              }
           }

           // A self-closing element has no content and no end tag, so reading further would
           // consume the parent's following nodes.
           if (isEmpty)
               return;
            
           // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen here
           // closes this element. Text, whitespace and comment nodes are passed over.
           while (r.Read())
           {
              if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                  break;
              else if (r.NodeType == System.Xml.XmlNodeType.Element)
              {
                 // The child's type is chosen from its tag name. It is added to the list before
                 // loading, so it stays there even if its load throws partway.
                 UcsBase child_ = ClassFactory.CreateObject(r.Name);
                 child.Add(child_);
                 child_.LoadFromXml(r, handle);
              }                                      
           }        
        }

        ///<summary>
        /// Builds the relative name of a stage.
        ///</summary>
        public static string MakeRn(string name)
        {
            // For example, MakeRn(NAME_CONFIG_BEGIN) gives "stage-configBegin", which matches the
            // "stage-[Name]" pattern in Meta.
            return string.Format("stage-{0}", name);
        }

        ///<summary>
        /// class construction method.
        ///</summary>
        ///
        public VmLifeCyclePolicyFsmStage()
        {
        
        }
        
    }

}
