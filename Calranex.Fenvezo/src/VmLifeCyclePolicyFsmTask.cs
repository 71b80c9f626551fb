using Calranex.Ucs.Core;

namespace Calranex.Fenvezo
{
    public partial class VmLifeCyclePolicyFsmTask : FenvezoManagedObject
    {
    
    /// <summary>
    /// As with the stage class, the whole first mask word is assigned, so every field in it counts
    /// as changed.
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
        /// Completion Field.
        /// 処理終了フラグ。
        /// </summary>
        ///
        /// <list type="bullet">
        /// <item><description><see cref="COMPLETION_CANCELLED"/> = cancelled</description></item>
        /// <item><description><see cref="COMPLETION_COMPLETED"/> = completed</description></item>
        /// <item><description><see cref="COMPLETION_PROCESSING"/> = processing</description></item>
        /// <item><description><see cref="COMPLETION_SCHEDULED"/> = scheduled</description></item>
        /// </list>

        public string Completion
        {
           get { return this.completion;  }         
        }



        /// <summary>
        /// Flags Field.
        /// FSM フラグ。
        /// </summary>

        public string Flags
        {
           get { return this.flags;  }         
        }


        /// <summary>
        /// Item Field.
        /// FSM アイテム名。
        /// </summary>
        ///
        /// <list type="bullet">
        /// <item><description><see cref="ITEM_CONFIG"/> = config</description></item>
        /// <item><description><see cref="ITEM_NOP"/> = nop</description></item>
        /// </list>

        public string Item
        {
           get { return this.item;  }
        }
 
       public const string COMPLETION_CANCELLED = "cancelled";
       public const string COMPLETION_COMPLETED = "completed";
       public const string COMPLETION_PROCESSING = "processing";
       public const string COMPLETION_SCHEDULED = "scheduled";
       public const string ITEM_CONFIG = "config";
       public const string ITEM_NOP = "nop";


       /// <summary>
       /// Sacl Property
       /// </summary>
       public string Sacl
       {
          get { return this.sacl;  }
       }

        /// <summary>
        /// SeqId Field.
        /// FSM 順序番号。
        /// </summary>

        public uint SeqId
        {
           get { return this.seqId;  }      
        }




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
        /// XSD情報: <code>&lt;xs:element name=&quot;vmLifeCyclePolicyFsmTask&quot;/&gt;</code><br />
        /// <br />
        ///
        /// This class is applicable to UCS Manager version 2.0(1m)以降。
        /// </remarks>
        ///
    
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // 唯一 like method WriteXml/LoadFromXml may be failed when this class is derived.
            // because this specification is fixed by xsd. if resolving derived class,xsd:any must be supported.
            // PLEASE WRITE BY HAND CODE if handle derived class.
            WriteXml(w, "vmLifeCyclePolicyFsmTask", option);
        }
        
        ///<summary>
        ///This class's XML write out.
        ///</summary>    
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.AllConfig)
        {
            // Under DirtyOnly an unchanged task writes nothing, and its children are skipped as
            // well.
            if (option == WriteXmlOption.DirtyOnly && ! this.IsDirty())
               return;
            w.WriteStartElement(localName);
       
            // Attributes are written only for AllConfig. Under any other option a dirty task emits
            // only its element and its children.
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("completion", this.completion);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("flags", this.flags);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("item", this.item);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("rn", this.rn);
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("sacl", this.sacl);
            // XmlConvert writes seqId without culture formatting, so 4294967295 stays
            // "4294967295".
            if (option == WriteXmlOption.AllConfig)
               w.WriteAttributeString("seqId", System.Xml.XmlConvert.ToString(this.seqId));
            if (option == WriteXmlOption.AllConfig)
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
            // IsEmptyElement has to be read before the attribute loop moves the reader, because on
            // an attribute node it reports false.
            bool isEmpty = r.IsEmptyElement;
            
            SetHandle(handle);

            // Unlisted attribute names, and values that fail to parse, go into xtraProperty with
            // the first letter upper-cased.
            while (r.MoveToNextAttribute())
            {
               try
               {
                 switch(r.Name)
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
                        // ToUInt32 throws on negative, non-numeric or too-large text. The catch
                        // keeps the raw string in xtraProperty, and seqId keeps its previous
                        // value.
                        this.seqId = System.Xml.XmlConvert.ToUInt32(r.Value);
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

           // A self-closing element has no end tag, so the method must stop here or it would read
           // into the parent's content.
           if (isEmpty)
               return;
            
           // Each child consumes its own end tag, so the first EndElement reached here belongs to
           // this task.
           while (r.Read())
           {
              if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                  break;
              else if (r.NodeType == System.Xml.XmlNodeType.Element)
              {
                 // The child type comes from the tag name. The child joins the list before it
                 // loads, so a failed load still leaves it in place.
                 UcsBase child_ = ClassFactory.CreateObject(r.Name);
                 child.Add(child_);
                 child_.LoadFromXml(r, handle);
              }                                      
           }        
        }

        ///<summary>
        /// Builds the relative name of a task.
        ///</summary>
        public static string MakeRn(string item)
        {
            // For example, MakeRn(ITEM_CONFIG) gives "task-config", which matches the
            // "task-[Item]" pattern in Meta.
            return string.Format("task-{0}", item);
        }

        ///<summary>
        /// class construction method.
        ///</summary>
        ///
        public VmLifeCyclePolicyFsmTask()
        {
        
        }
        
    }

}
