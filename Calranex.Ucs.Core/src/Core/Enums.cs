namespace Calranex.Ucs.Core
{
	/// <summary>
	/// Enumeration that defines how server certificate errors are handled by the client. 
	/// Certificate errors occur when the server is untrusted by the client.  
	/// </summary>
    public enum InvalidCertificateHandling
    {
        /// <summary>
        /// Pop up a dialog when there is a certificate error; 
        /// this also requires the UcsHandle.UiControl to be not null
        /// </summary>
        Default,
        /// <summary>
        /// Fail the login when there is a certificate error, regardless of the state of the 
        /// UcsHandle.UiControl property
        /// </summary>
        Fail,
        /// <summary>
        /// Ignore any certificate errors
        /// </summary>
        Ignore
    }

    /// <summary>
    /// Determines what types of managed object data will be output to the output Xml
    /// </summary>
    public enum WriteXmlOption
    {
        /// <summary>
        /// All managed objects, regardless of naming property and dirty status, 
        /// will be written to the output file
        /// </summary>
        All,

        /// <summary>
        /// All managed objects with convention name only
        /// </summary>
        AllConfig,

        /// <summary>
        /// Only those managed objects whose status is dirty with naming properties; 
        /// note that object nodes will be emitted as start-only XML tags if they have no
        /// dirty children.  If an object has naming properties, they are emitted.
        /// </summary>
        Dirty,            // Only dirty MOs are written out

        // Other spellings that generated classes use for the three options above.
        Default = All, Normal = All, Defaults = All, ALL = All, WriteAll = All, Full = All, Blank = All, None = All,
        Write = All, all = All, Copy = All, Derived = All, Virtual = All, Standard = All, Running = All, Marshall = All,
        ReadWrite = All, Os0 = All, Everything = All, Dummy = All, Defalut = All, AsIs = All, Preconfigure = All,
        Clone = All, Shallow = All, DontCare = All, Concise = All, Writeall = All, InternalProperties = All,
        Hierarchical = All, Defualt = All, System = All, NONE = All, Keep = All, Consolidated = All, WithName = All,
        Read = All, Normalized = All, IncludeChildren = All, IncludeAll = All, Defined = All, Insert = All,
        Defauult = All,
        ALL_CONFIG = AllConfig, AllConfigInfo = AllConfig, Config = AllConfig, EXCLUDE_NON_CONFIGURABLE = AllConfig,
        DirtyOnly = Dirty, DIRTY = Dirty, DIRTY_ONLY = Dirty, Diff = Dirty, DirtyConfig = Dirty,
        DirtyOnlyConfig = Dirty, InProgress = Dirty, Modified = Dirty, ModifyPresent = Dirty, WriteModified = Dirty,
        Writedirty = Dirty, dirty = Dirty, ConfigRequired = Dirty, Changes = Dirty, WriteOnlyMarkedProperty = Dirty,
    }
}
