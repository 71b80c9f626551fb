/*
 * Defines the same four status strings as ObjectStatus, under a shorter class name.
 */
namespace Calranex.Zalvero {
    public class Status {
        public const string CREATED = "created";
        public const string DELETED = "deleted";
        public const string MODIFIED = "modified";
        public const string REMOVED = "removed";
    }
}
