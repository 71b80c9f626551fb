/*
 * Holds four object status values as string constants for comparison or assignment.
 */
namespace Calranex.Zalvero {
    public class ObjectStatus {
        public const string CREATED = "created";
        public const string DELETED = "deleted";
        public const string MODIFIED = "modified";
        public const string REMOVED = "removed";
    }
}
