/*
 * Holds one privilege name, set only by the constructor and exposed read-only.
 */
using System.Web;
using System.Security.Authentication;


namespace Calranex.UcsCentral.Cmdlets
{
    public class UcsCentralPrivilege
    {
        private string name;

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Stores the name unchecked, so null or empty values pass through.
        /// </summary>
        public UcsCentralPrivilege(string name)
        {
            this.name = name;
        }

      }
    }
