using System;

namespace Calranex.Ucs.Core.Cmdlets
{
    /// <summary>
    /// The verbs a cmdlet noun supports; a CmdletMeta holds several of them OR-ed together. The names
    /// are the verb texts, so Enum.Parse turns a verb text into its flag.
    /// </summary>
    [Flags]
    public enum Verb
    {
        None = 0,
        Get = 0x0001,
        Set = 0x0002,
        New = 0x0004,
        Remove = 0x0008,
        Add = 0x0010,
        SelectList = 0x0020,
        Start = 0x0040,
        Stop = 0x0080,
        Backup = 0x0100,
        Invoke = 0x0200,
        Drill = 0x0400,
        Clear = 0x0800,
        Import = 0x1000,
    }
}
