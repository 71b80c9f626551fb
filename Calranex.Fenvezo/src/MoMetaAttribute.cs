using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Names the managed-object class whose metadata a class carries.
    /// </summary>
    public class MoMetaAttribute : Attribute
    {
        public MoMetaAttribute(string classId)
        {
            this.ClassId = classId;
        }

        /// <summary>
        /// The class id.
        /// </summary>
        public string ClassId { get; private set; }
    }
}
