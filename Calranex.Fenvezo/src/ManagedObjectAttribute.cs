using System;

namespace Calranex.Fenvezo
{
    /// <summary>
    /// Names the managed-object class that a class models.
    /// </summary>
    public class ManagedObjectAttribute : Attribute
    {
        public ManagedObjectAttribute(string classId)
        {
            this.ClassId = classId;
        }

        /// <summary>
        /// The class id.
        /// </summary>
        public string ClassId { get; private set; }
    }
}
