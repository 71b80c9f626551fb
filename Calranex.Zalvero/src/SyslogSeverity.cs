/*
 * Lists the eight syslog severity levels as lowercase string constants, in alphabetical order, so
 * their order here carries no ranking.
 */
namespace Calranex.Zalvero {
    public class SyslogSeverity {
        public const string ALERT = "alert";
        public const string CRITICAL = "critical";
        public const string DEBUG = "debug";
        public const string EMERGENCY = "emergency";
        public const string ERROR = "error";
        public const string INFORMATIONAL = "informational";
        public const string NOTICE = "notice";
        public const string WARNING = "warning";
    }
}
